using System;
using System.Threading.Tasks;
using Mapster;
using QuaviNia.XTime.Family.Baby.Admin.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Family.Baby
{
    /// <summary>
    /// Admin-side child profiles, read only: get one, list a page.
    /// </summary>
    public class BabysAdminAppService : IBabysAdminAppService, ITransientDependency
    {
        private readonly BabysQuery _babysQuery;

        /// <summary>
        /// Reads through the query shared with the app service.
        /// </summary>
        public BabysAdminAppService(BabysQuery babysQuery)
        {
            _babysQuery = babysQuery;
        }

        /// <inheritdoc />
        public async Task<BabysDto> GetAsync(Guid id)
        {
            return (await _babysQuery.GetAsync(id)).Adapt<BabysDto>();
        }

        /// <summary>
        /// Returns one page of admin list rows, filtered as the app list is but for the link type.
        /// </summary>
        public Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input)
        {
            return _babysQuery.GetPageAsync<BabysPageDto>(input.Adapt<App.Dtos.BabysPageRequestDto>());
        }
    }
}

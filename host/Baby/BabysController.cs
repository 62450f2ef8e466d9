/*
 * Exposes the app-side child profile service over HTTP under api/<module>/babys. Each action
 * passes its bound input to the injected service and returns that task unchanged, so storing,
 * mapping and errors come from the service.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.Family.Baby.App.Dtos;
using QuaviNia.XTime.Family.Baby.Dtos.App;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.Family.Baby
{
    /// <summary>
    /// HTTP routes of the app-side child profile service.
    /// </summary>
    [RemoteService(Name = FamilyRemoteServiceConsts.RemoteServiceName)]
    [Area(FamilyRemoteServiceConsts.ModuleName)]
    [Route("api/" + FamilyRemoteServiceConsts.ModuleName + "/babys")]
    public class BabysController : ControllerBase, IBabysAppService
    {
        private readonly IBabysAppService _babysAppService;

        /// <summary>
        /// Hands every call on to the app service.
        /// </summary>
        public BabysController(IBabysAppService babysAppService)
        {
            _babysAppService = babysAppService;
        }

        /// <inheritdoc />
        [HttpGet("{id}")]
        public Task<BabysDto> GetAsync(Guid id)
        {
            return _babysAppService.GetAsync(id);
        }

        /// <inheritdoc />
        [HttpGet("page")]
        public Task<PagedResultDto<BabysPageDto>> GetPageAsync([FromQuery] BabysPageRequestDto input)
        {
            // The literal route "page" wins over "{id}", so GET babys/page lands here; filters and
            // PageIndex/PageSize bind from the query string.
            return _babysAppService.GetPageAsync(input);
        }

        /// <inheritdoc />
        [HttpPost]
        public Task<BabysCreateResponseDto> InsertAsync([FromBody] BabysCreateDto input)
        {
            // The profile binds from the JSON body; the response carries what the service stores,
            // including its new id.
            return _babysAppService.InsertAsync(input);
        }
    }
}

/*
 * Admin contract for reading baby records: one full record by id, or a filtered page of list rows.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
using QuaviNia.XTime.Family.Baby.Admin.Dtos;
using System;
using System.Threading.Tasks;

namespace QuaviNia.XTime.Family.Baby
{
    public interface IBabysAdminAppService : IApplicationService
    {
        Task<BabysDto> GetAsync(Guid id);

        Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input);
    }
}

/*
 * App-side contract for baby records: fetch one by id, page through filtered rows, or create one
 * from the create input and get back a response that carries an Id.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;
using QuaviNia.XTime.Family.Baby.App.Dtos;
using QuaviNia.XTime.Family.Baby.Dtos.App;
using System;
using System.Threading.Tasks;

namespace QuaviNia.XTime.Family.Baby
{
    public interface IBabysAppService : IApplicationService
    {
        Task<BabysDto> GetAsync(Guid id);

        Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input);
        
        Task<BabysCreateResponseDto> InsertAsync(BabysCreateDto input);
    }
}

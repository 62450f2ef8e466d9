/*
 * Exposes the admin child profile reads over HTTP under api/<module>/admin/babys. Each action
 * returns the injected service's task unchanged, so mapping, filtering and errors all come from
 * that service. Implementing the same interface keeps the routes and the service signatures in
 * step.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.Family.Baby.Admin.Dtos;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.Family.Baby
{
    /// <summary>
    /// HTTP routes of the admin child profile service.
    /// </summary>
    [RemoteService(Name = FamilyRemoteServiceConsts.RemoteServiceName)]
    [Area(FamilyRemoteServiceConsts.ModuleName)]
    [Route("api/" + FamilyRemoteServiceConsts.ModuleName + "/admin/babys")]
    public class BabysAdminController : ControllerBase, IBabysAdminAppService
    {
        private readonly IBabysAdminAppService _babysAdminAppService;

        /// <summary>
        /// Hands every call on to the admin service.
        /// </summary>
        public BabysAdminController(IBabysAdminAppService babysAdminAppService)
        {
            _babysAdminAppService = babysAdminAppService;
        }

        /// <inheritdoc />
        [HttpGet("{id}")]
        public Task<BabysDto> GetAsync(Guid id)
        {
            return _babysAdminAppService.GetAsync(id);
        }

        /// <inheritdoc />
        [HttpGet("page")]
        public Task<PagedResultDto<BabysPageDto>> GetPageAsync([FromQuery] BabysPageRequestDto input)
        {
            // GET admin/babys/page reaches this action rather than GetAsync because a literal
            // segment outranks the {id} parameter; the filters and paging come from the query
            // string.
            return _babysAdminAppService.GetPageAsync(input);
        }
    }
}

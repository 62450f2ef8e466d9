using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;

namespace QuaviNia.XTime.Family.Samples
{
    /// <summary>
    /// HTTP routes of the sample service; the authorized route needs a signed-in caller.
    /// </summary>
    [RemoteService(Name = FamilyRemoteServiceConsts.RemoteServiceName)]
    [Area(FamilyRemoteServiceConsts.ModuleName)]
    [Route("api/" + FamilyRemoteServiceConsts.ModuleName + "/sample")]
    public class SampleController : ControllerBase, ISampleAppService
    {
        private readonly ISampleAppService _sampleAppService;

        /// <summary>
        /// Hands every call on to the sample service.
        /// </summary>
        public SampleController(ISampleAppService sampleAppService)
        {
            _sampleAppService = sampleAppService;
        }

        /// <inheritdoc />
        [HttpGet]
        public Task<SampleDto> GetAsync()
        {
            return _sampleAppService.GetAsync();
        }

        /// <inheritdoc />
        [HttpGet("authorized")]
        [Authorize]
        public Task<SampleDto> GetAuthorizedAsync()
        {
            return _sampleAppService.GetAuthorizedAsync();
        }
    }
}

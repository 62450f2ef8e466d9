using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Family.Samples
{
    /// <summary>
    /// Example service that returns the sample value.
    /// </summary>
    public class SampleAppService : ISampleAppService, ITransientDependency
    {
        /// <inheritdoc />
        public Task<SampleDto> GetAsync()
        {
            return Task.FromResult(new SampleDto { Value = 42 });
        }

        /// <inheritdoc />
        public Task<SampleDto> GetAuthorizedAsync()
        {
            return GetAsync();
        }
    }
}

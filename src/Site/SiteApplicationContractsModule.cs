using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site
{
    /// <summary>
    /// Module of the site application contracts. It has nothing to configure.
    /// </summary>
    public class SiteApplicationContractsModule : AbpModule
    {
    }
}

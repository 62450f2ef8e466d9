using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Family
{
    /// <summary>
    /// Module of the Family types shared by every layer. It has nothing to configure.
    /// </summary>
    public class FamilyDomainSharedModule : AbpModule
    {
    }
}

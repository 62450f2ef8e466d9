/*
 * Declares the Family contracts module; DependsOn makes ABP initialize the shared domain, DDD
 * contracts, authorization and site contract modules before it.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.Family
{
    [DependsOn(
        typeof(FamilyDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule),
        typeof(SiteApplicationContractsModule)
    )]
    public class FamilyApplicationContractsModule : AbpModule
    {

    }
}

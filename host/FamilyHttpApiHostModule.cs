using System;
using Mapster;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Family.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Family
{
    /// <summary>
    /// Module of the HTTP host. It loads after the Family contracts and makes the database schema
    /// when the application starts.
    /// </summary>
    [DependsOn(typeof(FamilyApplicationContractsModule))]
    public class FamilyHttpApiHostModule : AbpModule
    {
        /// <summary>
        /// Stores a date as its yyyyMMdd number, and an unset date as 0. Mapster's settings are
        /// global, so the rule is set once for the process.
        /// </summary>
        static FamilyHttpApiHostModule()
        {
            TypeAdapterConfig<DateOnly, int>.NewConfig()
                .MapWith(date => date == default ? 0 : date.Year * 10000 + date.Month * 100 + date.Day);
        }

        /// <summary>
        /// Makes the database schema from the model when it does not exist yet.
        /// </summary>
        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            using var scope = context.ServiceProvider.CreateScope();
            scope.ServiceProvider.GetRequiredService<FamilyDbContext>().Database.EnsureCreated();
        }
    }
}

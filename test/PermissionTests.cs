/*
 * Starts the contracts module as an ABP application and checks, through the permission definition
 * manager, that both permission groups define each name they list.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Family.Localization;
using QuaviNia.XTime.Family.Permissions;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;

namespace QuaviNia.XTime.Family.Tests
{
    /// <summary>
    /// The permission trees that the contracts module defines when the application starts.
    /// </summary>
    public class PermissionTests
    {
        [Fact]
        public void Every_permission_name_is_defined_in_its_group_when_the_application_starts()
        {
            // Telemetry is switched off through the command-line settings; Initialize builds the
            // service provider that the next line reads.
            using var application = AbpApplicationFactory.Create<FamilyApplicationContractsModule>(options =>
                options.Configuration.CommandLineArgs = new[] { "--Abp:Telemetry:IsEnabled=false" });
            application.Initialize();
            var manager = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();

            foreach (var (groupName, names) in new[]
            {
                (FamilyPermissions.GroupName, FamilyPermissions.GetAll()),
                (FamilyAdminPermissions.GroupName, FamilyAdminPermissions.GetAll())
            })
            {
                // Each group lists nine names; any name equal to the group name itself is skipped
                // in the loop below.
                Assert.Equal(9, names.Length);
                foreach (var name in names.Where(name => name != groupName))
                {
                    var permission = manager.GetOrNull(name);
                    Assert.NotNull(permission);
                    Assert.Equal(groupName, permission.Group.Name);
                    Assert.Equal(typeof(FamilyResource), permission.DisplayName.ResourceType);
                    // The display name comes from the text after the last dot. A name ending in
                    // ".Create" must show "Permission:Create" and have as its parent the name with
                    // that segment removed; other actions have no parent.
                    var lastDot = name.LastIndexOf('.');
                    var action = name.Substring(lastDot + 1);
                    Assert.Equal("Permission:" + action, permission.DisplayName.Name);
                    var isChild = action is "Create" or "Update" or "Delete";
                    Assert.Equal(isChild ? name.Substring(0, lastDot) : null, permission.Parent?.Name);
                }
            }
        }
    }
}

/*
 * Registers the non-admin permission tree: a 'Family' group with Babys and BabyUsers parents, each
 * given create, update and delete children, labelled through the Family localization resource.
 */
using QuaviNia.XTime.Family.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.Family.Permissions
{
    public class FamilyPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // Uses the same 'Permission:Family' label key as the admin provider, so both groups
            // show the same display name even though their group names differ.
            var familyGroup = context.AddGroup(
                FamilyPermissions.GroupName,
                L("Permission:Family"));

            var babysPermission = familyGroup.AddPermission(FamilyPermissions.Babys.Default, L("Permission:Babys"));
            babysPermission.AddChild(FamilyPermissions.Babys.Create, L("Permission:Create"));
            babysPermission.AddChild(FamilyPermissions.Babys.Update, L("Permission:Update"));
            babysPermission.AddChild(FamilyPermissions.Babys.Delete, L("Permission:Delete"));

            var babyUsersPermission = familyGroup.AddPermission(FamilyPermissions.BabyUsers.Default, L("Permission:BabyUsers"));
            babyUsersPermission.AddChild(FamilyPermissions.BabyUsers.Create, L("Permission:Create"));
            babyUsersPermission.AddChild(FamilyPermissions.BabyUsers.Update, L("Permission:Update"));
            babyUsersPermission.AddChild(FamilyPermissions.BabyUsers.Delete, L("Permission:Delete"));


        }

        /// <summary>
        /// Returns an unresolved LocalizableString; the text is looked up in FamilyResource later,
        /// at display time.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<FamilyResource>(name);
        }
    }
}

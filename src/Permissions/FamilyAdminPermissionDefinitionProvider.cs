/*
 * Registers the admin permission tree with ABP: one group holding a parent permission for babies
 * and one for baby-user links, each with create, update and delete children. Display names come
 * from the Family localization resource through L.
 */
using QuaviNia.XTime.Family.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.Family.Permissions
{
    public class FamilyAdminPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            var familyGroup = context.AddGroup(
                FamilyAdminPermissions.GroupName,
                L("Permission:Family"));

            // Each AddChild call nests its permission under the Babys default permission in ABP's
            // tree.
            var babysPermission = familyGroup.AddPermission(FamilyAdminPermissions.Babys.Default, L("Permission:Babys"));
            babysPermission.AddChild(FamilyAdminPermissions.Babys.Create, L("Permission:Create"));
            babysPermission.AddChild(FamilyAdminPermissions.Babys.Update, L("Permission:Update"));
            babysPermission.AddChild(FamilyAdminPermissions.Babys.Delete, L("Permission:Delete"));

            var babyUsersPermission = familyGroup.AddPermission(FamilyAdminPermissions.BabyUsers.Default, L("Permission:BabyUsers"));
            babyUsersPermission.AddChild(FamilyAdminPermissions.BabyUsers.Create, L("Permission:Create"));
            babyUsersPermission.AddChild(FamilyAdminPermissions.BabyUsers.Update, L("Permission:Update"));
            babyUsersPermission.AddChild(FamilyAdminPermissions.BabyUsers.Delete, L("Permission:Delete"));


        }

        /// <summary>
        /// Wraps a key as a LocalizableString; the text is looked up in FamilyResource when it is
        /// displayed, not here.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<FamilyResource>(name);
        }
    }
}

/*
 * Admin permission names, built by concatenation under the 'Family.Admin' prefix; for example
 * Babys.Update is 'Family.Admin.Babys.Update'.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.Family.Permissions
{
    public class FamilyAdminPermissions
    {
        public const string GroupName = "Family.Admin";

        /// <summary>
        /// Collects every public constant here and in the nested classes, so GroupName is returned
        /// alongside the eight permission names, nine strings in all.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(FamilyAdminPermissions));
        }

        public class Babys
        {
            public const string Default = GroupName + ".Babys";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class BabyUsers
        {
            public const string Default = GroupName + ".BabyUsers";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
    }
}

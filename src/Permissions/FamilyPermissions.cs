/*
 * Permission names for the 'Family' group; each name is its parent name plus a suffix, for example
 * BabyUsers.Delete is 'Family.BabyUsers.Delete'.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.Family.Permissions
{
    public class FamilyPermissions
    {
        public const string GroupName = "Family";

        /// <summary>
        /// Reflection returns GroupName plus the eight nested names; any new public constant added
        /// to a nested class appears here too.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(FamilyPermissions));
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

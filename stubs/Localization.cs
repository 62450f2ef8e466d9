// Stand-in for LocalizableString of Volo.Abp.Localization, which the package registry does not
// serve. It names a key of a localization resource; the display texts stay with the localization
// service, which is not served either.
using System;

namespace Volo.Abp.Localization
{
    /// <summary>
    /// A key of a localization resource, to be turned into display text by the localization service.
    /// </summary>
    public class LocalizableString
    {
        private LocalizableString(Type resourceType, string name)
        {
            ResourceType = resourceType;
            Name = name;
        }

        /// <summary>
        /// 资源类型
        /// </summary>
        public Type ResourceType { get; }

        /// <summary>
        /// 键
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Names the key of the resource TResource.
        /// </summary>
        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString(typeof(TResource), name);
        }
    }
}

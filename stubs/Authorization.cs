// Stand-in for Volo.Abp.Authorization, which the package registry does not serve: the permission
// definitions only. When the application initializes, every registered PermissionDefinitionProvider
// defines its permissions once; PermissionDefinitionManager then answers them by name.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization
{
    /// <summary>
    /// Module of the permission definitions. It calls each registered provider once when the
    /// application initializes.
    /// </summary>
    public class AbpAuthorizationModule : AbpModule
    {
        private List<Type> _providerTypes;

        /// <summary>
        /// Finds the registered providers, once every module has registered its services.
        /// </summary>
        public override void PostConfigureServices(ServiceConfigurationContext context)
        {
            _providerTypes = context.Services
                .Where(service => !service.IsKeyedService)
                .Select(service => service.ImplementationType)
                .Where(type => type != null && typeof(PermissionDefinitionProvider).IsAssignableFrom(type))
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Lets each provider define its permissions.
        /// </summary>
        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            var manager = context.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();
            foreach (var providerType in _providerTypes)
            {
                var provider = (PermissionDefinitionProvider)ActivatorUtilities.GetServiceOrCreateInstance(context.ServiceProvider, providerType);
                provider.Define(manager);
            }
        }
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    /// <summary>
    /// Defines a module's permissions. Providers are registered as services and called once.
    /// </summary>
    public abstract class PermissionDefinitionProvider : ITransientDependency
    {
        /// <summary>
        /// Adds the provider's groups and permissions to the context.
        /// </summary>
        public abstract void Define(IPermissionDefinitionContext context);
    }

    /// <summary>
    /// What a provider adds its permission groups to.
    /// </summary>
    public interface IPermissionDefinitionContext
    {
        /// <summary>
        /// Adds a permission group.
        /// </summary>
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    /// <summary>
    /// A named group of permissions.
    /// </summary>
    public class PermissionGroupDefinition
    {
        private readonly IDictionary<string, PermissionDefinition> _permissions;

        internal PermissionGroupDefinition(string name, LocalizableString displayName, IDictionary<string, PermissionDefinition> permissions)
        {
            Name = name;
            DisplayName = displayName;
            _permissions = permissions;
        }

        /// <summary>
        /// 组名
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// 显示名
        /// </summary>
        public LocalizableString DisplayName { get; }

        /// <summary>
        /// Adds a permission at the top of this group.
        /// </summary>
        public PermissionDefinition AddPermission(string name, LocalizableString displayName)
        {
            return Add(name, displayName, null);
        }

        internal PermissionDefinition Add(string name, LocalizableString displayName, PermissionDefinition parent)
        {
            var permission = new PermissionDefinition(name, displayName, this, parent);
            _permissions.Add(name, permission);
            return permission;
        }
    }

    /// <summary>
    /// One permission, with its group, its parent and its display key.
    /// </summary>
    public class PermissionDefinition
    {
        internal PermissionDefinition(string name, LocalizableString displayName, PermissionGroupDefinition group, PermissionDefinition parent)
        {
            Name = name;
            DisplayName = displayName;
            Group = group;
            Parent = parent;
        }

        /// <summary>
        /// 权限名
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// 显示名
        /// </summary>
        public LocalizableString DisplayName { get; }

        /// <summary>
        /// 所属组
        /// </summary>
        public PermissionGroupDefinition Group { get; }

        /// <summary>
        /// 上级权限
        /// </summary>
        public PermissionDefinition Parent { get; }

        /// <summary>
        /// Adds a permission under this one, in the same group.
        /// </summary>
        public PermissionDefinition AddChild(string name, LocalizableString displayName)
        {
            return Group.Add(name, displayName, this);
        }
    }

    /// <summary>
    /// Holds every defined permission group and answers a permission by its name.
    /// </summary>
    public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
    {
        private readonly Dictionary<string, PermissionDefinition> _permissions = new();

        /// <summary>
        /// Adds a permission group.
        /// </summary>
        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            return new PermissionGroupDefinition(name, displayName, _permissions);
        }

        /// <summary>
        /// Finds a permission by its name, or null when none is defined by that name.
        /// </summary>
        public PermissionDefinition GetOrNull(string name)
        {
            return _permissions.GetValueOrDefault(name);
        }
    }
}

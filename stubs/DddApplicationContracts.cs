// Stand-in for Volo.Abp.Ddd.Application.Contracts, which the package registry does not serve:
// only the members that this project calls.
using System;
using System.Collections.Generic;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    /// <summary>
    /// Module of the DDD application contracts. It has nothing to configure here.
    /// </summary>
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Application.Services
{
    /// <summary>
    /// Marks an application service, which is a remote service too.
    /// </summary>
    public interface IApplicationService : IRemoteService
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    /// <summary>
    /// Base of a data transfer object for an entity without an id of its own.
    /// </summary>
    [Serializable]
    public abstract class EntityDto
    {
    }

    /// <summary>
    /// Base of a data transfer object for an entity with an id.
    /// </summary>
    [Serializable]
    public abstract class EntityDto<TKey> : EntityDto
    {
        /// <summary>
        /// 主键
        /// </summary>
        public TKey Id { get; set; }
    }

    /// <summary>
    /// One page of items together with the count of every item that matched.
    /// </summary>
    [Serializable]
    public class PagedResultDto<T>
    {
        /// <summary>
        /// 总数
        /// </summary>
        public long TotalCount { get; set; }

        /// <summary>
        /// 本页数据
        /// </summary>
        public IReadOnlyList<T> Items { get; set; }
    }
}

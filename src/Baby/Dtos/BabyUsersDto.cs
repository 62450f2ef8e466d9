using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.Enum.Baby;
using System;

namespace QuaviNia.XTime.Family.Baby.Dtos
{
    /// <summary>
    /// A child-user link. It derives from the keyless EntityDto, because the link is identified by
    /// the pair of UserId and BabyId rather than by its own id.
    /// </summary>
    [Serializable]
    public class BabyUsersDto : EntityDto
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 宝宝ID
        /// </summary>
        public Guid BabyId { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public BabyUsersType Type { get; set; }
    }
    /// <summary>
    /// Composite key for a link: one user with one child. Both parts are needed to address a single
    /// link.
    /// </summary>
    public class BabyUsersKey
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 宝宝Id
        /// </summary>
        public Guid BabyId { get; set; }
    }
}

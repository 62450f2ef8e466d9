using System;
using QuaviNia.XTime.Enum.Baby;

namespace QuaviNia.XTime.Family.Baby
{
    /// <summary>
    /// A link between a user and a child profile, keyed by the two ids together.
    /// </summary>
    public class BabyUsers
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
}

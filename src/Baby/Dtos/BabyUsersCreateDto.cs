/*
 * Input for linking a user to a baby, giving both ids and the link's type, with DisplayName
 * attributes setting the field labels.
 */
using QuaviNia.XTime.Enum.Baby;
using System;
using System.ComponentModel;

namespace QuaviNia.XTime.Family.Baby.Dtos
{
    /// <summary>
    /// Has no id field of its own; only the two ids and Type are sent.
    /// </summary>
    [Serializable]
    public class BabyUsersCreateDto
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        [DisplayName("BabyUsersUserId")]
        public Guid UserId { get; set; }
        /// <summary>
        /// 宝宝ID
        /// </summary>
        [DisplayName("BabyUsersBabyId")]
        public Guid BabyId { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        [DisplayName("BabyUsersType")]
        public BabyUsersType Type { get; set; }
    }
}

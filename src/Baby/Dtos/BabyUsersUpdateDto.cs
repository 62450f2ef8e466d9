/*
 * Input for changing a user-baby link, with the same three fields and DisplayName labels as the
 * create input.
 */
using QuaviNia.XTime.Enum.Baby;
using System;
using System.ComponentModel;

namespace QuaviNia.XTime.Family.Baby.Dtos
{
    /// <summary>
    /// Both ids are plain Guid, not nullable, so an id left out of the input stays Guid.Empty.
    /// </summary>
    [Serializable]
    public class BabyUsersUpdateDto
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

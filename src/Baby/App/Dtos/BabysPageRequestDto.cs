using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.Baby;
using System;

namespace QuaviNia.XTime.Family.Baby.App.Dtos
{
    /// <summary>
    /// App-side list filter, built on PagingBase for page position and size. The nullable enums and
    /// IsBirth leave their filter unset when null. BabysCount and the place ids are plain ints, so
    /// an unset value arrives as 0 and the service has to treat 0 as no filter. Keyword may be null
    /// or empty. Unlike the admin filter, this one can also filter by the user's link type.
    /// </summary>
    [Serializable]
    public class BabysPageRequestDto : PagingBase
    {
        /// <summary>
        /// 用户类型
        /// </summary>
        public BabyUsersType? BabyUsersType { get; set; }
        /// <summary>
        /// 宝宝性别
        /// </summary>
        public Sex? Sex { get; set; }
        /// <summary>
        /// 分娩方式
        /// </summary>
        public BirthType? BirthType { get; set; }
        /// <summary>
        /// 宝宝数量
        /// </summary>
        public int BabysCount { get; set; }
        /// <summary>
        /// 是否出生
        /// </summary>
        public bool? IsBirth { get; set; }
        
        /// <summary>
        /// 出生地省份ID
        /// </summary>
        public int ProvinceId { get; set; }
        
        /// <summary>
        /// 出生地城市ID
        /// </summary>
        public int CityId { get; set; }
        
        /// <summary>
        /// 出生地区县ID
        /// </summary>
        public int CountyId { get; set; }
        
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }
    }
}

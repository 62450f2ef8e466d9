using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.Baby;
using System;

namespace QuaviNia.XTime.Family.Baby.Admin.Dtos
{
    /// <summary>
    /// Admin list filter built on PagingBase. Null enums and a null IsBirth leave that filter
    /// unset. BabysCount and the place ids are ints, so 0 must be read as no filter. Keyword may be
    /// null or empty. It has no BabyUsersType filter, unlike the app filter.
    /// </summary>
    [Serializable]
    public class BabysPageRequestDto : PagingBase
    {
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

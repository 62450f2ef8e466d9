using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.Baby;
using System;

namespace QuaviNia.XTime.Family.Baby.Admin.Dtos
{
    /// <summary>
    /// Admin list row, identical in shape to the app list row. It carries place names without ids
    /// and no contact phone, heights or care person. BirthDays adds to
    /// BirthWeeks; for example 40 weeks 2 days is BirthWeeks 40, BirthDays 2.
    /// </summary>
    [Serializable]
    public class BabysPageDto : EntityDto<Guid>
    {
        /// <summary>
        /// 宝宝姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 宝宝性别
        /// </summary>
        public Sex Sex { get; set; }
        /// <summary>
        /// 宝宝头像
        /// </summary>
        public string Avator { get; set; }
        /// <summary>
        /// 宝宝生日 0：未知  20230713：计划怀孕  1166666666666：孕妇本人
        /// </summary>
        public int Birthday { get; set; }
        /// <summary>
        /// 父母人名用于联系方式
        /// </summary>
        public string ParentName { get; set; }
        /// <summary>
        /// 宝宝体重
        /// </summary>
        public double BabyBirthWeight { get; set; }
        /// <summary>
        /// 出生时周数
        /// </summary>
        public int BirthWeeks { get; set; }
        /// <summary>
        /// 出生时天数
        /// </summary>
        public int BirthDays { get; set; }
        /// <summary>
        /// 分娩方式
        /// </summary>
        public BirthType BirthType { get; set; }
        /// <summary>
        /// 宝宝数量
        /// </summary>
        public int BabysCount { get; set; }
        /// <summary>
        /// 预期出生日期
        /// </summary>
        public int ExpectedDate { get; set; }
        /// <summary>
        /// 是否出生
        /// </summary>
        public bool IsBirth { get; set; }
        /// <summary>
        /// 出生地省份
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 出生地城市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 出生地区县
        /// </summary>
        public string County { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }
    }
}

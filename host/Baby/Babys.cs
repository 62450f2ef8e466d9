using System;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.Baby;

namespace QuaviNia.XTime.Family.Baby
{
    /// <summary>
    /// A stored child profile. Birthday and ExpectedDate are yyyyMMdd numbers, 0 when unknown.
    /// </summary>
    public class Babys
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public Guid? UserId { get; set; }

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
        /// 父母电话
        /// </summary>
        public string ParentMobile { get; set; }

        /// <summary>
        /// 父亲身高
        /// </summary>
        public double FatherHeight { get; set; }

        /// <summary>
        /// 母亲身高
        /// </summary>
        public double MotherHeight { get; set; }

        /// <summary>
        /// 预计出生宝宝体重
        /// </summary>
        public double BabyBirthWeight { get; set; }

        /// <summary>
        /// 出生时周数
        /// </summary>
        public int BirthWeeks { get; set; }

        /// <summary>
        /// 出生时周数的基础上的天数
        /// </summary>
        public int BirthDays { get; set; }

        /// <summary>
        /// 分娩方式
        /// </summary>
        public BirthType BirthType { get; set; }

        /// <summary>
        /// 母亲孕前体重
        /// </summary>
        public double MotherWeight { get; set; }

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
        /// 主要照顾人 1.父亲 2.母亲 3.祖父母 4.外祖父母 5.保姆 6.月嫂 7.兼职保姆 8.育儿嫂
        /// </summary>
        public CarePerson CarePerson { get; set; }

        /// <summary>
        /// 关联地点，出生地省份
        /// </summary>
        public int ProvinceId { get; set; }

        /// <summary>
        /// 省份名称
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 关联地点，出生地城市
        /// </summary>
        public int CityId { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 关联地点，出生地区县
        /// </summary>
        public int CountyId { get; set; }

        /// <summary>
        /// 区县名称
        /// </summary>
        public string County { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }
    }
}

using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Enum.Baby;
using System;
using System.ComponentModel;

namespace QuaviNia.XTime.Family.Baby.Dtos
{
    /// <summary>
    /// Update input for a child profile, shared by both sides because it sits outside the App and
    /// Admin namespaces. Each DisplayName is a key such as "BabysName", used to label the field in
    /// validation messages, so renaming one changes that label. Birthday and ExpectedDate are
    /// integers here, while create input takes DateOnly, so clients send numbers when updating but
    /// dates when creating. It carries both place ids and names; nothing here ties a name to its
    /// id, so callers should send matching pairs. BirthDays is counted on top of BirthWeeks. Value
    /// types such as Sex, IsBirth and the ids default to zero or false when omitted, so a partial
    /// update cannot tell an omitted field from an explicit zero. There is no Id property; the
    /// target profile has to be identified separately.
    /// </summary>
    [Serializable]
    public class BabysUpdateDto
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        [DisplayName("BabysUserId")]
        public Guid? UserId { get; set; }
        /// <summary>
        /// 宝宝姓名
        /// </summary>
        [DisplayName("BabysName")]
        public string Name { get; set; }
        /// <summary>
        /// 宝宝性别
        /// </summary>
        [DisplayName("BabysSex")]
        public Sex Sex { get; set; }
        /// <summary>
        /// 宝宝头像
        /// </summary>
        [DisplayName("BabysAvator")]
        public string Avator { get; set; }
        /// <summary>
        /// 宝宝生日 0：未知  20230713：计划怀孕  1166666666666：孕妇本人
        /// </summary>
        [DisplayName("BabysBirthday")]
        public long Birthday { get; set; }
        /// <summary>
        /// 父母人名用于联系方式
        /// </summary>
        [DisplayName("BabysParentName")]
        public string ParentName { get; set; }
        /// <summary>
        /// 父母电话
        /// </summary>
        [DisplayName("BabysParentMobile")]
        public string ParentMobile { get; set; }
        /// <summary>
        /// 父亲身高
        /// </summary>
        [DisplayName("BabysFatherHeight")]
        public double FatherHeight { get; set; }
        /// <summary>
        /// 母亲身高
        /// </summary>
        [DisplayName("BabysMotherHeight")]
        public double MotherHeight { get; set; }

        /// <summary>
        /// 预计出生宝宝体重
        /// </summary>
        [DisplayName("BabysBabyBirthWeight")]
        public double BabyBirthWeight { get; set; }
        /// <summary>
        /// 出生时周数
        /// </summary>
        [DisplayName("BabysBirthWeeks")]
        public int BirthWeeks { get; set; }
        /// <summary>
        /// 出生时周数的基础上的天数
        /// </summary>
        [DisplayName("BabysBirthDays")]
        public int BirthDays { get; set; }
        /// <summary>
        /// 分娩方式
        /// </summary>
        [DisplayName("BabysBirthType")]
        public BirthType BirthType { get; set; }
        /// <summary>
        /// 母亲孕前体重
        /// </summary>
        [DisplayName("BabysMotherWeight")]
        public double MotherWeight { get; set; }
        /// <summary>
        /// 宝宝数量
        /// </summary>
        [DisplayName("BabysBabysCount")]
        public int BabysCount { get; set; }
        /// <summary>
        /// 预期出生日期
        /// </summary>
        [DisplayName("BabysExpectedDate")]
        public int ExpectedDate { get; set; }
        /// <summary>
        /// 是否出生
        /// </summary>
        [DisplayName("BabysIsBirth")]
        public bool IsBirth { get; set; }
        /// <summary>
        /// 主要照顾人 1.父亲 2.母亲 3.祖父母 4.外祖父母 5.保姆 6.月嫂 7.兼职保姆 8.育儿嫂
        /// </summary>
        [DisplayName("BabysCarePerson")]
        public CarePerson CarePerson { get; set; }
        /// <summary>
        /// 关联地点，出生地省份
        /// </summary>
        [DisplayName("BabysProvinceId")]
        public int ProvinceId { get; set; }
        /// <summary>
        /// 省份名称
        /// </summary>
        [DisplayName("BabysProvince")]
        public string Province { get; set; }
        /// <summary>
        /// 关联地点，出生地城市
        /// </summary>
        [DisplayName("BabysCityId")]
        public int CityId { get; set; }
        /// <summary>
        /// 城市名称
        /// </summary>
        [DisplayName("BabysCity")]
        public string City { get; set; }
        /// <summary>
        /// 关联地点，出生地区县
        /// </summary>
        [DisplayName("BabysCountyId")]
        public int CountyId { get; set; }
        /// <summary>
        /// 区县名称
        /// </summary>
        [DisplayName("BabysCounty")]
        public string County { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        [DisplayName("BabysAddress")]
        public string Address { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        [DisplayName("BabysSort")]
        public int Sort { get; set; }
    }
}

namespace QuaviNia.XTime.Enum.Baby
{
    /// <summary>
    /// Who mainly looks after a child.
    /// </summary>
    public enum CarePerson
    {
        /// <summary>
        /// 父亲
        /// </summary>
        Father = 1,

        /// <summary>
        /// 母亲
        /// </summary>
        Mother = 2,

        /// <summary>
        /// 祖父母
        /// </summary>
        Grandparents = 3,

        /// <summary>
        /// 外祖父母
        /// </summary>
        MaternalGrandparents = 4,

        /// <summary>
        /// 保姆
        /// </summary>
        Nanny = 5,

        /// <summary>
        /// 月嫂
        /// </summary>
        MaternityNurse = 6,

        /// <summary>
        /// 兼职保姆
        /// </summary>
        PartTimeNanny = 7,

        /// <summary>
        /// 育儿嫂
        /// </summary>
        ChildcareNanny = 8
    }
}

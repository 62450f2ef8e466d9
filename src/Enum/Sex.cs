namespace QuaviNia.XTime.Enum
{
    /// <summary>
    /// A child's sex, as stored in a profile.
    /// </summary>
    public enum Sex
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// 男
        /// </summary>
        Male = 1,

        /// <summary>
        /// 女
        /// </summary>
        Female = 2
    }
}

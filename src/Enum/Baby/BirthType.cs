namespace QuaviNia.XTime.Enum.Baby
{
    /// <summary>
    /// How a child was or will be delivered.
    /// </summary>
    public enum BirthType
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// 顺产
        /// </summary>
        Natural = 1,

        /// <summary>
        /// 剖宫产
        /// </summary>
        Caesarean = 2
    }
}

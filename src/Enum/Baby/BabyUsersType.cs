namespace QuaviNia.XTime.Enum.Baby
{
    /// <summary>
    /// How a user is linked to a child profile.
    /// </summary>
    public enum BabyUsersType
    {
        /// <summary>
        /// 创建者
        /// </summary>
        Creator = 1
    }
}

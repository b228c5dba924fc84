namespace IdleAdventure.Logic
{
    /// <summary>
    /// 卡片状态
    /// </summary>
    public enum CardStateEnum
    {
        /// <summary>
        /// 已拥有
        /// </summary>
        AlreadyHave = 0,
        /// <summary>
        /// 未鉴定
        /// </summary>
        NeedIdentify = 1,
        /// <summary>
        /// 未知
        /// </summary>
        NotFound = 2
    }
}

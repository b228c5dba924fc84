using System.ComponentModel;

namespace IdleAdventure.Logic
{
    public enum BattleLogTypeEnum
    {
        /// <summary>
        /// 跨服
        /// </summary>
        [Description("跨服")]
        SVS,
        /// <summary>
        /// 单人
        /// </summary>
        [Description("单人")]
        PVP,
        /// <summary>
        /// 单人2
        /// </summary>
        [Description("单人2")]
        PVP_2,
        /// <summary>
        /// 副本
        /// </summary>
        [Description("副本")]
        Duegon,
        /// <summary>
        /// 团队
        /// </summary>
        [Description("团队")]
        TVT,
        /// <summary>
        /// 团队2
        /// </summary>
        [Description("团队2")]
        TVT_2,
        /// <summary>
        /// 联赛
        /// </summary>
        [Description("联赛")]
        Tournament
    }
}

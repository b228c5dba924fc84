using System.ComponentModel;

namespace IdleAdventure.Logic
{
    public enum EquipmentMcEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        [Description("全部")]
        All = -1,
        /// <summary>
        /// 白
        /// </summary>
        [Description("白")]
        White = 0,
        /// <summary>
        /// 绿
        /// </summary>
        [Description("绿")]
        Green = 1,
        /// <summary>
        /// 蓝
        /// </summary>
        [Description("蓝")]
        Blue = 2,
        /// <summary>
        /// 黄
        /// </summary>
        [Description("黄")]
        Yellow = 3,
        /// <summary>
        /// 紫
        /// </summary>
        [Description("紫")]
        Purple = 4,
        /// <summary>
        /// 橙
        /// </summary>
        [Description("橙")]
        Orange = 5
    }
}

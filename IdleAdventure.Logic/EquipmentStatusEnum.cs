/*
 * Equipment state filter values. All is -1, below the real states 0 to 2, and each member carries
 * a Description text.
 */
using System.ComponentModel;

namespace IdleAdventure.Logic
{
    public enum EquipmentStatusEnum
    {
        [Description("全部")]
        All = -1,
        [Description("可用")]
        Enabled = 0,
        [Description("已装备")]
        IsUsing = 1,
        [Description("已锁定")]
        IsLocked = 2,
    }
}

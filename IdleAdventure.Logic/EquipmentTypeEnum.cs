/*
 * Equipment kinds, each with a Description text. All is -1 for filtering, and no member has the
 * value 0, so default(EquipmentTypeEnum) names no kind.
 */
using System.ComponentModel;

namespace IdleAdventure.Logic
{
    public enum EquipmentTypeEnum
    {

        [Description("全部")]
        All = -1,
        [Description("武器")]
        Weapon = 1,
        [Description("盔甲")]
        Armor = 2,
        [Description("项链")]
        Amulet = 3,
        [Description("戒指")]
        Ring = 4,
    }
}

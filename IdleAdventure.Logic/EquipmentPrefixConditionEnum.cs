using System.ComponentModel;

namespace IdleAdventure.Logic
{
    public enum EquipmentPrefixConditionEnum
    {
        [Description("无条件")]
        All = -1,
        [Description("最低等级")]
        Level = 0,
        [Description("+最小伤害")]
        DmgMin = 1,
        [Description("+最大伤害")]
        DmgMax = 2,
        [Description("基础伤害")]
        Dmg = 3,
        [Description("+伤害%")]
        DmgPer = 5,
        [Description("+等级伤害")]
        DmgLvl = 6,
        [Description("力量")]
        Pow = 7,
        [Description("敏捷")]
        Dex = 8,
        [Description("体质")]
        Con = 9,
        [Description("生命")]
        Hp = 10,
        [Description("基础防御")]
        Def = 11,
        [Description("+防御")]
        DefPlus = 12,
        [Description("+防御%")]
        DefPer = 13,
        [Description("+等级防御")]
        DefLvl = 14,
        [Description("会心%")]
        Critical = 15,
        [Description("闪避%")]
        Dodge = 16,
        [Description("伤害减免%")]
        DmgReduce = 17,
        [Description("格档%")]
        Parry = 18,
        [Description("固伤减免%")]
        FixedReduce = 19,
        [Description("毒召减免%")]
        PSReduce = 20,
        [Description("召唤增强%")]
        Summon = 21
    }
}

/*
 * Numbers the equipment affix kinds from 0 to 20 with no gaps. Blank lines group them into base
 * stats, damage and per-level bonuses, defensive stats, PDR and Summon.
 */
namespace IdleAdventure.Logic
{
    public enum EquipmentPrefixEnum
    {
        HP = 0,
        Pow = 1,
        Dex = 2,
        Con = 3,
        PDC = 4,

        DamHP = 5,
        DefPerLevel = 6,
        DamPerLevel = 7,

        DamPer = 8,
        DamMinMax = 9,
        DamMax = 10,
        DamMin = 11,

        DefPer = 12,
        Def = 13,
        Crit = 14,
        Dodge = 15,
        DR = 16,
        Block = 17,
        FDR = 18,

        PDR = 19,

        Summon = 20,
    }
}

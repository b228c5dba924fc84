/*
 * Defines the dungeons as constant data. DuegonBase derives DisplayName and MinLevel from the
 * abstract Level and Name, and each subclass only returns fixed values, so its instances hold no
 * state. The Ids are negative integers. Each Description text restates the party size that
 * MaxCharCount returns, so the two must change together.
 */
namespace IdleAdventure.Logic
{
    public abstract class DuegonBase
    {
        public abstract int Id { get; }
        public abstract string Name { get; }
        /// <summary>
        /// Built from the overridden Level and Name; Level 89 gives "Lv89 " followed by the name.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return string.Format("Lv{0} {1}", Level, Name);
            }
        }
        public abstract string Description { get; }
        public abstract int Level { get; }
        /// <summary>
        /// Ten below Level with no clamping: Level 45 gives 35, and Level 100 gives 90.
        /// </summary>
        public int MinLevel
        {
            get
            {
                return Level - 10;
            }
        }
        /// <summary>
        /// Largest party allowed in this dungeon.
        /// </summary>
        public abstract int MaxCharCount { get; }
    }
    /// <summary>
    /// Level 89, so MinLevel is 79; party of three.
    /// </summary>
    public class Duegon1 : DuegonBase
    {
        public override int Id
        {
            get { return -1; }
        }
        public override string Name
        {
            get { return "闪耀的光球"; }
        }


        public override string Description
        {
            // Restates the three-person party size, then lists possible drops.
            get { return "可参与人数：3人。可能掉落：黑耀石，紫水晶，魔法玉钢，星辰碎片"; }
        }
        public override int Level
        {
            get { return 89; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 90, so MinLevel is 80; party of three.
    /// </summary>
    public class Duegon2 : DuegonBase
    {
        public override int Id
        {
            get { return -2; }
        }
        public override string Name
        {
            get { return "魔域试炼"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：红碧玺，月长石，魔法玉钢，星辰碎片"; }
        }
        public override int Level
        {
            get { return 90; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 87, so MinLevel is 77; party of three.
    /// </summary>
    public class Duegon3 : DuegonBase
    {
        public override int Id
        {
            get { return -3; }
        }
        public override string Name
        {
            get { return "禁断仪式"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：祖母绿，蓝宝石，魔法玉钢，星辰碎片"; }
        }
        public override int Level
        {
            get { return 87; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 90 and MinLevel 80, the same as Duegon2; party of three.
    /// </summary>
    public class Duegon4 : DuegonBase
    {
        public override int Id
        {
            get { return -4; }
        }
        public override string Name
        {
            get { return "一言不和"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：翠榴石，日光石，魔法玉钢，星辰碎片"; }
        }
        public override int Level
        {
            get { return 90; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 88, so MinLevel is 78; party of three.
    /// </summary>
    public class Duegon5 : DuegonBase
    {
        public override int Id
        {
            get { return -5; }
        }
        public override string Name
        {
            get { return "眼魔巢穴"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：透辉石，黝帘石，魔法玉钢，星辰碎片"; }
        }
        public override int Level
        {
            get { return 88; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 85, so MinLevel is 75; party of three.
    /// </summary>
    public class Duegon7 : DuegonBase
    {
        public override int Id
        {
            get { return -7; }
        }
        public override string Name
        {
            get { return "远古遗迹"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：天青石，猫眼石，魔法玉钢，星辰碎片"; }
        }
        public override int Level
        {
            get { return 85; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 45, so MinLevel is 35; a party of two, and the description restates 2.
    /// </summary>
    public class Duegon9 : DuegonBase
    {
        public override int Id
        {
            get { return -9; }
        }
        public override string Name
        {
            get { return "异世界的魔术"; }
        }


        public override string Description
        {
            get { return "可参与人数：2人。可能掉落：Gold，黄装，紫装"; }
        }
        public override int Level
        {
            get { return 45; }
        }
        public override int MaxCharCount
        {
            get { return 2; }
        }
    }
    /// <summary>
    /// Same level, MinLevel and party size as Duegon9: 45, 35 and two.
    /// </summary>
    public class Duegon10 : DuegonBase
    {
        public override int Id
        {
            get { return -10; }
        }
        public override string Name
        {
            get { return "腐烂农场"; }
        }


        public override string Description
        {
            get { return "可参与人数：2人。可能掉落：Gold，黄装，紫装"; }
        }
        public override int Level
        {
            get { return 45; }
        }
        public override int MaxCharCount
        {
            get { return 2; }
        }
    }

    /// <summary>
    /// Level 54, so MinLevel is 44; party of three.
    /// </summary>
    public class Duegon11 : DuegonBase
    {
        public override int Id
        {
            get { return -11; }
        }
        public override string Name
        {
            get { return "黑暗教团"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：经验值"; }
        }
        public override int Level
        {
            get { return 54; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 55, so MinLevel is 45; party of three.
    /// </summary>
    public class Duegon12 : DuegonBase
    {
        public override int Id
        {
            get { return -12; }
        }
        public override string Name
        {
            get { return "黑暗邪教之教主"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：经验值"; }
        }
        public override int Level
        {
            get { return 55; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 64, so MinLevel is 54; party of three.
    /// </summary>
    public class Duegon13 : DuegonBase
    {
        public override int Id
        {
            get { return -13; }
        }
        public override string Name
        {
            get { return "不灭的执念"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：魔法玉钢，星辰碎片"; }
        }
        public override int Level
        {
            get { return 64; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 66, so MinLevel is 56; party of three.
    /// </summary>
    public class Duegon14 : DuegonBase
    {
        public override int Id
        {
            get { return -14; }
        }
        public override string Name
        {
            get { return "艾伦的秘密"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：魔法玉钢，星辰碎片"; }
        }
        public override int Level
        {
            get { return 66; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 73, so MinLevel is 63; party of three.
    /// </summary>
    public class Duegon15 : DuegonBase
    {
        public override int Id
        {
            get { return -15; }
        }
        public override string Name
        {
            get { return "疯狂的遭遇"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：魔法玉钢，星辰碎片"; }
        }
        public override int Level
        {
            get { return 73; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 78, so MinLevel is 68; party of three.
    /// </summary>
    public class Duegon16 : DuegonBase
    {
        public override int Id
        {
            get { return -16; }
        }
        public override string Name
        {
            get { return "黑与白"; }
        }


        public override string Description
        {
            get { return "可参与人数：3人。可能掉落：魔法玉钢，星辰碎片"; }
        }
        public override int Level
        {
            get { return 78; }
        }
        public override int MaxCharCount
        {
            get { return 3; }
        }
    }
    /// <summary>
    /// Level 95, so MinLevel is 85; a party of four, and the description restates 4.
    /// </summary>
    public class Duegon17 : DuegonBase
    {
        public override int Id
        {
            get { return -17; }
        }
        public override string Name
        {
            get { return "月圆之夜"; }
        }


        public override string Description
        {
            get { return "可参与人数：4人。可能掉落：Gold，破损的卡牌"; }
        }
        public override int Level
        {
            get { return 95; }
        }
        public override int MaxCharCount
        {
            get { return 4; }
        }
    }
    /// <summary>
    /// Level 97, so MinLevel is 87; party of four.
    /// </summary>
    public class Duegon18 : DuegonBase
    {
        public override int Id
        {
            get { return -18; }
        }
        public override string Name
        {
            get { return "权力的游戏"; }
        }


        public override string Description
        {
            get { return "可参与人数：4人。可能掉落：Gold，破损的卡牌"; }
        }
        public override int Level
        {
            get { return 97; }
        }
        public override int MaxCharCount
        {
            get { return 4; }
        }
    }
    /// <summary>
    /// Level 100, so MinLevel is 90; party of four. Map1 adds this dungeon, through
    /// MapAndDuegonHelper, to its DuegonList.
    /// </summary>
    public class Duegon19 : DuegonBase
    {
        public override int Id
        {
            get { return -19; }
        }
        public override string Name
        {
            get { return "传奇之路"; }
        }


        public override string Description
        {
            get { return "可参与人数：4人。可能掉落：Gold，破损的卡牌，秩序之石"; }
        }
        public override int Level
        {
            get { return 100; }
        }
        public override int MaxCharCount
        {
            get { return 4; }
        }
    }
}

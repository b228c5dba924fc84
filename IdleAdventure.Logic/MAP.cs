/*
 * Defines six level-banded regions, Map5 through Map10, each a MapBase subclass that reports a
 * fixed id, display name and level band through overridden properties. The bands follow from the
 * id: MinLevel is (Id − 1) × 10 + 1 and MaxLevel is Id × 10, so Map5 covers 41 to 50 and the bands
 * meet without gaps up to 100. Each region fills two lists on request: InitMonsterList builds its
 * monster roster as text entries, and InitDuegonList gathers its dungeons from MapAndDuegonHelper.
 * Both methods assign a new list before adding, so calling either one again rebuilds the list
 * rather than appending duplicates.
 */
using System.Collections.Generic;

namespace IdleAdventure.Logic
{
    /// <summary>
    /// Map5 is the first band in this file; Map6 through Map10 repeat its shape with only the id,
    /// name, band and list contents changed.
    /// </summary>
    public class Map5 : MapBase
    {
        public override int Id
        {
            get { return 5; }
        }

        public override string Name
        {
            get { return "腐败沼泽"; }
        }

        /// <summary>
        /// MaxLevel and MinLevel are constants, so a region's band never changes at run time; for
        /// Map5 a level of 45 lies between them.
        /// </summary>
        public override int MaxLevel
        {
            get { return 50; }
        }

        public override int MinLevel
        {
            get { return 41; }
        }

        /// <summary>
        /// Each entry is a single string with the level written as an "LvNN " prefix before the
        /// name, so the level is part of the text rather than a separate field; the prefixes run
        /// from MinLevel up to MaxLevel.
        /// </summary>
        public override void InitMonsterList()
        {
            MonsterList = new List<string>();
            MonsterList.Add("Lv41 黑暗骑士");
            MonsterList.Add("Lv42 冰霜之狼");
            MonsterList.Add("Lv43 牛头人萨满");
            MonsterList.Add("Lv44 黑豹");
            MonsterList.Add("Lv45 利爪蝮蛇");
            MonsterList.Add("Lv46 炎化魔熊");
            MonsterList.Add("Lv47 独眼巨人");
            MonsterList.Add("Lv48 亡灵法师");
            MonsterList.Add("Lv49 巨型木乃伊");
            // The last two entries both carry the band's top level, 50, which gives eleven entries
            // for ten levels; every other map in this file follows the same pattern.
            MonsterList.Add("Lv50 吸血鬼领主");
            MonsterList.Add("Lv50 腐败之灵");


        }

        /// <summary>
        /// The dungeons are taken from MapAndDuegonHelper members instead of being built here; Map5
        /// takes Duegon9 and Duegon10, and Map6, Map7, Map8 and Map10 continue with the following
        /// pairs up to Duegon17 and Duegon18.
        /// </summary>
        public override void InitDuegonList()
        {
            DuegonList = new List<DuegonBase>();
            DuegonList.Add(MapAndDuegonHelper.Duegon9);
            DuegonList.Add(MapAndDuegonHelper.Duegon10);
        }
    }

    /// <summary>
    /// Map6 covers 51 to 60, starting one level above Map5's MaxLevel, so no level belongs to two
    /// of these bands.
    /// </summary>
    public class Map6 : MapBase
    {
        public override int Id
        {
            get { return 6; }
        }

        public override string Name
        {
            get { return "黑暗宫殿"; }
        }

        public override int MaxLevel
        {
            get { return 60; }
        }

        public override int MinLevel
        {
            get { return 51; }
        }

        public override void InitMonsterList()
        {
            MonsterList = new List<string>();
            MonsterList.Add("Lv51 触角怪兽");
            MonsterList.Add("Lv52 无头骑士");
            MonsterList.Add("Lv53 幼龙");
            MonsterList.Add("Lv54 沙魔像");
            MonsterList.Add("Lv55 百足冰虫");
            MonsterList.Add("Lv56 荒野幽灵");
            MonsterList.Add("Lv57 长钉恶魔");
            MonsterList.Add("Lv58 兽人狂战士");
            MonsterList.Add("Lv59 灵吸怪");
            MonsterList.Add("Lv60 兽人萨满");
            MonsterList.Add("Lv60 暗黑女士朵瑞丝");

        }

        public override void InitDuegonList()
        {
            DuegonList = new List<DuegonBase>();
            DuegonList.Add(MapAndDuegonHelper.Duegon11);
            DuegonList.Add(MapAndDuegonHelper.Duegon12);
        }
    }

    public class Map7 : MapBase
    {
        public override int Id
        {
            get { return 7; }
        }

        public override string Name
        {
            get { return "遗失之城"; }
        }

        public override int MaxLevel
        {
            get { return 70; }
        }

        public override int MinLevel
        {
            get { return 61; }
        }

        public override void InitMonsterList()
        {
            MonsterList = new List<string>();
            MonsterList.Add("Lv61 巫妖");
            MonsterList.Add("Lv62 绝命刺客");
            MonsterList.Add("Lv63 女妖");
            MonsterList.Add("Lv64 绿龙");
            MonsterList.Add("Lv65 死亡骑士");
            MonsterList.Add("Lv66 寒冰掠夺者");
            MonsterList.Add("Lv67 黑暗守望者");
            MonsterList.Add("Lv68 秘银魔像");
            MonsterList.Add("Lv69 霜巨人");
            MonsterList.Add("Lv70 兽人酋長");
            MonsterList.Add("Lv70 不死精灵王");

        }

        public override void InitDuegonList()
        {
            DuegonList = new List<DuegonBase>();
            DuegonList.Add(MapAndDuegonHelper.Duegon13);
            DuegonList.Add(MapAndDuegonHelper.Duegon14);
        }
    }

    public class Map8 : MapBase
    {
        public override int Id
        {
            get { return 8; }
        }

        public override string Name
        {
            get { return "寒冰海岸"; }
        }

        public override int MaxLevel
        {
            get { return 80; }
        }

        public override int MinLevel
        {
            get { return 71; }
        }

        public override void InitMonsterList()
        {
            MonsterList = new List<string>();
            MonsterList.Add("Lv71 邪教审判者");
            MonsterList.Add("Lv72 狩猎魔影");
            MonsterList.Add("Lv73 巫妖之主");
            MonsterList.Add("Lv74 火龙");
            MonsterList.Add("Lv75 恶魔召唤师");
            MonsterList.Add("Lv76 恐怖骑士");
            MonsterList.Add("Lv77 堕落圣骑士");
            MonsterList.Add("Lv78 灵吸怪领主");
            MonsterList.Add("Lv79 混沌主教");
            MonsterList.Add("Lv80 深渊女妖");
            MonsterList.Add("Lv80 冰妖王");

        }

        public override void InitDuegonList()
        {
            DuegonList = new List<DuegonBase>();
            DuegonList.Add(MapAndDuegonHelper.Duegon15);
            DuegonList.Add(MapAndDuegonHelper.Duegon16);
        }
    }

    public class Map9 : MapBase
    {
        public override int Id
        {
            get { return 9; }
        }

        public override string Name
        {
            get { return "深渊魔域"; }
        }

        public override int MaxLevel
        {
            get { return 90; }
        }

        public override int MinLevel
        {
            get { return 81; }
        }

        public override void InitMonsterList()
        {
            MonsterList = new List<string>();
            MonsterList.Add("Lv81 娜迦");
            MonsterList.Add("Lv82 巨角恶魔");
            MonsterList.Add("Lv83 遗忘骑士");
            MonsterList.Add("Lv84 焚体焰灵");
            MonsterList.Add("Lv85 阴影龙");
            MonsterList.Add("Lv86 灵界掠食魔");
            MonsterList.Add("Lv87 梦魇兽");
            MonsterList.Add("Lv88 凤凰");
            MonsterList.Add("Lv89 远古比蒙");
            MonsterList.Add("Lv90 骑士领主");
            MonsterList.Add("Lv90 深渊魔王尤尼卡");

        }
        
        public override void InitDuegonList()
        {
            DuegonList = new List<DuegonBase>();
            // Map9 lists six dungeons, Duegon1 to Duegon5 and Duegon7, and is the only region here
            // with more than two.
            DuegonList.Add(MapAndDuegonHelper.Duegon1);
            DuegonList.Add(MapAndDuegonHelper.Duegon2);
            DuegonList.Add(MapAndDuegonHelper.Duegon3);
            DuegonList.Add(MapAndDuegonHelper.Duegon4);
            DuegonList.Add(MapAndDuegonHelper.Duegon5);
            DuegonList.Add(MapAndDuegonHelper.Duegon7);

        }
    }

    public class Map10 : MapBase
    {
        public override int Id
        {
            get { return 10; }
        }

        public override string Name
        {
            get { return "被亵渎的圣山"; }
        }

        /// <summary>
        /// Map10 closes the sequence at 100, the highest MaxLevel among these regions; its roster
        /// likewise ends with two Lv100 entries.
        /// </summary>
        public override int MaxLevel
        {
            get { return 100; }
        }

        public override int MinLevel
        {
            get { return 91; }
        }

        public override void InitMonsterList()
        {
            MonsterList = new List<string>();
            MonsterList.Add("Lv91 恐惧恶魔");
            MonsterList.Add("Lv92 泰坦巨人");
            MonsterList.Add("Lv93 烈火领主");
            MonsterList.Add("Lv94 元素之主");
            MonsterList.Add("Lv95 骨龙");
            MonsterList.Add("Lv96 金龙");
            MonsterList.Add("Lv97 远古魔像");
            MonsterList.Add("Lv98 堕落天使");
            MonsterList.Add("Lv99 血之主");
            MonsterList.Add("Lv100 半神巫妖");
            MonsterList.Add("Lv100 邪神萨亚");


        }

        public override void InitDuegonList()
        {
            DuegonList = new List<DuegonBase>();
            DuegonList.Add(MapAndDuegonHelper.Duegon17);
            DuegonList.Add(MapAndDuegonHelper.Duegon18);
        }
    }

}

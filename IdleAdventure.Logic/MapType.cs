/*
 * Defines the maps as constant data. MapBase's constructor calls the abstract InitMonsterList and
 * InitDuegonList, so every concrete map fills MonsterList and DuegonList when it is built. Each
 * map covers a ten-level band given by MinLevel and MaxLevel, and its monster strings carry "Lv"
 * prefixes inside that band.
 */
using System.Collections.Generic;

namespace IdleAdventure.Logic
{
    public abstract class MapBase
    {       
        /// <summary>
        /// These virtual calls run the subclass overrides before any subclass constructor body; the
        /// overrides here read no subclass state, so they see nothing uninitialised.
        /// </summary>
        public MapBase()
        {
            InitMonsterList();
            InitDuegonList();
        }
        public abstract int Id { get; }
        public abstract string Name { get; }      

        /// <summary>
        /// Null until InitMonsterList runs, and each override assigns a new list. Entries are plain
        /// "Lv{level} {name}" strings.
        /// </summary>
        public List<string> MonsterList { get; set; }
        public abstract int MinLevel { get; }
        public abstract int MaxLevel { get; }
        public abstract void InitMonsterList();
        /// <summary>
        /// Assigned by InitDuegonList; an empty list means the map offers no dungeons.
        /// </summary>
        public List<DuegonBase> DuegonList { get; set; }
        public abstract void InitDuegonList();        
    }

    /// <summary>
    /// Covers levels 1 to 10.
    /// </summary>
    public class Map1 : MapBase
    {
        public override int Id
        {
            get { return 1; }
        }

        public override string Name
        {
            get { return "光辉之城"; }
        }

        public override int MaxLevel
        {
            get { return 10; }
        }

        public override int MinLevel
        {
            get { return 1; }
        }

        /// <summary>
        /// Eleven entries for levels 1 through 10, with level 10 listed twice; the last entry is a
        /// second monster at the band's top level.
        /// </summary>
        public override void InitMonsterList()
        {
            MonsterList = new List<string>();
            MonsterList.Add("Lv1 下水道老鼠");
            MonsterList.Add("Lv2 食尸蛆");
            MonsterList.Add("Lv3 史莱姆");
            MonsterList.Add("Lv4 小恶魔");
            MonsterList.Add("Lv5 僵尸");
            MonsterList.Add("Lv6 瘟疫巨鼠");
            MonsterList.Add("Lv7 血鸦");
            MonsterList.Add("Lv8 小精灵");
            MonsterList.Add("Lv9 骷髅");
            MonsterList.Add("Lv10 哥布林");
            MonsterList.Add("Lv10 魔化蜘后");
        }
        /// <summary>
        /// Adds the shared Duegon19 instance held by MapAndDuegonHelper, so this map's list holds
        /// one entry.
        /// </summary>
        public override void InitDuegonList()
        {
            DuegonList = new List<DuegonBase>();
            DuegonList.Add(MapAndDuegonHelper.Duegon19);
        }
    }

    /// <summary>
    /// Covers levels 11 to 20: eleven monsters, with Lv20 listed twice, and no dungeons.
    /// </summary>
    public class Map2 : MapBase
    {
        public override int Id
        {
            get { return 2; }
        }

        public override string Name
        {
            get { return "光辉平原"; }
        }

        public override int MaxLevel
        {
            get { return 20; }
        }

        public override int MinLevel
        {
            get { return 11; }
        }

        public override void InitMonsterList()
        {
            MonsterList = new List<string>();
            MonsterList.Add("Lv11 骷髅弓箭手");
            MonsterList.Add("Lv12 哥布林萨满");
            MonsterList.Add("Lv13 骷髅法师");
            MonsterList.Add("Lv14 精英哥布林");
            MonsterList.Add("Lv15 爬行怪");
            MonsterList.Add("Lv16 吸魔怪");
            MonsterList.Add("Lv17 祭祀怪");
            MonsterList.Add("Lv18 幽灵");
            MonsterList.Add("Lv19 邪教信徒");
            MonsterList.Add("Lv20 战士");
            MonsterList.Add("Lv20 宝箱怪");
        }
        /// <summary>
        /// Assigns an empty list rather than leaving it null, so DuegonList can be enumerated
        /// without a null check.
        /// </summary>
        public override void InitDuegonList()
        {
            DuegonList = new List<DuegonBase>();
        }
    }

    /// <summary>
    /// Covers levels 21 to 30 with the same pattern: Lv30 listed twice and no dungeons.
    /// </summary>
    public class Map3 : MapBase
    {
        public override int Id
        {
            get { return 3; }
        }

        public override string Name
        {
            get { return "阴暗森林"; }
        }

        public override int MaxLevel
        {
            get { return 30; }
        }

        public override int MinLevel
        {
            get { return 21; }
        }

        public override void InitMonsterList()
        {
            MonsterList = new List<string>();
            MonsterList.Add("Lv21 黑暗魔");
            MonsterList.Add("Lv22 邪教术士");
            MonsterList.Add("Lv23 黑暗信徒");
            MonsterList.Add("Lv24 巨蜘蛛");
            MonsterList.Add("Lv25 狂命佣兵");
            MonsterList.Add("Lv26 毒蜥");
            MonsterList.Add("Lv27 邪教牧师");
            MonsterList.Add("Lv28 精英游荡者");
            MonsterList.Add("Lv29 幽灵之主");
            MonsterList.Add("Lv30 巨毒蜥");
            MonsterList.Add("Lv30 骷髅国王");
        }
        public override void InitDuegonList()
        {
            DuegonList = new List<DuegonBase>();
        }
    }

    /// <summary>
    /// Covers levels 31 to 40: Lv40 listed twice and no dungeons.
    /// </summary>
    public class Map4 : MapBase
    {
        public override int Id
        {
            get { return 4; }
        }

        public override string Name
        {
            get { return "炙热高原"; }
        }

        public override int MaxLevel
        {
            get { return 40; }
        }

        public override int MinLevel
        {
            get { return 31; }
        }

        public override void InitMonsterList()
        {
            MonsterList = new List<string>();
            MonsterList.Add("Lv31 牛头人战士");
            MonsterList.Add("Lv32 铁魔像");
            MonsterList.Add("Lv33 圣甲虫");
            MonsterList.Add("Lv34 长尾毒蜥");
            MonsterList.Add("Lv35 吸血鬼");
            MonsterList.Add("Lv36 岩石怪");
            MonsterList.Add("Lv37 灵媒法师");
            MonsterList.Add("Lv38 黑色长尾毒蜥");
            MonsterList.Add("Lv39 木乃伊");
            MonsterList.Add("Lv40 巨蟒");
            MonsterList.Add("Lv40 混沌代言者");
        }
        public override void InitDuegonList()
        {
            DuegonList = new List<DuegonBase>();
        }
    }
}

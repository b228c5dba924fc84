/*
 * Game state of the stand-in game server (not the real game). It is read once from the JSON data
 * file and then kept in memory only; nothing is written back. Property names match the file's
 * keys (Newtonsoft matches them case-insensitively).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IdleAdventure.Stubs
{
    public class GameData
    {
        public List<Account> Accounts = new List<Account>();
        public List<Chara> Characters = new List<Chara>();
        public List<MapInfo> Maps = new List<MapInfo>();
        /// <summary>职业 → 技能（挂机战斗用技能名，副本用技能编号）</summary>
        public Dictionary<string, List<Skill>> Jobs = new Dictionary<string, List<Skill>>();
        /// <summary>不是玩家角色的队友/盟友</summary>
        public List<Person> Allies = new List<Person>();
        /// <summary>各地图上的PK对手</summary>
        public List<Person> Opponents = new List<Person>();
        public List<Dungeon> Dungeons = new List<Dungeon>();
        public List<BattleLog> BattleLogs = new List<BattleLog>();

        public static GameData Load(string file)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings() { DateParseHandling = DateParseHandling.None };
            return JsonConvert.DeserializeObject<GameData>(File.ReadAllText(file, Encoding.UTF8), settings);
        }

        public List<Skill> SkillsOf(string job)
        {
            List<Skill> list;
            return job != null && Jobs.TryGetValue(job, out list) ? list : new List<Skill>();
        }

        public Chara FindChara(int id)
        {
            return Characters.FirstOrDefault(c => c.Id == id);
        }

        public int NextEquipId()
        {
            return Characters.SelectMany(c => c.Equipment).Select(e => e.Id).DefaultIfEmpty(5000).Max() + 1;
        }
    }

    public class Account
    {
        public string Email, Password;
        /// <summary>classic 或 u77</summary>
        public string Platform = "classic";
        public List<int> Characters = new List<int>();
    }

    public class Skill
    {
        public int Id;
        public string Name, Desc;
    }

    /// <summary>盟友、PK对手和玩家角色共有的数值</summary>
    public class Person
    {
        public int Id;
        public string Name, Race, Job;
        public int Level, Pow, Dex, Con, Hp;
        public int Rate = 1000;
        public int Map = 1;
    }

    public class Chara : Person
    {
        public long Exp, NextExp, Gold, Soul;
        public int Cp, Ep, Reset;
        public bool Aliance, Inner;
        public List<PartyMember> Party = new List<PartyMember>();
        public List<Equip> Equipment = new List<Equip>();
        /// <summary>破损的卡牌、秩序之石</summary>
        public int Broken, Stone;
        public ReversalInfo Reversal = new ReversalInfo();
        /// <summary>大卡牌编号 → 0 已拥有已鉴定，1 已拥有未鉴定，2（或没有）未拥有</summary>
        public Dictionary<int, int> Cards = new Dictionary<int, int>();
        public List<SmallCardInfo> SmallCards = new List<SmallCardInfo>();

        // 以下只在内存中
        [JsonIgnore] public int MapChanges, Duels;
        [JsonIgnore] public Dictionary<int, int> DungeonTries = new Dictionary<int, int>();
        [JsonIgnore] public JArray LastFight;
    }

    public class PartyMember
    {
        public int Id;
        public bool Team;
    }

    public class Equip
    {
        public int Id;
        public string Name, Category;
        /// <summary>颜色 0白 1绿 2蓝 3黄 4紫 5橙；状态 0 空闲，1 装备中，2 锁定</summary>
        public int Mc, Status;
        /// <summary>1 武器，2 护甲，3 护身符，4 戒指</summary>
        public int Type = 1;
        public int Level = 1;
        public int DmgMin, DmgMax, Def, Pow, Dex, Con, Hp, Critical, Dodge;
    }

    public class ReversalInfo
    {
        public int Count, Today;
        public decimal Base;
    }

    public class SmallCardInfo
    {
        public string Name, Desc;
        public int Level = 1;
        public int Count;
    }

    public class MapInfo
    {
        public int Id, Level;
        public string Name;
        public List<Monster> Monsters = new List<Monster>();
    }

    public class Monster
    {
        public string Name;
        public int Level, Hp, Pow;
    }

    public class Dungeon
    {
        public int Id, Level;
        public string Name;
        /// <summary>可参与人数</summary>
        public int Size = 3;
    }

    public class BattleLog
    {
        /// <summary>Type: 0 跨服（所有人可见），1 单人，2 单人2，3 副本，4 团队，5 团队2，6 联赛</summary>
        public int Id, Type;
        public string Time, C1, R1, C2, R2;
        /// <summary>能看到这条记录的角色</summary>
        public List<int> Chars = new List<int>();
        public JArray Detail;
    }
}

/*
 * Fight rules of the stand-in game server (not the real game): a plain turn-by-turn duel between two
 * fighters, computed from their level, pow, dex, con, hp and gear, written in the turn shape the
 * client's FightLogHelper reads. Also makes loot equipment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace IdleAdventure.Stubs
{
    public class Fighter
    {
        public int Id;
        public string Name;
        public int Level, Pow, Dex, Con, MaxHp, Hp, DmgMin, DmgMax, Def;
        /// <summary>怪物/对手一方，MC = "1"</summary>
        public bool Enemy;
        public List<string> Skills = new List<string>();

        /// <summary>角色或PK对手：职业技能，身上武器的伤害和所有装备的防御</summary>
        public static Fighter FromPerson(Person p, List<Skill> skills, List<Equip> worn, bool enemy)
        {
            int dmgMin = worn.Where(e => e.Type == 1).Sum(e => e.DmgMin);
            return new Fighter()
            {
                Id = p.Id, Name = p.Name, Level = p.Level, Pow = p.Pow, Dex = p.Dex, Con = p.Con, MaxHp = Math.Max(1, p.Hp), Hp = Math.Max(1, p.Hp),
                DmgMin = dmgMin, DmgMax = Math.Max(dmgMin, worn.Where(e => e.Type == 1).Sum(e => e.DmgMax)), Def = worn.Sum(e => e.Def),
                Enemy = enemy, Skills = skills.Select(s => s.Name).ToList()
            };
        }

        /// <summary>怪物只用普通攻击，敏捷和体质由等级而来</summary>
        public static Fighter FromMonster(Monster m, int id)
        {
            return new Fighter()
            {
                Id = id, Name = m.Name, Level = m.Level, Pow = m.Pow, Dex = m.Level, Con = m.Level / 2,
                MaxHp = Math.Max(1, m.Hp), Hp = Math.Max(1, m.Hp), Enemy = true
            };
        }
    }

    public static class Battle
    {
        public const string BasicAttack = "普通攻击";
        const int MaxTurns = 30;

        /// <summary>
        /// a 先出手，两边轮流攻击，直到一方倒下或到回合上限。返回回合数组，winner 为 null 表示平局。
        /// </summary>
        public static JArray Duel(Random rnd, Fighter a, Fighter b, out Fighter winner)
        {
            JArray turns = new JArray();
            JArray roster = new JArray(new JObject { { "cid", a.Id }, { "hp", a.Hp } }, new JObject { { "cid", b.Id }, { "hp", b.Hp } });
            winner = null;
            for (int k = 1; k <= MaxTurns && winner == null; k++)
            {
                Fighter att = k % 2 == 1 ? a : b;
                Fighter def = k % 2 == 1 ? b : a;
                string skill = att.Skills.Count > 0 && rnd.Next(2) == 0 ? att.Skills[rnd.Next(att.Skills.Count)] : BasicAttack;
                bool dodge = rnd.Next(100) < Clamp(5 + (def.Dex - att.Dex) / 20, 0, 25);
                bool crit = !dodge && rnd.Next(100) < Clamp(5 + att.Dex / 40, 0, 30);
                int damage = 0;
                if (!dodge)
                {
                    // 力量、等级和武器决定攻击，技能 ×1.3，暴击 ×2，体质和防御减伤
                    int power = att.Pow * 2 + att.Level + rnd.Next(att.DmgMin, att.DmgMax + 1);
                    power = (skill == BasicAttack ? power : power * 13 / 10) * (crit ? 2 : 1);
                    damage = Math.Max(1, power * 200 / (200 + def.Con + def.Def));
                    def.Hp = Math.Max(0, def.Hp - damage);
                }
                JObject turn = new JObject { { "turns", k } };
                if (k == 1)
                {
                    turn["tun"] = 0;
                    turn["all_chara"] = roster;
                }
                turn.Add("cid", att.Id);
                turn.Add("fid", def.Id);
                turn.Add("cnm", att.Name);
                turn.Add("MC", att.Enemy ? "1" : "");
                turn.Add("hp", att.Hp);
                turn.Add("mhp", att.MaxHp);
                turn.Add("att_combat", new JObject
                {
                    { "atn", att.Name }, { "ats", skill }, { "atc", 1 }, { "dfn", def.Name }, { "cc", crit ? 1 : 0 }, { "dc", dodge ? 1 : 0 }, { "d", damage }, { "save", false }
                });
                if (def.Hp == 0)
                {
                    turn.Add("dead", new JArray(new JObject { { "chr", def.Name }, { "rv", false }, { "rhp", 0 } }));
                    winner = att;
                }
                turns.Add(turn);
            }
            turns[0]["tun"] = turns.Count;
            return turns;
        }

        static int Clamp(int v, int min, int max)
        {
            return Math.Max(min, Math.Min(max, v));
        }

        static readonly string[] Prefixes = { "锯齿", "精良", "致命", "强壮", "祝福", "国王", "大师", "宗师" };
        static readonly string[] Materials = { "铁", "钢", "银", "金", "白金", "乌钢", "陨铁", "秘银", "不朽", "圣光" };
        static readonly string[][] Bases = { new[] { "长剑", "战斧", "长弓", "法杖", "匕首" }, new[] { "铠甲", "皮甲", "法袍" }, new[] { "护身符" }, new[] { "戒指" } };
        static readonly string[] Categories = { "武器", "护甲", "护身符", "戒指" };

        /// <summary>按地图等级随机生成一件新装备（白色没有前缀）</summary>
        public static Equip MakeLoot(Random rnd, MapInfo map, int id)
        {
            int roll = rnd.Next(100);
            int mc = roll < 40 ? 0 : roll < 65 ? 1 : roll < 83 ? 2 : roll < 93 ? 3 : roll < 99 ? 4 : 5;
            int type = rnd.Next(1, 5);
            int level = Math.Max(1, map.Level);
            int bonus = 100 + mc * 10;
            string name = Materials[Clamp(map.Id - 1, 0, Materials.Length - 1)] + Bases[type - 1][rnd.Next(Bases[type - 1].Length)];
            return new Equip()
            {
                Id = id, Name = mc > 0 ? Prefixes[rnd.Next(Prefixes.Length)] + "的" + name : name, Mc = mc, Status = 0,
                Type = type, Category = Categories[type - 1], Level = level,
                DmgMin = type == 1 ? level * 2 * bonus / 100 : 0,
                DmgMax = type == 1 ? level * 3 * bonus / 100 : 0,
                Def = type == 2 ? level * 3 * bonus / 100 : 0,
                Pow = type > 2 ? level / 5 * bonus / 100 : 0,
                Dex = type > 2 ? level / 5 * bonus / 100 : 0,
                Critical = type > 2 ? mc : 0
            };
        }
    }
}

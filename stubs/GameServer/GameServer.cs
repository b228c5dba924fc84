/*
 * A stand-in for the game's web server, not the real game. It answers only the pages the client's
 * GameLogic calls, on http://127.0.0.1:{port}/, from game state loaded from a JSON data file and kept
 * in memory. Every reply is JSON; an error is {"error": text}, and a request without a valid session
 * gets HTTP 403. Every character is VIP 0. Every tenth map change gives a character card 10, every
 * fifth duel the duel cards (5, 11, 13, 14, 15) it doesn't hold, unidentified. One lock guards all
 * state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IdleAdventure.Stubs
{
    /// <summary>中断处理并直接回复 Reply（错误信息、{"result":false} 或 403）</summary>
    public class ReplyException : Exception
    {
        public JToken Reply;
        public int StatusCode;

        public ReplyException(JToken reply, int statusCode = 200)
        {
            Reply = reply;
            StatusCode = statusCode;
        }
    }

    public class GameServer
    {
        const int DrawsPerDay = 3;
        const int DungeonTriesPerDay = 2;
        const int SmallCardThreshold = 10;
        static readonly int[] CardIds = { 5, 10, 11, 12, 13, 14, 15 };
        static readonly int[] DuelCardIds = { 5, 11, 13, 14, 15 };

        readonly GameData data;
        readonly object sync = new object();
        readonly Random rnd = new Random();
        readonly Dictionary<string, Account> loginSessions = new Dictionary<string, Account>();
        readonly Dictionary<string, int> charaSessions = new Dictionary<string, int>();
        HttpListener listener;

        public GameServer(string dataFile)
        {
            data = GameData.Load(dataFile);
        }

        #region HTTP
        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(String.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            HttpListener l = listener;
            new Thread(() => Listen(l)) { IsBackground = true, Name = "GameServer" }.Start();
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Stop();
                listener.Close();
                listener = null;
            }
        }

        void Listen(HttpListener l)
        {
            try
            {
                while (l.IsListening)
                {
                    HttpListenerContext ctx = l.GetContext();
                    ThreadPool.QueueUserWorkItem(o => Handle(ctx));
                }
            }
            catch (Exception)
            {
                // Stop() 关闭了监听
            }
        }

        class Req
        {
            public string Page;
            public bool IsPost;
            public NameValueCollection Query;
            public Dictionary<string, string> Form = new Dictionary<string, string>();
            public CookieCollection Cookies;
            public List<string> SetCookies = new List<string>();

            public string Get(string key)
            {
                string v;
                return Form.TryGetValue(key, out v) ? v : Query[key];
            }

            public bool Has(string key)
            {
                return !String.IsNullOrEmpty(Get(key));
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            JToken reply;
            Req req = new Req()
            {
                Page = ctx.Request.Url.AbsolutePath.TrimStart('/').ToLowerInvariant(),
                IsPost = ctx.Request.HttpMethod == "POST",
                Query = ctx.Request.QueryString,
                Cookies = ctx.Request.Cookies
            };
            try
            {
                using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    // 表单的值按字节做了百分号编码
                    foreach (string pair in r.ReadToEnd().Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] kv = pair.Split(new[] { '=' }, 2);
                        req.Form[Unescape(kv[0])] = kv.Length > 1 ? Unescape(kv[1]) : "";
                    }
                }
                lock (sync)
                {
                    reply = Dispatch(req);
                }
            }
            catch (ReplyException e)
            {
                status = e.StatusCode;
                reply = e.Reply;
            }
            catch (Exception e)
            {
                status = 500;
                reply = Error("服务器错误：" + e.Message);
            }
            try
            {
                byte[] body = new UTF8Encoding(false).GetBytes(reply.ToString(Formatting.None));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                foreach (string cookie in req.SetCookies)
                {
                    ctx.Response.AppendHeader("Set-Cookie", cookie + "; Path=/");
                }
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
                // 客户端已断开
            }
        }

        static string Unescape(string s)
        {
            return Uri.UnescapeDataString(s.Replace('+', ' '));
        }

        JToken Dispatch(Req req)
        {
            switch (req.Page)
            {
                case "login.aspx": return Login(req, "classic");
                case "u77login.aspx": return Login(req, "u77");
                case "selectchara.aspx": return SelectChara(req);
                case "charainfo.aspx": return CharaInfo(Current(req));
                case "aliance.aspx": return Aliance(Current(req));
                case "changemap.aspx": return ChangeMap(Current(req), req);
                case "fight.aspx": return Fight(Current(req), req.Has("reload"));
                case "equipment.aspx": return EquipmentList(Current(req));
                case "equipdetail.aspx": return EquipDetail(Current(req), req);
                case "sellequip.aspx": return SellEquip(Current(req), req);
                case "lockequip.aspx": return LockEquip(Current(req), req);
                case "equipon.aspx": return Wear(Current(req), req, true);
                case "equipoff.aspx": return Wear(Current(req), req, false);
                case "giveequip.aspx": return GiveEquip(Current(req), req);
                case "smallcard.aspx": return SmallCard(Current(req));
                case "material.aspx": return Material(Current(req));
                case "reversalcard.aspx": return ReversalCard(Current(req), req);
                case "card.aspx": return Card(Current(req), req);
                case "pklist.aspx": return PKList(Current(req), req);
                case "pk.aspx": return PK(Current(req), req);
                case "duegon.aspx": return Duegon(Current(req), req);
                case "battlelog.aspx": return BattleLogs(Current(req), req);
                default: throw new ReplyException(Error("页面不存在"), 404);
            }
        }
        #endregion

        #region 工具
        static JObject Error(string message)
        {
            return new JObject { { "error", message } };
        }

        static JObject Result(bool result)
        {
            return new JObject { { "result", result } };
        }

        /// <summary>条件不成立时直接回复 reply</summary>
        static void Check(bool condition, JToken reply, int statusCode = 200)
        {
            if (!condition)
            {
                throw new ReplyException(reply, statusCode);
            }
        }

        /// <summary>条件不成立时回复 {"error": message}</summary>
        static void Require(bool condition, string message)
        {
            Check(condition, Error(message));
        }

        static int Int(Req req, string key)
        {
            int v;
            Require(Int32.TryParse(req.Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out v), "参数错误：" + key);
            return v;
        }

        /// <summary>十进制数量（可以是 "0" 或 "1.5"），取整，不小于0</summary>
        static int Count(Req req, string key)
        {
            string s = req.Get(key);
            decimal v = 0;
            Require(String.IsNullOrEmpty(s) || Decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v), "参数错误：" + key);
            return (int)Math.Max(0, Math.Floor(v));
        }

        List<int> IdList(string text)
        {
            List<int> ids = new List<int>();
            foreach (string part in (text ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int id;
                Require(Int32.TryParse(part.Split(':')[0].Trim(), out id), "参数错误");
                ids.Add(id);
            }
            return ids;
        }

        Chara Current(Req req)
        {
            Cookie cookie = req.Cookies["chara"];
            int id = 0;
            Check(cookie != null && charaSessions.TryGetValue(cookie.Value, out id), Error("未登录"), 403);
            return data.FindChara(id);
        }

        Equip OwnEquip(Chara c, Req req)
        {
            int id = Int(req, "id");
            return c.Equipment.FirstOrDefault(e => e.Id == id);
        }

        static int CardState(Chara c, int cardId)
        {
            int state;
            return c.Cards.TryGetValue(cardId, out state) ? state : 2;
        }

        /// <summary>队伍候选：自己在前（team=false），然后是数据里的队友/盟友（玩家角色或其他盟友）</summary>
        List<KeyValuePair<Person, bool>> Candidates(Chara c)
        {
            List<KeyValuePair<Person, bool>> list = new List<KeyValuePair<Person, bool>>();
            list.Add(new KeyValuePair<Person, bool>(c, false));
            foreach (PartyMember m in c.Party.Where(m => m.Id != c.Id))
            {
                Person p = data.FindChara(m.Id) ?? data.Allies.FirstOrDefault(a => a.Id == m.Id);
                if (p != null)
                {
                    list.Add(new KeyValuePair<Person, bool>(p, m.Team));
                }
            }
            return list;
        }

        Fighter MakeFighter(Person p, bool enemy)
        {
            Chara c = p as Chara;
            List<Equip> worn = c == null ? new List<Equip>() : c.Equipment.Where(e => e.Status == 1).ToList();
            return Fighter.FromPerson(p, data.SkillsOf(p.Job), worn, enemy);
        }
        #endregion

        #region 登录与角色
        JToken Login(Req req, string platform)
        {
            Account account = data.Accounts.FirstOrDefault(a => String.Equals(a.Email, req.Get("email"), StringComparison.OrdinalIgnoreCase)
                && String.Equals(a.Platform, platform, StringComparison.OrdinalIgnoreCase));
            Require(account != null && account.Password == req.Get("password"), "帐号或密码错误");
            string token = Guid.NewGuid().ToString("N");
            loginSessions[token] = account;
            req.SetCookies.Add("login=" + token);
            return Result(true);
        }

        JToken SelectChara(Req req)
        {
            Cookie cookie = req.Cookies["login"];
            Account account = null;
            Check(cookie != null && loginSessions.TryGetValue(cookie.Value, out account), Error("未登录"), 403);
            if (!req.Has("id"))
            {
                JArray list = new JArray();
                foreach (Chara c in account.Characters.Select(id => data.FindChara(id)).Where(c => c != null))
                {
                    list.Add(new JObject { { "id", c.Id }, { "name", c.Name }, { "level", c.Level } });
                }
                return list;
            }
            int charId = Int(req, "id");
            Require(account.Characters.Contains(charId) && data.FindChara(charId) != null, "角色不存在");
            string token = Guid.NewGuid().ToString("N");
            charaSessions[token] = charId;
            req.SetCookies.Add("chara=" + token);
            return Result(true);
        }

        JToken CharaInfo(Chara c)
        {
            return new JObject
            {
                { "name", c.Name }, { "race", c.Race }, { "job", c.Job }, { "level", c.Level }, { "exp", c.Exp }, { "nextExp", c.NextExp },
                { "gold", c.Gold }, { "soul", c.Soul }, { "pow", c.Pow }, { "dex", c.Dex }, { "con", c.Con }, { "hp", c.Hp },
                { "cp", c.Cp }, { "ep", c.Ep }, { "reset", c.Reset }, { "vip", 0 }, { "rate", c.Rate },
                { "aliance", c.Aliance }, { "inner", c.Inner }, { "map", c.Map }
            };
        }

        JToken Aliance(Chara c)
        {
            JArray list = new JArray();
            foreach (KeyValuePair<Person, bool> kv in Candidates(c))
            {
                Person p = kv.Key;
                JArray skills = new JArray(data.SkillsOf(p.Job).Select(s => new JObject { { "id", s.Id }, { "name", s.Name }, { "desc", s.Desc ?? "" } }));
                list.Add(new JObject
                {
                    { "id", p.Id }, { "name", p.Name }, { "level", p.Level }, { "race", p.Race }, { "job", p.Job }, { "team", kv.Value }, { "skills", skills }
                });
            }
            return list;
        }

        JToken ChangeMap(Chara c, Req req)
        {
            int mapId = Int(req, "map");
            Require(data.Maps.Any(m => m.Id == mapId), "地图不存在");
            c.Map = mapId;
            c.MapChanges++;
            // 每切换10次地图，没有命运之轮的角色得到一张（未鉴定）
            if (c.MapChanges % 10 == 0 && CardState(c, 10) == 2)
            {
                c.Cards[10] = 1;
            }
            return Result(true);
        }
        #endregion

        #region 挂机战斗
        JToken Fight(Chara c, bool reload)
        {
            if (reload && c.LastFight != null)
            {
                return c.LastFight;
            }
            MapInfo map = data.Maps.FirstOrDefault(m => m.Id == c.Map);
            Require(map != null && map.Monsters.Count > 0, "当前地图没有怪物");
            int index = rnd.Next(map.Monsters.Count);
            Monster monster = map.Monsters[index];
            Fighter me = MakeFighter(c, false);
            Fighter foe = Fighter.FromMonster(monster, 900000 + map.Id * 100 + index);
            Fighter winner;
            JArray fight = Battle.Duel(rnd, me, foe, out winner);

            JObject end = new JObject { { "cnm", c.Name } };
            if (winner == me)
            {
                int exp = monster.Level * 3 + rnd.Next(monster.Level + 1);
                int gold = monster.Level * 2 + rnd.Next(monster.Level + 1);
                JArray loot = new JArray();
                if (rnd.Next(100) < 20)
                {
                    c.Soul++;
                    loot.Add("魂晶");
                }
                if (rnd.Next(100) < 30)
                {
                    Equip e = Battle.MakeLoot(rnd, map, data.NextEquipId());
                    c.Equipment.Add(e);
                    loot.Add(e.Name);
                }
                end.Add("die", new JArray(foe.Name));
                end.Add("exp", exp);
                end.Add("gold", gold);
                end.Add("equip", loot);
                c.Gold += gold;
                c.Exp += exp;
                if (c.Exp >= c.NextExp)
                {
                    c.Level++;
                    c.Exp = 0;
                    c.NextExp = c.NextExp * 11 / 10 + 100;
                    end["lu"] = 1;
                }
            }
            else if (winner == foe)
            {
                end["die"] = new JArray(c.Name);
            }
            else
            {
                end["draw"] = 1;
            }
            if (me.Hp * 10 < me.MaxHp * 3)
            {
                end["rt"] = 3;
            }
            fight.Add(end);
            c.LastFight = fight;
            return fight;
        }
        #endregion

        #region 装备
        JToken EquipmentList(Chara c)
        {
            JArray list = new JArray(new JObject { { "count", c.Equipment.Count } });
            foreach (Equip e in c.Equipment)
            {
                list.Add(new JObject { { "id", e.Id }, { "name", e.Name }, { "mc", e.Mc }, { "status", e.Status }, { "enabled", e.Status == 1 ? 0 : 1 } });
            }
            return list;
        }

        JToken EquipDetail(Chara c, Req req)
        {
            Equip e = OwnEquip(c, req);
            Require(e != null, "装备不存在");
            int i = e.Name.IndexOf('的');
            string prefix = i > 0 ? e.Name.Substring(0, i) : "";
            JObject jo = new JObject
            {
                { "Class", Math.Max(1, e.Level / 10).ToString() }, { "TypeId", e.Type }, { "CategoryId", e.Category ?? e.Type.ToString() },
                { "Level", e.Level }, { "DmgMin", e.DmgMin }, { "DmgMax", e.DmgMax }, { "Pow", e.Pow }, { "Dex", e.Dex }, { "Con", e.Con },
                { "Hp", e.Hp }, { "Def", e.Def }, { "DefBase", e.Def }, { "Critical", e.Critical }, { "Dodge", e.Dodge }, { "Skill", "" },
                { "Prefix", prefix }, { "PrefixID", prefix.Length > 0 ? e.Mc.ToString() : "" }
            };
            foreach (string key in new[] { "DmgMinPlus", "DmgMaxPlus", "DmgPer", "DmgLvl", "DefPer", "DefPlus", "DefLvl", "DexPunish", "DmgReduce", "Parry", "FixedReduce", "PSReduce", "Summon" })
            {
                jo[key] = 0;
            }
            return jo;
        }

        JToken SellEquip(Chara c, Req req)
        {
            List<Equip> items = IdList(req.Get("ids")).Distinct().Select(id => c.Equipment.FirstOrDefault(e => e.Id == id)).ToList();
            Check(items.Count > 0 && items.All(e => e != null && e.Status == 0), Result(false));
            foreach (Equip e in items)
            {
                c.Gold += e.Level * (e.Mc + 1) * 10;
                c.Equipment.Remove(e);
            }
            return Result(true);
        }

        JToken LockEquip(Chara c, Req req)
        {
            Equip e = OwnEquip(c, req);
            Check(e != null && e.Status != 1, Result(false));
            e.Status = Int(req, "lock") == 1 ? 2 : 0;
            return Result(true);
        }

        /// <summary>穿上（同类型的旧装备脱下）或脱下装备</summary>
        JToken Wear(Chara c, Req req, bool on)
        {
            Equip e = OwnEquip(c, req);
            Require(e != null, "装备不存在");
            Require(!on || e.Status == 0, "该装备已装备或已锁定");
            Require(!on || e.Level <= c.Level, "等级不足，无法装备");
            Require(on || e.Status == 1, "该装备未装备");
            foreach (Equip old in c.Equipment.Where(x => on && x.Status == 1 && x.Type == e.Type))
            {
                old.Status = 0;
            }
            e.Status = on ? 1 : 0;
            return Result(true);
        }

        JToken GiveEquip(Chara c, Req req)
        {
            string name = (req.Get("name") ?? "").Trim();
            Chara target = data.Characters.FirstOrDefault(x => x.Name == name);
            Equip e = OwnEquip(c, req);
            Check(target != null && target != c && e != null && e.Status == 0, Result(false));
            c.Equipment.Remove(e);
            target.Equipment.Add(e);
            return Result(true);
        }
        #endregion

        #region 卡牌
        /// <summary>小卡片，名称后带等级；48级以下没有</summary>
        JArray SmallCardList(Chara c)
        {
            return new JArray(c.SmallCards.Where(s => c.Level >= 48)
                .Select(s => new JObject { { "name", s.Name + "Lv" + s.Level }, { "count", s.Count }, { "desc", s.Desc ?? "" } }));
        }

        JToken SmallCard(Chara c)
        {
            int up = 0;
            foreach (SmallCardInfo s in c.SmallCards.Where(x => c.Level >= 48 && x.Count >= SmallCardThreshold))
            {
                s.Count -= SmallCardThreshold;
                s.Level++;
                up++;
            }
            return new JObject { { "up", up }, { "cards", SmallCardList(c) } };
        }

        JToken Material(Chara c)
        {
            return new JObject { { "broken", c.Broken }, { "stone", c.Stone }, { "cards", SmallCardList(c) } };
        }

        JToken ReversalCard(Chara c, Req req)
        {
            ReversalInfo r = c.Reversal;
            if (req.IsPost)
            {
                Require(c.Level >= 100, "等级不足100级");
                if (r.Today < DrawsPerDay)
                {
                    int broken = Math.Min(Count(req, "broken"), c.Broken);
                    int stone = Math.Min(Count(req, "stone"), c.Stone);
                    c.Broken -= broken;
                    c.Stone -= stone;
                    if ((decimal)(rnd.NextDouble() * 100) < r.Base + 0.3m * broken + 2m * stone)
                    {
                        r.Count++;
                    }
                    r.Today++;
                }
            }
            // 今天已经没有次数时基础成功率为0
            return new JObject
            {
                { "count", r.Count }, { "base", r.Today >= DrawsPerDay ? 0m : r.Base }, { "today", r.Today }, { "broken", c.Broken }, { "stone", c.Stone }
            };
        }

        JToken Card(Chara c, Req req)
        {
            if (req.IsPost && req.Has("all"))
            {
                List<int> ids = c.Cards.Where(kv => kv.Value == 1).Select(kv => kv.Key).ToList();
                ids.ForEach(id => c.Cards[id] = 0);
                return new JObject { { "count", ids.Count } };
            }
            int cardId = Int(req, "id");
            Require(CardIds.Contains(cardId), "卡牌不存在");
            if (!req.IsPost)
            {
                return new JObject { { "state", CardState(c, cardId) } };
            }
            Require(CardState(c, cardId) == 1, "没有需要鉴定的这张卡牌");
            c.Cards[cardId] = 0;
            return Result(true);
        }
        #endregion

        #region PK
        JToken PKList(Chara c, Req req)
        {
            int mapId = Int(req, "map");
            int page = req.Has("page") ? Math.Max(1, Int(req, "page")) : 1;
            List<Person> all = data.Opponents.Where(o => o.Map == mapId).Concat(data.Characters.Where(x => x.Map == mapId && x.Id != c.Id)).ToList();
            JArray list = new JArray(all.Skip((page - 1) * 5).Take(5)
                .Select(p => new JObject { { "id", p.Id }, { "name", p.Name }, { "level", p.Level }, { "job", p.Job }, { "rate", p.Rate } }));
            return new JObject { { "total", (all.Count + 4) / 5 }, { "list", list } };
        }

        JToken PK(Chara c, Req req)
        {
            int id = Int(req, "id");
            Person op = data.Opponents.FirstOrDefault(o => o.Id == id) ?? (id == c.Id ? null : data.FindChara(id));
            Require(op != null, "对手不存在");
            Fighter me = MakeFighter(c, false);
            Fighter foe = MakeFighter(op, true);
            Fighter winner;
            JArray fight = Battle.Duel(rnd, me, foe, out winner);
            // 胜负按双方积分差增减积分，平局不变
            int change = 0;
            if (winner != null)
            {
                int diff = winner == me ? op.Rate - c.Rate : c.Rate - op.Rate;
                change = Math.Max(1, Math.Min(30, 10 + diff / 20)) * (winner == me ? 1 : -1);
            }
            c.Rate += change;
            op.Rate -= change;
            c.Duels++;
            // 每PK5场，角色没有的PK卡牌各得到一张（未鉴定）
            foreach (int cardId in DuelCardIds)
            {
                if (c.Duels % 5 == 0 && CardState(c, cardId) == 2)
                {
                    c.Cards[cardId] = 1;
                }
            }
            fight.Add(new JObject { { "rt_c", change }, { "drw", winner == null ? "平局" : "" } });
            return fight;
        }
        #endregion

        #region 副本
        JToken Duegon(Chara c, Req req)
        {
            int id = Int(req, "id");
            Dungeon d = data.Dungeons.FirstOrDefault(x => x.Id == id);
            int tries;
            c.DungeonTries.TryGetValue(id, out tries);
            // 没有这个副本或今天次数用完：没有结果
            Check(d != null && tries < DungeonTriesPerDay, JValue.CreateNull());
            c.DungeonTries[id] = tries + 1;

            // 队伍平均等级（按满员计）加上运气，与副本等级比较
            List<int> ids = IdList(req.Get("chars"));
            int size = Math.Max(1, d.Size);
            int levels = Candidates(c).Where(kv => ids.Contains(kv.Key.Id)).Take(size).Sum(kv => kv.Key.Level);
            if (levels / size + rnd.Next(-10, 11) < d.Level - 5)
            {
                return new JArray(new JObject { { "draw", 1 }, { "dtm", d.Name }, { "rt_c", 0 } });
            }
            c.Broken++;
            c.Gold += 500;
            JArray items = new JArray(new JObject { { "chara", c.Name }, { "item", "破损的卡牌" } }, new JObject { { "chara", c.Name }, { "item", "gold500" } });
            return new JArray(new JObject { { "dtm", d.Name }, { "rt_c", 1 }, { "item", items } });
        }
        #endregion

        #region 战斗记录
        JToken BattleLogs(Chara c, Req req)
        {
            // 跨服记录所有人都能看到，其他记录只有参与的角色能看到
            IEnumerable<BattleLog> logs = data.BattleLogs.Where(l => l.Type == 0 || l.Chars.Contains(c.Id));
            if (req.Has("id"))
            {
                int id = Int(req, "id");
                BattleLog log = logs.FirstOrDefault(l => l.Id == id);
                Require(log != null && log.Detail != null, "战斗记录不存在");
                return log.Detail;
            }
            int type = Int(req, "type");
            return new JArray(logs.Where(l => l.Type == type)
                .Select(l => new JObject { { "id", l.Id }, { "time", l.Time }, { "c1", l.C1 }, { "r1", l.R1 }, { "c2", l.C2 }, { "r2", l.R2 } }));
        }
        #endregion
    }
}

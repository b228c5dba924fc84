/*
 * The game's web calls. GetCharacters signs each account in and lists its characters; every other
 * call goes through WebRequestQueueHelper with the character's own cookies, relative to the
 * account's ServerRoot. Replies are JSON; a reply {"error": text} becomes a MessageException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace IdleAdventure.Logic
{
    public static class GameLogic
    {
        #region 请求
        /// <summary>
        /// Returns null for an empty reply or a top-level JSON null. An object with an error key
        /// becomes a MessageException carrying that text, and any other object or array is returned
        /// as it is. Malformed text makes JToken.Parse throw.
        /// </summary>
        static JToken Parse(string text)
        {
            if (String.IsNullOrEmpty(text))
            {
                return null;
            }
            JToken token = JToken.Parse(text);
            JObject jo = token as JObject;
            // A reply of "error": null also throws, because the indexer then returns a JValue of
            // type Null rather than a C# null.
            if (jo != null && jo["error"] != null)
            {
                throw new MessageException(jo["error"].ToString());
            }
            return token.Type == JTokenType.Null ? null : token;
        }

        /// <summary>
        /// The URL is ServerRoot/page, so page carries its own query string. A non-null postData
        /// makes the call a POST; otherwise it is a GET. Only SelectCharacter passes updateCookies
        /// as true.
        /// </summary>
        static JToken Request(Character c, string page, Dictionary<string, string> postData = null, bool updateCookies = false)
        {
            WebRequestInfo w = new WebRequestInfo()
            {
                Char = c,
                Url = String.Format("{0}/{1}", c.LoginInfo.ServerRoot, page),
                UpadteCookies = updateCookies,
                PostData = postData,
                RequestMethod = postData == null ? WebRequestMethodEnum.GetResult : WebRequestMethodEnum.PostResult
            };
            WebRequestQueueHelper.ProcessWebRequest(w);
            // A failure recorded on w is rethrown here, so callers see it as an exception rather
            // than as an empty reply.
            if (w.Exception != null)
            {
                throw w.Exception;
            }
            return Parse(w.ResponseResult);
        }

        /// <summary>
        /// Reads the arguments as key, value, key, value. Values are formatted with the invariant
        /// culture and URL-encoded, but keys are not. Example: Data("id", 5, "lock", 1) gives id =
        /// "5" and lock = "1". An odd count makes keyValues[i + 1] throw IndexOutOfRangeException,
        /// and a repeated key keeps its last value.
        /// </summary>
        static Dictionary<string, string> Data(params object[] keyValues)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                dict[keyValues[i].ToString()] = Common.UrlEncode(Convert.ToString(keyValues[i + 1], CultureInfo.InvariantCulture));
            }
            return dict;
        }

        /// <summary>
        /// True only when a reply came back and its result field converts to true. A null reply or
        /// a missing result field gives false.
        /// </summary>
        static bool Result(JToken token)
        {
            return token != null && Convert.ToBoolean(token["result"]);
        }
        #endregion

        #region 角色与地图
        /// <summary>
        /// Signs in every account of the cache afresh. Its login cookies are cleared, filled by the
        /// login POST and used to find ServerRoot, then copied into SessionCookies for the
        /// character-list GET. Characters are keyed by id, so a duplicate id across accounts keeps
        /// the later one.
        /// </summary>
        public static Dictionary<int, Character> GetCharacters(GameCache cache)
        {
            Dictionary<int, Character> result = new Dictionary<int, Character>();
            foreach (GameAccountLoginInfo info in cache.GameLoginAccounts.Values)
            {
                // U77 accounts sign in through their own URL; every other login type posts to
                // Login.aspx on ServerUrl.
                string loginUrl = info.LoginType == LoginType.U77 ? WebRequestQueueHelper.U77LoginUrl : WebRequestQueueHelper.ServerUrl + "/Login.aspx";
                info.LoginCookies.Clear();
                // The parsed value is discarded. Parse runs only so that an error reply throws,
                // which ends the whole loop and returns nothing.
                Parse(WebRequestQueueHelper.WebRequestPostResult(loginUrl, info.LoginCookies, Data("email", info.LoginEmail, "password", info.LoginPassword), true));
                info.ServerRoot = WebRequestQueueHelper.GetServerRoot(info.LoginCookies);
                info.SessionCookies.Clear();
                info.SessionCookies.AddRange(info.LoginCookies);
                // If the reply is not an array, the as cast gives null and the foreach throws
                // NullReferenceException.
                JArray ja = Parse(WebRequestQueueHelper.WebRequestGetResult(info.ServerRoot + "/SelectChara.aspx", info.SessionCookies, true)) as JArray;
                foreach (JToken jc in ja)
                {
                    Character c = new Character(cache)
                    {
                        Id = Convert.ToInt32(jc["id"]),
                        Name = Convert.ToString(jc["name"]),
                        Level = Convert.ToInt32(jc["level"]),
                        LoginEmail = info.LoginEmail,
                        LoginInfo = info,
                        GameCookies = new List<Cookie>(info.SessionCookies)
                    };
                    result[c.Id] = c;
                }
            }
            return result;
        }

        public static void SelectCharacter(Character c)
        {
            Request(c, "SelectChara.aspx?id=" + c.Id, null, true);
        }

        public static void GetCharacterDetail(Character c)
        {
            // Every field is overwritten from CharaInfo.aspx. A missing numeric field yields a
            // null token, which Convert turns into 0 or false.
            JToken jo = Request(c, "CharaInfo.aspx");
            c.Name = Convert.ToString(jo["name"]);
            c.Race = Convert.ToString(jo["race"]);
            c.Job = Convert.ToString(jo["job"]);
            c.Level = Convert.ToInt32(jo["level"]);
            c.Exp = Convert.ToInt64(jo["exp"]);
            c.NextExp = Convert.ToInt64(jo["nextExp"]);
            c.Gold = Convert.ToInt64(jo["gold"]);
            c.Soul = Convert.ToInt64(jo["soul"]);
            c.Pow = Convert.ToInt32(jo["pow"]);
            c.Dex = Convert.ToInt32(jo["dex"]);
            c.Con = Convert.ToInt32(jo["con"]);
            c.Hp = Convert.ToInt32(jo["hp"]);
            c.Cp = Convert.ToInt32(jo["cp"]);
            c.Ep = Convert.ToInt32(jo["ep"]);
            c.Reset = Convert.ToInt32(jo["reset"]);
            c.VipLevel = Convert.ToInt32(jo["vip"]);
            c.PvpRate = Convert.ToInt32(jo["rate"]);
            c.HasAliance = Convert.ToBoolean(jo["aliance"]);
            c.IsInnerWorld = Convert.ToBoolean(jo["inner"]);
            int mapId = Convert.ToInt32(jo["map"]);
            // Matches the map by Id, not by the cache's Name keys. An unknown id falls back to the
            // first map in enumeration order, and an empty MapDict makes First throw.
            c.Map = c.GameCache.MapDict.Values.FirstOrDefault(m => m.Id == mapId) ?? c.GameCache.MapDict.Values.First();
        }

        public static void GetAlianceChars(Character c)
        {
            // The list is built separately and assigned only after every entry has parsed, so an
            // error leaves the previous DuegonCharList in place.
            List<DuegonCharacter> list = new List<DuegonCharacter>();
            foreach (JToken jd in Request(c, "Aliance.aspx"))
            {
                DuegonCharacter d = new DuegonCharacter()
                {
                    Id = Convert.ToInt32(jd["id"]),
                    Name = Convert.ToString(jd["name"]),
                    Level = Convert.ToInt32(jd["level"]),
                    Race = Convert.ToString(jd["race"]),
                    Job = Convert.ToString(jd["job"]),
                    IsTeamMembmer = Convert.ToBoolean(jd["team"])
                };
                // Marks the entry whose id is the requesting character's own.
                d.IsSelf = d.Id == c.Id;
                foreach (JToken js in jd["skills"])
                {
                    d.SkillList.Add(new DuegonSkill() { Id = Convert.ToInt32(js["id"]), Name = Convert.ToString(js["name"]), Description = Convert.ToString(js["desc"]) });
                }
                list.Add(d);
            }
            c.DuegonCharList = list;
        }

        public static void ChangeMap(Character c, MapBase map)
        {
            // Only the map id is posted and c.Map is left unchanged here; GetCharacterDetail reads
            // the current map back from the server.
            Request(c, "ChangeMap.aspx", Data("map", map.Id));
        }
        #endregion

        #region 挂机战斗
        public static object Fight(Character c)
        {
            // Returns the raw parsed reply, or null for an empty one, so the caller has to
            // interpret its shape.
            return Request(c, "Fight.aspx");
        }

        public static object ReloadFight(Character c)
        {
            // Uses the same page as Fight, with reload=1 in the query.
            return Request(c, "Fight.aspx?reload=1");
        }
        #endregion

        #region 装备
        public static Dictionary<int, Equipment> GetEquipments(Character c)
        {
            Dictionary<int, Equipment> dict = new Dictionary<int, Equipment>();
            // The as cast passes null to ParseEquipmentsJson when the reply is not an array.
            EquipmentHelper.ParseEquipmentsJson(Request(c, "Equipment.aspx") as JArray, dict);
            return dict;
        }

        public static void GetEquipmentDetail(Character c, Equipment equip)
        {
            EquipmentHelper.ParseEquipmentDetailJson(Request(c, "EquipDetail.aspx?id=" + equip.Id) as JObject, equip);
        }

        public static bool SellEquipment(Character c, List<int> equipIds)
        {
            // The ids are joined with commas and sent as one encoded value: [3, 8, 12] gives
            // "3,8,12". An empty list sends an empty value.
            return Result(Request(c, "SellEquip.aspx", Data("ids", String.Join(",", equipIds))));
        }

        public static bool LockEquipment(Character c, int equipId)
        {
            // Locking and unlocking use the same page, with lock sent as 1 or 0.
            return Result(Request(c, "LockEquip.aspx", Data("id", equipId, "lock", 1)));
        }

        public static bool UnLockEquipment(Character c, int equipId)
        {
            return Result(Request(c, "LockEquip.aspx", Data("id", equipId, "lock", 0)));
        }

        public static void EquipOn(Character c, int equipId)
        {
            Request(c, "EquipOn.aspx", Data("id", equipId));
        }

        public static void EquipOff(Character c, int equipId)
        {
            Request(c, "EquipOff.aspx", Data("id", equipId));
        }

        public static bool GiveEquipTo(Character c, string targetName, int equipId)
        {
            // The recipient is named by character name, not by id.
            return Result(Request(c, "GiveEquip.aspx", Data("id", equipId, "name", targetName)));
        }
        #endregion

        #region 卡牌
        public static int CheckSmallCard(Character c)
        {
            // Posts check=1, refreshes c.SmallCards from the cards field and returns the up field
            // as an int.
            JToken jo = Request(c, "SmallCard.aspx", Data("check", 1));
            ParseSmallCards(c, jo["cards"]);
            return Convert.ToInt32(jo["up"]);
        }

        /// <summary>
        /// Replaces c.SmallCards wholesale once parsing is done. Count is kept as the text the
        /// server sends.
        /// </summary>
        static void ParseSmallCards(Character c, JToken cards)
        {
            List<SmallCard> list = new List<SmallCard>();
            foreach (JToken js in cards)
            {
                list.Add(new SmallCard() { Name = Convert.ToString(js["name"]), Count = Convert.ToString(js["count"]), Description = Convert.ToString(js["desc"]) });
            }
            c.SmallCards = list;
        }

        public static void GetCharacterMaterial(Character c)
        {
            JToken jo = Request(c, "Material.aspx");
            ParseSmallCards(c, jo["cards"]);
            // Only the broken card and order stone counts are updated; the other reversal fields
            // keep their values.
            c.ReversalCard.CurrentBrokenCardCount = Convert.ToInt32(jo["broken"]);
            c.ReversalCard.CurrentOrderStoneCount = Convert.ToInt32(jo["stone"]);
        }

        static void ParseReversalCard(Character c, JToken jo)
        {
            // Writes five server fields into c.ReversalCard in place, leaving the sacrifice counts
            // the player chose to the caller.
            ReversalCardInfo r = c.ReversalCard;
            r.CurrentCardCount = Convert.ToInt32(jo["count"]);
            r.SacrificeSuccessBasePercent = Convert.ToDecimal(jo["base"]);
            r.TodaySacrificeCount = Convert.ToInt32(jo["today"]);
            r.CurrentBrokenCardCount = Convert.ToInt32(jo["broken"]);
            r.CurrentOrderStoneCount = Convert.ToInt32(jo["stone"]);
        }

        public static void GetReversalCardInfo(Character c)
        {
            ParseReversalCard(c, Request(c, "ReversalCard.aspx"));
        }

        public static int GetReversalCard(Character c)
        {
            ReversalCardInfo r = c.ReversalCard;
            // Sends the chosen sacrifice counts, reads back the new state and then clamps the
            // counts to what remains. Example: with 5 broken cards chosen and 3 left afterwards,
            // the next draw sends 3. A base percent of 0 sets both counts to 0. Returns the card
            // count after the draw.
            ParseReversalCard(c, Request(c, "ReversalCard.aspx", Data("broken", r.BrokenCardSacrificeCount, "stone", r.OrderStoneSacrificeCount)));
            // 加持数不能超过剩余材料；没有可抽的次数时（基础成功率为0）不再加持
            bool canDraw = r.SacrificeSuccessBasePercent > 0;
            r.BrokenCardSacrificeCount = canDraw ? Math.Min(r.BrokenCardSacrificeCount, r.CurrentBrokenCardCount) : 0;
            r.OrderStoneSacrificeCount = canDraw ? Math.Min(r.OrderStoneSacrificeCount, r.CurrentOrderStoneCount) : 0;
            return r.CurrentCardCount;
        }

        public static CardStateEnum CheckCard(Character c, int cardId)
        {
            // The state number is cast to CardStateEnum without a range check, so an unknown
            // number gives an undeclared enum value.
            return (CardStateEnum)Convert.ToInt32(Request(c, "Card.aspx?id=" + cardId)["state"]);
        }

        public static void IdentifyCard(Character c, int cardId)
        {
            // Sends the id in a POST body, whereas CheckCard puts it in a GET query.
            Request(c, "Card.aspx", Data("id", cardId));
        }

        public static int CheckAndIdentifyAllCard(Character c)
        {
            // all=1 handles every card in one call and returns the count the server reports.
            return Convert.ToInt32(Request(c, "Card.aspx", Data("all", 1))["count"]);
        }
        #endregion

        #region PK
        public static IEnumerable<PKCharacter> GetCharacterList(Character c, MapBase map, int page, out int totalPage)
        {
            JToken jo = Request(c, String.Format("PKList.aspx?map={0}&page={1}", map.Id, page));
            // totalPage comes from the total field, or 0 if that field is missing; page is passed
            // through unchanged.
            totalPage = Convert.ToInt32(jo["total"]);
            List<PKCharacter> list = new List<PKCharacter>();
            foreach (JToken jp in jo["list"])
            {
                list.Add(new PKCharacter()
                {
                    Id = Convert.ToInt32(jp["id"]),
                    Name = Convert.ToString(jp["name"]),
                    Level = Convert.ToInt32(jp["level"]),
                    Job = Convert.ToString(jp["job"]),
                    PvpRate = Convert.ToInt32(jp["rate"])
                });
            }
            return list;
        }

        public static JArray PK(Character c, int targetId)
        {
            // Returns the fight log as a raw JArray, or null if the reply is empty or not an
            // array.
            return Request(c, "PK.aspx", Data("id", targetId)) as JArray;
        }
        #endregion

        #region 副本
        public static JArray DuegonFight(Character c, DuegonBase duegon, Dictionary<DuegonCharacter, DuegonSkill> party)
        {
            // Encodes the party as characterId:skillId pairs joined by commas. Example: entries 12
            // → 3 and 15 → 7 give "12:3,15:7", in the dictionary's enumeration order.
            string chars = String.Join(",", party.Select(kv => String.Format("{0}:{1}", kv.Key.Id, kv.Value.Id)));
            return Request(c, "Duegon.aspx", Data("id", duegon.Id, "chars", chars)) as JArray;
        }
        #endregion

        #region 战斗记录
        public static List<BattleLogInfo> GetBattleLogList(Character c, BattleLogTypeEnum type)
        {
            List<BattleLogInfo> list = new List<BattleLogInfo>();
            // The type is sent as its integer value, and each entry records the requested type
            // because the reply does not carry one.
            foreach (JToken jl in Request(c, "BattleLog.aspx?type=" + (int)type))
            {
                list.Add(new BattleLogInfo()
                {
                    LogId = Convert.ToInt32(jl["id"]),
                    BattleLogType = type,
                    BattleTime = Convert.ToDateTime(jl["time"]),
                    Char1 = Convert.ToString(jl["c1"]),
                    Char1Result = Convert.ToString(jl["r1"]),
                    Char2 = Convert.ToString(jl["c2"]),
                    Char2Result = Convert.ToString(jl["r2"])
                });
            }
            return list;
        }

        public static JArray GetBattleLogDetail(Character c, BattleLogInfo info)
        {
            // Uses the same page as the list, asking for one log by id instead of by type.
            return Request(c, "BattleLog.aspx?id=" + info.LogId) as JArray;
        }
        #endregion
    }
}

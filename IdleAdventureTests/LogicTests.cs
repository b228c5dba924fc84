/*
 * The logic library's jobs, run through GameCache, Character and the helpers against the
 * stand-in game server, as the program joins them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using IdleAdventure.Logic;
using Newtonsoft.Json.Linq;
using Xunit;
using static IdleAdventureTests.TestEnvironment;

namespace IdleAdventureTests
{
    /// <summary>
    /// LogicFixture logs two accounts in once with TestEnvironment.Load on port 18090 and gives the
    /// resulting GameCache to every LogicTests test. Each test drives GameCache, Character and the
    /// equipment, card, PK, dungeon, battle log and settings helpers against the server, then
    /// checks both the in-memory objects and fresh server reads from GameLogic. All tests share one
    /// cache and one server state, so changes made by selling, locking, giving or changing maps
    /// carry over between tests, and tests that raise a character's VIP level reset it afterwards.
    /// Background workers are awaited through Completed, which blocks until their completion
    /// handler runs. LoadErrorTests checks that failed logins leave CharacterDict null or empty and
    /// post a message that WaitMessage reads.
    /// </summary>
    public class LogicFixture
    {
        /// <summary>
        /// One cache for the whole class, so any state a test changes here is seen by every later
        /// test in LogicTests.
        /// </summary>
        public readonly GameCache Cache;

        public LogicFixture()
        {
            // The port is selected before Load, and each LogicTests constructor selects the same
            // port again.
            UseServer(18090);
            // false asks for the full load, which ServiceLoadSkipsCardsAndEquipment compares
            // against true. The two accounts yield characters 1001 and 1002 for the first account
            // and 1003 for the second, as FullLoadFillsEveryPart checks.
            Cache = Load(false, Account("hero@example.com", "hero123"), Account("sun@example.com", "sun456"));
        }
    }

    [Collection("Game")]
    public class LogicTests : IClassFixture<LogicFixture>
    {
        readonly GameCache cache;

        /// <summary>
        /// xUnit creates a new instance for every test, so this constructor runs before each one.
        /// The server port is selected again because the UI test classes in the same collection use
        /// other ports.
        /// </summary>
        public LogicTests(LogicFixture fixture)
        {
            cache = fixture.Cache;
            UseServer(18090);
            // Takes and drops any messages already queued, so a later WaitMessage call only sees
            // messages this test caused.
            TakeMessages();
        }

        Character Char(int id)
        {
            return cache.CharacterDict[id];
        }

        /// <summary>
        /// Calls start with a completion handler that stores e.Result and sets the event, then
        /// blocks for up to three minutes. The handler can run on a worker thread, and the wait
        /// makes sure result is written before it is read. If the helper never raises its
        /// completion handler, the assert fails with "worker did not complete".
        /// </summary>
        static object Completed(System.Action<RunWorkerCompletedEventHandler> start)
        {
            object result = null;
            var done = new ManualResetEvent(false);
            start((s, e) => { result = e.Result; done.Set(); });
            Assert.True(done.WaitOne(TimeSpan.FromMinutes(3)), "worker did not complete");
            return result;
        }

        /// <summary>
        /// Progress handler that ignores every report, for helpers that require one.
        /// </summary>
        static void NoProgress(object sender, ProgressChangedEventArgs e)
        {
        }

        [Fact]
        public void FullLoadFillsEveryPart()
        {
            // Three characters across the two accounts: two from the first account and one from
            // the second.
            Assert.Equal(new[] { 1001, 1002, 1003 }, cache.CharacterDict.Keys.OrderBy(k => k));
            var c = Char(1003);
            Assert.Equal("Lv105 烈阳 狂战士", c.DisplayName);
            Assert.Equal("sun@example.com", c.LoginEmail);
            Assert.Equal("hero@example.com", Char(1001).LoginEmail);
            Assert.Equal(0, c.VipLevel);
            // The character's map is the same object as the entry in MapDict.
            Assert.Same(cache.MapDict["被亵渎的圣山"], c.Map);
            Assert.Equal(10, cache.MapDict.Count);
            Assert.Equal(4, c.SmallCards.Count);
            Assert.True(c.ReversalCard.CurrentCardCount >= 2);
            Assert.Equal(3, c.ReversalCard.CurrentOrderStoneCount);
            Assert.Single(c.DuegonCharList, d => d.IsSelf && d.Id == 1003);
            Assert.Contains(c.DuegonCharList, d => d.Id == 3001 && d.SkillList.Count > 0);
            Assert.NotNull(cache.DuegonConfigDict[1003]);
            Assert.NotEmpty(c.BattleLogDict[BattleLogTypeEnum.PVP]);
            // Every character's SVS list is the single list held by the cache.
            Assert.Same(cache.SVSBattleLogList, Char(1001).BattleLogDict[BattleLogTypeEnum.SVS]);
            Assert.True(c.EquipmentDict.Count >= 8);
            // A full load also loads each item's detail, so every item has a type.
            Assert.All(c.EquipmentDict.Values, e => Assert.True(e.IsLoadDetail && e.TypeId != 0));
            Assert.Equal(EquipmentTypeEnum.Weapon, c.EquipmentDict[5101].TypeId);
            Assert.Equal(EquipmentStatusEnum.IsUsing, c.EquipmentDict[5101].Status);
        }

        [Fact]
        public void ServiceLoadSkipsCardsAndEquipment()
        {
            // A second, separate cache loaded in service mode. It still has the level, the
            // reversal card and the dungeon allies, but no equipment, small cards or battle logs.
            var service = Load(true, Account("sun@example.com", "sun456"));
            var c = service.CharacterDict[1003];
            Assert.Equal(105, c.Level);
            Assert.Equal(Char(1003).ReversalCard.CurrentCardCount, c.ReversalCard.CurrentCardCount);
            Assert.NotEmpty(c.DuegonCharList);
            Assert.Empty(c.EquipmentDict);
            Assert.Empty(c.SmallCards);
            Assert.Empty(c.BattleLogDict);
        }

        [Fact]
        public void FightIsRenderedAndTallied()
        {
            var c = Char(1003);
            long exp = c.Exp, gold = c.Gold;
            var logs = new System.Collections.Concurrent.ConcurrentQueue<string>();
            c.OnLogChanged += (ch, log) => logs.Enqueue(log);
            // 挂机的后台任务不会结束：在没有同步上下文的线程上开始，测试框架不必等它
            var start = new Thread(c.Fight);
            start.Start();
            start.Join();
            // Waits until at least one fight has been counted.
            Wait(() => c.FightCount >= 1);
            c.StopFight();
            // Gives a fight already in progress when StopFight was called time to finish, so the
            // counters stay fixed during the asserts below.
            Thread.Sleep(3000);
            // Every counted fight was a win.
            Assert.Equal(c.FightCount, c.WinCount);
            Assert.True(c.FightExp > 0 && c.FightGold > 0);
            // The exp and gold won in fights are added to the character's totals.
            Assert.Equal(exp + c.FightExp, c.Exp);
            Assert.Equal(gold + c.FightGold, c.Gold);
            Assert.True(c.SkillStatistcs.FightTurn > 0);
            Assert.True(c.SkillStatistcs.GetSkillDamage(0).TotalDamage > 0);
            // Log lines are passed to OnLogChanged as RTF text.
            Assert.Contains(logs, l => l.StartsWith(@"{\rtf"));

            // RefreshStatistics sets the fight counters back to zero and clears the per-skill
            // damage, so skill 0 no longer has an entry.
            c.RefreshStatistics();
            Assert.Equal(0, c.FightCount);
            Assert.Equal(0, c.FightExp);
            Assert.Null(c.SkillStatistcs.GetSkillDamage(0));
        }

        [Fact]
        public void MapChangeIsStoredAndInnerWorldNeedsLevel90()
        {
            var c = Char(1002);
            var map = cache.MapDict["深渊魔域"];
            Character changed = null;
            c.OnMapChagned += ch => changed = ch;
            // true asks for the inner world. Character 1002 passes the level check, and the map
            // name gets the "（里）" suffix.
            c.ChangeMap(map, true);
            Assert.Same(c, changed);
            Assert.Equal("深渊魔域（里）", c.CurrentMap);
            // Reads the character from the server again, so the check below shows the change was
            // stored and not only set locally.
            GameLogic.GetCharacterDetail(c);
            Assert.Same(map, c.Map);

            var low = Char(1001);
            var before = low.Map;
            // Character 1001 is below the level limit. The refusal is a plain Exception, and Map
            // is left as it was.
            var ex = Assert.Throws<Exception>(() => low.ChangeMap(map, true));
            Assert.Equal("等级太低，不能进入里世界", ex.Message);
            Assert.Same(before, low.Map);
        }

        [Fact]
        public void EquipmentQueryFiltersByTypeStatusAndColour()
        {
            var c = Char(1003);
            // Status All means only the type and colour filters apply.
            var query = new EquipmentQueryInfo { Type = EquipmentTypeEnum.Weapon, Status = EquipmentStatusEnum.All, Mc = EquipmentMcEnum.Purple };
            var found = EquipmentHelper.QueryEquipments(c, query);
            Assert.Contains(found, e => e.Id == 5103);
            Assert.All(found, e => Assert.True(e.TypeId == EquipmentTypeEnum.Weapon && e.Mc == EquipmentMcEnum.Purple));
            // With type and colour set back to All, status becomes the only filter.
            query.Status = EquipmentStatusEnum.IsLocked;
            query.Type = EquipmentTypeEnum.All;
            query.Mc = EquipmentMcEnum.All;
            Assert.Equal(new[] { 5105 }, EquipmentHelper.QueryEquipments(c, query).Select(e => e.Id));
        }

        [Fact]
        public void SellLockUnlockAndGiveChangeTheServerState()
        {
            var c = Char(1003);
            // Selling runs synchronously. Lock, unlock and give run as workers, and each is
            // awaited before the next starts.
            EquipmentHelper.SellEquipments(c, new List<int> { 5106 });
            Completed(done => EquipmentHelper.LockEquipments(c, new List<int> { 5104 }, NoProgress, done));
            Completed(done => EquipmentHelper.UnLockEquipments(c, new List<int> { 5105 }, NoProgress, done));
            Completed(done => EquipmentHelper.GiveEquipmentsTo(c, "夜影", new List<int> { 5107 }, NoProgress, done));
            // A fresh read from the server, not the cached dictionary.
            var now = GameLogic.GetEquipments(c);
            Assert.False(now.ContainsKey(5106));
            Assert.False(now.ContainsKey(5107));
            Assert.Equal(EquipmentStatusEnum.IsLocked, now[5104].Status);
            Assert.Equal(EquipmentStatusEnum.Enabled, now[5105].Status);
            // The given item now belongs to character 1002.
            Assert.True(GameLogic.GetEquipments(Char(1002)).ContainsKey(5107));

            // 锁定的装备不能出售，送给不存在的角色失败
            Assert.Equal("出售装备失败", Assert.Throws<Exception>(() => EquipmentHelper.SellEquipments(c, new List<int> { 5104 })).Message);
            // A failed gift does not throw. The worker still completes, the failure arrives as a
            // message, and the item stays with the giver.
            Completed(done => EquipmentHelper.GiveEquipmentsTo(c, "无此人", new List<int> { 5105 }, NoProgress, done));
            Assert.Equal("装备送人失败，装备可能不存在，或角色名称有错误", WaitMessage());
            Assert.True(GameLogic.GetEquipments(c).ContainsKey(5105));
        }

        [Fact]
        public void EmptySelectionsAreRefusedWithTheirOwnText()
        {
            var c = Char(1002);
            // An empty selection is refused with a MessageException before any worker starts, so
            // the null completion handlers are never used. Each operation names itself at the end
            // of its text.
            var none = new List<int>();
            Assert.Equal("选中的装备都已锁定或已装备，无法出售", Assert.Throws<MessageException>(() => EquipmentHelper.SellEquipments(c, none)).Message);
            Assert.Equal("选中的装备都已锁定或已装备，无法锁定", Assert.Throws<MessageException>(() => EquipmentHelper.LockEquipments(c, none, NoProgress, null)).Message);
            Assert.Equal("选中的装备都已锁定或已装备，无法送人", Assert.Throws<MessageException>(() => EquipmentHelper.GiveEquipmentsTo(c, "烈阳", none, NoProgress, null)).Message);
        }

        [Fact]
        public void EquipOnSwapsTheWornItemAndEquipOffFreesIt()
        {
            var c = Char(1003);
            // EquipOn returns the item it replaced in the same slot: 5103 replaces the worn weapon
            // 5101.
            var old = EquipmentHelper.EquipOn(c, 5103);
            Assert.Equal(5101, old.Id);
            var now = GameLogic.GetEquipments(c);
            Assert.Equal(EquipmentStatusEnum.IsUsing, now[5103].Status);
            Assert.Equal(EquipmentStatusEnum.Enabled, now[5101].Status);

            // EquipOff puts 5103 back to Enabled, and a second EquipOff on the same item is
            // refused.
            EquipmentHelper.EquipOff(c, 5103);
            Assert.Equal(EquipmentStatusEnum.Enabled, GameLogic.GetEquipments(c)[5103].Status);
            Assert.Equal("未装备，无法卸下", Assert.Throws<MessageException>(() => EquipmentHelper.EquipOff(c, 5103)).Message);
            Assert.Equal("角色未达到装备等级，请安心练级", Assert.Throws<MessageException>(() => EquipmentHelper.EquipOn(c, 5108)).Message);
            // After 5103 is taken off, the weapon slot is empty, so equipping 5101 returns null.
            Assert.Null(EquipmentHelper.EquipOn(c, 5101));
        }

        [Fact]
        public void AutoSellSellsFreeItemsAndKeepsOrangeWornAndLocked()
        {
            // A separate service-mode cache, which has no equipment until ReloadEquipmentForSell
            // loads it for selling.
            var service = Load(true, Account("hero@example.com", "hero123"));
            Completed(done => service.ReloadEquipmentForSell(done));
            var c = service.CharacterDict[1001];
            Assert.True(c.EquipmentDict.ContainsKey(5304));
            // The result is keyed by character name.
            var result = (Dictionary<string, EquipmentAutoSellResult>)Completed(done => EquipmentHelper.AutoSellEquipemnt(service, done));
            Assert.True(result["青风"].SellCount > 0);
            var now = GameLogic.GetEquipments(c);
            Assert.False(now.ContainsKey(5304));
            // Item 5304 is sold while 5301 and 5305 stay.
            Assert.True(now.ContainsKey(5301) && now.ContainsKey(5305));
        }

        [Fact]
        public void DungeonRunOfAVip2CharacterWinsItems()
        {
            var c = Char(1003);
            // The VIP level is raised only in the shared cache object and is set back to 0 in
            // finally, so the other tests still see VIP 0.
            c.VipLevel = 2;
            try
            {
                // Uses the dungeon with the lowest level.
                var duegon = MapAndDuegonHelper.AllDuegonList.OrderBy(d => d.Level).First();
                var self = c.DuegonCharList.First(d => d.IsSelf);
                // Each party member is mapped to the skill it will use: the character itself plus
                // up to MaxCharCount - 1 allies. For example, MaxCharCount 3 gives self and two
                // allies.
                var party = new Dictionary<DuegonCharacter, DuegonSkill> { { self, self.SkillList[0] } };
                foreach (var ally in c.DuegonCharList.Where(d => !d.IsSelf).Take(duegon.MaxCharCount - 1))
                {
                    party[ally] = ally.SkillList[0];
                }
                // The party is stored in the cache, where DuegonAllCharFight reads it.
                MapAndDuegonHelper.SaveConfig(cache, c, duegon, party);
                // The result maps character name, then item name, to a count. Only character 1003
                // appears in it.
                var items = (Dictionary<string, Dictionary<string, int>>)Completed(done => MapAndDuegonHelper.DuegonAllCharFight(cache, NoProgress, done));
                Assert.Equal(new[] { "烈阳" }, items.Keys);
                Assert.True(items["烈阳"]["破损的卡牌"] > 0);
                Assert.Contains("烈阳", MapAndDuegonHelper.GetDuegonFightResult(items));
            }
            finally
            {
                c.VipLevel = 0;
            }
        }

        [Fact]
        public void PKRunTalliesFights()
        {
            var c = Char(1003);
            c.VipLevel = 2;
            // Level 100 to 110, almost any rating, and five jobs.
            var cd = new PKCondition { Character = c, MinLevel = 100, MaxLevel = 110, MinRate = 0, MaxRate = 9999, Jobs = new List<string> { "死亡骑士", "守望者", "魔战士", "召唤师", "审判者" } };
            int rate = c.PvpRate;
            // 打完第一场就停止
            Completed(done => PKHelper.PK(c, cd, (s, e) => { if (c.PKResult.TotalCount > 0) c.StopPK(); }, done));
            // The VIP level is set back before the asserts.
            c.VipLevel = 0;
            var r = c.PKResult;
            Assert.True(r.TotalCount >= 1);
            // The rating moved by exactly the sum of the changes from each fight.
            Assert.Equal(rate + r.TotalRateChange, c.PvpRate);
            Assert.Contains("PK结束", r.CurrentPKLog);
            // The run has ended.
            Assert.False(c.IsPKFighting);

            // 只有一页对手的地图（深渊魔域）：这一页读三次，每次都和找到的白夜打一场
            int total = r.TotalCount;
            // Level 88 and a single job narrow the search to the one opponent described in the
            // comment above.
            var one = new PKCondition { Character = c, MinLevel = 88, MaxLevel = 88, MinRate = 0, MaxRate = 9999, Jobs = new List<string> { "占星术士" } };
            Completed(done => PKHelper.PK(c, one, NoProgress, done));
            // Three reads of the same page mean exactly three more fights.
            Assert.Equal(total + 3, c.PKResult.TotalCount);
        }

        [Fact]
        public void LingeringEffectsAreCreditedOnce()
        {
            // 甲两次对乙施放灼烧；第3回合甲的两条持续效果中一条是召唤物伤害，第4回合乙身上的灼烧发作
            var turns = JArray.Parse(@"[
                { 'turns': 1, 'tun': 4, 'cid': 1, 'fid': 2, 'cnm': '甲', 'MC': '', 'hp': 2000, 'mhp': 2000, 'all_chara': [ { 'cid': 1, 'hp': 2000 }, { 'cid': 2, 'hp': 2000 } ],
                  'att_combat': { 'atn': '甲', 'ats': '灼烧', 'atc': 1, 'dfn': '乙', 'cc': 0, 'dc': 0, 'd': 100, 'save': false } },
                { 'turns': 2, 'cid': 2, 'fid': 1, 'cnm': '乙', 'MC': '1', 'hp': 1900, 'mhp': 2000,
                  'att_combat': { 'atn': '乙', 'ats': '普通攻击', 'atc': 1, 'dfn': '甲', 'cc': 0, 'dc': 0, 'd': 50, 'save': false } },
                { 'turns': 3, 'cid': 1, 'fid': 2, 'cnm': '甲', 'MC': '', 'hp': 1950, 'mhp': 2000,
                  'att_combat': { 'atn': '甲', 'ats': '灼烧', 'atc': 1, 'dfn': '乙', 'cc': 0, 'dc': 0, 'd': 100, 'save': false },
                  'att_round': [ { 'skn': '召唤', 'dyd': 30, 'rds': 2 }, { 'skn': '护盾', 'drd': 10, 'rds': 2 } ] },
                { 'turns': 4, 'cid': 2, 'fid': 1, 'cnm': '乙', 'MC': '1', 'hp': 1800, 'mhp': 2000,
                  'att_combat': { 'atn': '乙', 'ats': '普通攻击', 'atc': 1, 'dfn': '甲', 'cc': 0, 'dc': 0, 'd': 50, 'save': false },
                  'att_status': [ { 'skn': '灼烧', 'ctdg': 1, 'rds': 1 } ] },
                { 'cnm': '甲', 'die': [] } ]");

            // 战斗记录统计：两次灼烧100，召唤物30算一次，灼烧发作（2000的0.5%）只记给最近一次施放
            var info = new BattleLogInfo();
            // Analyze adds each hit to the attacking character's entry in DetailDict, keyed by
            // cid.
            FightLogCharacterStatisticsHelper.Analyze(info, turns);
            // 240 is two casts of 100, one summon tick of 30 and one burn tick of 10. The shield
            // entry adds nothing to direct damage.
            Assert.Equal(100 + 100 + 30 + 10, info.DetailDict[1].DirectDamage);

            // 挂机的技能输出统计：召唤物伤害也只算一次
            var c = new Character(cache) { Id = 1, Name = "甲" };
            var log = new FightLogHelper();
            // Take(4) leaves out the final record, which has no turn data.
            foreach (JObject turn in turns.Take(4))
            {
                // Each turn is rendered into a throwaway document. Only the side effect on c's
                // statistics is checked.
                log.GetAllFightLog(new RTFDocument(), turn, c);
            }
            // The summon tick is recorded under its skill name with "(轮)" appended, and 30 shows
            // it was counted once even though rds is 2.
            Assert.Equal("召唤(轮)", c.SkillStatistcs.GetSkillDamage(1).SkillName);
            Assert.Equal(30, c.SkillStatistcs.GetSkillDamage(1).TotalDamage);
        }

        [Fact]
        public void CardsAreCheckedAndIdentified()
        {
            var c = Char(1003);
            // Card 10 is owned but not identified, so GetCard_MYZL refuses with that state's own
            // text.
            Assert.Equal(CardStateEnum.NeedIdentify, GameLogic.CheckCard(c, 10));
            Assert.Equal("已拥有此卡牌，但尚未鉴定", Assert.Throws<MessageException>(() => CardHelper.GetCard_MYZL(c, NoProgress, null)).Message);
            // The identify worker returns a message with the count of cards it identified. Run
            // again, it finds nothing left to identify.
            Assert.Equal("已经检测并自动鉴定1张卡牌", Completed(done => CardHelper.CheckAndIdentifyAllCard(c, done)));
            Assert.Equal(CardStateEnum.AlreadyHave, GameLogic.CheckCard(c, 10));
            Assert.Equal("已拥有此卡牌", Assert.Throws<MessageException>(() => CardHelper.GetCard_MYZL(c, NoProgress, null)).Message);
            Assert.Equal("没有可以鉴定的卡牌", Completed(done => CardHelper.CheckAndIdentifyAllCard(c, done)));
        }

        [Fact]
        public void ReversalCardSacrificeUsesMaterialsUntilNoDrawIsLeft()
        {
            var c = Char(1003);
            var r = c.ReversalCard;
            // Refreshes the reversal card data from the server before taking the snapshot below.
            GameLogic.GetReversalCardInfo(c);
            int today = r.TodaySacrificeCount, broken = r.CurrentBrokenCardCount, count = r.CurrentCardCount;
            // Uses two broken cards as material for one sacrifice.
            r.BrokenCardSacrificeCount = 2;
            var message = (string)Completed(done => CardHelper.GetReversalCard(c, done));
            // Either message can come back. Which one is expected depends on whether the card
            // count went up.
            Assert.Equal(r.CurrentCardCount > count ? "恭喜你抽到了一张逆卡" : "没有抽到逆卡", message);
            Assert.Equal(today + 1, r.TodaySacrificeCount);
            // Exactly the two broken cards used as material were consumed.
            Assert.Equal(broken - 2, r.CurrentBrokenCardCount);

            // 一键抽逆卡一直抽到没有次数为止
            Assert.Null(Completed(done => CardHelper.GetAllCharReversalCard(cache, done)));
            Assert.True(r.SacrificeSuccessPercent <= 0);
            Assert.Equal(0, r.BrokenCardSacrificeCount);
        }

        [Fact]
        public void BattleLogDetailIsRenderedWithPerCharacterStatistics()
        {
            var c = Char(1003);
            var info = c.BattleLogDict[BattleLogTypeEnum.PVP][0];
            // The detail is loaded into the same BattleLogInfo that is passed in, and the worker
            // returns that object.
            var loaded = Completed(done => BattleLogHelper.GetBattleLogDetail(c, info, done)) as BattleLogInfo;
            Assert.Same(info, loaded);
            Assert.True(info.IsLoaded);
            Assert.StartsWith(@"{\rtf", info.LogContent);
            // Exactly two detail rows have keys above 8. Each must show damage, attacks and a
            // name.
            var rows = info.DetailDict.Where(kv => kv.Key > 8).Select(kv => kv.Value).ToList();
            Assert.Equal(2, rows.Count);
            Assert.All(rows, d => Assert.True(d.DirectDamage > 0 && d.AttackCount > 0 && d.CharacterName != ""));
        }

        [Fact]
        public void SettingsSurviveSaveAndLoad()
        {
            SettingsHelper.refreshEquipNum = 77;
            SettingsHelper.loginAccounts["save@example.com"] = "secret";
            SettingsHelper.Save();
            string file = File.ReadAllText(Path.Combine(Dir, "Settings.cfg"));
            // The saved file does not contain the password as plain text.
            Assert.DoesNotContain("secret", file);
            // Changing the value in memory means that only Load can bring 77 back.
            SettingsHelper.refreshEquipNum = 5;
            SettingsHelper.Load();
            Assert.Equal(77, SettingsHelper.refreshEquipNum);
            Assert.Equal("secret", SettingsHelper.loginAccounts["save@example.com"]);
            // Removes the test account and saves again, so the file does not keep it.
            SettingsHelper.loginAccounts.Remove("save@example.com");
            SettingsHelper.Save();
        }

        [Fact]
        public void BasePresetsDecideWhichItemsAreBase()
        {
            var c = Char(1003);
            // The prefix string is derived from the item name.
            var equip = new Equipment { Name = "宗师的秘银巨剑", Prefix = EquipmentPrefixHelper.ConvertToPrefixString("宗师的秘银巨剑") };
            // Adds a preset that needs both words.
            EquipmentPrefixHelper.AddConfig(new List<string> { "宗师", "秘银" });
            try
            {
                Assert.True(EquipmentPrefixHelper.IsEquipmentBase(c, equip));
                Assert.Single(EquipmentPrefixHelper.LoadConfig());
                equip.Prefix = EquipmentPrefixHelper.ConvertToPrefixString("宗师的钢剑");
                // A name without the second word no longer matches the preset.
                Assert.False(EquipmentPrefixHelper.IsEquipmentBase(c, equip));
            }
            finally
            {
                // Deletes the only preset by its key even if an assert failed, so LoadConfig is
                // empty again.
                EquipmentPrefixHelper.DeleteConfig(SettingsHelper.EquipmentBaseConfigDict.Keys.Single());
            }
            Assert.Empty(EquipmentPrefixHelper.LoadConfig());
        }
    }

    /// <summary>
    /// Each test here loads its own cache, so failed logins never touch the shared fixture.
    /// </summary>
    [Collection("Game")]
    public class LoadErrorTests
    {
        public LoadErrorTests()
        {
            UseServer(18090);
            TakeMessages();
        }

        [Fact]
        public void WrongPasswordStopsTheLoad()
        {
            var cache = Load(false, Account("hero@example.com", "wrong"));
            // A rejected password leaves CharacterDict null and posts a message.
            Assert.Null(cache.CharacterDict);
            Assert.Equal("帐号或密码错误", WaitMessage());
        }

        [Fact]
        public void AccountWithoutCharactersStopsWithTheLoadMessage()
        {
            var cache = Load(false, Account("empty@example.com", "empty789"));
            // An account with no characters gives an empty dictionary, not null, plus its own
            // message.
            Assert.Empty(cache.CharacterDict);
            Assert.Equal("没有任何角色，请检查角色是否被封", WaitMessage());
        }

        [Fact]
        public void UnreachableServerStopsTheLoad()
        {
            string url = WebRequestQueueHelper.ServerUrl;
            // Port 1 is not expected to answer. ServerUrl is static and shared with every later
            // test, so the finally block restores it.
            WebRequestQueueHelper.ServerUrl = "http://127.0.0.1:1";
            try
            {
                var cache = Load(true, Account("hero@example.com", "hero123"));
                Assert.Null(cache.CharacterDict);
                Assert.NotEmpty(WaitMessage());
            }
            finally
            {
                WebRequestQueueHelper.ServerUrl = url;
            }
        }
    }
}

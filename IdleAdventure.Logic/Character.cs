/*
 * Holds one game character's profile and drives its automatic fighting, dungeon runs and running
 * statistics. Fight starts a single background worker per character. That worker loops forever,
 * asking GameLogic for a battle whenever IsFighting is set and replaying the returned rounds as
 * RTF log text through OnLogChanged. Battle results update gold, experience, win counts and
 * per-hour rates under a lock that every Character shares. Dungeon runs use a separate worker per
 * call and report through caller-supplied handlers. CharacterSkillStatistics keeps per-skill
 * damage totals in a dictionary plus a list ordered by total damage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Threading;

using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace IdleAdventure.Logic
{
    /// <summary>
    /// 角色
    /// </summary>
    public class Character
    {
        /// <summary>
        /// Static, so one lock serialises statistics updates and resets across every Character
        /// instance, not just this one.
        /// </summary>
        private static readonly object _lockObj = new object();
        private static readonly FightLogHelper LogHelper = new FightLogHelper(true);
        /// <summary>
        /// Base delay for the retry loop in worker_Fight_DoWork; it is multiplied by the number of
        /// consecutive failures plus one.
        /// </summary>
        private int _networkErrorWaitTime = 20 * 1000; //20秒
        /// <summary>
        /// Set once the fight worker is started so that later Fight calls only flip IsFighting and
        /// never start a second loop for this character.
        /// </summary>
        private bool isWorkerCreated = false;
        /// <summary>
        /// Counts consecutive failed fight cycles; a successful cycle resets it to zero, which
        /// resets the backoff.
        /// </summary>
        private int _networkErroCount;
        #region 角色基本信息
        /// <summary>
        /// All collections are created here so callers and the battle-parsing code can add to them
        /// without null checks.
        /// </summary>
        public Character(GameCache cache)
        {
            GameCache = cache;
            SkillStatistcs = new CharacterSkillStatistics();
            FightEquipmentList = new System.Collections.Generic.List<string>();
            DuegonCharList = new List<DuegonCharacter>();
            EquipmentDict = new Dictionary<int, Equipment>();
            PKResult = new PKResult();
            SmallCards = new System.Collections.Generic.List<SmallCard>();
            ReversalCard = new ReversalCardInfo();
            BattleLogDict = new Dictionary<BattleLogTypeEnum, List<BattleLogInfo>>();
        }
        public List<SmallCard> SmallCards { get; set; }
        public GameAccountLoginInfo LoginInfo { get; set; }
        public string LoginEmail { get; set; }
        public GameCache GameCache { get; set; }
        public int VipLevel { get; set; }
        /// <summary>
        /// Raises the stored VIP level to 2 when the autoVip2 setting is on, e.g. VipLevel 0 gives
        /// 2 and VipLevel 3 stays 3.
        /// </summary>
        public int ComputeVipLevel
        {
            get
            {
                //对vip2的计算
                int viplv = VipLevel;
                if (SettingsHelper.autoVip2 && viplv < 2)
                {
                    viplv = 2;
                }
                return viplv;
            }
        }
        public int Level { get; set; }
        public string Name { get; set; }
        public string DisplayName
        {
            get
            {
                return string.Format("Lv{0} {1} {2}", Level, Name, Job);
            }
        }
        public int Id { get; set; }
        public string Race { get; set; }
        public string Job { get; set; }
        public int PvpRate { get; set; }
        public long Exp { get; set; }
        public long NextExp { get; set; }
        public long Gold { get; set; }
        public long Soul { get; set; }
        public int Pow { get; set; }
        public int Dex { get; set; }
        public int Con { get; set; }
        public string Pdc
        {
            get
            {
                return string.Format("{0}/{1}/{2}", Pow, Dex, Con);
            }
        }
        public int Hp { get; set; }
        public int Cp { get; set; }
        public int Ep { get; set; }
        public int Reset { get; set; }
        public List<Cookie> GameCookies { get; set; }

        #endregion

        #region 战斗信息

        /// <summary>
        /// 装备记录
        /// </summary>
        public System.Collections.Generic.List<string> FightEquipmentList { get; set; }
        /// <summary>
        /// 刷新统计信息
        /// </summary>
        public void RefreshStatistics()
        {
            // Runs under the shared lock so a battle result being added in ParseBattleLog cannot
            // interleave with the reset. FightEquipmentList is not cleared here.
            lock (_lockObj)
            {
                // Restarting the clock also restarts every per-hour rate, since they all divide by
                // FightLastSeconds.
                FightStartTime = DateTime.Now;
                FightCount = 0;
                WinCount = 0;
                DrawCount = 0;

                FightExp = 0;
                FightGold = 0;
                FightSoul = 0;
                FightEquip = 0;
                SkillStatistcs.Refresh();
            }
        }
        public bool IsFighting { set; get; }
        public DateTime? FightStartTime { get; set; }
        public int FightCount { set; get; }
        public int WinCount { set; get; }
        public int DrawCount { set; get; }
        public string FightCount_Display
        {
            get
            {
                return string.Format("{0}/{1}/{2}", FightCount, WinCount, DrawCount);
            }
        }
        /// <summary>
        /// Whole seconds since FightStartTime, rounded up, so 0.2 s already counts as 1 and the
        /// per-hour rates never divide by zero once a start time is set.
        /// </summary>
        public long FightLastSeconds
        {
            get
            {
                if (FightStartTime != null)
                {
                    return (long)Math.Ceiling((DateTime.Now - FightStartTime.Value).TotalSeconds);
                }
                return 0;
            }
        }
        public string FightLastTime_Display
        {
            get
            {
                var timespan = new System.TimeSpan(FightLastSeconds * TimeSpan.TicksPerSecond);
                return String.Format("{0}天{1}小时{2}分{3}秒", timespan.Days, timespan.Hours, timespan.Minutes, timespan.Seconds);
            }
        }
        /// <summary>
        /// Estimated hours until the next level. Outside the inner world this uses Eph; in the
        /// inner world Eph is 0, so the soul and gold branch is taken instead. Returns 0 once Exp
        /// has reached NextExp or when no rate is available.
        /// </summary>
        public double Ale
        {
            get
            {
                if (NextExp <= Exp) //经验大于或等于升级经验时，不再返回升级时间
                {
                    return 0;
                }
                if (Eph > 0)
                {
                    return (NextExp - Exp) / Eph;
                }
                else if (Sph > 0 && Gph > 0)
                {
                    // Worked example: NextExp minus Exp of 50000 and Soul 2 gives ceil(5.0) - 2 =
                    // 3 souls still needed, and gold needed is 350000 - Gold.
                    long soulLeft = (long)Math.Ceiling((NextExp - Exp) / 10000.0) - Soul;
                    long gold = (NextExp - Exp) * 7 - Gold;
                    long goldPerSoul = 20000;
                    if (gold < 0 && soulLeft < 0)
                    {
                        return 0;
                    }
                    // When there are spare souls but gold is short, the spare souls are valued at
                    // goldPerSoul each. If they cover the shortfall the estimate is 0; otherwise
                    // the remainder is divided by the combined hourly gold equivalent.
                    if (gold > 0 && soulLeft < 0)
                    {
                        if (-soulLeft * goldPerSoul >= gold)
                        {
                            return 0;
                        }
                        return (goldPerSoul * soulLeft + gold) / (goldPerSoul * Sph_Expected + Gph);
                    }
                    // Only souls are short: hours equal the missing souls divided by the expected
                    // souls per hour.
                    if (gold < 0 && soulLeft > 0)
                    {
                        return soulLeft / Sph_Expected;
                    }
                    else if (gold > 0 && soulLeft > 0)
                    {
                        return (goldPerSoul * soulLeft + gold) / (goldPerSoul * Sph_Expected + Gph);
                    }
                }
                return 0;
            }
        }
        public string Ale_Display
        {
            get
            {
                // Converts hours to ticks (3600 × 1000 × 10000 per hour), so Ale 1.5 displays as 0
                // days 1 hour 30 minutes 0 seconds.
                var timespan = new System.TimeSpan((long)Math.Ceiling(Ale * 60 * 60 * 1000 * 10000));
                return String.Format("{0}天{1}小时{2}分{3}秒", timespan.Days, timespan.Hours, timespan.Minutes, timespan.Seconds);
            }
        }

        /// <summary>
        /// 预计到达时间
        /// </summary>
        public DateTime LevelUpTime
        {
            get
            {
                // Adds the Ale estimate to the current time; when Ale is 0 this is simply now.
                return DateTime.Now.AddHours(Ale);
            }
        }
        /// <summary>
        /// 每场战斗经验收益
        /// </summary>
        public long FightExp { get; set; }
        /// <summary>
        /// 每场战斗金币收益
        /// </summary>
        public long FightGold { get; set; }
        /// <summary>
        /// 每场战斗魂晶收益
        /// </summary>
        public long FightSoul { get; set; }
        /// <summary>
        /// 每场战斗装备收益
        /// </summary>
        public long FightEquip { get; set; }
        /// <summary>
        /// 每小时装备收益
        /// </summary>
        public double EquipPH
        {
            get
            {
                if (FightLastSeconds > 0)
                {
                    // Equipment drops scaled to one hour: 3 drops in 1800 s gives ceil(10800 /
                    // 1800) = 6.
                    return Math.Ceiling((double)(FightEquip * 60 * 60) / FightLastSeconds);
                }
                return 0;
            }
        }
        /// <summary>
        /// 每小时经验收益
        /// </summary>
        public double Eph
        {
            get
            {
                // Reported only outside the inner world, which is what makes Ale switch to its
                // soul-based branch inside it.
                if (!IsInnerWorld && FightLastSeconds > 0)
                {
                    return Math.Ceiling((double)(FightExp * 60 * 60) / FightLastSeconds);
                }
                return 0;
            }
        }
        /// <summary>
        /// 每小时金钱收益
        /// </summary>
        public double Gph
        {
            get
            {
                if (FightLastSeconds > 0)
                {
                    return Math.Ceiling((double)(FightGold * 60 * 60) / FightLastSeconds);
                }
                return 0;
            }
        }
        /// <summary>
        /// 每小时魂晶收益
        /// </summary>
        public double Sph
        {
            get
            {
                // Counterpart of Eph: non-zero only in the inner world and rounded to one decimal
                // instead of ceilinged.
                if (IsInnerWorld && FightLastSeconds > 0)
                {
                    return Math.Round((double)(FightSoul * 60 * 60) / FightLastSeconds, 1);
                }
                return 0;
            }
        }
        public double Sph_Expected
        {
            get
            {
                if (IsInnerWorld && FightLastSeconds > 0)
                {
                    // Expected souls per hour from wins and draws at 0.7 each, e.g. 10 wins plus
                    // draws in 3600 s gives 7.0.
                    return Math.Round((WinCount + DrawCount) * 0.7 * 60 * 60 / FightLastSeconds, 1);
                }
                return 0;
            }
        }
        public string Sph_Display
        {
            get
            {
                return string.Format("{0}({1})", this.Sph, this.Sph_Expected);
            }
        }
        public string CurrentBattleLog { get; set; }
        public event Action<Character, string> OnLogChanged;
        /// <summary>
        /// The handler is invoked on whatever thread calls this; the fight worker routes it through
        /// ProgressChanged.
        /// </summary>
        void NotifyLogChanged(string msg)
        {
            if (OnLogChanged != null)
            {
                OnLogChanged(this, msg);
            }
        }
        public CharacterSkillStatistics SkillStatistcs { get; set; }
        /// <summary>
        /// Delay in milliseconds between replayed battle rounds and countdown ticks, read from
        /// settings on every access.
        /// </summary>
        public int RoundInterval
        {
            get
            {
                return SettingsHelper.fightRoundInterval;
            }
        }

        /// <summary>
        /// Only clears the flag; the worker loop keeps running and idles in five-second sleeps
        /// until Fight sets the flag again.
        /// </summary>
        public void StopFight()
        {
            if (IsFighting)
            {
                IsFighting = false;
            }
            else
            {
                throw new MessageException(string.Format("{0}不在战斗中", this.Name));
            }
        }
        /// <summary>
        /// The first call creates and starts the worker and stamps FightStartTime. Later calls
        /// after StopFight just resume, so the start time and statistics carry on.
        /// </summary>
        public void Fight()
        {
            if (!IsFighting)
            {
                if (!isWorkerCreated)
                {
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.WorkerReportsProgress = true;
                    worker.DoWork += new DoWorkEventHandler(worker_Fight_DoWork);
                    worker.ProgressChanged += new ProgressChangedEventHandler(worker_Fight_ProgressChanged);
                    // The character is passed as the worker argument and comes back as c in
                    // DoWork, which is always this same instance.
                    worker.RunWorkerAsync(this);
                    isWorkerCreated = true;
                    this.FightStartTime = DateTime.Now;
                }
                IsFighting = true;
            }
        }

        void worker_Fight_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState carries the current RTF battle log text reported by the worker.
            NotifyLogChanged(e.UserState.ToString());
        }
        /// <summary>
        /// Never returns, so the worker lives as long as the process. Any exception in a cycle is
        /// logged and followed by a growing wait before the next try.
        /// </summary>
        void worker_Fight_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            var c = e.Argument as Character;
            while (true)
            {
                try
                {
                    InternalFight(worker, c);
                    _networkErroCount = 0;
                }
                catch (Exception ex)
                {
                    // Backoff grows linearly: the first failure waits 20 s and the third in a row
                    // waits 60 s. From the 30th consecutive failure on, the wait is held at 600 s.
                    int timeSpan = _networkErrorWaitTime * (_networkErroCount + 1);
                    if (timeSpan > 600 * 1000) //最大网络错误10分钟
                    {
                        timeSpan = 600 * 1000;
                    }
                    Common.LogError(ex, ErrorProcessType.Log);
                    Common.Log(string.Format("{0}，服务器出错，{1}秒后尝试重新连接...", Name, timeSpan / 1000));
                    Thread.Sleep(timeSpan);
                    _networkErroCount++;
                }
            }
        }
        void InternalFight(BackgroundWorker worker, Character c)
        {
            if (c.IsFighting)
            {
                // A null result means no battle payload yet, so the fight page is reloaded until
                // one arrives.
                object jResult = GameLogic.Fight(c);
                //战斗结束后，进行判断获取战斗页面，直到返回结果为止
                while (jResult == null)
                {
                    jResult = GameLogic.ReloadFight(c);
                }
                ShowBattle(jResult, worker, c);
            }
            else
            {
                // Idle polling interval while fighting is stopped, which bounds how long a resumed
                // Fight takes to start a battle.
                Thread.Sleep(5000);
            }
        }
        void ShowBattle(object jResult, BackgroundWorker worker, Character c)
        {
            // An object payload carries only a countdown: "ffoe" is checked first and "rest" is
            // used only when "ffoe" is absent. A value of 0 or less shows nothing.
            if (jResult is JObject) //如果是jobject则说明格式是{ffoe:xx},{'rest':ddd}
            {
                JObject jo = (JObject)jResult;
                JToken ffoe = jo["ffoe"];
                JToken rest = jo["rest"];
                if (ffoe != null)
                {
                    int wait = Convert.ToInt32(ffoe);
                    if (wait > 0)
                    {
                        CharaFind(worker, wait, c);
                    }
                }
                else if (rest != null)
                {
                    int wait = Convert.ToInt32(rest);
                    if (wait > 0)
                    {
                        CharaRest(worker, wait, c);
                    }
                }
            }
            else
            {
                // An array payload is the battle itself: one element per round, with the summary
                // in the last element.
                JArray ja = jResult as JArray;
                c.CurrentBattleLog = string.Empty;
                //暗黑战等待
                if (SettingsHelper.extremeFight && ja.Count >= 1)
                {
                    // The first element's "tun" drives a countdown that is shown before the rounds
                    // are replayed; "tun" of 3 shows 2 and then 1.
                    int extWait = Convert.ToInt32(ja[0]["tun"]);
                    if (extWait > 1)
                    {
                        CharaExtFight(worker, extWait - 1, c);
                    }
                }
                //记录日志
                ParseBattleLog(ja, worker, c);
            }
        }

        void AutoCheckSmallCard()
        {
            try
            {
                // Fires after the 1st, 101st, 201st and later fights, because FightCount is
                // already incremented when this runs. It requires level 48 and the autoSmallCard
                // setting.
                if (SettingsHelper.autoSmallCard && Level >= 48 && (FightCount - 1) % 100 == 0)
                {
                    // Runs on its own worker so the card check does not delay the fight loop;
                    // errors are only logged.
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += (s, e) =>
                    {
                        try
                        {
                            Character c = e.Argument as Character;
                            int upLevelCount = GameLogic.CheckSmallCard(c);
                            if (upLevelCount > 0)
                            {
                                Common.Log(string.Format("{0}自动升级小卡", c.Name));
                                // A second check runs only when the first reported upgrades, so
                                // one round of upgrades may enable another.
                                GameLogic.CheckSmallCard(c);
                            }
                        }
                        catch (Exception ex)
                        {
                            Common.LogError(ex, ErrorProcessType.Log);
                        }
                    };
                    worker.RunWorkerAsync(this);
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        /// <summary>
        /// Reloads the character's details from the game on a separate worker after a level-up;
        /// failures are logged and not retried.
        /// </summary>
        void LevelUpRefresh()
        {
            try
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += (s, e) =>
                {
                    try
                    {
                        Character c = e.Argument as Character;
                        GameLogic.GetCharacterDetail(c);
                    }
                    catch (Exception ex)
                    {
                        Common.LogError(ex, ErrorProcessType.Log);
                    }
                };
                worker.RunWorkerAsync(this);
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        void ParseBattleLog(JArray ja, BackgroundWorker worker, Character c)
        {
            // One RTF document accumulates every round, so each progress report carries the whole
            // battle so far, not just the latest round.
            RTFDocument doc = new RTFDocument();
            for (int i = 0; i < ja.Count; i++)
            {
                JObject jo = ja[i] as JObject;
                if (i == ja.Count - 1) //最后一个
                {
                    //战斗结束
                    int exp = 0;
                    int gold = 0;
                    bool levelup = false;
                    int result = 0;
                    List<string> loots = new List<string>();
                    // Fills exp, gold, the loot names, the level-up flag and the result code from
                    // the summary element. Result 1 counts as a win, 2 as a draw, and anything
                    // else only as a fight.
                    LogHelper.GetFightEndLog(doc, jo, ref exp, ref gold, loots, ref levelup, ref result);
                    c.CurrentBattleLog = doc.RTFSource;
                    worker.ReportProgress(0, c.CurrentBattleLog);//把最后的信息上色
                    //清除战斗记录
                    c.CurrentBattleLog = string.Empty;
                    //增加统计信息
                    foreach (var loot in loots)
                    {
                        // Loot whose name contains the soul-crystal text counts toward souls.
                        // Every other loot entry is recorded as equipment.
                        if (loot.Contains("魂晶"))
                        {
                            this.FightSoul += 1;
                            this.Soul += 1;
                        }
                        else
                        {
                            this.FightEquipmentList.Add(loot);
                            this.FightEquip += 1;
                        }
                    }
                    // Experience, gold and counts are changed together under the shared lock so
                    // RefreshStatistics cannot reset them halfway through.
                    lock (_lockObj)
                    {
                        c.FightExp += exp;
                        c.Exp += exp;
                        c.FightGold += gold;
                        c.Gold += gold;
                        c.FightCount += 1;
                        if (result == 1)
                        {
                            c.WinCount += 1;
                        }
                        else if (result == 2)
                        {
                            c.DrawCount += 1;
                        }
                    }
                    //自动检查合成
                    c.AutoCheckSmallCard();
                    //刷新角色信息
                    if (levelup)
                    {
                        c.LevelUpRefresh();
                    }
                    //休息时间
                    JToken jresttime = jo["rt"];
                    // A rest time in the summary starts the rest countdown before the loop returns
                    // for the next fight.
                    if (jresttime != null)
                    {
                        int time = Convert.ToInt32(jresttime);
                        CharaRest(worker, time, c);
                    }
                }
                else
                {
                    LogHelper.GetAllFightLog(doc, jo, c);
                    c.CurrentBattleLog = doc.RTFSource;
                    worker.ReportProgress(0, c.CurrentBattleLog);
                }
                // Also runs after the summary element, so every battle of n rounds takes at least
                // n × RoundInterval to replay.
                Thread.Sleep(RoundInterval);
            }
        }

        /// <summary>
        /// Shows a countdown by recursion, one level per tick: wait 3 reports 3, 2 and 1 with
        /// RoundInterval between them, then returns. CharaFind and CharaRest work the same way with
        /// different text.
        /// </summary>
        void CharaExtFight(BackgroundWorker worker, int wait, Character c)
        {
            RTFDocument doc = new RTFDocument();
            doc.AppendFormat("遭遇敌人，正在进行激烈的战斗...({0})", wait);
            c.CurrentBattleLog = doc.RTFSource;
            worker.ReportProgress(0, c.CurrentBattleLog);
            Thread.Sleep(RoundInterval);
            wait--;
            if (wait > 0)
            {
                CharaExtFight(worker, wait, c);
            }
        }
        void CharaFind(BackgroundWorker worker, int wait, Character c)
        {
            RTFDocument doc = new RTFDocument();
            doc.AppendFormat("战斗刚结束，正在休息恢复中，并搜寻敌人...({0})", wait);
            c.CurrentBattleLog = doc.RTFSource;
            worker.ReportProgress(0, c.CurrentBattleLog);
            Thread.Sleep(RoundInterval);
            wait--;
            if (wait > 0)
            {
                CharaFind(worker, wait, c);
            }
        }
        void CharaRest(BackgroundWorker worker, int wait, Character c)
        {
            RTFDocument doc = new RTFDocument();
            doc.AppendFormat("{0}正在休息恢复中，并搜寻敌人...({1})", c.Name, wait);
            c.CurrentBattleLog = doc.RTFSource;
            worker.ReportProgress(0, c.CurrentBattleLog);
            Thread.Sleep(RoundInterval);
            wait--;
            if (wait > 0)
            {
                CharaRest(worker, wait, c);
            }
        }

        #endregion

        #region 战斗地图

        public event Action<Character> OnMapChagned;
        void NotifyMapChanged()
        {
            if (OnMapChagned != null)
            {
                OnMapChagned(this);
            }
        }

        /// <summary>
        /// Appends a marker to the map name in the inner world; empty when no map is set.
        /// </summary>
        public string CurrentMap
        {
            get
            {
                if (Map != null)
                {
                    if (this.IsInnerWorld)
                    {
                        return string.Format("{0}（里）", Map.Name);
                    }
                    return Map.Name;
                }
                return string.Empty;
            }
        }
        public MapBase Map { get; set; }
        public bool IsInnerWorld { get; set; }
        /// <summary>
        /// The level check runs before the server call, and the local map fields change only after
        /// GameLogic.ChangeMap returns. A failed change therefore leaves Map and IsInnerWorld as
        /// they were.
        /// </summary>
        public void ChangeMap(MapBase map, bool isInner)
        {
            if (Level < 90)
            {
                if (isInner)
                {
                    throw new Exception("等级太低，不能进入里世界");
                }
            }
            GameLogic.ChangeMap(this, map);
            this.Map = map;
            this.IsInnerWorld = isInner;
            NotifyMapChanged();
        }

        #endregion

        #region 角色装备
        public Dictionary<int, Equipment> EquipmentDict { get; set; }
        #endregion

        #region 角色血盟
        /// <summary>
        /// 是否有血盟
        /// </summary>
        public bool HasAliance { get; set; }
        #endregion

        #region 角色副本
        /// <summary>
        /// 是否正在副本战斗中
        /// </summary>
        public bool IsDuegonFighting { get; set; }
        /// <summary>
        /// 是否需要停止副本战斗
        /// </summary>
        public bool StopDuegonFightingFlag { get; set; }
        /// <summary>
        /// Only requests a stop through the flag. InternalDuegonAllFight and InternalDuegonFight
        /// clear both flags when their helper returns.
        /// </summary>
        public void StopDuegonFight()
        {
            if (IsDuegonFighting)
            {
                StopDuegonFightingFlag = true;
            }
            else
            {
                throw new MessageException(string.Format("{0}不在副本战斗中", this.Name));
            }
        }

        /// <summary>
        /// 开始副本循环战斗
        /// </summary>
        public void DuegonAllFight(GameCache cache, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            // Allows one dungeon job per character at a time. The busy flag is set here and
            // cleared by the worker when it ends, even after an error.
            if (!IsDuegonFighting)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.DoWork += new DoWorkEventHandler(InternalDuegonAllFight);
                worker.ProgressChanged += new ProgressChangedEventHandler(onProcessChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(onCompleted);
                DuegonRequestInfo info = new DuegonRequestInfo()
                {
                    Char = this,
                    FightCount = 0,
                    Cache = cache,
                    DuegonList = Common.Where(MapAndDuegonHelper.AllDuegonList, p => p.MinLevel <= this.Level)
                };
                worker.RunWorkerAsync(info);
                IsDuegonFighting = true;
            }
            else
            {
                throw new MessageException(string.Format("{0}已在副本战斗中", this.Name));
            }
        }
        void InternalDuegonAllFight(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            DuegonRequestInfo requestInfo = e.Argument as DuegonRequestInfo;
            // Filled by the helper and handed to onCompleted as e.Result. It is returned even when
            // the run throws, holding whatever was collected up to that point.
            Dictionary<string, Dictionary<string, int>> dict = new Dictionary<string, Dictionary<string, int>>();

            Character c = requestInfo.Char;
            try
            {
                MapAndDuegonHelper.DuegonAllFight(worker, requestInfo, dict);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown rather than rethrown, so RunWorkerCompleted always
                // sees a result with no error set.
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }
            c.IsDuegonFighting = false;
            c.StopDuegonFightingFlag = false;

            e.Result = dict;
        }

        /// <summary>
        /// 开始副本战斗
        /// </summary>
        public void DuegonFight(DuegonBase duegon, Dictionary<DuegonCharacter, DuegonSkill> dict, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            if (!IsDuegonFighting)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.DoWork += new DoWorkEventHandler(InternalDuegonFight);
                worker.ProgressChanged += new ProgressChangedEventHandler(onProcessChanged);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(onCompleted);
                worker.RunWorkerAsync(new DuegonRequestInfo()
                    {
                        Char = this,
                        Duegon = duegon,
                        SkillDict = dict,
                        FightCount = 0
                    }
                );
                IsDuegonFighting = true;
            }
            else
            {
                throw new MessageException(string.Format("{0}已在副本战斗中", this.Name));
            }
        }

        void InternalDuegonFight(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            DuegonRequestInfo requestInfo = e.Argument as DuegonRequestInfo;

            Character c = requestInfo.Char;
            Dictionary<DuegonCharacter, DuegonSkill> dict = requestInfo.SkillDict;
            DuegonBase duegon = requestInfo.Duegon;

            Dictionary<string, Dictionary<string, int>> allDict = new Dictionary<string, Dictionary<string, int>>();
            try
            {
                MapAndDuegonHelper.DuegonSingleFight(worker, requestInfo, duegon, dict, allDict);
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }
            c.IsDuegonFighting = false;
            c.StopDuegonFightingFlag = false;
            e.Result = allDict;
        }

        /// <summary>
        /// 副本信息
        /// </summary>
        public List<DuegonCharacter> DuegonCharList { get; set; }
        #endregion

        #region 角色PK

        /// <summary>
        /// PK结果
        /// </summary>
        public PKResult PKResult { get; set; }

        /// <summary>
        /// 清除PK记录
        /// </summary>
        public void ClearPKResult()
        {
            this.PKResult.TotalCount = 0;
            this.PKResult.ReviveCount = 0;
            this.PKResult.WinAt10PercentCount = 0;
            this.PKResult.WinCount = 0;
            this.PKResult.DrawCount = 0;
            this.PKResult.TotalRateChange = 0;
            this.PKResult.CurrentPKLog = string.Empty;
        }

        public bool IsPKFighting { get; set; }
        /// <summary>
        /// Unlike StopFight, this does nothing when no PK is running.
        /// </summary>
        public void StopPK()
        {
            if (IsPKFighting)
            {
                IsPKFighting = false;
            }
        }
        #endregion

        #region 卡片

        public ReversalCardInfo ReversalCard { get; set; }

        #endregion

        public Dictionary<BattleLogTypeEnum, List<BattleLogInfo>> BattleLogDict { get; set; }
    }


    public class CharacterSkillStatistics
    {
        /// <summary>
        /// Static, so all statistics instances share one lock; Sort relies on its callers already
        /// holding it.
        /// </summary>
        private static readonly object _lockObj = new object();
        private Dictionary<string, CharacterSkillDamage> dict = new Dictionary<string, CharacterSkillDamage>();
        private List<CharacterSkillDamage> orderedList = new List<CharacterSkillDamage>();

        public long FightTurn { get; set; }

        /// <summary>
        /// Average damage per turn over all skills, e.g. 300 total damage over 4 turns gives 75.0.
        /// Returns 0 while no turns are recorded.
        /// </summary>
        public decimal DampagePerTurn
        {
            get
            {
                lock (_lockObj)
                {
                    if (this.FightTurn == 0)
                    {
                        return 0;
                    }
                    int allDamage = 0;
                    foreach (CharacterSkillDamage s in dict.Values)
                    {
                        allDamage += s.TotalDamage;
                    }
                    return Math.Round((decimal)allDamage / FightTurn, 1);
                }
            }
        }
        /// <summary>
        /// Picks the skill with the highest single hit. Only a strictly larger hit replaces the
        /// current pick, so on a tie the skill met first in the dictionary is kept. Returns an
        /// empty string when no skills are recorded.
        /// </summary>
        public string MaxDamageSkill
        {
            get
            {
                lock (_lockObj)
                {
                    string skillName = string.Empty;
                    int maxDamage = Int32.MinValue;
                    foreach (var s in dict.Values)
                    {
                        if (s.MaxDamage > maxDamage)
                        {
                            maxDamage = s.MaxDamage;
                            skillName = string.Format("{0}（{1}）", s.SkillName, maxDamage);
                        }
                    }
                    return skillName;
                }
            }
        }
        /// <summary>
        /// Reads the head of the list kept sorted by total damage; returns null when no damage is
        /// recorded.
        /// </summary>
        public string MaxTotalDamageSkill
        {
            get
            {
                lock (_lockObj)
                {
                    if (orderedList.Count > 0)
                    {
                        return string.Format("{0}（{1}）", orderedList[0].SkillName, orderedList[0].TotalDamage);
                    }
                    return null;
                }
            }
        }

        public void Refresh()
        {
            lock (_lockObj)
            {
                dict.Clear();
                orderedList.Clear();
                this.FightTurn = 0;
            }
        }
        /// <summary>
        /// Creates the entry on a skill's first hit, then updates its count, total and extremes.
        /// The ordered list is rebuilt on every call, so MaxTotalDamageSkill and GetSkillDamage
        /// always match the dictionary.
        /// </summary>
        public void UpdateSkillDamageDict(string skill, int damage)
        {
            lock (_lockObj)
            {
                if (!dict.ContainsKey(skill))
                {
                    dict[skill] = new CharacterSkillDamage { SkillName = skill };
                }

                CharacterSkillDamage s = dict[skill];
                s.DamageCount++;
                s.TotalDamage += damage;
                // A stored value of 0 means no hit recorded yet, so the first hit sets both
                // extremes. With hits of 5 and then 3, the maximum stays 5 and the minimum drops
                // to 3.
                if (damage > s.MaxDamage || s.MaxDamage == 0)
                {
                    s.MaxDamage = damage;
                }
                if (damage < s.MinDamage || s.MinDamage == 0)
                {
                    s.MinDamage = damage;
                }

                Sort();
            }
        }

        /// <summary>
        /// Insertion sort into descending total damage. Because it inserts only before a strictly
        /// smaller total, skills with equal totals stay in dictionary order. Must be called with
        /// the lock held.
        /// </summary>
        void Sort()
        {
            orderedList.Clear();
            foreach (var s in dict.Values)
            {
                if (orderedList.Count == 0)
                {
                    orderedList.Add(s);
                }
                else
                {
                    int i;
                    for (i = 0; i < orderedList.Count; i++)
                    {
                        if (s.TotalDamage > orderedList[i].TotalDamage)
                        {
                            orderedList.Insert(i, s);
                            break;
                        }
                    }
                    // Reaching the end without inserting means the skill has the smallest total so
                    // far, so it is appended.
                    if (orderedList.Count == i)
                    {
                        orderedList.Add(s);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the skill at that rank by total damage, 0 being the highest, or null when the
        /// index is beyond the recorded skills.
        /// </summary>
        public CharacterSkillDamage GetSkillDamage(int index)
        {
            lock (_lockObj)
            {
                if (orderedList.Count > index)
                {
                    return orderedList[index];
                }
                return null;
            }
        }
    }
    /// <summary>
    /// Per-skill damage record. Zero in MaxDamage and MinDamage marks no hit recorded yet, which
    /// UpdateSkillDamageDict depends on.
    /// </summary>
    public class CharacterSkillDamage
    {
        public CharacterSkillDamage()
        {
            this.MaxDamage = 0;
            this.MinDamage = 0;
        }
        public string SkillName { get; set; }
        public int DamageCount { get; set; }
        public int TotalDamage { get; set; }
        public int MaxDamage { get; set; }
        public int MinDamage { get; set; }
        public int AverageDamage
        {
            get
            {
                if (this.DamageCount == 0)
                {
                    return 0;
                }
                // Integer division rounds down, e.g. 10 total over 3 hits gives 3.
                return this.TotalDamage / this.DamageCount;
            }
        }
    }
}

/*
 * Automates collecting cards for characters. Card 10 is collected by switching repeatedly to the
 * character's current map on a background worker until a check, made on every fifth pass, finds it
 * waiting to be identified; the card is then identified. The pass log is kept as RTF, newest pass
 * first, in PKResult.CurrentPKLog. Other cards are sought through fights, by handing a PKCondition
 * to PKHelper.PK. Further workers identify all cards and draw reversal cards for one character or
 * for all of them. Character.IsPKFighting is the shared switch that starts and stops the map loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace IdleAdventure.Logic
{
    /// <summary>
    /// All three members are strings, Count included.
    /// </summary>
    public class SmallCard
    {
        public string Name { get; set; }

        public string Count { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// Counters for reversal-card draws; the draw-all loop stops once SacrificeSuccessPercent is
    /// zero or below.
    /// </summary>
    public class ReversalCardInfo
    {
        public int CurrentCardCount { get; set; }

        public decimal SacrificeSuccessBasePercent { get; set; }

        // In percent of 100%
        public decimal SacrificeSuccessPercent
        {
            get
            {
                // Each broken card adds 0.3 and each order stone adds 2; for example, a base of 5
                // with 10 broken cards and 2 stones gives 5 + 3 + 4 = 12.
                return this.SacrificeSuccessBasePercent
                    + (this.BrokenCardSacrificeCount * 0.3m)
                    + (this.OrderStoneSacrificeCount * 2);
            }
        }

        public int TodaySacrificeCount { get; set; }

        public int CurrentBrokenCardCount { get; set; }

        public int CurrentOrderStoneCount { get; set; }

        public decimal BrokenCardSacrificeCount { get; set; }

        public decimal OrderStoneSacrificeCount { get; set; }
    }

    public class CardHelper
    {
        /// <summary>
        /// Throws MessageException on the caller's thread, before any worker starts, when card 10
        /// is already owned or awaiting identification. If IsPKFighting is already true, it returns
        /// without starting a worker, and no handler is ever called.
        /// </summary>
        public static void GetCard_MYZL(Character c, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            var result = GameLogic.CheckCard(c, (int)CardEnum.MYZL);
            if (result == CardStateEnum.AlreadyHave)
            {
                throw new MessageException("已拥有此卡牌");
            }
            else if (result == CardStateEnum.NeedIdentify)
            {
                throw new MessageException("已拥有此卡牌，但尚未鉴定");
            }

            if (!c.IsPKFighting)
            {
                var bw = new BackgroundWorker();
                bw.WorkerReportsProgress = true;

                bw.DoWork += new DoWorkEventHandler(InternalGetCard_MYZL);
                bw.ProgressChanged += onProcessChanged.Invoke;
                bw.RunWorkerCompleted += onCompleted.Invoke;

                // The worker loops while this flag is true, so it is set before the worker starts;
                // clearing it from elsewhere stops the loop after the current pass.
                c.IsPKFighting = true;

                bw.RunWorkerAsync(c);
            }
        }

        static void InternalGetCard_MYZL(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            var c = e.Argument as Character;

            try
            {
                // Each pass builds its own small document and prepends it here, so the newest pass
                // comes first.
                var allPKInfoDoc = new RTFDocument();

                var counter = 1;

                while (c.IsPKFighting)
                {
                    var allPKInfobsd = new RTFDocument();
                    allPKInfobsd.AppendFormat("{0}.切换到", counter);
                    allPKInfobsd.AppendFormat("{0}", FightLogHelper.SkillColor, c.Map.Name);
                    allPKInfobsd.AppendLine();

                    // Switches to the map the character is already on; counter numbers the passes
                    // from 1.
                    GameLogic.ChangeMap(c, c.Map);

                    // The card is checked only on passes 5, 10, 15 and so on, not on every map
                    // switch.
                    if (counter % 5 == 0)
                    {
                        allPKInfobsd.AppendFormat("检测");
                        allPKInfobsd.AppendFormat("{0}", FightLogHelper.SkillColor, "命运之轮");
                        allPKInfobsd.AppendFormat("卡...");
                        var state = GameLogic.CheckCard(c, (int)CardEnum.MYZL);

                        // NeedIdentify means the card has arrived: it is identified and the flag
                        // cleared, so the loop ends after this pass is reported. Every other state
                        // keeps the loop running.
                        if (state == CardStateEnum.NeedIdentify)
                        {
                            allPKInfobsd.AppendFormat("成功获得！");
                            GameLogic.IdentifyCard(c, (int)CardEnum.MYZL);

                            c.IsPKFighting = false;
                        }
                        else
                        {
                            allPKInfobsd.AppendFormat("尚未获得...");
                        }

                        allPKInfobsd.AppendLine();
                    }

                    // The whole accumulated document is serialised again on each pass; progress is
                    // always reported as 0 percent, with the character as user state.
                    allPKInfoDoc.Prepend(allPKInfobsd);
                    c.PKResult.CurrentPKLog = allPKInfoDoc.RTFSource;
                    worker.ReportProgress(0, c);

                    counter++;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop with an alert; e.Result stays null on this path.
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }

            // Cleared on every exit so that a later GetCard_MYZL call can start a new run.
            c.IsPKFighting = false;
        }

        /// <summary>
        /// Shared path for cards won by fighting: the same ownership check as card 10, then a
        /// PKCondition handed to PKHelper.PK.
        /// </summary>
        static void InternalGetPKCard(Character c, int cardId, List<string> jobList, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            var result = GameLogic.CheckCard(c, cardId);

            if (result == CardStateEnum.AlreadyHave)
            {
                throw new MessageException("已拥有此卡牌");
            }
            else if (result == CardStateEnum.NeedIdentify)
            {
                throw new MessageException("已拥有此卡牌，但尚未鉴定");
            }

            // Targets opponents within three levels of the character (level 50 gives 47 to 53),
            // with any rate from 0 to 9999 and all twelve jobs by default.
            var pkCondition = new PKCondition()
            {
                Character = c,
                Jobs = new List<string>() { "狂战士", "死亡骑士", "守望者", "圣骑士", "占星术士", "召唤师", "主教", "审判者", "刺客", "游侠", "魔战士", "领主" },
                MaxRate = (int)PKRateEnum.DefaultMax,
                MinRate = (int)PKRateEnum.DefaultMin,
                MaxLevel = c.Level + 3,
                MinLevel = c.Level - 3,
                IsForCard = true,
                CardId = cardId
            };

            // A null jobList keeps the full default list.
            if (jobList != null)
            {
                pkCondition.Jobs = jobList;
            }

            PKHelper.PK(c, pkCondition, onProcessChanged, onCompleted);
        }

        /// <summary>
        /// Card 5 is sought only against the three listed jobs.
        /// </summary>
        public static void GetCard_JH(Character c, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            var jobList = new List<string>() { "主教", "召唤师", "圣骑士" };
            InternalGetPKCard(c, (int)CardEnum.JH, jobList, onProcessChanged, onCompleted);
        }

        public static void GetCard_SS(Character c, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            var jobList = new List<string>();
            jobList.Add("狂战士");
            jobList.Add("死亡骑士");
            jobList.Add("守望者");
            jobList.Add("圣骑士");
            jobList.Add("占星术士");
            jobList.Add("召唤师");
            jobList.Add("主教");
            jobList.Add("刺客");
            jobList.Add("游侠");
            jobList.Add("魔战士");
            jobList.Add("领主");

            InternalGetPKCard(c, (int)CardEnum.SS, jobList, onProcessChanged, onCompleted);
        }

        public static void GetCard_ZY(Character c, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            // Cards 11, 14 and 15 all use the default job list.
            InternalGetPKCard(c, (int)CardEnum.ZY, null, onProcessChanged, onCompleted);
        }

        public static void GetCard_JZ(Character c, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            InternalGetPKCard(c, (int)CardEnum.JZ, null, onProcessChanged, onCompleted);
        }

        public static void GetCard_EM(Character c, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            InternalGetPKCard(c, (int)CardEnum.EM, null, onProcessChanged, onCompleted);
        }

        /// <summary>
        /// Completes with a string: either a count of identified cards or an error message.
        /// </summary>
        public static void CheckAndIdentifyAllCard(Character c, RunWorkerCompletedEventHandler onCompleted)
        {
            var bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;

            bw.DoWork += new DoWorkEventHandler(InternalCheckAndIdentifyAllCard);
            bw.RunWorkerCompleted += onCompleted.Invoke;

            bw.RunWorkerAsync(c);
        }

        static void InternalCheckAndIdentifyAllCard(object sender, DoWorkEventArgs e)
        {
            var c = e.Argument as Character;

            try
            {
                var identifiedCount = GameLogic.CheckAndIdentifyAllCard(c);

                var result = "没有可以鉴定的卡牌";

                // A count of zero keeps the default message that no card could be identified.
                if (identifiedCount > 0)
                {
                    result = string.Format("已经检测并自动鉴定{0}张卡牌", identifiedCount);
                }

                e.Result = result;
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
                e.Result = ex.Message;
            }
        }

        /// <summary>
        /// Draws for every character at level 100 or above; e.Result stays null on success and
        /// holds the error text on failure.
        /// </summary>
        public static void GetAllCharReversalCard(GameCache cache, RunWorkerCompletedEventHandler onCompleted)
        {
            var bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;

            bw.DoWork += new DoWorkEventHandler(InternalGetAllCharReversalCard);
            bw.RunWorkerCompleted += onCompleted.Invoke;

            bw.RunWorkerAsync(cache);
        }

        static void InternalGetAllCharReversalCard(object sender, DoWorkEventArgs e)
        {
            var cache = e.Argument as GameCache;

            try
            {
                foreach (var c in cache.CharacterDict.Values)
                {
                    if (c.Level >= 100)
                    {
                        // Keeps drawing until the recomputed success percent drops to zero or
                        // below; each draw is logged as a hit or a miss by comparing card counts.
                        while (true)
                        {
                            // The count is read before the draw so that the returned count can
                            // show whether a card was gained.
                            var oldCount = c.ReversalCard.CurrentCardCount;
                            var newCount = GameLogic.GetReversalCard(c);

                            if (newCount > oldCount)
                            {
                                Common.Log(string.Format("{0}自动抽到了一张逆卡", c.Name));
                            }
                            else
                            {
                                Common.Log(string.Format("{0}自动抽逆卡，没有抽中", c.Name));
                            }

                            if (c.ReversalCard.SacrificeSuccessPercent <= 0)
                            {
                                // 没蛋可抽了
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
                e.Result = ex.Message;
            }
        }

        /// <summary>
        /// Makes one draw for one character and completes with a hit, miss or error message string.
        /// </summary>
        public static void GetReversalCard(Character c, RunWorkerCompletedEventHandler onCompleted)
        {
            var bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;

            bw.DoWork += new DoWorkEventHandler(InternalGetReversalCard);
            bw.RunWorkerCompleted += onCompleted.Invoke;

            bw.RunWorkerAsync(c);
        }

        static void InternalGetReversalCard(object sender, DoWorkEventArgs e)
        {
            var c = e.Argument as Character;

            try
            {
                // A hit means the returned count is above the count held before the draw.
                var oldCount = c.ReversalCard.CurrentCardCount;
                var newCount = GameLogic.GetReversalCard(c);

                if (newCount > oldCount)
                {
                    e.Result = "恭喜你抽到了一张逆卡";
                }
                else
                {
                    e.Result = "没有抽到逆卡";
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
                e.Result = ex.Message;
            }
        }
    }
}

/*
 * Runs automated player-versus-player fights for one character on a BackgroundWorker. Starting at
 * c.Map, it visits each map in the cache, reads its opponent list page by page, keeps the
 * opponents that pass ValidatePKCharacter and fights each one. After each fight it updates
 * c.PKResult and c.PvpRate. Every log entry is colored RTF prepended to one document, so the
 * newest is first. After each change the worker reports progress with the character, and the UI
 * can read c.PKResult.CurrentPKLog. IsPKFighting is the stop signal checked throughout: PK sets
 * it, obtaining the wanted card clears it, and the worker clears it when it ends.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace IdleAdventure.Logic
{
    public class PKHelper
    {
        /// <summary>
        /// Worker body. The map loop runs MapDict.Count times, so each map is visited once per run
        /// unless IsPKFighting is cleared first. On each map the page loop fetches a page, logs
        /// what it found, fights the opponents, and then decides whether to move on to the next
        /// page.
        /// </summary>
        private static void InternalPK(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            var cd = e.Argument as PKCondition;
            var c = cd.Character;
            try
            {
                var sbLog = new RTFDocument();
                var map = c.Map;
                for (int i = 0; i < c.GameCache.MapDict.Count; i++)
                {
                    if (!c.IsPKFighting)
                    {
                        break;
                    }
                    int currentPage = 1;
                    int totalPage = -1;
                    // A page that has opponents adds 1, so the same page is fetched and fought up
                    // to three times. An empty page sets the count to 3 and is left at once.
                    // Example: matches on page 1 three fetches in a row reach 3, and page 2 comes
                    // next.
                    int pageFetchCount = 0;
                    // totalPage stays -1 until the first fetch, so at least one page is always
                    // read; GetCharacterList sets it through its out parameter.
                    while ((currentPage <= totalPage || totalPage == -1) && c.IsPKFighting)
                    {
                        // GetCharacterList runs once here, since it sets totalPage, but the Where
                        // filter is lazy and runs ValidatePKCharacter again each time pkcList is
                        // counted or enumerated.
                        var pkcList = GameLogic.GetCharacterList(c, map, currentPage, out totalPage).Where(pkc => ValidatePKCharacter(cd, pkc));
                        if (pkcList.Count() > 0)
                        {
                            var pkcSBRTFDocument = new RTFDocument();
                            pkcSBRTFDocument.AppendFormat("在");
                            pkcSBRTFDocument.AppendFormat("{0}", FightLogHelper.SkillColor, map.Name);
                            pkcSBRTFDocument.AppendFormat("第{0}页发现", currentPage);
                            pkcSBRTFDocument.AppendFormat("{0}", FightLogHelper.CountColor, pkcList.Count());
                            pkcSBRTFDocument.AppendFormat("个对手");
                            pkcSBRTFDocument.AppendLine();


                            // Prepend keeps the newest entry at the top; CurrentPKLog gets the
                            // whole document's RTF so the progress handler shows everything so
                            // far.
                            sbLog.Prepend(pkcSBRTFDocument);
                            c.PKResult.CurrentPKLog = sbLog.RTFSource;
                            worker.ReportProgress(0, c);

                            pageFetchCount++;
                        }
                        else
                        {
                            var pkcNoFindRTFDoc = new RTFDocument();
                            pkcNoFindRTFDoc.AppendFormat("在");
                            pkcNoFindRTFDoc.AppendFormat("{0}", FightLogHelper.SkillColor, map.Name);
                            pkcNoFindRTFDoc.AppendFormat("第{0}页没有发现对手", currentPage);
                            pkcNoFindRTFDoc.AppendLine();

                            sbLog.Prepend(pkcNoFindRTFDoc);
                            c.PKResult.CurrentPKLog = sbLog.RTFSource;
                            worker.ReportProgress(0, c);
                            // Forces the move to the next page at the check after the fights.
                            pageFetchCount = 3;
                        }

                        foreach (var pkc in pkcList)
                        {
                            // Checked before each opponent, so clearing the flag takes effect
                            // between fights.
                            if (c.IsPKFighting)
                            {
                                var jarray = GameLogic.PK(c, pkc.Id);
                                // These fights are left out of every count in PKResult.
                                if (jarray != null)//已死亡或战斗失败则无结果返回
                                {
                                    c.PKResult.TotalCount++;
                                    // The last element is read as the fight summary: rt_c is the
                                    // rating change and drw marks a draw.
                                    var jo = jarray[jarray.Count - 1] as JObject;
                                    var rt = Convert.ToInt32(jo["rt_c"]);
                                    c.PKResult.TotalRateChange += rt;
                                    // The change is added both to this run's total and to the
                                    // character's own rating.
                                    c.PvpRate += rt;

                                    var isDrew = false;
                                    var isWin = false;
                                    var isWinAt10Percent = false;

                                    var drw = Convert.ToString(jo["drw"]);
                                    // A draw is tested before rt, so a draw is never also counted
                                    // as a win, whatever its rating change.
                                    if (!String.IsNullOrEmpty(drw))
                                    {
                                        isDrew = true;
                                        c.PKResult.DrawCount++;
                                    }
                                    else if (rt > 0)
                                    {
                                        isWin = true;
                                        c.PKResult.WinCount++;
                                        // The second-to-last element is read as the final attack;
                                        // it counts only when its cid is this character. Example:
                                        // with mhp 5000, hp must be below 500 to count as a win at
                                        // 10 percent.
                                        var jAttack = jarray[jarray.Count - 2] as JObject;
                                        var cid = Convert.ToInt32(jAttack["cid"]);
                                        if (cid == c.Id)
                                        {
                                            //获取最后一个攻击这
                                            var hp = Convert.ToInt32(jAttack["hp"]);
                                            var mhp = Convert.ToInt32(jAttack["mhp"]);
                                            if (hp < mhp * 0.1)
                                            {
                                                isWinAt10Percent = true;
                                                c.PKResult.WinAt10PercentCount++;
                                            }
                                        }
                                    }
                                    var revive = false;
                                    // Scans every element except the summary for dead lists. Any
                                    // dead entry whose rv reads "True" marks the fight as having a
                                    // revive, counted once per fight however many appear.
                                    for (int j = 0; j < jarray.Count - 1; j++)
                                    {
                                        var jit = jarray[j] as JObject;
                                        var jdeads = jit["dead"] as JArray;
                                        if (jdeads != null)
                                        {
                                            for (int k = 0; k < jdeads.Count; k++)
                                            {
                                                if (Convert.ToString(jdeads[k]["rv"]) == "True")
                                                {
                                                    revive = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    if (revive)
                                    {
                                        c.PKResult.ReviveCount++;
                                    }
                                    // Entry layout: opponent level, rating and job, then the name,
                                    // the outcome, and the signed rating change in heal color (0
                                    // shows as "+0") or damage color.
                                    var fightRTFDocument = new RTFDocument();
                                    fightRTFDocument.AppendFormat("挑战Lv{0},Rt{1}", pkc.Level, pkc.PvpRate);
                                    fightRTFDocument.AppendFormat(" {0}", FightLogHelper.SkillColor, pkc.Job);
                                    fightRTFDocument.AppendLine();
                                    fightRTFDocument.AppendFormat("{0}，", FightLogHelper.CharacterColor, false, false, true, false, pkc.Name);

                                    if (isDrew)
                                    {
                                        fightRTFDocument.AppendFormat("不分胜负...");
                                    }
                                    else if (isWin)
                                    {
                                        fightRTFDocument.AppendFormat("胜利！");
                                    }
                                    else
                                    {
                                        fightRTFDocument.AppendFormat("失败...");
                                    }
                                    fightRTFDocument.AppendFormat("Rt:");
                                    if (rt >= 0)
                                    {
                                        fightRTFDocument.AppendFormat("+{0}", FightLogHelper.HealColor, rt);
                                    }
                                    else
                                    {
                                        fightRTFDocument.AppendFormat("{0}", FightLogHelper.DamageColor, rt);
                                    }
                                    fightRTFDocument.AppendLine();

                                    // TotalCount already includes this fight, so the
                                    // every-N-fights checks count it, and any card line lands
                                    // inside this same entry.
                                    CheckPKCard(fightRTFDocument, cd, c, revive, isWinAt10Percent);

                                    sbLog.Prepend(fightRTFDocument);
                                    c.PKResult.CurrentPKLog = sbLog.RTFSource;
                                    worker.ReportProgress(0, c);
                                }
                            }

                        }
                        if (pageFetchCount >= 3)
                        {
                            pageFetchCount = 0;
                            currentPage++;
                        }
                    }

                    // Moves to the next map in the cache order, wrapping after the last.
                    map = MapAndDuegonHelper.GetNextMap(c.GameCache.MapDict, map);
                }

                var finishRTFDocument = new RTFDocument();
                finishRTFDocument.AppendLine("PK结束...");
                sbLog.Prepend(finishRTFDocument);
                c.PKResult.CurrentPKLog = sbLog.RTFSource;
                worker.ReportProgress(0, c);

            }
            catch (Exception ex)
            {

                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }
            // Cleared after a normal end and after an exception alike, so PK can be started again;
            // the completed handler gets the character.
            c.IsPKFighting = false;
            e.Result = c;
        }

        /// <summary>
        /// Asks the server about cd.CardId and logs the outcome. A NeedIdentify state means the
        /// card was obtained: it is identified and IsPKFighting is cleared, which ends the fight
        /// loops before the next opponent. Any other state is logged as not yet obtained.
        /// </summary>
        private static void InternalCheckPKCard(RTFDocument sbLog, string cardName, PKCondition cd, Character c)
        {
            sbLog.AppendFormat("检测");
            sbLog.AppendFormat("{0}", FightLogHelper.SkillColor, cardName);
            sbLog.AppendFormat("卡...");
            var result = GameLogic.CheckCard(c, cd.CardId);
            if (result == CardStateEnum.NeedIdentify)
            {
                sbLog.AppendFormat("成功获得！");
                GameLogic.IdentifyCard(c, cd.CardId);
                c.IsPKFighting = false;
            }
            else
            {
                sbLog.AppendFormat("尚未获得...");
            }
            sbLog.AppendLine();
        }

        /// <summary>
        /// Runs only when IsForCard is set; cd.CardId picks the trigger. Card 12 and any id without
        /// a case never trigger a check. Example: for card 11 the checks come after fights 5, 10,
        /// 15 and so on.
        /// </summary>
        private static void CheckPKCard(RTFDocument sbLog, PKCondition cd, Character c, bool isRevive, bool isWin10Percent)
        {
            if (!cd.IsForCard)
            {
                return;
            }
            switch (cd.CardId)
            {

                case 12://皇帝
                    break;
                case (int)CardEnum.JH://教皇
                    //PK过程中自分或对手死亡出现复活时，检测5卡
                    if (isRevive)
                    {
                        InternalCheckPKCard(sbLog, "教皇", cd, c);
                    }
                    break;
                case (int)CardEnum.SS://死神
                    //PK胜利10%情况下，检测13卡
                    if (isWin10Percent)
                    {
                        InternalCheckPKCard(sbLog, "死神", cd, c);
                    }
                    break;
                case (int)CardEnum.EM://恶魔
                    //每PK10场，检测15卡
                    if (c.PKResult.TotalCount % 10 == 0)
                    {
                        InternalCheckPKCard(sbLog, "恶魔", cd, c);
                    }
                    break;
                case (int)CardEnum.ZY://正义
                    //每PK5场，检测11卡
                    if (c.PKResult.TotalCount % 5 == 0)
                    {
                        InternalCheckPKCard(sbLog, "正义", cd, c);
                    }
                    break;
                case (int)CardEnum.JZ://节制
                    //每PK5场，检测14卡
                    if (c.PKResult.TotalCount % 5 == 0)
                    {
                        InternalCheckPKCard(sbLog, "节制", cd, c);
                    }
                    break;
            }
        }
        /// <summary>
        /// Keeps opponents whose job is in cd.Jobs and whose level and rating lie within the
        /// bounds, both ends included. Example: MinLevel 50 and MaxLevel 60 accept levels 50 and
        /// 60.
        /// </summary>
        private static bool ValidatePKCharacter(PKCondition cd, PKCharacter pkc)
        {
            bool isValid = true;

            if (!cd.Jobs.Contains(pkc.Job))
            {
                isValid = false;
            }
            else if (pkc.Level < cd.MinLevel
                || pkc.Level > cd.MaxLevel)
            {
                isValid = false;
            }
            else if (pkc.PvpRate < cd.MinRate
                || pkc.PvpRate > cd.MaxRate)
            {
                isValid = false;
            }


            return isValid;
        }


        /// <summary>
        /// Starts a run only when the character is not already fighting, and throws
        /// MessageException otherwise. Both handlers must be non-null. IsPKFighting is set just
        /// before the worker is started.
        /// </summary>
        public static void PK(Character c, PKCondition cd, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {

            if (!c.IsPKFighting)
            {
                // The worker reads the character from the condition, since the condition is its
                // only argument.
                cd.Character = c;


                var worker = new BackgroundWorker();


                worker.WorkerReportsProgress = true;

                worker.DoWork += InternalPK;
                worker.ProgressChanged += onProcessChanged.Invoke;

                worker.RunWorkerCompleted += onCompleted.Invoke;

                // Set before the worker starts, since its loops run only while the flag is set.
                c.IsPKFighting = true;
                worker.RunWorkerAsync(cd);
                return;
            }
            throw new MessageException(string.Format("{0}已在PK中", c.Name));

        }
    }
}

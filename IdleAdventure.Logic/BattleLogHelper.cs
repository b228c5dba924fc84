/*
 * Fills a character's battle-log lists for every battle type and loads one log's detail on a
 * background worker. The SVS list is fetched once and kept in GameCache, while the other six types
 * are fetched again on every call. Loading a detail renders the fetched entries into one RTF
 * document through a shared FightLogHelper, runs the statistics analysis and marks the log as
 * loaded. The completion handler receives either the BattleLogInfo or an error message string.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json.Linq;

namespace IdleAdventure.Logic
{
    public class BattleLogHelper
    {
        /// <summary>
        /// Runs on the caller's thread and overwrites each BattleLogDict entry with a fresh list,
        /// except SVS.
        /// </summary>
        public static void GetBattleLog(Character c)
        {
            // SVS is fetched only while the cache is empty, so later calls reuse the first result
            // without refreshing it.
            if (c.GameCache.SVSBattleLogList == null)
            {
                c.GameCache.SVSBattleLogList = GameLogic.GetBattleLogList(c, BattleLogTypeEnum.SVS);
            }

            c.BattleLogDict[BattleLogTypeEnum.SVS] = c.GameCache.SVSBattleLogList;
            c.BattleLogDict[BattleLogTypeEnum.PVP] = GameLogic.GetBattleLogList(c, BattleLogTypeEnum.PVP);
            c.BattleLogDict[BattleLogTypeEnum.PVP_2] = GameLogic.GetBattleLogList(c, BattleLogTypeEnum.PVP_2);
            c.BattleLogDict[BattleLogTypeEnum.Duegon] = GameLogic.GetBattleLogList(c, BattleLogTypeEnum.Duegon);
            c.BattleLogDict[BattleLogTypeEnum.TVT] = GameLogic.GetBattleLogList(c, BattleLogTypeEnum.TVT);
            c.BattleLogDict[BattleLogTypeEnum.TVT_2] = GameLogic.GetBattleLogList(c, BattleLogTypeEnum.TVT_2);
            c.BattleLogDict[BattleLogTypeEnum.Tournament] = GameLogic.GetBattleLogList(c, BattleLogTypeEnum.Tournament);
        }

        /// <summary>
        /// Returns at once; in onCompleted, e.Result is either the BattleLogInfo or a string
        /// message, so the handler must check the type.
        /// </summary>
        public static void GetBattleLogDetail(Character c, BattleLogInfo info, RunWorkerCompletedEventHandler onCompleted)
        {
            var bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;

            bw.DoWork += new DoWorkEventHandler(InternalGetBattleLogDetail);
            bw.RunWorkerCompleted += onCompleted.Invoke;

            bw.RunWorkerAsync(new BattleLogLoadDetailRequestInfo()
            {
                Character = c,
                LogInfo = info
            });
        }

        static void InternalGetBattleLogDetail(object sender, DoWorkEventArgs e)
        {
            var args = e.Argument as BattleLogLoadDetailRequestInfo;
            var c = args.Character;
            var info = args.LogInfo;

            try
            {
                // A log that is already loaded skips fetching and rendering and returns its stored
                // content, so selecting it again costs nothing.
                if (!info.IsLoaded)
                {
                    var arr = GameLogic.GetBattleLogDetail(c, info);

                    // A null array counts as failure; the MessageException is caught below and its
                    // text becomes the result.
                    if (arr == null)
                    {
                        throw new MessageException("加载战斗记录失败");
                    }

                    var document = new RTFDocument();

                    for (var j = 0; j < arr.Count; j++)
                    {
                        var jObj = arr[j] as JObject;

                        // The last array element is never rendered: with 5 elements, indices 0 to
                        // 3 go into the document, but Analyze still receives all 5.
                        if (j != arr.Count - 1)
                        {
                            LogHelper.GetAllFightLog(document, jObj, c);
                        }

                    }

                    FightLogCharacterStatisticsHelper.Analyze(info, arr);

                    // IsLoaded is set only after rendering and analysis both succeed, so a failed
                    // load is retried on the next request.
                    info.IsLoaded = true;
                    info.LogContent = document.RTFSource;
                }

                e.Result = info;
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
                e.Result = ex.Message;
            }
        }

        /// <summary>
        /// One instance is shared by every detail worker.
        /// </summary>
        static readonly FightLogHelper LogHelper = new FightLogHelper(false);
    }
}

/*
 * Holds one shared instance of each dungeon and map, builds the map cache and the dungeon list,
 * and runs a background batch of dungeon fights. It also keeps each character's dungeon skill
 * setups as DES-encrypted JSON next to the executable. LoadMapCache must run first, because it
 * fills AllDuegonList, which LoadConfig and the batch run both read. A batch run goes from
 * InternalDuegonAllCharFight to DuegonAllFight for each qualifying character, then to
 * DuegonSingleFight for each configured dungeon. All of them add drops to one shared character →
 * item → count dictionary, which GetDuegonFightResult turns into a text summary. The saved setup
 * is keyed by character id, then dungeon id, then dungeon character id, and holds a skill id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace IdleAdventure.Logic
{
    public class MapAndDuegonHelper
    {

        /// <summary>
        /// One shared instance per dungeon; AllDuegonList holds these same objects, so their Id
        /// values match the dungeon keys in the saved configuration.
        /// </summary>
        public static DuegonBase Duegon1 = new Duegon1();
        public static DuegonBase Duegon2 = new Duegon2();
        public static DuegonBase Duegon3 = new Duegon3();
        public static DuegonBase Duegon4 = new Duegon4();
        public static DuegonBase Duegon5 = new Duegon5();
        public static DuegonBase Duegon7 = new Duegon7();
        public static DuegonBase Duegon9 = new Duegon9();
        public static DuegonBase Duegon10 = new Duegon10();
        public static DuegonBase Duegon11 = new Duegon11();
        public static DuegonBase Duegon12 = new Duegon12();
        public static DuegonBase Duegon13 = new Duegon13();
        public static DuegonBase Duegon14 = new Duegon14();
        public static DuegonBase Duegon15 = new Duegon15();
        public static DuegonBase Duegon16 = new Duegon16();
        public static DuegonBase Duegon17 = new Duegon17();
        public static DuegonBase Duegon18 = new Duegon18();
        public static DuegonBase Duegon19 = new Duegon19();


        /// <summary>
        /// Null until LoadMapCache runs; its order is the order in which DuegonAllFight goes
        /// through the dungeons for each character.
        /// </summary>
        public static List<DuegonBase> AllDuegonList;

        /// <summary>
        /// One shared instance per map; LoadMapCache adds them to the map cache by Name.
        /// </summary>
        public static MapBase Map1 = new Map1();
        public static MapBase Map2 = new Map2();
        public static MapBase Map3 = new Map3();
        public static MapBase Map4 = new Map4();
        public static MapBase Map5 = new Map5();
        public static MapBase Map6 = new Map6();
        public static MapBase Map7 = new Map7();
        public static MapBase Map8 = new Map8();
        public static MapBase Map9 = new Map9();
        public static MapBase Map10 = new Map10();

        static void AddMapToCache(Dictionary<string, MapBase> mapDict, MapBase map)
        {
            // Keyed by Name, so a second map with the same name replaces the first instead of
            // throwing.
            mapDict[map.Name] = map;
        }
        
        /// <summary>
        /// Finds map by Id in the dictionary's enumeration order and returns the entry at the next
        /// position, wrapping to the first. Example: with 10 entries, a map found at position 9
        /// gives position 0. If no entry has that Id, selectedMapIndex stays -1, the second loop
        /// matches nothing and map itself is returned.
        /// </summary>
        public static MapBase GetNextMap(Dictionary<string, MapBase> mapDict, MapBase map)
        {
            int i = 0;
            int selectedMapIndex = -1;
            foreach (var item in mapDict.Values)
            {
                if (item.Id == map.Id)
                {
                    // Wraps past the last entry: i = 9 with Count = 10 gives 0.
                    selectedMapIndex = i + 1 >= mapDict.Count ? 0 : i + 1;

                    break;
                }
                i++;
            }
            i = 0;
            foreach (var item in mapDict.Values)
            {
                if (selectedMapIndex == i)
                {
                    return item;
                }
                i++;
            }
            return map;
        }


        /// <summary>
        /// Rebuilds AllDuegonList on every call and returns a fresh map dictionary, so callers hold
        /// their own cache instance.
        /// </summary>
        public static Dictionary<string, MapBase> LoadMapCache()
        {
            AllDuegonList = new List<DuegonBase> 
            {  Duegon9,Duegon10,Duegon11,Duegon12,Duegon13,Duegon14,Duegon15,Duegon16,Duegon1,Duegon2,Duegon5,Duegon7,Duegon3,Duegon4,Duegon17,Duegon18,Duegon19}
            ;
            var result =new Dictionary<string, MapBase> ();
            AddMapToCache(result, Map1);
            AddMapToCache(result, Map2);
            AddMapToCache(result, Map3);
            AddMapToCache(result, Map4);
            AddMapToCache(result, Map5);
            AddMapToCache(result, Map6);
            AddMapToCache(result, Map7);
            AddMapToCache(result, Map8);
            AddMapToCache(result, Map9);
            AddMapToCache(result, Map10);

            return result;
        }

        /// <summary>
        /// Serializes the whole DuegonConfigDict, encrypts it and replaces the file in the
        /// application base directory. Any failure is logged and alerted but not rethrown, so
        /// callers carry on without knowing whether the write succeeded.
        /// </summary>
        public static void SaveConfig(GameCache cache)
        {
            try
            {
                var configStr = JsonConvert.SerializeObject(cache.DuegonConfigDict);
                configStr = DESEncryptDecrypt.EncryptDES(configStr, null);
                var fileName = "DuegonConfig.cfg";//name of config file with extension
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);// path along with the file name
                if (File.Exists(path))//file exist or not
                {
                    // The old file is deleted first because AppendAllText adds to existing
                    // content; with no file, AppendAllText creates it.
                    File.Delete(path);
                }
                File.AppendAllText(path, configStr);
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }
        }

        /// <summary>
        /// Replaces one character's skill setup for one dungeon with the given pairs and writes the
        /// whole configuration. The configuration is reloaded when it is null or lacks the
        /// character; if the character is then still absent, the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public static void SaveConfig(GameCache cache,Character c, DuegonBase duegon, Dictionary<DuegonCharacter, DuegonSkill> dict)
        {
            //保存副本及技能配置
            if (cache.DuegonConfigDict == null)
            {
                cache.DuegonConfigDict = LoadConfig(cache);
            }

            if (!cache.DuegonConfigDict.ContainsKey(c.Id))
            {
                cache.DuegonConfigDict = LoadConfig(cache);
            }
            // skillSetup maps dungeon character id to skill id; it is cleared before refilling so
            // characters left out of dict lose their old skill.
            var skillSetup =cache.DuegonConfigDict[c.Id][duegon.Id];
            skillSetup.Clear();
            foreach (var item in dict)
            {
                skillSetup[item.Key.Id]=item.Value.Id;
            }
            SaveConfig(cache);
        }


        /// <summary>
        /// Leaves an empty setup for that dungeon and saves it; DuegonAllFight then skips the
        /// dungeon, because the dictionary it builds stays empty.
        /// </summary>
        public static void DeleteDuegonConfig(GameCache cache, Character c, DuegonBase duegon)
        {
            //清除副本及技能配置
            if (cache.DuegonConfigDict == null)
            {
                cache.DuegonConfigDict = LoadConfig(cache);
            }
            if (!cache.DuegonConfigDict.ContainsKey(c.Id))
            {
                cache.DuegonConfigDict = LoadConfig(cache);
            }
            var skillSetup = cache.DuegonConfigDict[c.Id][duegon.Id];
            skillSetup.Clear();
            SaveConfig(cache);
        }

        /// <summary>
        /// Decrypts imported text and replaces each imported character's whole dungeon map; a
        /// dungeon the import lacks gets an empty setup. Dungeons are not merged one by one, and
        /// characters absent from the import keep their setups. DuegonConfigDict must already be
        /// non-null.
        /// </summary>
        public static void MergeConfig(GameCache cache, string configStr)
        {
            configStr = DESEncryptDecrypt.DecryptDES(configStr, null);
            var dict = JsonConvert.DeserializeObject<Dictionary<int, Dictionary<int, Dictionary<int, int>>>>(configStr);
            foreach (var itemc in dict)
            {
                foreach (var vd in AllDuegonList)
                {
                    if (!itemc.Value.ContainsKey(vd.Id))
                    {
                        itemc.Value[vd.Id] = new Dictionary<int, int>();
                    }
                }
                cache.DuegonConfigDict[itemc.Key] = itemc.Value;
            }
            SaveConfig(cache);
        }

        /// <summary>
        /// First gives every cached character an empty setup for every dungeon, so lookups by
        /// character and dungeon id find a dictionary. Then, for each character stored in the file,
        /// it replaces that character's entry wholesale, with an empty setup for each dungeon the
        /// file lacks.
        /// </summary>
        public static Dictionary<int, Dictionary<int, Dictionary<int, int>>> LoadConfig(GameCache cache)
        {
            var result = new Dictionary<int, Dictionary<int, Dictionary<int, int>>>();
            //初始化json默认值
            foreach (var vc in cache.CharacterDict.Values)
            {
                result[vc.Id] = new Dictionary<int, Dictionary<int, int>>();
                // AllDuegonList must already be filled by LoadMapCache; this loop runs outside the
                // try block.
                foreach (var vd in AllDuegonList)
                {
                    result[vc.Id][vd.Id] = new Dictionary<int, int>();
                }
            }
            //加载配置文件
            try
            {
                // Read, decrypt or JSON errors are only logged, and the defaults built above are
                // returned.
                var fileName = "DuegonConfig.cfg";//name of config file with extension
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);// path along with the file name
                if (File.Exists(path))//file exist or not
                {
                    var configStr = File.ReadAllText(path);
                    configStr = DESEncryptDecrypt.DecryptDES(configStr, null);
                    var dict = JsonConvert.DeserializeObject<Dictionary<int, Dictionary<int, Dictionary<int, int>>>>(configStr);
                    foreach (var itemc in dict)
                    {
                        foreach (var vd in AllDuegonList)
                        {
                            if (!itemc.Value.ContainsKey(vd.Id))
                            {
                                itemc.Value[vd.Id] = new Dictionary<int, int>();
                            }
                        }
                        result[itemc.Key] = itemc.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }

            return result;

        }

        /// <summary>
        /// Writes one block per character: a header line, the item entries, then gold and exp
        /// totals, and a separator line. Keys starting with "gold" or "exp" (any case) carry their
        /// amount in their first run of digits, and that amount is multiplied by the drop count. A
        /// gold or exp key with no digits makes Convert.ToInt32 throw on the empty match.
        /// </summary>
        public static string GetDuegonFightResult(Dictionary<String, Dictionary<string, int>> itemDict)
        {
            StringBuilder resultItemsSB = new StringBuilder(1024);
            if (itemDict != null && itemDict.Count > 0)
            {
                foreach (var item in itemDict)
                {
                    resultItemsSB.AppendLine(string.Format("{0}", item.Key));
                    var goldNumber = 0;
                    var expNumber = 0;
                    foreach (var item1 in item.Value)
                    {
                        if (item1.Key.ToLower().StartsWith("gold"))
                        {
                            // Example: "Gold50" dropped 3 times and "gold20" once give 50*3 + 20*1
                            // = 170.
                            goldNumber += Convert.ToInt32(Regex.Match(item1.Key, @"\d+").Value) * item1.Value;
                        }
                        else if (item1.Key.ToLower().StartsWith("exp"))
                        {
                            expNumber += Convert.ToInt32(Regex.Match(item1.Key, @"\d+").Value) * item1.Value;
                        }
                        else
                        {
                            resultItemsSB.AppendFormat("{0} x{1}，", item1.Key, item1.Value);
                        }
                    }
                    // The totals are added after the other items and only when positive.
                    if (goldNumber > 0)
                    {
                        resultItemsSB.AppendFormat("金币{0}，", goldNumber);
                    }
                    if (expNumber > 0)
                    {
                        resultItemsSB.AppendFormat("经验{0}，", expNumber);

                    }
                    // Every entry ends with a fullwidth comma, so this removes the one after the
                    // last entry before the line break.
                    resultItemsSB.Remove(resultItemsSB.Length - 1, 1);
                    resultItemsSB.AppendLine();
                    resultItemsSB.AppendLine("------------------------------");
                }
            }
            return resultItemsSB.ToString();
        }

        /// <summary>
        /// Starts the batch run on a BackgroundWorker and returns at once. The progress handler is
        /// optional, but onCompleted must not be null. The completed handler gets the character →
        /// item → count dictionary as e.Result, ready for GetDuegonFightResult.
        /// </summary>
        public static void DuegonAllCharFight(GameCache cache, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {

            var worker = new BackgroundWorker();


            worker.WorkerReportsProgress = true;

            worker.DoWork += InternalDuegonAllCharFight;

            if (onProcessChanged != null)
            {
                worker.ProgressChanged += onProcessChanged.Invoke;


            }
            worker.RunWorkerCompleted += onCompleted.Invoke;

            worker.RunWorkerAsync(cache);
        }

        /// <summary>
        /// Runs on the worker thread and fights only characters with ComputeVipLevel of at least 2;
        /// the others are just logged as skipped. Each character gets the AllDuegonList entries
        /// that Common.Where keeps for MinLevel &lt;= Level.
        /// </summary>
        private static void InternalDuegonAllCharFight(object sender, DoWorkEventArgs e)
        {

            var worker = sender as BackgroundWorker;
            var cache = e.Argument as GameCache;
            var resultItemDict = new Dictionary<string, Dictionary<string, int>>();

            try
            {
                foreach (var c in cache.CharacterDict.Values)
                {
                    if (c.ComputeVipLevel >= 2)
                    {
                        var info = new DuegonRequestInfo
                        {
                            Char = c,
                            FightCount = 0,
                            Cache = cache,
                            DuegonList = Common.Where<DuegonBase>(AllDuegonList, p => p.MinLevel <= c.Level)
                        };
                        DuegonAllFight(worker, info, resultItemDict);
                    }
                    else
                    {
                        Common.Log(string.Format("{0}，非VIP2，跳过一键打本……", c.Name));
                    }


                }
            }
            catch (Exception ex)
            {
                // An exception ends the run for all remaining characters.
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }
            // Set after the catch, so drops gathered before a failure still reach the completed
            // handler.
            e.Result = resultItemDict;
        }
        /// <summary>
        /// Goes through the dungeons in list order, checking StopDuegonFightingFlag before each
        /// one. For each dungeon it rebuilds the saved setup against this character's
        /// DuegonCharList. Saved ids with no matching dungeon character are dropped, and a dungeon
        /// whose setup ends up empty is not fought.
        /// </summary>
        public static void DuegonAllFight(BackgroundWorker worker, DuegonRequestInfo info, Dictionary<string, Dictionary<string, int>> result)
        {
            var c = info.Char;
            var cache = info.Cache;
            var duegonList = info.DuegonList;
            foreach (var d in duegonList)
            {
                if (c.StopDuegonFightingFlag)
                {
                    break;
                }
                if (cache.DuegonConfigDict.ContainsKey(c.Id)
                    && cache.DuegonConfigDict[c.Id].ContainsKey(d.Id))
                {
                    var dict = new Dictionary<DuegonCharacter, DuegonSkill>();
                    foreach (var kv in cache.DuegonConfigDict[c.Id][d.Id])
                    {
                        var duegonChar = c.DuegonCharList.FirstOrDefault(x => x.Id == kv.Key);
                        if (duegonChar != null)
                        {
                            // The skill carries only its saved Id.
                            dict[duegonChar] = new DuegonSkill { Id = kv.Value };
                        }
                    }
                    if (dict.Count != 0)
                    {
                        DuegonSingleFight(worker, info, d, dict, result);
                    }


                }

            }
        }

        /// <summary>
        /// Calls GameLogic.DuegonFight repeatedly until completedCount reaches 2, the stop flag is
        /// set, or the failure count passes the skip limit. Each returned entry is classified and
        /// its drops are added to result. failedCount grows on entries marked draw, on this
        /// dungeon's entries without a win and on entries naming another dungeon. It is reset on a
        /// win, on a null or empty response and on an entry whose dtm only contains the dungeon
        /// name.
        /// </summary>
        public static void DuegonSingleFight(BackgroundWorker worker, DuegonRequestInfo info, DuegonBase duegon, Dictionary<DuegonCharacter, DuegonSkill> dict, Dictionary<string, Dictionary<string, int>> result)
        {
            var c = info.Char;
            int completedCount = 0;
            int failedCount = 0;
            info.FightCount = 0;
            info.Duegon = duegon;
            while (completedCount < 2 && !c.StopDuegonFightingFlag)
            {
                // Example: with skipDuegonFailedTimes = 3, the dungeon is left once four failures
                // have been counted without a reset; a value of 0 turns skipping off.
                if (failedCount > SettingsHelper.skipDuegonFailedTimes && SettingsHelper.skipDuegonFailedTimes != 0)
                {
                    Common.Log(string.Format("{0},跳过副本{1}，已胜利{2}次……", c.Name, duegon.Name, completedCount));
                    break;
                }
                var jarray = GameLogic.DuegonFight(c, duegon, dict);
                // A null or empty response counts toward the two completions just as a win does.
                if (jarray == null || jarray.Count == 0)
                {
                    completedCount++;
                    failedCount = 0;
                }
                else
                {
                    for (int j = 0; j < jarray.Count; j++)
                    {
                        var jo = jarray[j] as JObject;
                        if (jo["draw"] != null)
                        {
                            failedCount++;
                        }
                        else if (jo["dtm"].ToString().ToLower() == duegon.Name.ToLower() )
                        {
                            // Only a positive rt_c counts as a win; zero or less counts as a
                            // failure.
                            var rt = Convert.ToInt32(jo["rt_c"]);
                            if (rt > 0)
                            {
                                completedCount++;
                                failedCount = 0;
                            }
                            else
                            {
                                failedCount++;
                            }
                        }
                        else if (jo["dtm"].ToString().ToLower().Contains(duegon.Name.ToLower()))
                        {
                            // A dtm that contains the dungeon name but is not equal to it resets
                            // the failure count without counting a win.
                            failedCount = 0;
                        }
                        else
                        {
                            failedCount++;
                        }
                        // Drops are counted on every entry, whatever its outcome, as one more of
                        // that item for that character.
                        var jitems = jo["item"] as JArray;
                        if (jitems != null)
                        {
                            for (int j1 = 0; j1 < jitems.Count; j1++)
                            {
                                var chara = jitems[j1]["chara"].ToString();
                                var item = jitems[j1]["item"].ToString();
                                if (!result.ContainsKey(chara))
                                {
                                    result[chara] = new Dictionary<string, int>();
                                }
                                if (!result[chara].ContainsKey(item))
                                {
                                    result[chara][item] = 0;
                                }
                                result[chara][item]++;
                            }

                        }
                    }
                }

                // Counts every call to DuegonFight in this dungeon, including calls that brought
                // no win.
                info.FightCount++;
                var duegonResponse = new DuegonResponseInfo
                {
                    Char = c,
                    DuegonName = duegon.Name,
                    FightCount = info.FightCount
                };

                // Progress is per dungeon, so completedCount = 0, 1, 2 reports 0, 50, 100.
                worker.ReportProgress((int)Math.Ceiling(100d * completedCount / 2d), duegonResponse);
            }

        }

    }
}

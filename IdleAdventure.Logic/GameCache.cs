/*
 * Holds cached game data for a set of accounts and fills it on a background thread, reporting
 * progress to listeners. Each public Load or Reload method creates a BackgroundWorker whose DoWork
 * handler runs one of the Internal methods with this cache as its argument. Progress flows through
 * ReportProgress into worker_ProgressChanged and out as OnLoadProgressChanged. Completion goes out
 * as OnLoadComplete, or to the caller's handler for the sell reload. A full load must come first,
 * because the reload methods walk CharacterDict and the equipment already on each character and
 * merge fresh data into it. Every work method catches its own exceptions, so completion is
 * signalled even when a load stops early.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IdleAdventure.Logic
{
    /// <summary>
    /// The shared state is the set of dictionaries below. They are written on the worker thread and
    /// read by whoever handles the events. Each public call makes its own worker, so runs started
    /// together would write the same dictionaries at once.
    /// </summary>
    public class GameCache
    {
        #region Events
        /// <summary>
        /// Fired when the load completes
        /// </summary>
        public event Action OnLoadComplete;

        /// <summary>
        /// Fired when the load progress changes
        /// </summary>
        public event Action<GameCacheLoadProgressReport> OnLoadProgressChanged;
        #endregion

        #region Properties
        /// <summary>
        /// ID->角色
        /// dictionary of id -> character
        /// </summary>
        public Dictionary<int, Character> CharacterDict { get; set; }

        /// <summary>
        /// 任务->地图信息
        /// dictionary of tasks -> map info
        /// </summary>
        public Dictionary<string, MapBase> MapDict { get; set; }

        /// <summary>
        /// 总次数，ID->副本配置
        /// dictionary of 总次数 -> duegon config
        /// </summary>
        public Dictionary<int, Dictionary<int, Dictionary<int, int>>> DuegonConfigDict { get; set; }

        /// <summary>
        /// 战斗记录列表
        /// List of battle log
        /// </summary>
        public List<BattleLogInfo> SVSBattleLogList { get; set; }

        /// <summary>
        /// 登陆密码列表
        /// List of login accounts
        /// </summary>
        public Dictionary<string, GameAccountLoginInfo> GameLoginAccounts { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for any cache
        /// </summary>
        public GameCache(Dictionary<string, GameAccountLoginInfo> gameAccounts)
        {
            // Only the account map is set here, and it is stored by reference. CharacterDict,
            // MapDict, DuegonConfigDict and SVSBattleLogList stay null until a load method fills
            // them, so nothing should read them before the first OnLoadComplete.
            GameLoginAccounts = gameAccounts;
        }

        #endregion

        #region Event and delegate
        private void NotifyLoadComplete()
        {
            // The null check covers the case where nobody has subscribed, since invoking an event
            // with no handlers would throw NullReferenceException.
            if (OnLoadComplete != null)
            {
                OnLoadComplete();
            }
        }

        /// <summary>
        /// Called only from worker_ProgressChanged, so the report always comes from ReportProgress;
        /// the null check has the same reason as in NotifyLoadComplete.
        /// </summary>
        private void NotifyLoadProgressChanged(GameCacheLoadProgressReport progressReport)
        {
            if (OnLoadProgressChanged != null)
            {
                OnLoadProgressChanged(progressReport);
            }
        }
        #endregion

        #region Load real need

        /// <summary>
        /// Load all contents.
        /// </summary>
        public void Load()
        {
            // A new worker is made for every call. WorkerReportsProgress must be true before
            // ReportProgress runs, otherwise BackgroundWorker throws InvalidOperationException on
            // the first report.
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(InternalLoadGameCache);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // All handlers are attached before RunWorkerAsync. Passing this makes e.Argument the
            // same object the Internal methods also reach through this, so cache.CharacterDict and
            // CharacterDict name the same data.
            worker.RunWorkerAsync(this);
        }

        /// <summary>
        /// Load everything to run the service
        /// </summary>
        public void LoadForService()
        {
            // Same wiring as Load, but it runs the shorter service load: characters, selection,
            // maps, and details with reversal card info, then optionally allies and dungeon
            // config. It has no card check, material, battle log or equipment phase.
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(InternalLoadGameCacheForService);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(this);
        }

        /// <summary>
        /// BackgroundWorker raises RunWorkerCompleted on the context that called RunWorkerAsync, so
        /// a form that started the load can touch its controls from OnLoadComplete. Errors are
        /// caught inside the work methods, so e.Error is always null here.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.NotifyLoadComplete();
        }

        /// <summary>
        /// UserState is always the report built in ReportProgress, and its Percent equals
        /// e.ProgressPercentage.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.NotifyLoadProgressChanged(e.UserState as GameCacheLoadProgressReport);
        }

        /// <summary>
        /// Packs percent, phase marker, label and current character into one report, so a listener
        /// gets all of them in one event. Percent is not clamped here; the loaders keep it within 0
        /// to 100 by restarting at 0 for each optional phase.
        /// </summary>
        private void ReportProgress(BackgroundWorker worker, string operation, GameCacheLoadProgressEnum loadPrgressType, int percent, Character currentChar)
        {
            worker.ReportProgress(percent,
                new GameCacheLoadProgressReport()
                {
                    Percent = percent,
                    LoadProgress = loadPrgressType,
                    Operation = operation,
                    CurrentCharacter = currentChar
                });
        }

        /// <summary>
        /// Do load everything to run the service
        /// </summary>
        private void InternalLoadGameCacheForService(object sender, DoWorkEventArgs e)
        {
            // Any failure, including the no-characters message below, ends the whole run. It is
            // logged and the later phases are skipped, yet RunWorkerCompleted still fires
            // normally.
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                GameCache cache = e.Argument as GameCache;

                int progress = 0;
                ReportProgress(worker, "加载角色", GameCacheLoadProgressEnum.StartLoad, progress, null);
                // Characters are fetched first because every later phase iterates this dictionary.
                cache.CharacterDict = GameLogic.GetCharacters(cache);
                // An empty result stops the load here. This check also keeps every later division
                // by CharacterDict.Count away from zero for the rest of this run.
                if (cache.CharacterDict.Count == 0)
                {
                    throw new MessageException("没有任何角色，请检查角色是否被封");
                }
                progress += 10;
                ReportProgress(worker, "加载角色", GameCacheLoadProgressEnum.LoadCharactersComplete, progress, null);
                int idx = 0;
                foreach (var character in cache.CharacterDict.Values)
                {
                    idx++;
                    GameLogic.SelectCharacter(character);
                    // The selection phase spans 10 to 40 percent. With 3 characters, idx 1, 2, 3
                    // gives 10+ceil(10)=20, then 30, then 40. With 7 characters the first step is
                    // 10+ceil(4.29)=15. Ceiling makes the last step land exactly on 40.
                    ReportProgress(worker, "加载角色", GameCacheLoadProgressEnum.Nothing, progress + (int)Math.Ceiling(30.0 * idx / cache.CharacterDict.Count), character);
                }
                // The map cache is loaded once, after every character has been selected.
                cache.MapDict = MapAndDuegonHelper.LoadMapCache();
                progress += 30;
                ReportProgress(worker, "加载角色详情", GameCacheLoadProgressEnum.LoadMapsTotalComplete, progress, null);

                // load all, include detail info
                idx = 0;
                foreach (var character in cache.CharacterDict.Values)
                {
                    idx++;
                    GameLogic.GetCharacterDetail(character);
                    GameLogic.GetReversalCardInfo(character);
                    // Details span 40 to 70 percent, reported per character with the
                    // LoadCharactersDetailComplete marker.
                    ReportProgress(worker, "加载角色详情", GameCacheLoadProgressEnum.LoadCharactersDetailComplete, progress + (int)Math.Ceiling(30.0 * idx / cache.CharacterDict.Count), character);
                }
                // Adding 60 to 40 gives 100, so the main bar ends at 100 even though the detail
                // loop stopped at 70.
                progress += 60;
                ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.LoadCharactersDetailTotalComplete, progress, null);

                // load alianceChars
                if (SettingsHelper.loadAlianceChars)
                {
                    // This optional phase restarts the bar at 0 and runs it to 100 on its own, so
                    // listeners see the percent fall back. The LoadProgress marker tells them
                    // which phase ended.
                    progress = 0;
                    ReportProgress(worker, "加载队友/盟友", GameCacheLoadProgressEnum.Nothing, progress, null);
                    idx = 0;
                    foreach (var character in CharacterDict.Values)
                    {
                        idx++;
                        GameLogic.GetAlianceChars(character);
                        ReportProgress(worker, "加载队友/盟友", GameCacheLoadProgressEnum.Nothing, progress + (int)Math.Ceiling(100.0 * idx / CharacterDict.Count), null);
                    }

                    // Dungeon config is built after the ally loop, from this cache as it stands
                    // then, and only when ally loading is on; otherwise DuegonConfigDict keeps its
                    // earlier value.
                    DuegonConfigDict = MapAndDuegonHelper.LoadConfig(this);

                    progress += 100;
                    ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.LoadAlianceCharsComplete, progress, null);
                }
            }
            catch (Exception exc)
            {
                Common.LogError(exc, ErrorProcessType.AlertAndLog);
            }
        }

        /// <summary>
        /// Do load each piece
        /// </summary>
        private void InternalLoadGameCache(object sender, DoWorkEventArgs e)
        {
            // The full load runs the same first three phases as the service load, then a card
            // phase. After that come optional ally, battle log and equipment phases, each gated by
            // its own SettingsHelper flag and each restarting progress at 0.
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                GameCache cache = e.Argument as GameCache;

                int progress = 0;
                ReportProgress(worker, "加载角色", GameCacheLoadProgressEnum.StartLoad, progress, null);
                cache.CharacterDict = GameLogic.GetCharacters(cache);
                if (cache.CharacterDict.Count == 0)
                {
                    throw new MessageException("没有任何角色，请检查角色是否被封");
                }
                progress += 10;
                ReportProgress(worker, "加载角色", GameCacheLoadProgressEnum.LoadCharactersComplete, progress, null);
                int idx = 0;
                foreach (var character in cache.CharacterDict.Values)
                {
                    idx++;
                    GameLogic.SelectCharacter(character);
                    ReportProgress(worker, "加载角色", GameCacheLoadProgressEnum.Nothing, progress + (int)Math.Ceiling(30.0 * idx / cache.CharacterDict.Count), character);
                }
                cache.MapDict = MapAndDuegonHelper.LoadMapCache();
                progress += 30;
                ReportProgress(worker, "加载角色详情", GameCacheLoadProgressEnum.LoadMapsTotalComplete, progress, null);

                // load character details
                idx = 0;
                foreach (var character in cache.CharacterDict.Values)
                {
                    idx++;
                    GameLogic.GetCharacterDetail(character);
                    ReportProgress(worker, "加载角色详情", GameCacheLoadProgressEnum.LoadCharactersDetailComplete, progress + (int)Math.Ceiling(30.0 * idx / cache.CharacterDict.Count), character);
                }
                // Here the detail phase ends at 70, which leaves 70 to 100 for the card phase.
                progress += 30;
                ReportProgress(worker, "加载卡牌信息", GameCacheLoadProgressEnum.LoadCharactersDetailTotalComplete, progress, null);

                // check card attach if have
                idx = 0;
                foreach (var character in cache.CharacterDict.Values)
                {
                    idx++;
                    int upLevelCount = GameLogic.CheckSmallCard(character);
                    if (upLevelCount > 0)
                    {
                        GameLogic.CheckSmallCard(character);
                    }
                    // In the full load, reversal card info and material are fetched per character
                    // in this loop. The service load fetches reversal cards in its detail loop and
                    // never fetches material.
                    GameLogic.GetReversalCardInfo(character);
                    GameLogic.GetCharacterMaterial(character);
                    ReportProgress(worker, "加载卡牌信息", GameCacheLoadProgressEnum.LoadCardComplete, progress + (int)Math.Ceiling(30.0 * idx / cache.CharacterDict.Count), character);
                }
                progress += 30;
                ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.Nothing, progress, null);
                // load alianceChars
                if (SettingsHelper.loadAlianceChars)
                {
                    progress = 0;
                    ReportProgress(worker, "加载队友/盟友", GameCacheLoadProgressEnum.Nothing, progress, null);
                    idx = 0;
                    foreach (var character in CharacterDict.Values)
                    {
                        idx++;
                        GameLogic.GetAlianceChars(character);
                        ReportProgress(worker, "加载队友/盟友", GameCacheLoadProgressEnum.Nothing, progress + (int)Math.Ceiling(100.0 * idx / CharacterDict.Count), null);
                    }

                    DuegonConfigDict = MapAndDuegonHelper.LoadConfig(this);

                    progress += 100;
                    ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.LoadAlianceCharsComplete, progress, null);
                }
                if (SettingsHelper.loadBattleLogs)
                {
                    progress = 0;
                    ReportProgress(worker, "加载战斗记录", GameCacheLoadProgressEnum.Nothing, progress, null);
                    idx = 0;
                    // The list is set to null before any per-character fetch, so readers may see
                    // null while this phase runs.
                    cache.SVSBattleLogList = null;
                    foreach (var character in CharacterDict.Values)
                    {
                        idx++;
                        BattleLogHelper.GetBattleLog(character);
                        ReportProgress(worker, "加载战斗记录", GameCacheLoadProgressEnum.Nothing, progress + (int)Math.Ceiling(100.0 * idx / CharacterDict.Count), null);
                    }

                    progress += 100;
                    ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.LoadBattleLogsComplete, progress, null);
                }

                // if need load equip
                if (SettingsHelper.loadEquip)
                {
                    // The equipment phase replaces each character's EquipmentDict with a fresh
                    // fetch, so any merge state from earlier, such as IsDeleted or IsLoadDetail,
                    // is dropped.
                    progress = 0;
                    ReportProgress(worker, "加载装备", GameCacheLoadProgressEnum.Nothing, progress, null);
                    idx = 0;
                    foreach (var character in cache.CharacterDict.Values)
                    {
                        idx++;
                        character.EquipmentDict = GameLogic.GetEquipments(character);

                        foreach (var equip in character.EquipmentDict)
                        {
                            // Only items that are in use and not deleted get details now. Marking
                            // IsLoadDetail lets the later detail pass skip them. A failure here is
                            // outside any per-item try, so it ends the whole load.
                            if (!equip.Value.IsDeleted && equip.Value.Status == EquipmentStatusEnum.IsUsing)
                            {
                                GameLogic.GetEquipmentDetail(character, equip.Value);
                                equip.Value.IsLoadDetail = true;
                            }
                        }

                        ReportProgress(worker, "加载装备", GameCacheLoadProgressEnum.LoadEuqipmentsComplete, progress + (int)Math.Ceiling(100.0 * idx / cache.CharacterDict.Count), null);
                    }

                    progress += 100;
                    ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.Nothing, progress, null);

                    // The second pass runs when either setting is on; which items it touches is
                    // decided per item below.
                    if (SettingsHelper.loadEquipDetail || SettingsHelper.enableBaseEquipFilter)
                    {
                        progress = 0;
                        ReportProgress(worker, "加载装备详情", GameCacheLoadProgressEnum.Nothing, progress, null);
                        // The total counts items across all characters, so the bar moves once per
                        // item. When the total is 0 the inner loop never runs, so equipmentTotal
                        // is never used as a zero divisor.
                        int equipmentTotal = Common.Sum(CharacterDict.Values, p => p.EquipmentDict.Count);
                        idx = 0;
                        foreach (var character in CharacterDict.Values)
                        {
                            foreach (var equip in character.EquipmentDict.Values)
                            {
                                // idx counts every item, whether loaded or skipped, so the bar
                                // reaches 100 at the last item no matter what the filter does.
                                ++idx;
                                if (!equip.IsLoadDetail && !equip.IsDeleted)
                                {
                                    // With the base filter on, only Purple items get details, even
                                    // when loadEquipDetail is also on. With the filter off, every
                                    // remaining item does when loadEquipDetail is on. Example:
                                    // filter on and a non-Purple item means it is skipped.
                                    if ((SettingsHelper.enableBaseEquipFilter && (equip.Mc == EquipmentMcEnum.Purple)) || 
                                        (!SettingsHelper.enableBaseEquipFilter && SettingsHelper.loadEquipDetail))
                                    {
                                        // A failure on one item is only logged and the loop goes
                                        // on. IsLoadDetail stays false, so a later reload pass
                                        // will try that item again.
                                        try
                                        {
                                                GameLogic.GetEquipmentDetail(character, equip);
                                                equip.IsLoadDetail = true;
                                            }
                                        catch (Exception e1)
                                        {
                                            Common.LogError(e1, ErrorProcessType.Log);
                                            // skip any exception
                                        }
                                    }
                                }

                                ReportProgress(worker, "加载装备详情", GameCacheLoadProgressEnum.Nothing, progress + (int)Math.Ceiling(100.0 * idx / equipmentTotal), null);
                            }
                        }

                        progress += 100;
                        ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.Nothing, progress, null);
                    }
                }
            }
            catch (Exception exc)
            {
                Common.LogError(exc, ErrorProcessType.AlertAndLog);
            }
        }

        /// <summary>
        /// Runs the battle log phase on its own, with the same steps as in the full load. It needs
        /// CharacterDict filled; if it is still null, the foreach throws and the error is logged.
        /// </summary>
        private void InternalReloadBattleLog(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                GameCache cache = e.Argument as GameCache;

                int progress = 0;
                ReportProgress(worker, "加载战斗记录", GameCacheLoadProgressEnum.Nothing, progress, null);
                int idx = 0;
                cache.SVSBattleLogList = null;
                foreach (var character in CharacterDict.Values)
                {
                    idx++;
                    BattleLogHelper.GetBattleLog(character);
                    ReportProgress(worker, "加载战斗记录", GameCacheLoadProgressEnum.Nothing, progress + (int)Math.Ceiling(100.0 * idx / CharacterDict.Count), null);
                }

                progress += 100;
                ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.LoadBattleLogsComplete, progress, null);
            }
            catch (Exception exc)
            {
                Common.LogError(exc, ErrorProcessType.AlertAndLog);
            }
        }

        /// <summary>
        /// Completion goes to OnLoadComplete, as in a full load, so listeners cannot tell from the
        /// event alone which run finished.
        /// </summary>
        public void ReloadBattleLog()
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(InternalReloadBattleLog);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(this);
        }

        /// <summary>
        /// Refreshes allies, reversal card info and material for every character, then rebuilds
        /// DuegonConfigDict. It does this regardless of the loadAlianceChars setting.
        /// </summary>
        private void InternalReloadDuegonAlianceChars(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                GameCache cache = e.Argument as GameCache;

                int progress = 0;
                ReportProgress(worker, "重新加载队友/盟友", GameCacheLoadProgressEnum.Nothing, progress, null);
                int idx = 0;
                foreach (var character in CharacterDict.Values)
                {
                    idx++;
                    GameLogic.GetAlianceChars(character);
                    GameLogic.GetReversalCardInfo(character);
                    GameLogic.GetCharacterMaterial(character);
                    ReportProgress(worker, "重新加载队友/盟友", GameCacheLoadProgressEnum.Nothing, progress + (int)Math.Ceiling(100.0 * idx / cache.CharacterDict.Count), null);
                }

                cache.DuegonConfigDict = MapAndDuegonHelper.LoadConfig(cache);

                progress += 100;
                ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.LoadAlianceCharsComplete, progress, null);
            }
            catch (Exception exc)
            {
                Common.LogError(exc, ErrorProcessType.AlertAndLog);
            }
        }

        public void ReloadDuegonAlianceChars()
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(InternalReloadDuegonAlianceChars);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(this);
        }

        /// <summary>
        /// Unlike the other starters, completion goes to the caller's onComplete and not to
        /// OnLoadComplete. Its e.Result is the cache returned by InternalReloadEquipment. Because
        /// errors are caught inside, e.Error is null and reading e.Result does not throw.
        /// </summary>
        public void ReloadEquipmentForSell(RunWorkerCompletedEventHandler onComplete)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            // Progress still goes out through OnLoadProgressChanged.
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.DoWork += new DoWorkEventHandler(InternalReloadEquipmentForSell);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(onComplete.Invoke);
            worker.RunWorkerAsync(this);
        }

        /// <summary>
        /// Passes forSell as true, so the detail pass leaves alone items whose status is not
        /// Enabled.
        /// </summary>
        private void InternalReloadEquipmentForSell(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            GameCache cache = e.Argument as GameCache;
            e.Result = InternalReloadEquipment(worker, cache, true);
        }

        /// <summary>
        /// Plain equipment reload; completion is raised as OnLoadComplete.
        /// </summary>
        public void ReloadEquipment()
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(InternalReloadEquipment);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(this);
        }

        /// <summary>
        /// Forwards to the shared body with forSell false.
        /// </summary>
        private void InternalReloadEquipment(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            GameCache cache = e.Argument as GameCache;
            e.Result = InternalReloadEquipment(worker, cache, false);
        }

        /// <summary>
        /// Merges a fresh equipment fetch into each character's existing EquipmentDict instead of
        /// replacing it, then fetches missing details. It reads each character's EquipmentDict from
        /// an earlier load. It returns the cache in every case, including after a caught error.
        /// </summary>
        private object InternalReloadEquipment(BackgroundWorker worker, GameCache cache, bool forSell = false)
        {
            try
            {

                int progress = 0;
                int idx = 0;
                ReportProgress(worker, "重新加载装备", GameCacheLoadProgressEnum.Nothing, progress, null);

                foreach (var character in CharacterDict.Values)
                {
                    idx++;
                    // load new equipment and merge it to existed equipmentInfo
                    var newEquipments = GameLogic.GetEquipments(character);

                    // set IsDeleted true if the equip not exist in newEquipment
                    foreach (var old in character.EquipmentDict)
                    {
                        // Items the fresh fetch no longer lists are kept but flagged IsDeleted, so
                        // both detail loops skip them.
                        if (!newEquipments.ContainsKey(old.Key))
                        {
                            old.Value.IsDeleted = true;
                        }
                    }

                    // copy new equipment to the dictionary
                    foreach (var keyValue in newEquipments)
                    {
                        if (!character.EquipmentDict.ContainsKey(keyValue.Key))
                        {
                            // New keys are added as fetched, with whatever IsLoadDetail value
                            // GetEquipments gave them.
                            character.EquipmentDict[keyValue.Key] = keyValue.Value;
                        }
                        else
                        {
                            Equipment existEquip = character.EquipmentDict[keyValue.Key];
                            // For a known key only Status, Enabled and Mc are copied, and any
                            // detail already loaded stays on the existing entry.
                            existEquip.Status = keyValue.Value.Status;
                            existEquip.Enabled = keyValue.Value.Enabled;
                            existEquip.Mc = keyValue.Value.Mc;
                            // A name change clears IsLoadDetail so that details are fetched again.
                            // Example: same key with a new name sets IsLoadDetail to false; the
                            // item is then refetched below if it is in use, or by the detail pass
                            // otherwise.
                            if (existEquip.Name != keyValue.Value.Name)
                            {
                                existEquip.Name = keyValue.Value.Name;
                                existEquip.IsLoadDetail = false;
                            }
                        }
                    }

                    foreach (var equip in character.EquipmentDict)
                    {
                        // In-use items without details are fetched here, outside any per-item try,
                        // so one failure ends the whole reload.
                        if (!equip.Value.IsDeleted && equip.Value.Status == EquipmentStatusEnum.IsUsing && !equip.Value.IsLoadDetail)
                        {
                            GameLogic.GetEquipmentDetail(character, equip.Value);
                            equip.Value.IsLoadDetail = true;
                        }
                    }

                    ReportProgress(worker, "重新加载装备", GameCacheLoadProgressEnum.Nothing, progress + (int)Math.Ceiling(100.0 * idx / cache.CharacterDict.Count), null);
                }

                progress += 100;
                ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.Nothing, progress, null);

                // if need load equip detail
                if (SettingsHelper.loadEquipDetail || SettingsHelper.enableBaseEquipFilter)
                {
                    progress = 0;
                    idx = 0;
                    ReportProgress(worker, "加载装备详情", GameCacheLoadProgressEnum.Nothing, progress, null);
                    // As in the full load, the inner loop never runs when this total is 0, so it
                    // is never used as a zero divisor.
                    var equipmentTotal = Common.Sum(CharacterDict.Values, p => p.EquipmentDict.Count);

                    foreach (var character in CharacterDict.Values)
                    {
                        foreach (var equip in character.EquipmentDict.Values)
                        {
                            ++idx;
                            if (!equip.IsLoadDetail && !equip.IsDeleted)
                            {
                                if ((SettingsHelper.enableBaseEquipFilter && (equip.Mc == EquipmentMcEnum.Purple)) || 
                                    (!SettingsHelper.enableBaseEquipFilter && SettingsHelper.loadEquipDetail))
                                {
                                    // For a sell reload, items whose Status is anything other than
                                    // Enabled are skipped. The continue also skips this item's
                                    // progress report, although idx already counts it.
                                    if (forSell && equip.Status != EquipmentStatusEnum.Enabled) // is in status of sell or is using
                                    {
                                        continue;
                                    }
                                    try
                                    {
                                        GameLogic.GetEquipmentDetail(character, equip);
                                        equip.IsLoadDetail = true;
                                    }
                                    catch (Exception e1)
                                    {
                                        Common.LogError(e1, ErrorProcessType.Log);
                                        // skip any exception
                                    }
                                }
                            }

                            ReportProgress(worker, "加载装备详情", GameCacheLoadProgressEnum.Nothing, progress + (int)Math.Ceiling(100.0 * idx / equipmentTotal), null);
                        }
                    }

                    progress += 100;
                    ReportProgress(worker, "加载完成", GameCacheLoadProgressEnum.Nothing, progress, null);
                }
            }
            catch (Exception exc)
            {
                Common.LogError(exc, ErrorProcessType.AlertAndLog);
            }

            // The cache is returned as the worker result even after an error, so a sell handler
            // can get partly merged data with no error flag.
            return cache;
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace IdleAdventure.Logic
{
    public class TaskHelper
    {
        public Queue<ScheduleTask> _taskQueue;

        private bool IsScheduleWorkerLoaded;

        private static readonly object lockObj = new object();
        public GameCache _gameCache;
        public static bool _isProcessing = false;
        public static bool IsProcessing { get { return _isProcessing; } set { _isProcessing = value; } }

        public ProgressChangedEventHandler _onDuegonFightProcessChanged;
        public RunWorkerCompletedEventHandler _onDuegonFightCompleted;

        public RunWorkerCompletedEventHandler _onReloadEquipmentComplete;

        public void AddTask(ScheduleTask task)
        {
            lock (lockObj)
            {
                ScheduleTask queueTask = this._taskQueue.FirstOrDefault(p => p.TaskType == task.TaskType);
                if (queueTask == null)
                {
                    this._taskQueue.Enqueue(task);
                }
                else
                {
                    Common.Log(String.Format("任务队列中已存在相同任务，类型：{0}，跳过此任务", task.TaskType));
                }
            }
        }

        public TaskHelper(GameCache cache
            , ProgressChangedEventHandler onDuegonProcessChanged
            , RunWorkerCompletedEventHandler onDuegonCompleted
            , RunWorkerCompletedEventHandler onReloadEquipmentComplete)
        {
            this._taskQueue = new Queue<ScheduleTask>();
            this._gameCache = cache;
            this._onDuegonFightCompleted = onDuegonCompleted;
            this._onDuegonFightProcessChanged = onDuegonProcessChanged;
            this._onReloadEquipmentComplete = onReloadEquipmentComplete;
        }

        public void StartScheduleTaskWorker()
        {
            if (!IsScheduleWorkerLoaded)
            {
                BackgroundWorker checkWorker = new BackgroundWorker();
                checkWorker.DoWork += InternalAutoScheduleCheck;
                checkWorker.RunWorkerAsync(this);

                BackgroundWorker taskRun = new BackgroundWorker();
                taskRun.WorkerReportsProgress = true;
                taskRun.ProgressChanged += workerRun_ProgressChanged;
                taskRun.DoWork += InternalAutoTaskRun;
                taskRun.RunWorkerAsync(this);
                IsScheduleWorkerLoaded = true;
            }
        }

        private void workerRun_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                TaskHelper helper = e.UserState as TaskHelper;
                TaskTypeEnum type = (TaskTypeEnum)e.ProgressPercentage;
                switch (type)
                {
                    case TaskTypeEnum.ReversalCard:
                        {
                            CardHelper.GetAllCharReversalCard(helper._gameCache, (s, args) =>
                                {
                                    TaskHelper.IsProcessing = false;
                                });
                            TaskHelper.IsProcessing = true;
                        }
                        break;
                    case TaskTypeEnum.DuegonFight:
                        {
                            MapAndDuegonHelper.DuegonAllCharFight(helper._gameCache
                            , helper._onDuegonFightProcessChanged
                            , helper._onDuegonFightCompleted);
                            TaskHelper.IsProcessing = true;
                        }
                        break;
                    case TaskTypeEnum.AutoSellEquip:
                        {
                            helper._gameCache.ReloadEquipmentForSell(helper._onReloadEquipmentComplete);
                            TaskHelper.IsProcessing = true;
                        }
                        break;
                    case TaskTypeEnum.ReloadEquipment:
                        {
                            helper._gameCache.ReloadEquipment();
                            TaskHelper.IsProcessing = true;
                        }
                        break;
                    default:
                        {
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
                TaskHelper.IsProcessing = false;
            }
        }
        private void InternalAutoTaskRun(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            TaskHelper helper = e.Argument as TaskHelper;

            while (true)
            {
                try
                {
                    ScheduleTask st = null;
                    lock (lockObj)
                    {
                        if (helper._taskQueue.Count > 0)
                        {
                            st = helper._taskQueue.Dequeue();
                        }
                    }
                    if (st != null)
                    {
                        while (IsProcessing)
                        {
                            Thread.Sleep(1000 * 60 * 1);
                        }
                        worker.ReportProgress((int)st.TaskType, helper);
                    }
                }
                catch (Exception ex)
                {
                    Common.LogError(ex, ErrorProcessType.Log);
                }
                Thread.Sleep(5000);
            }
        }
        private void InternalAutoScheduleCheck(object sender, DoWorkEventArgs e)
        {
            TaskHelper helper = e.Argument as TaskHelper;

            while (true)
            {
                try
                {
                    DateTime now = DateTime.Now;
                    if (SettingsHelper.autoReversalCardTime != 0
                        && now.Hour == SettingsHelper.autoReversalCardTime
                        && now.Minute <= 59)
                    {
                        ScheduleTask st = new ScheduleTask() { TaskType = TaskTypeEnum.ReversalCard };
                        helper.AddTask(st);
                    }
                    if (SettingsHelper.autoDuegonFightTime != 0
                        && now.Hour == SettingsHelper.autoDuegonFightTime
                        && now.Minute <= 59)
                    {
                        ScheduleTask st = new ScheduleTask() { TaskType = TaskTypeEnum.DuegonFight };
                        helper.AddTask(st);
                    }
                    Thread.Sleep(1000 * 60 * 60);
                }
                catch (Exception ex)
                {
                    Common.LogError(ex, ErrorProcessType.Log);
                }
            }
        }
    }
}

/*
 * Joins the main window to a loaded GameCache: binds the filters and the character list, follows
 * the cache's load events and each character's live fight log, redraws everything for the
 * selected character, and starts the scheduled tasks, the five-second statistics worker and the
 * fights of all characters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IdleAdventure.Logic;

namespace IdleAdventure
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Only stores the cache; TaskHelper, and so IsProcessing, stays null until MainForm_Load
        /// creates it, so IsProcessing must not be read before the form has loaded.
        /// </summary>
        public MainForm(GameCache gameCache)
        {
            InitializeComponent();
            this.GameCache = gameCache;
        }

        public GameCache GameCache { get; private set; }

        public Character CurrentCharacter { get; set; }

        public TaskHelper TaskHelper { get; private set; }

        /// <summary>
        /// 与计划任务共用的忙碌标志
        /// </summary>
        public bool IsProcessing
        {
            get { return TaskHelper.IsProcessing; }
            set { TaskHelper.IsProcessing = value; }
        }

        /// <summary>
        /// Reset to false before the map is selected; the check after the map selection decides
        /// whether the dungeon party still has to be bound for the new character.
        /// </summary>
        private bool isDuegonRefreshed;

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The filters and maps are bound before any character is selected, because
                // selecting one runs SearchEquipment and sets lbMap.SelectedItem, and both need
                // these lists filled.
                BindEquipmentCondition();
                BindPKCondition();
                BindBattleLogType();
                BindMaps();

                GameCache.OnLoadProgressChanged += GameCache_OnLoadProgressChanged;
                GameCache.OnLoadComplete += GameCache_OnLoadComplete;

                foreach (Character c in GameCache.CharacterDict.Values)
                {
                    lbCharacter.Items.Add(c);
                    // Each character raises log and map events for itself; the handlers react only
                    // when the sender is the character on screen.
                    c.OnLogChanged += c_OnLogChanged;
                    c.OnMapChagned += c_OnMapChagned;
                }
                lbCharacter.DisplayMember = "DisplayName";
                if (lbCharacter.Items.Count > 0)
                {
                    // Setting the index raises lbCharacter_SelectedIndexChanged, which draws the
                    // first character before the workers start.
                    lbCharacter.SelectedIndex = 0;
                }

                TaskHelper = new TaskHelper(GameCache, OnDuegonFightProcessChanged, OnDuegonFightCompleted, InternalAutoSellEquipmentStart);
                TaskHelper.StartScheduleTaskWorker();

                BackgroundWorker worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.DoWork += worker_FightStatistics_DoWork;
                worker.ProgressChanged += worker_FightStatistics_ProgressChanged;
                // Starts the endless five-second loop whose ProgressChanged handler runs on the UI
                // thread.
                worker.RunWorkerAsync();

                // 开始/停止挂机按钮是隐藏的，窗口打开时所有角色开始挂机
                btnStartAll_Click(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the whole application, not just this window.
            Application.Exit();
        }

        private void lbCharacter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The as cast yields null when nothing is selected, and the handler then leaves
                // the previous character's display as it is.
                CurrentCharacter = lbCharacter.SelectedItem as Character;
                if (CurrentCharacter == null)
                {
                    return;
                }
                ShowCharacterDetail(CurrentCharacter);
                ShowCurrentBattleLog();
                UpdateFightStopButton();

                // 选中角色所在地图；地图变化时副本队伍随之重新绑定，否则在这里重新绑定
                isDuegonRefreshed = false;
                // Assigning a different map raises lbMap_SelectedIndexChanged, which clears and
                // rebinds the dungeon controls; assigning the same map raises nothing, so the
                // dungeon party is bound below instead.
                lbMap.SelectedItem = CurrentCharacter.Map;
                cbInnerWorld.Checked = CurrentCharacter.IsInnerWorld;
                if (!isDuegonRefreshed && cbDuegon.SelectedItem != null)
                {
                    lblDuegonChar1.Text = CurrentCharacter.DisplayName;
                    BindDuegonAlianceChars();
                }

                SearchEquipment();
                ShowPKResult();
                ShowSmallCard();
                BindReversalCard();
                BindBattleLog();
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        private void ShowCurrentBattleLog()
        {
            // An empty log clears the box. Anything else is assigned as RTF, so CurrentBattleLog
            // must hold RTF markup.
            if (String.IsNullOrEmpty(CurrentCharacter.CurrentBattleLog))
            {
                txtBattleLog.Text = string.Empty;
            }
            else
            {
                txtBattleLog.Rtf = CurrentCharacter.CurrentBattleLog;
            }
        }

        private void c_OnLogChanged(Character c, string log)
        {
            try
            {
                // Redraws only when the window is visible and the event comes from the selected
                // character; other characters' logs are not shown.
                if (isMinimized == "false" && CurrentCharacter != null && CurrentCharacter.Id == c.Id)
                {
                    ShowCurrentBattleLog();
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        private void GameCache_OnLoadProgressChanged(GameCacheLoadProgressReport report)
        {
            progressBar.Visible = true;
            // Percent must lie within the bar's Minimum and Maximum, or the assignment throws.
            progressBar.Value = report.Percent;
            lblApplicationStatus.Text = report.Operation;
        }

        /// <summary>
        /// 更新装备、队友和战斗记录都以此结束：清除忙碌标志并重绘当前角色
        /// </summary>
        private void GameCache_OnLoadComplete()
        {
            progressBar.Visible = false;
            progressBar.Value = 0;
            lblApplicationStatus.Text = "加载完成";
            IsProcessing = false;
            // Runs the selection handler again so every panel is redrawn from the reloaded data
            // for the same character.
            lbCharacter_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (CurrentCharacter == null)
            {
                return;
            }
            // Statistics are recomputed first so the labels show fresh totals.
            CurrentCharacter.RefreshStatistics();
            ShowCharacterDetail(CurrentCharacter);
        }

        private void btnUpdateLog_Click(object sender, EventArgs e)
        {
            // Shows the window title with the product version in an about box.
            MessageBox.Show(string.Format("{0} {1}", this.Text, Application.ProductVersion), "关于");
        }
    }
}

/*
 * Provides the main window's logic for showing a character's fight totals and per-skill damage,
 * starting and stopping fights, switching maps and dungeons, and filtering, selling, locking and
 * unlocking equipment. A BackgroundWorker loop reports progress every five seconds. Its
 * ProgressChanged handler redraws the current character's details and, once enough fight equipment
 * has piled up across all characters, queues a sell or special-equipment task. The
 * minimize/restore handlers, the map-change handler and that refresh share lockObj and the string
 * flag isMinimized, so labels are only redrawn while the window is visible. Lock and unlock run
 * through EquipmentHelper with progress and completion callbacks, and IsProcessing stops a second
 * equipment job from starting while one is in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using IdleAdventure.Logic;

namespace IdleAdventure
{
    public partial class MainForm : Form
    {
        #region 角色详细信息


        /// <summary>
        /// 显示角色详细信息
        /// </summary>
        private void ShowCharacterDetail(Character c)
        {
            // Copies the character's values into the detail labels one field at a time; properties
            // ending in _Display are used as ready-made strings, while the rest are converted with
            // ToString. The refresh handler below calls it only while the window is not minimized
            // and the current character is fighting, so the labels can hold the last values shown
            // before a fight stopped.
            lblCharacterName.Text = c.Name;
            lblRace.Text = c.Race;

            lblTotalFightExp.Text = c.FightExp.ToString();
            lblTotalFightGold.Text = c.FightGold.ToString();
            lblLastTime.Text = c.FightLastTime_Display;
            lblFightCount.Text = c.FightCount_Display;
            lblTotalFightSoul.Text = c.FightSoul.ToString();

            lblSph.Text = c.Sph_Display;
            lblEph.Text = c.Eph.ToString();
            lblGph.Text = c.Gph.ToString();
            lblAle.Text = c.Ale_Display;
            // Uses a fixed 24-hour format, so a level-up at 3:05 PM shows as 15:05:00 and does not
            // follow the machine's regional settings.
            lblLevelUpTime.Text = c.LevelUpTime.ToString("yyyy/MM/dd HH:mm:ss");
            lblCurrentExp.Text = c.Exp.ToString();
            lblCurrentSoul.Text = c.Soul.ToString();
            lblLevel.Text = c.Level.ToString();
            // SkillStatistcs feeds this label, the per-turn damage label below and the nine-row
            // skill table drawn at the end, so all three come from the same statistics object.
            lblMaxDamageSkill.Text = c.SkillStatistcs.MaxDamageSkill;


            lblMap.Text = c.CurrentMap;

            lblHp.Text = c.Hp.ToString();

            lblPdc.Text = c.Pdc;
            lblJob.Text = c.Job;

            lblCurrentGold.Text = c.Gold.ToString();
            lblDamagePerTurn.Text = c.SkillStatistcs.DampagePerTurn.ToString();

            lblTotalFightEquip.Text = c.FightEquip.ToString();

            lblEquipPH.Text = c.EquipPH.ToString();

            // The skill table is redrawn last and reads CurrentCharacter, not the parameter c, so
            // it shows the right data only when c is the current character, which is how the
            // refresh handler calls it.
            ShowBattleSkillDamageStatistics();
        }

        private void ShowBattleSkillDamageStatistics()
        {
            // The table has nine fixed rows. Row labels are named with a 1-based suffix
            // (lblLogSkillName1 to lblLogSkillName9), while the statistics use a 0-based index,
            // hence i + 1 in the names and i in GetSkillDamage.
            for (int i = 0; i < 9; i++)
            {
                // Find with false searches only the table's direct children, and [0] throws if a
                // label with that name is missing. Renaming or moving a label out of tableLogSkill
                // therefore breaks the whole refresh.
                var lblSkillName = (Label)tableLogSkill.Controls.Find(string.Format("lblLogSkillName{0}", i + 1), false)[0];
                var lblSkillTotalDamage = (Label)tableLogSkill.Controls.Find(string.Format("lblLogSkillTotalDamage{0}", i + 1), false)[0];
                var lblSkillMaxDamage = (Label)tableLogSkill.Controls.Find(string.Format("lblLogSkillMaxDamage{0}", i + 1), false)[0];
                var lblSkillAvgDamage = (Label)tableLogSkill.Controls.Find(string.Format("lblLogSkillAvgDamage{0}", i + 1), false)[0];
                var lblSkillMinDamage = (Label)tableLogSkill.Controls.Find(string.Format("lblLogSkillMinDamage{0}", i + 1), false)[0];
                var lblSkillCount = (Label)tableLogSkill.Controls.Find(string.Format("lblLogSkillCount{0}", i + 1), false)[0];

                // A null result means there is no statistic for this row index, for example when
                // only four skills have dealt damage, so rows 5 to 9 take the else branch.
                var skill = CurrentCharacter.SkillStatistcs.GetSkillDamage(i);
                if (skill != null)
                {
                    lblSkillName.Text = skill.SkillName;
                    lblSkillTotalDamage.Text = skill.TotalDamage.ToString();
                    lblSkillMaxDamage.Text = skill.MaxDamage.ToString();
                    lblSkillAvgDamage.Text = skill.AverageDamage.ToString();
                    lblSkillMinDamage.Text = skill.MinDamage.ToString();
                    lblSkillCount.Text = skill.DamageCount.ToString();
                }
                else
                {
                    // Blanks every cell in the row so that values from an earlier refresh or from
                    // another character do not stay on screen.
                    lblSkillName.Text = null;
                    lblSkillTotalDamage.Text = null;
                    lblSkillMaxDamage.Text = null;
                    lblSkillAvgDamage.Text = null;
                    lblSkillMinDamage.Text = null;
                    lblSkillCount.Text = null;
                }
            }
        }

        #region backgroundwork

        /// <summary>
        /// Runs once for each ReportProgress call in the DoWork loop, about every five seconds. It
        /// does two separate jobs: redrawing the details, and a threshold-driven equipment cleanup
        /// that runs even while the window is hidden in the tray.
        /// </summary>
        private void worker_FightStatistics_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // lockObj is the same lock the tray and resize handlers take when they change
                // isMinimized, so the flag cannot change partway through this check.
                lock (lockObj)
                {
                    // isMinimized is a string set only to "true" or "false" by the minimize and
                    // restore handlers; skipping the redraw while hidden avoids updating labels
                    // nobody can see.
                    if (isMinimized == "false")
                    {
                       if(CurrentCharacter.IsFighting)
                        {
                            ShowCharacterDetail(CurrentCharacter);
                        }
                    }
                }

                if (SettingsHelper.autoRefreshEquip)
                {
                    // Counts fight equipment across every loaded character, not only the current
                    // one. For example, with refreshEquipNum at 50 and characters holding 20, 20
                    // and 15 items, the total of 55 triggers a task.
                    int equipmentNum = Common.Sum(GameCache.CharacterDict.Values, p => p.FightEquipmentList.Count);
                    if (equipmentNum >= SettingsHelper.refreshEquipNum)
                    {
                        // Exactly one task is queued per trigger, either selling or reloading
                        // equipment, depending on the autoSellEquipment setting.
                        if (SettingsHelper.autoSellEquipment)
                        {
                            //先出售装备
                            var sellEquipTask = new ScheduleTask
                            {
                                TaskType = TaskTypeEnum.AutoSellEquip
                            };
                            TaskHelper.AddTask(sellEquipTask);
                        }
                        else
                        {
                            var reloadEquipTask = new ScheduleTask
                            {
                                TaskType = TaskTypeEnum.ReloadEquipment
                            };
                            TaskHelper.AddTask(reloadEquipTask);
                        }

                        // Emptying every list under the lock resets the count to zero, so the next
                        // task is queued only after another refreshEquipNum items have been
                        // collected rather than on every tick.
                        lock (lockObj)
                        {
                            foreach (var character in GameCache.CharacterDict.Values)
                            {
                                character.FightEquipmentList.Clear();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, so one bad tick does not stop later
                // ProgressChanged calls from arriving.
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        private void worker_FightStatistics_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The sender is the BackgroundWorker running this loop; it must have
                // WorkerReportsProgress enabled, or ReportProgress throws and the exception is
                // logged below.
                var worker = sender as BackgroundWorker;

                // The loop has no exit condition; it ends only if an exception escapes, which is
                // then logged.
                while (true)
                {
                    //间隔5秒更新一次
                    System.Threading.Thread.Sleep(1000 * 5);

                    // No controls are touched here. All UI work is left to the ProgressChanged
                    // handler, and the progress value 0 carries no meaning.
                    worker.ReportProgress(0);
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }
        #endregion

        private void btnStartAll_Click(object sender, EventArgs e)
        {
            try
            {
                // With no characters loaded there is nothing to start and the buttons are not
                // updated.
                if (GameCache.CharacterDict == null)
                {
                    return;
                }

                foreach (Character currentCharacter in GameCache.CharacterDict.Values)
                {
                    //每个账号只能同时开10个角色挂机，总VIP超过20可以不受限制
                    int fightCount = Common.Where(GameCache.CharacterDict.Values, p => p.IsFighting && p.LoginEmail == currentCharacter.LoginEmail).Count;
                    // fightCount is recomputed for each character and counts characters already
                    // fighting under the same login email. For example, with 10 fighting on one
                    // account and a VIP total of 20, the eleventh is skipped and logged. With a
                    // total of 21 it starts anyway.
                    if (fightCount >= 10)
                    {
                        // The VIP sum runs over the characters of this account only.
                        if (Common.Sum(Common.Where(GameCache.CharacterDict.Values, p => p.LoginEmail == currentCharacter.LoginEmail), p => p.ComputeVipLevel) <= 20)
                        {
                            Common.Log(string.Format("每个账号只能同时10个角色挂机，{0}跳过挂机", currentCharacter.Name));
                            continue;
                        }
                    }

                    // Characters already fighting are not filtered out here and also reach
                    // Fight().
                    currentCharacter.Fight();
                }

                // Buttons reflect CurrentCharacter, so this dereferences it. If it is null the
                // exception is caught and logged after all fights have already been started.
                UpdateFightStopButton();
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        /// <summary>
        /// 战斗
        /// </summary>
        private void btnFight_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected character nothing happens and no message is produced.
                if (CurrentCharacter == null)
                {
                    return;
                }

                // MessageException is thrown only to leave early; the catch below passes it to
                // Common.LogError like any other error.
                if (CurrentCharacter.IsFighting)
                {
                    throw new MessageException("当前角色已在战斗中");
                }

                //每个账号只能同时10个角色挂机，总VIP超过20可以不受限制
                int fightCount = Common.Where(GameCache.CharacterDict.Values, p => p.IsFighting && p.LoginEmail == CurrentCharacter.LoginEmail).Count;
                // Same 10-per-account rule as the start-all button, but a single character that is
                // over the limit aborts with a message instead of being skipped.
                if (fightCount >= 10)
                {
                    if (Common.Sum(Common.Where(GameCache.CharacterDict.Values, p => p.LoginEmail == CurrentCharacter.LoginEmail), p => p.ComputeVipLevel) <= 20)
                    {
                        throw new MessageException("每个账号只能同时10个角色挂机，帐号内所有角色总VIP和超过20可以不受限制");
                    }
                }

                CurrentCharacter.Fight();

                UpdateFightStopButton();
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        public void UpdateFightStopButton()
        {
            // Reads CurrentCharacter without a null check, so callers must make sure a character
            // is selected first.
            btnFight.Enabled = !CurrentCharacter.IsFighting;
            btnStop.Enabled = CurrentCharacter.IsFighting;

            btnDuegonFight.Enabled = !CurrentCharacter.IsDuegonFighting;
            // The dungeon stop button follows StopDuegonFightingFlag rather than IsDuegonFighting,
            // so both flags decide the dungeon buttons.
            btnDuegonStop.Enabled = !CurrentCharacter.StopDuegonFightingFlag;
            // Running all dungeons needs the current character to be out of a dungeon fight and to
            // have a computed VIP level of at least 2, so VIP 1 leaves the button disabled.
            btnDuegonAll.Enabled = (CurrentCharacter.IsDuegonFighting == false ) && (CurrentCharacter.ComputeVipLevel >= 2);

            // PK start has the same VIP 2 threshold as the all-dungeon button.
            btnStartPK.Enabled = (CurrentCharacter.IsPKFighting == false) && (CurrentCharacter.ComputeVipLevel >= 2);
            btnStopPK.Enabled = CurrentCharacter.IsPKFighting;

            // The five card buttons copy the PK start state, so they are enabled exactly when PK
            // can be started.
            btnCard_EM.Enabled = btnStartPK.Enabled;
            btnCard_ZY.Enabled = btnStartPK.Enabled;
            btnCard_JZ.Enabled = btnStartPK.Enabled;
            btnCard_SS.Enabled = btnStartPK.Enabled;
            btnCard_JH.Enabled = btnStartPK.Enabled;

            // Enabled if any loaded character on any account has a VIP level above zero.
            btnDuegonAllChar.Enabled = Common.Sum(GameCache.CharacterDict.Values, p => p.ComputeVipLevel) > 0;
        }

        /// <summary>
        /// 停止
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentCharacter is not null-checked here; a null would throw and be logged like
                // the message below.
                if (!CurrentCharacter.IsFighting)
                {
                    throw new MessageException("当前角色不在战斗中");
                }
                CurrentCharacter.StopFight();
                UpdateFightStopButton();
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            // Restores from the tray only when actually minimized; a click on the icon at any
            // other time does nothing.
            lock (lockObj)
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.Visible = true;
                    this.WindowState = FormWindowState.Normal;
                    notifyIcon1.Visible = false;
                    // The flag is switched back under lockObj so that the next refresh tick starts
                    // redrawing the detail labels again.
                    Interlocked.Exchange(ref isMinimized, "false");
                }
            }
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            lock (lockObj)
            {
                // Minimizing hides the window and shows the tray icon. Restoring happens only
                // through the icon's Click handler above, which reverses each of these steps.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.Hide();
                    notifyIcon1.Visible = true;
                    Interlocked.Exchange(ref isMinimized, "true");
                }
            }
        }

        /// <summary>
        /// 角色转换地图事件处理
        /// </summary>
        private void c_OnMapChagned(Character c)
        {
            try
            {
                // Takes the same lock as the refresh handler, so label updates from map changes
                // and from the five-second tick never interleave.
                lock (lockObj)
                {
                    // Map changes of other characters are ignored; only the shown character's
                    // label changes, and only while the window is visible.
                    if (isMinimized == "false" && CurrentCharacter.Id == c.Id)
                    {
                        lblMap.Text = c.CurrentMap;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        #endregion

        #region 怪物

        private void BindMaps()
        {
            // The list holds MapBase objects themselves, so SelectedItem can be cast back to
            // MapBase in the change-map and selection handlers.
            foreach (MapBase m in GameCache.MapDict.Values)
            {
                lbMap.Items.Add(m);
            }
            // Only controls what text is shown; the items stay MapBase objects.
            lbMap.DisplayMember = "Name";
        }


        /// <summary>
        /// 角色临时切换地图
        /// </summary>
        private void btnChangeMap_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection the as cast yields null and the click does nothing.
                MapBase selectedMap = lbMap.SelectedItem as MapBase;

                if (selectedMap != null)
                {
                    CurrentCharacter.ChangeMap(selectedMap, cbInnerWorld.Checked);
                    // Switches to the first tab after the map change request.
                    tc.SelectTab(0);
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        private void ClearDuegonWenMapChanged()
        {
            // Clears both the items and the typed text of each dungeon combo box, so no dungeon,
            // partner or skill from the previous map can stay selected.
            cbDuegon.Items.Clear();
            cbDuegon.Text = string.Empty;

            lblDuegon.Text = string.Empty;
            lblDuegonChar1.Text = string.Empty;

            cbDuegonChar2.Items.Clear();
            cbDuegonChar3.Items.Clear();
            cbDuegonChar4.Items.Clear();
            cbDuegonChar2.Text = string.Empty;
            cbDuegonChar3.Text = string.Empty;
            cbDuegonChar4.Text = string.Empty;

            cbDuegonSkill1.Items.Clear();
            cbDuegonSkill2.Items.Clear();
            cbDuegonSkill3.Items.Clear();
            cbDuegonSkill4.Items.Clear();
            cbDuegonSkill1.Text = string.Empty;
            cbDuegonSkill2.Text = string.Empty;
            cbDuegonSkill3.Text = string.Empty;
            cbDuegonSkill4.Text = string.Empty;
        }

        /// <summary>
        /// 地图变更处理
        /// </summary>
        private void lbMap_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null selection (for example when the list is cleared) returns before touching
                // the monster or dungeon lists.
                MapBase currentMap = lbMap.SelectedItem as MapBase;
                if (currentMap == null)
                {
                    return;
                }
                    //怪物列表
                    lbMonster.Items.Clear();
                    // MonsterList holds plain strings, which are added as they are.
                    foreach (string m in currentMap.MonsterList)
                    {
                        lbMonster.Items.Add(m);
                    }


                    //副本列表
                    ClearDuegonWenMapChanged();

                    // The dungeon controls are always cleared first, so a map with no dungeons
                    // leaves them empty rather than showing the previous map's dungeons.
                    if (currentMap.DuegonList.Count > 0)
                    {
                        foreach (DuegonBase d in currentMap.DuegonList)
                        {
                            cbDuegon.Items.Add(d);
                        }
                        cbDuegon.DisplayMember = "DisplayName";
                        // Selecting the first dungeon straight away means cbDuegon always has a
                        // selection after switching to a map that has dungeons.
                        cbDuegon.SelectedIndex = 0;


                    }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        #endregion

        #region 装备

        /// <summary>
        /// 检查是否可以操作装备
        /// </summary>
        private void CheckIfCanOperateEquipment()
        {
            // IsProcessing is set after a lock or unlock job starts and cleared in the lock
            // completion handler; this guard makes a second equipment action fail with a message
            // while a job runs.
            if (IsProcessing)
            {
                throw new MessageException("正在处理其它事务，请稍候");
            }
        }

        /// <summary>
        /// 绑定装备下拉条件
        /// </summary>
        private void BindEquipmentCondition()
        {
            // Each combo holds EnumItem objects, so SearchEquipment can read the numeric Value
            // from SelectedItem. Selecting index 0 makes sure SelectedItem is not null after
            // binding.
            cbEquipType.Items.Clear();
            List<EnumItem> equipTypes = EnumHelper.GetEnumItems(typeof(EquipmentTypeEnum));
            foreach (EnumItem ei in equipTypes)
            {
                cbEquipType.Items.Add(ei);
            }
            cbEquipType.DisplayMember = "Description";
            cbEquipType.SelectedIndex = 0;

            cbEquipStatus.Items.Clear();
            List<EnumItem> equipStatuss = EnumHelper.GetEnumItems(typeof(EquipmentStatusEnum));
            foreach (EnumItem ei in equipStatuss)
            {
                cbEquipStatus.Items.Add(ei);
            }
            cbEquipStatus.DisplayMember = "Description";
            cbEquipStatus.SelectedIndex = 0;


            cbEquipMc.Items.Clear();
            List<EnumItem> equipMcs = EnumHelper.GetEnumItems(typeof(EquipmentMcEnum));

            // Value 9999 is a sentinel that SearchEquipment checks to switch on
            // UseEquipmentBaseFilter; it must not match any real EquipmentMcEnum value.
            var equipmentBase = new EnumItem { Name = "EquipmentBase", Value = 9999, Description = "底材" };
            equipMcs.Add(equipmentBase);

            foreach (EnumItem ei in equipMcs)
            {
                cbEquipMc.Items.Add(ei);
            }
            cbEquipMc.DisplayMember = "Description";
            cbEquipMc.SelectedIndex = 0;

            // These six combos pair by position with the six value text boxes in SearchEquipment,
            // so the two lists must keep the same order.
            var cbList = new List<ComboBox> { cbEquipCondition1, cbEquipCondition2, cbEquipCondition3, cbEquipCondition4,cbEquipCondition5,cbEquipCondition6 };
            BindEquipmentCustomCondition(cbList);
        }

        private void BindEquipmentCustomCondition(List<ComboBox> cbList)
        {
            //绑定装备附加属性
            var prefixConditions = EnumHelper.GetEnumItems(typeof(EquipmentPrefixConditionEnum));
            // Every combo gets its own copy of the same prefix-condition items, each starting at
            // the first item; an empty enum would make SelectedIndex = 0 throw.
            foreach (var cb in cbList)
            {
                cb.Items.Clear();
                foreach (EnumItem ei in prefixConditions)
                {
                    cb.Items.Add(ei);
                }
                cb.DisplayMember = "Description";
                cb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 列出装备
        /// </summary>
        private void BindEquipment(ICollection<Equipment> equipList)
        {
            // Rebuilds the list from scratch, skipping equipment marked IsDeleted after a sale.
            // Each row's Tag holds the equipment Id as an int, which the selection, sell, lock and
            // unlock handlers cast back to look items up in EquipmentDict.
            lvEquipment.Items.Clear();

            //批量添加一组数据
            foreach (Equipment equip in equipList)
            {
                if (equip.IsDeleted == false)
                {
                    //添加一行
                    lvEquipment.Items.Add(new ListViewItem
                    {
                        Text = equip.DisplayName,
                        Tag = equip.Id,
                        ForeColor = equip.ForeColor
                    });
                }
            }
            lvEquipment.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// 装备选中事件处理
        /// </summary>
        private void lvEquipment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each selected item starts its own detail request, so with several selected they
                // all write into the same text box.
                var selectedItems = (sender as ListView).SelectedItems;

                foreach (ListViewItem item in selectedItems)
                {
                    var id = (int) item.Tag;
                    // The indexer throws if the Id is no longer in EquipmentDict; that error is
                    // caught and logged.
                    Equipment equip = CurrentCharacter.EquipmentDict[id];

                    txtEquipmentDetail.Text = "正在加载...";

                    // Shows a placeholder first. The callback later replaces it with RTF taken
                    // from args.Result, so the box shows the loading text until the helper
                    // answers.
                    EquipmentHelper.ShowEquipmentDetailInfo(CurrentCharacter, equip,(s, args) =>
                    {
                        txtEquipmentDetail.Rtf = args.Result.ToString();
                    });
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        /// <summary>
        /// 获取装备附加属性查询条件
        /// </summary>
        private void GetCustomEquipmentPrefixQueryConditions(EquipmentQueryInfo queryInfo, List<ComboBox> cbList, List<TextBox> txtList)
        {
            // currentIndex pairs the n-th combo with the n-th text box, so txtList must have at
            // least as many entries as cbList.
            var currentIndex = 0;
            foreach (ComboBox cb in cbList)
            {
                // Assumes every combo has a selected EnumItem; the binding code selects index 0,
                // and a null selection would throw here.
                var condition = (EquipmentPrefixConditionEnum)(cb.SelectedItem as EnumItem).Value;
                 
                decimal prefixValue;

                var prefixValueString = txtList[currentIndex].Text;
               
                // Text that does not parse as a decimal, including an empty box, drops that
                // condition. For example, with "12.5" in box 1 and nothing in box 2, only the
                // first condition is added.
                if (decimal.TryParse(prefixValueString, out prefixValue))
                {
                    queryInfo.CustomPrefixQueryInfo.Add(new EquipmentQueryInfo
                                                            {
                                                                Prefix = condition,
                                                                Value = prefixValue
                                                            });
                }

                currentIndex++;
            }
        }

        
        /// <summary>
        /// 查询装备
        /// </summary>
        private void SearchEquipment()
        {
            // No character or no equipment dictionary means the list is left as it was.
            if (CurrentCharacter == null || CurrentCharacter.EquipmentDict == null)
            {
                return;
            }

            // All three filter combos need a selection, which the binding code gives them by
            // default.
            if (cbEquipType.SelectedItem == null || cbEquipMc.SelectedItem == null || cbEquipStatus.SelectedItem == null)
            {
                return;
            }

            int selectedType = (cbEquipType.SelectedItem as EnumItem).Value;
            int selectedMc = (cbEquipMc.SelectedItem as EnumItem).Value;
            int selectedStatus = (cbEquipStatus.SelectedItem as EnumItem).Value;

            var queryInfo = new EquipmentQueryInfo
                                {
                                    Status = (EquipmentStatusEnum)selectedStatus,
                                    Type = (EquipmentTypeEnum)selectedType
                                };

            //是底材
            if (selectedMc != 9999)
            {
                // A real material value filters by that material and turns off the base-material
                // filter.
                queryInfo.Mc = (EquipmentMcEnum)selectedMc;
                queryInfo.UseEquipmentBaseFilter = false;
            }
            else
            {
                // For the 9999 sentinel, Mc is set to -1 and the base-material flag is turned on
                // instead.
                queryInfo.Mc = EquipmentMcEnum.All;
                queryInfo.UseEquipmentBaseFilter = true;
            }
                    
           

            //附加属性
            var cbList = new List<ComboBox> { cbEquipCondition1, cbEquipCondition2, cbEquipCondition3, cbEquipCondition4, cbEquipCondition5, cbEquipCondition6 };
            // Adds up to six prefix conditions to queryInfo; rows without a numeric value add
            // nothing.
            GetCustomEquipmentPrefixQueryConditions(queryInfo, cbList, new List<TextBox> { txtEquipConditionValue1, txtEquipConditionValue2, txtEquipConditionValue3, txtEquipConditionValue4, txtEquipConditionValue5, txtEquipConditionValue6 });


            // The query runs against the current character's equipment; the result replaces the
            // whole list view.
            List<Equipment> equipList = EquipmentHelper.QueryEquipments(CurrentCharacter, queryInfo);
                   

            //bind
            BindEquipment(equipList);

            // Unchecking select-all raises its CheckedChanged handler if it was checked, which
            // unchecks every new row, so a search never starts with rows checked.
            cbEquipAllSelect.Checked = false;
            txtEquipmentDetail.Text = string.Empty;
        }

        /// <summary>
        /// 查询点击
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchEquipment();
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        /// <summary>
        /// 出售选中的装备
        /// </summary>
        private void btnEquipSell_Click(object sender, EventArgs e)
        {
            try
            {
                // Only checked rows are acted on; a selected but unchecked row is ignored.
                if (lvEquipment.CheckedItems.Count == 0)
                {
                    return;
                }

                // Throws a MessageException while a lock or unlock job is running, which stops the
                // sale before the confirmation dialog appears.
                CheckIfCanOperateEquipment();

                // Nothing is sold unless the user confirms with OK.
                if (MessageBox.Show("是否全部出售选中的装备？", "出售装备", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    var equipIdList = new List<int>();

                    foreach (ListViewItem item in lvEquipment.CheckedItems)
                    {
                        var id = (int) item.Tag;

                        // Ids no longer in EquipmentDict are skipped rather than throwing.
                        if (CurrentCharacter.EquipmentDict.ContainsKey(id))
                        {
                            Equipment equip = CurrentCharacter.EquipmentDict[id];
                            //只能卖没有锁定的
                            if (equip.Status == EquipmentStatusEnum.Enabled)
                            {
                                equipIdList.Add(id);
                            }
                        }

                    }

                    //处理出售请求

                    EquipmentHelper.SellEquipments(CurrentCharacter, equipIdList);

                    // Only rows whose Id made it into the sale list are removed and marked
                    // deleted; checked locked rows stay in the list.
                    foreach (ListViewItem item in lvEquipment.CheckedItems)
                    {
                        var id = (int) item.Tag;

                        if (equipIdList.Contains(id))
                        {
                            item.Remove();
                            Equipment equip = CurrentCharacter.EquipmentDict[id];

                            // IsDeleted keeps the sold item out of later BindEquipment calls while
                            // it is still present in EquipmentDict.
                            equip.IsDeleted = true;
                        }
                    }

                    txtEquipmentDetail.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

       

        /// <summary>
        /// 全选
        /// </summary>
        private void cbEquipAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in lvEquipment.Items)
                {
                    // Copies the checkbox state to every row, so unchecking also clears rows the
                    // user had checked by hand.
                    item.Checked = (sender as CheckBox).Checked;
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        #region 锁定装备

        /// <summary>
        /// 锁定选中的装备
        /// </summary>
        private void btnEquipLock_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvEquipment.CheckedItems.Count == 0)
                {
                    return;
                }

                CheckIfCanOperateEquipment();
                
                // Only unlocked items are collected. If every checked item is already locked the
                // list is empty but is still passed to the helper.
                var equipIdList = new List<int>();

                foreach (ListViewItem item in lvEquipment.CheckedItems)
                {
                    var id = (int)item.Tag;

                    if (CurrentCharacter.EquipmentDict.ContainsKey(id))
                    {
                        Equipment equip = CurrentCharacter.EquipmentDict[id];
                        //只能锁定没有锁定的
                        if (equip.Status == EquipmentStatusEnum.Enabled)
                        {
                            equipIdList.Add(id);
                        }
                    }

                }

                //处理锁定请求

                EquipmentHelper.LockEquipments(CurrentCharacter, equipIdList
                                               , OnLockEquipmentProcessChanged,
                                               OnLockEquipmentCompleted);

                // Set after the helper call returns; if LockEquipments throws, the flag stays
                // false and equipment actions remain allowed.
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        private void OnLockEquipmentProcessChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                progressBar.Visible = true;
                // The progress callback sets the bar from ProgressPercentage, so the value must
                // lie within the bar's Minimum and Maximum.
                progressBar.Value = e.ProgressPercentage;
                lblApplicationStatus.Text = "锁定装备";

                // UserState carries an EquipmentRequestInfo naming the character and the Id of the
                // item just processed. Its status is updated in the model even if that character
                // is no longer shown.
                var requestInfo = (EquipmentRequestInfo) e.UserState;
                Equipment equip = requestInfo.Character.EquipmentDict[requestInfo.CurrentEquipId];
                equip.Status = EquipmentStatusEnum.IsLocked;
                // The list view is updated only when the processed character is still the current
                // one, since the rows belong to whichever character is shown.
                if (CurrentCharacter.Id == requestInfo.Character.Id)
                {
                    foreach (ListViewItem item in lvEquipment.Items)
                    {
                        var id = (int) item.Tag;

                        if (id == requestInfo.CurrentEquipId)
                        {
                            // DisplayName is read again after the status change, and the loop
                            // stops at the first row with a matching Id.
                            item.Text = equip.DisplayName;
                            break;
                        }
                    }

                    lvEquipment.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                }

               
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        private void OnLockEquipmentCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Hides and resets the bar so the next job starts from zero.
                progressBar.Visible = false;
                progressBar.Value = 0;
                lblApplicationStatus.Text = "锁定装备完成";

                // Removes equipment flagged as deleted from the game cache once the job ends.
                EquipmentHelper.ClearDeletedEquipments(GameCache);

                lvEquipment.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                txtEquipmentDetail.Text = string.Empty;
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
            // Placed after the try/catch so the flag is cleared even if the cleanup above throws,
            // which lets further equipment actions start.
            IsProcessing = false;
        }

        #endregion

        #region 解锁装备

        /// <summary>
        /// 解锁选中的装备
        /// </summary>
        private void btnEquipUnLock_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvEquipment.CheckedItems.Count == 0)
                {
                    return;
                }

                CheckIfCanOperateEquipment();

                var equipIdList = new List<int>();

                foreach (ListViewItem item in lvEquipment.CheckedItems)
                {
                    var id = (int)item.Tag;

                    // Mirrors the lock handler but collects only items whose status is Locked.
                    if (CurrentCharacter.EquipmentDict.ContainsKey(id))
                    {
                        Equipment equip = CurrentCharacter.EquipmentDict[id];
                        //只能解锁锁定的
                        if (equip.Status == EquipmentStatusEnum.IsLocked)
                        {
                            equipIdList.Add(id);
                        }
                    }

                }
              
                EquipmentHelper.UnLockEquipments(CurrentCharacter, equipIdList
                                                 , OnUnLockEquipmentProcessChanged,
                                                 OnUnLockEquipmentCompleted);

                // Blocks further equipment actions until this unlock job clears IsProcessing.
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        private void OnUnLockEquipmentProcessChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                progressBar.Visible = true;
                progressBar.Value = e.ProgressPercentage;
                lblApplicationStatus.Text = "解锁装备";

                // Sets the item back to UnLocked in the model first. The row text is refreshed
                // only for the current character; unlike locking, the columns are not resized
                // here.
                var requestInfo = (EquipmentRequestInfo)e.UserState;
                Equipment equip = requestInfo.Character.EquipmentDict[requestInfo.CurrentEquipId];
                equip.Status = EquipmentStatusEnum.Enabled;
                if (CurrentCharacter.Id == requestInfo.Character.Id)
                {
                    foreach (ListViewItem item in lvEquipment.Items)
                    {
                        var id = (int)item.Tag;

                        if (id == requestInfo.CurrentEquipId)
                        {
                            item.Text = equip.DisplayName;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.Log);
            }
        }

        #endregion

        #endregion
    }
}

/*
 * Runs the main form's equipment and dungeon actions: each button handler first refuses work while
 * IsProcessing is set (or when CheckIfCanOperateEquipment throws), then starts the work through
 * GameCache, EquipmentHelper or the current character, passing progress and completion callbacks
 * defined here. The callbacks drive the progress bar and status label, drop rows of given-away
 * equipment, purge deleted equipment from the cache, and clear IsProcessing so the next action can
 * start. The dungeon part fills up to four party slots with a character and one skill each,
 * restores a saved party from GameCache.DuegonConfigDict, and removes saved entries that no longer
 * match. It also turns the slots into the character-to-skill map used for saving and fighting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IdleAdventure.Logic;
using System.IO;

namespace IdleAdventure
{
    public partial class MainForm : Form
    {
        #region 装备相关处理

        /// <summary>
        /// Completion callback for unlocking equipment: hides and resets the bar, purges deleted
        /// equipment from the cache, refits the list columns and blanks the detail box.
        /// </summary>
        private void OnUnLockEquipmentCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar.Visible = false;
                progressBar.Value = 0;

                lblApplicationStatus.Text = "解锁装备完成";

                // Every completion handler here calls this once per batch, after the work ends;
                // the give-progress handler only sets IsDeleted item by item while the work is
                // running.
                EquipmentHelper.ClearDeletedEquipments(this.GameCache);

                lvEquipment.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                txtEquipmentDetail.Text = string.Empty;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }

            // Reset outside the try, so an exception while updating the form still releases the
            // busy flag.
            IsProcessing = false;
        }

        /// <summary>
        /// 重新加载装备信息
        /// </summary>
        private void ReloadEquipment()
        {
            // No completion callback is passed from here, so the visible bar and IsProcessing stay
            // as this method sets them until other code resets them.
            this.GameCache.ReloadEquipment();

            //显示处理动画

            this.progressBar.Visible = true;

            // Set after the work starts; every handler that checks IsProcessing then refuses new
            // work.
            IsProcessing = true;
        }

        /// <summary>
        /// 自动分解装备
        /// </summary>
        private void AutoSellEquipment()
        {
            // Two stages: the reload runs first, its completion InternalAutoSellEquipmentStart
            // starts the sell pass, and that pass ends in InternalAutoSellEquipmentCompleted.
            this.GameCache.ReloadEquipmentForSell(new RunWorkerCompletedEventHandler(InternalAutoSellEquipmentStart));

            this.progressBar.Visible = true;

            IsProcessing = true;
        }
        /// <summary>
        /// 自动分解装备线程内开始处理装备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InternalAutoSellEquipmentStart(object sender, RunWorkerCompletedEventArgs e)
        {
            // The cache to sell from comes back through e.Result of the reload stage.
            GameCache gameCache = e.Result as GameCache;

            EquipmentHelper.AutoSellEquipemnt(gameCache, InternalAutoSellEquipmentCompleted);
        }

        private void InternalAutoSellEquipmentCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar.Visible = false;
                progressBar.Value = 0;

                lblApplicationStatus.Text = "装备处理完成";

                EquipmentHelper.ClearDeletedEquipments(this.GameCache);

                SearchEquipment();

                // One summary line per key with its skip, sell and lock counts; for example key
                // "A" with 3, 5 and 1 gives "A：跳过3，出售5，锁定1".
                Dictionary<string, EquipmentAutoSellResult> autoSellResult = e.Result as Dictionary<string, EquipmentAutoSellResult>;

                StringBuilder messgeBuilder = new StringBuilder(1024);
                foreach (var kv in autoSellResult)
                {
                    messgeBuilder.AppendFormat("{0}：跳过{1}，出售{2}，锁定{3}\r\n", kv.Key, kv.Value.SkipCount, kv.Value.SellCount, kv.Value.LockCount);
                }

                // The summary is always written to the log, but the message box appears only when
                // isMinimized, read under lockObj, holds the string "false".
                string message = messgeBuilder.ToString();
                Common.Log(message);
                lock (lockObj)
                {
                    if (isMinimized == "false")
                    {
                        MessageBox.Show(message);
                    }
                }

            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }

            // Cleared after the catch, so a failure in the summary code still ends the busy state.
            IsProcessing = false;
        }
        private void brnAutoSellEquipment_Click(object sender, EventArgs e)
        {
            try
            {
                // Auto-selling is refused unless the base-equipment filter setting is enabled; the
                // exception goes to the catch below and is logged.
                if (!SettingsHelper.enableBaseEquipFilter)
                {
                    throw new Exception("请先配置启用装备底材查询");
                }

                // Any exception thrown here goes to the catch below, so no work starts.
                CheckIfCanOperateEquipment();

                AutoSellEquipment();
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void brnReloadEquipment_Click(object sender, EventArgs e)
        {
            try
            {
                CheckIfCanOperateEquipment();

                ReloadEquipment();
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void btnEquipOn_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only on the first checked row; with nothing checked the click does nothing.
                if (lvEquipment.CheckedItems.Count == 0)
                {
                    return;
                }

                CheckIfCanOperateEquipment();

                // Each row's Tag holds the equipment id as a boxed int.
                int equipId = (int)lvEquipment.CheckedItems[0].Tag;

                Equipment currentEquip = EquipmentHelper.EquipOn(this.CurrentCharacter, equipId);
                // The row text is read again from EquipmentDict after the call, so it shows the
                // equipment's DisplayName after the change.
                lvEquipment.CheckedItems[0].Text = this.CurrentCharacter.EquipmentDict[equipId].DisplayName;

                // A non-null return is another piece of equipment whose row must show its new
                // DisplayName as well.
                if (currentEquip != null)
                {
                    // If no row carries that id, currentEquipItem is null and the next line throws
                    // into the catch below.
                    var currentEquipItem = Common.FirstOrDefault<ListViewItem>(lvEquipment.Items, p => (int)p.Tag == currentEquip.Id);

                    currentEquipItem.Text = currentEquip.DisplayName;
                }

                lvEquipment.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                txtEquipmentDetail.Text = string.Empty;

            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void btnEquipOff_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvEquipment.CheckedItems.Count == 0)
                {
                    return;
                }
                CheckIfCanOperateEquipment();

                // Like equipping, only the first checked row is used, and only that row's text is
                // refreshed.
                int equipId = (int)lvEquipment.CheckedItems[0].Tag;

                EquipmentHelper.EquipOff(this.CurrentCharacter, equipId);
                lvEquipment.CheckedItems[0].Text = this.CurrentCharacter.EquipmentDict[equipId].DisplayName;

                lvEquipment.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                txtEquipmentDetail.Text = string.Empty;

            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void btnEquipGiveTo_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvEquipment.CheckedItems.Count == 0)
                {
                    return;
                }

                CheckIfCanOperateEquipment();

                // The name is trimmed, so a name made only of spaces counts as empty and is
                // refused.
                string targetName = txtEquipGiveTo.Text.Trim();
                if (string.IsNullOrEmpty(targetName))
                {
                    throw new MessageException("请输入接收人的角色名");
                }

                // The check compares the trimmed input to the character's Name with exact,
                // case-sensitive string equality.
                if (this.CurrentCharacter.Name == targetName)
                {
                    throw new MessageException("送给自己没有意义啊");
                }

                if (MessageBox.Show("是否将选中的装备送人？", "装备送人", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    // Only checked items still present in EquipmentDict with Status None are sent;
                    // the rest are skipped without notice. For example, three checked rows with
                    // one of them equipped send two ids.
                    List<int> equipIds = new List<int>();

                    foreach (ListViewItem item in lvEquipment.CheckedItems)
                    {
                        int equipId = (int)item.Tag;

                        if (this.CurrentCharacter.EquipmentDict.ContainsKey(equipId))
                        {
                            Equipment equipment = this.CurrentCharacter.EquipmentDict[equipId];
                            if (equipment.Status == EquipmentStatusEnum.Enabled)
                            {
                                equipIds.Add(equipId);
                            }
                        }

                    }

                    // The progress callback runs once per item sent, and the completion callback
                    // runs at the end of the batch.
                    EquipmentHelper.GiveEquipmentsTo(this.CurrentCharacter, targetName, equipIds, this.OnGiveEquipmentProcessChanged, this.OnGiveEquipmentCompleted);

                    // Set even when equipIds is empty, because the helper is started either way.
                    IsProcessing = true;
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void OnGiveEquipmentProcessChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                progressBar.Visible = true;
                progressBar.Value = e.ProgressPercentage;

                lblApplicationStatus.Text = "装备送人";

                // UserState carries the character the gift belongs to and the id of the item just
                // sent.
                EquipmentRequestInfo requestInfo = (EquipmentRequestInfo)e.UserState;

                Equipment equipment = requestInfo.Character.EquipmentDict[requestInfo.CurrentEquipId];
                equipment.IsDeleted = true;

                // The list rows belong to CurrentCharacter, so rows are removed only when the
                // gift's character is the one now shown.
                if (this.CurrentCharacter.Id == requestInfo.Character.Id)
                {
                    foreach (ListViewItem item in lvEquipment.Items)
                    {
                        int equipId = (int)item.Tag;
                        if (equipId == requestInfo.CurrentEquipId)
                        {
                            item.Remove();
                            // Stops at the first row with a matching id.
                            break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }

        }

        private void OnGiveEquipmentCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar.Visible = false;
                progressBar.Value = 0;

                lblApplicationStatus.Text = "装备送人完成";

                // This runs only now, after the batch, so items marked IsDeleted during the gift
                // leave the cache together.
                EquipmentHelper.ClearDeletedEquipments(this.GameCache);

                lvEquipment.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

                txtEquipmentDetail.Text = string.Empty;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }

            IsProcessing = false;
        }
        #endregion
        private void btnSettings_Click(object sender, EventArgs e)
        {
            try
            {
                SettingForm setting = new SettingForm();
                // Modal and owned by this form, so the main form stays blocked until the dialog
                // closes.
                setting.ShowDialog(this);
                setting.Dispose();
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }



        /// <summary>
        /// 导入配置文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Refused while other work runs, because the merge changes GameCache.
                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }

                OpenFileDialog of = new OpenFileDialog();
                of.Filter = "配置文件（*.cfg）|*.cfg";
                // The dialog opens in the application's own folder.
                of.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;

                if (of.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // ReadAllText detects the encoding from a byte order mark and falls back to
                    // UTF-8.
                    string importContent = File.ReadAllText(of.FileName);

                    MapAndDuegonHelper.MergeConfig(this.GameCache, importContent);

                    // Rebinding afterwards lets a party merged for the selected dungeon show up in
                    // the slots.
                    this.BindDuegonAlianceChars();

                    MessageBox.Show("导入成功");
                }

            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void cbDuegon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DuegonBase duegon = cbDuegon.SelectedItem as DuegonBase;
                lblDuegon.Text = duegon.Description;

                // Slot 1 is always the current character and is shown as a fixed label, not as a
                // choice.
                lblDuegonChar1.Text = this.CurrentCharacter.DisplayName;

                this.BindDuegonAlianceChars();

                // Set after the slots are rebound for the newly chosen dungeon.
                isDuegonRefreshed = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        /// <summary>
        /// 绑定副本联盟角色
        /// </summary>
        private void BindDuegonAlianceChars(ComboBox cbDuegonChar, int index)
        {
            // 清空下拉框和选中项
            cbDuegonChar.Items.Clear();
            // The slot is emptied first, so a dungeon that allows fewer members leaves this slot
            // blank.
            cbDuegonChar.Text = string.Empty;

            DuegonBase duegon = cbDuegon.SelectedItem as DuegonBase;
            // With no dungeon selected, or a slot number above MaxCharCount, the slot stays empty;
            // for example, MaxCharCount 3 leaves slot 4 empty.
            if (duegon == null || duegon.MaxCharCount < index) return;

            // 筛选符合等级的角色（主角色±10级）
            foreach (DuegonCharacter dc in this.CurrentCharacter.DuegonCharList)
            {
                // Keeps characters within ten levels either way, bounds included: a level-50
                // character lists levels 40 to 60. The IsSelf entry has slot 1 and is left out.
                if (!dc.IsSelf && dc.Level >= this.CurrentCharacter.Level - 10 &&
                    dc.Level <= this.CurrentCharacter.Level + 10)
                {
                    cbDuegonChar.Items.Add(dc);
                }
            }

            // 设置显示规则
            cbDuegonChar.DisplayMember = "DisplayName";

            // 默认选中不同的角色：第2个位置选第一个，第3个位置选第二个，依此类推
            if (cbDuegonChar.Items.Count > index - 2)
            {
                // Choosing an index raises SelectedIndexChanged, which the slot handlers below use
                // to rebind that slot's skill box.
                cbDuegonChar.SelectedIndex = index - 2;
            }
        }
        // 独立技能绑定方法（保持复用性）
        private void BindDuegonAlianceCharSkills(DuegonCharacter dc, ComboBox cbDuegonSkill)
        {
            // The box is cleared each time, so switching characters never mixes their skills.
            cbDuegonSkill.Items.Clear();
            foreach (DuegonSkill ds in dc.SkillList)
            {
                cbDuegonSkill.Items.Add(ds);
            }
            cbDuegonSkill.DisplayMember = "DisplayName";
            if (cbDuegonSkill.Items.Count > 0)
            {
                // Choosing the first skill makes sure a skill is selected, so
                // GetCurrentCharacterDuegonConfig includes a slot whenever its character has at
                // least one skill.
                cbDuegonSkill.SelectedIndex = 0;
            }
        }

        // ----------- 主绑定方法 -----------
        private void BindDuegonAlianceChars()
        {
            // A slot left without a character keeps no skill either.
            cbDuegonSkill2.Items.Clear();
            cbDuegonSkill3.Items.Clear();
            cbDuegonSkill4.Items.Clear();

            // 1. 绑定多角色下拉框
            BindDuegonAlianceChars(cbDuegonChar2, 2);
            // Slots 3 and 4 are filled the same way and hidden by the MaxCharCount check when the
            // dungeon allows fewer members.
            BindDuegonAlianceChars(cbDuegonChar3, 3);
            BindDuegonAlianceChars(cbDuegonChar4, 4);

            // 2. 绑定默认角色及其技能
            DuegonCharacter dc1 = this.CurrentCharacter.DuegonCharList
                .FirstOrDefault(p => p.IsSelf); // 使用 IsSelf 判断主角色
            // The slot 1 skills come from the IsSelf entry of DuegonCharList.
            if (dc1 != null)
            {
                BindDuegonAlianceCharSkills(dc1, cbDuegonSkill1);
            }

            // 3. 缓存配置加载
            DuegonBase duegon = cbDuegon.SelectedItem as DuegonBase;
            // Saved parties are keyed first by character id, then by dungeon id, giving a map from
            // member character id to skill id.
            if (duegon != null && GameCache.DuegonConfigDict != null
                && GameCache.DuegonConfigDict.ContainsKey(this.CurrentCharacter.Id))
            {
                Dictionary<int, int> dict = GameCache.DuegonConfigDict[this.CurrentCharacter.Id][duegon.Id];
                // slot counts the entries other than self in enumeration order, from slot 2. For
                // entries {self, A, B} or {A, self, B}, A goes to slot 2 and B to slot 3.
                int slot = 1;
                bool removableKey = false;
                List<int> removableKeys = new List<int>();

                // Stale keys are only collected here and removed after the loop, because removing
                // from a Dictionary during foreach throws InvalidOperationException.
                foreach (KeyValuePair<int, int> po in dict)
                {
                    if (po.Key == this.CurrentCharacter.Id)
                    {
                        // 主角色技能回显
                        var ds = dc1.SkillList.FirstOrDefault(x => x.Id == dict[po.Key]);
                        if (ds != null)
                        {
                            cbDuegonSkill1.SelectedItem = ds;
                        }
                        else
                        {
                            // A saved skill that the character no longer has marks the entry for
                            // removal.
                            removableKey = true;
                            removableKeys.Add(po.Key);
                        }
                        // continue skips the switch, and slot does not count this entry.
                        continue;
                    }
                    slot++;

                    // 动态处理多角色配置
                    switch (slot)
                    {
                        case 2:
                            DuegonCharacter dc2 = this.CurrentCharacter.DuegonCharList
                                .FirstOrDefault(x => x.Id == po.Key);
                            if (dc2 != null)
                            {
                                DuegonSkill ds = dc2.SkillList
                                    .FirstOrDefault(x => x.Id == po.Value);
                                if (ds != null)
                                {
                                    // The character is chosen before the skill, because choosing
                                    // it rebinds the skill box to its first skill; the saved skill
                                    // then overrides that default.
                                    cbDuegonChar2.SelectedItem = dc2;
                                    cbDuegonSkill2.SelectedItem = ds;
                                }
                                else
                                {
                                    removableKey = true;
                                    removableKeys.Add(po.Key);
                                }
                            }
                            else
                            {
                                removableKey = true;
                                removableKeys.Add(po.Key);
                            }
                            break;
                        case 3:
                            // 类似 case 2 逻辑（cbDuegonChar3, cbDuegonSkill3）
                            DuegonCharacter dc3 = this.CurrentCharacter.DuegonCharList
                                .FirstOrDefault(x => x.Id == po.Key);
                            if (dc3 != null)
                            {
                                DuegonSkill ds = dc3.SkillList
                                    .FirstOrDefault(x => x.Id == po.Value);
                                if (ds != null)
                                {
                                    // The character is set first for the same reason as in slot 2.
                                    cbDuegonChar3.SelectedItem = dc3;
                                    cbDuegonSkill3.SelectedItem = ds;
                                }
                                else
                                {
                                    removableKey = true;
                                    removableKeys.Add(po.Key);
                                }
                            }
                            else
                            {
                                removableKey = true;
                                removableKeys.Add(po.Key);
                            }
                            break;
                        case 4:
                            // 类似 case 2 逻辑（cbDuegonChar4, cbDuegonSkill4）
                            DuegonCharacter dc4 = this.CurrentCharacter.DuegonCharList
                                .FirstOrDefault(x => x.Id == po.Key);
                            if (dc4 != null)
                            {
                                DuegonSkill ds = dc4.SkillList
                                    .FirstOrDefault(x => x.Id == po.Value);
                                if (ds != null)
                                {
                                    // The character is set first for the same reason as in slot 2.
                                    cbDuegonChar4.SelectedItem = dc4;
                                    cbDuegonSkill4.SelectedItem = ds;
                                }
                                else
                                {
                                    removableKey = true;
                                    removableKeys.Add(po.Key);
                                }
                            }
                            else
                            {
                                removableKey = true;
                                removableKeys.Add(po.Key);
                            }
                            break;
                    }
                }

                // 4. 移除无效配置并保存
                if (removableKey)
                {
                    // Removes the entry from the same dictionary held in
                    // GameCache.DuegonConfigDict.
                    foreach (int key in removableKeys)
                    {
                        dict.Remove(key);
                    }
                    // The config is saved only when something was removed, so a plain refresh
                    // never writes.
                    MapAndDuegonHelper.SaveConfig(GameCache);
                }
            }
        }
        private void cbDuegonChar2_SelectedIndexChanged(object sender, EventArgs e)
        {
            DuegonCharacter duegonChar = (sender as ComboBox).SelectedItem as DuegonCharacter;

            // Refills slot 2's skill box whenever its character changes, including the selection
            // made during binding.
            BindDuegonAlianceCharSkills(duegonChar, cbDuegonSkill2);
        }

        private void cbDuegonChar3_SelectedIndexChanged(object sender, EventArgs e)
        {
            DuegonCharacter duegonChar = (sender as ComboBox).SelectedItem as DuegonCharacter;

            BindDuegonAlianceCharSkills(duegonChar, cbDuegonSkill3);
        }

        private void cbDuegonChar4_SelectedIndexChanged(object sender, EventArgs e)
        {
            DuegonCharacter duegonChar = (sender as ComboBox).SelectedItem as DuegonCharacter;

            BindDuegonAlianceCharSkills(duegonChar, cbDuegonSkill4);
        }
        private void btnUpdateAlianceChars_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }

                // The bar is shown before the reload starts; this handler passes no completion
                // callback.
                this.progressBar.Visible = true;

                this.GameCache.ReloadDuegonAlianceChars();

                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        /// <summary>
        /// 获取当前角色的副本配置
        /// </summary>
        /// <returns></returns>
        private Dictionary<DuegonCharacter, DuegonSkill> GetCurrentCharacterDuegonConfig()
        {
            // Only slots with a selected skill become entries, so blank slots leave no key.
            Dictionary<DuegonCharacter, DuegonSkill> dict = new Dictionary<DuegonCharacter, DuegonSkill>();

            if (cbDuegonSkill1.SelectedItem != null)
            {
                // Slot 1's key is always the IsSelf entry, not a combo box value.
                DuegonCharacter dc = this.CurrentCharacter.DuegonCharList.FirstOrDefault(p => p.IsSelf);
                dict[dc] = cbDuegonSkill1.SelectedItem as DuegonSkill;
            }

            if (cbDuegonSkill2.SelectedItem != null)
            {
                // Keys are characters set with the indexer, so a character chosen in two slots
                // keeps only the later slot's skill; slot 2 and slot 3 both set to A give A the
                // slot 3 skill.
                dict[cbDuegonChar2.SelectedItem as DuegonCharacter] = cbDuegonSkill2.SelectedItem as DuegonSkill;
            }

            if (cbDuegonSkill3.SelectedItem != null)
            {
                dict[cbDuegonChar3.SelectedItem as DuegonCharacter] = cbDuegonSkill3.SelectedItem as DuegonSkill;
            }

            if (cbDuegonSkill4.SelectedItem != null)
            {
                dict[cbDuegonChar4.SelectedItem as DuegonCharacter] = cbDuegonSkill4.SelectedItem as DuegonSkill;
            }

            return dict;
        }
        private void btnSaveDuegonConfig_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentCharacter == null)
                {
                    return;
                }

                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }

                // Without a selected dungeon, nothing is saved and no message appears.
                DuegonBase duegon = cbDuegon.SelectedItem as DuegonBase;

                if (duegon != null)
                {
                    Dictionary<DuegonCharacter, DuegonSkill> dict = GetCurrentCharacterDuegonConfig();
                    // Saves the party now shown in the slots for this character and dungeon.
                    MapAndDuegonHelper.SaveConfig(this.GameCache, this.CurrentCharacter, duegon, dict);
                    MessageBox.Show("保存成功");
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        private void btnDeleteDuegonConfig_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentCharacter == null)
                {
                    return;
                }

                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }

                DuegonBase duegon = cbDuegon.SelectedItem as DuegonBase;

                if(duegon != null)
                {
                    MapAndDuegonHelper.DeleteDuegonConfig(this.GameCache, this.CurrentCharacter, duegon);
                    MessageBox.Show("删除成功");
                    // Rebinding after the delete returns the slots to their plain defaults.
                    this.BindDuegonAlianceChars();
                }
            
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        private void btnDuegonFight_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }

                DuegonBase duegon = cbDuegon.SelectedItem as DuegonBase;

                if (duegon != null)
                {
                    // A level equal to MinLevel passes; for example, MinLevel 30 accepts level 30
                    // and refuses level 29.
                    if (this.CurrentCharacter.Level < duegon.MinLevel)
                    {
                        throw new MessageException("角色等级不够，请安心练级");
                    }

                    Dictionary<DuegonCharacter, DuegonSkill> dict = GetCurrentCharacterDuegonConfig();

                    // Progress reports and the final result come back through the two callbacks
                    // passed here.
                    this.CurrentCharacter.DuegonFight(duegon, dict, OnDuegonFightProcessChanged, OnDuegonFightCompleted);

                    IsProcessing = true;
                }
                // Runs whether or not a fight started, but is skipped when an exception is thrown
                // above.
                UpdateFightStopButton();

            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void OnDuegonFightProcessChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {

                progressBar.Visible = true;
                // ProgressPercentage goes straight into the bar's Value.
                progressBar.Value = e.ProgressPercentage;

                DuegonResponseInfo duegonResponse = e.UserState as DuegonResponseInfo;

                // The status reads as dungeon name, a dash and the fight count, for example "X-3"
                // on the third fight.
                lblApplicationStatus.Text = string.Format("{0}-{1}", duegonResponse.DuegonName, duegonResponse.FightCount);

            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
    }
}

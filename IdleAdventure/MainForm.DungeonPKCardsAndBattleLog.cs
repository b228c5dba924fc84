/*
 * Wires the main window's dungeon, duel, card, sacrifice and battle-log controls to helper classes
 * that do the game work in the background and report back through progress and completion
 * callbacks. Each button handler checks the current character, its level and the shared
 * IsProcessing flag, then starts the work and sets the flag; the matching completion callback
 * refreshes the labels and clears the flag. Failed checks are thrown as MessageException and
 * caught in the same handler, so every handler sends them and any other exception to
 * Common.LogError. The battle-log section chains three steps: choosing a type fills the log list,
 * selecting a log loads its detail, and the detail fills an eight-row statistics table.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using IdleAdventure.Logic;

namespace IdleAdventure
{
    public partial class MainForm : Form
    { 

        #region 事件和回调函数
        /// <summary>
        /// Called when a dungeon run for one character or for all characters finishes. The result
        /// is a nested dictionary that MapAndDuegonHelper turns into a summary message.
        /// </summary>
        private void OnDuegonFightCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar.Visible = false;
                progressBar.Value = 0;
                lblApplicationStatus.Text = "完成";
                UpdateFightStopButton();

                // The cast uses as, so an unexpected result type becomes null rather than throwing
                // here.
                var dict = e.Result as Dictionary<string, Dictionary<string, int>>;
                var msg = MapAndDuegonHelper.GetDuegonFightResult(dict);
                if (!string.IsNullOrEmpty(msg))
                {
                    // The message box is shown only while isMinimized holds the string "false",
                    // and that check runs under lockObj. The summary is written to the log either
                    // way.
                    lock (lockObj)
                    {
                        if (isMinimized == "false")
                        {
                            MessageBox.Show(msg);
                        }
                    }
                    Common.Log(msg);
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }

            // Set outside the try block, so the flag is cleared even when building or showing the
            // summary throws.
            IsProcessing = false;
        }
        #endregion

        #region 闯副本
        void btnDuegonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Throwing here sends the message through the catch below instead of calling
                // StopDuegonFight on an idle character.
                if (!CurrentCharacter.IsDuegonFighting)
                {
                    throw new MessageException("当前角色不在副本战斗中");
                }
                CurrentCharacter.StopDuegonFight();
                UpdateFightStopButton();
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        void btnDuegonAllChar_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked before any work starts, so only one background task runs from this form
                // at a time.
                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }
                // Runs the dungeon for every character in GameCache. IsProcessing is set only
                // after this call returns, so if it throws the flag stays false and the user can
                // try again.
                MapAndDuegonHelper.DuegonAllCharFight(GameCache,
                    OnDuegonFightProcessChanged,
                    OnDuegonFightCompleted);
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        /// <summary>
        /// Runs every dungeon for the current character only. It shares its progress and completion
        /// callbacks with the all-character run.
        /// </summary>
        void btnDuegonAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }
                CurrentCharacter.DuegonAllFight(GameCache, 
                    OnDuegonFightProcessChanged, 
                    OnDuegonFightCompleted);
                // Refreshes the stop button after the fight starts, so it reflects the character's
                // new fighting state.
                UpdateFightStopButton();
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        #endregion

        #region PK
        /// <summary>
        /// Fills the level and rating range combos from PKLevelEnum and PKRateEnum. The value 0 is
        /// kept out of the max lists and 9999 out of the min lists, so each works as an open-ended
        /// choice only on its own side.
        /// </summary>
        void BindPKCondition()
        {
            cbPK_MinLevel.Items.Clear();
            cbPK_MaxLevel.Items.Clear();
            var enumItems = EnumHelper.GetEnumItems(typeof(PKLevelEnum));
            foreach (var enumItem in enumItems)
            {
                if (enumItem.Value < 9999)
                {
                    cbPK_MinLevel.Items.Add(enumItem);
                }
                if (enumItem.Value > 0)
                {
                    cbPK_MaxLevel.Items.Add(enumItem);
                }
            }
            cbPK_MinLevel.DisplayMember = "Description";
            cbPK_MinLevel.SelectedIndex = 0;
            cbPK_MaxLevel.DisplayMember = "Description";
            // Count - 2 counts entries in the full enum, not in the max list. If exactly one enum
            // item has value 0 or below, it is the last entry of the max list.
            cbPK_MaxLevel.SelectedIndex = enumItems.Count - 2;

            cbPK_MinRT.Items.Clear();
            cbPK_MaxRT.Items.Clear();
            enumItems = EnumHelper.GetEnumItems(typeof(PKRateEnum));
            foreach (var enumItem in enumItems)
            {
                if (enumItem.Value < 9999)
                {
                    cbPK_MinRT.Items.Add(enumItem);
                }
                if (enumItem.Value > 0)
                {
                    cbPK_MaxRT.Items.Add(enumItem);
                }
            }
            cbPK_MinRT.DisplayMember = "Description";
            cbPK_MinRT.SelectedIndex = 0;
            cbPK_MaxRT.DisplayMember = "Description";
            cbPK_MaxRT.SelectedIndex = enumItems.Count - 2;
        }

        /// <summary>
        /// Builds the duel filter from the combos and job check boxes. A null selection throws, and
        /// the caller's catch handles it.
        /// </summary>
        PKCondition GetPKCondition()
        {
            PKCondition cd = new PKCondition();
            PKLevelEnum minLevel = (PKLevelEnum)(cbPK_MinLevel.SelectedItem as EnumItem).Value;
            // A min level of 0 means relative to the character. For example, a level-50 character
            // gets 47 here, and with 9999 as max it gets 53, so the range is 47–53.
            if (minLevel == PKLevelEnum.DefaultMin) {
                cd.MinLevel = CurrentCharacter.Level - 3 ;
            }
            else {
                cd.MinLevel = (int)minLevel;
            }
            PKLevelEnum maxLevel = (PKLevelEnum)(cbPK_MaxLevel.SelectedItem as EnumItem).Value;
            if (maxLevel == PKLevelEnum.DefaultMax) {
                cd.MaxLevel = CurrentCharacter.Level + 3;
            }
            else {
                cd.MaxLevel = (int)maxLevel;
            }
            // Keeps the range from being empty or inverted. For example, min 60 and max 40 becomes
            // 60–70.
            if (cd.MaxLevel <= cd.MinLevel) {
                cd.MaxLevel = cd.MinLevel + 10;
            }

            // Rates have no relative choice: whatever value is picked, including 0 or 9999, is
            // used as the bound.
            PKRateEnum minRate = (PKRateEnum)(cbPK_MinRT.SelectedItem as EnumItem).Value;
            cd.MinRate = (int)minRate;
            PKRateEnum maxRate = (PKRateEnum)(cbPK_MaxRT.SelectedItem as EnumItem).Value;
            cd.MaxRate = (int)maxRate;
            // Same repair as for levels, with a width of 100. For example, min 1500 and max 1200
            // becomes 1500–1600.
            if (cd.MaxRate <= cd.MinRate) {
                cd.MaxRate = cd.MinRate + 100;
            }

            // Each checked class box adds its label text to Jobs, so the text shown on the box is
            // the value sent in the filter. With no box checked, Jobs gets nothing added here.
            AddPKConditionJobs(cd, cbPK_KZS);
            AddPKConditionJobs(cd, cbPK_SWQS);
            AddPKConditionJobs(cd, cbPK_SWZ);
            AddPKConditionJobs(cd, cbPK_SQS);
            AddPKConditionJobs(cd, cbPK_ZXSS);
            AddPKConditionJobs(cd, cbPK_ZHS);
            AddPKConditionJobs(cd, cbPK_ZJ);
            AddPKConditionJobs(cd, cbPK_SPZ);
            AddPKConditionJobs(cd, cbPK_CK);
            AddPKConditionJobs(cd, cbPK_YX);
            AddPKConditionJobs(cd, cbPK_MZS);
            AddPKConditionJobs(cd, cbPK_LZ);

            return cd;
        }
        /// <summary>
        /// Adds the check box text to cd.Jobs only when the box is checked.
        /// </summary>
        void AddPKConditionJobs(PKCondition cd, CheckBox cb)
        {
            if (cb.Checked)
            {
                cd.Jobs.Add(cb.Text);
            }
        }

        /// <summary>
        /// Shared checks for duels and most card runs: the level must be at least 30 and no other
        /// task may be running. It throws MessageException, which the caller's catch handles.
        /// </summary>
        void CheckIfCanPK()
        {
            if (CurrentCharacter.Level < 30)
            {
                throw new MessageException("角色等级不满30级，请安心练级");
            }
            if (IsProcessing)
            {
                throw new MessageException("正在处理其它事务，请稍候");
            }
        }
        /// <summary>
        /// Returns silently when no character is selected. Otherwise it checks, builds the filter,
        /// and starts the duels with the shared duel callbacks.
        /// </summary>
        void btnStartPK_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter == null)
                {
                    return;
                }
                CheckIfCanPK();
                var cd = GetPKCondition();
                PKHelper.PK(CurrentCharacter, cd, OnPKFightProcessChanged, OnPKFightCompleted);
                UpdateFightStopButton();
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        /// <summary>
        /// UserState carries the character that made progress. The duel panel is redrawn only when
        /// that character is the one on screen, so other characters' runs don't overwrite it.
        /// </summary>
        void OnPKFightProcessChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                var character = e.UserState as Character;
                // A null UserState throws here, and the catch below logs it.
                if (CurrentCharacter.Id == character.Id)
                {
                    ShowPKResult();
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        /// <summary>
        /// Also used as the completion callback for most card runs, so those runs refresh the duel
        /// panel when they finish.
        /// </summary>
        void OnPKFightCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var character = e.Result as Character;
                if (CurrentCharacter != null && character != null)
                {
                    if (CurrentCharacter.Id == character.Id)
                    {
                        ShowPKResult();
                    }
                    // The stop button is refreshed whenever both characters are known, even if the
                    // finished run belongs to a character that is not shown.
                    UpdateFightStopButton();
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }

            // Cleared after the try block, whichever character finished and whether or not
            // refreshing the panel threw.
            IsProcessing = false;
        }
        /// <summary>
        /// Has no null or busy check. With no character selected, the call throws and the catch
        /// logs it.
        /// </summary>
        void btnStopPK_Click(object sender, EventArgs e)
        {
            try
            {
                CurrentCharacter.StopPK();
                UpdateFightStopButton();
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        void ShowPKResult()
        {
            // Shown as total/wins/draws. For example, 20 fights with 12 wins and 3 draws shows
            // "20/12/3".
            lblPK_Count.Text = string.Format("{0}/{1}/{2}", CurrentCharacter.PKResult.TotalCount, CurrentCharacter.PKResult.WinCount, CurrentCharacter.PKResult.DrawCount);
            // Shown as current rating/total rating change over this run.
            lblPK_RTChange.Text = string.Format("{0}/{1}", CurrentCharacter.PvpRate, CurrentCharacter.PKResult.TotalRateChange);
            lblPK_Revive.Text = string.Format("{0}", CurrentCharacter.PKResult.ReviveCount);
            lblPK_Win10Percent.Text = string.Format("{0}", CurrentCharacter.PKResult.WinAt10PercentCount);
            // The duel log is set as RTF, so CurrentPKLog is expected to hold RTF markup.
            txtPKLog.Rtf = CurrentCharacter.PKResult.CurrentPKLog ?? string.Empty;
        }
        #endregion

        #region 小卡片
        /// <summary>
        /// Shows the four small cards only when the character has exactly four. Any other count
        /// fills the twelve labels with fixed single characters instead.
        /// </summary>
        void ShowSmallCard() 
        {
            if (CurrentCharacter.SmallCards.Count == 4)
            {
                // Count is assigned straight to Text, so the card exposes it as a string.
                lblSmallCard1_Count.Text = CurrentCharacter.SmallCards[0].Count;
                lblSmallCard1_Description.Text = CurrentCharacter.SmallCards[0].Description;
                lblSmallCard1_Name.Text = CurrentCharacter.SmallCards[0].Name;

                lblSmallCard2_Count.Text = CurrentCharacter.SmallCards[1].Count;
                lblSmallCard2_Description.Text = CurrentCharacter.SmallCards[1].Description;
                lblSmallCard2_Name.Text = CurrentCharacter.SmallCards[1].Name;

                lblSmallCard3_Count.Text = CurrentCharacter.SmallCards[2].Count;
                lblSmallCard3_Description.Text = CurrentCharacter.SmallCards[2].Description;
                lblSmallCard3_Name.Text = CurrentCharacter.SmallCards[2].Name;

                lblSmallCard4_Count.Text = CurrentCharacter.SmallCards[3].Count;
                lblSmallCard4_Description.Text = CurrentCharacter.SmallCards[3].Description;
                lblSmallCard4_Name.Text = CurrentCharacter.SmallCards[3].Name;
            }
            else
            {
                // Each label gets one character of a fixed notice spread across the four card
                // slots.
                lblSmallCard1_Count.Text = "心";
                lblSmallCard1_Description.Text = "安";
                lblSmallCard1_Name.Text = "请";

                lblSmallCard2_Count.Text = "等";
                lblSmallCard2_Description.Text = "色";
                lblSmallCard2_Name.Text = "角";

                lblSmallCard3_Count.Text = "吧";
                lblSmallCard3_Description.Text = "级";
                lblSmallCard3_Name.Text = "练";

                lblSmallCard4_Count.Text = "够";
                lblSmallCard4_Description.Text = "不";
                lblSmallCard4_Name.Text = "级";
            }
        }
        #endregion

        #region 打卡
        void btnCard_MYZL_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter == null)
                {
                    return;
                }
                // This card needs only level 10, so it does its own checks instead of using
                // CheckIfCanPK, which needs 30.
                if (CurrentCharacter.Level < 10)
                {
                    throw new MessageException("角色等级不满10级，请安心练级");
                }
                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }
                // Reuses the duel callbacks, so progress and the final result appear in the duel
                // panel and completion clears IsProcessing.
                CardHelper.GetCard_MYZL(CurrentCharacter, OnPKFightProcessChanged, OnPKFightCompleted);
                UpdateFightStopButton();
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        /// <summary>
        /// Checks every card. It has no level requirement and passes only a completion callback.
        /// </summary>
        void btnCard_Check_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter == null)
                {
                    return;
                }
                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }
                // The lambda shows the result's text and clears IsProcessing, so the flag stays
                // set until the check finishes.
                CardHelper.CheckAndIdentifyAllCard(CurrentCharacter, (s, args) =>
                {
                    MessageBox.Show(args.Result.ToString());
                    IsProcessing = false;
                });
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        void btnCard_JH_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter == null)
                {
                    return;
                }
                // Uses the duel rules: level 30 or above and not busy.
                CheckIfCanPK();
                CardHelper.GetCard_JH(CurrentCharacter, OnPKFightProcessChanged, OnPKFightCompleted);
                UpdateFightStopButton();
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        void btnCard_EM_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter == null)
                {
                    return;
                }
                // Uses the same level-30 and not-busy checks as the other duel-based card runs.
                CheckIfCanPK();
                CardHelper.GetCard_EM(CurrentCharacter, OnPKFightProcessChanged, OnPKFightCompleted);
                UpdateFightStopButton();
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        void btnCard_ZY_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter == null)
                {
                    return;
                }
                // Uses the same level-30 and not-busy checks as the other duel-based card runs.
                CheckIfCanPK();
                CardHelper.GetCard_ZY(CurrentCharacter, OnPKFightProcessChanged, OnPKFightCompleted);
                UpdateFightStopButton();
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        void btnCard_JZ_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter == null)
                {
                    return;
                }
                // Uses the same level-30 and not-busy checks as the other duel-based card runs.
                CheckIfCanPK();
                CardHelper.GetCard_JZ(CurrentCharacter, OnPKFightProcessChanged, OnPKFightCompleted);
                UpdateFightStopButton();
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        void btnCard_SS_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter == null)
                {
                    return;
                }
                // Uses the same level-30 and not-busy checks as the other duel-based card runs,
                // with the duel callbacks.
                CheckIfCanPK();
                CardHelper.GetCard_SS(CurrentCharacter, OnPKFightProcessChanged, OnPKFightCompleted);
                UpdateFightStopButton();
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        #endregion

        #region 逆位
        /// <summary>
        /// Shows the character's sacrifice state and caps each sacrifice input at the amount held.
        /// It then recomputes the success rate from the inputs.
        /// </summary>
        void BindReversalCard()
        {
            var c = CurrentCharacter;
            lblSacrificePercent.Text = string.Format("{0}%", c.ReversalCard.SacrificeSuccessPercent);
            lblSacrificeCount.Text = string.Format("{0}", c.ReversalCard.TodaySacrificeCount);
            lblBrokenCardCount.Text = string.Format("{0}", c.ReversalCard.CurrentBrokenCardCount);
            lblOrderStoneCount.Text = string.Format("{0}", c.ReversalCard.CurrentOrderStoneCount);
            // Lowering Maximum below a NumericUpDown's current Value moves the Value down to the
            // new Maximum. So the inputs never exceed what the character holds before
            // ReversalCardBlessings reads them.
            txtBrokenCardSacrifice.Maximum = c.ReversalCard.CurrentBrokenCardCount;
            txtOrderStoneSacrifice.Maximum = c.ReversalCard.CurrentOrderStoneCount;
            // Overwrites the percent label set above with the rate for the amounts now entered in
            // the inputs.
            ReversalCardBlessings();
        }
        
        /// <summary>
        /// Copies the two input values into the ReversalCard model and then reads
        /// SacrificeSuccessPercent. The counts must be set first so the percent reflects them.
        /// </summary>
        void ReversalCardBlessings()
        {
            CurrentCharacter.ReversalCard.BrokenCardSacrificeCount = this.txtBrokenCardSacrifice.Value;
            CurrentCharacter.ReversalCard.OrderStoneSacrificeCount = this.txtOrderStoneSacrifice.Value;
            lblSacrificePercent.Text = string.Format("{0}%", CurrentCharacter.ReversalCard.SacrificeSuccessPercent);
        }

        /// <summary>
        /// Only previews the success rate for the chosen amounts. It sends nothing to the game, so
        /// it needs no busy check.
        /// </summary>
        void btnBlessings_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter == null)
                {
                    return;
                }
                // Both sacrifice buttons need level 100.
                if (CurrentCharacter.Level < 100)
                {
                    throw new MessageException("角色等级不满100级，请安心练级");
                }
                ReversalCardBlessings();
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        void btnSacrifice_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter == null)
                {
                    return;
                }
                if (CurrentCharacter.Level < 100)
                {
                    throw new MessageException("角色等级不满100级，请安心练级");
                }
                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }
                // When the sacrifice finishes, the lambda rebinds the panel first so the new
                // counts are on screen when the result message appears. It then clears
                // IsProcessing.
                CardHelper.GetReversalCard(CurrentCharacter, (s, args) =>
                    {
                        BindReversalCard();
                        MessageBox.Show(args.Result.ToString());
                        IsProcessing = false;
                    });
                IsProcessing = true;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        #endregion

        #region 战报
		/// <summary>
		/// Shows the progress bar, asks GameCache to reload the battle logs, and marks the form
		/// busy. This handler does not clear the flag or hide the bar.
		/// </summary>
		void btnUpdateBattleLog_Click(Object sender, EventArgs e) 
        {
			try
			{
                if (IsProcessing)
                {
                    throw new MessageException("正在处理其它事务，请稍候");
                }
                progressBar.Visible = true;
                GameCache.ReloadBattleLog();
                IsProcessing = true;
			}
			catch (Exception ex)
			{
				Common.LogError(ex);
			}
		}

        /// <summary>
        /// Fills the log-type combo with every BattleLogTypeEnum item and selects the first. That
        /// selection triggers cbBattleLogType_SelectedIndexChanged, which lists the logs.
        /// </summary>
        void BindBattleLogType()
        {
            cbBattleLogType.Items.Clear();
            var list = EnumHelper.GetEnumItems(typeof(BattleLogTypeEnum));
            foreach (var item in list)
            {
                cbBattleLogType.Items.Add(item);
            }
            cbBattleLogType.DisplayMember = "Description";
            cbBattleLogType.SelectedIndex = 0;
        }
		/// <summary>
		/// Lists the current character's logs of the chosen type. Selecting the first one loads its
		/// detail through cbBattleLog_SelectedIndexChanged. With no logs, or no entry for the type,
		/// the content box and statistics rows are blanked.
		/// </summary>
		void BindBattleLog() 
        {
            if (CurrentCharacter != null)
			{
                // With no type selected, nothing is cleared and the previous list stays on screen.
                var item = (EnumItem)cbBattleLogType.SelectedItem;
                if (item != null) {
					var type = (BattleLogTypeEnum)item.Value;
                    // Clearing the items resets the selection to -1, so setting index 0 below
                    // always raises the change event and loads the first log.
                    cbBattleLog.Items.Clear();
                    if (CurrentCharacter.BattleLogDict.ContainsKey(type))
                    {
						var list = CurrentCharacter.BattleLogDict[type];
                        foreach (var log in list)
                        {
                            cbBattleLog.Items.Add(log);
                        }
                        cbBattleLog.DisplayMember = "Description";
                        if (list.Count > 0)
                        {
                            cbBattleLog.SelectedIndex = 0;
                        }
                        else
                        {
							ClearBattleLogCharaterDamageStatistics();
                        }
                    }
                    else {
						ClearBattleLogCharaterDamageStatistics();
                    }
                }
            }
        }

        void cbBattleLogType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BindBattleLog();
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        /// <summary>
        /// Shows a loading text, then asks BattleLogHelper to fetch the selected log's detail. The
        /// content arrives later in OnBattleLogDetailLoadComplete.
        /// </summary>
        void cbBattleLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCharacter != null)
				{
                    var item = cbBattleLog.SelectedItem as BattleLogInfo;
                    if (item != null)
					{
						txtBattleLogContent.Text = "正在加载...";
                        BattleLogHelper.GetBattleLogDetail(CurrentCharacter, item, OnBattleLogDetailLoadComplete);	
					}
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        void OnBattleLogDetailLoadComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A null result throws on the next line, and the catch logs it.
                var info = e.Result as BattleLogInfo;
                // The content is RTF markup. The same info object then supplies the per-character
                // statistics.
                txtBattleLogContent.Rtf = info.LogContent;
				ShowBattleLogCharaterDamageStatistics(info);
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
        /// <summary>
        /// Builds an empty log whose eight details have keys 0, -1 … -7. Every key has an absolute
        /// value of 8 or less, so ShowBattleLogCharaterDamageStatistics blanks all eight rows.
        /// </summary>
        void ClearBattleLogCharaterDamageStatistics()
		{
            txtBattleLogContent.Text = null;
            var info = new BattleLogInfo();
            for (int i = 0; i < 8; i ++) {
                info.DetailDict[-i] = new BattleLogInfoDetail();
            }
			ShowBattleLogCharaterDamageStatistics(info);
        }
		/// <summary>
		/// Fills up to eight table rows in the order DetailDict enumerates its entries. Entry i
		/// goes to the labels whose names end in i+1. Keys with an absolute value of 8 or less mean
		/// an empty slot, so that row is blanked. Rows beyond the number of entries are left as
		/// they were.
		/// </summary>
		void ShowBattleLogCharaterDamageStatistics(BattleLogInfo info) {
            int i = 0;
            foreach (var kv in info.DetailDict)
			{
                if (i >= 8) break;
                var d = kv.Value;
                // Find with false searches only the table's direct children, and [0] throws if a
                // label with that exact name is missing.
                var lblCharName = (tableBattleLog.Controls.Find(String.Format("lblBattleChar{0}",i+1), false)[0] as Label);
                var lblDirectDamage = (tableBattleLog.Controls.Find(String.Format("lblBattleDamage{0}",i+1), false)[0] as Label);
                var lblCounterDamage = (tableBattleLog.Controls.Find(String.Format("lblBattleCounter{0}",i+1), false)[0] as Label);
                var lblSelfDamage = (tableBattleLog.Controls.Find(String.Format("lblBattleSelfDamage{0}",i+1), false)[0] as Label);
                var lblHeal = (tableBattleLog.Controls.Find(String.Format("lblBattleHeal{0}",i+1), false)[0] as Label);

                var lblDamageReducePercent =(tableBattleLog.Controls.Find(String.Format("lblBattleReduce{0}",i+1), false)[0] as Label);
                var lblDodgePercent = (tableBattleLog.Controls.Find(String.Format("lblBattleDodge{0}",i+1), false)[0] as Label);
                var lblBlockPercent = (tableBattleLog.Controls.Find(String.Format("lblBattleBlock{0}",i+1), false)[0] as Label);
                var lblHitPercent = (tableBattleLog.Controls.Find(String.Format("lblBattleHit{0}",i+1), false)[0] as Label);
                var lblCriticalPercent = (tableBattleLog.Controls.Find(String.Format("lblBattleCrit{0}",i+1), false)[0] as Label);

                // This is the empty-slot marker that ClearBattleLogCharaterDamageStatistics relies
                // on: blanked rows only lose their text and keep their colours.
                if (Math.Abs(kv.Key) <= 8)
                {
                    lblCharName.Text = null;
                    lblDirectDamage.Text = null;
                    lblCounterDamage.Text = null;
                    lblSelfDamage.Text = null;
                    lblHeal.Text = null;

                    lblDamageReducePercent.Text = null;
                    lblDodgePercent.Text = null;
                    lblBlockPercent.Text = null;
                    lblHitPercent.Text = null;
                    lblCriticalPercent.Text = null;
                }
                else 
                {
                    lblCharName.Text = d.CharacterName;
                    lblDirectDamage.Text = d.DirectDamage.ToString();
                    lblCounterDamage.Text = d.CounterDamage.ToString();
                    lblSelfDamage.Text =  d.SelfDamage.ToString();
                    lblHeal.Text = d.Heal.ToString();

					// Damage reduced as a share of all incoming damage, rounded to one decimal.
					// For example, 200 reduced, 700 taken and 100 taken for others gives
					// 200*100/1000 = 20. An all-zero total shows "0" instead of dividing by zero.
					if (d.DamageReduce + d.DamageGet + d.DamageHelpGet == 0)
					{
                        lblDamageReducePercent.Text = "0";
					}
					else {
						lblDamageReducePercent.Text = String.Format("{0}",
							Math.Round((double)(d.DamageReduce*100) / (double)(d.DamageReduce + d.DamageGet + d.DamageHelpGet), 1));
					}
					// Dodges per attack received. For example, 15 dodges out of 40 attacks gives
					// 37.5.
					if (d.GetAttackCount == 0)
					{
                        lblDodgePercent.Text = "0";
					}
					else
					{
						lblDodgePercent.Text = String.Format("{0}",
							Math.Round((double)(d.DodgeCount*100) / (double)d.GetAttackCount, 1));
					}
					// Block rate uses TrueGetAttackCount as its base, not GetAttackCount, so it is
					// measured over a different count of attacks than the dodge rate.
					if (d.TrueGetAttackCount == 0)
					{
						lblBlockPercent.Text = "0";
					}
					else 
					{
						lblBlockPercent.Text = String.Format("{0}",
							Math.Round((double)(d.BlockCount*100) / (double)d.TrueGetAttackCount, 1));
					}
					// Hit and crit rates share AttackCount as their base. For example, 60 attacks
					// with 45 hits and 9 crits give 75 and 15. With no attacks, both show "0".
					if (d.AttackCount == 0)
					{
						lblHitPercent.Text = "0";
						lblCriticalPercent.Text = "0";
					}
					else 
					{
						lblHitPercent.Text = String.Format("{0}",
							Math.Round((double)(d.HitCount*100) / (double)d.AttackCount, 1));
						lblCriticalPercent.Text = String.Format("{0}",
							Math.Round((double)(d.CriticalCount*100) / (double)d.AttackCount, 1));
					}

                    // Damage figures are red, healing green and percentages blue. Colours are set
                    // only for filled rows.
                    lblDirectDamage.ForeColor = Color.Red;
                    lblCounterDamage.ForeColor = Color.Red;
                    lblSelfDamage.ForeColor = Color.Red;
                    lblHeal.ForeColor = Color.Green;

                    lblDamageReducePercent.ForeColor = Color.Blue;
                    lblDodgePercent.ForeColor = Color.Blue;
                    lblBlockPercent.ForeColor = Color.Blue;
                    lblHitPercent.ForeColor = Color.Blue;
                    lblCriticalPercent.ForeColor = Color.Blue;
                }

                ++i;
            }

		}
        #endregion

        /// <summary>
        /// Disposes the components container when disposing is true, then calls the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

#pragma warning restore 1591

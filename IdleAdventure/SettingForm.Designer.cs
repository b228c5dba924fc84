namespace IdleAdventure
{
    partial class SettingForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbLoadEquip = new System.Windows.Forms.CheckBox();
            this.cbLoadEquipDetail = new System.Windows.Forms.CheckBox();
            this.cbEnableBaseEquipFilter = new System.Windows.Forms.CheckBox();
            this.cbAutoRefreshEquip = new System.Windows.Forms.CheckBox();
            this.cbAutoSellEquipment = new System.Windows.Forms.CheckBox();
            this.cbAutoSmallCard = new System.Windows.Forms.CheckBox();
            this.cbLoadAlianceChars = new System.Windows.Forms.CheckBox();
            this.cbLoadBattleLogs = new System.Windows.Forms.CheckBox();
            this.cbExtremeFight = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numRefreshEquipNum = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numSkipDuegonFailedTimes = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numAutoDuegonFightTime = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numAutoReversalCardTime = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numFightRoundInterval = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEquipSetting = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRefreshEquipNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSkipDuegonFailedTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoDuegonFightTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoReversalCardTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFightRoundInterval)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cbLoadEquip, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbLoadEquipDetail, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbEnableBaseEquipFilter, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbAutoRefreshEquip, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbAutoSellEquipment, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbAutoSmallCard, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbLoadAlianceChars, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbLoadBattleLogs, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.cbExtremeFight, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.numRefreshEquipNum, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.numSkipDuegonFailedTimes, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.numAutoDuegonFightTime, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.numAutoReversalCardTime, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.numFightRoundInterval, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 14);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.RowCount = 15;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(330, 398);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cbLoadEquip
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbLoadEquip, 2);
            this.cbLoadEquip.AutoSize = true;
            this.cbLoadEquip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLoadEquip.Location = new System.Drawing.Point(7, 7);
            this.cbLoadEquip.Name = "cbLoadEquip";
            this.cbLoadEquip.Size = new System.Drawing.Size(316, 20);
            this.cbLoadEquip.TabIndex = 0;
            this.cbLoadEquip.Text = "加载装备";
            this.cbLoadEquip.UseVisualStyleBackColor = true;
            // 
            // cbLoadEquipDetail
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbLoadEquipDetail, 2);
            this.cbLoadEquipDetail.AutoSize = true;
            this.cbLoadEquipDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLoadEquipDetail.Location = new System.Drawing.Point(7, 33);
            this.cbLoadEquipDetail.Name = "cbLoadEquipDetail";
            this.cbLoadEquipDetail.Size = new System.Drawing.Size(316, 20);
            this.cbLoadEquipDetail.TabIndex = 1;
            this.cbLoadEquipDetail.Text = "加载装备详情";
            this.cbLoadEquipDetail.UseVisualStyleBackColor = true;
            // 
            // cbEnableBaseEquipFilter
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbEnableBaseEquipFilter, 2);
            this.cbEnableBaseEquipFilter.AutoSize = true;
            this.cbEnableBaseEquipFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbEnableBaseEquipFilter.Location = new System.Drawing.Point(7, 59);
            this.cbEnableBaseEquipFilter.Name = "cbEnableBaseEquipFilter";
            this.cbEnableBaseEquipFilter.Size = new System.Drawing.Size(316, 20);
            this.cbEnableBaseEquipFilter.TabIndex = 2;
            this.cbEnableBaseEquipFilter.Text = "启用底材过滤";
            this.cbEnableBaseEquipFilter.UseVisualStyleBackColor = true;
            // 
            // cbAutoRefreshEquip
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbAutoRefreshEquip, 2);
            this.cbAutoRefreshEquip.AutoSize = true;
            this.cbAutoRefreshEquip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAutoRefreshEquip.Location = new System.Drawing.Point(7, 85);
            this.cbAutoRefreshEquip.Name = "cbAutoRefreshEquip";
            this.cbAutoRefreshEquip.Size = new System.Drawing.Size(316, 20);
            this.cbAutoRefreshEquip.TabIndex = 3;
            this.cbAutoRefreshEquip.Text = "自动处理装备";
            this.cbAutoRefreshEquip.UseVisualStyleBackColor = true;
            // 
            // cbAutoSellEquipment
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbAutoSellEquipment, 2);
            this.cbAutoSellEquipment.AutoSize = true;
            this.cbAutoSellEquipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAutoSellEquipment.Location = new System.Drawing.Point(7, 111);
            this.cbAutoSellEquipment.Name = "cbAutoSellEquipment";
            this.cbAutoSellEquipment.Size = new System.Drawing.Size(316, 20);
            this.cbAutoSellEquipment.TabIndex = 4;
            this.cbAutoSellEquipment.Text = "自动出售装备";
            this.cbAutoSellEquipment.UseVisualStyleBackColor = true;
            // 
            // cbAutoSmallCard
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbAutoSmallCard, 2);
            this.cbAutoSmallCard.AutoSize = true;
            this.cbAutoSmallCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAutoSmallCard.Location = new System.Drawing.Point(7, 137);
            this.cbAutoSmallCard.Name = "cbAutoSmallCard";
            this.cbAutoSmallCard.Size = new System.Drawing.Size(316, 20);
            this.cbAutoSmallCard.TabIndex = 5;
            this.cbAutoSmallCard.Text = "自动合成小卡";
            this.cbAutoSmallCard.UseVisualStyleBackColor = true;
            // 
            // cbLoadAlianceChars
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbLoadAlianceChars, 2);
            this.cbLoadAlianceChars.AutoSize = true;
            this.cbLoadAlianceChars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLoadAlianceChars.Location = new System.Drawing.Point(7, 163);
            this.cbLoadAlianceChars.Name = "cbLoadAlianceChars";
            this.cbLoadAlianceChars.Size = new System.Drawing.Size(316, 20);
            this.cbLoadAlianceChars.TabIndex = 6;
            this.cbLoadAlianceChars.Text = "加载队友/盟友";
            this.cbLoadAlianceChars.UseVisualStyleBackColor = true;
            // 
            // cbLoadBattleLogs
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbLoadBattleLogs, 2);
            this.cbLoadBattleLogs.AutoSize = true;
            this.cbLoadBattleLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLoadBattleLogs.Location = new System.Drawing.Point(7, 189);
            this.cbLoadBattleLogs.Name = "cbLoadBattleLogs";
            this.cbLoadBattleLogs.Size = new System.Drawing.Size(316, 20);
            this.cbLoadBattleLogs.TabIndex = 7;
            this.cbLoadBattleLogs.Text = "加载战斗记录";
            this.cbLoadBattleLogs.UseVisualStyleBackColor = true;
            // 
            // cbExtremeFight
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cbExtremeFight, 2);
            this.cbExtremeFight.AutoSize = true;
            this.cbExtremeFight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbExtremeFight.Location = new System.Drawing.Point(7, 215);
            this.cbExtremeFight.Name = "cbExtremeFight";
            this.cbExtremeFight.Size = new System.Drawing.Size(316, 20);
            this.cbExtremeFight.TabIndex = 8;
            this.cbExtremeFight.Text = "暗黑战";
            this.cbExtremeFight.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(7, 238);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 26);
            this.label1.TabIndex = 9;
            this.label1.Text = "装备数量达到";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numRefreshEquipNum
            // 
            this.numRefreshEquipNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numRefreshEquipNum.Location = new System.Drawing.Point(177, 241);
            this.numRefreshEquipNum.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numRefreshEquipNum.Name = "numRefreshEquipNum";
            this.numRefreshEquipNum.Size = new System.Drawing.Size(146, 21);
            this.numRefreshEquipNum.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(7, 264);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 26);
            this.label2.TabIndex = 11;
            this.label2.Text = "副本失败跳过次数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numSkipDuegonFailedTimes
            // 
            this.numSkipDuegonFailedTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numSkipDuegonFailedTimes.Location = new System.Drawing.Point(177, 267);
            this.numSkipDuegonFailedTimes.Name = "numSkipDuegonFailedTimes";
            this.numSkipDuegonFailedTimes.Size = new System.Drawing.Size(146, 21);
            this.numSkipDuegonFailedTimes.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(7, 290);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(164, 26);
            this.label3.TabIndex = 13;
            this.label3.Text = "自动打本时间(点)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numAutoDuegonFightTime
            // 
            this.numAutoDuegonFightTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numAutoDuegonFightTime.Location = new System.Drawing.Point(177, 293);
            this.numAutoDuegonFightTime.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numAutoDuegonFightTime.Name = "numAutoDuegonFightTime";
            this.numAutoDuegonFightTime.Size = new System.Drawing.Size(146, 21);
            this.numAutoDuegonFightTime.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(7, 316);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 26);
            this.label4.TabIndex = 15;
            this.label4.Text = "自动抽逆卡时间(点)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numAutoReversalCardTime
            // 
            this.numAutoReversalCardTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numAutoReversalCardTime.Location = new System.Drawing.Point(177, 319);
            this.numAutoReversalCardTime.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numAutoReversalCardTime.Name = "numAutoReversalCardTime";
            this.numAutoReversalCardTime.Size = new System.Drawing.Size(146, 21);
            this.numAutoReversalCardTime.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(7, 342);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(164, 26);
            this.label5.TabIndex = 17;
            this.label5.Text = "每回合间隔(毫秒)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numFightRoundInterval
            // 
            this.numFightRoundInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numFightRoundInterval.Location = new System.Drawing.Point(177, 345);
            this.numFightRoundInterval.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numFightRoundInterval.Name = "numFightRoundInterval";
            this.numFightRoundInterval.Size = new System.Drawing.Size(146, 21);
            this.numFightRoundInterval.TabIndex = 18;
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnEquipSetting);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 368);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(322, 26);
            this.flowLayoutPanel1.TabIndex = 19;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(243, 2);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEquipSetting
            // 
            this.btnEquipSetting.Location = new System.Drawing.Point(164, 2);
            this.btnEquipSetting.Margin = new System.Windows.Forms.Padding(2);
            this.btnEquipSetting.Name = "btnEquipSetting";
            this.btnEquipSetting.Size = new System.Drawing.Size(75, 23);
            this.btnEquipSetting.TabIndex = 1;
            this.btnEquipSetting.Text = "底材设置";
            this.btnEquipSetting.UseVisualStyleBackColor = true;
            this.btnEquipSetting.Click += new System.EventHandler(this.btnEquipSetting_Click);
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 398);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRefreshEquipNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSkipDuegonFailedTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoDuegonFightTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoReversalCardTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFightRoundInterval)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox cbLoadEquip;
        private System.Windows.Forms.CheckBox cbLoadEquipDetail;
        private System.Windows.Forms.CheckBox cbEnableBaseEquipFilter;
        private System.Windows.Forms.CheckBox cbAutoRefreshEquip;
        private System.Windows.Forms.CheckBox cbAutoSellEquipment;
        private System.Windows.Forms.CheckBox cbAutoSmallCard;
        private System.Windows.Forms.CheckBox cbLoadAlianceChars;
        private System.Windows.Forms.CheckBox cbLoadBattleLogs;
        private System.Windows.Forms.CheckBox cbExtremeFight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numRefreshEquipNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numSkipDuegonFailedTimes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numAutoDuegonFightTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numAutoReversalCardTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numFightRoundInterval;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEquipSetting;
    }
}

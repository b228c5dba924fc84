/*
 * Finishes building the main window: the header and picker controls of the battle-log grid, the
 * twelve-button toolbar, the status row with its progress bar, the tray icon, and the form's own
 * properties and event wiring. Every control it touches is a field declared below. The method only
 * sets properties and subscribes handlers, so each handler named here must exist as a MainForm
 * method with the matching delegate signature. Layout is resumed last, so the sizes, spans and
 * docking set above are applied in one pass instead of after each property change.
 */
namespace IdleAdventure {
    partial class MainForm {
        /// <summary>
        /// The battle-log grid has two pickers in row 0: the log-type picker in column 0 and the
        /// log picker in column 1. Both are DropDownList, so only listed entries can be chosen.
        /// Beneath them the read-only log text spans both columns and eight rows, beside the
        /// per-character figures under the captions 角色, 伤害, 反伤, 自伤 and 治疗 (character, damage,
        /// counter-damage, self-damage, heal). Icons are read through ComponentResourceManager for
        /// typeof(MainForm) under the keys notifyIcon1.Icon and $this.Icon, so renaming the form
        /// type or those resource entries breaks both lookups.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label54.TabIndex = 7;
            this.label54.Text = "治疗";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label53.Location = new System.Drawing.Point(534, 1);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(45, 25);
            this.label53.TabIndex = 6;
            this.label53.Text = "自伤";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label52.Location = new System.Drawing.Point(482, 1);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(45, 25);
            this.label52.TabIndex = 5;
            this.label52.Text = "反伤";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label51.Location = new System.Drawing.Point(430, 1);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(45, 25);
            this.label51.TabIndex = 4;
            this.label51.Text = "伤害";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbBattleLog
            // 
            this.cbBattleLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBattleLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBattleLog.FormattingEnabled = true;
            this.cbBattleLog.Location = new System.Drawing.Point(65, 4);
            this.cbBattleLog.Name = "cbBattleLog";
            this.cbBattleLog.Size = new System.Drawing.Size(254, 20);
            this.cbBattleLog.TabIndex = 2;
            this.cbBattleLog.SelectedIndexChanged += new System.EventHandler(this.cbBattleLog_SelectedIndexChanged);
            // 
            // cbBattleLogType
            // 
            this.cbBattleLogType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBattleLogType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBattleLogType.FormattingEnabled = true;
            this.cbBattleLogType.Location = new System.Drawing.Point(4, 4);
            this.cbBattleLogType.Name = "cbBattleLogType";
            this.cbBattleLogType.Size = new System.Drawing.Size(54, 20);
            this.cbBattleLogType.TabIndex = 1;
            this.cbBattleLogType.SelectedIndexChanged += new System.EventHandler(this.cbBattleLogType_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label50.Location = new System.Drawing.Point(326, 1);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(97, 25);
            this.label50.TabIndex = 3;
            this.label50.Text = "角色";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBattleLogContent
            // 
            this.tableBattleLog.SetColumnSpan(this.txtBattleLogContent, 2);
            this.txtBattleLogContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBattleLogContent.Location = new System.Drawing.Point(2, 28);
            this.txtBattleLogContent.Margin = new System.Windows.Forms.Padding(1);
            this.txtBattleLogContent.Name = "txtBattleLogContent";
            this.txtBattleLogContent.ReadOnly = true;
            this.tableBattleLog.SetRowSpan(this.txtBattleLogContent, 8);
            this.txtBattleLogContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtBattleLogContent.Size = new System.Drawing.Size(319, 253);
            this.txtBattleLogContent.TabIndex = 16;
            this.txtBattleLogContent.Text = "";
            // 
            // lblBattleChar1
            // 
            this.lblBattleChar1.AutoSize = true;
            this.lblBattleChar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBattleChar1.Location = new System.Drawing.Point(326, 27);
            this.lblBattleChar1.Name = "lblBattleChar1";
            this.lblBattleChar1.Size = new System.Drawing.Size(97, 31);
            this.lblBattleChar1.TabIndex = 17;
            this.lblBattleChar1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.btnFight);
            this.flowLayoutPanel1.Controls.Add(this.btnStop);
            this.flowLayoutPanel1.Controls.Add(this.btnStartAll);
            this.flowLayoutPanel1.Controls.Add(this.btnRefresh);
            this.flowLayoutPanel1.Controls.Add(this.btnDuegonAllChar);
            this.flowLayoutPanel1.Controls.Add(this.brnReloadEquipment);
            this.flowLayoutPanel1.Controls.Add(this.btnAutoSellEquipment);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdateAlianceChars);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdateBattleLog);
            this.flowLayoutPanel1.Controls.Add(this.btnImport);
            this.flowLayoutPanel1.Controls.Add(this.btnSettings);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdateLog);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(978, 30);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnFight
            // 
            this.btnFight.Location = new System.Drawing.Point(3, 3);
            this.btnFight.Name = "btnFight";
            this.btnFight.Size = new System.Drawing.Size(65, 23);
            this.btnFight.TabIndex = 0;
            this.btnFight.Text = "开始挂机";
            this.btnFight.UseVisualStyleBackColor = true;
            this.btnFight.Visible = false;
            this.btnFight.Click += new System.EventHandler(this.btnFight_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(74, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(65, 23);
            this.btnStop.TabIndex = 1;
            this.btnStop.Text = "停止挂机";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Visible = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStartAll
            // 
            this.btnStartAll.Location = new System.Drawing.Point(145, 3);
            this.btnStartAll.Name = "btnStartAll";
            this.btnStartAll.Size = new System.Drawing.Size(65, 23);
            this.btnStartAll.TabIndex = 11;
            this.btnStartAll.Text = "一键开始";
            this.btnStartAll.UseVisualStyleBackColor = true;
            this.btnStartAll.Visible = false;
            this.btnStartAll.Click += new System.EventHandler(this.btnStartAll_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(216, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(65, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "重新统计";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDuegonAllChar
            // 
            this.btnDuegonAllChar.Location = new System.Drawing.Point(287, 3);
            this.btnDuegonAllChar.Name = "btnDuegonAllChar";
            this.btnDuegonAllChar.Size = new System.Drawing.Size(65, 23);
            this.btnDuegonAllChar.TabIndex = 7;
            this.btnDuegonAllChar.Text = "一键副本";
            this.btnDuegonAllChar.UseVisualStyleBackColor = true;
            this.btnDuegonAllChar.Click += new System.EventHandler(this.btnDuegonAllChar_Click);
            // 
            // brnReloadEquipment
            // 
            this.brnReloadEquipment.Location = new System.Drawing.Point(358, 3);
            this.brnReloadEquipment.Name = "brnReloadEquipment";
            this.brnReloadEquipment.Size = new System.Drawing.Size(65, 23);
            this.brnReloadEquipment.TabIndex = 4;
            this.brnReloadEquipment.Text = "更新装备";
            this.brnReloadEquipment.UseVisualStyleBackColor = true;
            this.brnReloadEquipment.Click += new System.EventHandler(this.brnReloadEquipment_Click);
            // 
            // btnAutoSellEquipment
            // 
            this.btnAutoSellEquipment.Location = new System.Drawing.Point(429, 3);
            this.btnAutoSellEquipment.Name = "btnAutoSellEquipment";
            this.btnAutoSellEquipment.Size = new System.Drawing.Size(65, 23);
            this.btnAutoSellEquipment.TabIndex = 10;
            this.btnAutoSellEquipment.Text = "处理装备";
            this.btnAutoSellEquipment.UseVisualStyleBackColor = true;
            this.btnAutoSellEquipment.Click += new System.EventHandler(this.brnAutoSellEquipment_Click);
            // 
            // btnUpdateAlianceChars
            // 
            this.btnUpdateAlianceChars.Location = new System.Drawing.Point(500, 3);
            this.btnUpdateAlianceChars.Name = "btnUpdateAlianceChars";
            this.btnUpdateAlianceChars.Size = new System.Drawing.Size(65, 23);
            this.btnUpdateAlianceChars.TabIndex = 6;
            this.btnUpdateAlianceChars.Text = "更新队友";
            this.btnUpdateAlianceChars.UseVisualStyleBackColor = true;
            this.btnUpdateAlianceChars.Click += new System.EventHandler(this.btnUpdateAlianceChars_Click);
            // 
            // btnUpdateBattleLog
            // 
            this.btnUpdateBattleLog.Location = new System.Drawing.Point(571, 3);
            this.btnUpdateBattleLog.Name = "btnUpdateBattleLog";
            this.btnUpdateBattleLog.Size = new System.Drawing.Size(65, 23);
            this.btnUpdateBattleLog.TabIndex = 8;
            this.btnUpdateBattleLog.Text = "更新记录";
            this.btnUpdateBattleLog.UseVisualStyleBackColor = true;
            this.btnUpdateBattleLog.Click += new System.EventHandler(this.btnUpdateBattleLog_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(642, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(65, 23);
            this.btnImport.TabIndex = 9;
            this.btnImport.Text = "导入配置";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(713, 3);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(65, 23);
            this.btnSettings.TabIndex = 5;
            this.btnSettings.Text = "设置";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnUpdateLog
            // 
            this.btnUpdateLog.Location = new System.Drawing.Point(784, 3);
            this.btnUpdateLog.Name = "btnUpdateLog";
            this.btnUpdateLog.Size = new System.Drawing.Size(65, 23);
            this.btnUpdateLog.TabIndex = 3;
            this.btnUpdateLog.Text = "关于";
            this.btnUpdateLog.UseVisualStyleBackColor = true;
            this.btnUpdateLog.Click += new System.EventHandler(this.btnUpdateLog_Click);
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(122, 342);
            this.progressBar.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(857, 20);
            this.progressBar.TabIndex = 3;
            // 
            // lblApplicationStatus
            // 
            this.lblApplicationStatus.AutoSize = true;
            this.lblApplicationStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApplicationStatus.Location = new System.Drawing.Point(4, 342);
            this.lblApplicationStatus.Name = "lblApplicationStatus";
            this.lblApplicationStatus.Size = new System.Drawing.Size(114, 20);
            this.lblApplicationStatus.TabIndex = 4;
            this.lblApplicationStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "idle Adventure客户端";
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 363);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.Text = "idle Adventure 客户端";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tc.ResumeLayout(false);
            this.tpGuaji.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tpFight.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLogSkill.ResumeLayout(false);
            this.tableLogSkill.PerformLayout();
            this.tpMap.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.tpEquip.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.tbPK.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrokenCardSacrifice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderStoneSacrifice)).EndInit();
            this.tbLog.ResumeLayout(false);
            this.tableBattleLog.ResumeLayout(false);
            this.tableBattleLog.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Root layout, added to the form's Controls and docked to fill a fixed 980 by 363 client
        /// area. The toolbar spans two of its columns.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ListBox lbCharacter;
        /// <summary>
        /// Tab control whose pages are tpGuaji, tpFight, tpMap, tpEquip, tbPK and tbLog. Note the
        /// mixed tp and tb prefixes when you look a page up by field name.
        /// </summary>
        private System.Windows.Forms.TabControl tc;
        private System.Windows.Forms.TabPage tpGuaji;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Labels of the tpGuaji page. Their panel, tableLayoutPanel2, gets ResumeLayout then
        /// PerformLayout at the end of setup, so their AutoSize measurements take effect only
        /// there.
        /// </summary>
        private System.Windows.Forms.Label lblEquipPH;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblTotalFightEquip;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblJob;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblCurrentGold;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblDamagePerTurn;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblSph;
        private System.Windows.Forms.Label lblTotalFightSoul;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblHp;
        private System.Windows.Forms.Label lblPdc;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblCurrentSoul;
        private System.Windows.Forms.Label lblCurrentExp;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTotalFightGold;
        private System.Windows.Forms.Label lblTotalFightExp;
        private System.Windows.Forms.Label lblFightCount;
        private System.Windows.Forms.Label lblMaxDamageSkill;
        private System.Windows.Forms.Label lblLastTime;
        private System.Windows.Forms.Label lblLevelUpTime;
        private System.Windows.Forms.Label lblMap;
        private System.Windows.Forms.Label lblAle;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label lblGph;
        private System.Windows.Forms.Label lblRace;
        private System.Windows.Forms.Label lblEph;
        private System.Windows.Forms.Label lblCharacterName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tpFight;
        /// <summary>
        /// Panels of the tpFight page. tableLogSkill is resumed with PerformLayout at the end of
        /// setup, while tableLayoutPanel19 is only resumed.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.RichTextBox txtBattleLog;
        /// <summary>
        /// Per-skill statistics grid. Suffixes 1 to 9 index rows, and each row has a name, total,
        /// maximum, average and minimum damage label and a count label. Code that fills a row by
        /// suffix must keep the suffix within 1 to 9.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLogSkill;
        private System.Windows.Forms.Label lblLogSkillCount8;
        private System.Windows.Forms.Label lblLogSkillCount9;
        private System.Windows.Forms.Label lblLogSkillMinDamage9;
        private System.Windows.Forms.Label lblLogSkillMinDamage8;
        private System.Windows.Forms.Label lblLogSkillAvgDamage9;
        private System.Windows.Forms.Label lblLogSkillAvgDamage8;
        private System.Windows.Forms.Label lblLogSkillMaxDamage9;
        private System.Windows.Forms.Label lblLogSkillMaxDamage8;
        private System.Windows.Forms.Label lblLogSkillTotalDamage8;
        private System.Windows.Forms.Label lblLogSkillTotalDamage9;
        private System.Windows.Forms.Label lblLogSkillName8;
        private System.Windows.Forms.Label lblLogSkillName9;
        private System.Windows.Forms.Label lblLogSkillMinDamage7;
        private System.Windows.Forms.Label lblLogSkillMinDamage6;
        private System.Windows.Forms.Label lblLogSkillMinDamage5;
        private System.Windows.Forms.Label lblLogSkillMinDamage4;
        private System.Windows.Forms.Label lblLogSkillMinDamage3;
        private System.Windows.Forms.Label lblLogSkillMinDamage2;
        private System.Windows.Forms.Label lblLogSkillMinDamage1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblLogSkillCount7;
        private System.Windows.Forms.Label lblLogSkillAvgDamage7;
        private System.Windows.Forms.Label lblLogSkillMaxDamage7;
        private System.Windows.Forms.Label lblLogSkillTotalDamage7;
        private System.Windows.Forms.Label lblLogSkillName7;
        private System.Windows.Forms.Label lblLogSkillCount6;
        private System.Windows.Forms.Label lblLogSkillAvgDamage6;
        private System.Windows.Forms.Label lblLogSkillMaxDamage6;
        private System.Windows.Forms.Label lblLogSkillTotalDamage6;
        private System.Windows.Forms.Label lblLogSkillName6;
        private System.Windows.Forms.Label lblLogSkillCount5;
        private System.Windows.Forms.Label lblLogSkillAvgDamage5;
        private System.Windows.Forms.Label lblLogSkillMaxDamage5;
        private System.Windows.Forms.Label lblLogSkillTotalDamage5;
        private System.Windows.Forms.Label lblLogSkillName5;
        private System.Windows.Forms.Label lblLogSkillCount4;
        private System.Windows.Forms.Label lblLogSkillAvgDamage4;
        private System.Windows.Forms.Label lblLogSkillMaxDamage4;
        private System.Windows.Forms.Label lblLogSkillTotalDamage4;
        private System.Windows.Forms.Label lblLogSkillName4;
        private System.Windows.Forms.Label lblLogSkillCount3;
        private System.Windows.Forms.Label lblLogSkillAvgDamage3;
        private System.Windows.Forms.Label lblLogSkillMaxDamage3;
        private System.Windows.Forms.Label lblLogSkillTotalDamage3;
        private System.Windows.Forms.Label lblLogSkillName3;
        private System.Windows.Forms.Label lblLogSkillCount2;
        private System.Windows.Forms.Label lblLogSkillAvgDamage2;
        private System.Windows.Forms.Label lblLogSkillMaxDamage2;
        private System.Windows.Forms.Label lblLogSkillTotalDamage2;
        private System.Windows.Forms.Label lblLogSkillName2;
        private System.Windows.Forms.Label lblLogSkillCount1;
        private System.Windows.Forms.Label lblLogSkillAvgDamage1;
        private System.Windows.Forms.Label lblLogSkillMaxDamage1;
        private System.Windows.Forms.Label lblLogSkillTotalDamage1;
        private System.Windows.Forms.Label lblLogSkillName1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TabPage tpMap;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Map and monster lists of the tpMap page. cbInnerWorld and btnChangeMap sit in
        /// flowLayoutPanel2 next to them.
        /// </summary>
        private System.Windows.Forms.ListBox lbMap;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox cbInnerWorld;
        private System.Windows.Forms.Button btnChangeMap;
        private System.Windows.Forms.ListBox lbMonster;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        /// <summary>
        /// Four dungeon slots. Slot 1 has a label, lblDuegonChar1, where slots 2 to 4 have combo
        /// boxes cbDuegonChar2 to cbDuegonChar4. Every slot has a skill combo, cbDuegonSkill1 to
        /// cbDuegonSkill4.
        /// </summary>
        private System.Windows.Forms.Label lblDuegonChar1;
        private System.Windows.Forms.ComboBox cbDuegonSkill4;
        private System.Windows.Forms.ComboBox cbDuegonChar4;
        private System.Windows.Forms.ComboBox cbDuegonSkill3;
        private System.Windows.Forms.ComboBox cbDuegonChar3;
        private System.Windows.Forms.ComboBox cbDuegonSkill2;
        private System.Windows.Forms.ComboBox cbDuegonChar2;
        private System.Windows.Forms.ComboBox cbDuegonSkill1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cbDuegon;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Button btnSaveDuegonConfig;
        private System.Windows.Forms.Button btnDeleteDuegonConfig;
        private System.Windows.Forms.Button btnDuegonFight;
        private System.Windows.Forms.Button btnDuegonAll;
        private System.Windows.Forms.Button btnDuegonStop;
        private System.Windows.Forms.Label lblDuegon;
        private System.Windows.Forms.TabPage tpEquip;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.ComboBox cbEquipMc;
        private System.Windows.Forms.ComboBox cbEquipType;
        /// <summary>
        /// Six equipment search conditions pair cbEquipConditionN with txtEquipConditionValueN, for
        /// N from 1 to 6. The fields are declared out of numeric order, so match them by suffix,
        /// not by position.
        /// </summary>
        private System.Windows.Forms.TextBox txtEquipConditionValue1;
        private System.Windows.Forms.TextBox txtEquipConditionValue6;
        private System.Windows.Forms.TextBox txtEquipConditionValue5;
        private System.Windows.Forms.TextBox txtEquipConditionValue4;
        private System.Windows.Forms.TextBox txtEquipConditionValue3;
        private System.Windows.Forms.TextBox txtEquipConditionValue2;
        private System.Windows.Forms.ComboBox cbEquipCondition4;
        private System.Windows.Forms.ComboBox cbEquipCondition1;
        private System.Windows.Forms.ComboBox cbEquipCondition3;
        private System.Windows.Forms.ComboBox cbEquipCondition6;
        private System.Windows.Forms.ComboBox cbEquipCondition2;
        private System.Windows.Forms.ComboBox cbEquipCondition5;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox cbEquipStatus;
        private System.Windows.Forms.RichTextBox txtEquipmentDetail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.CheckBox cbEquipAllSelect;
        private System.Windows.Forms.Button btnEquipSell;
        private System.Windows.Forms.Button btnEquipLock;
        private System.Windows.Forms.Button btnEquipUnLock;
        private System.Windows.Forms.Button btnEquipOn;
        private System.Windows.Forms.Button btnEquipOff;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Button btnEquipGiveTo;
        private System.Windows.Forms.TextBox txtEquipGiveTo;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Equipment list view. columnHeader1 is the only ColumnHeader field declared for it.
        /// </summary>
        private System.Windows.Forms.ListView lvEquipment;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TabPage tbPK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        /// <summary>
        /// PK filters: level and RT combos in min/max pairs, plus twelve cbPK_ check boxes. The
        /// check boxes are named here only by their suffixes.
        /// </summary>
        private System.Windows.Forms.ComboBox cbPK_MaxRT;
        private System.Windows.Forms.ComboBox cbPK_MinRT;
        private System.Windows.Forms.ComboBox cbPK_MaxLevel;
        private System.Windows.Forms.CheckBox cbPK_LZ;
        private System.Windows.Forms.CheckBox cbPK_MZS;
        private System.Windows.Forms.CheckBox cbPK_YX;
        private System.Windows.Forms.CheckBox cbPK_CK;
        private System.Windows.Forms.CheckBox cbPK_SPZ;
        private System.Windows.Forms.CheckBox cbPK_ZJ;
        private System.Windows.Forms.CheckBox cbPK_ZHS;
        private System.Windows.Forms.CheckBox cbPK_ZXSS;
        private System.Windows.Forms.CheckBox cbPK_SQS;
        private System.Windows.Forms.CheckBox cbPK_SWZ;
        private System.Windows.Forms.CheckBox cbPK_SWQS;
        private System.Windows.Forms.CheckBox cbPK_KZS;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cbPK_MinLevel;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Button btnStopPK;
        private System.Windows.Forms.Button btnStartPK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.Label lblPK_Win10Percent;
        private System.Windows.Forms.Label lblPK_Revive;
        private System.Windows.Forms.Label lblPK_RTChange;
        private System.Windows.Forms.Label lblPK_Count;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.RichTextBox txtPKLog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Label lblSmallCard4_Count;
        private System.Windows.Forms.Label lblSmallCard3_Count;
        private System.Windows.Forms.Label lblSmallCard4_Description;
        private System.Windows.Forms.Label lblSmallCard3_Description;
        private System.Windows.Forms.Label lblSmallCard4_Name;
        private System.Windows.Forms.Label lblSmallCard3_Name;
        private System.Windows.Forms.Label lblSmallCard2_Count;
        private System.Windows.Forms.Label lblSmallCard1_Count;
        private System.Windows.Forms.Label lblSmallCard2_Description;
        private System.Windows.Forms.Label lblSmallCard1_Description;
        private System.Windows.Forms.Label lblSmallCard2_Name;
        private System.Windows.Forms.Label lblSmallCard1_Name;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Button btnCard_Check;
        private System.Windows.Forms.Button btnCard_JH;
        private System.Windows.Forms.Button btnCard_SS;
        private System.Windows.Forms.Button btnCard_JZ;
        private System.Windows.Forms.Button btnCard_ZY;
        private System.Windows.Forms.Button btnCard_EM;
        private System.Windows.Forms.Button btnCard_MYZL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.Label lblOrderStoneCount;
        private System.Windows.Forms.Label lblBrokenCardCount;
        private System.Windows.Forms.Label lblSacrificeCount;
        private System.Windows.Forms.Label lblSacrificePercent;
        private System.Windows.Forms.Button btnSacrifice;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnBlessings;
        /// <summary>
        /// Both sacrifice amounts are NumericUpDown controls despite the txt prefix. As
        /// ISupportInitialize components they get EndInit at the close of setup, which applies
        /// their pending property values together.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtBrokenCardSacrifice;
        private System.Windows.Forms.NumericUpDown txtOrderStoneSacrifice;
        private System.Windows.Forms.TabPage tbLog;
        /// <summary>
        /// Battle-log grid. Row 0 holds the pickers and the column captions. Each row with suffix 1
        /// to 8 carries ten labels for one character, from lblBattleCharN through lblBattleCritN.
        /// lblBattleChar1 is declared apart from its row, further below, and sits at y 27 beside
        /// the start of the log text.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableBattleLog;
        private System.Windows.Forms.Label lblBattleCrit8;
        private System.Windows.Forms.Label lblBattleHit8;
        private System.Windows.Forms.Label lblBattleBlock8;
        private System.Windows.Forms.Label lblBattleDodge8;
        private System.Windows.Forms.Label lblBattleReduce8;
        private System.Windows.Forms.Label lblBattleHeal8;
        private System.Windows.Forms.Label lblBattleSelfDamage8;
        private System.Windows.Forms.Label lblBattleCounter8;
        private System.Windows.Forms.Label lblBattleDamage8;
        private System.Windows.Forms.Label lblBattleChar8;
        private System.Windows.Forms.Label lblBattleCrit7;
        private System.Windows.Forms.Label lblBattleHit7;
        private System.Windows.Forms.Label lblBattleBlock7;
        private System.Windows.Forms.Label lblBattleDodge7;
        private System.Windows.Forms.Label lblBattleReduce7;
        private System.Windows.Forms.Label lblBattleHeal7;
        private System.Windows.Forms.Label lblBattleSelfDamage7;
        private System.Windows.Forms.Label lblBattleCounter7;
        private System.Windows.Forms.Label lblBattleDamage7;
        private System.Windows.Forms.Label lblBattleChar7;
        private System.Windows.Forms.Label lblBattleCrit6;
        private System.Windows.Forms.Label lblBattleHit6;
        private System.Windows.Forms.Label lblBattleBlock6;
        private System.Windows.Forms.Label lblBattleDodge6;
        private System.Windows.Forms.Label lblBattleReduce6;
        private System.Windows.Forms.Label lblBattleHeal6;
        private System.Windows.Forms.Label lblBattleSelfDamage6;
        private System.Windows.Forms.Label lblBattleCounter6;
        private System.Windows.Forms.Label lblBattleDamage6;
        private System.Windows.Forms.Label lblBattleChar6;
        private System.Windows.Forms.Label lblBattleCrit5;
        private System.Windows.Forms.Label lblBattleHit5;
        private System.Windows.Forms.Label lblBattleBlock5;
        private System.Windows.Forms.Label lblBattleDodge5;
        private System.Windows.Forms.Label lblBattleReduce5;
        private System.Windows.Forms.Label lblBattleHeal5;
        private System.Windows.Forms.Label lblBattleSelfDamage5;
        private System.Windows.Forms.Label lblBattleCounter5;
        private System.Windows.Forms.Label lblBattleDamage5;
        private System.Windows.Forms.Label lblBattleChar5;
        private System.Windows.Forms.Label lblBattleCrit4;
        private System.Windows.Forms.Label lblBattleHit4;
        private System.Windows.Forms.Label lblBattleBlock4;
        private System.Windows.Forms.Label lblBattleDodge4;
        private System.Windows.Forms.Label lblBattleReduce4;
        private System.Windows.Forms.Label lblBattleHeal4;
        private System.Windows.Forms.Label lblBattleSelfDamage4;
        private System.Windows.Forms.Label lblBattleCounter4;
        private System.Windows.Forms.Label lblBattleDamage4;
        private System.Windows.Forms.Label lblBattleChar4;
        private System.Windows.Forms.Label lblBattleCrit3;
        private System.Windows.Forms.Label lblBattleHit3;
        private System.Windows.Forms.Label lblBattleBlock3;
        private System.Windows.Forms.Label lblBattleDodge3;
        private System.Windows.Forms.Label lblBattleReduce3;
        private System.Windows.Forms.Label lblBattleHeal3;
        private System.Windows.Forms.Label lblBattleSelfDamage3;
        private System.Windows.Forms.Label lblBattleCounter3;
        private System.Windows.Forms.Label lblBattleDamage3;
        private System.Windows.Forms.Label lblBattleChar3;
        private System.Windows.Forms.Label lblBattleCrit2;
        private System.Windows.Forms.Label lblBattleHit2;
        private System.Windows.Forms.Label lblBattleBlock2;
        private System.Windows.Forms.Label lblBattleDodge2;
        private System.Windows.Forms.Label lblBattleReduce2;
        private System.Windows.Forms.Label lblBattleHeal2;
        private System.Windows.Forms.Label lblBattleSelfDamage2;
        private System.Windows.Forms.Label lblBattleCounter2;
        private System.Windows.Forms.Label lblBattleDamage2;
        private System.Windows.Forms.Label lblBattleChar2;
        private System.Windows.Forms.Label lblBattleCrit1;
        private System.Windows.Forms.Label lblBattleHit1;
        private System.Windows.Forms.Label lblBattleBlock1;
        private System.Windows.Forms.Label lblBattleDodge1;
        private System.Windows.Forms.Label lblBattleReduce1;
        private System.Windows.Forms.Label lblBattleHeal1;
        private System.Windows.Forms.Label lblBattleSelfDamage1;
        private System.Windows.Forms.Label lblBattleCounter1;
        private System.Windows.Forms.Label lblBattleDamage1;
        /// <summary>
        /// Column captions of the battle-log grid. label50 to label54 read character, damage,
        /// counter-damage, self-damage and heal, placed at x 326, 430, 482, 534 and onward.
        /// </summary>
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        /// <summary>
        /// A new selection in either picker runs cbBattleLog_SelectedIndexChanged or
        /// cbBattleLogType_SelectedIndexChanged. Setting SelectedIndex from code fires the same
        /// handler, so refills done in code trigger it as well.
        /// </summary>
        private System.Windows.Forms.ComboBox cbBattleLog;
        private System.Windows.Forms.ComboBox cbBattleLogType;
        private System.Windows.Forms.Label label50;
        /// <summary>
        /// Spans both picker columns and eight rows, with a one-pixel margin and vertical scrolling
        /// only. ReadOnly blocks typing, but code can still replace Text.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtBattleLogContent;
        private System.Windows.Forms.Label lblBattleChar1;
        /// <summary>
        /// Toolbar of twelve buttons, laid out left to right in the order they are added. The Tab
        /// key follows TabIndex instead: btnFight 0, btnStop 1, btnRefresh 2, btnUpdateLog 3, then
        /// on to btnStartAll at 11. btnFight, btnStop and btnStartAll start hidden, and
        /// FlowLayoutPanel skips invisible controls, so the visible row begins with btnRefresh
        /// until one of them is shown.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnFight;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStartAll;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnDuegonAllChar;
        /// <summary>
        /// Handler names are kept as they stand. brnReloadEquipment is wired to
        /// brnReloadEquipment_Click, and btnAutoSellEquipment is wired to
        /// brnAutoSellEquipment_Click. Renaming a field therefore does not rename its handler.
        /// </summary>
        private System.Windows.Forms.Button brnReloadEquipment;
        private System.Windows.Forms.Button btnAutoSellEquipment;
        private System.Windows.Forms.Button btnUpdateAlianceChars;
        private System.Windows.Forms.Button btnUpdateBattleLog;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnSettings;
        /// <summary>
        /// Captioned 关于 (About) despite its field name, and wired to btnUpdateLog_Click.
        /// </summary>
        private System.Windows.Forms.Button btnUpdateLog;
        /// <summary>
        /// Status row. lblApplicationStatus spans x 4 to 118, and progressBar fills x 122 to 979
        /// with zero margin. That leaves a 4 pixel gap and runs the bar to the right edge of the
        /// 980-wide client area.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblApplicationStatus;
        /// <summary>
        /// Shows the notifyIcon1.Icon resource with the text "idle Adventure客户端", and a click runs
        /// notifyIcon1_Click. The form sets ShowInTaskbar to false, so it has no taskbar button. It
        /// is a FixedDialog with no maximize box, and its Load, FormClosed and SizeChanged handlers
        /// are subscribed at the end of setup.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
    }
}

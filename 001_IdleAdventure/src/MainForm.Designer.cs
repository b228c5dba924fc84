namespace IdleAdventure {
    partial class MainForm {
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
    }
}

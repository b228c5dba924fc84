/*
 * Places the refine panel's labels, inputs and buttons, then fills a 12-by-9 battle-log grid with
 * a header row and one stats row per character.
 */
namespace IdleAdventure {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    
    
    public partial class MainForm : Form {
        private void InitializeComponentPart4() {
            this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel17.Size = new Size(137, 248);
            this.tableLayoutPanel17.TabIndex = 6;
            // 
            // lblOrderStoneCount
            // 
            this.lblOrderStoneCount.AutoSize = true;
            this.lblOrderStoneCount.Dock = DockStyle.Fill;
            this.lblOrderStoneCount.Location = new Point(84, 121);
            this.lblOrderStoneCount.Margin = new Padding(2, 0, 2, 0);
            this.lblOrderStoneCount.Name = "lblOrderStoneCount";
            this.lblOrderStoneCount.Size = new Size(50, 29);
            this.lblOrderStoneCount.TabIndex = 11;
            this.lblOrderStoneCount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBrokenCardCount
            // 
            this.lblBrokenCardCount.AutoSize = true;
            this.lblBrokenCardCount.Dock = DockStyle.Fill;
            this.lblBrokenCardCount.Location = new Point(84, 61);
            this.lblBrokenCardCount.Margin = new Padding(2, 0, 2, 0);
            this.lblBrokenCardCount.Name = "lblBrokenCardCount";
            this.lblBrokenCardCount.Size = new Size(50, 29);
            this.lblBrokenCardCount.TabIndex = 10;
            this.lblBrokenCardCount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSacrificeCount
            // 
            this.lblSacrificeCount.AutoSize = true;
            this.lblSacrificeCount.Dock = DockStyle.Fill;
            this.lblSacrificeCount.Location = new Point(84, 31);
            this.lblSacrificeCount.Margin = new Padding(2, 0, 2, 0);
            this.lblSacrificeCount.Name = "lblSacrificeCount";
            this.lblSacrificeCount.Size = new Size(50, 29);
            this.lblSacrificeCount.TabIndex = 9;
            this.lblSacrificeCount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSacrificePercent
            // 
            this.lblSacrificePercent.AutoSize = true;
            this.lblSacrificePercent.Dock = DockStyle.Fill;
            this.lblSacrificePercent.Location = new Point(84, 1);
            this.lblSacrificePercent.Margin = new Padding(2, 0, 2, 0);
            this.lblSacrificePercent.Name = "lblSacrificePercent";
            this.lblSacrificePercent.Size = new Size(50, 29);
            this.lblSacrificePercent.TabIndex = 8;
            this.lblSacrificePercent.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSacrifice
            // 
            this.tableLayoutPanel17.SetColumnSpan(this.btnSacrifice, 2);
            this.btnSacrifice.Dock = DockStyle.Fill;
            this.btnSacrifice.Location = new Point(3, 213);
            this.btnSacrifice.Margin = new Padding(2);
            this.btnSacrifice.Name = "btnSacrifice";
            this.btnSacrifice.Size = new Size(131, 32);
            this.btnSacrifice.TabIndex = 7;
            this.btnSacrifice.Text = "祭炼";
            this.btnSacrifice.UseVisualStyleBackColor = true;
            this.btnSacrifice.Click += new EventHandler(this.btnSacrifice_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Dock = DockStyle.Fill;
            this.label44.Location = new Point(3, 151);
            this.label44.Margin = new Padding(2, 0, 2, 0);
            this.label44.Name = "label44";
            this.label44.Size = new Size(76, 29);
            this.label44.TabIndex = 5;
            this.label44.Text = "加持";
            this.label44.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Dock = DockStyle.Fill;
            this.label43.Location = new Point(3, 61);
            this.label43.Margin = new Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Size = new Size(76, 29);
            this.label43.TabIndex = 4;
            this.label43.Text = "破损卡牌";
            this.label43.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Dock = DockStyle.Fill;
            this.label42.Location = new Point(3, 91);
            this.label42.Margin = new Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new Size(76, 29);
            this.label42.TabIndex = 3;
            this.label42.Text = "加持";
            this.label42.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Dock = DockStyle.Fill;
            this.label41.Location = new Point(3, 31);
            this.label41.Margin = new Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Size = new Size(76, 29);
            this.label41.TabIndex = 2;
            this.label41.Text = "今日祭炼数";
            this.label41.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Dock = DockStyle.Fill;
            this.label40.Location = new Point(3, 121);
            this.label40.Margin = new Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new Size(76, 29);
            this.label40.TabIndex = 1;
            this.label40.Text = "秩序之石";
            this.label40.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Dock = DockStyle.Fill;
            this.label35.Location = new Point(3, 1);
            this.label35.Margin = new Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new Size(76, 29);
            this.label35.TabIndex = 0;
            this.label35.Text = "祭炼成功率";
            this.label35.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnBlessings
            // 
            this.tableLayoutPanel17.SetColumnSpan(this.btnBlessings, 2);
            this.btnBlessings.Dock = DockStyle.Fill;
            this.btnBlessings.Location = new Point(3, 183);
            this.btnBlessings.Margin = new Padding(2);
            this.btnBlessings.Name = "btnBlessings";
            this.btnBlessings.Size = new Size(131, 25);
            this.btnBlessings.TabIndex = 6;
            this.btnBlessings.Text = "加持";
            this.btnBlessings.UseVisualStyleBackColor = true;
            this.btnBlessings.Click += new EventHandler(this.btnBlessings_Click);
            // 
            // txtBrokenCardSacrifice
            // 
            this.txtBrokenCardSacrifice.Dock = DockStyle.Fill;
            this.txtBrokenCardSacrifice.Location = new Point(84, 93);
            this.txtBrokenCardSacrifice.Margin = new Padding(2);
            this.txtBrokenCardSacrifice.Name = "txtBrokenCardSacrifice";
            this.txtBrokenCardSacrifice.Size = new Size(50, 21);
            this.txtBrokenCardSacrifice.TabIndex = 12;
            // 
            // txtOrderStoneSacrifice
            // 
            this.txtOrderStoneSacrifice.Dock = DockStyle.Fill;
            this.txtOrderStoneSacrifice.Location = new Point(84, 153);
            this.txtOrderStoneSacrifice.Margin = new Padding(2);
            this.txtOrderStoneSacrifice.Name = "txtOrderStoneSacrifice";
            this.txtOrderStoneSacrifice.Size = new Size(50, 21);
            this.txtOrderStoneSacrifice.TabIndex = 13;
            // 
            // tbLog
            // 
            this.tbLog.Controls.Add(this.tableBattleLog);
            this.tbLog.Location = new Point(4, 22);
            this.tbLog.Name = "tbLog";
            this.tbLog.Size = new Size(849, 283);
            this.tbLog.TabIndex = 5;
            this.tbLog.Text = "战斗记录";
            this.tbLog.UseVisualStyleBackColor = true;
            // 
            // tableBattleLog
            // 
            this.tableBattleLog.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableBattleLog.ColumnCount = 12;
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableBattleLog.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            this.tableBattleLog.Controls.Add(this.lblBattleCrit8, 11, 8);
            this.tableBattleLog.Controls.Add(this.lblBattleHit8, 10, 8);
            this.tableBattleLog.Controls.Add(this.lblBattleBlock8, 9, 8);
            this.tableBattleLog.Controls.Add(this.lblBattleDodge8, 8, 8);
            this.tableBattleLog.Controls.Add(this.lblBattleReduce8, 7, 8);
            this.tableBattleLog.Controls.Add(this.lblBattleHeal8, 6, 8);
            this.tableBattleLog.Controls.Add(this.lblBattleSelfDamage8, 5, 8);
            this.tableBattleLog.Controls.Add(this.lblBattleCounter8, 4, 8);
            this.tableBattleLog.Controls.Add(this.lblBattleDamage8, 3, 8);
            this.tableBattleLog.Controls.Add(this.lblBattleChar8, 2, 8);
            this.tableBattleLog.Controls.Add(this.lblBattleCrit7, 11, 7);
            this.tableBattleLog.Controls.Add(this.lblBattleHit7, 10, 7);
            this.tableBattleLog.Controls.Add(this.lblBattleBlock7, 9, 7);
            this.tableBattleLog.Controls.Add(this.lblBattleDodge7, 8, 7);
            this.tableBattleLog.Controls.Add(this.lblBattleReduce7, 7, 7);
            this.tableBattleLog.Controls.Add(this.lblBattleHeal7, 6, 7);
            this.tableBattleLog.Controls.Add(this.lblBattleSelfDamage7, 5, 7);
            this.tableBattleLog.Controls.Add(this.lblBattleCounter7, 4, 7);
            this.tableBattleLog.Controls.Add(this.lblBattleDamage7, 3, 7);
            this.tableBattleLog.Controls.Add(this.lblBattleChar7, 2, 7);
            this.tableBattleLog.Controls.Add(this.lblBattleCrit6, 11, 6);
            this.tableBattleLog.Controls.Add(this.lblBattleHit6, 10, 6);
            this.tableBattleLog.Controls.Add(this.lblBattleBlock6, 9, 6);
            this.tableBattleLog.Controls.Add(this.lblBattleDodge6, 8, 6);
            this.tableBattleLog.Controls.Add(this.lblBattleReduce6, 7, 6);
            this.tableBattleLog.Controls.Add(this.lblBattleHeal6, 6, 6);
            this.tableBattleLog.Controls.Add(this.lblBattleSelfDamage6, 5, 6);
            this.tableBattleLog.Controls.Add(this.lblBattleCounter6, 4, 6);
            this.tableBattleLog.Controls.Add(this.lblBattleDamage6, 3, 6);
            this.tableBattleLog.Controls.Add(this.lblBattleChar6, 2, 6);
            this.tableBattleLog.Controls.Add(this.lblBattleCrit5, 11, 5);
            this.tableBattleLog.Controls.Add(this.lblBattleHit5, 10, 5);
            this.tableBattleLog.Controls.Add(this.lblBattleBlock5, 9, 5);
            this.tableBattleLog.Controls.Add(this.lblBattleDodge5, 8, 5);
            this.tableBattleLog.Controls.Add(this.lblBattleReduce5, 7, 5);
            this.tableBattleLog.Controls.Add(this.lblBattleHeal5, 6, 5);
            this.tableBattleLog.Controls.Add(this.lblBattleSelfDamage5, 5, 5);
            this.tableBattleLog.Controls.Add(this.lblBattleCounter5, 4, 5);
            this.tableBattleLog.Controls.Add(this.lblBattleDamage5, 3, 5);
            this.tableBattleLog.Controls.Add(this.lblBattleChar5, 2, 5);
            this.tableBattleLog.Controls.Add(this.lblBattleCrit4, 11, 4);
            this.tableBattleLog.Controls.Add(this.lblBattleHit4, 10, 4);
            this.tableBattleLog.Controls.Add(this.lblBattleBlock4, 9, 4);
            this.tableBattleLog.Controls.Add(this.lblBattleDodge4, 8, 4);
            this.tableBattleLog.Controls.Add(this.lblBattleReduce4, 7, 4);
            this.tableBattleLog.Controls.Add(this.lblBattleHeal4, 6, 4);
            this.tableBattleLog.Controls.Add(this.lblBattleSelfDamage4, 5, 4);
            this.tableBattleLog.Controls.Add(this.lblBattleCounter4, 4, 4);
            this.tableBattleLog.Controls.Add(this.lblBattleDamage4, 3, 4);
            this.tableBattleLog.Controls.Add(this.lblBattleChar4, 2, 4);
            this.tableBattleLog.Controls.Add(this.lblBattleCrit3, 11, 3);
            this.tableBattleLog.Controls.Add(this.lblBattleHit3, 10, 3);
            this.tableBattleLog.Controls.Add(this.lblBattleBlock3, 9, 3);
            this.tableBattleLog.Controls.Add(this.lblBattleDodge3, 8, 3);
            this.tableBattleLog.Controls.Add(this.lblBattleReduce3, 7, 3);
            this.tableBattleLog.Controls.Add(this.lblBattleHeal3, 6, 3);
            this.tableBattleLog.Controls.Add(this.lblBattleSelfDamage3, 5, 3);
            this.tableBattleLog.Controls.Add(this.lblBattleCounter3, 4, 3);
            this.tableBattleLog.Controls.Add(this.lblBattleDamage3, 3, 3);
            this.tableBattleLog.Controls.Add(this.lblBattleChar3, 2, 3);
            this.tableBattleLog.Controls.Add(this.lblBattleCrit2, 11, 2);
            this.tableBattleLog.Controls.Add(this.lblBattleHit2, 10, 2);
            this.tableBattleLog.Controls.Add(this.lblBattleBlock2, 9, 2);
            this.tableBattleLog.Controls.Add(this.lblBattleDodge2, 8, 2);
            this.tableBattleLog.Controls.Add(this.lblBattleReduce2, 7, 2);
            this.tableBattleLog.Controls.Add(this.lblBattleHeal2, 6, 2);
            this.tableBattleLog.Controls.Add(this.lblBattleSelfDamage2, 5, 2);
            this.tableBattleLog.Controls.Add(this.lblBattleCounter2, 4, 2);
            this.tableBattleLog.Controls.Add(this.lblBattleDamage2, 3, 2);
            this.tableBattleLog.Controls.Add(this.lblBattleChar2, 2, 2);
            this.tableBattleLog.Controls.Add(this.lblBattleCrit1, 11, 1);
            this.tableBattleLog.Controls.Add(this.lblBattleHit1, 10, 1);
            this.tableBattleLog.Controls.Add(this.lblBattleBlock1, 9, 1);
            this.tableBattleLog.Controls.Add(this.lblBattleDodge1, 8, 1);
            this.tableBattleLog.Controls.Add(this.lblBattleReduce1, 7, 1);
            this.tableBattleLog.Controls.Add(this.lblBattleHeal1, 6, 1);
            this.tableBattleLog.Controls.Add(this.lblBattleSelfDamage1, 5, 1);
            this.tableBattleLog.Controls.Add(this.lblBattleCounter1, 4, 1);
            this.tableBattleLog.Controls.Add(this.lblBattleDamage1, 3, 1);
            this.tableBattleLog.Controls.Add(this.label62, 11, 0);
            this.tableBattleLog.Controls.Add(this.label61, 10, 0);
            this.tableBattleLog.Controls.Add(this.label60, 9, 0);
            this.tableBattleLog.Controls.Add(this.label59, 8, 0);
            this.tableBattleLog.Controls.Add(this.label58, 7, 0);
            this.tableBattleLog.Controls.Add(this.label54, 6, 0);
            this.tableBattleLog.Controls.Add(this.label53, 5, 0);
            this.tableBattleLog.Controls.Add(this.label52, 4, 0);
            this.tableBattleLog.Controls.Add(this.label51, 3, 0);
            this.tableBattleLog.Controls.Add(this.cbBattleLog, 1, 0);
            this.tableBattleLog.Controls.Add(this.cbBattleLogType, 0, 0);
            this.tableBattleLog.Controls.Add(this.label50, 2, 0);
            this.tableBattleLog.Controls.Add(this.txtBattleLogContent, 0, 1);
            this.tableBattleLog.Controls.Add(this.lblBattleChar1, 2, 1);
            this.tableBattleLog.Dock = DockStyle.Fill;
            this.tableBattleLog.Location = new Point(0, 0);
            this.tableBattleLog.Margin = new Padding(1);
            this.tableBattleLog.Name = "tableBattleLog";
            this.tableBattleLog.RowCount = 9;
            this.tableBattleLog.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableBattleLog.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableBattleLog.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableBattleLog.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableBattleLog.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableBattleLog.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableBattleLog.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableBattleLog.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableBattleLog.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableBattleLog.Size = new Size(849, 283);
            this.tableBattleLog.TabIndex = 0;
            // 
            // lblBattleCrit8
            // 
            this.lblBattleCrit8.AutoSize = true;
            this.lblBattleCrit8.Dock = DockStyle.Fill;
            this.lblBattleCrit8.Location = new Point(806, 251);
            this.lblBattleCrit8.Name = "lblBattleCrit8";
            this.lblBattleCrit8.Size = new Size(39, 31);
            this.lblBattleCrit8.TabIndex = 96;
            this.lblBattleCrit8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHit8
            // 
            this.lblBattleHit8.AutoSize = true;
            this.lblBattleHit8.Dock = DockStyle.Fill;
            this.lblBattleHit8.Location = new Point(764, 251);
            this.lblBattleHit8.Name = "lblBattleHit8";
            this.lblBattleHit8.Size = new Size(35, 31);
            this.lblBattleHit8.TabIndex = 95;
            this.lblBattleHit8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleBlock8
            // 
            this.lblBattleBlock8.AutoSize = true;
            this.lblBattleBlock8.Dock = DockStyle.Fill;
            this.lblBattleBlock8.Location = new Point(722, 251);
            this.lblBattleBlock8.Name = "lblBattleBlock8";
            this.lblBattleBlock8.Size = new Size(35, 31);
            this.lblBattleBlock8.TabIndex = 94;
            this.lblBattleBlock8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDodge8
            // 
            this.lblBattleDodge8.AutoSize = true;
            this.lblBattleDodge8.Dock = DockStyle.Fill;
            this.lblBattleDodge8.Location = new Point(680, 251);
            this.lblBattleDodge8.Name = "lblBattleDodge8";
            this.lblBattleDodge8.Size = new Size(35, 31);
            this.lblBattleDodge8.TabIndex = 93;
            this.lblBattleDodge8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleReduce8
            // 
            this.lblBattleReduce8.AutoSize = true;
            this.lblBattleReduce8.Dock = DockStyle.Fill;
            this.lblBattleReduce8.Location = new Point(638, 251);
            this.lblBattleReduce8.Name = "lblBattleReduce8";
            this.lblBattleReduce8.Size = new Size(35, 31);
            this.lblBattleReduce8.TabIndex = 92;
            this.lblBattleReduce8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHeal8
            // 
            this.lblBattleHeal8.AutoSize = true;
            this.lblBattleHeal8.Dock = DockStyle.Fill;
            this.lblBattleHeal8.Location = new Point(586, 251);
            this.lblBattleHeal8.Name = "lblBattleHeal8";
            this.lblBattleHeal8.Size = new Size(45, 31);
            this.lblBattleHeal8.TabIndex = 91;
            this.lblBattleHeal8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleSelfDamage8
            // 
            this.lblBattleSelfDamage8.AutoSize = true;
            this.lblBattleSelfDamage8.Dock = DockStyle.Fill;
            this.lblBattleSelfDamage8.Location = new Point(534, 251);
            this.lblBattleSelfDamage8.Name = "lblBattleSelfDamage8";
            this.lblBattleSelfDamage8.Size = new Size(45, 31);
            this.lblBattleSelfDamage8.TabIndex = 90;
            this.lblBattleSelfDamage8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCounter8
            // 
            this.lblBattleCounter8.AutoSize = true;
            this.lblBattleCounter8.Dock = DockStyle.Fill;
            this.lblBattleCounter8.Location = new Point(482, 251);
            this.lblBattleCounter8.Name = "lblBattleCounter8";
            this.lblBattleCounter8.Size = new Size(45, 31);
            this.lblBattleCounter8.TabIndex = 89;
            this.lblBattleCounter8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDamage8
            // 
            this.lblBattleDamage8.AutoSize = true;
            this.lblBattleDamage8.Dock = DockStyle.Fill;
            this.lblBattleDamage8.Location = new Point(430, 251);
            this.lblBattleDamage8.Name = "lblBattleDamage8";
            this.lblBattleDamage8.Size = new Size(45, 31);
            this.lblBattleDamage8.TabIndex = 88;
            this.lblBattleDamage8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleChar8
            // 
            this.lblBattleChar8.AutoSize = true;
            this.lblBattleChar8.Dock = DockStyle.Fill;
            this.lblBattleChar8.Location = new Point(326, 251);
            this.lblBattleChar8.Name = "lblBattleChar8";
            this.lblBattleChar8.Size = new Size(97, 31);
            this.lblBattleChar8.TabIndex = 87;
            this.lblBattleChar8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCrit7
            // 
            this.lblBattleCrit7.AutoSize = true;
            this.lblBattleCrit7.Dock = DockStyle.Fill;
            this.lblBattleCrit7.Location = new Point(806, 219);
            this.lblBattleCrit7.Name = "lblBattleCrit7";
            this.lblBattleCrit7.Size = new Size(39, 31);
            this.lblBattleCrit7.TabIndex = 86;
            this.lblBattleCrit7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHit7
            // 
            this.lblBattleHit7.AutoSize = true;
            this.lblBattleHit7.Dock = DockStyle.Fill;
            this.lblBattleHit7.Location = new Point(764, 219);
            this.lblBattleHit7.Name = "lblBattleHit7";
            this.lblBattleHit7.Size = new Size(35, 31);
            this.lblBattleHit7.TabIndex = 85;
            this.lblBattleHit7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleBlock7
            // 
            this.lblBattleBlock7.AutoSize = true;
            this.lblBattleBlock7.Dock = DockStyle.Fill;
            this.lblBattleBlock7.Location = new Point(722, 219);
            this.lblBattleBlock7.Name = "lblBattleBlock7";
            this.lblBattleBlock7.Size = new Size(35, 31);
            this.lblBattleBlock7.TabIndex = 84;
            this.lblBattleBlock7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDodge7
            // 
            this.lblBattleDodge7.AutoSize = true;
            this.lblBattleDodge7.Dock = DockStyle.Fill;
            this.lblBattleDodge7.Location = new Point(680, 219);
            this.lblBattleDodge7.Name = "lblBattleDodge7";
            this.lblBattleDodge7.Size = new Size(35, 31);
            this.lblBattleDodge7.TabIndex = 83;
            this.lblBattleDodge7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleReduce7
            // 
            this.lblBattleReduce7.AutoSize = true;
            this.lblBattleReduce7.Dock = DockStyle.Fill;
            this.lblBattleReduce7.Location = new Point(638, 219);
            this.lblBattleReduce7.Name = "lblBattleReduce7";
            this.lblBattleReduce7.Size = new Size(35, 31);
            this.lblBattleReduce7.TabIndex = 82;
            this.lblBattleReduce7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHeal7
            // 
            this.lblBattleHeal7.AutoSize = true;
            this.lblBattleHeal7.Dock = DockStyle.Fill;
            this.lblBattleHeal7.Location = new Point(586, 219);
            this.lblBattleHeal7.Name = "lblBattleHeal7";
            this.lblBattleHeal7.Size = new Size(45, 31);
            this.lblBattleHeal7.TabIndex = 81;
            this.lblBattleHeal7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleSelfDamage7
            // 
            this.lblBattleSelfDamage7.AutoSize = true;
            this.lblBattleSelfDamage7.Dock = DockStyle.Fill;
            this.lblBattleSelfDamage7.Location = new Point(534, 219);
            this.lblBattleSelfDamage7.Name = "lblBattleSelfDamage7";
            this.lblBattleSelfDamage7.Size = new Size(45, 31);
            this.lblBattleSelfDamage7.TabIndex = 80;
            this.lblBattleSelfDamage7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCounter7
            // 
            this.lblBattleCounter7.AutoSize = true;
            this.lblBattleCounter7.Dock = DockStyle.Fill;
            this.lblBattleCounter7.Location = new Point(482, 219);
            this.lblBattleCounter7.Name = "lblBattleCounter7";
            this.lblBattleCounter7.Size = new Size(45, 31);
            this.lblBattleCounter7.TabIndex = 79;
            this.lblBattleCounter7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDamage7
            // 
            this.lblBattleDamage7.AutoSize = true;
            this.lblBattleDamage7.Dock = DockStyle.Fill;
            this.lblBattleDamage7.Location = new Point(430, 219);
            this.lblBattleDamage7.Name = "lblBattleDamage7";
            this.lblBattleDamage7.Size = new Size(45, 31);
            this.lblBattleDamage7.TabIndex = 78;
            this.lblBattleDamage7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleChar7
            // 
            this.lblBattleChar7.AutoSize = true;
            this.lblBattleChar7.Dock = DockStyle.Fill;
            this.lblBattleChar7.Location = new Point(326, 219);
            this.lblBattleChar7.Name = "lblBattleChar7";
            this.lblBattleChar7.Size = new Size(97, 31);
            this.lblBattleChar7.TabIndex = 77;
            this.lblBattleChar7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCrit6
            // 
            this.lblBattleCrit6.AutoSize = true;
            this.lblBattleCrit6.Dock = DockStyle.Fill;
            this.lblBattleCrit6.Location = new Point(806, 187);
            this.lblBattleCrit6.Name = "lblBattleCrit6";
            this.lblBattleCrit6.Size = new Size(39, 31);
            this.lblBattleCrit6.TabIndex = 76;
            this.lblBattleCrit6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHit6
            // 
            this.lblBattleHit6.AutoSize = true;
            this.lblBattleHit6.Dock = DockStyle.Fill;
            this.lblBattleHit6.Location = new Point(764, 187);
            this.lblBattleHit6.Name = "lblBattleHit6";
            this.lblBattleHit6.Size = new Size(35, 31);
            this.lblBattleHit6.TabIndex = 75;
            this.lblBattleHit6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleBlock6
            // 
            this.lblBattleBlock6.AutoSize = true;
            this.lblBattleBlock6.Dock = DockStyle.Fill;
            this.lblBattleBlock6.Location = new Point(722, 187);
            this.lblBattleBlock6.Name = "lblBattleBlock6";
            this.lblBattleBlock6.Size = new Size(35, 31);
            this.lblBattleBlock6.TabIndex = 74;
            this.lblBattleBlock6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDodge6
            // 
            this.lblBattleDodge6.AutoSize = true;
            this.lblBattleDodge6.Dock = DockStyle.Fill;
            this.lblBattleDodge6.Location = new Point(680, 187);
            this.lblBattleDodge6.Name = "lblBattleDodge6";
            this.lblBattleDodge6.Size = new Size(35, 31);
            this.lblBattleDodge6.TabIndex = 73;
            this.lblBattleDodge6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleReduce6
            // 
            this.lblBattleReduce6.AutoSize = true;
            this.lblBattleReduce6.Dock = DockStyle.Fill;
            this.lblBattleReduce6.Location = new Point(638, 187);
            this.lblBattleReduce6.Name = "lblBattleReduce6";
            this.lblBattleReduce6.Size = new Size(35, 31);
            this.lblBattleReduce6.TabIndex = 72;
            this.lblBattleReduce6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHeal6
            // 
            this.lblBattleHeal6.AutoSize = true;
            this.lblBattleHeal6.Dock = DockStyle.Fill;
            this.lblBattleHeal6.Location = new Point(586, 187);
            this.lblBattleHeal6.Name = "lblBattleHeal6";
            this.lblBattleHeal6.Size = new Size(45, 31);
            this.lblBattleHeal6.TabIndex = 71;
            this.lblBattleHeal6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleSelfDamage6
            // 
            this.lblBattleSelfDamage6.AutoSize = true;
            this.lblBattleSelfDamage6.Dock = DockStyle.Fill;
            this.lblBattleSelfDamage6.Location = new Point(534, 187);
            this.lblBattleSelfDamage6.Name = "lblBattleSelfDamage6";
            this.lblBattleSelfDamage6.Size = new Size(45, 31);
            this.lblBattleSelfDamage6.TabIndex = 70;
            this.lblBattleSelfDamage6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCounter6
            // 
            this.lblBattleCounter6.AutoSize = true;
            this.lblBattleCounter6.Dock = DockStyle.Fill;
            this.lblBattleCounter6.Location = new Point(482, 187);
            this.lblBattleCounter6.Name = "lblBattleCounter6";
            this.lblBattleCounter6.Size = new Size(45, 31);
            this.lblBattleCounter6.TabIndex = 69;
            this.lblBattleCounter6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDamage6
            // 
            this.lblBattleDamage6.AutoSize = true;
            this.lblBattleDamage6.Dock = DockStyle.Fill;
            this.lblBattleDamage6.Location = new Point(430, 187);
            this.lblBattleDamage6.Name = "lblBattleDamage6";
            this.lblBattleDamage6.Size = new Size(45, 31);
            this.lblBattleDamage6.TabIndex = 68;
            this.lblBattleDamage6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleChar6
            // 
            this.lblBattleChar6.AutoSize = true;
            this.lblBattleChar6.Dock = DockStyle.Fill;
            this.lblBattleChar6.Location = new Point(326, 187);
            this.lblBattleChar6.Name = "lblBattleChar6";
            this.lblBattleChar6.Size = new Size(97, 31);
            this.lblBattleChar6.TabIndex = 67;
            this.lblBattleChar6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCrit5
            // 
            this.lblBattleCrit5.AutoSize = true;
            this.lblBattleCrit5.Dock = DockStyle.Fill;
            this.lblBattleCrit5.Location = new Point(806, 155);
            this.lblBattleCrit5.Name = "lblBattleCrit5";
            this.lblBattleCrit5.Size = new Size(39, 31);
            this.lblBattleCrit5.TabIndex = 66;
            this.lblBattleCrit5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHit5
            // 
            this.lblBattleHit5.AutoSize = true;
            this.lblBattleHit5.Dock = DockStyle.Fill;
            this.lblBattleHit5.Location = new Point(764, 155);
            this.lblBattleHit5.Name = "lblBattleHit5";
            this.lblBattleHit5.Size = new Size(35, 31);
            this.lblBattleHit5.TabIndex = 65;
            this.lblBattleHit5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleBlock5
            // 
            this.lblBattleBlock5.AutoSize = true;
            this.lblBattleBlock5.Dock = DockStyle.Fill;
            this.lblBattleBlock5.Location = new Point(722, 155);
            this.lblBattleBlock5.Name = "lblBattleBlock5";
            this.lblBattleBlock5.Size = new Size(35, 31);
            this.lblBattleBlock5.TabIndex = 64;
            this.lblBattleBlock5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDodge5
            // 
            this.lblBattleDodge5.AutoSize = true;
            this.lblBattleDodge5.Dock = DockStyle.Fill;
            this.lblBattleDodge5.Location = new Point(680, 155);
            this.lblBattleDodge5.Name = "lblBattleDodge5";
            this.lblBattleDodge5.Size = new Size(35, 31);
            this.lblBattleDodge5.TabIndex = 63;
            this.lblBattleDodge5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleReduce5
            // 
            this.lblBattleReduce5.AutoSize = true;
            this.lblBattleReduce5.Dock = DockStyle.Fill;
            this.lblBattleReduce5.Location = new Point(638, 155);
            this.lblBattleReduce5.Name = "lblBattleReduce5";
            this.lblBattleReduce5.Size = new Size(35, 31);
            this.lblBattleReduce5.TabIndex = 62;
            this.lblBattleReduce5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHeal5
            // 
            this.lblBattleHeal5.AutoSize = true;
            this.lblBattleHeal5.Dock = DockStyle.Fill;
            this.lblBattleHeal5.Location = new Point(586, 155);
            this.lblBattleHeal5.Name = "lblBattleHeal5";
            this.lblBattleHeal5.Size = new Size(45, 31);
            this.lblBattleHeal5.TabIndex = 61;
            this.lblBattleHeal5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleSelfDamage5
            // 
            this.lblBattleSelfDamage5.AutoSize = true;
            this.lblBattleSelfDamage5.Dock = DockStyle.Fill;
            this.lblBattleSelfDamage5.Location = new Point(534, 155);
            this.lblBattleSelfDamage5.Name = "lblBattleSelfDamage5";
            this.lblBattleSelfDamage5.Size = new Size(45, 31);
            this.lblBattleSelfDamage5.TabIndex = 60;
            this.lblBattleSelfDamage5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCounter5
            // 
            this.lblBattleCounter5.AutoSize = true;
            this.lblBattleCounter5.Dock = DockStyle.Fill;
            this.lblBattleCounter5.Location = new Point(482, 155);
            this.lblBattleCounter5.Name = "lblBattleCounter5";
            this.lblBattleCounter5.Size = new Size(45, 31);
            this.lblBattleCounter5.TabIndex = 59;
            this.lblBattleCounter5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDamage5
            // 
            this.lblBattleDamage5.AutoSize = true;
            this.lblBattleDamage5.Dock = DockStyle.Fill;
            this.lblBattleDamage5.Location = new Point(430, 155);
            this.lblBattleDamage5.Name = "lblBattleDamage5";
            this.lblBattleDamage5.Size = new Size(45, 31);
            this.lblBattleDamage5.TabIndex = 58;
            this.lblBattleDamage5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleChar5
            // 
            this.lblBattleChar5.AutoSize = true;
            this.lblBattleChar5.Dock = DockStyle.Fill;
            this.lblBattleChar5.Location = new Point(326, 155);
            this.lblBattleChar5.Name = "lblBattleChar5";
            this.lblBattleChar5.Size = new Size(97, 31);
            this.lblBattleChar5.TabIndex = 57;
            this.lblBattleChar5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCrit4
            // 
            this.lblBattleCrit4.AutoSize = true;
            this.lblBattleCrit4.Dock = DockStyle.Fill;
            this.lblBattleCrit4.Location = new Point(806, 123);
            this.lblBattleCrit4.Name = "lblBattleCrit4";
            this.lblBattleCrit4.Size = new Size(39, 31);
            this.lblBattleCrit4.TabIndex = 56;
            this.lblBattleCrit4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHit4
            // 
            this.lblBattleHit4.AutoSize = true;
            this.lblBattleHit4.Dock = DockStyle.Fill;
            this.lblBattleHit4.Location = new Point(764, 123);
            this.lblBattleHit4.Name = "lblBattleHit4";
            this.lblBattleHit4.Size = new Size(35, 31);
            this.lblBattleHit4.TabIndex = 55;
            this.lblBattleHit4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleBlock4
            // 
            this.lblBattleBlock4.AutoSize = true;
            this.lblBattleBlock4.Dock = DockStyle.Fill;
            this.lblBattleBlock4.Location = new Point(722, 123);
            this.lblBattleBlock4.Name = "lblBattleBlock4";
            this.lblBattleBlock4.Size = new Size(35, 31);
            this.lblBattleBlock4.TabIndex = 54;
            this.lblBattleBlock4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDodge4
            // 
            this.lblBattleDodge4.AutoSize = true;
            this.lblBattleDodge4.Dock = DockStyle.Fill;
            this.lblBattleDodge4.Location = new Point(680, 123);
            this.lblBattleDodge4.Name = "lblBattleDodge4";
            this.lblBattleDodge4.Size = new Size(35, 31);
            this.lblBattleDodge4.TabIndex = 53;
            this.lblBattleDodge4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleReduce4
            // 
            this.lblBattleReduce4.AutoSize = true;
            this.lblBattleReduce4.Dock = DockStyle.Fill;
            this.lblBattleReduce4.Location = new Point(638, 123);
            this.lblBattleReduce4.Name = "lblBattleReduce4";
            this.lblBattleReduce4.Size = new Size(35, 31);
            this.lblBattleReduce4.TabIndex = 52;
            this.lblBattleReduce4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHeal4
            // 
            this.lblBattleHeal4.AutoSize = true;
            this.lblBattleHeal4.Dock = DockStyle.Fill;
            this.lblBattleHeal4.Location = new Point(586, 123);
            this.lblBattleHeal4.Name = "lblBattleHeal4";
            this.lblBattleHeal4.Size = new Size(45, 31);
            this.lblBattleHeal4.TabIndex = 51;
            this.lblBattleHeal4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleSelfDamage4
            // 
            this.lblBattleSelfDamage4.AutoSize = true;
            this.lblBattleSelfDamage4.Dock = DockStyle.Fill;
            this.lblBattleSelfDamage4.Location = new Point(534, 123);
            this.lblBattleSelfDamage4.Name = "lblBattleSelfDamage4";
            this.lblBattleSelfDamage4.Size = new Size(45, 31);
            this.lblBattleSelfDamage4.TabIndex = 50;
            this.lblBattleSelfDamage4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCounter4
            // 
            this.lblBattleCounter4.AutoSize = true;
            this.lblBattleCounter4.Dock = DockStyle.Fill;
            this.lblBattleCounter4.Location = new Point(482, 123);
            this.lblBattleCounter4.Name = "lblBattleCounter4";
            this.lblBattleCounter4.Size = new Size(45, 31);
            this.lblBattleCounter4.TabIndex = 49;
            this.lblBattleCounter4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDamage4
            // 
            this.lblBattleDamage4.AutoSize = true;
            this.lblBattleDamage4.Dock = DockStyle.Fill;
            this.lblBattleDamage4.Location = new Point(430, 123);
            this.lblBattleDamage4.Name = "lblBattleDamage4";
            this.lblBattleDamage4.Size = new Size(45, 31);
            this.lblBattleDamage4.TabIndex = 48;
            this.lblBattleDamage4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleChar4
            // 
            this.lblBattleChar4.AutoSize = true;
            this.lblBattleChar4.Dock = DockStyle.Fill;
            this.lblBattleChar4.Location = new Point(326, 123);
            this.lblBattleChar4.Name = "lblBattleChar4";
            this.lblBattleChar4.Size = new Size(97, 31);
            this.lblBattleChar4.TabIndex = 47;
            this.lblBattleChar4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCrit3
            // 
            this.lblBattleCrit3.AutoSize = true;
            this.lblBattleCrit3.Dock = DockStyle.Fill;
            this.lblBattleCrit3.Location = new Point(806, 91);
            this.lblBattleCrit3.Name = "lblBattleCrit3";
            this.lblBattleCrit3.Size = new Size(39, 31);
            this.lblBattleCrit3.TabIndex = 46;
            this.lblBattleCrit3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHit3
            // 
            this.lblBattleHit3.AutoSize = true;
            this.lblBattleHit3.Dock = DockStyle.Fill;
            this.lblBattleHit3.Location = new Point(764, 91);
            this.lblBattleHit3.Name = "lblBattleHit3";
            this.lblBattleHit3.Size = new Size(35, 31);
            this.lblBattleHit3.TabIndex = 45;
            this.lblBattleHit3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleBlock3
            // 
            this.lblBattleBlock3.AutoSize = true;
            this.lblBattleBlock3.Dock = DockStyle.Fill;
            this.lblBattleBlock3.Location = new Point(722, 91);
            this.lblBattleBlock3.Name = "lblBattleBlock3";
            this.lblBattleBlock3.Size = new Size(35, 31);
            this.lblBattleBlock3.TabIndex = 44;
            this.lblBattleBlock3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDodge3
            // 
            this.lblBattleDodge3.AutoSize = true;
            this.lblBattleDodge3.Dock = DockStyle.Fill;
            this.lblBattleDodge3.Location = new Point(680, 91);
            this.lblBattleDodge3.Name = "lblBattleDodge3";
            this.lblBattleDodge3.Size = new Size(35, 31);
            this.lblBattleDodge3.TabIndex = 43;
            this.lblBattleDodge3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleReduce3
            // 
            this.lblBattleReduce3.AutoSize = true;
            this.lblBattleReduce3.Dock = DockStyle.Fill;
            this.lblBattleReduce3.Location = new Point(638, 91);
            this.lblBattleReduce3.Name = "lblBattleReduce3";
            this.lblBattleReduce3.Size = new Size(35, 31);
            this.lblBattleReduce3.TabIndex = 42;
            this.lblBattleReduce3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHeal3
            // 
            this.lblBattleHeal3.AutoSize = true;
            this.lblBattleHeal3.Dock = DockStyle.Fill;
            this.lblBattleHeal3.Location = new Point(586, 91);
            this.lblBattleHeal3.Name = "lblBattleHeal3";
            this.lblBattleHeal3.Size = new Size(45, 31);
            this.lblBattleHeal3.TabIndex = 41;
            this.lblBattleHeal3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleSelfDamage3
            // 
            this.lblBattleSelfDamage3.AutoSize = true;
            this.lblBattleSelfDamage3.Dock = DockStyle.Fill;
            this.lblBattleSelfDamage3.Location = new Point(534, 91);
            this.lblBattleSelfDamage3.Name = "lblBattleSelfDamage3";
            this.lblBattleSelfDamage3.Size = new Size(45, 31);
            this.lblBattleSelfDamage3.TabIndex = 40;
            this.lblBattleSelfDamage3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCounter3
            // 
            this.lblBattleCounter3.AutoSize = true;
            this.lblBattleCounter3.Dock = DockStyle.Fill;
            this.lblBattleCounter3.Location = new Point(482, 91);
            this.lblBattleCounter3.Name = "lblBattleCounter3";
            this.lblBattleCounter3.Size = new Size(45, 31);
            this.lblBattleCounter3.TabIndex = 39;
            this.lblBattleCounter3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDamage3
            // 
            this.lblBattleDamage3.AutoSize = true;
            this.lblBattleDamage3.Dock = DockStyle.Fill;
            this.lblBattleDamage3.Location = new Point(430, 91);
            this.lblBattleDamage3.Name = "lblBattleDamage3";
            this.lblBattleDamage3.Size = new Size(45, 31);
            this.lblBattleDamage3.TabIndex = 38;
            this.lblBattleDamage3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleChar3
            // 
            this.lblBattleChar3.AutoSize = true;
            this.lblBattleChar3.Dock = DockStyle.Fill;
            this.lblBattleChar3.Location = new Point(326, 91);
            this.lblBattleChar3.Name = "lblBattleChar3";
            this.lblBattleChar3.Size = new Size(97, 31);
            this.lblBattleChar3.TabIndex = 37;
            this.lblBattleChar3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCrit2
            // 
            this.lblBattleCrit2.AutoSize = true;
            this.lblBattleCrit2.Dock = DockStyle.Fill;
            this.lblBattleCrit2.Location = new Point(806, 59);
            this.lblBattleCrit2.Name = "lblBattleCrit2";
            this.lblBattleCrit2.Size = new Size(39, 31);
            this.lblBattleCrit2.TabIndex = 36;
            this.lblBattleCrit2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHit2
            // 
            this.lblBattleHit2.AutoSize = true;
            this.lblBattleHit2.Dock = DockStyle.Fill;
            this.lblBattleHit2.Location = new Point(764, 59);
            this.lblBattleHit2.Name = "lblBattleHit2";
            this.lblBattleHit2.Size = new Size(35, 31);
            this.lblBattleHit2.TabIndex = 35;
            this.lblBattleHit2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleBlock2
            // 
            this.lblBattleBlock2.AutoSize = true;
            this.lblBattleBlock2.Dock = DockStyle.Fill;
            this.lblBattleBlock2.Location = new Point(722, 59);
            this.lblBattleBlock2.Name = "lblBattleBlock2";
            this.lblBattleBlock2.Size = new Size(35, 31);
            this.lblBattleBlock2.TabIndex = 34;
            this.lblBattleBlock2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDodge2
            // 
            this.lblBattleDodge2.AutoSize = true;
            this.lblBattleDodge2.Dock = DockStyle.Fill;
            this.lblBattleDodge2.Location = new Point(680, 59);
            this.lblBattleDodge2.Name = "lblBattleDodge2";
            this.lblBattleDodge2.Size = new Size(35, 31);
            this.lblBattleDodge2.TabIndex = 33;
            this.lblBattleDodge2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleReduce2
            // 
            this.lblBattleReduce2.AutoSize = true;
            this.lblBattleReduce2.Dock = DockStyle.Fill;
            this.lblBattleReduce2.Location = new Point(638, 59);
            this.lblBattleReduce2.Name = "lblBattleReduce2";
            this.lblBattleReduce2.Size = new Size(35, 31);
            this.lblBattleReduce2.TabIndex = 32;
            this.lblBattleReduce2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHeal2
            // 
            this.lblBattleHeal2.AutoSize = true;
            this.lblBattleHeal2.Dock = DockStyle.Fill;
            this.lblBattleHeal2.Location = new Point(586, 59);
            this.lblBattleHeal2.Name = "lblBattleHeal2";
            this.lblBattleHeal2.Size = new Size(45, 31);
            this.lblBattleHeal2.TabIndex = 31;
            this.lblBattleHeal2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleSelfDamage2
            // 
            this.lblBattleSelfDamage2.AutoSize = true;
            this.lblBattleSelfDamage2.Dock = DockStyle.Fill;
            this.lblBattleSelfDamage2.Location = new Point(534, 59);
            this.lblBattleSelfDamage2.Name = "lblBattleSelfDamage2";
            this.lblBattleSelfDamage2.Size = new Size(45, 31);
            this.lblBattleSelfDamage2.TabIndex = 30;
            this.lblBattleSelfDamage2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCounter2
            // 
            this.lblBattleCounter2.AutoSize = true;
            this.lblBattleCounter2.Dock = DockStyle.Fill;
            this.lblBattleCounter2.Location = new Point(482, 59);
            this.lblBattleCounter2.Name = "lblBattleCounter2";
            this.lblBattleCounter2.Size = new Size(45, 31);
            this.lblBattleCounter2.TabIndex = 29;
            this.lblBattleCounter2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDamage2
            // 
            this.lblBattleDamage2.AutoSize = true;
            this.lblBattleDamage2.Dock = DockStyle.Fill;
            this.lblBattleDamage2.Location = new Point(430, 59);
            this.lblBattleDamage2.Name = "lblBattleDamage2";
            this.lblBattleDamage2.Size = new Size(45, 31);
            this.lblBattleDamage2.TabIndex = 28;
            this.lblBattleDamage2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleChar2
            // 
            this.lblBattleChar2.AutoSize = true;
            this.lblBattleChar2.Dock = DockStyle.Fill;
            this.lblBattleChar2.Location = new Point(326, 59);
            this.lblBattleChar2.Name = "lblBattleChar2";
            this.lblBattleChar2.Size = new Size(97, 31);
            this.lblBattleChar2.TabIndex = 27;
            this.lblBattleChar2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCrit1
            // 
            this.lblBattleCrit1.AutoSize = true;
            this.lblBattleCrit1.Dock = DockStyle.Fill;
            this.lblBattleCrit1.Location = new Point(806, 27);
            this.lblBattleCrit1.Name = "lblBattleCrit1";
            this.lblBattleCrit1.Size = new Size(39, 31);
            this.lblBattleCrit1.TabIndex = 26;
            this.lblBattleCrit1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHit1
            // 
            this.lblBattleHit1.AutoSize = true;
            this.lblBattleHit1.Dock = DockStyle.Fill;
            this.lblBattleHit1.Location = new Point(764, 27);
            this.lblBattleHit1.Name = "lblBattleHit1";
            this.lblBattleHit1.Size = new Size(35, 31);
            this.lblBattleHit1.TabIndex = 25;
            this.lblBattleHit1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleBlock1
            // 
            this.lblBattleBlock1.AutoSize = true;
            this.lblBattleBlock1.Dock = DockStyle.Fill;
            this.lblBattleBlock1.Location = new Point(722, 27);
            this.lblBattleBlock1.Name = "lblBattleBlock1";
            this.lblBattleBlock1.Size = new Size(35, 31);
            this.lblBattleBlock1.TabIndex = 24;
            this.lblBattleBlock1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDodge1
            // 
            this.lblBattleDodge1.AutoSize = true;
            this.lblBattleDodge1.Dock = DockStyle.Fill;
            this.lblBattleDodge1.Location = new Point(680, 27);
            this.lblBattleDodge1.Name = "lblBattleDodge1";
            this.lblBattleDodge1.Size = new Size(35, 31);
            this.lblBattleDodge1.TabIndex = 23;
            this.lblBattleDodge1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleReduce1
            // 
            this.lblBattleReduce1.AutoSize = true;
            this.lblBattleReduce1.Dock = DockStyle.Fill;
            this.lblBattleReduce1.Location = new Point(638, 27);
            this.lblBattleReduce1.Name = "lblBattleReduce1";
            this.lblBattleReduce1.Size = new Size(35, 31);
            this.lblBattleReduce1.TabIndex = 22;
            this.lblBattleReduce1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleHeal1
            // 
            this.lblBattleHeal1.AutoSize = true;
            this.lblBattleHeal1.Dock = DockStyle.Fill;
            this.lblBattleHeal1.Location = new Point(586, 27);
            this.lblBattleHeal1.Name = "lblBattleHeal1";
            this.lblBattleHeal1.Size = new Size(45, 31);
            this.lblBattleHeal1.TabIndex = 21;
            this.lblBattleHeal1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleSelfDamage1
            // 
            this.lblBattleSelfDamage1.AutoSize = true;
            this.lblBattleSelfDamage1.Dock = DockStyle.Fill;
            this.lblBattleSelfDamage1.Location = new Point(534, 27);
            this.lblBattleSelfDamage1.Name = "lblBattleSelfDamage1";
            this.lblBattleSelfDamage1.Size = new Size(45, 31);
            this.lblBattleSelfDamage1.TabIndex = 20;
            this.lblBattleSelfDamage1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleCounter1
            // 
            this.lblBattleCounter1.AutoSize = true;
            this.lblBattleCounter1.Dock = DockStyle.Fill;
            this.lblBattleCounter1.Location = new Point(482, 27);
            this.lblBattleCounter1.Name = "lblBattleCounter1";
            this.lblBattleCounter1.Size = new Size(45, 31);
            this.lblBattleCounter1.TabIndex = 19;
            this.lblBattleCounter1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblBattleDamage1
            // 
            this.lblBattleDamage1.AutoSize = true;
            this.lblBattleDamage1.Dock = DockStyle.Fill;
            this.lblBattleDamage1.Location = new Point(430, 27);
            this.lblBattleDamage1.Name = "lblBattleDamage1";
            this.lblBattleDamage1.Size = new Size(45, 31);
            this.lblBattleDamage1.TabIndex = 18;
            this.lblBattleDamage1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Dock = DockStyle.Fill;
            this.label62.Location = new Point(806, 1);
            this.label62.Name = "label62";
            this.label62.Size = new Size(39, 25);
            this.label62.TabIndex = 15;
            this.label62.Text = "会心%";
            this.label62.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Dock = DockStyle.Fill;
            this.label61.Location = new Point(764, 1);
            this.label61.Name = "label61";
            this.label61.Size = new Size(35, 25);
            this.label61.TabIndex = 14;
            this.label61.Text = "命中%";
            this.label61.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Dock = DockStyle.Fill;
            this.label60.Location = new Point(722, 1);
            this.label60.Name = "label60";
            this.label60.Size = new Size(35, 25);
            this.label60.TabIndex = 13;
            this.label60.Text = "格挡%";
            this.label60.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Dock = DockStyle.Fill;
            this.label59.Location = new Point(680, 1);
            this.label59.Name = "label59";
            this.label59.Size = new Size(35, 25);
            this.label59.TabIndex = 12;
            this.label59.Text = "闪避%";
            this.label59.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Dock = DockStyle.Fill;
            this.label58.Location = new Point(638, 1);
            this.label58.Name = "label58";
            this.label58.Size = new Size(35, 25);
            this.label58.TabIndex = 11;
            this.label58.Text = "免伤%";
            this.label58.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Dock = DockStyle.Fill;
            this.label54.Location = new Point(586, 1);
            this.label54.Name = "label54";
            this.label54.Size = new Size(45, 25);
        }
    }
}

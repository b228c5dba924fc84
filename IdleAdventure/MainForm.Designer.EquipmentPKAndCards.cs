/*
 * Sets layout, captions and click handlers for the equipment, duel and card controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IdleAdventure
{
    public partial class MainForm : Form
    {
        private void InitializeComponentPart3()
        {
            // equipment filters
            cbEquipCondition1.Size = new Size(84, 20);
            cbEquipCondition1.TabIndex = 7;

            cbEquipCondition3.Dock = DockStyle.Fill;
            cbEquipCondition3.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEquipCondition3.FormattingEnabled = true;
            cbEquipCondition3.Location = new Point(3, 111);
            cbEquipCondition3.Margin = new Padding(2, 5, 2, 2);
            cbEquipCondition3.Name = "cbEquipCondition3";
            cbEquipCondition3.Size = new Size(84, 20);
            cbEquipCondition3.TabIndex = 6;

            cbEquipCondition6.Dock = DockStyle.Fill;
            cbEquipCondition6.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEquipCondition6.FormattingEnabled = true;
            cbEquipCondition6.Location = new Point(3, 216);
            cbEquipCondition6.Margin = new Padding(2, 5, 2, 2);
            cbEquipCondition6.Name = "cbEquipCondition6";
            cbEquipCondition6.Size = new Size(84, 20);
            cbEquipCondition6.TabIndex = 5;

            cbEquipCondition2.Dock = DockStyle.Fill;
            cbEquipCondition2.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEquipCondition2.FormattingEnabled = true;
            cbEquipCondition2.Location = new Point(3, 76);
            cbEquipCondition2.Margin = new Padding(2, 5, 2, 2);
            cbEquipCondition2.Name = "cbEquipCondition2";
            cbEquipCondition2.Size = new Size(84, 20);
            cbEquipCondition2.TabIndex = 4;

            cbEquipCondition5.Dock = DockStyle.Fill;
            cbEquipCondition5.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEquipCondition5.FormattingEnabled = true;
            cbEquipCondition5.Location = new Point(3, 181);
            cbEquipCondition5.Margin = new Padding(2, 5, 2, 2);
            cbEquipCondition5.Name = "cbEquipCondition5";
            cbEquipCondition5.Size = new Size(84, 20);
            cbEquipCondition5.TabIndex = 3;

            btnSearch.Dock = DockStyle.Fill;
            btnSearch.Location = new Point(92, 3);
            btnSearch.Margin = new Padding(2);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(55, 30);
            btnSearch.TabIndex = 0;
            btnSearch.Text = "查找";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);

            cbEquipStatus.Dock = DockStyle.Fill;
            cbEquipStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEquipStatus.FormattingEnabled = true;
            cbEquipStatus.Location = new Point(3, 41);
            cbEquipStatus.Margin = new Padding(2, 5, 2, 2);
            cbEquipStatus.Name = "cbEquipStatus";
            cbEquipStatus.Size = new Size(84, 20);
            cbEquipStatus.TabIndex = 2;

            txtEquipmentDetail.BorderStyle = BorderStyle.FixedSingle;
            txtEquipmentDetail.Dock = DockStyle.Fill;
            txtEquipmentDetail.Location = new Point(429, 3);
            txtEquipmentDetail.Margin = new Padding(2);
            txtEquipmentDetail.Name = "txtEquipmentDetail";
            txtEquipmentDetail.ReadOnly = true;
            txtEquipmentDetail.Size = new Size(270, 277);
            txtEquipmentDetail.TabIndex = 2;
            txtEquipmentDetail.Text = "";

            // equipment actions
            tableLayoutPanel7.ColumnCount = 1;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Controls.Add(flowLayoutPanel3, 0, 0);
            tableLayoutPanel7.Controls.Add(flowLayoutPanel4, 0, 1);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(702, 1);
            tableLayoutPanel7.Margin = new Padding(0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 2;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 176F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Size = new Size(146, 281);
            tableLayoutPanel7.TabIndex = 3;

            flowLayoutPanel3.Controls.Add(cbEquipAllSelect);
            flowLayoutPanel3.Controls.Add(btnEquipSell);
            flowLayoutPanel3.Controls.Add(btnEquipLock);
            flowLayoutPanel3.Controls.Add(btnEquipUnLock);
            flowLayoutPanel3.Controls.Add(btnEquipOn);
            flowLayoutPanel3.Controls.Add(btnEquipOff);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel3.Location = new Point(2, 2);
            flowLayoutPanel3.Margin = new Padding(2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(142, 172);
            flowLayoutPanel3.TabIndex = 4;

            cbEquipAllSelect.AutoSize = true;
            cbEquipAllSelect.Location = new Point(2, 2);
            cbEquipAllSelect.Margin = new Padding(2);
            cbEquipAllSelect.Name = "cbEquipAllSelect";
            cbEquipAllSelect.Size = new Size(48, 16);
            cbEquipAllSelect.TabIndex = 5;
            cbEquipAllSelect.Text = "全选";
            cbEquipAllSelect.UseVisualStyleBackColor = true;
            cbEquipAllSelect.CheckedChanged += new EventHandler(cbEquipAllSelect_CheckedChanged);

            btnEquipSell.Location = new Point(2, 22);
            btnEquipSell.Margin = new Padding(2);
            btnEquipSell.Name = "btnEquipSell";
            btnEquipSell.Size = new Size(133, 23);
            btnEquipSell.TabIndex = 0;
            btnEquipSell.Text = "一键出售";
            btnEquipSell.UseVisualStyleBackColor = true;
            btnEquipSell.Click += new EventHandler(btnEquipSell_Click);

            btnEquipLock.Location = new Point(2, 49);
            btnEquipLock.Margin = new Padding(2);
            btnEquipLock.Name = "btnEquipLock";
            btnEquipLock.Size = new Size(133, 23);
            btnEquipLock.TabIndex = 2;
            btnEquipLock.Text = "一键锁定";
            btnEquipLock.UseVisualStyleBackColor = true;
            btnEquipLock.Click += new EventHandler(btnEquipLock_Click);

            btnEquipUnLock.Location = new Point(2, 76);
            btnEquipUnLock.Margin = new Padding(2);
            btnEquipUnLock.Name = "btnEquipUnLock";
            btnEquipUnLock.Size = new Size(133, 23);
            btnEquipUnLock.TabIndex = 6;
            btnEquipUnLock.Text = "一键解锁";
            btnEquipUnLock.UseVisualStyleBackColor = true;
            btnEquipUnLock.Click += new EventHandler(btnEquipUnLock_Click);

            btnEquipOn.Location = new Point(2, 103);
            btnEquipOn.Margin = new Padding(2);
            btnEquipOn.Name = "btnEquipOn";
            btnEquipOn.Size = new Size(133, 23);
            btnEquipOn.TabIndex = 3;
            btnEquipOn.Text = "装备";
            btnEquipOn.UseVisualStyleBackColor = true;
            btnEquipOn.Click += new EventHandler(btnEquipOn_Click);

            btnEquipOff.Location = new Point(2, 130);
            btnEquipOff.Margin = new Padding(2);
            btnEquipOff.Name = "btnEquipOff";
            btnEquipOff.Size = new Size(133, 23);
            btnEquipOff.TabIndex = 4;
            btnEquipOff.Text = "卸下";
            btnEquipOff.UseVisualStyleBackColor = true;
            btnEquipOff.Click += new EventHandler(btnEquipOff_Click);

            flowLayoutPanel4.Controls.Add(btnEquipGiveTo);
            flowLayoutPanel4.Controls.Add(txtEquipGiveTo);
            flowLayoutPanel4.Controls.Add(label18);
            flowLayoutPanel4.Dock = DockStyle.Fill;
            flowLayoutPanel4.FlowDirection = FlowDirection.BottomUp;
            flowLayoutPanel4.Location = new Point(2, 178);
            flowLayoutPanel4.Margin = new Padding(2);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new Size(142, 101);
            flowLayoutPanel4.TabIndex = 5;

            btnEquipGiveTo.Location = new Point(2, 76);
            btnEquipGiveTo.Margin = new Padding(2);
            btnEquipGiveTo.Name = "btnEquipGiveTo";
            btnEquipGiveTo.Size = new Size(133, 23);
            btnEquipGiveTo.TabIndex = 9;
            btnEquipGiveTo.Text = "一键送人";
            btnEquipGiveTo.UseVisualStyleBackColor = true;
            btnEquipGiveTo.Click += new EventHandler(btnEquipGiveTo_Click);

            txtEquipGiveTo.Location = new Point(2, 51);
            txtEquipGiveTo.Margin = new Padding(2);
            txtEquipGiveTo.Name = "txtEquipGiveTo";
            txtEquipGiveTo.Size = new Size(134, 21);
            txtEquipGiveTo.TabIndex = 8;

            label18.AutoSize = true;
            label18.Location = new Point(2, 37);
            label18.Margin = new Padding(2, 20, 2, 0);
            label18.Name = "label18";
            label18.Size = new Size(41, 12);
            label18.TabIndex = 7;
            label18.Text = "送给：";

            lvEquipment.CheckBoxes = true;
            lvEquipment.Columns.AddRange(new ColumnHeader[] { columnHeader1 });
            lvEquipment.Dock = DockStyle.Fill;
            lvEquipment.HeaderStyle = ColumnHeaderStyle.None;
            lvEquipment.Location = new Point(154, 3);
            lvEquipment.Margin = new Padding(2);
            lvEquipment.MultiSelect = false;
            lvEquipment.Name = "lvEquipment";
            lvEquipment.Size = new Size(270, 277);
            lvEquipment.TabIndex = 4;
            lvEquipment.UseCompatibleStateImageBehavior = false;
            lvEquipment.View = View.Details;
            lvEquipment.SelectedIndexChanged += new EventHandler(lvEquipment_SelectedIndexChanged);

            columnHeader1.Width = 250;

            // card PVP tab
            tbPK.Controls.Add(tableLayoutPanel9);
            tbPK.Location = new Point(4, 22);
            tbPK.Name = "tbPK";
            tbPK.Size = new Size(849, 283);
            tbPK.TabIndex = 4;
            tbPK.Text = "卡牌PVP";
            tbPK.UseVisualStyleBackColor = true;

            tableLayoutPanel9.ColumnCount = 2;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel9.Controls.Add(tableLayoutPanel10, 0, 0);
            tableLayoutPanel9.Controls.Add(tableLayoutPanel12, 1, 0);
            tableLayoutPanel9.Dock = DockStyle.Fill;
            tableLayoutPanel9.Location = new Point(0, 0);
            tableLayoutPanel9.Margin = new Padding(1);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 1;
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel9.Size = new Size(849, 283);
            tableLayoutPanel9.TabIndex = 0;

            tableLayoutPanel10.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel10.ColumnCount = 2;
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel10.Controls.Add(label17, 0, 0);
            tableLayoutPanel10.Controls.Add(tableLayoutPanel11, 0, 1);
            tableLayoutPanel10.Controls.Add(tableLayoutPanel15, 1, 0);
            tableLayoutPanel10.Controls.Add(tableLayoutPanel16, 1, 1);
            tableLayoutPanel10.Dock = DockStyle.Fill;
            tableLayoutPanel10.Location = new Point(1, 1);
            tableLayoutPanel10.Margin = new Padding(1);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 2;
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel10.Size = new Size(422, 281);
            tableLayoutPanel10.TabIndex = 0;

            label17.AutoSize = true;
            label17.Dock = DockStyle.Fill;
            label17.Location = new Point(3, 1);
            label17.Margin = new Padding(2, 0, 2, 0);
            label17.Name = "label17";
            label17.Size = new Size(205, 28);
            label17.TabIndex = 0;
            label17.Text = "选择要挑战的职业";
            label17.TextAlign = ContentAlignment.MiddleCenter;

            tableLayoutPanel11.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel11.ColumnCount = 2;
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel11.Controls.Add(cbPK_MaxRT, 1, 9);
            tableLayoutPanel11.Controls.Add(cbPK_MinRT, 0, 9);
            tableLayoutPanel11.Controls.Add(cbPK_MaxLevel, 1, 7);
            tableLayoutPanel11.Controls.Add(cbPK_LZ, 1, 5);
            tableLayoutPanel11.Controls.Add(cbPK_MZS, 0, 5);
            tableLayoutPanel11.Controls.Add(cbPK_YX, 1, 4);
            tableLayoutPanel11.Controls.Add(cbPK_CK, 0, 4);
            tableLayoutPanel11.Controls.Add(cbPK_SPZ, 1, 3);
            tableLayoutPanel11.Controls.Add(cbPK_ZJ, 0, 3);
            tableLayoutPanel11.Controls.Add(cbPK_ZHS, 1, 2);
            tableLayoutPanel11.Controls.Add(cbPK_ZXSS, 0, 2);
            tableLayoutPanel11.Controls.Add(cbPK_SQS, 1, 1);
            tableLayoutPanel11.Controls.Add(cbPK_SWZ, 0, 1);
            tableLayoutPanel11.Controls.Add(cbPK_SWQS, 1, 0);
            tableLayoutPanel11.Controls.Add(cbPK_KZS, 0, 0);
            tableLayoutPanel11.Controls.Add(label30, 0, 6);
            tableLayoutPanel11.Controls.Add(cbPK_MinLevel, 0, 7);
            tableLayoutPanel11.Controls.Add(label31, 0, 8);
            tableLayoutPanel11.Dock = DockStyle.Fill;
            tableLayoutPanel11.Location = new Point(2, 31);
            tableLayoutPanel11.Margin = new Padding(1);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 10;
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            tableLayoutPanel11.Size = new Size(207, 248);
            tableLayoutPanel11.TabIndex = 1;

            cbPK_MaxRT.Dock = DockStyle.Fill;
            cbPK_MaxRT.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPK_MaxRT.FormattingEnabled = true;
            cbPK_MaxRT.Location = new Point(106, 219);
            cbPK_MaxRT.Margin = new Padding(2);
            cbPK_MaxRT.Name = "cbPK_MaxRT";
            cbPK_MaxRT.Size = new Size(98, 20);
            cbPK_MaxRT.TabIndex = 17;

            cbPK_MinRT.Dock = DockStyle.Fill;
            cbPK_MinRT.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPK_MinRT.FormattingEnabled = true;
            cbPK_MinRT.Location = new Point(3, 219);
            cbPK_MinRT.Margin = new Padding(2);
            cbPK_MinRT.Name = "cbPK_MinRT";
            cbPK_MinRT.Size = new Size(98, 20);
            cbPK_MinRT.TabIndex = 16;

            cbPK_MaxLevel.Dock = DockStyle.Fill;
            cbPK_MaxLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPK_MaxLevel.FormattingEnabled = true;
            cbPK_MaxLevel.Location = new Point(106, 171);
            cbPK_MaxLevel.Margin = new Padding(2);
            cbPK_MaxLevel.Name = "cbPK_MaxLevel";
            cbPK_MaxLevel.Size = new Size(98, 20);
            cbPK_MaxLevel.TabIndex = 14;

            cbPK_LZ.AutoSize = true;
            cbPK_LZ.Checked = true;
            cbPK_LZ.CheckState = CheckState.Checked;
            cbPK_LZ.Dock = DockStyle.Fill;
            cbPK_LZ.Location = new Point(106, 123);
            cbPK_LZ.Margin = new Padding(2);
            cbPK_LZ.Name = "cbPK_LZ";
            cbPK_LZ.Size = new Size(98, 19);
            cbPK_LZ.TabIndex = 11;
            cbPK_LZ.Text = "领主";
            cbPK_LZ.UseVisualStyleBackColor = true;

            cbPK_MZS.AutoSize = true;
            cbPK_MZS.Checked = true;
            cbPK_MZS.CheckState = CheckState.Checked;
            cbPK_MZS.Dock = DockStyle.Fill;
            cbPK_MZS.Location = new Point(3, 123);
            cbPK_MZS.Margin = new Padding(2);
            cbPK_MZS.Name = "cbPK_MZS";
            cbPK_MZS.Size = new Size(98, 19);
            cbPK_MZS.TabIndex = 10;
            cbPK_MZS.Text = "魔战士";
            cbPK_MZS.UseVisualStyleBackColor = true;

            cbPK_YX.AutoSize = true;
            cbPK_YX.Checked = true;
            cbPK_YX.CheckState = CheckState.Checked;
            cbPK_YX.Dock = DockStyle.Fill;
            cbPK_YX.Location = new Point(106, 99);
            cbPK_YX.Margin = new Padding(2);
            cbPK_YX.Name = "cbPK_YX";
            cbPK_YX.Size = new Size(98, 19);
            cbPK_YX.TabIndex = 9;
            cbPK_YX.Text = "游侠";
            cbPK_YX.UseVisualStyleBackColor = true;

            cbPK_CK.AutoSize = true;
            cbPK_CK.Checked = true;
            cbPK_CK.CheckState = CheckState.Checked;
            cbPK_CK.Dock = DockStyle.Fill;
            cbPK_CK.Location = new Point(3, 99);
            cbPK_CK.Margin = new Padding(2);
            cbPK_CK.Name = "cbPK_CK";
            cbPK_CK.Size = new Size(98, 19);
            cbPK_CK.TabIndex = 8;
            cbPK_CK.Text = "刺客";
            cbPK_CK.UseVisualStyleBackColor = true;

            cbPK_SPZ.AutoSize = true;
            cbPK_SPZ.Checked = true;
            cbPK_SPZ.CheckState = CheckState.Checked;
            cbPK_SPZ.Dock = DockStyle.Fill;
            cbPK_SPZ.Location = new Point(106, 75);
            cbPK_SPZ.Margin = new Padding(2);
            cbPK_SPZ.Name = "cbPK_SPZ";
            cbPK_SPZ.Size = new Size(98, 19);
            cbPK_SPZ.TabIndex = 7;
            cbPK_SPZ.Text = "审判者";
            cbPK_SPZ.UseVisualStyleBackColor = true;

            cbPK_ZJ.AutoSize = true;
            cbPK_ZJ.Checked = true;
            cbPK_ZJ.CheckState = CheckState.Checked;
            cbPK_ZJ.Dock = DockStyle.Fill;
            cbPK_ZJ.Location = new Point(3, 75);
            cbPK_ZJ.Margin = new Padding(2);
            cbPK_ZJ.Name = "cbPK_ZJ";
            cbPK_ZJ.Size = new Size(98, 19);
            cbPK_ZJ.TabIndex = 6;
            cbPK_ZJ.Text = "主教";
            cbPK_ZJ.UseVisualStyleBackColor = true;

            cbPK_ZHS.AutoSize = true;
            cbPK_ZHS.Checked = true;
            cbPK_ZHS.CheckState = CheckState.Checked;
            cbPK_ZHS.Dock = DockStyle.Fill;
            cbPK_ZHS.Location = new Point(106, 51);
            cbPK_ZHS.Margin = new Padding(2);
            cbPK_ZHS.Name = "cbPK_ZHS";
            cbPK_ZHS.Size = new Size(98, 19);
            cbPK_ZHS.TabIndex = 5;
            cbPK_ZHS.Text = "召唤师";
            cbPK_ZHS.UseVisualStyleBackColor = true;

            cbPK_ZXSS.AutoSize = true;
            cbPK_ZXSS.Checked = true;
            cbPK_ZXSS.CheckState = CheckState.Checked;
            cbPK_ZXSS.Dock = DockStyle.Fill;
            cbPK_ZXSS.Location = new Point(3, 51);
            cbPK_ZXSS.Margin = new Padding(2);
            cbPK_ZXSS.Name = "cbPK_ZXSS";
            cbPK_ZXSS.Size = new Size(98, 19);
            cbPK_ZXSS.TabIndex = 4;
            cbPK_ZXSS.Text = "占星术士";
            cbPK_ZXSS.UseVisualStyleBackColor = true;

            cbPK_SQS.AutoSize = true;
            cbPK_SQS.Checked = true;
            cbPK_SQS.CheckState = CheckState.Checked;
            cbPK_SQS.Dock = DockStyle.Fill;
            cbPK_SQS.Location = new Point(106, 27);
            cbPK_SQS.Margin = new Padding(2);
            cbPK_SQS.Name = "cbPK_SQS";
            cbPK_SQS.Size = new Size(98, 19);
            cbPK_SQS.TabIndex = 3;
            cbPK_SQS.Text = "圣骑士";
            cbPK_SQS.UseVisualStyleBackColor = true;

            cbPK_SWZ.AutoSize = true;
            cbPK_SWZ.Checked = true;
            cbPK_SWZ.CheckState = CheckState.Checked;
            cbPK_SWZ.Dock = DockStyle.Fill;
            cbPK_SWZ.Location = new Point(3, 27);
            cbPK_SWZ.Margin = new Padding(2);
            cbPK_SWZ.Name = "cbPK_SWZ";
            cbPK_SWZ.Size = new Size(98, 19);
            cbPK_SWZ.TabIndex = 2;
            cbPK_SWZ.Text = "守望者";
            cbPK_SWZ.UseVisualStyleBackColor = true;

            cbPK_SWQS.AutoSize = true;
            cbPK_SWQS.Checked = true;
            cbPK_SWQS.CheckState = CheckState.Checked;
            cbPK_SWQS.Dock = DockStyle.Fill;
            cbPK_SWQS.Location = new Point(106, 3);
            cbPK_SWQS.Margin = new Padding(2);
            cbPK_SWQS.Name = "cbPK_SWQS";
            cbPK_SWQS.Size = new Size(98, 19);
            cbPK_SWQS.TabIndex = 1;
            cbPK_SWQS.Text = "死亡骑士";
            cbPK_SWQS.UseVisualStyleBackColor = true;

            cbPK_KZS.AutoSize = true;
            cbPK_KZS.Checked = true;
            cbPK_KZS.CheckState = CheckState.Checked;
            cbPK_KZS.Dock = DockStyle.Fill;
            cbPK_KZS.Location = new Point(3, 3);
            cbPK_KZS.Margin = new Padding(2);
            cbPK_KZS.Name = "cbPK_KZS";
            cbPK_KZS.Size = new Size(98, 19);
            cbPK_KZS.TabIndex = 0;
            cbPK_KZS.Text = "狂战士";
            cbPK_KZS.UseVisualStyleBackColor = true;

            label30.AutoSize = true;
            label30.Dock = DockStyle.Fill;
            label30.Location = new Point(3, 145);
            label30.Margin = new Padding(2, 0, 2, 0);
            label30.Name = "label30";
            label30.Size = new Size(98, 23);
            label30.TabIndex = 12;
            label30.Text = "挑战等级范围";
            label30.TextAlign = ContentAlignment.MiddleCenter;

            cbPK_MinLevel.Dock = DockStyle.Fill;
            cbPK_MinLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPK_MinLevel.FormattingEnabled = true;
            cbPK_MinLevel.Location = new Point(3, 171);
            cbPK_MinLevel.Margin = new Padding(2);
            cbPK_MinLevel.Name = "cbPK_MinLevel";
            cbPK_MinLevel.Size = new Size(98, 20);
            cbPK_MinLevel.TabIndex = 13;

            label31.AutoSize = true;
            label31.Dock = DockStyle.Fill;
            label31.Location = new Point(3, 193);
            label31.Margin = new Padding(2, 0, 2, 0);
            label31.Name = "label31";
            label31.Size = new Size(98, 23);
            label31.TabIndex = 15;
            label31.Text = "挑战RT范围";
            label31.TextAlign = ContentAlignment.MiddleCenter;

            tableLayoutPanel15.ColumnCount = 2;
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.Controls.Add(btnStopPK, 1, 0);
            tableLayoutPanel15.Controls.Add(btnStartPK, 0, 0);
            tableLayoutPanel15.Dock = DockStyle.Fill;
            tableLayoutPanel15.Location = new Point(211, 1);
            tableLayoutPanel15.Margin = new Padding(0);
            tableLayoutPanel15.Name = "tableLayoutPanel15";
            tableLayoutPanel15.RowCount = 1;
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel15.Size = new Size(210, 28);
            tableLayoutPanel15.TabIndex = 4;

            btnStopPK.Dock = DockStyle.Fill;
            btnStopPK.Enabled = false;
            btnStopPK.Location = new Point(107, 2);
            btnStopPK.Margin = new Padding(2);
            btnStopPK.Name = "btnStopPK";
            btnStopPK.Size = new Size(101, 24);
            btnStopPK.TabIndex = 1;
            btnStopPK.Text = "停止PK刷卡";
            btnStopPK.UseVisualStyleBackColor = true;
            btnStopPK.Click += new EventHandler(btnStopPK_Click);

            btnStartPK.Dock = DockStyle.Fill;
            btnStartPK.Enabled = false;
            btnStartPK.Location = new Point(2, 2);
            btnStartPK.Margin = new Padding(2);
            btnStartPK.Name = "btnStartPK";
            btnStartPK.Size = new Size(101, 24);
            btnStartPK.TabIndex = 0;
            btnStartPK.Text = "一键PK(VIP2)";
            btnStartPK.UseVisualStyleBackColor = true;
            btnStartPK.Click += new EventHandler(btnStartPK_Click);

            // PK statistics
            tableLayoutPanel16.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel16.ColumnCount = 2;
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel16.Controls.Add(lblPK_Win10Percent, 1, 3);
            tableLayoutPanel16.Controls.Add(lblPK_Revive, 1, 2);
            tableLayoutPanel16.Controls.Add(lblPK_RTChange, 1, 1);
            tableLayoutPanel16.Controls.Add(lblPK_Count, 1, 0);
            tableLayoutPanel16.Controls.Add(label39, 0, 3);
            tableLayoutPanel16.Controls.Add(label38, 0, 1);
            tableLayoutPanel16.Controls.Add(label37, 0, 2);
            tableLayoutPanel16.Controls.Add(label36, 0, 0);
            tableLayoutPanel16.Controls.Add(txtPKLog, 0, 4);
            tableLayoutPanel16.Dock = DockStyle.Fill;
            tableLayoutPanel16.Location = new Point(212, 31);
            tableLayoutPanel16.Margin = new Padding(1);
            tableLayoutPanel16.Name = "tableLayoutPanel16";
            tableLayoutPanel16.RowCount = 5;
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel16.Size = new Size(208, 248);
            tableLayoutPanel16.TabIndex = 5;

            lblPK_Win10Percent.AutoSize = true;
            lblPK_Win10Percent.Dock = DockStyle.Fill;
            lblPK_Win10Percent.Location = new Point(106, 88);
            lblPK_Win10Percent.Margin = new Padding(2, 0, 2, 0);
            lblPK_Win10Percent.Name = "lblPK_Win10Percent";
            lblPK_Win10Percent.Size = new Size(99, 28);
            lblPK_Win10Percent.TabIndex = 8;
            lblPK_Win10Percent.TextAlign = ContentAlignment.MiddleCenter;

            lblPK_Revive.AutoSize = true;
            lblPK_Revive.Dock = DockStyle.Fill;
            lblPK_Revive.Location = new Point(106, 59);
            lblPK_Revive.Margin = new Padding(2, 0, 2, 0);
            lblPK_Revive.Name = "lblPK_Revive";
            lblPK_Revive.Size = new Size(99, 28);
            lblPK_Revive.TabIndex = 7;
            lblPK_Revive.TextAlign = ContentAlignment.MiddleCenter;

            lblPK_RTChange.AutoSize = true;
            lblPK_RTChange.Dock = DockStyle.Fill;
            lblPK_RTChange.Location = new Point(106, 30);
            lblPK_RTChange.Margin = new Padding(2, 0, 2, 0);
            lblPK_RTChange.Name = "lblPK_RTChange";
            lblPK_RTChange.Size = new Size(99, 28);
            lblPK_RTChange.TabIndex = 6;
            lblPK_RTChange.TextAlign = ContentAlignment.MiddleCenter;

            lblPK_Count.AutoSize = true;
            lblPK_Count.Dock = DockStyle.Fill;
            lblPK_Count.Location = new Point(106, 1);
            lblPK_Count.Margin = new Padding(2, 0, 2, 0);
            lblPK_Count.Name = "lblPK_Count";
            lblPK_Count.Size = new Size(99, 28);
            lblPK_Count.TabIndex = 5;
            lblPK_Count.TextAlign = ContentAlignment.MiddleCenter;

            label39.AutoSize = true;
            label39.Dock = DockStyle.Fill;
            label39.Location = new Point(3, 88);
            label39.Margin = new Padding(2, 0, 2, 0);
            label39.Name = "label39";
            label39.Size = new Size(98, 28);
            label39.TabIndex = 4;
            label39.Text = "小于10%血胜利数";
            label39.TextAlign = ContentAlignment.MiddleCenter;

            label38.AutoSize = true;
            label38.Dock = DockStyle.Fill;
            label38.Location = new Point(3, 30);
            label38.Margin = new Padding(2, 0, 2, 0);
            label38.Name = "label38";
            label38.Size = new Size(98, 28);
            label38.TabIndex = 3;
            label38.Text = "RT当前/变化";
            label38.TextAlign = ContentAlignment.MiddleCenter;

            label37.AutoSize = true;
            label37.Dock = DockStyle.Fill;
            label37.Location = new Point(3, 59);
            label37.Margin = new Padding(2, 0, 2, 0);
            label37.Name = "label37";
            label37.Size = new Size(98, 28);
            label37.TabIndex = 2;
            label37.Text = "出现复活次数";
            label37.TextAlign = ContentAlignment.MiddleCenter;

            label36.AutoSize = true;
            label36.Dock = DockStyle.Fill;
            label36.Location = new Point(3, 1);
            label36.Margin = new Padding(2, 0, 2, 0);
            label36.Name = "label36";
            label36.Size = new Size(98, 28);
            label36.TabIndex = 1;
            label36.Text = "PK总/胜/平场数";
            label36.TextAlign = ContentAlignment.MiddleCenter;

            tableLayoutPanel16.SetColumnSpan(txtPKLog, 2);
            txtPKLog.Dock = DockStyle.Fill;
            txtPKLog.Location = new Point(3, 119);
            txtPKLog.Margin = new Padding(2);
            txtPKLog.Name = "txtPKLog";
            txtPKLog.ReadOnly = true;
            txtPKLog.ScrollBars = RichTextBoxScrollBars.Vertical;
            txtPKLog.Size = new Size(202, 126);
            txtPKLog.TabIndex = 0;
            txtPKLog.Text = "";

            // cards
            tableLayoutPanel12.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel12.ColumnCount = 3;
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            tableLayoutPanel12.Controls.Add(tableLayoutPanel14, 1, 1);
            tableLayoutPanel12.Controls.Add(label34, 2, 0);
            tableLayoutPanel12.Controls.Add(label33, 1, 0);
            tableLayoutPanel12.Controls.Add(label32, 0, 0);
            tableLayoutPanel12.Controls.Add(tableLayoutPanel13, 0, 1);
            tableLayoutPanel12.Controls.Add(tableLayoutPanel17, 2, 1);
            tableLayoutPanel12.Dock = DockStyle.Fill;
            tableLayoutPanel12.Location = new Point(425, 1);
            tableLayoutPanel12.Margin = new Padding(1);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            tableLayoutPanel12.RowCount = 2;
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel12.Size = new Size(423, 281);
            tableLayoutPanel12.TabIndex = 1;

            tableLayoutPanel14.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel14.ColumnCount = 2;
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel14.Controls.Add(lblSmallCard4_Count, 1, 5);
            tableLayoutPanel14.Controls.Add(lblSmallCard3_Count, 0, 5);
            tableLayoutPanel14.Controls.Add(lblSmallCard4_Description, 1, 4);
            tableLayoutPanel14.Controls.Add(lblSmallCard3_Description, 0, 4);
            tableLayoutPanel14.Controls.Add(lblSmallCard4_Name, 1, 3);
            tableLayoutPanel14.Controls.Add(lblSmallCard3_Name, 0, 3);
            tableLayoutPanel14.Controls.Add(lblSmallCard2_Count, 1, 2);
            tableLayoutPanel14.Controls.Add(lblSmallCard1_Count, 0, 2);
            tableLayoutPanel14.Controls.Add(lblSmallCard2_Description, 1, 1);
            tableLayoutPanel14.Controls.Add(lblSmallCard1_Description, 0, 1);
            tableLayoutPanel14.Controls.Add(lblSmallCard2_Name, 1, 0);
            tableLayoutPanel14.Controls.Add(lblSmallCard1_Name, 0, 0);
            tableLayoutPanel14.Dock = DockStyle.Fill;
            tableLayoutPanel14.Location = new Point(145, 31);
            tableLayoutPanel14.Margin = new Padding(1);
            tableLayoutPanel14.Name = "tableLayoutPanel14";
            tableLayoutPanel14.RowCount = 6;
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 17F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 17F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 17F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 17F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 16F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 16F));
            tableLayoutPanel14.Size = new Size(136, 248);
            tableLayoutPanel14.TabIndex = 5;

            lblSmallCard4_Count.AutoSize = true;
            lblSmallCard4_Count.Dock = DockStyle.Fill;
            lblSmallCard4_Count.Location = new Point(70, 204);
            lblSmallCard4_Count.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard4_Count.Name = "lblSmallCard4_Count";
            lblSmallCard4_Count.Size = new Size(63, 43);
            lblSmallCard4_Count.TabIndex = 11;
            lblSmallCard4_Count.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard3_Count.AutoSize = true;
            lblSmallCard3_Count.Dock = DockStyle.Fill;
            lblSmallCard3_Count.Location = new Point(3, 204);
            lblSmallCard3_Count.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard3_Count.Name = "lblSmallCard3_Count";
            lblSmallCard3_Count.Size = new Size(62, 43);
            lblSmallCard3_Count.TabIndex = 10;
            lblSmallCard3_Count.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard4_Description.AutoSize = true;
            lblSmallCard4_Description.Dock = DockStyle.Fill;
            lblSmallCard4_Description.Location = new Point(70, 165);
            lblSmallCard4_Description.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard4_Description.Name = "lblSmallCard4_Description";
            lblSmallCard4_Description.Size = new Size(63, 38);
            lblSmallCard4_Description.TabIndex = 9;
            lblSmallCard4_Description.Text = "中";
            lblSmallCard4_Description.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard3_Description.AutoSize = true;
            lblSmallCard3_Description.Dock = DockStyle.Fill;
            lblSmallCard3_Description.Location = new Point(3, 165);
            lblSmallCard3_Description.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard3_Description.Name = "lblSmallCard3_Description";
            lblSmallCard3_Description.Size = new Size(62, 38);
            lblSmallCard3_Description.TabIndex = 8;
            lblSmallCard3_Description.Text = "待";
            lblSmallCard3_Description.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard4_Name.AutoSize = true;
            lblSmallCard4_Name.Dock = DockStyle.Fill;
            lblSmallCard4_Name.Location = new Point(70, 124);
            lblSmallCard4_Name.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard4_Name.Name = "lblSmallCard4_Name";
            lblSmallCard4_Name.Size = new Size(63, 40);
            lblSmallCard4_Name.TabIndex = 7;
            lblSmallCard4_Name.Text = "载";
            lblSmallCard4_Name.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard3_Name.AutoSize = true;
            lblSmallCard3_Name.Dock = DockStyle.Fill;
            lblSmallCard3_Name.Location = new Point(3, 124);
            lblSmallCard3_Name.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard3_Name.Name = "lblSmallCard3_Name";
            lblSmallCard3_Name.Size = new Size(62, 40);
            lblSmallCard3_Name.TabIndex = 6;
            lblSmallCard3_Name.Text = "等";
            lblSmallCard3_Name.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard2_Count.AutoSize = true;
            lblSmallCard2_Count.Dock = DockStyle.Fill;
            lblSmallCard2_Count.Location = new Point(70, 83);
            lblSmallCard2_Count.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard2_Count.Name = "lblSmallCard2_Count";
            lblSmallCard2_Count.Size = new Size(63, 40);
            lblSmallCard2_Count.TabIndex = 5;
            lblSmallCard2_Count.Text = "加";
            lblSmallCard2_Count.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard1_Count.AutoSize = true;
            lblSmallCard1_Count.Dock = DockStyle.Fill;
            lblSmallCard1_Count.Location = new Point(3, 83);
            lblSmallCard1_Count.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard1_Count.Name = "lblSmallCard1_Count";
            lblSmallCard1_Count.Size = new Size(62, 40);
            lblSmallCard1_Count.TabIndex = 4;
            lblSmallCard1_Count.Text = "心";
            lblSmallCard1_Count.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard2_Description.AutoSize = true;
            lblSmallCard2_Description.Dock = DockStyle.Fill;
            lblSmallCard2_Description.Location = new Point(70, 42);
            lblSmallCard2_Description.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard2_Description.Name = "lblSmallCard2_Description";
            lblSmallCard2_Description.Size = new Size(63, 40);
            lblSmallCard2_Description.TabIndex = 3;
            lblSmallCard2_Description.Text = "在";
            lblSmallCard2_Description.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard1_Description.AutoSize = true;
            lblSmallCard1_Description.Dock = DockStyle.Fill;
            lblSmallCard1_Description.Location = new Point(3, 42);
            lblSmallCard1_Description.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard1_Description.Name = "lblSmallCard1_Description";
            lblSmallCard1_Description.Size = new Size(62, 40);
            lblSmallCard1_Description.TabIndex = 2;
            lblSmallCard1_Description.Text = "耐";
            lblSmallCard1_Description.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard2_Name.AutoSize = true;
            lblSmallCard2_Name.Dock = DockStyle.Fill;
            lblSmallCard2_Name.Location = new Point(70, 1);
            lblSmallCard2_Name.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard2_Name.Name = "lblSmallCard2_Name";
            lblSmallCard2_Name.Size = new Size(63, 40);
            lblSmallCard2_Name.TabIndex = 1;
            lblSmallCard2_Name.Text = "正";
            lblSmallCard2_Name.TextAlign = ContentAlignment.MiddleCenter;

            lblSmallCard1_Name.AutoSize = true;
            lblSmallCard1_Name.Dock = DockStyle.Fill;
            lblSmallCard1_Name.Location = new Point(3, 1);
            lblSmallCard1_Name.Margin = new Padding(2, 0, 2, 0);
            lblSmallCard1_Name.Name = "lblSmallCard1_Name";
            lblSmallCard1_Name.Size = new Size(62, 40);
            lblSmallCard1_Name.TabIndex = 0;
            lblSmallCard1_Name.Text = "请";
            lblSmallCard1_Name.TextAlign = ContentAlignment.MiddleCenter;

            label34.AutoSize = true;
            label34.Dock = DockStyle.Fill;
            label34.Location = new Point(285, 1);
            label34.Margin = new Padding(2, 0, 2, 0);
            label34.Name = "label34";
            label34.Size = new Size(135, 28);
            label34.TabIndex = 2;
            label34.Text = "逆卡";
            label34.TextAlign = ContentAlignment.MiddleCenter;

            label33.AutoSize = true;
            label33.Dock = DockStyle.Fill;
            label33.Location = new Point(146, 1);
            label33.Margin = new Padding(2, 0, 2, 0);
            label33.Name = "label33";
            label33.Size = new Size(134, 28);
            label33.TabIndex = 1;
            label33.Text = "小卡";
            label33.TextAlign = ContentAlignment.MiddleCenter;

            label32.AutoSize = true;
            label32.Dock = DockStyle.Fill;
            label32.Location = new Point(3, 1);
            label32.Margin = new Padding(2, 0, 2, 0);
            label32.Name = "label32";
            label32.Size = new Size(138, 28);
            label32.TabIndex = 0;
            label32.Text = "正位大卡";
            label32.TextAlign = ContentAlignment.MiddleCenter;

            tableLayoutPanel13.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel13.ColumnCount = 1;
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel13.Controls.Add(btnCard_Check, 0, 6);
            tableLayoutPanel13.Controls.Add(btnCard_JH, 0, 5);
            tableLayoutPanel13.Controls.Add(btnCard_SS, 0, 4);
            tableLayoutPanel13.Controls.Add(btnCard_JZ, 0, 3);
            tableLayoutPanel13.Controls.Add(btnCard_ZY, 0, 2);
            tableLayoutPanel13.Controls.Add(btnCard_EM, 0, 1);
            tableLayoutPanel13.Controls.Add(btnCard_MYZL, 0, 0);
            tableLayoutPanel13.Dock = DockStyle.Fill;
            tableLayoutPanel13.Location = new Point(2, 31);
            tableLayoutPanel13.Margin = new Padding(1);
            tableLayoutPanel13.Name = "tableLayoutPanel13";
            tableLayoutPanel13.RowCount = 7;
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            tableLayoutPanel13.Size = new Size(140, 248);
            tableLayoutPanel13.TabIndex = 4;

            btnCard_Check.Dock = DockStyle.Fill;
            btnCard_Check.Location = new Point(3, 213);
            btnCard_Check.Margin = new Padding(2);
            btnCard_Check.Name = "btnCard_Check";
            btnCard_Check.Size = new Size(134, 32);
            btnCard_Check.TabIndex = 6;
            btnCard_Check.Text = "重新检测所有卡牌";
            btnCard_Check.UseVisualStyleBackColor = true;
            btnCard_Check.Click += new EventHandler(btnCard_Check_Click);

            btnCard_JH.Dock = DockStyle.Fill;
            btnCard_JH.Enabled = false;
            btnCard_JH.Location = new Point(3, 179);
            btnCard_JH.Margin = new Padding(2);
            btnCard_JH.Name = "btnCard_JH";
            btnCard_JH.Size = new Size(134, 29);
            btnCard_JH.TabIndex = 5;
            btnCard_JH.Text = "一键刷教皇(VIP2)";
            btnCard_JH.UseVisualStyleBackColor = true;
            btnCard_JH.Click += new EventHandler(btnCard_JH_Click);

            btnCard_SS.Dock = DockStyle.Fill;
            btnCard_SS.Enabled = false;
            btnCard_SS.Location = new Point(3, 145);
            btnCard_SS.Margin = new Padding(2);
            btnCard_SS.Name = "btnCard_SS";
            btnCard_SS.Size = new Size(134, 29);
            btnCard_SS.TabIndex = 4;
            btnCard_SS.Text = "一键刷死神(VIP2)";
            btnCard_SS.UseVisualStyleBackColor = true;
            btnCard_SS.Click += new EventHandler(btnCard_SS_Click);

            btnCard_JZ.Dock = DockStyle.Fill;
            btnCard_JZ.Enabled = false;
            btnCard_JZ.Location = new Point(3, 108);
            btnCard_JZ.Margin = new Padding(2);
            btnCard_JZ.Name = "btnCard_JZ";
            btnCard_JZ.Size = new Size(134, 32);
            btnCard_JZ.TabIndex = 3;
            btnCard_JZ.Text = "一键刷节制(VIP2)";
            btnCard_JZ.UseVisualStyleBackColor = true;
            btnCard_JZ.Click += new EventHandler(btnCard_JZ_Click);

            btnCard_ZY.Dock = DockStyle.Fill;
            btnCard_ZY.Enabled = false;
            btnCard_ZY.Location = new Point(3, 71);
            btnCard_ZY.Margin = new Padding(2);
            btnCard_ZY.Name = "btnCard_ZY";
            btnCard_ZY.Size = new Size(134, 32);
            btnCard_ZY.TabIndex = 2;
            btnCard_ZY.Text = "一键刷正义(VIP2)";
            btnCard_ZY.UseVisualStyleBackColor = true;
            btnCard_ZY.Click += new EventHandler(btnCard_ZY_Click);

            btnCard_EM.Dock = DockStyle.Fill;
            btnCard_EM.Enabled = false;
            btnCard_EM.Location = new Point(3, 37);
            btnCard_EM.Margin = new Padding(2);
            btnCard_EM.Name = "btnCard_EM";
            btnCard_EM.Size = new Size(134, 29);
            btnCard_EM.TabIndex = 1;
            btnCard_EM.Text = "一键刷恶魔(VIP2)";
            btnCard_EM.UseVisualStyleBackColor = true;
            btnCard_EM.Click += new EventHandler(btnCard_EM_Click);

            btnCard_MYZL.Dock = DockStyle.Fill;
            btnCard_MYZL.Location = new Point(3, 3);
            btnCard_MYZL.Margin = new Padding(2);
            btnCard_MYZL.Name = "btnCard_MYZL";
            btnCard_MYZL.Size = new Size(134, 29);
            btnCard_MYZL.TabIndex = 0;
            btnCard_MYZL.Text = "一键刷命运之轮";
            btnCard_MYZL.UseVisualStyleBackColor = true;
            btnCard_MYZL.Click += new EventHandler(btnCard_MYZL_Click);

            tableLayoutPanel17.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutPanel17.ColumnCount = 2;
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel17.Controls.Add(lblOrderStoneCount, 1, 4);
            tableLayoutPanel17.Controls.Add(lblBrokenCardCount, 1, 2);
            tableLayoutPanel17.Controls.Add(lblSacrificeCount, 1, 1);
            tableLayoutPanel17.Controls.Add(lblSacrificePercent, 1, 0);
            tableLayoutPanel17.Controls.Add(btnSacrifice, 0, 7);
            tableLayoutPanel17.Controls.Add(label44, 0, 5);
            tableLayoutPanel17.Controls.Add(label43, 0, 2);
            tableLayoutPanel17.Controls.Add(label42, 0, 3);
            tableLayoutPanel17.Controls.Add(label41, 0, 1);
            tableLayoutPanel17.Controls.Add(label40, 0, 4);
            tableLayoutPanel17.Controls.Add(label35, 0, 0);
            tableLayoutPanel17.Controls.Add(btnBlessings, 0, 6);
            tableLayoutPanel17.Controls.Add(txtBrokenCardSacrifice, 1, 3);
            tableLayoutPanel17.Controls.Add(txtOrderStoneSacrifice, 1, 5);
            tableLayoutPanel17.Dock = DockStyle.Fill;
            tableLayoutPanel17.Location = new Point(284, 31);
            tableLayoutPanel17.Margin = new Padding(1);
            tableLayoutPanel17.Name = "tableLayoutPanel17";
            tableLayoutPanel17.RowCount = 8;
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
        }
    }
}

namespace IdleAdventure
{
    partial class EquipSettingForm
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
            this.cSum = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbSum = new System.Windows.Forms.ComboBox();
            this.cPDR = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbPDR = new System.Windows.Forms.ComboBox();
            this.cFDR = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbFDR = new System.Windows.Forms.ComboBox();
            this.cDR = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbDR = new System.Windows.Forms.ComboBox();
            this.cBlock = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbBlock = new System.Windows.Forms.ComboBox();
            this.cDodge = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbDodge = new System.Windows.Forms.ComboBox();
            this.cCrit = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbCrit = new System.Windows.Forms.ComboBox();
            this.cDef = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbDef = new System.Windows.Forms.ComboBox();
            this.cDefP = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbDefP = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbDefPL = new System.Windows.Forms.ComboBox();
            this.cDefPL = new System.Windows.Forms.CheckBox();
            this.cbDMin = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cDMin = new System.Windows.Forms.CheckBox();
            this.cbDMax = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cDMax = new System.Windows.Forms.CheckBox();
            this.cbDMM = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cDMM = new System.Windows.Forms.CheckBox();
            this.cbDamP = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cDamP = new System.Windows.Forms.CheckBox();
            this.cbDamPL = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cDamPL = new System.Windows.Forms.CheckBox();
            this.cbDHP = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cDHP = new System.Windows.Forms.CheckBox();
            this.cbPDC = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cPDC = new System.Windows.Forms.CheckBox();
            this.cbCon = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cCon = new System.Windows.Forms.CheckBox();
            this.cbDex = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cDex = new System.Windows.Forms.CheckBox();
            this.cbPow = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cPow = new System.Windows.Forms.CheckBox();
            this.cHP = new System.Windows.Forms.CheckBox();
            this.cbHP = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lbEquipBase = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Controls.Add(this.cSum, 6, 9);
            this.tableLayoutPanel1.Controls.Add(this.label21, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.cbSum, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.cPDR, 6, 8);
            this.tableLayoutPanel1.Controls.Add(this.label20, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.cbPDR, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.cFDR, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.label19, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.cbFDR, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.cDR, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.label18, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbDR, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.cBlock, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.label17, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbBlock, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.cDodge, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.label16, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbDodge, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.cCrit, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.label15, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbCrit, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.cDef, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.label14, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbDef, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.cDefP, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label13, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbDefP, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbDefPL, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.cDefPL, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbDMin, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.label12, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.cDMin, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.cbDMax, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.label11, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.cDMax, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.cbDMM, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.label10, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.cDMM, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.cbDamP, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.label9, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cDamP, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.cbDamPL, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label8, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.cDamPL, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbDHP, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cDHP, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbPDC, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cPDC, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbCon, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cCon, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbDex, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cDex, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbPow, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cPow, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cHP, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbHP, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lbEquipBase, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(524, 315);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cSum
            // 
            this.cSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSum.Location = new System.Drawing.Point(500, 238);
            this.cSum.Name = "cSum";
            this.cSum.Size = new System.Drawing.Size(20, 19);
            this.cSum.TabIndex = 68;
            this.cSum.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(409, 235);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(84, 25);
            this.label21.TabIndex = 67;
            this.label21.Text = "+召唤增强%";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbSum
            // 
            this.cbSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSum.FormattingEnabled = true;
            this.cbSum.Location = new System.Drawing.Point(348, 238);
            this.cbSum.Name = "cbSum";
            this.cbSum.Size = new System.Drawing.Size(54, 20);
            this.cbSum.TabIndex = 66;
            // 
            // cPDR
            // 
            this.cPDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPDR.Location = new System.Drawing.Point(500, 212);
            this.cPDR.Name = "cPDR";
            this.cPDR.Size = new System.Drawing.Size(20, 19);
            this.cPDR.TabIndex = 65;
            this.cPDR.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(409, 209);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 25);
            this.label20.TabIndex = 64;
            this.label20.Text = "+毒召减免%";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbPDR
            // 
            this.cbPDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPDR.FormattingEnabled = true;
            this.cbPDR.Location = new System.Drawing.Point(348, 212);
            this.cbPDR.Name = "cbPDR";
            this.cbPDR.Size = new System.Drawing.Size(54, 20);
            this.cbPDR.TabIndex = 63;
            // 
            // cFDR
            // 
            this.cFDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cFDR.Location = new System.Drawing.Point(500, 186);
            this.cFDR.Name = "cFDR";
            this.cFDR.Size = new System.Drawing.Size(20, 19);
            this.cFDR.TabIndex = 62;
            this.cFDR.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(409, 183);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 25);
            this.label19.TabIndex = 61;
            this.label19.Text = "+固伤减免%";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbFDR
            // 
            this.cbFDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbFDR.FormattingEnabled = true;
            this.cbFDR.Location = new System.Drawing.Point(348, 186);
            this.cbFDR.Name = "cbFDR";
            this.cbFDR.Size = new System.Drawing.Size(54, 20);
            this.cbFDR.TabIndex = 60;
            // 
            // cDR
            // 
            this.cDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDR.Location = new System.Drawing.Point(500, 160);
            this.cDR.Name = "cDR";
            this.cDR.Size = new System.Drawing.Size(20, 19);
            this.cDR.TabIndex = 59;
            this.cDR.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(409, 157);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(84, 25);
            this.label18.TabIndex = 58;
            this.label18.Text = "+伤害减免%";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDR
            // 
            this.cbDR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDR.FormattingEnabled = true;
            this.cbDR.Location = new System.Drawing.Point(348, 160);
            this.cbDR.Name = "cbDR";
            this.cbDR.Size = new System.Drawing.Size(54, 20);
            this.cbDR.TabIndex = 57;
            // 
            // cBlock
            // 
            this.cBlock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBlock.Location = new System.Drawing.Point(500, 134);
            this.cBlock.Name = "cBlock";
            this.cBlock.Size = new System.Drawing.Size(20, 19);
            this.cBlock.TabIndex = 56;
            this.cBlock.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(409, 131);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(84, 25);
            this.label17.TabIndex = 55;
            this.label17.Text = "+格挡%";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbBlock
            // 
            this.cbBlock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBlock.FormattingEnabled = true;
            this.cbBlock.Location = new System.Drawing.Point(348, 134);
            this.cbBlock.Name = "cbBlock";
            this.cbBlock.Size = new System.Drawing.Size(54, 20);
            this.cbBlock.TabIndex = 54;
            // 
            // cDodge
            // 
            this.cDodge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDodge.Location = new System.Drawing.Point(500, 108);
            this.cDodge.Name = "cDodge";
            this.cDodge.Size = new System.Drawing.Size(20, 19);
            this.cDodge.TabIndex = 53;
            this.cDodge.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(409, 105);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 25);
            this.label16.TabIndex = 52;
            this.label16.Text = "+闪避%";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDodge
            // 
            this.cbDodge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDodge.FormattingEnabled = true;
            this.cbDodge.Location = new System.Drawing.Point(348, 108);
            this.cbDodge.Name = "cbDodge";
            this.cbDodge.Size = new System.Drawing.Size(54, 20);
            this.cbDodge.TabIndex = 51;
            // 
            // cCrit
            // 
            this.cCrit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cCrit.Location = new System.Drawing.Point(500, 82);
            this.cCrit.Name = "cCrit";
            this.cCrit.Size = new System.Drawing.Size(20, 19);
            this.cCrit.TabIndex = 50;
            this.cCrit.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(409, 79);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 25);
            this.label15.TabIndex = 49;
            this.label15.Text = "+会心%";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbCrit
            // 
            this.cbCrit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCrit.FormattingEnabled = true;
            this.cbCrit.Location = new System.Drawing.Point(348, 82);
            this.cbCrit.Name = "cbCrit";
            this.cbCrit.Size = new System.Drawing.Size(54, 20);
            this.cbCrit.TabIndex = 48;
            // 
            // cDef
            // 
            this.cDef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDef.Location = new System.Drawing.Point(500, 56);
            this.cDef.Name = "cDef";
            this.cDef.Size = new System.Drawing.Size(20, 19);
            this.cDef.TabIndex = 47;
            this.cDef.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(409, 53);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 25);
            this.label14.TabIndex = 46;
            this.label14.Text = "+防御";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDef
            // 
            this.cbDef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDef.FormattingEnabled = true;
            this.cbDef.Location = new System.Drawing.Point(348, 56);
            this.cbDef.Name = "cbDef";
            this.cbDef.Size = new System.Drawing.Size(54, 20);
            this.cbDef.TabIndex = 45;
            // 
            // cDefP
            // 
            this.cDefP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDefP.Location = new System.Drawing.Point(500, 30);
            this.cDefP.Name = "cDefP";
            this.cDefP.Size = new System.Drawing.Size(20, 19);
            this.cDefP.TabIndex = 44;
            this.cDefP.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(409, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 25);
            this.label13.TabIndex = 43;
            this.label13.Text = "+防御%";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDefP
            // 
            this.cbDefP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDefP.FormattingEnabled = true;
            this.cbDefP.Location = new System.Drawing.Point(348, 30);
            this.cbDefP.Name = "cbDefP";
            this.cbDefP.Size = new System.Drawing.Size(54, 20);
            this.cbDefP.TabIndex = 42;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(409, 1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 25);
            this.label7.TabIndex = 41;
            this.label7.Text = "+等级防御";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDefPL
            // 
            this.cbDefPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDefPL.FormattingEnabled = true;
            this.cbDefPL.Location = new System.Drawing.Point(348, 4);
            this.cbDefPL.Name = "cbDefPL";
            this.cbDefPL.Size = new System.Drawing.Size(54, 20);
            this.cbDefPL.TabIndex = 40;
            // 
            // cDefPL
            // 
            this.cDefPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDefPL.Location = new System.Drawing.Point(500, 4);
            this.cDefPL.Name = "cDefPL";
            this.cDefPL.Size = new System.Drawing.Size(20, 19);
            this.cDefPL.TabIndex = 39;
            this.cDefPL.UseVisualStyleBackColor = true;
            // 
            // cbDMin
            // 
            this.cbDMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDMin.FormattingEnabled = true;
            this.cbDMin.Location = new System.Drawing.Point(116, 264);
            this.cbDMin.Name = "cbDMin";
            this.cbDMin.Size = new System.Drawing.Size(54, 20);
            this.cbDMin.TabIndex = 38;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(25, 261);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 25);
            this.label12.TabIndex = 37;
            this.label12.Text = "+最小伤害";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cDMin
            // 
            this.cDMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDMin.Location = new System.Drawing.Point(4, 264);
            this.cDMin.Name = "cDMin";
            this.cDMin.Size = new System.Drawing.Size(14, 19);
            this.cDMin.TabIndex = 36;
            this.cDMin.UseVisualStyleBackColor = true;
            // 
            // cbDMax
            // 
            this.cbDMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDMax.FormattingEnabled = true;
            this.cbDMax.Location = new System.Drawing.Point(116, 238);
            this.cbDMax.Name = "cbDMax";
            this.cbDMax.Size = new System.Drawing.Size(54, 20);
            this.cbDMax.TabIndex = 35;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(25, 235);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 25);
            this.label11.TabIndex = 34;
            this.label11.Text = "+最大伤害";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cDMax
            // 
            this.cDMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDMax.Location = new System.Drawing.Point(4, 238);
            this.cDMax.Name = "cDMax";
            this.cDMax.Size = new System.Drawing.Size(14, 19);
            this.cDMax.TabIndex = 33;
            this.cDMax.UseVisualStyleBackColor = true;
            // 
            // cbDMM
            // 
            this.cbDMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDMM.FormattingEnabled = true;
            this.cbDMM.Location = new System.Drawing.Point(116, 212);
            this.cbDMM.Name = "cbDMM";
            this.cbDMM.Size = new System.Drawing.Size(54, 20);
            this.cbDMM.TabIndex = 32;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(25, 209);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 25);
            this.label10.TabIndex = 31;
            this.label10.Text = "+最大最小伤害";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cDMM
            // 
            this.cDMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDMM.Location = new System.Drawing.Point(4, 212);
            this.cDMM.Name = "cDMM";
            this.cDMM.Size = new System.Drawing.Size(14, 19);
            this.cDMM.TabIndex = 30;
            this.cDMM.UseVisualStyleBackColor = true;
            // 
            // cbDamP
            // 
            this.cbDamP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDamP.FormattingEnabled = true;
            this.cbDamP.Location = new System.Drawing.Point(116, 186);
            this.cbDamP.Name = "cbDamP";
            this.cbDamP.Size = new System.Drawing.Size(54, 20);
            this.cbDamP.TabIndex = 29;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(25, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 25);
            this.label9.TabIndex = 28;
            this.label9.Text = "+伤害%";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cDamP
            // 
            this.cDamP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDamP.Location = new System.Drawing.Point(4, 186);
            this.cDamP.Name = "cDamP";
            this.cDamP.Size = new System.Drawing.Size(14, 19);
            this.cDamP.TabIndex = 27;
            this.cDamP.UseVisualStyleBackColor = true;
            // 
            // cbDamPL
            // 
            this.cbDamPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDamPL.FormattingEnabled = true;
            this.cbDamPL.Location = new System.Drawing.Point(116, 160);
            this.cbDamPL.Name = "cbDamPL";
            this.cbDamPL.Size = new System.Drawing.Size(54, 20);
            this.cbDamPL.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(25, 157);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 25);
            this.label8.TabIndex = 25;
            this.label8.Text = "+等级伤害";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cDamPL
            // 
            this.cDamPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDamPL.Location = new System.Drawing.Point(4, 160);
            this.cDamPL.Name = "cDamPL";
            this.cDamPL.Size = new System.Drawing.Size(14, 19);
            this.cDamPL.TabIndex = 24;
            this.cDamPL.UseVisualStyleBackColor = true;
            // 
            // cbDHP
            // 
            this.cbDHP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDHP.FormattingEnabled = true;
            this.cbDHP.Location = new System.Drawing.Point(116, 134);
            this.cbDHP.Name = "cbDHP";
            this.cbDHP.Size = new System.Drawing.Size(54, 20);
            this.cbDHP.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(25, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 25);
            this.label6.TabIndex = 19;
            this.label6.Text = "+伤害% + HP";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cDHP
            // 
            this.cDHP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDHP.Location = new System.Drawing.Point(4, 134);
            this.cDHP.Name = "cDHP";
            this.cDHP.Size = new System.Drawing.Size(14, 19);
            this.cDHP.TabIndex = 18;
            this.cDHP.UseVisualStyleBackColor = true;
            // 
            // cbPDC
            // 
            this.cbPDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPDC.FormattingEnabled = true;
            this.cbPDC.Location = new System.Drawing.Point(116, 108);
            this.cbPDC.Name = "cbPDC";
            this.cbPDC.Size = new System.Drawing.Size(54, 20);
            this.cbPDC.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(25, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 25);
            this.label5.TabIndex = 16;
            this.label5.Text = "P/D/C";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cPDC
            // 
            this.cPDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPDC.Location = new System.Drawing.Point(4, 108);
            this.cPDC.Name = "cPDC";
            this.cPDC.Size = new System.Drawing.Size(14, 19);
            this.cPDC.TabIndex = 15;
            this.cPDC.UseVisualStyleBackColor = true;
            // 
            // cbCon
            // 
            this.cbCon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCon.FormattingEnabled = true;
            this.cbCon.Location = new System.Drawing.Point(116, 82);
            this.cbCon.Name = "cbCon";
            this.cbCon.Size = new System.Drawing.Size(54, 20);
            this.cbCon.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(25, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 25);
            this.label4.TabIndex = 13;
            this.label4.Text = "Con";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cCon
            // 
            this.cCon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cCon.Location = new System.Drawing.Point(4, 82);
            this.cCon.Name = "cCon";
            this.cCon.Size = new System.Drawing.Size(14, 19);
            this.cCon.TabIndex = 12;
            this.cCon.UseVisualStyleBackColor = true;
            // 
            // cbDex
            // 
            this.cbDex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDex.FormattingEnabled = true;
            this.cbDex.Location = new System.Drawing.Point(116, 56);
            this.cbDex.Name = "cbDex";
            this.cbDex.Size = new System.Drawing.Size(54, 20);
            this.cbDex.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(25, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 25);
            this.label3.TabIndex = 10;
            this.label3.Text = "Dex";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cDex
            // 
            this.cDex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cDex.Location = new System.Drawing.Point(4, 56);
            this.cDex.Name = "cDex";
            this.cDex.Size = new System.Drawing.Size(14, 19);
            this.cDex.TabIndex = 9;
            this.cDex.UseVisualStyleBackColor = true;
            // 
            // cbPow
            // 
            this.cbPow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPow.FormattingEnabled = true;
            this.cbPow.Location = new System.Drawing.Point(116, 30);
            this.cbPow.Name = "cbPow";
            this.cbPow.Size = new System.Drawing.Size(54, 20);
            this.cbPow.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(25, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 25);
            this.label2.TabIndex = 7;
            this.label2.Text = "Pow";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cPow
            // 
            this.cPow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPow.Location = new System.Drawing.Point(4, 30);
            this.cPow.Name = "cPow";
            this.cPow.Size = new System.Drawing.Size(14, 19);
            this.cPow.TabIndex = 6;
            this.cPow.UseVisualStyleBackColor = true;
            // 
            // cHP
            // 
            this.cHP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cHP.Location = new System.Drawing.Point(4, 4);
            this.cHP.Name = "cHP";
            this.cHP.Size = new System.Drawing.Size(14, 19);
            this.cHP.TabIndex = 0;
            this.cHP.UseVisualStyleBackColor = true;
            // 
            // cbHP
            // 
            this.cbHP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbHP.FormattingEnabled = true;
            this.cbHP.Location = new System.Drawing.Point(116, 4);
            this.cbHP.Name = "cbHP";
            this.cbHP.Size = new System.Drawing.Size(54, 20);
            this.cbHP.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(25, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 25);
            this.label1.TabIndex = 3;
            this.label1.Text = "HP";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 7);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 287);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(522, 27);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(445, 2);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(366, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lbEquipBase
            // 
            this.lbEquipBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbEquipBase.FormattingEnabled = true;
            this.lbEquipBase.ItemHeight = 12;
            this.lbEquipBase.Location = new System.Drawing.Point(175, 2);
            this.lbEquipBase.Margin = new System.Windows.Forms.Padding(1);
            this.lbEquipBase.Name = "lbEquipBase";
            this.tableLayoutPanel1.SetRowSpan(this.lbEquipBase, 11);
            this.lbEquipBase.Size = new System.Drawing.Size(168, 283);
            this.lbEquipBase.TabIndex = 5;
            // 
            // EquipSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 315);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "EquipSettingForm";
            this.ShowInTaskbar = false;
            this.Text = "装备底材配置";
            this.Load += new System.EventHandler(this.EquipSettingForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox cHP;
        private System.Windows.Forms.ComboBox cbHP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListBox lbEquipBase;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cPow;
        private System.Windows.Forms.ComboBox cbPDC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cPDC;
        private System.Windows.Forms.ComboBox cbCon;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cCon;
        private System.Windows.Forms.ComboBox cbDex;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cDex;
        private System.Windows.Forms.ComboBox cbPow;
        private System.Windows.Forms.ComboBox cbDHP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cDHP;
        private System.Windows.Forms.ComboBox cbDamP;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cDamP;
        private System.Windows.Forms.ComboBox cbDamPL;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cDamPL;
        private System.Windows.Forms.ComboBox cbDMM;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cDMM;
        private System.Windows.Forms.ComboBox cbDMax;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox cDMax;
        private System.Windows.Forms.ComboBox cbDMin;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox cDMin;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbDefPL;
        private System.Windows.Forms.CheckBox cDefPL;
        private System.Windows.Forms.CheckBox cDodge;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbDodge;
        private System.Windows.Forms.CheckBox cCrit;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbCrit;
        private System.Windows.Forms.CheckBox cDef;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbDef;
        private System.Windows.Forms.CheckBox cDefP;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbDefP;
        private System.Windows.Forms.ComboBox cbPDR;
        private System.Windows.Forms.CheckBox cFDR;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbFDR;
        private System.Windows.Forms.CheckBox cDR;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbDR;
        private System.Windows.Forms.CheckBox cBlock;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbBlock;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox cPDR;
        private System.Windows.Forms.ComboBox cbSum;
        private System.Windows.Forms.CheckBox cSum;
        private System.Windows.Forms.Label label21;
    }
}

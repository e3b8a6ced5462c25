namespace EQAW
{
    partial class WorkDeta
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ItmGroup = new System.Windows.Forms.DataGridView();
            this.Loc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GGE1 = new System.Windows.Forms.GroupBox();
            this.CTSP = new System.Windows.Forms.Panel();
            this.FoolishP = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.CTSCMY = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ItmList = new System.Windows.Forms.ComboBox();
            this.CtsMailT = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ItmSCodeT = new System.Windows.Forms.TextBox();
            this.CtsPhoneT = new System.Windows.Forms.TextBox();
            this.RemarkTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.LSSP = new System.Windows.Forms.Panel();
            this.SpPanel1 = new System.Windows.Forms.Panel();
            this.SetForLoc = new System.Windows.Forms.RadioButton();
            this.MtrList = new System.Windows.Forms.ComboBox();
            this.SetForSample = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.LSSContr = new System.Windows.Forms.TabControl();
            this.SampleNoPage = new System.Windows.Forms.TabPage();
            this.TDNoPage = new System.Windows.Forms.TabPage();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重登录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ItmGroup)).BeginInit();
            this.GGE1.SuspendLayout();
            this.CTSP.SuspendLayout();
            this.FoolishP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.LSSP.SuspendLayout();
            this.SpPanel1.SuspendLayout();
            this.LSSContr.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ItmGroup
            // 
            this.ItmGroup.AllowUserToAddRows = false;
            this.ItmGroup.AllowUserToDeleteRows = false;
            this.ItmGroup.AllowUserToResizeColumns = false;
            this.ItmGroup.AllowUserToResizeRows = false;
            this.ItmGroup.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ItmGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ItmGroup.ColumnHeadersHeight = 30;
            this.ItmGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Loc,
            this.ItmName,
            this.SerCode,
            this.ItmCode,
            this.Column1,
            this.ID});
            this.ItmGroup.Location = new System.Drawing.Point(6, 20);
            this.ItmGroup.Name = "ItmGroup";
            this.ItmGroup.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ItmGroup.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ItmGroup.RowHeadersVisible = false;
            this.ItmGroup.RowTemplate.Height = 23;
            this.ItmGroup.Size = new System.Drawing.Size(246, 374);
            this.ItmGroup.TabIndex = 1;
            this.ItmGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ItmGroup_CellClick);
            // 
            // Loc
            // 
            this.Loc.FillWeight = 20F;
            this.Loc.Frozen = true;
            this.Loc.HeaderText = "";
            this.Loc.Name = "Loc";
            this.Loc.ReadOnly = true;
            this.Loc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Loc.Width = 20;
            // 
            // ItmName
            // 
            this.ItmName.Frozen = true;
            this.ItmName.HeaderText = "仪器";
            this.ItmName.Name = "ItmName";
            this.ItmName.ReadOnly = true;
            this.ItmName.Width = 60;
            // 
            // SerCode
            // 
            this.SerCode.Frozen = true;
            this.SerCode.HeaderText = "注册号";
            this.SerCode.Name = "SerCode";
            this.SerCode.ReadOnly = true;
            this.SerCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SerCode.Width = 60;
            // 
            // ItmCode
            // 
            this.ItmCode.Frozen = true;
            this.ItmCode.HeaderText = "序列号";
            this.ItmCode.Name = "ItmCode";
            this.ItmCode.ReadOnly = true;
            this.ItmCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ItmCode.Width = 60;
            // 
            // Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Blue;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.Width = 43;
            // 
            // ID
            // 
            this.ID.Frozen = true;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 5;
            // 
            // GGE1
            // 
            this.GGE1.Controls.Add(this.ItmGroup);
            this.GGE1.Location = new System.Drawing.Point(12, 33);
            this.GGE1.Name = "GGE1";
            this.GGE1.Size = new System.Drawing.Size(258, 406);
            this.GGE1.TabIndex = 2;
            this.GGE1.TabStop = false;
            this.GGE1.Text = "仪器列表";
            // 
            // CTSP
            // 
            this.CTSP.Controls.Add(this.FoolishP);
            this.CTSP.Controls.Add(this.linkLabel1);
            this.CTSP.Controls.Add(this.button1);
            this.CTSP.Location = new System.Drawing.Point(276, 33);
            this.CTSP.Name = "CTSP";
            this.CTSP.Size = new System.Drawing.Size(463, 406);
            this.CTSP.TabIndex = 0;
            // 
            // FoolishP
            // 
            this.FoolishP.Controls.Add(this.pictureBox1);
            this.FoolishP.Controls.Add(this.linkLabel2);
            this.FoolishP.Controls.Add(this.label1);
            this.FoolishP.Controls.Add(this.CTSCMY);
            this.FoolishP.Controls.Add(this.label2);
            this.FoolishP.Controls.Add(this.label8);
            this.FoolishP.Controls.Add(this.ItmList);
            this.FoolishP.Controls.Add(this.CtsMailT);
            this.FoolishP.Controls.Add(this.label4);
            this.FoolishP.Controls.Add(this.label7);
            this.FoolishP.Controls.Add(this.ItmSCodeT);
            this.FoolishP.Controls.Add(this.CtsPhoneT);
            this.FoolishP.Controls.Add(this.RemarkTxt);
            this.FoolishP.Controls.Add(this.label3);
            this.FoolishP.Controls.Add(this.label5);
            this.FoolishP.Location = new System.Drawing.Point(3, 3);
            this.FoolishP.Name = "FoolishP";
            this.FoolishP.Size = new System.Drawing.Size(457, 207);
            this.FoolishP.TabIndex = 18;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::EQAW.Properties.Resources.TopFileImg;
            this.pictureBox1.Location = new System.Drawing.Point(343, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(367, 37);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(77, 12);
            this.linkLabel2.TabIndex = 18;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "生成安装证书";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(19, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "CTS注册E-BOX仪器";
            // 
            // CTSCMY
            // 
            this.CTSCMY.Location = new System.Drawing.Point(298, 130);
            this.CTSCMY.Name = "CTSCMY";
            this.CTSCMY.Size = new System.Drawing.Size(146, 21);
            this.CTSCMY.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "仪器类型：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(215, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "CTS所属公司：";
            // 
            // ItmList
            // 
            this.ItmList.FormattingEnabled = true;
            this.ItmList.Location = new System.Drawing.Point(85, 66);
            this.ItmList.Name = "ItmList";
            this.ItmList.Size = new System.Drawing.Size(121, 20);
            this.ItmList.TabIndex = 2;
            // 
            // CtsMailT
            // 
            this.CtsMailT.Location = new System.Drawing.Point(85, 130);
            this.CtsMailT.Name = "CtsMailT";
            this.CtsMailT.Size = new System.Drawing.Size(121, 21);
            this.CtsMailT.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "仪器序列号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "CTS邮件：";
            // 
            // ItmSCodeT
            // 
            this.ItmSCodeT.Location = new System.Drawing.Point(298, 65);
            this.ItmSCodeT.Name = "ItmSCodeT";
            this.ItmSCodeT.Size = new System.Drawing.Size(146, 21);
            this.ItmSCodeT.TabIndex = 6;
            // 
            // CtsPhoneT
            // 
            this.CtsPhoneT.Location = new System.Drawing.Point(298, 98);
            this.CtsPhoneT.Name = "CtsPhoneT";
            this.CtsPhoneT.Size = new System.Drawing.Size(146, 21);
            this.CtsPhoneT.TabIndex = 13;
            // 
            // RemarkTxt
            // 
            this.RemarkTxt.Location = new System.Drawing.Point(85, 98);
            this.RemarkTxt.Name = "RemarkTxt";
            this.RemarkTxt.Size = new System.Drawing.Size(121, 21);
            this.RemarkTxt.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(239, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "CTS电话：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "CTS姓名：";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(337, 375);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(29, 12);
            this.linkLabel1.TabIndex = 11;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "取消";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(372, 353);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 34);
            this.button1.TabIndex = 9;
            this.button1.Text = "新增仪器";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // LSSP
            // 
            this.LSSP.Controls.Add(this.SpPanel1);
            this.LSSP.Controls.Add(this.button3);
            this.LSSP.Controls.Add(this.LSSContr);
            this.LSSP.Location = new System.Drawing.Point(276, 29);
            this.LSSP.Name = "LSSP";
            this.LSSP.Size = new System.Drawing.Size(463, 408);
            this.LSSP.TabIndex = 4;
            // 
            // SpPanel1
            // 
            this.SpPanel1.Controls.Add(this.label9);
            this.SpPanel1.Controls.Add(this.SetForLoc);
            this.SpPanel1.Controls.Add(this.MtrList);
            this.SpPanel1.Controls.Add(this.SetForSample);
            this.SpPanel1.Controls.Add(this.label6);
            this.SpPanel1.Location = new System.Drawing.Point(38, 2);
            this.SpPanel1.Name = "SpPanel1";
            this.SpPanel1.Size = new System.Drawing.Size(422, 54);
            this.SpPanel1.TabIndex = 6;
            // 
            // SetForLoc
            // 
            this.SetForLoc.AutoSize = true;
            this.SetForLoc.Location = new System.Drawing.Point(343, 6);
            this.SetForLoc.Name = "SetForLoc";
            this.SetForLoc.Size = new System.Drawing.Size(59, 16);
            this.SetForLoc.TabIndex = 5;
            this.SetForLoc.TabStop = true;
            this.SetForLoc.Text = "样本位";
            this.SetForLoc.UseVisualStyleBackColor = true;
            // 
            // MtrList
            // 
            this.MtrList.FormattingEnabled = true;
            this.MtrList.Location = new System.Drawing.Point(151, 4);
            this.MtrList.Name = "MtrList";
            this.MtrList.Size = new System.Drawing.Size(121, 20);
            this.MtrList.TabIndex = 0;
            this.MtrList.SelectedIndexChanged += new System.EventHandler(this.MtrList_SelectedIndexChanged);
            // 
            // SetForSample
            // 
            this.SetForSample.AutoSize = true;
            this.SetForSample.Checked = true;
            this.SetForSample.Location = new System.Drawing.Point(278, 6);
            this.SetForSample.Name = "SetForSample";
            this.SetForSample.Size = new System.Drawing.Size(59, 16);
            this.SetForSample.TabIndex = 4;
            this.SetForSample.TabStop = true;
            this.SetForSample.Text = "样本号";
            this.SetForSample.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(55, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 17);
            this.label6.TabIndex = 1;
            this.label6.Text = "EQAP质控品：";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(381, 367);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 31);
            this.button3.TabIndex = 3;
            this.button3.Text = "保存";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // LSSContr
            // 
            this.LSSContr.Controls.Add(this.SampleNoPage);
            this.LSSContr.Controls.Add(this.TDNoPage);
            this.LSSContr.Location = new System.Drawing.Point(12, 62);
            this.LSSContr.Name = "LSSContr";
            this.LSSContr.SelectedIndex = 0;
            this.LSSContr.Size = new System.Drawing.Size(448, 301);
            this.LSSContr.TabIndex = 2;
            this.LSSContr.Visible = false;
            this.LSSContr.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.LSSContr_Selecting);
            // 
            // SampleNoPage
            // 
            this.SampleNoPage.AutoScroll = true;
            this.SampleNoPage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SampleNoPage.Location = new System.Drawing.Point(4, 22);
            this.SampleNoPage.Name = "SampleNoPage";
            this.SampleNoPage.Padding = new System.Windows.Forms.Padding(3);
            this.SampleNoPage.Size = new System.Drawing.Size(440, 275);
            this.SampleNoPage.TabIndex = 0;
            this.SampleNoPage.Text = "样本号";
            this.SampleNoPage.UseVisualStyleBackColor = true;
            // 
            // TDNoPage
            // 
            this.TDNoPage.AutoScroll = true;
            this.TDNoPage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TDNoPage.Location = new System.Drawing.Point(4, 22);
            this.TDNoPage.Name = "TDNoPage";
            this.TDNoPage.Padding = new System.Windows.Forms.Padding(3);
            this.TDNoPage.Size = new System.Drawing.Size(440, 275);
            this.TDNoPage.TabIndex = 1;
            this.TDNoPage.Text = "通道号";
            this.TDNoPage.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(760, 25);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.重登录ToolStripMenuItem,
            this.关于ToolStripMenuItem1});
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.关于ToolStripMenuItem.Text = "关于";
            // 
            // 重登录ToolStripMenuItem
            // 
            this.重登录ToolStripMenuItem.Name = "重登录ToolStripMenuItem";
            this.重登录ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.重登录ToolStripMenuItem.Text = "重登录";
            this.重登录ToolStripMenuItem.Click += new System.EventHandler(this.重登录ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem1
            // 
            this.关于ToolStripMenuItem1.Name = "关于ToolStripMenuItem1";
            this.关于ToolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.关于ToolStripMenuItem1.Text = "关于";
            this.关于ToolStripMenuItem1.Click += new System.EventHandler(this.关于ToolStripMenuItem1_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(65, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(337, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "如一个批号对应多个样本号，样本号之间以英文符号;区隔";
            // 
            // WorkDeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 451);
            this.Controls.Add(this.LSSP);
            this.Controls.Add(this.CTSP);
            this.Controls.Add(this.GGE1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "WorkDeta";
            this.Text = "WorkDeta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorkDeta_FormClosing);
            this.Load += new System.EventHandler(this.WorkDeta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ItmGroup)).EndInit();
            this.GGE1.ResumeLayout(false);
            this.CTSP.ResumeLayout(false);
            this.CTSP.PerformLayout();
            this.FoolishP.ResumeLayout(false);
            this.FoolishP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.LSSP.ResumeLayout(false);
            this.SpPanel1.ResumeLayout(false);
            this.SpPanel1.PerformLayout();
            this.LSSContr.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView ItmGroup;
        private System.Windows.Forms.GroupBox GGE1;
        private System.Windows.Forms.Panel CTSP;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox RemarkTxt;
        private System.Windows.Forms.TextBox ItmSCodeT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox ItmList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.Panel LSSP;
        private System.Windows.Forms.TabControl LSSContr;
        private System.Windows.Forms.TabPage SampleNoPage;
        private System.Windows.Forms.TabPage TDNoPage;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox MtrList;
        private System.Windows.Forms.ToolStripMenuItem 重登录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox CtsMailT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox CtsPhoneT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton SetForLoc;
        private System.Windows.Forms.RadioButton SetForSample;
        private System.Windows.Forms.TextBox CTSCMY;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel FoolishP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Loc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItmName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItmCode;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel SpPanel1;
        private System.Windows.Forms.Label label9;

    }
}

namespace EQAW
{
    partial class RegHos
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.HosNameT = new System.Windows.Forms.TextBox();
            this.HosLvList = new System.Windows.Forms.ComboBox();
            this.ProvList = new System.Windows.Forms.ComboBox();
            this.AddressT = new System.Windows.Forms.TextBox();
            this.LssNameT = new System.Windows.Forms.TextBox();
            this.LssCmyT = new System.Windows.Forms.TextBox();
            this.LssMailT = new System.Windows.Forms.TextBox();
            this.LssMobileT = new System.Windows.Forms.TextBox();
            this.IsOTLBox = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(24, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "医院名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(24, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "医院等级：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(24, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "所在省份：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(48, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "地址：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(12, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "LSS姓名：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(12, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.TabIndex = 5;
            this.label6.Text = "LSS公司：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(12, 225);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "LSS邮件：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(12, 255);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 17);
            this.label8.TabIndex = 7;
            this.label8.Text = "LSS手机：";
            // 
            // HosNameT
            // 
            this.HosNameT.Location = new System.Drawing.Point(86, 13);
            this.HosNameT.Name = "HosNameT";
            this.HosNameT.Size = new System.Drawing.Size(200, 21);
            this.HosNameT.TabIndex = 8;
            // 
            // HosLvList
            // 
            this.HosLvList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HosLvList.FormattingEnabled = true;
            this.HosLvList.Location = new System.Drawing.Point(86, 43);
            this.HosLvList.Name = "HosLvList";
            this.HosLvList.Size = new System.Drawing.Size(121, 20);
            this.HosLvList.TabIndex = 9;
            // 
            // ProvList
            // 
            this.ProvList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProvList.FormattingEnabled = true;
            this.ProvList.Location = new System.Drawing.Point(86, 73);
            this.ProvList.Name = "ProvList";
            this.ProvList.Size = new System.Drawing.Size(121, 20);
            this.ProvList.TabIndex = 10;
            // 
            // AddressT
            // 
            this.AddressT.Location = new System.Drawing.Point(86, 103);
            this.AddressT.Name = "AddressT";
            this.AddressT.Size = new System.Drawing.Size(200, 21);
            this.AddressT.TabIndex = 11;
            // 
            // IsOTLBox
            // 
            this.IsOTLBox.AutoSize = true;
            this.IsOTLBox.Location = new System.Drawing.Point(86, 135);
            this.IsOTLBox.Name = "IsOTLBox";
            this.IsOTLBox.Size = new System.Drawing.Size(42, 16);
            this.IsOTLBox.TabIndex = 12;
            this.IsOTLBox.Text = "OTL";
            this.IsOTLBox.UseVisualStyleBackColor = true;
            // 
            // LssNameT
            // 
            this.LssNameT.Location = new System.Drawing.Point(86, 163);
            this.LssNameT.Name = "LssNameT";
            this.LssNameT.Size = new System.Drawing.Size(200, 21);
            this.LssNameT.TabIndex = 13;
            // 
            // LssCmyT
            // 
            this.LssCmyT.Location = new System.Drawing.Point(86, 193);
            this.LssCmyT.Name = "LssCmyT";
            this.LssCmyT.Size = new System.Drawing.Size(200, 21);
            this.LssCmyT.TabIndex = 14;
            // 
            // LssMailT
            // 
            this.LssMailT.Location = new System.Drawing.Point(86, 223);
            this.LssMailT.Name = "LssMailT";
            this.LssMailT.Size = new System.Drawing.Size(200, 21);
            this.LssMailT.TabIndex = 15;
            // 
            // LssMobileT
            // 
            this.LssMobileT.Location = new System.Drawing.Point(86, 253);
            this.LssMobileT.Name = "LssMobileT";
            this.LssMobileT.Size = new System.Drawing.Size(200, 21);
            this.LssMobileT.TabIndex = 16;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(211, 285);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 31);
            this.button1.TabIndex = 17;
            this.button1.Text = "注册";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // RegHos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 328);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.IsOTLBox);
            this.Controls.Add(this.LssMobileT);
            this.Controls.Add(this.LssMailT);
            this.Controls.Add(this.LssCmyT);
            this.Controls.Add(this.LssNameT);
            this.Controls.Add(this.AddressT);
            this.Controls.Add(this.ProvList);
            this.Controls.Add(this.HosLvList);
            this.Controls.Add(this.HosNameT);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "RegHos";
            this.Text = "医院注册";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox HosNameT;
        private System.Windows.Forms.ComboBox HosLvList;
        private System.Windows.Forms.ComboBox ProvList;
        private System.Windows.Forms.TextBox AddressT;
        private System.Windows.Forms.TextBox LssNameT;
        private System.Windows.Forms.TextBox LssCmyT;
        private System.Windows.Forms.TextBox LssMailT;
        private System.Windows.Forms.TextBox LssMobileT;
        private System.Windows.Forms.CheckBox IsOTLBox;
        private System.Windows.Forms.Button button1;
    }
}

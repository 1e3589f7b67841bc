namespace KMQuick
{
    partial class UserControl_E_Move
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_E_Move));
            this.DeletePicBox = new System.Windows.Forms.PictureBox();
            this.PositionUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.DescLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.IndexLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MotorComboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.MoveModeComboBox = new System.Windows.Forms.ComboBox();
            this.userControl_M_LED1 = new KMQuick.UserControl_M_LED();
            this.MoveWaitCheckBox = new System.Windows.Forms.CheckBox();
            this.HintLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DeletePicBox
            // 
            this.DeletePicBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.DeletePicBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeletePicBox.BackgroundImage")));
            this.DeletePicBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DeletePicBox.Location = new System.Drawing.Point(1166, 19);
            this.DeletePicBox.Margin = new System.Windows.Forms.Padding(2);
            this.DeletePicBox.Name = "DeletePicBox";
            this.DeletePicBox.Size = new System.Drawing.Size(38, 38);
            this.DeletePicBox.TabIndex = 37;
            this.DeletePicBox.TabStop = false;
            this.DeletePicBox.Click += new System.EventHandler(this.DeletePicBox_Click);
            // 
            // PositionUpDown
            // 
            this.PositionUpDown.DecimalPlaces = 3;
            this.PositionUpDown.Location = new System.Drawing.Point(596, 30);
            this.PositionUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.PositionUpDown.Maximum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            0});
            this.PositionUpDown.Minimum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            -2147483648});
            this.PositionUpDown.Name = "PositionUpDown";
            this.PositionUpDown.Size = new System.Drawing.Size(182, 29);
            this.PositionUpDown.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(592, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 22);
            this.label1.TabIndex = 35;
            this.label1.Text = "角度 [°]";
            // 
            // DescLabel
            // 
            this.DescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DescLabel.Location = new System.Drawing.Point(258, 0);
            this.DescLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Size = new System.Drawing.Size(220, 75);
            this.DescLabel.TabIndex = 32;
            this.DescLabel.Text = "指定位置に移動\r\n(動作許可)";
            this.DescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(212, 19);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(38, 38);
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.IndexLabel);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.MotorComboBox);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(195, 75);
            this.panel1.TabIndex = 46;
            // 
            // IndexLabel
            // 
            this.IndexLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.IndexLabel.BackColor = System.Drawing.Color.Transparent;
            this.IndexLabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IndexLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IndexLabel.Location = new System.Drawing.Point(0, 0);
            this.IndexLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.IndexLabel.Name = "IndexLabel";
            this.IndexLabel.Size = new System.Drawing.Size(75, 75);
            this.IndexLabel.TabIndex = 21;
            this.IndexLabel.Text = "100";
            this.IndexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(82, 4);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 22);
            this.label5.TabIndex = 25;
            this.label5.Text = "モーター";
            // 
            // MotorComboBox
            // 
            this.MotorComboBox.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MotorComboBox.FormattingEnabled = true;
            this.MotorComboBox.Items.AddRange(new object[] {
            "OFF (消灯)",
            "ON (点灯)",
            "ON (点滅)"});
            this.MotorComboBox.Location = new System.Drawing.Point(82, 30);
            this.MotorComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.MotorComboBox.Name = "MotorComboBox";
            this.MotorComboBox.Size = new System.Drawing.Size(89, 27);
            this.MotorComboBox.TabIndex = 23;
            this.MotorComboBox.Text = "選択";
            this.MotorComboBox.SelectedIndexChanged += new System.EventHandler(this.MotorComboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(499, 4);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 22);
            this.label4.TabIndex = 48;
            this.label4.Text = "位置モード";
            // 
            // MoveModeComboBox
            // 
            this.MoveModeComboBox.FormattingEnabled = true;
            this.MoveModeComboBox.Items.AddRange(new object[] {
            "絶対",
            "相対"});
            this.MoveModeComboBox.Location = new System.Drawing.Point(503, 29);
            this.MoveModeComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.MoveModeComboBox.Name = "MoveModeComboBox";
            this.MoveModeComboBox.Size = new System.Drawing.Size(79, 30);
            this.MoveModeComboBox.TabIndex = 47;
            this.MoveModeComboBox.Text = "選択";
            // 
            // userControl_M_LED1
            // 
            this.userControl_M_LED1.BackColor = System.Drawing.SystemColors.Control;
            this.userControl_M_LED1.Location = new System.Drawing.Point(790, 0);
            this.userControl_M_LED1.Name = "userControl_M_LED1";
            this.userControl_M_LED1.Size = new System.Drawing.Size(260, 75);
            this.userControl_M_LED1.TabIndex = 52;
            // 
            // MoveWaitCheckBox
            // 
            this.MoveWaitCheckBox.AutoSize = true;
            this.MoveWaitCheckBox.Checked = true;
            this.MoveWaitCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MoveWaitCheckBox.Location = new System.Drawing.Point(682, 5);
            this.MoveWaitCheckBox.Name = "MoveWaitCheckBox";
            this.MoveWaitCheckBox.Size = new System.Drawing.Size(96, 26);
            this.MoveWaitCheckBox.TabIndex = 54;
            this.MoveWaitCheckBox.Text = "完了待ち";
            this.MoveWaitCheckBox.UseVisualStyleBackColor = true;
            this.MoveWaitCheckBox.CheckedChanged += new System.EventHandler(this.MoveWaitCheckBox_CheckedChanged);
            // 
            // HintLabel
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.Font = new System.Drawing.Font("Meiryo UI", 10.2F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
                | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.HintLabel.ForeColor = System.Drawing.Color.Black;
            this.HintLabel.Location = new System.Drawing.Point(432, 26);
            this.HintLabel.Name = "HintLabel";
            this.HintLabel.Size = new System.Drawing.Size(60, 28);
            this.HintLabel.TabIndex = 63;
            this.HintLabel.Text = "ヒント";
            this.HintLabel.Click += new System.EventHandler(this.HintLabel_Click);
            // 
            // UserControl_E_Move
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.HintLabel);
            this.Controls.Add(this.PositionUpDown);
            this.Controls.Add(this.MoveWaitCheckBox);
            this.Controls.Add(this.userControl_M_LED1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.MoveModeComboBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.DeletePicBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DescLabel);
            this.Font = new System.Drawing.Font("Meiryo UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserControl_E_Move";
            this.Size = new System.Drawing.Size(1260, 75);
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown PositionUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label DescLabel;
        public System.Windows.Forms.PictureBox DeletePicBox;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label IndexLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox MotorComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox MoveModeComboBox;
        private UserControl_M_LED userControl_M_LED1;
        private System.Windows.Forms.CheckBox MoveWaitCheckBox;
        private System.Windows.Forms.Label HintLabel;
    }
}

namespace KMQuick
{
    partial class UserControl_X_WaitInput
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_X_WaitInput));
            this.TimeoutUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.EdgeComboBox = new System.Windows.Forms.ComboBox();
            this.PinComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.EdgeComboBox2 = new System.Windows.Forms.ComboBox();
            this.PinComboBox2 = new System.Windows.Forms.ComboBox();
            this.TaskDescPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).BeginInit();
            this.IndexPanel.SuspendLayout();
            this.TaskContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeoutUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // TaskIconPicBox
            // 
            this.TaskIconPicBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TaskIconPicBox.BackgroundImage")));
            // 
            // HintButton
            // 
            this.HintButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.HintButton.FlatAppearance.BorderSize = 0;
            this.HintButton.Location = new System.Drawing.Point(267, 5);
            this.HintButton.Size = new System.Drawing.Size(15, 28);
            // 
            // TaskContentPanel
            // 
            this.TaskContentPanel.Controls.Add(this.label9);
            this.TaskContentPanel.Controls.Add(this.label1);
            this.TaskContentPanel.Controls.Add(this.EdgeComboBox2);
            this.TaskContentPanel.Controls.Add(this.PinComboBox);
            this.TaskContentPanel.Controls.Add(this.PinComboBox2);
            this.TaskContentPanel.Controls.Add(this.TimeoutUpDown);
            this.TaskContentPanel.Controls.Add(this.EdgeComboBox);
            // 
            // TaskDescLabel
            // 
            this.TaskDescLabel.Text = "デジタル入力まで待機";
            // 
            // TimeoutUpDown
            // 
            this.TimeoutUpDown.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TimeoutUpDown.Location = new System.Drawing.Point(406, 7);
            this.TimeoutUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.TimeoutUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.TimeoutUpDown.Name = "TimeoutUpDown";
            this.TimeoutUpDown.Size = new System.Drawing.Size(77, 27);
            this.TimeoutUpDown.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(487, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 20);
            this.label1.TabIndex = 64;
            this.label1.Text = "[ms] 0:無制限";
            // 
            // EdgeComboBox
            // 
            this.EdgeComboBox.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EdgeComboBox.FormattingEnabled = true;
            this.EdgeComboBox.Items.AddRange(new object[] {
            "なし（無効）",
            "ロー→ハイ",
            "ハイ→ロー",
            "トグル",
            "ハイ",
            "ロー"});
            this.EdgeComboBox.Location = new System.Drawing.Point(67, 6);
            this.EdgeComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.EdgeComboBox.Name = "EdgeComboBox";
            this.EdgeComboBox.Size = new System.Drawing.Size(114, 28);
            this.EdgeComboBox.TabIndex = 68;
            this.EdgeComboBox.Text = "トリガー";
            // 
            // PinComboBox
            // 
            this.PinComboBox.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PinComboBox.FormattingEnabled = true;
            this.PinComboBox.Items.AddRange(new object[] {
            "D0",
            "D1"});
            this.PinComboBox.Location = new System.Drawing.Point(11, 6);
            this.PinComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.PinComboBox.Name = "PinComboBox";
            this.PinComboBox.Size = new System.Drawing.Size(50, 28);
            this.PinComboBox.TabIndex = 65;
            this.PinComboBox.Text = "ピン";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(185, 9);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 19);
            this.label9.TabIndex = 75;
            this.label9.Text = "OR";
            // 
            // EdgeComboBox2
            // 
            this.EdgeComboBox2.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EdgeComboBox2.FormattingEnabled = true;
            this.EdgeComboBox2.Items.AddRange(new object[] {
            "なし（無効）",
            "ロー→ハイ",
            "ハイ→ロー",
            "トグル",
            "ハイ",
            "ロー"});
            this.EdgeComboBox2.Location = new System.Drawing.Point(278, 6);
            this.EdgeComboBox2.Margin = new System.Windows.Forms.Padding(2);
            this.EdgeComboBox2.Name = "EdgeComboBox2";
            this.EdgeComboBox2.Size = new System.Drawing.Size(115, 28);
            this.EdgeComboBox2.TabIndex = 73;
            this.EdgeComboBox2.Text = "トリガー";
            // 
            // PinComboBox2
            // 
            this.PinComboBox2.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PinComboBox2.FormattingEnabled = true;
            this.PinComboBox2.Items.AddRange(new object[] {
            "なし",
            "D0",
            "D1"});
            this.PinComboBox2.Location = new System.Drawing.Point(224, 6);
            this.PinComboBox2.Margin = new System.Windows.Forms.Padding(2);
            this.PinComboBox2.Name = "PinComboBox2";
            this.PinComboBox2.Size = new System.Drawing.Size(50, 28);
            this.PinComboBox2.TabIndex = 72;
            this.PinComboBox2.Text = "ピン";
            // 
            // UserControl_X_WaitInput
            // 
            this.Name = "UserControl_X_WaitInput";
            this.TaskDescPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).EndInit();
            this.IndexPanel.ResumeLayout(false);
            this.TaskContentPanel.ResumeLayout(false);
            this.TaskContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeoutUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown TimeoutUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox EdgeComboBox2;
        private System.Windows.Forms.ComboBox PinComboBox;
        private System.Windows.Forms.ComboBox PinComboBox2;
        private System.Windows.Forms.ComboBox EdgeComboBox;
    }
}

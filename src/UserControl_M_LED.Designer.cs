namespace KMQuick
{
    partial class UserControl_M_LED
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
            this.EnableCheckBox = new System.Windows.Forms.CheckBox();
            this.LedStateComboBox = new System.Windows.Forms.ComboBox();
            this.LEDColorPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // EnableCheckBox
            // 
            this.EnableCheckBox.AutoSize = true;
            this.EnableCheckBox.Location = new System.Drawing.Point(3, 5);
            this.EnableCheckBox.Name = "EnableCheckBox";
            this.EnableCheckBox.Size = new System.Drawing.Size(60, 26);
            this.EnableCheckBox.TabIndex = 0;
            this.EnableCheckBox.Text = "LED";
            this.EnableCheckBox.UseVisualStyleBackColor = true;
            this.EnableCheckBox.CheckedChanged += new System.EventHandler(this.EnableCheckBox_CheckedChanged);
            // 
            // LedStateComboBox
            // 
            this.LedStateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LedStateComboBox.FormattingEnabled = true;
            this.LedStateComboBox.Items.AddRange(new object[] {
            "OFF (消灯)",
            "ON (点灯)",
            "ON (点滅)"});
            this.LedStateComboBox.Location = new System.Drawing.Point(3, 35);
            this.LedStateComboBox.Name = "LedStateComboBox";
            this.LedStateComboBox.Size = new System.Drawing.Size(140, 30);
            this.LedStateComboBox.TabIndex = 1;
            this.LedStateComboBox.SelectedIndexChanged += new System.EventHandler(this.LedStateComboBox_SelectedIndexChanged);
            // 
            // LEDColorPanel
            // 
            this.LEDColorPanel.BackColor = System.Drawing.Color.Red;
            this.LEDColorPanel.Location = new System.Drawing.Point(160, 36);
            this.LEDColorPanel.Name = "LEDColorPanel";
            this.LEDColorPanel.Size = new System.Drawing.Size(53, 27);
            this.LEDColorPanel.TabIndex = 2;
            this.LEDColorPanel.Click += new System.EventHandler(this.LEDColorPanel_Click);
            // 
            // UserControl_M_LED
            // 
            this.Controls.Add(this.EnableCheckBox);
            this.Controls.Add(this.LedStateComboBox);
            this.Controls.Add(this.LEDColorPanel);
            this.Name = "UserControl_M_LED";
            this.Size = new System.Drawing.Size(260, 75);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox EnableCheckBox;
        private System.Windows.Forms.ComboBox LedStateComboBox;
        private System.Windows.Forms.Panel LEDColorPanel;
    }
}

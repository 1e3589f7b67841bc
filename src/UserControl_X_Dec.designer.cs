namespace KMQuick
{
    partial class UserControl_X_Dec
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_X_Dec));
            this.DecUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).BeginInit();
            this.IndexPanel.SuspendLayout();
            this.TaskDescPanel.SuspendLayout();
            this.TaskContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecUpDown)).BeginInit();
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
            this.HintButton.Location = new System.Drawing.Point(263, 5);
            this.HintButton.Size = new System.Drawing.Size(21, 30);
            // 
            // TaskContentPanel
            // 
            this.TaskContentPanel.Controls.Add(this.DecUpDown);
            this.TaskContentPanel.Controls.Add(this.label1);
            // 
            // TaskDescLabel
            // 
            this.TaskDescLabel.Text = "減速度";
            // 
            // DecUpDown
            // 
            this.DecUpDown.DecimalPlaces = 3;
            this.DecUpDown.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.DecUpDown.Location = new System.Drawing.Point(11, 7);
            this.DecUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.DecUpDown.Maximum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            0});
            this.DecUpDown.Name = "DecUpDown";
            this.DecUpDown.Size = new System.Drawing.Size(130, 27);
            this.DecUpDown.TabIndex = 65;
            this.DecUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.label1.Location = new System.Drawing.Point(165, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 20);
            this.label1.TabIndex = 64;
            this.label1.Text = "[rad/sec^2]";
            // 
            // UserControl_X_Dec
            // 
            this.Name = "UserControl_X_Dec";
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).EndInit();
            this.IndexPanel.ResumeLayout(false);
            this.TaskDescPanel.ResumeLayout(false);
            this.TaskContentPanel.ResumeLayout(false);
            this.TaskContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DecUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.NumericUpDown DecUpDown;
        private System.Windows.Forms.Label label1;
    }
}

namespace KMQuick
{
    partial class UserControl_X_Acc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_X_Acc));
            this.AccUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).BeginInit();
            this.IndexPanel.SuspendLayout();
            this.TaskDescPanel.SuspendLayout();
            this.TaskContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // TaskIconPicBox
            // 
            this.TaskIconPicBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TaskIconPicBox.BackgroundImage")));
            // 
            // AccUpDown
            // 
            this.AccUpDown.DecimalPlaces = 3;
            this.AccUpDown.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.AccUpDown.Location = new System.Drawing.Point(11, 7);
            this.AccUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.AccUpDown.Maximum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            0});
            this.AccUpDown.Name = "AccUpDown";
            this.AccUpDown.Size = new System.Drawing.Size(130, 27);
            this.AccUpDown.TabIndex = 65;
            this.AccUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // hintButton
            // 
            this.HintButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.HintButton.FlatAppearance.BorderSize = 0;
            // 
            // TaskDescLabel
            // 
            this.TaskDescLabel.Text = "加速度";
            // 
            // TaskContentPanel
            // 
            this.TaskContentPanel.Controls.Add(this.AccUpDown);
            this.TaskContentPanel.Controls.Add(this.label1);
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
            // UserControl_X_Acc
            // 
            this.Name = "UserControl_X_Acc";
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).EndInit();
            this.IndexPanel.ResumeLayout(false);
            this.TaskDescPanel.ResumeLayout(false);
            this.TaskContentPanel.ResumeLayout(false);
            this.TaskContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.NumericUpDown AccUpDown;
        private System.Windows.Forms.Label label1;
    }
}

namespace KMQuick
{
    partial class UserControl_X_WaitQueue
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_X_WaitQueue));
            this.WaitTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).BeginInit();
            this.IndexPanel.SuspendLayout();
            this.TaskDescPanel.SuspendLayout();
            this.TaskContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaitTimeUpDown)).BeginInit();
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
            // 
            // TaskContentPanel
            // 
            this.TaskContentPanel.Controls.Add(this.WaitTimeUpDown);
            this.TaskContentPanel.Controls.Add(this.label1);
            // 
            // TaskDescLabel
            // 
            this.TaskDescLabel.Text = "指定時間待機";
            // 
            // WaitTimeUpDown
            // 
            this.WaitTimeUpDown.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WaitTimeUpDown.Location = new System.Drawing.Point(11, 6);
            this.WaitTimeUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.WaitTimeUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.WaitTimeUpDown.Name = "WaitTimeUpDown";
            this.WaitTimeUpDown.Size = new System.Drawing.Size(130, 27);
            this.WaitTimeUpDown.TabIndex = 31;
            this.WaitTimeUpDown.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.label1.Location = new System.Drawing.Point(145, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 20);
            this.label1.TabIndex = 30;
            this.label1.Text = "[ms]";
            // 
            // UserControl_X_WaitQueue
            // 
            this.Name = "UserControl_X_WaitQueue";
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).EndInit();
            this.IndexPanel.ResumeLayout(false);
            this.TaskDescPanel.ResumeLayout(false);
            this.TaskContentPanel.ResumeLayout(false);
            this.TaskContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WaitTimeUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown WaitTimeUpDown;
        private System.Windows.Forms.Label label1;
    }
}

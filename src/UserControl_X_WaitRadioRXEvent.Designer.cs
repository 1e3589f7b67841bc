namespace KMQuick
{
    partial class UserControl_X_WaitRadioRXEvent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_X_WaitRadioRXEvent));
            this.label1 = new System.Windows.Forms.Label();
            this.TimeoutUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.EventUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).BeginInit();
            this.IndexPanel.SuspendLayout();
            this.TaskDescPanel.SuspendLayout();
            this.TaskContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeoutUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventUpDown)).BeginInit();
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
            this.TaskContentPanel.Controls.Add(this.EventUpDown);
            this.TaskContentPanel.Controls.Add(this.label1);
            this.TaskContentPanel.Controls.Add(this.TimeoutUpDown);
            this.TaskContentPanel.Controls.Add(this.label4);
            // 
            // TaskDescLabel
            // 
            this.TaskDescLabel.Text = "無線イベント受信";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(313, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 20);
            this.label1.TabIndex = 68;
            this.label1.Text = "タイムアウト [ms] 0:無制限";
            // 
            // TimeoutUpDown
            // 
            this.TimeoutUpDown.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TimeoutUpDown.Location = new System.Drawing.Point(219, 6);
            this.TimeoutUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.TimeoutUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.TimeoutUpDown.Name = "TimeoutUpDown";
            this.TimeoutUpDown.Size = new System.Drawing.Size(90, 27);
            this.TimeoutUpDown.TabIndex = 69;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(84, 9);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 20);
            this.label4.TabIndex = 70;
            this.label4.Text = "イベント (0-65535)";
            // 
            // EventUpDown
            // 
            this.EventUpDown.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EventUpDown.Location = new System.Drawing.Point(11, 6);
            this.EventUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.EventUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.EventUpDown.Name = "EventUpDown";
            this.EventUpDown.Size = new System.Drawing.Size(70, 27);
            this.EventUpDown.TabIndex = 71;
            // 
            // UserControl_X_WaitRadioRXEvent
            // 
            this.Name = "UserControl_X_WaitRadioRXEvent";
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).EndInit();
            this.IndexPanel.ResumeLayout(false);
            this.TaskDescPanel.ResumeLayout(false);
            this.TaskContentPanel.ResumeLayout(false);
            this.TaskContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeoutUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown EventUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown TimeoutUpDown;
        private System.Windows.Forms.Label label4;
    }
}

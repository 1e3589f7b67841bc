namespace KMQuick
{
    partial class UserControl_X_Task
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_X_Task));
            this.DeletePicBox = new System.Windows.Forms.PictureBox();
            this.TaskIconPicBox = new System.Windows.Forms.PictureBox();
            this.TaskDescLabel = new System.Windows.Forms.Label();
            this.IndexLabel = new System.Windows.Forms.Label();
            this.HintButton = new FontAwesome.Sharp.IconButton();
            this.IndexPanel = new System.Windows.Forms.Panel();
            this.TaskDescPanel = new System.Windows.Forms.Panel();
            this.TaskContentPanel = new System.Windows.Forms.Panel();
            this.iconPictureBox1 = new FontAwesome.Sharp.IconPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).BeginInit();
            this.IndexPanel.SuspendLayout();
            this.TaskDescPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // DeletePicBox
            // 
            this.DeletePicBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DeletePicBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DeletePicBox.BackgroundImage")));
            this.DeletePicBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DeletePicBox.Location = new System.Drawing.Point(973, 6);
            this.DeletePicBox.Margin = new System.Windows.Forms.Padding(0);
            this.DeletePicBox.MaximumSize = new System.Drawing.Size(30, 30);
            this.DeletePicBox.MinimumSize = new System.Drawing.Size(30, 30);
            this.DeletePicBox.Name = "DeletePicBox";
            this.DeletePicBox.Size = new System.Drawing.Size(30, 30);
            this.DeletePicBox.TabIndex = 59;
            this.DeletePicBox.TabStop = false;
            this.DeletePicBox.Click += new System.EventHandler(this.DeletePicBox_Click);
            // 
            // TaskIconPicBox
            // 
            this.TaskIconPicBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TaskIconPicBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.TaskIconPicBox.Location = new System.Drawing.Point(14, 5);
            this.TaskIconPicBox.Margin = new System.Windows.Forms.Padding(2);
            this.TaskIconPicBox.MaximumSize = new System.Drawing.Size(38, 38);
            this.TaskIconPicBox.MinimumSize = new System.Drawing.Size(30, 30);
            this.TaskIconPicBox.Name = "TaskIconPicBox";
            this.TaskIconPicBox.Size = new System.Drawing.Size(30, 30);
            this.TaskIconPicBox.TabIndex = 58;
            this.TaskIconPicBox.TabStop = false;
            // 
            // TaskDescLabel
            // 
            this.TaskDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TaskDescLabel.Location = new System.Drawing.Point(60, 0);
            this.TaskDescLabel.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.TaskDescLabel.MaximumSize = new System.Drawing.Size(300, 60);
            this.TaskDescLabel.MinimumSize = new System.Drawing.Size(200, 40);
            this.TaskDescLabel.Name = "TaskDescLabel";
            this.TaskDescLabel.Size = new System.Drawing.Size(200, 40);
            this.TaskDescLabel.TabIndex = 57;
            this.TaskDescLabel.Text = "タスク名（説明）";
            this.TaskDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IndexLabel
            // 
            this.IndexLabel.BackColor = System.Drawing.Color.Transparent;
            this.IndexLabel.Font = new System.Drawing.Font("Yu Gothic UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IndexLabel.Location = new System.Drawing.Point(12, 5);
            this.IndexLabel.Name = "IndexLabel";
            this.IndexLabel.Size = new System.Drawing.Size(63, 32);
            this.IndexLabel.TabIndex = 56;
            this.IndexLabel.Text = "Index";
            // 
            // HintButton
            // 
            this.HintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HintButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.HintButton.FlatAppearance.BorderSize = 0;
            this.HintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HintButton.Flip = FontAwesome.Sharp.FlipOrientation.Normal;
            this.HintButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.HintButton.IconChar = FontAwesome.Sharp.IconChar.Question;
            this.HintButton.IconColor = System.Drawing.Color.Black;
            this.HintButton.IconSize = 15;
            this.HintButton.Location = new System.Drawing.Point(263, 4);
            this.HintButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.HintButton.Name = "HintButton";
            this.HintButton.Rotation = 0D;
            this.HintButton.Size = new System.Drawing.Size(23, 28);
            this.HintButton.TabIndex = 60;
            this.HintButton.UseVisualStyleBackColor = true;
            this.HintButton.Click += new System.EventHandler(this.HintButton_Click);
            // 
            // IndexPanel
            // 
            this.IndexPanel.BackColor = System.Drawing.SystemColors.Control;
            this.IndexPanel.Controls.Add(this.IndexLabel);
            this.IndexPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.IndexPanel.Location = new System.Drawing.Point(0, 0);
            this.IndexPanel.MaximumSize = new System.Drawing.Size(105, 60);
            this.IndexPanel.MinimumSize = new System.Drawing.Size(80, 40);
            this.IndexPanel.Name = "IndexPanel";
            this.IndexPanel.Size = new System.Drawing.Size(84, 40);
            this.IndexPanel.TabIndex = 61;
            // 
            // TaskDescPanel
            // 
            this.TaskDescPanel.Controls.Add(this.TaskIconPicBox);
            this.TaskDescPanel.Controls.Add(this.TaskDescLabel);
            this.TaskDescPanel.Controls.Add(this.HintButton);
            this.TaskDescPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TaskDescPanel.Location = new System.Drawing.Point(84, 0);
            this.TaskDescPanel.MaximumSize = new System.Drawing.Size(290, 60);
            this.TaskDescPanel.MinimumSize = new System.Drawing.Size(290, 60);
            this.TaskDescPanel.Name = "TaskDescPanel";
            this.TaskDescPanel.Size = new System.Drawing.Size(290, 60);
            this.TaskDescPanel.TabIndex = 62;
            // 
            // TaskContentPanel
            // 
            this.TaskContentPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TaskContentPanel.Location = new System.Drawing.Point(374, 0);
            this.TaskContentPanel.MaximumSize = new System.Drawing.Size(800, 60);
            this.TaskContentPanel.MinimumSize = new System.Drawing.Size(600, 40);
            this.TaskContentPanel.Name = "TaskContentPanel";
            this.TaskContentPanel.Size = new System.Drawing.Size(600, 40);
            this.TaskContentPanel.TabIndex = 63;
            // 
            // iconPictureBox1
            // 
            this.iconPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.iconPictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.iconPictureBox1.Enabled = false;
            this.iconPictureBox1.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.iconPictureBox1.IconChar = FontAwesome.Sharp.IconChar.ArrowsAltV;
            this.iconPictureBox1.IconColor = System.Drawing.SystemColors.ControlLight;
            this.iconPictureBox1.IconSize = 30;
            this.iconPictureBox1.Location = new System.Drawing.Point(1005, 6);
            this.iconPictureBox1.MaximumSize = new System.Drawing.Size(30, 30);
            this.iconPictureBox1.MinimumSize = new System.Drawing.Size(30, 30);
            this.iconPictureBox1.Name = "iconPictureBox1";
            this.iconPictureBox1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.iconPictureBox1.Size = new System.Drawing.Size(30, 30);
            this.iconPictureBox1.TabIndex = 64;
            this.iconPictureBox1.TabStop = false;
            // 
            // UserControl_X_Task
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.iconPictureBox1);
            this.Controls.Add(this.TaskContentPanel);
            this.Controls.Add(this.TaskDescPanel);
            this.Controls.Add(this.IndexPanel);
            this.Controls.Add(this.DeletePicBox);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Yu Gothic UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MaximumSize = new System.Drawing.Size(1920, 60);
            this.MinimumSize = new System.Drawing.Size(1057, 40);
            this.Name = "UserControl_X_Task";
            this.Size = new System.Drawing.Size(1057, 40);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UserControl_X_Task_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UserControl_X_Task_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).EndInit();
            this.IndexPanel.ResumeLayout(false);
            this.TaskDescPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        protected System.Windows.Forms.PictureBox TaskIconPicBox;
        protected FontAwesome.Sharp.IconButton HintButton;
        public System.Windows.Forms.Panel IndexPanel;
        protected System.Windows.Forms.Panel TaskDescPanel;
        protected System.Windows.Forms.Panel TaskContentPanel;
        public System.Windows.Forms.Label IndexLabel;
        protected System.Windows.Forms.Label TaskDescLabel;
        protected FontAwesome.Sharp.IconPictureBox iconPictureBox1;
        protected System.Windows.Forms.PictureBox DeletePicBox;
    }
}

namespace KMQuick
{
	partial class FormMain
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

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.ToolPanel = new System.Windows.Forms.Panel();
			this.TaskComboBox = new System.Windows.Forms.ComboBox();
			this.AddButton = new System.Windows.Forms.Button();
			this.SaveButton = new System.Windows.Forms.Button();
			this.LoadButton = new System.Windows.Forms.Button();
			this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.PortComboBox = new System.Windows.Forms.ComboBox();
			this.ConnectButton = new System.Windows.Forms.Button();
			this.TaskSetLabel = new System.Windows.Forms.Label();
			this.TaskSetUpDown = new System.Windows.Forms.NumericUpDown();
			this.SendButton = new System.Windows.Forms.Button();
			this.ReadButton = new System.Windows.Forms.Button();
			this.TaskPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TaskSetUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// ToolPanel
			// 
			this.ToolPanel.Controls.Add(this.TaskComboBox);
			this.ToolPanel.Controls.Add(this.AddButton);
			this.ToolPanel.Controls.Add(this.SaveButton);
			this.ToolPanel.Controls.Add(this.LoadButton);
			this.ToolPanel.Controls.Add(this.PortComboBox);
			this.ToolPanel.Controls.Add(this.ConnectButton);
			this.ToolPanel.Controls.Add(this.TaskSetLabel);
			this.ToolPanel.Controls.Add(this.TaskSetUpDown);
			this.ToolPanel.Controls.Add(this.SendButton);
			this.ToolPanel.Controls.Add(this.ReadButton);
			this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ToolPanel.Location = new System.Drawing.Point(0, 0);
			this.ToolPanel.Name = "ToolPanel";
			this.ToolPanel.Size = new System.Drawing.Size(1284, 44);
			this.ToolPanel.TabIndex = 0;
			// 
			// TaskComboBox
			// 
			this.TaskComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TaskComboBox.FormattingEnabled = true;
			this.TaskComboBox.Items.AddRange(new object[] {
			"位置",
			"加速度",
			"減速度",
			"LEDランプ",
			"指定時間待機",
			"デジタル入力検知まで待機",
			"無線イベント受信"});
			this.TaskComboBox.Location = new System.Drawing.Point(8, 8);
			this.TaskComboBox.Name = "TaskComboBox";
			this.TaskComboBox.Size = new System.Drawing.Size(220, 28);
			this.TaskComboBox.TabIndex = 0;
			// 
			// AddButton
			// 
			this.AddButton.Location = new System.Drawing.Point(236, 6);
			this.AddButton.Name = "AddButton";
			this.AddButton.Size = new System.Drawing.Size(80, 32);
			this.AddButton.TabIndex = 1;
			this.AddButton.Text = "追加";
			this.AddButton.UseVisualStyleBackColor = true;
			this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
			// 
			// SaveButton
			// 
			this.SaveButton.Location = new System.Drawing.Point(340, 6);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(80, 32);
			this.SaveButton.TabIndex = 2;
			this.SaveButton.Text = "保存";
			this.SaveButton.UseVisualStyleBackColor = true;
			this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
			// 
			// LoadButton
			// 
			this.LoadButton.Location = new System.Drawing.Point(424, 6);
			this.LoadButton.Name = "LoadButton";
			this.LoadButton.Size = new System.Drawing.Size(80, 32);
			this.LoadButton.TabIndex = 3;
			this.LoadButton.Text = "読込";
			this.LoadButton.UseVisualStyleBackColor = true;
			this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
			// 
			// SaveFileDialog
			// 
			this.SaveFileDialog.Filter = "CSV ファイル (*.csv)|*.csv";
			// 
			// OpenFileDialog
			// 
			this.OpenFileDialog.Filter = "CSV ファイル (*.csv)|*.csv";
			// 
			// PortComboBox
			// 
			this.PortComboBox.FormattingEnabled = true;
			this.PortComboBox.Location = new System.Drawing.Point(540, 8);
			this.PortComboBox.Name = "PortComboBox";
			this.PortComboBox.Size = new System.Drawing.Size(180, 28);
			this.PortComboBox.TabIndex = 4;
			// 
			// ConnectButton
			// 
			this.ConnectButton.Location = new System.Drawing.Point(724, 6);
			this.ConnectButton.Name = "ConnectButton";
			this.ConnectButton.Size = new System.Drawing.Size(80, 32);
			this.ConnectButton.TabIndex = 5;
			this.ConnectButton.Text = "接続";
			this.ConnectButton.UseVisualStyleBackColor = true;
			this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
			// 
			// TaskSetLabel
			// 
			this.TaskSetLabel.AutoSize = true;
			this.TaskSetLabel.Location = new System.Drawing.Point(836, 12);
			this.TaskSetLabel.Name = "TaskSetLabel";
			this.TaskSetLabel.Size = new System.Drawing.Size(80, 22);
			this.TaskSetLabel.TabIndex = 6;
			this.TaskSetLabel.Text = "タスクセット";
			// 
			// TaskSetUpDown
			// 
			this.TaskSetUpDown.Location = new System.Drawing.Point(930, 9);
			this.TaskSetUpDown.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.TaskSetUpDown.Name = "TaskSetUpDown";
			this.TaskSetUpDown.Size = new System.Drawing.Size(80, 29);
			this.TaskSetUpDown.TabIndex = 7;
			// 
			// SendButton
			// 
			this.SendButton.Location = new System.Drawing.Point(1020, 6);
			this.SendButton.Name = "SendButton";
			this.SendButton.Size = new System.Drawing.Size(80, 32);
			this.SendButton.TabIndex = 8;
			this.SendButton.Text = "送信";
			this.SendButton.UseVisualStyleBackColor = true;
			this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
			// 
			// ReadButton
			// 
			this.ReadButton.Location = new System.Drawing.Point(1104, 6);
			this.ReadButton.Name = "ReadButton";
			this.ReadButton.Size = new System.Drawing.Size(80, 32);
			this.ReadButton.TabIndex = 9;
			this.ReadButton.Text = "読出";
			this.ReadButton.UseVisualStyleBackColor = true;
			this.ReadButton.Click += new System.EventHandler(this.ReadButton_Click);
			// 
			// TaskPanel
			// 
			this.TaskPanel.AutoScroll = true;
			this.TaskPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TaskPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.TaskPanel.Location = new System.Drawing.Point(0, 44);
			this.TaskPanel.Name = "TaskPanel";
			this.TaskPanel.Size = new System.Drawing.Size(1284, 617);
			this.TaskPanel.TabIndex = 1;
			this.TaskPanel.WrapContents = false;
			// 
			// FormMain
			// 
			this.ClientSize = new System.Drawing.Size(1284, 661);
			this.Controls.Add(this.TaskPanel);
			this.Controls.Add(this.ToolPanel);
			this.Font = new System.Drawing.Font("Meiryo UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Name = "FormMain";
			this.Text = "KMQuick";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TaskSetUpDown)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel ToolPanel;
		private System.Windows.Forms.ComboBox TaskComboBox;
		private System.Windows.Forms.Button AddButton;
		private System.Windows.Forms.FlowLayoutPanel TaskPanel;
		private System.Windows.Forms.Button SaveButton;
		private System.Windows.Forms.Button LoadButton;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog;
		private System.Windows.Forms.OpenFileDialog OpenFileDialog;
		private System.Windows.Forms.ComboBox PortComboBox;
		private System.Windows.Forms.Button ConnectButton;
		private System.Windows.Forms.Label TaskSetLabel;
		private System.Windows.Forms.NumericUpDown TaskSetUpDown;
		private System.Windows.Forms.Button SendButton;
		private System.Windows.Forms.Button ReadButton;
	}
}

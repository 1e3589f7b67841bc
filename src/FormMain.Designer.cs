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
			this.TaskPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.ToolPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ToolPanel
			// 
			this.ToolPanel.Controls.Add(this.TaskComboBox);
			this.ToolPanel.Controls.Add(this.AddButton);
			this.ToolPanel.Controls.Add(this.SaveButton);
			this.ToolPanel.Controls.Add(this.LoadButton);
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
			this.ToolPanel.ResumeLayout(false);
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
	}
}

/*
 * Base row control for one task in a list, showing an index, a description, a hint button and a
 * delete button. Derived classes override ConfigAppearance, SendBuffer, SetLineData and
 * GetLineData, whose base versions do nothing or return false or an empty string. Clicking delete
 * detaches the row from its parent and then raises DeleteClicked for the owner.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using FontAwesome.Sharp;


namespace KMQuick
{
	public partial class UserControl_X_Task : UserControl
	{
		//------ フィールド ------
		public KeiganMotor_USB motor;

		//------ プロパティ ------
		public string taskName;	// X_Task名
		public ushort commandID;    // コマンドID
		protected string hint;		// タスクのヒント（ポップアップ表示）

		// 削除ボタンを押した時のイベント
		public event EventHandler DeleteClicked;


		//------ コンストラクタ ------
		public UserControl_X_Task()
		{
			InitializeComponent();
		}

		public UserControl_X_Task(string name)
		{
			taskName = name;
			InitializeComponent();
		}

		//------ メソッド ------

		// インデックスの更新
		public void UpdateIndexLabel(string text)
		{
			IndexLabel.Text = text;
			// The label text must be a whole number from 0 to 65535, or Parse throws; "3" gives
			// commandID 3.
			commandID = ushort.Parse(IndexLabel.Text);
		}


		//イベント：削除ボタンをクリックしたときのイベント
		private void DeletePicBox_Click(object sender, EventArgs e)
		{
			// The control must have a parent here, and it is already detached when DeleteClicked
			// handlers run.
			this.Parent.Controls.Remove(this);
			// FormMain：削除イベント
			DeleteClicked?.Invoke(this, EventArgs.Empty);
		}


		//　UI初期化
		public virtual void ConfigAppearance()
		{
		}

		//　送信　（送受信バッファに格納された情報を送信する）
		public virtual bool SendBuffer()
		{
			return false;
		}

		//　SetLineData()：　テキストボックスに行情報をセットする
		public virtual bool SetLineData(string text)
		{
			return false;
		}

		//　GetLineData()：　テキストボックスから行情報を受け取る
		public virtual string GetLineData()
		{
			return "";
		}


		//CalcValidDataLength()：　受信した行情報を配列にしたものの配列有効サイズを計算する（TextBoxLine(Send)用）
		public int CalcValidDataLength(string[] arr)
		{
			int validDataLength = arr.Length;

			if (validDataLength == 0)
				return 0;

			// Trailing empty strings are dropped, so {"a","","b","",""} gives 3 and all-empty
			// gives 0.
			while (validDataLength > 0 && arr[validDataLength - 1] == "")
				validDataLength--;

			return validDataLength;
		}


		//ShowHint()：　ポップアップでヒントを出す
		protected void ShowHint(string text)
		{
			MessageBox.Show(text, "ヒント", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}


		//　イベント　：マウスカーソル形状
		private void UserControl_X_Task_MouseDown(object sender, MouseEventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}

		private void UserControl_X_Task_MouseUp(object sender, MouseEventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		//　イベント　：　ヒントボタンクリック
		private void HintButton_Click(object sender, EventArgs e)
		{
			// This class never sets hint, so derived classes supply its text.
			ShowHint(hint);
		}
	}
}

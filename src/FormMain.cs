using System;
using System.Windows.Forms;

namespace KMQuick
{
	// FormMain：タスクリストを編集するメイン画面
	// タスクは二つの基底（UserControl_Task と UserControl_X_Task）のどちらかで、そのまま扱う。
	public partial class FormMain : Form
	{
		//------ コンストラクタ ------
		public FormMain()
		{
			InitializeComponent();
			TaskComboBox.SelectedIndex = 0;
		}

		//------ メソッド ------

		// タスク名（TSDecoder が行の項目 2 に書く名前）からタスクを作る。無い種類は null
		public static Control CreateTask(string name)
		{
			switch (name)
			{
				case "位置": return new UserControl_E_Move(name);
				case "加速度": return new UserControl_X_Acc(name);
				case "減速度": return new UserControl_X_Dec(name);
				case "LEDランプ": return new UserControl_X_LED(name);
				case "指定時間待機": return new UserControl_X_WaitQueue(name);
				case "デジタル入力検知まで待機": return new UserControl_X_WaitInput(name);
				case "無線イベント受信": return new UserControl_X_WaitRadioRXEvent(name);
				default: return null;
			}
		}

		// タスクをリストの最後に加える
		private void AddTask(Control task)
		{
			if (task is UserControl_Task t)
			{
				t.DeleteClicked += Task_DeleteClicked;
			}
			else
			{
				((UserControl_X_Task)task).DeleteClicked += Task_DeleteClicked;
			}
			TaskPanel.Controls.Add(task);
			UpdateIndex();
		}

		// タスクの番号を上から 0, 1, 2, ... と振り直す
		private void UpdateIndex()
		{
			for (int i = 0; i < TaskPanel.Controls.Count; i++)
			{
				if (TaskPanel.Controls[i] is UserControl_Task t)
				{
					t.UpdateIndexLabel(i.ToString());
				}
				else
				{
					((UserControl_X_Task)TaskPanel.Controls[i]).UpdateIndexLabel(i.ToString());
				}
			}
		}

		//イベント：追加ボタン
		private void AddButton_Click(object sender, EventArgs e)
		{
			AddTask(CreateTask(TaskComboBox.Text));
		}

		//イベント：タスクの削除（タスクはリストから外れている）
		private void Task_DeleteClicked(object sender, EventArgs e)
		{
			UpdateIndex();
		}
	}
}

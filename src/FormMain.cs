/*
 * Edits a list of motor tasks shown as controls in TaskPanel, where each control derives from
 * either UserControl_Task or UserControl_X_Task, so every step tests for the first base and casts
 * to the second otherwise. Tasks come from the kind combo box, from CSV lines, or from a task set
 * read back from a motor. In every case a line's third field names the kind. Connecting opens a
 * KeiganMotor_USB, adds it to motors and hands the motors to every task. Sending wraps all tasks'
 * SendBuffer calls between start and stop of recording on every motor. Reading asks one motor for
 * a task set and feeds its replies, moved onto the UI thread, to the TSDecoder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace KMQuick
{
	// FormMain：タスクリストを編集するメイン画面
	// タスクは二つの基底（UserControl_Task と UserControl_X_Task）のどちらかで、そのまま扱う。
	public partial class FormMain : Form
	{
		//------ フィールド ------
		private List<KeiganMotor_USB> motors = new List<KeiganMotor_USB>();	// 接続したモーター
		/// <summary>
		/// One decoder is shared by all reads; ReadButton_Click re-enables it before each request.
		/// </summary>
		private TSDecoder decoder = new TSDecoder();	// タスクセットの読出
		/// <summary>
		/// Gathers the lines rejected during one read, then is shown and emptied once the decoder
		/// stops decoding.
		/// </summary>
		private List<string> readSkipped = new List<string>();	// 読出で行にならなかった行

		//------ コンストラクタ ------
		public FormMain()
		{
			InitializeComponent();
			// With a DropDownList, selecting index 0 makes Text the first kind name, so AddButton
			// always has a name CreateTask knows.
			TaskComboBox.SelectedIndex = 0;
			// Ports are listed only once, here. The box is editable, so another name or path can
			// be typed.
			PortComboBox.Items.AddRange(SerialPort.GetPortNames());
		}

		//------ メソッド ------

		// タスク名（TSDecoder が行の項目 2 に書く名前）からタスクを作る。無い種類は null
		public static Control CreateTask(string name)
		{
			// The case strings must match TaskComboBox's items and the kind names written in
			// lines. A null name, from a line with fewer than three fields, also falls to default.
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

		// タスクを作り、接続したモーターを渡す
		private Control NewTask(string name)
		{
			Control task = CreateTask(name);
			// Unknown kinds give null, which is returned without motors set.
			if (task != null)
			{
				SetMotors(task);
			}
			return task;
		}

		// 位置のタスクには接続したモーターの一覧を、ほかのタスクには最初のモーターを渡す
		private void SetMotors(Control task)
		{
			// With no motor connected, FirstOrDefault hands the task null; a control of neither
			// base makes the cast throw.
			if (task is UserControl_Task t)
			{
				t.UpdateMotors(motors);
			}
			else
			{
				((UserControl_X_Task)task).motor = motors.FirstOrDefault();
			}
		}

		// タスクリストを、接続したモーターに番号のタスクセットとして送る。何も送らなかった行の番号を返す
		public List<int> SendTaskSet()
		{
			// The up-down allows 0 to 65535, so the cast to ushort cannot lose a value.
			ushort index = (ushort)TaskSetUpDown.Value;
			// Recording must start on every motor before any task writes its commands and stop
			// only after the last, or commands fall outside the task set.
			motors.ForEach(m => m.StartRecordingTaskSet(index));
			List<int> failed = new List<int>();
			for (int i = 0; i < TaskPanel.Controls.Count; i++)
			{
				Control task = TaskPanel.Controls[i];
				if (!(task is UserControl_Task t ? t.SendBuffer() : ((UserControl_X_Task)task).SendBuffer()))
				{
					// Positions are 0-based like the index labels: if the second of three tasks
					// fails, the result is [1].
					failed.Add(i);
				}
			}
			motors.ForEach(m => m.StopRecordingTaskSet());
			return failed;
		}

		// 読出で届いたタスクを TSDecoder で行にしてリストに加える（UI スレッド）
		private void HandleTask(UInt32 tasksetSize, byte taskLen, byte[] taskArray, byte taskCmd, ushort taskId)
		{
			// AddTaskFromLine runs only when the decoder returns true, meaning decoder.taskString
			// holds a finished line.
			if (decoder.HandleTask(tasksetSize, taskLen, taskArray, taskCmd, taskId) && !AddTaskFromLine(decoder.taskString))
			{
				readSkipped.Add(decoder.taskString);
			}
			// The warning appears once, at the end of the read, rather than per line.
			if (!decoder.isDecoding && readSkipped.Count > 0)
			{
				MessageBox.Show("読み込めなかった行:\r\n" + string.Join("\r\n", readSkipped), "読出", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				readSkipped.Clear();
			}
		}

		// 行データからタスクを作ってリストに加える（ファイルの読込とタスクセットの読出で共用）
		// 行の種類が無いか、タスクが行を受け付けなければ false
		public bool AddTaskFromLine(string line)
		{
			// ElementAtOrDefault gives null for short lines instead of throwing. Motors are set
			// before SetLineData, and a rejected task is dropped without being added.
			Control task = NewTask(line.Split(',').ElementAtOrDefault(2));
			if (task == null || !(task is UserControl_Task t ? t.SetLineData(line) : ((UserControl_X_Task)task).SetLineData(line)))
			{
				return false;
			}
			AddTask(task);
			return true;
		}

		// タスクリストを CSV ファイルに保存する（一行に一タスク、リストの順）
		public void SaveFile(string path)
		{
			// Controls order is the display order, because MoveTask reorders the children
			// themselves.
			File.WriteAllLines(path, TaskPanel.Controls.Cast<Control>().Select(GetLineData), Encoding.UTF8);
		}

		// CSV ファイルをタスクリストに読み込む。読めなかった行の番号（1 から）を返す
		public List<int> LoadFile(string path)
		{
			TaskPanel.Controls.Clear();
			List<int> skipped = new List<int>();
			// UTF8 here matches SaveFile, so lines it wrote read back unchanged.
			string[] lines = File.ReadAllLines(path, Encoding.UTF8);
			for (int i = 0; i < lines.Length; i++)
			{
				if (!AddTaskFromLine(lines[i]))
				{
					// Numbers are 1-based file lines, unlike SendTaskSet's 0-based positions: a
					// bad third line gives 3.
					skipped.Add(i + 1);
				}
			}
			return skipped;
		}

		// タスクの行データ（二つの基底のどちらでも）
		private static string GetLineData(Control task)
		{
			return task is UserControl_Task t ? t.GetLineData() : ((UserControl_X_Task)task).GetLineData();
		}

		// タスクをリストの最後に加える
		private void AddTask(Control task)
		{
			if (task is UserControl_Task t)
			{
				// Deleting a task raises DeleteClicked, which renumbers the tasks that remain.
				t.DeleteClicked += Task_DeleteClicked;
			}
			else
			{
				((UserControl_X_Task)task).DeleteClicked += Task_DeleteClicked;
			}
			// Only MouseUp on the task control itself starts a move; see Task_MouseUp.
			task.MouseUp += Task_MouseUp;
			TaskPanel.Controls.Add(task);
			UpdateIndex();
		}

		// タスクを index の位置へ移し、番号を振り直す
		public void MoveTask(Control task, int index)
		{
			// In the top-down FlowLayoutPanel the child index is the row, so SetChildIndex moves
			// the task on screen.
			TaskPanel.Controls.SetChildIndex(task, index);
			UpdateIndex();
		}

		// タスクの番号を上から 0, 1, 2, ... と振り直す
		private void UpdateIndex()
		{
			for (int i = 0; i < TaskPanel.Controls.Count; i++)
			{
				Control task = TaskPanel.Controls[i];
				if (task is UserControl_Task t)
				{
					t.UpdateIndexLabel(i.ToString());
				}
				else
				{
					((UserControl_X_Task)task).UpdateIndexLabel(i.ToString());
				}
			}
		}

		//イベント：追加ボタン
		private void AddButton_Click(object sender, EventArgs e)
		{
			AddTask(NewTask(TaskComboBox.Text));
		}

		//イベント：保存ボタン
		private void SaveButton_Click(object sender, EventArgs e)
		{
			if (SaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				SaveFile(SaveFileDialog.FileName);
			}
		}

		//イベント：読込ボタン
		private void LoadButton_Click(object sender, EventArgs e)
		{
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				List<int> skipped = LoadFile(OpenFileDialog.FileName);
				if (skipped.Count > 0)
				{
					MessageBox.Show("読み込めなかった行: " + string.Join(", ", skipped), "読込", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		//イベント：接続ボタン（ポート名か、擬似端末などのパス）
		private void ConnectButton_Click(object sender, EventArgs e)
		{
			KeiganMotor_USB motor;
			try
			{
				// The constructor opens the port, so a bad or busy name throws here and no motor
				// is added.
				motor = new KeiganMotor_USB(PortComboBox.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "接続できません", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// The handler is attached before the motor joins the list.
			motor.TaskReceived += Motor_TaskReceived;
			motors.Add(motor);
			// Tasks already in the list get the new motor list too.
			foreach (Control task in TaskPanel.Controls)
			{
				SetMotors(task);
			}
		}

		//イベント：送信ボタン
		private void SendButton_Click(object sender, EventArgs e)
		{
			List<int> failed = SendTaskSet();
			if (failed.Count > 0)
			{
				MessageBox.Show("送信できなかった行: " + string.Join(", ", failed), "送信", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		//イベント：読出ボタン（ポート欄のモーターから）
		private void ReadButton_Click(object sender, EventArgs e)
		{
			// The match is on the exact port name, so the box must show the name used when
			// connecting.
			KeiganMotor_USB motor = motors.Find(m => m.serialPort.PortName == PortComboBox.Text);
			if (motor == null)
			{
				MessageBox.Show("モーターが接続されていません", "読出", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The list and the skipped lines are cleared, and decoding enabled, before the
			// request, so every reply lands in an empty list.
			TaskPanel.Controls.Clear();
			readSkipped.Clear();
			decoder.EnableDecoding(true);
			motor.GetTaskSet((ushort)TaskSetUpDown.Value);
		}

		//イベント：モーターからタスクが届いた（受信スレッド）
		private void Motor_TaskReceived(UInt32 tasksetSize, byte taskLen, byte[] taskArray, byte taskCmd, ushort taskId)
		{
			// Replies arrive on the motor's receive thread. BeginInvoke runs HandleTask on the UI
			// thread without blocking that thread.
			BeginInvoke((Action)(() => HandleTask(tasksetSize, taskLen, taskArray, taskCmd, taskId)));
		}

		//イベント：画面を閉じたらポートを閉じる
		private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Closing each port makes the blocked read in its receive thread throw, which ends
			// that thread.
			motors.ForEach(m => m.serialPort.Close());
		}

		//イベント：ドラッグで順序入れ替え（マウスを離した位置のタスクの場所へ移す）
		private void Task_MouseUp(object sender, MouseEventArgs e)
		{
			Control task = (Control)sender;
			// The mouse point is relative to the task. It goes to screen and then to panel
			// coordinates, where GetChildAtPoint finds the task under the pointer, or null over
			// empty space.
			Control target = TaskPanel.GetChildAtPoint(TaskPanel.PointToClient(task.PointToScreen(e.Location)));
			if (target != null && target != task)
			{
				// Releasing task 0 over task 2 gives SetChildIndex(task, 2): tasks 1 and 2 move up
				// and the dragged task becomes row 2.
				MoveTask(task, TaskPanel.Controls.GetChildIndex(target));
			}
		}

		//イベント：タスクの削除（タスクはリストから外れている）
		private void Task_DeleteClicked(object sender, EventArgs e)
		{
			// Closes the gap in the numbering left by the removed task.
			UpdateIndex();
		}
	}
}

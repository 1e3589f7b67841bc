/*
 * Edits one positioning step: move a motor to an angle, either absolute or relative, optionally
 * waiting for completion, then optionally set an LED. SetLineData fills the controls from a
 * comma-separated line and GetLineData writes the same ten fields back in the same order.
 * SendBuffer turns the current control state into motor commands tagged with CommandID.
 * UpdateIndexLabel must have set CommandID before sending. UpdateMotors refreshes the motor list
 * and keeps the chosen Motor in step with MotorComboBox, and the combo box handler updates Motor
 * when the user picks another entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace KMQuick
{
    public partial class UserControl_E_Move : UserControl_Task
    {
        /// <summary>
        /// Alias for the designer's userControl_M_LED1, assigned in the constructor; its led fields
        /// are read when saving and when sending.
        /// </summary>
        UserControl_M_LED LED;
        /// <summary>
        /// Fields by position: index, motor number, task name, mode code, angle, LED enabled, LED
        /// state, red, green, blue.
        /// </summary>
        const int LINE_COMP_NUM = 10;

        // ヒントの表示文字列
        const string hintText = "位置決め精度の向上には、パラメタの調整が必要な場合があります。 \r\n" +
                                   "次の手順で調整して下さい。 \r\n\r\n" +
                                   "　・右上の [その他のタスク] プルダウンメニューから、[位置制御設定]を選択 \r\n" +
                                   "　・調整方法は [位置制御設定] の [ヒント] をクリック";

        // ---------------------------------------------------------------
        // Name:        UserControl_E_Move
        // Driection:   コンストラクタ
        // ---------------------------------------------------------------
        public UserControl_E_Move(string name) : base(name )
        {
            // Must run first, because the controls used on the next lines are created here and
            // would still be null otherwise.
            InitializeComponent();
            AddToolTip(DescLabel,
                "位置制御を行います\r\n" +
                "指定角度の絶対または相対位置に[スピード設定]で指定した回転数で移動します\r\n" +
                "絶対位置の場合、[現在位置を設定]で設定した値に応じて、原点（基準点）が変更されます\r\n" +
                "正負の値を設定できます");
            LED = userControl_M_LED1;
            // Index 0 is "絶対", so a new step defaults to absolute; with the checkbox checked by
            // the designer, GetLineData would write mode code 2.
            MoveModeComboBox.SelectedIndex = 0;
        }

        // ---------------------------------------------------------------
        // Name:        SetLineData
        // Driection:   ファイル読込後、読み込んだテキストに基づきコントロールを設定する
        // Parameters:  text : テキスト
        // ---------------------------------------------------------------
        public override bool SetLineData(string text )
        {
            string[] values = text.Split(',');   // カンマ区切りの結果を配列に格納

            // A line with fewer than ten fields returns false and leaves the controls unchanged;
            // fields past the tenth are ignored, and a non-numeric field makes the Parse calls
            // throw.
            if (values.Length >= LINE_COMP_NUM) // 行のデータ数が10個以上
            {
                // Also sets CommandID from this text, so field 0 must be a whole number from 0 to
                // 65535.
                UpdateIndexLabel(values[0]); // Index
                int motorIndex = int.Parse(values[1]); // モーター番号
                TaskName = values[2]; // タスク名称

                // An out-of-range motor number leaves the current Motor and selection as they are;
                // setting SelectedIndex also raises MotorComboBox_SelectedIndexChanged, which
                // assigns the same motor.
                if (Motors.Count > 0 && motorIndex >= 0 && motorIndex < Motors.Count && Motors[motorIndex] != null)
                {
                    Motor = Motors[motorIndex];
                    MotorComboBox.SelectedIndex = motorIndex;
                }

                // 押下ボタン
                int switchKind = int.Parse(values[3]);
                // The code packs two settings: even codes mean absolute and odd codes mean
                // relative, and codes 2 and 3 turn on waiting; any other value leaves both
                // controls unchanged.
                switch (switchKind)
                {
                    case 0:
                        MoveModeComboBox.SelectedIndex = 0; // 絶対
                        MoveWaitCheckBox.Checked = false;
                        break;
                    case 1:
                        MoveModeComboBox.SelectedIndex = 1; // 相対
                        MoveWaitCheckBox.Checked = false;
                        break;
                    case 2:
                        MoveModeComboBox.SelectedIndex = 0; // 絶対
                        MoveWaitCheckBox.Checked = true;
                        break;
                    case 3:
                        MoveModeComboBox.SelectedIndex = 1; // 相対
                        MoveWaitCheckBox.Checked = true;
                        break;
                }

                // Invariant culture makes the decimal point '.' whatever the locale, matching how
                // GetLineData writes it.
                PositionUpDown.Value = Decimal.Parse(values[4], CultureInfo.InvariantCulture);

                // LED設定
                bool led  = bool.Parse(values[5]); // 有効・無効
                byte state  = byte.Parse(values[6]); // LED点灯状態
                byte red    = byte.Parse(values[7]);
                byte green  = byte.Parse(values[8]);
                byte blue   = byte.Parse(values[9]);
                // bool.Parse accepts the "True"/"False" text that GetLineData writes with
                // bool.ToString.
                LED.ResumeLed(led, state, red, green, blue);

                return true;
            }
            else
            {
                return false;
            }
        }


        // ---------------------------------------------------------------
        // Name:        GetLineData
        // Driection:   現在のタスクデータ一式を csv にて出力するため、テキストを取得して返す
        // Returns:     テキスト
        // ---------------------------------------------------------------
        public override string GetLineData(  )
        {
            // With no selection, motor 0 is written, so reloading the line selects the first motor
            // if one exists.
            int selIndex = MotorComboBox.SelectedIndex;
            if (selIndex < 0)
            {
                selIndex = 0;
            }

            int modeIndex = MoveModeComboBox.SelectedIndex;
            // Reverses the switch in SetLineData; for example, relative (index 1) with wait
            // checked gives 3, and a mode index of -1 falls through as 0, meaning absolute without
            // wait.
            int switchType = 0;
            if (modeIndex == 0)
            {
                if (MoveWaitCheckBox.Checked)
                {
                    switchType = 2;
                }
                else
                {
                    switchType = 0;
                }
            }
            else if (modeIndex == 1)
            {
                if (MoveWaitCheckBox.Checked)
                {
                    switchType = 3;
                }
                else
                {
                    switchType = 1;
                }
            }

            // LED データ
            bool led    = LED.led.isEnabled;
            byte state = LED.led.state;
            byte red    = LED.led.red;
            byte green  = LED.led.green;
            byte blue   = LED.led.blue;

            // The order must match the indices SetLineData reads (0 to 9), and the angle uses
            // invariant culture so the file reads back the same on any locale.
            return IndexLabel.Text + "," + selIndex.ToString() + "," + TaskName + "," + switchType.ToString() + "," +
                 PositionUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," + led.ToString() + "," +
                 state.ToString() + "," + red.ToString() + "," + green.ToString() + "," + blue.ToString(); 
        }

        // ---------------------------------------------------------------
        // Name:        SendBuffer
        // Driection:   指定したモーター (Master) の送信バッファにコマンドセットを設定する
        //              送信は Master に対する Task_KM_button.TransmitCommand() の呼び出しにて行う
        // Returns:     送信バッファへの書込みの成否を返す
        //                正常時 = True
        //                異常時 = False
        //                  ・送信バッファが一杯
        //                  ・Master が空である
        // ---------------------------------------------------------------
        public override bool SendBuffer()
        {
            // 位置決めのターゲットセット [deg]
            float targetDegree = (float)PositionUpDown.Value;

            // With no motor, nothing is queued and false is returned; otherwise the action-task
            // enable is queued first, so the move and LED commands follow it in the buffer.
            if (Motor != null)
            {
                // 最初にアクションタスクを送信「10」
                Motor.EnableActionTask(CommandID);

                // The mode is chosen by the displayed text, which must exactly match an item; if
                // the text matches neither item, only the enable and LED commands are queued and
                // true is still returned.
                if (MoveModeComboBox.Text == "絶対")
                {
                    // The checkbox picks the Wait variant; both variants receive the same angle
                    // and CommandID.
                    if (MoveWaitCheckBox.Checked)
                    {
                        Console.WriteLine("絶対 完了待ち");
                        Motor.MoveToPositionDegreeWait(targetDegree, CommandID);
                    }
                    else
                    {
                        Console.WriteLine("絶対 完了待ちしない");
                        Motor.MoveToPositionDegree(targetDegree, CommandID);
                    }
                }
                else if (MoveModeComboBox.Text == "相対")
                {
                    // Same choice for relative moves; the angle is a signed distance from the
                    // current position.
                    if (MoveWaitCheckBox.Checked)
                    {
                        Console.WriteLine("相対 完了待ち");
                        Motor.MoveByDistanceDegreeWait(targetDegree, CommandID);
                    }
                    else
                    {
                        Console.WriteLine("相対 完了待ちしない");
                        Motor.MoveByDistanceDegree(targetDegree, CommandID);
                    }
                }

                // LED 点灯設定
                if (LED.led.isEnabled)
                {
                    // The stored state byte is cast directly to LedState, so the saved number must
                    // follow that enum's numbering; this command is queued after the move with the
                    // same CommandID.
                    Motor.Led((KeiganMotor_USB.LedState)LED.led.state, LED.led.red, LED.led.green, LED.led.blue, CommandID);
                }
                // True means the commands were handed to Motor, not that the motion has finished.
                return true;
            }
            else
            {
                return false;
            }
        }

        // ---------------------------------------------------------------
        // Name:        DeletePicBox_Click
        // Driection:   タスク削除
        // Returns:     なし
        // ---------------------------------------------------------------
        private void DeletePicBox_Click(object sender, EventArgs e)
        {
            Delete();
        }

        // ---------------------------------------------------------------
        // Name:        UpdateIndexLabel
        // Driection:   タスクのインデックスを更新
        // Parameters:  text : テキスト
        // Returns:     なし
        // ---------------------------------------------------------------
        public override void UpdateIndexLabel(string text)
        {
            IndexLabel.Text = text;
            // A label that is not a number from 0 to 65535 makes UInt16.Parse throw.
            CommandID = UInt16.Parse(IndexLabel.Text);
        }

        // ---------------------------------------------------------------
        // Name:        UpdateMotors
        // Driection:   利用可能なモータの更新とコンボボックスの更新
        // Parameters:  motors : 利用可能なモータリストへの参照
        // Returns:     なし
        // ---------------------------------------------------------------
        public override void UpdateMotors(List<KeiganMotor_USB> motors)
        {
            // Clearing removes the selection; if that raises SelectedIndexChanged, the handler
            // ignores index -1 and Motor is left alone.
            MotorComboBox.Items.Clear();
            for (int i = 0; i < motors.Count; i++)
            {
                // Entry text is the list index and the port name, for example "0: COM3", so an
                // entry's position equals the motor number stored in the file.
                string motorText = i.ToString() + ": " + motors[i].serialPort.PortName;
                MotorComboBox.Items.Add(motorText);
            }

            Motors = motors;

            if (Motor != null )
            {
                // A motor whose port has closed is dropped, so the block below can pick an
                // available one.
                if (!Motor.serialPort.IsOpen)
                {
                    Motor = null;
                }
            }

            // Falls back to the first motor when none is held.
            if (Motors.Count > 0 && Motor == null)
            {
                Motor = Motors[0];
                MotorComboBox.SelectedIndex = 0;
            }
            // A motor that is still open keeps its entry selected, so its number is saved.
            else
            {
                // IndexOf returns -1 when the list is empty or the held motor is not in it, which
                // clears the selection.
                MotorComboBox.SelectedIndex = Motors.IndexOf(Motor);
            }
        }

        // ---------------------------------------------------------------
        // Name:        MotorComboBox_SelectedIndexChanged
        // Driection:   プルダウンにより制御するモーターの変更
        // Returns:     なし
        // ---------------------------------------------------------------
        private void MotorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectIndex = MotorComboBox.SelectedIndex;
            // The guard ignores -1 from a cleared or empty list, so Motor keeps its last value.
            if (Motors.Count > 0 && selectIndex >= 0 && selectIndex < Motors.Count && Motors[selectIndex] != null)
            {
                Motor = Motors[selectIndex];
            }
        }

        // ---------------------------------------------------------------
        // Name:        MoveWaitCheckBox_CheckedChanged
        // Driection:   届いたら次に行くかのタスク
        // Returns:     なし
        // ---------------------------------------------------------------
        private void MoveWaitCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        // ---------------------------------------------------------------
        // Name:        HintLabel_Click
        // Driection:   ヒントの表示
        // Returns:     なし
        // ---------------------------------------------------------------
        private void HintLabel_Click(object sender, EventArgs e)
        {
            // Shows the fixed hint text with OK only; nothing depends on the result.
            MessageBox.Show(hintText, "ヒント", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }
    }
}

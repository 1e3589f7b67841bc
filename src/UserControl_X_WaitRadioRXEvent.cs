/*
 * Edits a task row that pauses the queue until a radio event with a chosen number (0–65535)
 * arrives or a timeout expires; the label marks a timeout of 0 as no limit. Fields are saved and
 * loaded as "index,0,name,event,timeout", and SendBuffer passes both values to the motor.
 */
using System;
using System.Windows.Forms;

namespace KMQuick
{
    public partial class UserControl_X_WaitRadioRXEvent : UserControl_X_Task
    {
        /// <summary>
        /// Matches the five fields written by GetLineData.
        /// </summary>
        private const int LINE_COMP_NUM = 5;

        public UserControl_X_WaitRadioRXEvent()
        {
            InitializeComponent();
        }

        public UserControl_X_WaitRadioRXEvent(string name)
        {
            taskName = name;

            InitializeComponent();

            ConfigAppearance();

            hint = 
                "指定した無線イベントを受信するまで、次のタスク実行を待機します\r\n" +
                "イベントは、0-65535 の任意の数字を入力して下さい\r\n" +
                "受信したイベントとマッチしない限り、受信状態は解除されません\r\n" +
                "タイムアウト（ミリ秒）で無線受信状態を解除し、強制的に次のタスクを実行します";
        }

        public override bool SetLineData(string text)
        {

            string[] lineArray = text.Split(',');
            int numOfData = CalcValidDataLength(lineArray);
            Console.WriteLine("CalcValidDataLength: {0}", numOfData);

            // An event above 65535 passes Int32.Parse but is rejected on assignment to
            // EventUpDown, whose maximum is 65535, so an exception escapes instead of a false
            // return.
            if (numOfData >= LINE_COMP_NUM)
            {
                // index
                UpdateIndexLabel(lineArray[0]);

                // Data
                EventUpDown.Value = Int32.Parse(lineArray[3]);
                TimeoutUpDown.Value = UInt32.Parse(lineArray[4]);

                return true;
            }

            return false;
        }

        public override string GetLineData()
        {
            int lineNum = 0;

            string lineText = IndexLabel.Text + "," + lineNum + "," + taskName + ","
                + EventUpDown.Value + "," + TimeoutUpDown.Value;

            Console.WriteLine("GetLineData: " + lineText);

            return lineText;
        }

        public override bool SendBuffer()
        {
            // Both boxes are bounded, at 65535 and UInt32.MaxValue, so these casts fit.
            UInt32 eventNum = (UInt32)EventUpDown.Value;
            UInt32 timeout_ms = (UInt32)TimeoutUpDown.Value;

            if (motor != null)
            {
                motor.WaitQueueUntilRadioRXEvent(eventNum, timeout_ms, commandID);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}

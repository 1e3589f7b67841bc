/*
 * Edits a task row that pauses the queue for a fixed number of milliseconds. SetLineData reads the
 * wait from field 3 of a comma-separated line, and GetLineData writes "index,0,name,wait" in the
 * same order. SendBuffer queues the wait on the motor when one is set.
 */
using System;
using System.Windows.Forms;

namespace KMQuick
{
    public partial class UserControl_X_WaitQueue : UserControl_X_Task
    {
        /// <summary>
        /// Matches the four fields written by GetLineData.
        /// </summary>
        private const int LINE_COMP_NUM = 4;

        public UserControl_X_WaitQueue()
        {
            InitializeComponent();
        }

        public UserControl_X_WaitQueue(string name)
        {
            taskName = name;
            InitializeComponent();
            ConfigAppearance();

            hint = "指定時間（ミリ秒）、次のタスク実行を待機します";
        }

        public override void ConfigAppearance()
        {
        }

        public override bool SetLineData(string text)
        {

            string[] lineArray = text.Split(',');
            int numOfData = CalcValidDataLength(lineArray);
            Console.WriteLine("CalcValidDataLength: {0}", numOfData);
            
            // A negative or non-numeric wait field makes UInt32.Parse throw instead of returning
            // false.
            if (numOfData >= LINE_COMP_NUM)
            {
                // index
                UpdateIndexLabel(lineArray[0]);

                // Data
                WaitTimeUpDown.Value = UInt32.Parse(lineArray[3]);
                return true;
            }
            
            return false;
        }

        public override string GetLineData()
        {
            int lineNum = 0;
            string lineText = IndexLabel.Text +","+ lineNum + "," + taskName + ","
                + WaitTimeUpDown.Value;

            return lineText;
        }

        public override bool SendBuffer()
        {
            // The box's maximum is UInt32.MaxValue, so the cast to UInt32 always fits.
            UInt32 wait_ms = (UInt32)WaitTimeUpDown.Value;

            Console.WriteLine(wait_ms);

            // Returns false without a motor, queuing nothing.
            if (motor != null)
            {
                motor.WaitQueue(wait_ms, commandID);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}

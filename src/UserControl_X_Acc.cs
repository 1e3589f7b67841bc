/*
 * Edits one acceleration task. A numeric up-down holds the value, SetLineData loads it from a
 * comma-separated line, and GetLineData writes the same four-field layout back. SendBuffer passes
 * the value to the motor with the task's command ID.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace KMQuick
{
    public partial class UserControl_X_Acc : UserControl_X_Task
    {
        /// <summary>
        /// The fewest valid fields SetLineData accepts: index, time, task name and value.
        /// </summary>
        private const int LINE_COMP_NUM = 4;

        public UserControl_X_Acc()
        {
            InitializeComponent();
        }

        public UserControl_X_Acc(string name)
        {
            this.taskName = name;
            InitializeComponent();
            this.ConfigAppearance();

            this.hint = "加速度を [rad/s^2] の単位で指定します。\r\ncurveType = 1（デフォルトON）の場合有効となります。";
        }

        public override void ConfigAppearance()
        {

        }

        public UInt32 timeout
        {
            get;
            private set;
        }

        // Write all settings in that task
        public override bool SetLineData(string text)
        {
            // is data Valid?
            string[] data = text.Split(',');
            int length = CalcValidDataLength(data);
            System.Console.WriteLine("CalcValidDataLength: {0}", length);

            // A shorter line is rejected and the control is left unchanged. Field 2, the task
            // name, is never read back, and field 1 must still parse as an integer or int.Parse
            // throws.
            if (length >= LINE_COMP_NUM)
            {
                UpdateIndexLabel(data[0]);
                int.Parse(data[1]);
                AccUpDown.Value = decimal.Parse(data[3], CultureInfo.InvariantCulture);

                return true;
            }

            return false;
        }

        public override string GetLineData()
        {
            int time        = 0; 
            // Time is always written as 0 and the value uses invariant culture, so 2.5 on index 3
            // gives "3,0,name,2.5", which SetLineData parses back the same on any locale.
            return IndexLabel.Text + "," + time.ToString() + "," + taskName + "," + AccUpDown.Value.ToString(CultureInfo.InvariantCulture);
        }

        public override bool SendBuffer()
        {
            float acc = (float)AccUpDown.Value;

            // Without a motor nothing is sent, and false tells the caller the task did not go out.
            if (motor != null)
            {
                motor.Acc(acc, commandID);
                return true;
            }

            return false;
        }
    }
}

/*
 * Edits one deceleration task through a numeric up-down. SetLineData fills the up-down from a
 * comma-separated line, and GetLineData emits the matching four-field line. SendBuffer forwards
 * the value to the motor under the task's command ID.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace KMQuick
{
    public partial class UserControl_X_Dec : UserControl_X_Task
    {
        /// <summary>
        /// Minimum count of valid fields for SetLineData: index, time, task name and value.
        /// </summary>
        private const int LINE_COMP_NUM = 4;

        public UserControl_X_Dec()
        {
            InitializeComponent();
        }

        public UserControl_X_Dec(string name)
        {
            this.taskName = name;
            InitializeComponent();
            this.ConfigAppearance();

            this.hint = "減速度を [rad/s^2] の単位で指定します。\r\ncurveType = 1（デフォルトON）の場合有効となります。";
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

            // Lines with fewer valid fields return false without changing anything. Field 2 is
            // skipped, a non-integer field 1 makes int.Parse throw, and a value outside the
            // up-down's range throws when assigned.
            if (length >= LINE_COMP_NUM)
            {
                UpdateIndexLabel(data[0]);
                int.Parse(data[1]);
                DecUpDown.Value = decimal.Parse(data[3], CultureInfo.InvariantCulture);

                return true;
            }

            return false;
        }

        public override string GetLineData()
        {
            int time        = 0; 
            // The time field is fixed at 0 and the value is formatted invariantly, so the decimal
            // point stays a dot and the line round-trips through SetLineData.
            return IndexLabel.Text + "," + time.ToString() + "," + taskName + "," + DecUpDown.Value.ToString(CultureInfo.InvariantCulture);
        }

        public override bool SendBuffer()
        {
            float dec = (float)DecUpDown.Value;

            // The decimal is narrowed to float before sending. A missing motor logs "false" and
            // returns false.
            if (motor != null)
            {
                motor.Dec(dec, commandID);
                return true;
            }

            System.Console.WriteLine("false");

            return false;
        }
    }
}

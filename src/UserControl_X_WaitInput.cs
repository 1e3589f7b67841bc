/*
 * Edits one "wait for digital input" task row: up to two pin/trigger pairs and a timeout, with the
 * second pair joined to the first by an OR label. SetLineData fills the combo boxes and the
 * timeout from a comma-separated line, and GetLineData writes them back in the same field order.
 * SendBuffer turns the current selections into numeric codes and queues them on the motor. The
 * Get*Index helpers map stored codes to combo indexes, while GetPinNum and GetEdge map displayed
 * text back to codes.
 */
using System;
using System.Windows.Forms;

namespace KMQuick
{
    public partial class UserControl_X_WaitInput : UserControl_X_Task
    {
        /// <summary>
        /// Field count written by GetLineData: index, 0, task name, pin, edge, timeout, pin2,
        /// edge2.
        /// </summary>
        private const int LINE_COMP_NUM = 8;
        /// <summary>
        /// Shorter lines without the second pin/edge pair are still accepted, and those two boxes
        /// then keep their current selection.
        /// </summary>
        private const int LINE_COMP_NUM_OLD = 6;

        public UserControl_X_WaitInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameterless constructor sets neither taskName nor hint; this one does both.
        /// </summary>
        public UserControl_X_WaitInput(string name)
        {
            taskName = name;

            InitializeComponent();

            ConfigAppearance();

            hint = 
                "指定したデジタル入力を検知するまで、次のタスク実行を待機します\r\n" +
                "タイムアウト（ミリ秒）で強制的に次のタスクを実行します\r\n" +
                "\r\n" +
                "※ PLCのパルス出力などを入力として使用する場合、\r\n" +
                "パルス幅は必ず 50msよりも大きい時間として下さい。\r\n" +
                "パルス幅がそれよりも短い場合、検知できない可能性があります。";
        }

        public override void ConfigAppearance()
        {
        }

        public override bool SetLineData(string text)
        {

            string[] lineArray = text.Split(',');
            int numOfData = CalcValidDataLength(lineArray);
            Console.WriteLine("CalcValidDataLength: {0}", numOfData);
            
            if (numOfData >= LINE_COMP_NUM_OLD)
            {
                // index
                UpdateIndexLabel(lineArray[0]);

                // Pin
                PinComboBox.SelectedIndex = GetPinComboBoxIndex(Int32.Parse(lineArray[3]));

                // Edge
                EdgeComboBox.SelectedIndex = GetPinComboBoxIndex(Int32.Parse(lineArray[4]));

                // Timeout
                TimeoutUpDown.Value = UInt32.Parse(lineArray[5]);

                // The second pair is read only when the raw split has at least eight fields.
                if (lineArray.Length >= LINE_COMP_NUM)
                {
                    PinComboBox2.SelectedIndex = GetPinComboBox2Index(Int32.Parse(lineArray[6]));
                    EdgeComboBox2.SelectedIndex = GetEdgeComboBoxIndex(Int32.Parse(lineArray[7]));
                }
                return true;
            }
            
            return false;
        }

        private static int GetPinComboBoxIndex(int pin)
        {
            // A stored 0xFF (no pin) shows as index 0; other codes are used as the index directly,
            // so 1 selects "D1".
            if (pin == 0xFF)
            {
                return 0;
            }
            else
            {
                return pin;
            }
        }

        // The second pin list starts with a "none" entry
        private static int GetPinComboBox2Index(int pin)
        {
            // Example: code 1 gives index 2 ("D1"), and 255, which GetPinNum writes for "なし",
            // gives index 0.
            if (pin == 0 || pin == 1)
            {
                return pin + 1;
            }
            else
            {
                return 0;
            }
        }

        private static int GetEdgeComboBoxIndex(int edge)
        {
            // Edge codes equal the item order of the edge boxes, so GetEdge on item i returns i
            // and this mapping round-trips; out-of-range codes fall back to "なし（無効）".
            if (0 <= edge && edge <= 5)
            {
                return edge;
            }
            else
            {
                return 0;
            }
        }

        private static byte GetPinNum(string pinText)
        {
            if (pinText == "D0")
            {
                return 0;
            }
            else if (pinText == "D1")
            {
                return 1;
            }
            else
            {
                // Any other text, including the "なし" entry or the unselected "ピン" placeholder,
                // becomes 0xFF.
                return 0xFF;
            }
        }

        private static byte GetEdge(string edgeText)
        {
            if (edgeText == "ロー→ハイ")
            {
                return 1;
            }
            else if (edgeText == "ハイ→ロー")
            {
                return 2;
            }
            else if (edgeText == "トグル")
            {
                return 3;
            }
            else if (edgeText == "ハイ")
            {
                return 4;
            }
            else if (edgeText == "ロー")
            {
                return 5;
            }
            else
            {
                // Unmatched text, such as "なし（無効）" or the "トリガー" placeholder, becomes 0.
                return 0;
            }
        }

        public override string GetLineData()
        {
            int lineNum = 0;
            
            byte pinNum = GetPinNum(PinComboBox.Text);
            byte edge = GetEdge(EdgeComboBox.Text);

            byte pinNum2 = GetPinNum(PinComboBox2.Text);
            byte edge2 = GetEdge(EdgeComboBox2.Text);
            
            // Example: D0, ロー→ハイ, 1000 ms and no second pin give
            // "<index>,0,<name>,0,1,1000,255,0".
            string lineText = IndexLabel.Text +","+ lineNum + "," + taskName + ","
                + pinNum + "," + edge +  "," + TimeoutUpDown.Value + ","
                + pinNum2 + "," + edge2;

            Console.WriteLine("GetLineData: " + lineText);

            return lineText;
        }

        public override bool SendBuffer()
        {
            byte pinNum = GetPinNum(PinComboBox.Text);
            byte edge = GetEdge(EdgeComboBox.Text);
            // The box's maximum is UInt32.MaxValue, so this cast fits.
            UInt32 timeout_ms = (UInt32)TimeoutUpDown.Value;

            byte pinNum2 = GetPinNum(PinComboBox2.Text);
            byte edge2 = GetEdge(EdgeComboBox2.Text);

            if (motor != null)
            {
                // The two trailing pin/edge pairs are sent as 0xFF and 0, the same codes GetPinNum
                // and GetEdge produce for an unset pair.
                motor.WaitQueueUntilInput(pinNum, edge, timeout_ms, pinNum2, edge2, 0xFF, 0, 0xFF, 0, commandID);
                return true;
            }
            else
            {
                // Without a motor, nothing is queued and the caller sees false.
                return false;
            }
        }
    }
}

/*
 * Keeps the led object in step with the LED settings controls. Each control's handler writes its
 * value into led, and ResumeLed sets all the controls and then replaces led with a new object. A
 * color change goes through ResumeLed as well.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KMQuick
{
    // UserControl_E_Move の LED 設定部分（有効・無効、点灯状態、色）
    public partial class UserControl_M_LED : UserControl
    {
        // LED 設定（UserControl_X_LED.LED に有効・無効を加えたもの）
        public class LED : UserControl_X_LED.LED
        {
            public bool isEnabled;

            /// <summary>
            /// The base takes the state and colors; this class adds only isEnabled.
            /// </summary>
            public LED(bool e, byte s, byte r, byte g, byte b) : base(s, r, g, b)
            {
                isEnabled = e;
            }
        }

        // 有効、点灯、赤で始まる（LED コマンドの無い位置タスクの読出と同じ）
        public LED led = new LED(true, 1, 255, 0, 0);

        // ---------------------------------------------------------------
        // Name:        UserControl_M_LED
        // Driection:   コンストラクタ
        // ---------------------------------------------------------------
        public UserControl_M_LED()
        {
            InitializeComponent();
            // Pushes the default settings into the controls, so the controls and led agree from
            // the start.
            ResumeLed(led.isEnabled, led.state, led.red, led.green, led.blue);
        }

        // ---------------------------------------------------------------
        // Name:        ResumeLed
        // Driection:   LED 設定とコントロールを復元する
        // Parameters:  isEnabled : 有効・無効
        //              state : 点灯状態（0 消灯、1 点灯、2 点滅）
        //              red, green, blue : 色
        // ---------------------------------------------------------------
        public void ResumeLed(bool isEnabled, byte state, byte red, byte green, byte blue)
        {
            EnableCheckBox.Checked = isEnabled;
            LedStateComboBox.SelectedIndex = state;
            // FromArgb with three values gives a fully opaque color.
            LEDColorPanel.BackColor = Color.FromArgb(red, green, blue);
            led = new LED(isEnabled, state, red, green, blue);
        }

        private void EnableCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            led.isEnabled = EnableCheckBox.Checked;
        }

        private void LedStateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo items follow LedState's order, so the index is the state value.
            led.state = (byte)LedStateComboBox.SelectedIndex;
        }

        // ---------------------------------------------------------------
        // Name:        LEDColorPanel_Click
        // Driection:   色の選択
        // ---------------------------------------------------------------
        private void LEDColorPanel_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = LEDColorPanel.BackColor;
            cd.SolidColorOnly = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Only the color changes. ResumeLed creates a new led, so callers must read the
                // field again rather than keep an earlier reference.
                ResumeLed(led.isEnabled, led.state, cd.Color.R, cd.Color.G, cd.Color.B);
            }
        }
    }
}

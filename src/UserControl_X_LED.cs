/*
 * A task row that sets the motor's LED state and RGB color. One LED object is kept in step with a
 * state combo box and a clickable color panel. ConfigAppearance seeds it from the panel color, and
 * SetLineData loads it from a comma-separated saved line. GetLineData writes it back as seven
 * fields, and SendBuffer sends it to the attached motor. Before writing or sending, the state is
 * reread from the combo box, while the color is stored whenever the panel color changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static KMQuick.KeiganMotor_USB;

namespace KMQuick
{
    public class UserControl_X_LED : KMQuick.UserControl_X_Task
    {
        /// <summary>
        /// Lines with at least five valid fields but fewer than seven use the older layout, whose
        /// fifth field is a color name rather than three bytes.
        /// </summary>
        const int LINE_COMP_NUM_OLD = 5;
        /// <summary>
        /// The current layout is index, override setting, task name, state, red, green and blue,
        /// which matches what GetLineData writes.
        /// </summary>
        const int LINE_COMP_NUM = 7;

        /// <summary>
        /// Holds the LED state and 8-bit color parts; SendBuffer casts the state to LedState.
        /// </summary>
        public class LED
        {
            public byte state;
            public byte red;
            public byte green;
            public byte blue;

            public LED(byte s, byte r, byte g, byte b)
            {
                state = s; red = r; green = g; blue = b;
            }
        }
        /// <summary>
        /// Starts as state 1 in white, but the named constructor replaces the color with the panel
        /// color through ConfigAppearance.
        /// </summary>
        public LED led = new LED(1, 255, 255, 255);
        // 上書き設定（行の項目 1）：他のタスクと同じく 0 を書く
        const int override_setting = 0;
        
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComboBox LedStateComboBox;
        private Panel LEDColorPanel;

        public UserControl_X_LED()
        {
            InitializeComponent();
        }

        public UserControl_X_LED(string name)
        {
            taskName = name;

            InitializeComponent();
            ConfigAppearance();
            hint = "本体LEDの状態を設定します";
        }

        public override void ConfigAppearance()
        {
            // Index 1 is the second designer item, the steady ON state.
            LedStateComboBox.SelectedIndex = 1;
            led.red = LEDColorPanel.BackColor.R;
            led.green = LEDColorPanel.BackColor.G;
            led.blue = LEDColorPanel.BackColor.B;

        }

        void SetColorPanel(byte r, byte g, byte b)
        {
            LEDColorPanel.BackColor = Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Names are compared exactly, so any other string leaves the color unchanged, though the
        /// panel is still repainted with it.
        /// </summary>
        void SetLEDFromColor(string colorName)
        {
            if (colorName == "red")
            {
                led.red = 255; led.green = 0; led.blue = 0;
            }
            else if (colorName == "green")
            {
                led.red = 0; led.green = 255; led.blue = 0;
            }
            else if (colorName == "blue")
            {
                led.red = 0; led.green = 0; led.blue = 255;
            }
            else if (colorName == "white")
            {
                led.red = 255; led.green = 255; led.blue = 255;
            }
            else if (colorName == "yellow")
            {
                led.red = 255; led.green = 255; led.blue = 0;
            }
            else if (colorName == "lightblue")
            {
                led.red = 0; led.green = 255; led.blue = 255;
            }
            else if (colorName == "purple")
            {
                led.red = 255; led.green = 0; led.blue = 255;
            }

            SetColorPanel(led.red, led.green, led.blue);
        }

        public override bool SetLineData(String text)
        {
            Console.WriteLine("SetLineData: LED");

            string[] dataline = text.Split(',');

            int dataLength = CalcValidDataLength(dataline);
            Console.WriteLine("CalcValidDataLength: {0}", dataLength);
            // The seven-field layout is tested first, because a seven-field line would also pass
            // the five-field test.
            if (dataLength >= LINE_COMP_NUM)
            {
                Console.WriteLine("New");
                UpdateIndexLabel(dataline[0]);
                int.Parse(dataline[1]);
                int state = int.Parse(dataline[3]);
                // An index past the three combo items makes the SelectedIndex setter throw.
                LedStateComboBox.SelectedIndex = state;
                led.state = (byte)state;
                // byte.Parse throws on text that is not a number from 0 to 255.
                led.red = byte.Parse(dataline[4]);
                led.green = byte.Parse(dataline[5]);
                led.blue = byte.Parse(dataline[6]);

                SetColorPanel(led.red, led.green, led.blue);
                return true;
            }
            else if(dataLength >= LINE_COMP_NUM_OLD)
            {
                Console.WriteLine("Old");
                UpdateIndexLabel(dataline[0]);
                int.Parse(dataline[1]);
                int state = int.Parse(dataline[3]);
                LedStateComboBox.SelectedIndex = state;
                led.state = (byte)state;
                string colorName = dataline[4];
                // For example, "green" sets 0,255,0 and repaints the panel to match.
                SetLEDFromColor(colorName);

                return true;
            }

            // With fewer than five valid fields, nothing is changed.
            return false;
        }

        public override string GetLineData()
        {
            /*0*/string index = IndexLabel.Text;
            /*1*/int overSetting = override_setting;
            /*2*/string funcName = taskName;

            // The state is reread because the user may have changed the combo box since the line
            // was loaded.
            led.state = (byte)LedStateComboBox.SelectedIndex;
            /*3*/int led_state = led.state;
            /*4*/int led_red = led.red;
            /*5*/int led_green = led.green;
            /*6*/int led_blue = led.blue;

            // For example, index 3, task name LED, state 1 and pure red give "3,0,LED,1,255,0,0",
            // which SetLineData reads back through its seven-field path.
            string outStr = index + "," + overSetting.ToString() + "," + funcName + "," + led_state.ToString() + ","
                                  + led_red.ToString()  + "," + led_green.ToString() + "," + led_blue.ToString();

            return outStr;
        }

        /// <summary>
        /// データの送信
        /// </summary>
        public override bool SendBuffer()
        {
            // Without an attached motor, nothing is sent and false is returned.
            if (motor != null)
            {
                led.state = (byte)LedStateComboBox.SelectedIndex;
                Console.WriteLine("commandID: {0}", commandID);
                // The byte state is cast straight to LedState, so the combo box order must match
                // that enum.
                motor.Led((LedState)led.state, led.red, led.green, led.blue, commandID);
                return true;
            }
            return false;
        }

        private void LEDColorPanel_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            // The dialog opens on the current panel color and offers only solid colors.
            cd.Color = LEDColorPanel.BackColor;
            cd.SolidColorOnly = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // Only OK updates the panel and the stored color; cancelling leaves both
                // unchanged.
                LEDColorPanel.BackColor = cd.Color;
                led.red = LEDColorPanel.BackColor.R;
                led.green = LEDColorPanel.BackColor.G;
                led.blue = LEDColorPanel.BackColor.B;
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_X_LED));
            this.LedStateComboBox = new System.Windows.Forms.ComboBox();
            this.LEDColorPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).BeginInit();
            this.IndexPanel.SuspendLayout();
            this.TaskDescPanel.SuspendLayout();
            this.TaskContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // HintButton
            // 
            this.TaskIconPicBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TaskIconPicBox.BackgroundImage")));
            this.HintButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.HintButton.FlatAppearance.BorderSize = 0;


            // 
            // TaskContentPanel
            // 
            this.TaskContentPanel.Controls.Add(this.LEDColorPanel);
            this.TaskContentPanel.Controls.Add(this.LedStateComboBox);
            // 
            // TaskDescLabel
            // 
            this.TaskDescLabel.Text = "LEDランプ";
            // 
            // LedStateComboBox
            // 
            this.LedStateComboBox.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            this.LedStateComboBox.FormattingEnabled = true;
            this.LedStateComboBox.Items.AddRange(new object[] {
            "OFF (消灯)",
            "ON (点灯)",
            "ON (点滅)"});
            this.LedStateComboBox.Location = new System.Drawing.Point(11, 6);
            this.LedStateComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.LedStateComboBox.Name = "LedStateComboBox";
            this.LedStateComboBox.Size = new System.Drawing.Size(130, 28);
            this.LedStateComboBox.TabIndex = 57;
            this.LedStateComboBox.Text = "選択";
            // 
            // LEDColorPanel
            // 
            this.LEDColorPanel.BackColor = System.Drawing.Color.Red;
            this.LEDColorPanel.Location = new System.Drawing.Point(164, 7);
            this.LEDColorPanel.Name = "LEDColorPanel";
            this.LEDColorPanel.Size = new System.Drawing.Size(53, 27);
            this.LEDColorPanel.TabIndex = 67;
            this.LEDColorPanel.Click += new System.EventHandler(this.LEDColorPanel_Click);
            // 
            // UserControl_X_LED
            // 
            this.Name = "UserControl_X_LED";
            ((System.ComponentModel.ISupportInitialize)(this.TaskIconPicBox)).EndInit();
            this.IndexPanel.ResumeLayout(false);
            this.TaskDescPanel.ResumeLayout(false);
            this.TaskContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePicBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

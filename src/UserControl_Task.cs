/*
 * Base panel for one task in a list of tasks, holding a single motor, a motor list, a name and a
 * command ID that callers set through plain properties. The virtual hooks return false, an empty
 * string or do nothing here, so derived controls override them to add behaviour. Both constructors
 * attach a hover hint to the control itself. Delete detaches the control from its parent before
 * raising DeleteClicked, so handlers see it already removed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KMQuick
{
    public class UserControl_Task : UserControl
    {
        private ToolTip ToolTip1;

        private KeiganMotor_USB motor;
        private List<KeiganMotor_USB> motors = new List<KeiganMotor_USB>();

        private string taskName;

        private UInt16 commandID;

        public event EventHandler DeleteClicked;

        public KeiganMotor_USB Motor
        {
            get { return motor; }
            set { motor = value; }
        }

        public List<KeiganMotor_USB> Motors
        {
            get { return motors; }
            set { motors = value; }
        }

        public string TaskName
        {
            get { return taskName; }
            set { taskName = value; }
        }

        public UInt16 CommandID
        {
            get { return commandID; }
            set { commandID = value; }
        }

        public UserControl_Task(string name)
        {
            taskName = name;
            config();
        }
        public UserControl_Task()
        {
            config();
        }

        public virtual void UpdateIndexLabel(string text)
        {
        }
        public virtual bool SendBuffer()
        {
            return false;
        }
        public virtual bool SetLineData(string text)
        {
            return false;
        }
        public virtual string GetLineData()
        {
            return "";
        }
        public virtual void UpdateMotorComboBox(string[] items)
        {
        }
        public virtual void UpdateMotors(List<KeiganMotor_USB> motors)
        {
        }

        public void config()
        {
            AddToolTip(this, "ドラッグで順序入れ替え");
        }

        public void AddToolTip(Control ctrl, string text)
        {
            // A new ToolTip is made on every call and replaces the field, so the field holds only
            // the most recent one.
            ToolTip1 = new ToolTip();
            ToolTip1.InitialDelay = 500;
            ToolTip1.ReshowDelay = 1000;
            // Delays are in milliseconds, so the hint stays visible for 5000 ms.
            ToolTip1.AutoPopDelay = 5 * 1000;
            ToolTip1.ShowAlways = true;
            ToolTip1.SetToolTip(ctrl, text);
        }

        private void OnDeleteClick()
        {
            // With no subscribers the event is null, and invoking it would throw.
            if (DeleteClicked != null)
            {
                DeleteClicked(this, EventArgs.Empty);
            }
        }

        public void Delete()
        {
            // Parent must already be set, or this line throws before the event fires.
            Parent.Controls.Remove(this);
            OnDeleteClick();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // UserControl_Task
            Cursor = Cursors.Hand;
            Name = "UserControl_Task";
            ResumeLayout(false);

        }
    }
}

/*
 * Drives FormMain through its own controls to check that task rows stay numbered from zero in
 * panel order. AddEachKind selects every entry of TaskComboBox in turn and clicks AddButton,
 * giving one row per kind. Tasks reads the rows back from TaskPanel. AssertNumbered compares each
 * row's kind field, index label and command id with its position, after adds, deletes and moves.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KMQuick;
using Xunit;

// FormMain：タスクの追加・削除と番号
public class FormMainTests
{
    /// <summary>
    /// Find searches nested controls; the first match named TaskPanel is taken, and its child
    /// controls are the rows in display order.
    /// </summary>
    internal static Control[] Tasks(FormMain form)
    {
        return form.Controls.Find("TaskPanel", true)[0].Controls.Cast<Control>().ToArray();
    }

    internal static FormMain AddEachKind()
    {
        FormMain form = new FormMain();
        // The form is shown first so that PerformClick on AddButton takes effect.
        form.Show();
        ComboBox kinds = (ComboBox)form.Controls.Find("TaskComboBox", true)[0];
        Button add = (Button)form.Controls.Find("AddButton", true)[0];
        for (int i = 0; i < kinds.Items.Count; i++)
        {
            kinds.SelectedIndex = i;
            add.PerformClick();
        }
        return form;
    }

    // 行の番号と CommandID
    static void AssertNumbered(FormMain form, params string[] kinds)
    {
        Control[] tasks = Tasks(form);
        // The third comma field of GetLineData is the kind name, so this checks the row order.
        Assert.Equal(kinds, tasks.Select(t => ((dynamic)t).GetLineData().Split(',')[2]).ToArray());
        for (int i = 0; i < tasks.Length; i++)
        {
            dynamic task = tasks[i];
            Assert.Equal(i.ToString(), task.IndexLabel.Text);
            // UserControl_Task rows expose CommandID and the other rows commandID; either must
            // equal the row's index.
            Assert.Equal(i, (int)(task is UserControl_Task ? task.CommandID : task.commandID));
        }
    }

    [Fact]
    public void AddsEachKindNumberedAndNumbersAgainAfterDelete()
    {
        using (FormMain form = AddEachKind())
        {
            AssertNumbered(form, "位置", "加速度", "減速度", "LEDランプ", "指定時間待機", "デジタル入力検知まで待機", "無線イベント受信");

            Control deletePicture = Tasks(form)[2].Controls.Find("DeletePicBox", true)[0];
            // OnClick is protected, so reflection raises it on row 2's delete picture as a user
            // click would; row 0 is then removed through Delete, and the five rows left must be
            // renumbered 0 to 4.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(deletePicture, new object[] { EventArgs.Empty });
            ((UserControl_E_Move)Tasks(form)[0]).Delete();
            AssertNumbered(form, "加速度", "LEDランプ", "指定時間待機", "デジタル入力検知まで待機", "無線イベント受信");
        }
    }

    [Fact]
    public void MovingARowNumbersAllRowsAgainInTheNewOrder()
    {
        using (FormMain form = AddEachKind())
        {
            // Moving row 0 to position 3 and then the last row to position 1 gives the order
            // checked below.
            form.MoveTask(Tasks(form)[0], 3);
            form.MoveTask(Tasks(form)[6], 1);
            AssertNumbered(form, "加速度", "無線イベント受信", "減速度", "LEDランプ", "位置", "指定時間待機", "デジタル入力検知まで待機");
        }
    }
}

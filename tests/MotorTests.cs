/*
 * Tests talking to a motor over a port and the decoding of task sets read back from it. MotorTests
 * runs a MotorStandIn.Motor on a background thread, connects FormMain to its port, loads a file
 * with each task kind, sends it as task set 3 and clicks ReadButton, then polls until eight rows
 * appear. A WinForms timer closes every other open form, so report messages cannot stall the test.
 * TSDecoderTests feeds raw frames straight to TSDecoder.HandleTask and checks when a line comes
 * out.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using KMQuick;
using Xunit;

// モーター：接続、タスクセットの送信と読出
public class MotorTests
{
    static void Click(FormMain form, string button)
    {
        ((Button)form.Controls.Find(button, true)[0]).PerformClick();
    }

    static void Connect(FormMain form, MotorStandIn.Motor motor)
    {
        // The port box text is set to the motor's PortName so that ConnectButton opens that port.
        form.Controls.Find("PortComboBox", true)[0].Text = motor.PortName;
        Click(form, "ConnectButton");
    }

    [Fact]
    public void SentTaskSetReadsBackAsDecoded()
    {
        MotorStandIn.Motor motor = new MotorStandIn.Motor();
        new Thread(motor.Run) { IsBackground = true }.Start();
        FormMain form = new FormMain();
        // 接続や読出の報告のメッセージが出たら閉じる（テストが止まらずに失敗するように）
        System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 500, Enabled = true };
        // Every 500 ms each open form other than the main form is closed.
        closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f != form).ToList().ForEach(f => f.Close());
        try
        {
            form.Show();
            Connect(form, motor);
            Assert.Empty(form.LoadFile(FileTests.Write(FileTests.EachKind)));
            ((NumericUpDown)form.Controls.Find("TaskSetUpDown", true)[0]).Value = 3;
            // SendTaskSet returns the indices of rows it could not send (all seven with no motor,
            // below), so an empty result means every row went out.
            Assert.Empty(form.SendTaskSet());

            Click(form, "ReadButton");
            Stopwatch watch = Stopwatch.StartNew();
            // DoEvents lets the UI thread handle incoming data and add rows; the loop ends at
            // eight rows or after 10 s, and the assert then shows what arrived.
            while (FormMainTests.Tasks(form).Length < 8 && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // LED の有効な位置のタスクは、位置のタスクと LED ランプのタスクになって戻る
            Assert.Equal(new[]
            {
                "0,0,位置,1,90,True,1,255,0,0",
                "1,0,LEDランプ,2,0,0,255",
                "2,0,加速度,2.5",
                "3,0,減速度,3",
                "4,0,LEDランプ,2,0,128,255",
                "5,0,指定時間待機,1500",
                "6,0,デジタル入力検知まで待機,1,2,500,0,3",
                "7,0,無線イベント受信,10,3338",
            }, FileTests.Lines(form));

            // 位置の行のモーターは、ほかのモーターを接続しても変わらない
            Connect(form, new MotorStandIn.Motor());
            Assert.Empty(form.LoadFile(FileTests.Write("0,1,位置,0,90,True,1,255,0,0")));
            // Connecting yet another motor must leave the second field of the position row
            // unchanged.
            Connect(form, new MotorStandIn.Motor());
            Assert.Equal(new[] { "0,1,位置,0,90,True,1,255,0,0" }, FileTests.Lines(form));
        }
        finally
        {
            // 画面を閉じるとポートが閉じる（開いたままではテストのプロセスが終わらない）
            closer.Dispose();
            form.Close();
        }
    }

    [Fact]
    public void SendingWithoutAMotorNamesTheRows()
    {
        using (FormMain form = new FormMain())
        {
            form.LoadFile(FileTests.Write(FileTests.EachKind));
            // With no connection, each of the seven rows is reported: indices 0 through 6.
            Assert.Equal(Enumerable.Range(0, 7), form.SendTaskSet());

            // 待機の行の数値は、欄の最大まで送れる
            foreach (NumericUpDown box in new[] { "WaitTimeUpDown", "TimeoutUpDown" }.SelectMany(name => form.Controls.Find(name, true)))
            {
                // With the wait fields at their maxima, the same rows are reported, so the largest
                // values still fit.
                box.Value = box.Maximum;
            }
            Assert.Equal(Enumerable.Range(0, 7), form.SendTaskSet());
        }
    }
}

// TSDecoder：タスクセットの読出の規則
public class TSDecoderTests
{
    /// <summary>
    /// Byte 0 of each frame is the command and bytes 1 and 2 form a big-endian number, as Handle
    /// splits them.
    /// </summary>
    static readonly byte[] Action = { 0x6B, 0, 5 };
    static readonly byte[] Wait = { 0x92, 0, 6, 0, 0, 0x03, 0xE8 };

    static bool Handle(TSDecoder decoder, uint size, byte[] task)
    {
        // For Action the number is 0 << 8 | 5 = 5, which is the first field of the decoded line
        // below.
        return decoder.HandleTask(size, (byte)task.Length, task, task[0], (ushort)(task[1] << 8 | task[2]));
    }

    [Fact]
    public void ActionFrameWaitsForItsPartnerAndTheLastFrameEndsDecoding()
    {
        TSDecoder decoder = new TSDecoder();
        decoder.EnableDecoding(true);
        byte[] relative = { 0x68, 0, 5, 0x3F, 0xC9, 0x0F, 0xDB };
        Assert.False(Handle(decoder, 10, Action));
        Assert.True(Handle(decoder, 10, relative));
        Assert.Equal("5,0,位置,1,90,TRUE,1,255,0,0", decoder.taskString);

        // Action plus the relative frame already make up 10 bytes, so under size 10 this frame is
        // not decoded; after EnableDecoding again, a size of 7, this frame's own length, lets it
        // decode.
        Assert.False(Handle(decoder, 10, Wait));
        decoder.EnableDecoding(true);
        Assert.True(Handle(decoder, 7, Wait));
        Assert.Equal("6,0,指定時間待機,1000", decoder.taskString);
    }

    [Fact]
    public void UnknownCommandIsNotDecodedAndAFailedGroupOfThreeIsDropped()
    {
        TSDecoder decoder = new TSDecoder();
        decoder.EnableDecoding(true);
        // An unknown command and two Action frames with no partner all return false; the Wait
        // frame after them still decodes on its own.
        Assert.False(Handle(decoder, 100, new byte[] { 0x55, 0, 1 }));
        Assert.False(Handle(decoder, 100, Action));
        Assert.False(Handle(decoder, 100, Action));
        Assert.True(Handle(decoder, 100, Wait));
        Assert.Equal("6,0,指定時間待機,1000", decoder.taskString);
    }
}

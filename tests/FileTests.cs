/*
 * xUnit tests that write CSV lines to temp files, load them into a new FormMain with LoadFile, and
 * compare what SaveFile writes back.
 */
using System.IO;
using System.Text;
using KMQuick;
using Xunit;

// CSV ファイルの保存と読込
public class FileTests
{
    /// <summary>
    /// One line of each kind, each with a first field equal to its row, so a round trip returns the
    /// lines unchanged.
    /// </summary>
    internal static readonly string[] EachKind =
    {
        "0,0,位置,1,90,True,2,0,0,255",
        "1,0,加速度,2.5",
        "2,0,減速度,3",
        "3,0,LEDランプ,2,0,128,255",
        "4,0,指定時間待機,1500",
        "5,0,デジタル入力検知まで待機,1,2,500,0,3",
        "6,0,無線イベント受信,10,3338",
    };

    internal static string Write(params string[] lines)
    {
        // GetTempFileName creates an empty file, which WriteAllLines then overwrites.
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, lines, Encoding.UTF8);
        return path;
    }

    // 保存した行
    internal static string[] Lines(FormMain form)
    {
        string path = Path.GetTempFileName();
        form.SaveFile(path);
        return File.ReadAllLines(path, Encoding.UTF8);
    }

    [Fact]
    public void SavedListLoadsBackTheSame()
    {
        using (FormMain form = new FormMain())
        {
            Assert.Empty(form.LoadFile(Write(EachKind)));
            Assert.Equal(EachKind, Lines(form));
        }
    }

    [Fact]
    public void BadLinesAreSkippedAndReported()
    {
        string path = Write("5,0,加速度,2.5", "1,0,加速度", "2,0,回転,TRUE,TRUE,1,255,0,0", "7,0,指定時間待機,1500");
        using (FormMain form = new FormMain())
        {
            Assert.Equal(new[] { 2, 3 }, form.LoadFile(path));
            Assert.Equal(new[] { "0,0,加速度,2.5", "1,0,指定時間待機,1500" }, Lines(form));
        }
    }
}

/*
 * Checks each task kind's line format. CreateTask builds a task from the third comma field,
 * SetLineData parses a line and GetLineData writes one back. Saved lines must round-trip, lines
 * with too few fields are rejected, and two older line forms are read and written back in the
 * current form.
 */
using KMQuick;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// 各タスクの行データ（SetLineData / GetLineData）
public class TaskLineTests
{
    static dynamic Task(string line)
    {
        return FormMain.CreateTask(line.Split(',')[2]);
    }

    [Theory]
    [InlineData("0,0,位置,0,90.5,True,1,255,0,0")]
    [InlineData("0,0,位置,1,-45,False,2,0,255,0")]
    [InlineData("0,0,位置,2,180,True,0,0,0,255")]
    [InlineData("0,0,位置,3,0.125,False,1,10,20,30")]
    [InlineData("1,0,加速度,2.5")]
    [InlineData("2,0,減速度,3")]
    [InlineData("3,0,LEDランプ,2,0,128,255")]
    [InlineData("4,0,指定時間待機,1500")]
    [InlineData("5,0,デジタル入力検知まで待機,1,2,500,0,3")]
    [InlineData("6,0,無線イベント受信,42,3000")]
    [InlineData("4,0,指定時間待機,4294967295")]
    [InlineData("5,0,デジタル入力検知まで待機,1,2,4294967295,0,3")]
    [InlineData("6,0,無線イベント受信,42,4294967295")]
    public void SavedLineComesBackTheSame(string line)
    {
        dynamic task = Task(line);
        Assert.True(task.SetLineData(line));
        Assert.Equal(line, task.GetLineData());
    }

    [Theory]
    [InlineData("0,0,位置,2,90,True,1,255,0")]
    [InlineData("1,0,加速度")]
    [InlineData("2,0,減速度,,")]
    [InlineData("3,0,LEDランプ,1")]
    [InlineData("4,0,指定時間待機")]
    [InlineData("5,0,デジタル入力検知まで待機,1,2")]
    [InlineData("6,0,無線イベント受信,42")]
    public void LineWithTooFewFieldsIsRejected(string line)
    {
        // Each line lacks at least one field its kind needs, so SetLineData must return false.
        Assert.False(Task(line).SetLineData(line));
    }

    [Fact]
    public void LedReadsTheOldLineWithAColourName()
    {
        dynamic task = Task("3,0,LEDランプ,2,lightblue");
        Assert.True(task.SetLineData("3,0,LEDランプ,2,lightblue"));
        // The colour name lightblue is read as red 0, green 255, blue 255.
        Assert.Equal("3,0,LEDランプ,2,0,255,255", task.GetLineData());
    }

    [Fact]
    public void WaitInputReadsTheSixFieldLine()
    {
        dynamic task = Task("5,0,デジタル入力検知まで待機,1,3,200");
        Assert.True(task.SetLineData("5,0,デジタル入力検知まで待機,1,3,200"));
        // The six-field line gets 255 and 0 appended for the two fields it lacks.
        Assert.Equal("5,0,デジタル入力検知まで待機,1,3,200,255,0", task.GetLineData());
    }
}

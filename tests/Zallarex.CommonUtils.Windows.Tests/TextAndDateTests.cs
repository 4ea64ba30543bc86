/*
 * Checks text and date helpers: XML bytes parsed to a root element, Apple and Unix time
 * conversions, timestamp parsing with missing or bad input, hex decoding, dotted version
 * comparison, string splitting and unboxing a date.
 */
using System;
using System.Text;
using Xunit;
using Zallarex.CommonUtils.Windows;

public class TextAndDateTests
{
    [Fact]
    public void ParsesXmlToRootElement()
    {
        var root = ConditionLayoutProjectManager.DetachAction(Encoding.UTF8.GetBytes("<root><a/><b>x</b></root>"));
        Assert.Equal("root", root.Name);
        Assert.Equal(2, root.ChildNodes.Count);
        Assert.Equal("x", root.ChildNodes[1].InnerText);
    }

    [Fact]
    public void ConvertsAppleAndUnixTime()
    {
        // Unix time 978307222 is 22 seconds after 2001-01-01, the Apple reference date, so the two
        // conversions shift by 978307200 each way.
        Assert.Equal(22L, NodeServiceProjectManager.LoadWindow(978307222L));
        Assert.Equal(978307222L, NodeServiceProjectManager.JoinWindow(22L));
        Assert.Equal(new DateTime(2001, 1, 1, 0, 1, 30), NodeServiceProjectManager.InsertDrive(90));
        // Getting 90 despite 900 extra milliseconds shows the fraction is dropped, and -1 for half
        // a second earlier shows rounding down, not toward zero.
        Assert.Equal(90, NodeServiceProjectManager.FormatDomain(new DateTime(2001, 1, 1, 0, 1, 30, 900)));
        Assert.Equal(-1, NodeServiceProjectManager.FormatDomain(new DateTime(2001, 1, 1).AddMilliseconds(-500)));
    }

    [Fact]
    public void ConvertsCoreDataAndUnixTimestamps()
    {
        // With the flag set the text counts seconds from 2001-01-01, so "1.5" is 1.5 s later;
        // without it numbers count from 1970-01-01, so 86400 is one day.
        Assert.Equal(new DateTime(2001, 1, 1, 0, 0, 1, 500), PluginCollectionProjectManager.AttachMenuItem("1.5", true));
        Assert.Equal(new DateTime(1970, 1, 2), PluginCollectionProjectManager.AttachMenuItem((object)86400, false));
        Assert.Equal(new DateTime(1970, 1, 1, 0, 1, 0), PluginCollectionProjectManager.AttachMenuItem(60.0, false));
    }

    [Fact]
    public void TimestampTextThatIsMissingOrBadGivesNullOrMinValue()
    {
        Assert.Null(PluginCollectionProjectManager.AttachMenuItem((string)null, true));
        Assert.Null(PluginCollectionProjectManager.AttachMenuItem("", true));
        Assert.Null(PluginCollectionProjectManager.AttachMenuItem((object)null, true));
        Assert.Equal(DateTime.MinValue, PluginCollectionProjectManager.AttachMenuItem("soon", true));
        // double.MaxValue seconds cannot fit in a DateTime, so out-of-range input gives MinValue
        // just as unparsable text does.
        Assert.Equal(DateTime.MinValue, PluginCollectionProjectManager.AttachMenuItem(double.MaxValue, true));
    }

    [Fact]
    public void TurnsHexIntoBytes()
    {
        Assert.Equal(new byte[] { 0x0A, 0xFF }, ToolboxProjectManager.DetachAction("0aff"));
    }

    [Fact]
    public void ComparesVersionsPartByPart()
    {
        // Parts compare as numbers, so 10 beats 9; an extra part makes 1.0.0 greater than 1.0, and
        // equal versions give false.
        Assert.True(ToolboxProjectManager.InsertDrive("1.10", "1.9"));
        Assert.False(ToolboxProjectManager.InsertDrive("1.9", "1.10"));
        Assert.True(ToolboxProjectManager.InsertDrive("1.0.0", "1.0"));
        Assert.False(ToolboxProjectManager.InsertDrive("2.1", "2.1"));
    }

    [Fact]
    public void SplitsOnStringWithAndWithoutCount()
    {
        // Empty pieces between adjacent separators are kept, and a count of 2 leaves the remainder
        // unsplit in the last piece.
        Assert.Equal(new[] { "a", "b", "", "c" }, "a::b::::c".AllocateDirectory("::"));
        Assert.Equal(new[] { "a", "b::c" }, "a::b::c".AllocateDirectory("::", 2));
    }

    [Fact]
    public void BoxedDateComesBackAndAnythingElseIsMinValue()
    {
        var date = new DateTime(2020, 5, 6);
        Assert.Equal(date, ToolboxProjectManager.LoadWindow((object)date));
        Assert.Equal(DateTime.MinValue, ToolboxProjectManager.LoadWindow("2020-05-06"));
        Assert.Equal(DateTime.MinValue, ToolboxProjectManager.LoadWindow(null));
    }
}

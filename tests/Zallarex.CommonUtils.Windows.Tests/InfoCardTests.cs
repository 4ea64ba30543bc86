/*
 * Checks how info card lines get roles and styles: one text becomes a title, a second becomes
 * detail, a role array sets roles by position, and subtitle and detail lines are subdued.
 */
using System;
using System.Linq;
using Xunit;
using Zallarex.CommonUtils.Windows;

public class InfoCardTests
{
    [Fact]
    public void OneTextGivesTitleAndTwoGiveTitleAndDetail()
    {
        var one = InfoCard.CreateLines("Saved");
        Assert.Equal(InfoLine.LineRole.Title, Assert.Single(one).role);
        var two = InfoCard.CreateLines("Saved", "All files");
        Assert.Equal(new[] { InfoLine.LineRole.Title, InfoLine.LineRole.Detail }, two.Select(line => line.role).ToArray());
        Assert.Equal(new[] { "Saved", "All files" }, two.Select(line => line.text).ToArray());
    }

    [Fact]
    public void RolesComeFromTheArrayWhereItHasAnEntry()
    {
        var lines = InfoCard.CreateLines(new[] { "a", "b", "c" }, new[] { InfoLine.LineRole.Subtitle });
        // The role array has one entry, so "a" takes Subtitle from it while "b" and "c", past its
        // end, fall back to Detail.
        Assert.Equal(new[] { InfoLine.LineRole.Subtitle, InfoLine.LineRole.Detail, InfoLine.LineRole.Detail }, lines.Select(line => line.role).ToArray());
        // With no role array the first line defaults to Title and later lines to Detail.
        Assert.Equal(new[] { InfoLine.LineRole.Title, InfoLine.LineRole.Detail }, InfoCard.CreateLines(new[] { "a", "b" }).Select(line => line.role).ToArray());
    }

    [Fact]
    public void SubtitleAndDetailAreSubdued()
    {
        Assert.Equal(InfoLine.LineStyle.Normal, new InfoLine("t", InfoLine.LineRole.Title).style);
        Assert.Equal(InfoLine.LineStyle.Subdued, new InfoLine("s", InfoLine.LineRole.Subtitle).style);
        Assert.Equal(InfoLine.LineStyle.Subdued, new InfoLine("d", InfoLine.LineRole.Detail).style);
    }
}

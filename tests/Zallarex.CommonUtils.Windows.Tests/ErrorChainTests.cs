using System;
using System.Linq;
using Xunit;
using Zallarex.CommonUtils.Windows;

public class ErrorChainTests
{
    [Fact]
    public void YieldsEveryPathFromTheErrorToALeaf()
    {
        var a = new InvalidOperationException("a");
        var c = new ArgumentException("c");
        var b = new Exception("b", c);
        var aggregate = new AggregateException(a, b);
        var paths = LineDictionaryProjectManager.FreeOutline(aggregate).ToList();
        Assert.Equal(2, paths.Count);
        Assert.Equal(new Exception[] { aggregate, a }, paths[0]);
        Assert.Equal(new Exception[] { aggregate, b, c }, paths[1]);
        Assert.Empty(LineDictionaryProjectManager.FreeOutline(new AggregateException()));
        Assert.Equal(new Exception[] { a }, Assert.Single(LineDictionaryProjectManager.FreeOutline(a)));
    }
}

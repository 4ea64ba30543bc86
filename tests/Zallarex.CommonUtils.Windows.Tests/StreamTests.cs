/*
 * Checks stream helpers: copying a stream into another stream or a file, reading to the end from
 * the current position, a pass-through stream that signals after closing its inner stream, and
 * icon bytes read back as a stream.
 */
using System.IO;
using Xunit;
using Zallarex.CommonUtils.Windows;

public class StreamTests
{
    [Fact]
    public void CopiesStreamIntoStreamAndFileTruncatingLongerContent()
    {
        // The i % 251 pattern repeats every 251 bytes, so a chunk copied to the wrong offset would
        // not match.
        var bytes = new byte[200000];
        for (int i = 0; i < bytes.Length; i++) bytes[i] = (byte)(i % 251);
        var target = new MemoryStream();
        ActionEventArgsProjectManager.LoadWindow(new MemoryStream(bytes), target);
        Assert.Equal(bytes, target.ToArray());

        string path = Path.GetTempFileName();
        try
        {
            // The file starts longer than the three new bytes, so equality below shows the old
            // tail was cut off rather than left after them.
            File.WriteAllText(path, "old content that is longer");
            ActionEventArgsProjectManager.JoinWindow(new MemoryStream(new byte[] { 1, 2, 3 }), path);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void ReadsToEndFromCurrentPositionAndNullGivesEmpty()
    {
        var stream = new MemoryStream(new byte[] { 1, 2, 3, 4, 5 });
        stream.Position = 2;
        Assert.Equal(new byte[] { 3, 4, 5 }, ToolboxProjectManager.JoinWindow(stream));
        Assert.Empty(ToolboxProjectManager.JoinWindow(null));
    }

    [Fact]
    public void PassThroughStreamReachesInnerAndSignalsAfterItIsClosed()
    {
        var inner = new MemoryStream();
        var stream = new StreamCollectionProjectManager(inner);
        bool innerClosedWhenRaised = false;
        // The handler records whether the inner stream can still read, so true shows the event
        // fires after the inner stream is closed.
        stream.nodePosition += () => innerClosedWhenRaised = !inner.CanRead;
        stream.Write(new byte[] { 7, 8, 9 }, 0, 3);
        stream.Position = 1;
        var buffer = new byte[2];
        Assert.Equal(2, stream.Read(buffer, 0, 2));
        Assert.Equal(new byte[] { 8, 9 }, buffer);
        Assert.Equal(new byte[] { 7, 8, 9 }, inner.ToArray());
        stream.Dispose();
        Assert.True(innerClosedWhenRaised);
    }

    [Fact]
    public void IconBytesComeBackAsStream()
    {
        var icon = new IconImage(new byte[] { 0, 0, 1, 0 });
        Assert.Equal(new byte[] { 0, 0, 1, 0 }, icon.ToStream().ToArray());
    }
}

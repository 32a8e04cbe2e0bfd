using System;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using Xunit;

public class JobTests
{
    /// <summary>
    /// The board writes to Console.Out, so its lines land in whatever writer Send has set when the
    /// call arrives.
    /// </summary>
    static Board board = Board.Publish();

    /// <summary>
    /// Loads the add-in into a new PowerPoint stand-in, runs the commands, and returns what the
    /// board got after the hand-over of the application, a line each.
    /// </summary>
    static string Send(string commands)
    {
        var got = new StringWriter();
        Console.SetOut(got);
        var powerPoint = new PowerPoint();
        foreach (string command in commands.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            powerPoint.Run(command);
        // Every printed line then ends in '|', e.g. "a|b|".
        return got.ToString().Replace(Environment.NewLine, "|");
    }

    [Theory]
    [InlineData("", "")]
    [InlineData("open 0|open 3", "PPT open 0|PPT open 3|")]
    [InlineData("open 1|open 1|close|close", "PPT open 1|PPT open 1|PPT close|")]
    [InlineData("open 1|activate|slides", "PPT open 1|PPT Activate|PPT Activate|")]
    [InlineData("open 1|open 1|deactivate|close|deactivate", "PPT open 1|PPT open 1|PPT Deactivate|")]
    [InlineData("open 1|select", "PPT open 1|PPT ChangeWindow|")]
    [InlineData("open 3|show|next|next|previous|end", "PPT open 3|PPT SlideShowBegin 1|PPT SlideShowOnNext 2|PPT SlideShowOnNext 3|PPT SlideShowOnPrevious 2|PPT SlideEnd|")]
    [InlineData("unload|load", "PPT action application cleared|PPT action application set|")]
    public void BoardGetsTheNoticesOfEachJob(string commands, string notices)
    {
        Assert.Equal("PPT action application set|" + notices, Send(commands));
    }

    [Fact]
    public void WithNoBoardListeningEveryEventRunsOn()
    {
        RemotingServices.Disconnect(board);
        // With neither object nor channel left, each add-in call is dropped by RemoteProxy.Call,
        // so nothing prints.
        ChannelServices.UnregisterChannel(ChannelServices.GetChannel("board"));
        try
        {
            Assert.Equal("", Send("open 1|activate|slides|select|show|next|previous|end|deactivate|close|unload"));
        }
        finally
        {
            // Publishes again so later tests find a board.
            board = Board.Publish();
        }
    }
}

// Stand-in for the board application: publishes the board's object at RemoteProxy.BoardUrl and
// prints, a line each, what the add-in sends it. It runs until it is ended.
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using EVSALIA.WikiBoard.AddIns.Core;

public class Board : MarshalByRefObject, IBoardService
{
    public void Execute(OfficeType type, string action, object[] args)
    {
        Console.WriteLine(type + " " + action + (args.Length > 0 ? " " + string.Join(" ", args) : ""));
    }

    public void SetAddInsActionApplication(OfficeType type, object application)
    {
        Console.WriteLine(type + " action application " + (application == null ? "cleared" : "set"));
    }

    public override object InitializeLifetimeService()
    {
        return null;
    }

    /// <summary>
    /// Publishes the board at the address the add-in calls; the full filter level lets the
    /// application object arrive by reference.
    /// </summary>
    public static Board Publish()
    {
        var uri = new Uri(RemoteProxy.BoardUrl);
        var formatter = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
        ChannelServices.RegisterChannel(new IpcChannel(new Hashtable { { "name", "board" }, { "portName", uri.Host } }, null, formatter), false);
        var board = new Board();
        RemotingServices.Marshal(board, uri.AbsolutePath.TrimStart('/'));
        return board;
    }

    static void Main()
    {
        Publish();
        Console.WriteLine("board listening at " + RemoteProxy.BoardUrl);
        Thread.Sleep(Timeout.Infinite);
    }
}

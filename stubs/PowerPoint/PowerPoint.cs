// Stand-in for PowerPoint, and the example that starts the add-in: it creates the add-in by its
// ProgId, as PowerPoint does through the registry, connects it, and raises the events that
// PowerPoint raises for the user action that each command read from standard input names.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

public class PowerPoint : MarshalByRefObject
{
    /// <summary>
    /// A PowerPoint object played late bound, as COM plays it: its proxy casts to any COM interface,
    /// answers getters from Members and keeps there the handlers given to its events; calls
    /// declared by MarshalByRefObject go to the attached server.
    /// </summary>
    class ComObject : RealProxy, IRemotingTypeInfo
    {
        public readonly Hashtable Members = new Hashtable();

        public ComObject(MarshalByRefObject server = null) : base(typeof(MarshalByRefObject))
        {
            AttachServer(server);
        }

        public string TypeName { get; set; }

        public object Proxy { get { return GetTransparentProxy(); } }

        public bool CanCastTo(Type type, object o)
        {
            return type.IsImport;
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            if (call.MethodBase.DeclaringType.IsAssignableFrom(typeof(MarshalByRefObject)))
                return RemotingServices.ExecuteMessage(GetUnwrappedServer(), call);
            string[] verb = call.MethodName.Split(new[] { '_' }, 2);
            if (verb[0] == "add")
                Members[verb[1]] = Delegate.Combine((Delegate)Members[verb[1]], (Delegate)call.Args[0]);
            return new ReturnMessage(verb[0] == "get" ? Members[verb[1]] : null, null, 0, call.LogicalCallContext, call);
        }

        public static object With(string member, object value)
        {
            var made = new ComObject();
            made.Members[member] = value;
            return made.Proxy;
        }
    }

    readonly ComObject app, presentations = new ComObject(), view = new ComObject();
    readonly object window;
    readonly Stack decks = new Stack();
    object addIn;

    public PowerPoint()
    {
        app = new ComObject(this);
        app.Members["Presentations"] = presentations.Proxy;
        presentations.Members["Count"] = 0;
        window = ComObject.With("View", view.Proxy);
        Load();
    }

    /// <summary>
    /// The application handed to the board by reference lives as long as PowerPoint.
    /// </summary>
    public override object InitializeLifetimeService()
    {
        return null;
    }

    void Load()
    {
        addIn = Activator.CreateInstance(Assembly.Load("EVSALIA.WikiBoard.AddIns").GetTypes().First(type =>
            type.GetCustomAttributes(typeof(ProgIdAttribute), false).Any(a => ((ProgIdAttribute)a).Value == "EVSALIA.AddIns.Office.PPT.Connect")));
        Extensibility("OnConnection", app.Proxy, "ext_cm_Startup", null, new object[0]);
    }

    void Unload(string mode)
    {
        Extensibility("OnDisconnection", mode, new object[0]);
        addIn = null;
    }

    /// <summary>
    /// Calls the add-in through its IDTExtensibility2 interface; a mode is given by its name.
    /// </summary>
    void Extensibility(string method, params object[] args)
    {
        MethodInfo call = addIn.GetType().GetInterface("Extensibility.IDTExtensibility2").GetMethod(method);
        for (int i = 0; i < args.Length; i++)
            if (args[i] is string)
                args[i] = Enum.Parse(call.GetParameters()[i].ParameterType, (string)args[i]);
        call.Invoke(addIn, args);
    }

    void Raise(string name, params object[] args)
    {
        ((Delegate)app.Members[name])?.DynamicInvoke(args);
    }

    /// <summary>
    /// Raises the events that PowerPoint raises for the user action that the command names; the
    /// deck last opened is the active one.
    /// </summary>
    public void Run(string command)
    {
        string[] words = command.Split(' ');
        object deck = decks.Count > 0 ? decks.Peek() : null;
        object position = view.Members["CurrentShowPosition"];
        switch (words[0])
        {
            case "open":
                decks.Push(ComObject.With("Slides", ComObject.With("Count", int.Parse(words[1]))));
                presentations.Members["Count"] = decks.Count;
                Raise("AfterPresentationOpen", decks.Peek());
                break;
            case "close" when deck != null:
                Raise("PresentationClose", deck);
                decks.Pop();
                presentations.Members["Count"] = decks.Count;
                break;
            case "activate" when deck != null:
                Raise("WindowActivate", deck, window);
                break;
            case "deactivate" when deck != null:
                Raise("WindowDeactivate", deck, window);
                break;
            case "select" when deck != null:
                Raise("WindowSelectionChange", window);
                break;
            case "slides" when deck != null:
                Raise("SlideSelectionChanged", window);
                break;
            case "show" when deck != null:
                view.Members["CurrentShowPosition"] = 1;
                Raise("SlideShowBegin", window);
                break;
            case "next" when position != null:
                view.Members["CurrentShowPosition"] = (int)position + 1;
                Raise("SlideShowOnNext", window);
                Raise("SlideShowNextSlide", window);
                break;
            case "previous" when position != null:
                view.Members["CurrentShowPosition"] = Math.Max(1, (int)position - 1);
                Raise("SlideShowOnPrevious", window);
                break;
            case "end" when position != null:
                view.Members.Remove("CurrentShowPosition");
                Raise("SlideShowEnd", deck);
                break;
            case "unload" when addIn != null:
                Unload("ext_dm_UserClosed");
                break;
            case "load" when addIn == null:
                Load();
                break;
            default:
                Console.WriteLine(command + ": unknown, or no open deck, show or add-in for it");
                break;
        }
    }

    static void Main()
    {
        var powerPoint = new PowerPoint();
        string command;
        while ((command = Console.ReadLine()) != null && command != "quit")
            powerPoint.Run(command);
        if (powerPoint.addIn != null)
            powerPoint.Unload("ext_dm_HostShutdown");
    }
}

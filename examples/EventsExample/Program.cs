// Does the runtime's part for a COM object's events, on the stand-in event source (this machine has
// no COM): for one event interface of each interop library it creates the provider that the
// _XEvents_Event interface's [ComEventInterface] names, adds a handler through that interface, has
// the source raise the event with the command line's values, and removes the handler again.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ComEventSource;
using CreditCardLib;
using GarmeVanRuntimeLib;
using SiteCashLib;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 4)
        {
            Console.Error.WriteLine("usage: EventsExample.exe <skin> <sub-skin> <transaction id> <card message>");
            return 2;
        }
        int transId = int.Parse(args[2]);

        var skin = new EventSource(typeof(_ISiteSkinEvents));
        var skinEvents = (_ISiteSkinEvents_Event)Provider(typeof(_ISiteSkinEvents_Event), skin);
        _ISiteSkinEvents_OnSkinChangeEventHandler onSkinChange = (name, subSkin) =>
            Console.WriteLine($"GarmeVanRuntimeLib OnSkinChange: skin {name}, sub-skin {subSkin}");
        skinEvents.OnSkinChange += onSkinChange;
        skin.Raise(typeof(_ISiteSkinEvents), "OnSkinChange", args[0], args[1]);
        skinEvents.OnSkinChange -= onSkinChange;
        Removed(skin, typeof(_ISiteSkinEvents));

        var cash = new EventSource(typeof(_ISiteCashEvents));
        var cashEvents = (_ISiteCashEvents_Event)Provider(typeof(_ISiteCashEvents_Event), cash);
        _ISiteCashEvents_OnPullRequestCompletedEventHandler onPull = (id, success) =>
            Console.WriteLine($"SiteCashLib OnPullRequestCompleted: transaction {id}, success {success}");
        cashEvents.OnPullRequestCompleted += onPull;
        cash.Raise(typeof(_ISiteCashEvents), "OnPullRequestCompleted", transId, true);
        cashEvents.OnPullRequestCompleted -= onPull;
        Removed(cash, typeof(_ISiteCashEvents));

        var card = new EventSource(typeof(_ICreditCardEvents));
        var cardEvents = (_ICreditCardEvents_Event)Provider(typeof(_ICreditCardEvents_Event), card);
        _ICreditCardEvents_OnTransactionCompleteEventHandler onComplete = (id, text, result) =>
            Console.WriteLine($"CreditCardLib OnTransactionComplete: transaction {id}, \"{text}\", result {result}");
        cardEvents.OnTransactionComplete += onComplete;
        card.Raise(typeof(_ICreditCardEvents), "OnTransactionComplete", transId, args[3], 0);
        cardEvents.OnTransactionComplete -= onComplete;
        Removed(card, typeof(_ICreditCardEvents));
        return 0;
    }

    // As the runtime does on a COM object: the provider named by [ComEventInterface], made on the object.
    static object Provider(Type eventsEvent, object comObject)
    {
        var names = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventsEvent, typeof(ComEventInterfaceAttribute));
        return Activator.CreateInstance(names.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
            null, new[] { comObject }, null);
    }

    static void Removed(EventSource source, Type events) =>
        Console.WriteLine($"  handler removed: the stand-in holds {source.Sinks(events)} {events.Name} sink(s)");
}

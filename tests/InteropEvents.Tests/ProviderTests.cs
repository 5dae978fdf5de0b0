using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using ComEventSource;
using Xunit;

// Every event provider of the three interop libraries, made on the stand-in event source as the
// runtime makes it on a COM object, driven through its _XEvents_Event interface.
public class ProviderTests
{
    public static IEnumerable<object[]> EventInterfaces =>
        new[] { typeof(GarmeVanRuntimeLib._IWindowListEvents_Event), typeof(SiteCashLib._ISiteCashEvents_Event),
                typeof(CreditCardLib._ICreditCardEvents_Event) }
            .SelectMany(t => t.Assembly.GetTypes())
            .Where(t => t.IsDefined(typeof(ComEventInterfaceAttribute), false))
            .Select(t => new object[] { t });

    [Theory, MemberData(nameof(EventInterfaces))]
    public void EachEventReachesOnlyItsHandlersUntilRemoved(Type eventsEvent)
    {
        var names = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventsEvent, typeof(ComEventInterfaceAttribute));
        Type events = names.SourceInterface;
        var source = new EventSource(events);
        object provider = Activator.CreateInstance(names.EventProvider,
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { source }, null);
        var got = new List<string>();
        var live = eventsEvent.GetEvents().Select(e => (e, handler: Handler(e, got))).ToList();
        Assert.NotEmpty(live);

        // Removing a handler that was never added does nothing, before any add and while others are advised.
        live.ForEach(h => h.e.RemoveEventHandler(provider, Handler(h.e, got)));
        live.ForEach(h => h.e.AddEventHandler(provider, h.handler));
        live.ForEach(h => h.e.RemoveEventHandler(provider, Handler(h.e, got)));

        // Each event reaches only its own handler; removing one leaves the other events' handlers advised.
        var all = live.ToList();
        while (true)
        {
            got.Clear();
            all.ForEach(h => Raise(source, events, h.e.Name));
            Assert.Equal(live.Select(h => Raise(null, events, h.e.Name)), got);
            Assert.Equal(live.Count, source.Sinks(events));
            if (live.Count == 0)
                break;
            live[0].e.RemoveEventHandler(provider, live[0].handler);
            live.RemoveAt(0);
        }

        // Removing the last handler, of any event, releases the connection point: the next add finds it again.
        foreach (var h in all)
        {
            h.e.AddEventHandler(provider, h.handler);
            got.Clear();
            Assert.Equal(new[] { Raise(source, events, h.e.Name) }, got);
            h.e.RemoveEventHandler(provider, h.handler);
        }
        Assert.Equal(1 + all.Count, source.Lookups);
        Assert.Equal(0, source.Sinks(events));

        // Dispose unadvises the handlers still added and releases the connection point.
        all.ForEach(h => h.e.AddEventHandler(provider, h.handler));
        ((IDisposable)provider).Dispose();
        Assert.Equal(0, source.Sinks(events));
        all[0].e.AddEventHandler(provider, all[0].handler);
        Assert.Equal(3 + all.Count, source.Lookups);
        all[0].e.RemoveEventHandler(provider, all[0].handler);
    }

    // Raises the event with values of its parameters' types (on null, only says what a handler records).
    static string Raise(EventSource source, Type events, string name)
    {
        var m = events.GetMethod(name);
        object[] args = m.GetParameters().Select((p, i) => Value(p.ParameterType, i)).ToArray();
        source?.Raise(events, name, args);
        return Record(name, args);
    }

    static object Value(Type t, int i) =>
        t == typeof(string) || t == typeof(object) ? "v" + i
        : t.IsEnum ? Enum.ToObject(t, i + 1)
        : t.IsValueType ? Convert.ChangeType(i + 1, t)
        : null;

    static string Record(string name, object[] args) => name + "(" + string.Join(",", args) + ")";

    // A handler of the event's delegate type that records the event's name and arguments.
    static Delegate Handler(EventInfo e, List<string> got)
    {
        var invoke = e.EventHandlerType.GetMethod("Invoke");
        var ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
        var record = Expression.Call(Expression.Constant(got), "Add", null,
            Expression.Call(typeof(ProviderTests).GetMethod(nameof(Record), BindingFlags.Static | BindingFlags.NonPublic),
                Expression.Constant(e.Name),
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object))))));
        return Expression.Lambda(e.EventHandlerType, Expression.Block(record, Expression.Default(invoke.ReturnType)), ps).Compile();
    }
}

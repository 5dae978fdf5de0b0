using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

// A derived imported interface gets vtable slots only for the members it declares itself, so before
// any member of its own it must declare its imported base's members again, in the base's order.
public class LayoutTests
{
    static List<string> Slots(Type t) =>
        t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).OrderBy(m => m.MetadataToken).Select(m => m.Name).ToList();

    static bool SameSlots(List<string> a, List<string> b) => a.Take(b.Count).SequenceEqual(b.Take(a.Count));

    [Fact]
    public void DerivedImportedInterfacesRedeclareTheirBaseFirst()
    {
        var wrong = new[] { typeof(GarmeVanRuntimeLib.IURLs), typeof(SiteCashLib.ISiteCash8), typeof(CreditCardLib.ICreditCard) }
            .SelectMany(t => t.Assembly.GetTypes())
            .Where(t => t.IsInterface && t.IsImport && !t.IsDefined(typeof(CoClassAttribute), false))
            .SelectMany(t => t.GetInterfaces()
                .Where(b => b.IsImport && b.Assembly == t.Assembly && !t.GetInterfaces().Any(o => o != b && b.IsAssignableFrom(o)))
                .Where(b => !SameSlots(Slots(t), Slots(b)))
                .Select(b => t.Name + " : " + b.Name))
            .ToList();
        Assert.True(wrong.Count == 0, string.Join(", ", wrong));
    }
}

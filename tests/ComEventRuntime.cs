using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using TCEVENTCONFIGLib.Stubs;

namespace TCEVENTCONFIGLib.Tests
{
    /// <summary>
    /// The part the .NET runtime plays on Windows: a += on a COM object's event reads the event
    /// interface's ComEventInterface attribute and constructs its provider with the object as the
    /// container. Raise is the server calling every sink advised at a point.
    /// </summary>
    internal static class ComEventRuntime
    {
        public static TEvents Join<TEvents>(object container)
        {
            Type provider = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (TEvents)Activator.CreateInstance(provider, container);
        }

        public static void Raise<TSource>(ConnectionPointStub point, Action<TSource> call)
        {
            foreach (TSource sink in point.Sinks.Values.ToList())
            {
                call(sink);
            }
        }
    }
}

// Stand-in for the runtime's COM event binding. Where COM exists, the runtime reads the
// ComEventInterface attribute of an _Event interface, creates that event provider over the COM
// object and hands it the add_X and remove_X calls; Bind does the same for any component object.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace NorleNia.Stubs
{
    public static class ComEventBinding
    {
        /// <summary>Creates the event provider of T over the component and returns it as T.</summary>
        public static T Bind<T>(object component) where T : class
        {
            Type provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (T)Activator.CreateInstance(provider, component);
        }
    }
}

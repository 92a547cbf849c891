using System.Reflection;
using Xunit;

// The forms are built in one thread at a time, and the device tests share one port.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalraVia.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and steps, as their event handlers do.
    /// </summary>
    static class Reflect
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object p_obj, string p_name)
        {
            return (T)p_obj.GetType().GetField(p_name, Flags).GetValue(p_obj);
        }

        public static void Set(object p_obj, string p_name, object p_value)
        {
            p_obj.GetType().GetField(p_name, Flags).SetValue(p_obj, p_value);
        }

        public static object Call(object p_obj, string p_name, params object[] p_args)
        {
            return p_obj.GetType().GetMethod(p_name, Flags).Invoke(p_obj, p_args);
        }
    }
}

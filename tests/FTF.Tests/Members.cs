using System.Reflection;

namespace FTF.Tests
{
    /// <summary>
    /// Reaches the private controls and handlers of a page, as the designer wires them.
    /// </summary>
    internal static class Members
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal static T Get<T>(this object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        internal static void Set(this object owner, string field, object value)
        {
            owner.GetType().GetField(field, Any).SetValue(owner, value);
        }

        internal static object Call(this object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }
    }
}

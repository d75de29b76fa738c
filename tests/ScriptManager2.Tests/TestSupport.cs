using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ScriptManager2.Tests
{
    /// <summary>
    /// Reaches the main form's own members as the program joins them
    /// </summary>
    static class Reach
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object aObject, string aName)
        {
            return (T)aObject.GetType().GetField(aName, Flags).GetValue(aObject);
        }

        public static void Set(object aObject, string aName, object aValue)
        {
            aObject.GetType().GetField(aName, Flags).SetValue(aObject, aValue);
        }

        public static object Call(object aObject, string aName, params object[] aArgs)
        {
            MethodInfo method = aObject.GetType().GetMethods(Flags).Single(m => m.Name == aName && m.GetParameters().Length == aArgs.Length
                && m.GetParameters().Select((p, i) => aArgs[i] == null || p.ParameterType.IsInstanceOfType(aArgs[i]) || p.ParameterType.IsByRef).All(ok => ok));
            try
            {
                return method.Invoke(aObject, aArgs);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}

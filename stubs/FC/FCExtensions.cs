// Replacement for the FC extension's FCExtensions members that the knot-pattern designer (009) calls: running a
// subroutine of the program by its name (at once, or on a thread of its own) and telling whether a text is a number.
// Written from the callers.
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Microsoft.SmallBasic.Library;

namespace FC
{
    public static class FCExtensions
    {
        /// <summary>Runs the program's subroutine of that name (without regard to case) and returns when it ends.</summary>
        public static void Call(Primitive subroutine) => Subroutine((string)subroutine)?.Invoke();

        /// <summary>Starts the program's subroutine of that name on a thread of its own and returns at once.</summary>
        public static void AsyncCall(Primitive subroutine)
        {
            var sub = Subroutine((string)subroutine);
            if (sub == null) return;
            new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                try { sub(); }
                catch (Exception e) { Console.Error.WriteLine(e); }
            }) { IsBackground = true, Name = "AsyncCall " + (string)subroutine }.Start();
        }

        public static Primitive IsNumber(Primitive text) => text.IsNumber;

        /// <summary>The static subroutine of the program's class (_SmallBasicProgram of the started exe) with that name, any case.</summary>
        internal static SmallBasicCallback Subroutine(string name)
        {
            var type = Assembly.GetEntryAssembly()?.GetType("_SmallBasicProgram");
            if (type == null)
                foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                    if ((type = a.GetType("_SmallBasicProgram")) != null) break;
            var m = type?.GetMethod(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase, null, Type.EmptyTypes, null);
            if (m == null || m.ReturnType != typeof(void)) return null;
            return (SmallBasicCallback)Delegate.CreateDelegate(typeof(SmallBasicCallback), m);
        }
    }
}

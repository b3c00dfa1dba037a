using System;
using System.Linq;
using System.Reflection;

namespace Agilent.RapidControl.DriverBusInterfaces
{
    /// <summary>
    /// Encapsulates the static elements of the active RapidControl RCBusMessageFactory
    /// </summary>
    internal sealed class RCBusMessageFactoryFallbackSingleton : IRCBusMessageFactory
    {
        private static readonly object syncSingleton = new object();
        private static RCBusMessageFactoryFallbackSingleton instance;
        private MethodInfo createMethod;
        private MethodInfo createRequestMethod;

        public RCBusMessage CreateMessage(RCBusMessageType messageType, string body = null, string correspondenceId = null)
        {
            var method = createMethod ?? AssignSynced(ref createMethod, () => GetMethod("Create"));
            // The method is static, so the target is null; a result that is not an RCBusMessage
            // becomes null through the as cast.
            var message = method.Invoke(null, new object[] {messageType, body, correspondenceId}) as RCBusMessage;
            return message;
        }

        public RCBusMessage CreateRequestMessage(RCBusMessageType messageType, string body = null, string correspondenceId = null)
        {
            var method = createRequestMethod ?? AssignSynced(ref createRequestMethod, () => GetMethod("CreateRequest"));
            var message = method.Invoke(null, new object[] {messageType, body, correspondenceId}) as RCBusMessage;
            return message;
        }

        public static RCBusMessageFactoryFallbackSingleton I => instance ?? AssignSynced(ref instance, () => new RCBusMessageFactoryFallbackSingleton());

        private RCBusMessageFactoryFallbackSingleton()
        {
        }

        /// <summary>
        /// Standard double checked locked allocation
        /// </summary>
        private static T AssignSynced<T>(ref T target, Action<T> getValue)
        {
            // The outer check skips the lock once the field is set. The inner check stops two
            // threads that both passed the first check from each running getValue.
            if (target == null)
            {
                lock (syncSingleton)
                {
                    if(target == null)
                        target = getValue();
                }
            }
            return target;
        }

        /// <summary>
        /// These private delegates shadow the System ones: this Action returns a value, unlike
        /// System.Action, and Func takes two arguments.
        /// </summary>
        private delegate TResult Action<out TResult>();
        private delegate TResult Func<in T1, in T2, out TResult>(T1 arg1, T2 arg2);
        private static MethodInfo GetMethod(string methodName)
        {
            Func<string, string, Type> getTypeFromLoadedAssemblyFunc = (assemblyName, implClassName) =>
            {
                try
                {
                    // Prefers an already loaded assembly with that simple name before calling
                    // Assembly.Load. A load failure is caught and yields null, which selects the
                    // fallback type.
                    var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(assembly1 => assembly1.GetName().Name == assemblyName) ??
                                   Assembly.Load(assemblyName);
                    var type = assembly?.GetType(implClassName);
                    return type;
                }
                catch (Exception)
                {
                    return null;
                }
            };

            var type1 = getTypeFromLoadedAssemblyFunc("Agilent.RapidControl.DriverBus", "Agilent.RapidControl.DriverBus.RCBusMessageImpl") ??
                        typeof(RCBusMessageWithoutBus);

            // Only public static methods are found, so both implementations must expose Create and
            // CreateRequest that way.
            var method = type1.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public);
            return method;
        }
    }
}

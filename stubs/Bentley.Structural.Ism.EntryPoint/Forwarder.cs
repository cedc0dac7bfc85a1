// Stand-in for the native ISM runtime (not to be had here): exposes a plain handler object behind
// one of the API's interfaces. A call goes to the handler's public method of the same name and
// parameter types; a member the handler lacks is not implemented here and says so.
using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal sealed class Forwarder : RealProxy
    {
        private readonly object m_handler;
        private readonly Type m_interface;

        private Forwarder(Type interfaceType, object handler) : base(interfaceType)
        {
            m_interface = interfaceType;
            m_handler = handler;
        }

        internal static T Create<T>(object handler)
        {
            return (T)new Forwarder(typeof(T), handler).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            Type[] types = Array.ConvertAll(method.GetParameters(), p => p.ParameterType);
            MethodInfo target = m_handler.GetType().GetMethod(method.Name, types);
            if (target == null)
            {
                return new ReturnMessage(new NotSupportedException("The ISM stand-in does not implement " + m_interface.Name + "." + method.Name), call);
            }
            try
            {
                object result = target.Invoke(m_handler, args);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException ex)
            {
                return new ReturnMessage(ex.InnerException, call);
            }
        }
    }
}

// Stand-in for the objects of the desktop program's automation server (geometry, property, load, support, command,
// error): the analysis program is not rebuilt here. Each object answers as a server whose authorization was refused:
// a call that returns a status code gets LICENSE_NOT_FOUND, any other call throws a COMException with that code.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace STAADLibBentley
{
    internal class UnlicensedObject : RealProxy
    {
        /// <summary>
        /// The code the application returns when no licence is found.
        /// </summary>
        public const int LICENSE_NOT_FOUND = -115;

        private UnlicensedObject(Type interfaceType)
            : base(interfaceType)
        {
        }

        /// <summary>
        /// An object of the server that answers every member of <typeparamref name="T"/>.
        /// </summary>
        public static T Create<T>() where T : class
        {
            return (T)new UnlicensedObject(typeof(T)).GetTransparentProxy();
        }

        /// <summary>
        /// The exception a refused call raises where no status code can be returned.
        /// </summary>
        public static COMException Refusal()
        {
            return new COMException("The automation server is not licensed.", LICENSE_NOT_FOUND);
        }

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage)message;
            if (((MethodInfo)call.MethodBase).ReturnType == typeof(int))
            {
                return new ReturnMessage(LICENSE_NOT_FOUND, null, 0, call.LogicalCallContext, call);
            }
            return new ReturnMessage(Refusal(), call);
        }
    }
}

using System;
using System.Threading.Tasks;
using Grpc.Core;
using Google.Protobuf;

namespace Bentley.iTwinServicesAddIn.Helpers
{
    /// <summary>
    /// Helper utils for asynchronous callbacks gRPC streaming calls.
    /// </summary>
    internal static class GrpcUtils
    {

        /// <summary>
        /// Resolves an async responseCallback invokation and closes stream afterwards.
        /// </summary>
        /// <typeparam name="TRequest">Type of gRPC request message</typeparam>
        /// <typeparam name="TResponse">Type of gRPC response message</typeparam>
        /// <param name="stream">gRPC stream where message reading will be finished</param>
        /// <param name="responseCallback">A delegate to be run when messages will be available for reading</param>
        internal static async Task BaseCallbackListener<TRequest, TResponse>(AsyncDuplexStreamingCall<TRequest, TResponse> stream, Func<AsyncDuplexStreamingCall<TRequest, TResponse>, Task> responseCallback) where TResponse : class
        {
            try
            {
                // The using block disposes the call even when the callback throws, and disposal
                // cancels the call if it is still running.
                using (var grpcStream = stream)
                {
                    // The callback runs on the thread pool, so a callback that blocks before its
                    // first await does not hold the caller's thread.
                    await Task.Run(async () => await responseCallback(grpcStream).ConfigureAwait(false)).ConfigureAwait(false);

                    // The request side is completed only after the callback finishes, so the
                    // callback can still write requests while it reads responses.
                    await grpcStream.RequestStream.CompleteAsync().ConfigureAwait(false);
                }
            }
            catch (RpcException e)
            {
                // Only RpcException is caught and logged. Other exceptions reach whoever awaits
                // this task.
                ItsaiLogger.Error(e.Message, e);
            }
        }
    }
}

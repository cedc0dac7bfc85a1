using System.IO.Pipes;
using System.Text;

namespace Bentley.OidcAuthentication.Sso {
    internal class SsoPipeClient {
        // Define the Timout in MiliSeconds
        public const int PIPE_CONNECTION_TIMEOUT = 5000;
        public string PipeClientName { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="clientName">PipeClient Name</param>
        public SsoPipeClient(string clientName) {
            PipeClientName = clientName;
        }

        /// <summary>
        /// Send Message to the server
        /// </summary>
        /// <param name="sendStr">Sending String</param>
        public void Send(string sendStr) {
            try {
                // "." is the local machine; this end only writes.
                var pipeClient = new NamedPipeClientStream(".", PipeClientName, PipeDirection.Out, PipeOptions.Asynchronous);
                // Throws TimeoutException after 5000 ms if no server listens; that is caught below
                // and nothing is sent.
                pipeClient.Connect(PIPE_CONNECTION_TIMEOUT);

                byte[] _buffer = Encoding.UTF8.GetBytes(sendStr);
                // Returns before the write completes; the stream is passed as state so the
                // callback can close it.
                pipeClient.BeginWrite(_buffer, 0, _buffer.Length, AsyncSend, pipeClient);
            } catch (System.TimeoutException) {
                // Do nothing, it's expected when Pipe is not yet created.
            }
        }

        private void AsyncSend(System.IAsyncResult result) {
            try {
                var pipeClient = (NamedPipeClientStream)result.AsyncState;

                pipeClient.EndWrite(result);
                pipeClient.Flush();
                pipeClient.Close();
                pipeClient.Dispose();
            } catch (System.Exception) {
            }
        }
    }
}

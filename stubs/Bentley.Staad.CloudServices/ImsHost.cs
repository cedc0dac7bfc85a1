// Stand-in for the cloud's sign-in host (not to be had here): listens on this machine at the address given
// and answers every request with 200 OK, which is all the client's connectivity check asks of it.
using System;
using System.Net;
using System.Threading.Tasks;

namespace Bentley.Staad.CloudServices
{
    public sealed class ImsHost : IDisposable
    {
        private readonly HttpListener m_listener = new HttpListener();

        public ImsHost(string url)
        {
            m_listener.Prefixes.Add(new Uri(url).GetLeftPart(UriPartial.Authority) + "/");
            m_listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await m_listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                context.Response.StatusCode = (int)HttpStatusCode.OK;
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            m_listener.Close();
        }
    }
}

// Stand-in for the maker's update server, not project code: that server can't be reached here. A
// plain local HTTP server that answers every GET with a version list naming the given version.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace UpdateServerStandIn
{
    public class Update_server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly byte[] version_list;

        public Update_server(string prefix, string version)
        {
            version_list = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<SW_version>\n  <Konfigurator_VZ>" + version + "</Konfigurator_VZ>\n</SW_version>\n");
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "update server stand-in" }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                try
                {
                    HttpListenerContext context = listener.GetContext();
                    context.Response.ContentType = "text/xml";
                    context.Response.ContentLength64 = version_list.Length;
                    context.Response.OutputStream.Write(version_list, 0, version_list.Length);
                    context.Response.Close();
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

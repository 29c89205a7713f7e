// Stand-in for the vendor's servers: the listener and the dispatch to each role.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace VendorServer
{
    /// <summary>
    /// A handler answers one request; it returns false when the path is not its own.
    /// </summary>
    public delegate bool RoleHandler(HttpListenerContext context, string path);

    public class Server
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<RoleHandler> roles = new List<RoleHandler>();
        private Thread thread;

        public int Port { get; private set; }

        public string DataFolder { get; private set; }

        public SignInRole SignIn { get; private set; }

        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + Port + "/"; }
        }

        public Server(int port, string dataFolder)
        {
            Port = port;
            DataFolder = Path.GetFullPath(dataFolder);
            listener.Prefixes.Add(BaseUrl);
            roles.Add(new UpdateRole(this).Handle);
            SignIn = new SignInRole(this);
            roles.Add(SignIn.Handle);
            roles.Add(new CloudRole(this).Handle);
            roles.Add(new CustomerRole(this).Handle);
            roles.Add(new ImageFilterRole().Handle);
            roles.Add(new TipRole(this).Handle);
            roles.Add(new WeChatRole(this).Handle);
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Loop);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Wait()
        {
            thread.Join();
        }

        public void Stop()
        {
            listener.Stop();
            listener.Close();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            try
            {
                bool handled = false;
                foreach (RoleHandler role in roles)
                {
                    if (role(context, path))
                    {
                        handled = true;
                        break;
                    }
                }
                if (!handled)
                {
                    context.Response.StatusCode = 404;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0}: {1}", path, ex);
                context.Response.StatusCode = 500;
            }
            try
            {
                context.Response.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes a whole answer.
        /// </summary>
        public static void Send(HttpListenerContext context, string contentType, byte[] body)
        {
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// The posted form (application/x-www-form-urlencoded), UTF-8.
        /// </summary>
        public static NameValueCollection ReadForm(HttpListenerContext context)
        {
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                return HttpUtility.ParseQueryString(reader.ReadToEnd(), Encoding.UTF8);
            }
        }

        public static void SendText(HttpListenerContext context, string contentType, string text)
        {
            Send(context, contentType + "; charset=utf-8", Encoding.UTF8.GetBytes(text));
        }
    }
}

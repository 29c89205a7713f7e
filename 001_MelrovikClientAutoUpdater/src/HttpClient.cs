/*
 * Extends WebClient so that each request it creates carries the settings held on the instance:
 * timeouts, keep-alive, redirects, headers, a shared cookie container, gzip/deflate decompression
 * and the default proxy. WebClient calls GetWebRequest and then GetWebResponse for each operation,
 * and the two overrides store the latest request and response for Request and Response to expose.
 * Cookies the server sets land in the shared container, so later requests from this client and
 * from its clones send them back, and FindCookie can look them up.
 */
namespace Melrovik.Client.AutoUpdater
{
    using System;
    using System.Net;
    using System.Text;

    [Serializable]
    public class HttpClient : WebClient
    {
        private string _acceptLanguage;
        private bool _isExpect100Continue;
        /// <summary>
        /// Defaults to false, so each request asks for the connection to be closed unless KeepAlive
        /// is set.
        /// </summary>
        private bool _keepAlive = false;
        private int _readWriteTimeout;
        private int _timeOut;
        private WebRequest _webRequest;
        /// <summary>
        /// This field and the one above are overwritten by every request, so they only reflect the
        /// most recent operation.
        /// </summary>
        private WebResponse _webResponse;
        private CookieContainer cookieContainer;
        private bool redirect;
        private string _userAgent = "";

        public HttpClient() : this(null, UTF8Encoding.UTF8)
        {
          
        }

        public HttpClient(CookieContainer cookies, Encoding encoding)
        {
            this.redirect = true;
            this._acceptLanguage = "";
            // The defaults are in milliseconds, as HttpWebRequest expects: 30000 for the connect
            // timeout and 15000 for reads and writes.
            this._timeOut = 30000;
            this._readWriteTimeout = 15000;
            // A null container is replaced with an empty one, so the container is not null right
            // after construction.
            if (cookies != null)
            {
                this.cookieContainer = cookies;
            }
            else
            {
                this.cookieContainer = new CookieContainer();
            }
            base.Encoding = encoding;
        }

        public Cookie FindCookie(string Url, string name)
        {
            // GetCookies returns only the cookies the container would send to that URL, so a
            // cookie for another domain or path is not found. The first cookie whose name matches
            // exactly is returned, otherwise null.
            CookieCollection cookies = this.Cookies.GetCookies(new Uri(Url));
            if (cookies != null)
            {
                foreach (Cookie cookie in cookies)
                {
                    if (cookie.Name == name)
                    {
                        return cookie;
                    }
                }
            }
            return null;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            // The address must be http or https, because the base request is cast to
            // HttpWebRequest.
            HttpWebRequest webRequest = (HttpWebRequest) base.GetWebRequest(address);
            webRequest.KeepAlive = this._keepAlive;
            webRequest.ReadWriteTimeout = this._readWriteTimeout;
            webRequest.Timeout = this._timeOut;
            this._webRequest = webRequest;
            // An empty UserAgent property falls back to a fixed browser-style string.
            if (string.IsNullOrEmpty(this.UserAgent))
            {
                webRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 5.2; Trident/4.0; .NET CLR 1.1.4322; .NET CLR 2.0.50727; .NET CLR 3.0.04506.648; .NET CLR 3.5.21022; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729; InfoPath.2)";
            }
            else
            {
                webRequest.UserAgent = this.UserAgent;
            }
            if (string.IsNullOrEmpty(webRequest.Headers["Accept"]))
            {
                webRequest.Accept = "image/gif, image/jpeg, image/pjpeg, image/pjpeg, application/x-shockwave-flash, application/x-ms-application, application/x-ms-xbap, application/vnd.ms-xpsdocument, application/xaml+xml, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword,text/plain, */*";
            }
            if (!string.IsNullOrEmpty(this._acceptLanguage))
            {
                webRequest.Headers.Add("Accept-Language", this._acceptLanguage);
            }
            if (string.IsNullOrEmpty(webRequest.Headers["Pragma"]))
            {
                webRequest.Headers.Set("Pragma", "no-cache");
            }
            webRequest.AllowAutoRedirect = this.redirect;
            webRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            webRequest.CookieContainer = this.cookieContainer;
            // This is set on the ServicePoint, which requests to the same host share, so it is not
            // limited to this request.
            webRequest.ServicePoint.Expect100Continue = this.IsExpect100Continue;
            webRequest.Proxy = WebProxy.GetDefaultProxy();
            return webRequest;
        }

        /// <summary>
        /// Failures are logged and passed on to the caller.
        /// </summary>
        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // The response is stored only on success; after a failure, _webResponse still holds
            // the previous response.
            WebResponse response = null;
            try
            {
                response = base.GetWebResponse(request);
            }
            catch (WebException exception)
            {
                TraceManager.Error(exception, "HttpClient.GetWebResponse");
                throw;
            }
            catch (Exception exception2)
            {
                TraceManager.Error(exception2, "HttpClient.GetWebResponse");
                throw;
            }
            this._webResponse = response;
            return response;
        }

        public HttpClient Clone()
        {
            // The clone copies every setting but shares the same cookie container, so cookies
            // gained by either client are seen by both. Encoding is not copied, so the clone gets
            // UTF-8 from the default constructor. The lock serializes this with other code that
            // locks the container.
            lock (this.cookieContainer)
            {
                HttpClient client = new HttpClient
                {
                    _acceptLanguage = this._acceptLanguage,
                    _isExpect100Continue = this._isExpect100Continue,
                    _keepAlive = this._keepAlive,
                    _readWriteTimeout = this._readWriteTimeout,
                    _timeOut = this._timeOut,
                    _userAgent = this._userAgent,
                    _webRequest = this._webRequest,
                    _webResponse = this._webResponse,
                    cookieContainer = this.cookieContainer,
                    redirect = this.redirect
                };
                return client;
            }
        }

        public string AcceptLanguage
        {
            get
            {
                return this._acceptLanguage;
            }
            set
            {
                this._acceptLanguage = value;
            }
        }

        public CookieContainer Cookies
        {
            get
            {
                return this.cookieContainer;
            }
            set
            {
                this.cookieContainer = value;
            }
        }

        public bool IsExpect100Continue
        {
            get
            {
                return this._isExpect100Continue;
            }
            set
            {
                this._isExpect100Continue = value;
            }
        }

        public int ReadWriteTimeout
        {
            get
            {
                return this._readWriteTimeout;
            }
            set
            {
                // Values outside the range from just above 3000 up to 0xea60 are silently ignored
                // and the old value is kept; 3000 is rejected and 3001 is accepted.
                if ((value > 3000) && (value <= 0xea60))
                {
                    this._readWriteTimeout = value;
                }
            }
        }

        public bool Redirect
        {
            get
            {
                return this.redirect;
            }
            set
            {
                this.redirect = value;
            }
        }

        public WebRequest Request
        {
            get
            {
                return this._webRequest;
            }
        }

        public WebResponse Response
        {
            get
            {
                return this._webResponse;
            }
        }

        public int TimeOut
        {
            get
            {
                return this._timeOut;
            }
            set
            {
                // Follows the same silent rule, with 0x7530 as an exclusive lower bound and
                // 0x927c0 as an inclusive upper bound.
                if ((value > 0x7530) && (value <= 0x927c0))
                {
                    this._timeOut = value;
                }
            }
        }
        public bool KeepAlive
        {
            get
            {
                return this._keepAlive;
            }
            set
            {
                this._keepAlive = value;
            }
        }

        public string UserAgent
        {
            get
            {
                return this._userAgent;
            }
            set
            {
                this._userAgent = value;
            }
        }
    }
}

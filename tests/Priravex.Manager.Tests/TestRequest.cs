using System;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using Priravex.Manager.Modules;

namespace Priravex.Manager.Tests
{
    /// <summary>
    /// A request for /Default.aspx as the web server hands it over, with an optional client
    /// certificate and LOGON_USER server variable.
    /// </summary>
    internal class TestWorkerRequest : SimpleWorkerRequest
    {
        private readonly byte[] _certificate;
        private readonly string _logonUser;

        public TestWorkerRequest(byte[] certificate, string logonUser)
            : base("/", TestRequest.AppPath, "Default.aspx", "", new StringWriter())
        {
            _certificate = certificate;
            _logonUser = logonUser;
        }

        public override string GetServerVariable(string name)
        {
            if (name == "LOGON_USER")
                return _logonUser;
            if (name == "CERT_FLAGS")
                return _certificate != null ? "1" : "0";
            return base.GetServerVariable(name);
        }

        public override byte[] GetClientCertificate()
        {
            return _certificate ?? new byte[0];
        }

        public override string MapPath(string virtualPath)
        {
            return Path.Combine(TestRequest.AppPath, virtualPath.TrimStart('/'));
        }
    }

    /// <summary>
    /// Makes HttpContext.Current a request with session state and a page handler, and runs
    /// ProfileModule's PostAcquireRequestState handler on it as the pipeline does.
    /// </summary>
    internal static class TestRequest
    {
        /// <summary>
        /// The site's directory, whose web.config is a copy of the test assembly's App.config.
        /// Once HttpContext.Current is set, Mono's System.Web reads the configuration for the
        /// request's path, which needs an application as a host (fastcgi-mono-server) sets up.
        /// </summary>
        internal static readonly string AppPath = CreateApplication();

        private static readonly MethodInfo OnPostAcquireRequestState = typeof(ProfileModule)
            .GetMethod("OnPostAcquireRequestState", BindingFlags.Instance | BindingFlags.NonPublic);

        private static string CreateApplication()
        {
            string dir = Path.Combine(Path.GetTempPath(), "Priravex.Manager.Tests");
            Directory.CreateDirectory(dir);
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(dir, "web.config"), true);
            AppDomain.CurrentDomain.SetData(".appPath", dir);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
            return dir;
        }

        private class PageHandler : IHttpHandler
        {
            public bool IsReusable { get { return true; } }
            public void ProcessRequest(HttpContext context) { }
        }

        /// <summary>
        /// A new current request of the authenticated user (as IIS or nginx gives it), in a new
        /// session or in the session of an earlier request.
        /// </summary>
        public static HttpContext Begin(string user = null, byte[] certificate = null, string logonUser = null, HttpContext sameSession = null)
        {
            var context = new HttpContext(new TestWorkerRequest(certificate, logonUser));
            if (user != null)
                context.User = new GenericPrincipal(new GenericIdentity(user, "Basic"), null);
            IHttpSessionState session = sameSession != null
                ? SessionStateUtility.GetHttpSessionStateFromContext(sameSession)
                : new HttpSessionStateContainer(Guid.NewGuid().ToString("N"), new SessionStateItemCollection(),
                    new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            context.Handler = new PageHandler();
            HttpContext.Current = context;
            return context;
        }

        /// <summary>A request as <see cref="Begin"/> makes it, passed through ProfileModule.</summary>
        public static HttpContext Run(string user = null, HttpContext sameSession = null)
        {
            HttpContext context = Begin(user, sameSession: sameSession);
            OnPostAcquireRequestState.Invoke(new ProfileModule(), new object[] { new HttpApplication(), EventArgs.Empty });
            return context;
        }
    }
}

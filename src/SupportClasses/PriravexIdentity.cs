using System;
using System.Security.Authentication;
using System.Security.Principal;
using System.Web;
using Priravex.Manager.Utils;

namespace Priravex.Manager.SupportClasses
{
    /// <summary>
    /// Identity of the user who makes the current request, found by trying the configured
    /// authentication types (<see cref="SecurityUtils.SupportedAuthenticationTypes"/>) in order.
    /// </summary>
    public class PriravexIdentity : IIdentity
    {
        #region Fields

        // Name (identificator) of the user
        private readonly string _name;

        // Name of the SupportedAuthenticationType that gave the name
        private readonly string _authenticationType;

        // False only for the anonymous identity
        private readonly bool _isAuthenticated;

        #endregion

        #region Constructor

        /// <summary>
        /// Finds who makes the current request. The first configured authentication type that
        /// gives a name wins.
        /// </summary>
        /// <exception cref="AuthenticationException">
        /// The client certificate is not valid, or no configured type gives a name. The message
        /// is an HTTP status line ("403 ..."), since ProfileModule answers with it.
        /// </exception>
        public PriravexIdentity()
        {
            HttpContext context = HttpContext.Current;

            foreach (SupportedAuthenticationType type in SecurityUtils.SupportedAuthenticationTypes)
            {
                string name = null;
                switch (type)
                {
                    case SupportedAuthenticationType.ClientCertificate:
                        name = GetCertificateIdentificator(context);
                        break;
                    case SupportedAuthenticationType.Windows:
                        name = GetAuthenticatedUserName(context) ?? GetLogonUser(context);
                        break;
                    case SupportedAuthenticationType.Other:
                        name = GetAuthenticatedUserName(context);
                        break;
                    case SupportedAuthenticationType.Anonymous:
                        name = SecurityUtils.SecurityConfiguration.AnonymousIdentificator;
                        break;
                }

                if (!string.IsNullOrEmpty(name))
                {
                    _name = name;
                    _authenticationType = type.ToString();
                    _isAuthenticated = (type != SupportedAuthenticationType.Anonymous);
                    return;
                }
            }

            var message = string.Format("403 User not identified by the authentication types '{0}'",
                string.Join(",", SecurityUtils.SupportedAuthenticationTypes));
            throw new AuthenticationException(message);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The user's identificator: the certificate's identificator, the authenticated user's
        /// name or the configured anonymous identificator.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// The authentication type that identified the user: "ClientCertificate", "Windows",
        /// "Other" or "Anonymous".
        /// </summary>
        public string AuthenticationType
        {
            get { return _authenticationType; }
        }

        /// <summary>
        /// True unless the identity is the anonymous one.
        /// </summary>
        public bool IsAuthenticated
        {
            get { return _isAuthenticated; }
        }

        /// <summary>
        /// Id of the user in the security database, set once the profile finds the user.
        /// </summary>
        public int UserId { get; internal set; }

        #endregion

        #region Authentication types

        /// <summary>
        /// The identificator of the request's client certificate, or null when there is none.
        /// </summary>
        /// <exception cref="AuthenticationException">The certificate is not valid.</exception>
        private static string GetCertificateIdentificator(HttpContext context)
        {
            if (context == null)
                return null;

            HttpClientCertificate clientCertificate = context.Request.ClientCertificate;
            if (clientCertificate == null || !clientCertificate.IsPresent)
                return null;

            ICertificate certificate = CertificateData.ValidateCertificate(clientCertificate.Certificate);
            if (!certificate.IsValid)
                throw new AuthenticationException("403 Invalid client certificate");

            return certificate.Identificator;
        }

        /// <summary>
        /// The name of the request's authenticated user (HttpContext.User), or null.
        /// </summary>
        private static string GetAuthenticatedUserName(HttpContext context)
        {
            if (context == null || context.User == null || context.User.Identity == null
                || !context.User.Identity.IsAuthenticated)
                return null;

            return context.User.Identity.Name;
        }

        /// <summary>
        /// The LOGON_USER server variable (set by IIS's Windows authentication, or by the web
        /// server in front), or null.
        /// </summary>
        private static string GetLogonUser(HttpContext context)
        {
            if (context == null)
                return null;

            return context.Request.ServerVariables["LOGON_USER"];
        }

        #endregion
    }
}

using System.Web;
using Priravex.Manager.Interfaces;

namespace Priravex.Manager.SupportClasses
{
    /// <summary>
    /// Keeps the current user's profile in the ASP.NET session.
    /// </summary>
    public static class SecuritySession
    {
        /// <summary>
        /// Session key under which the profile is kept.
        /// </summary>
        private const string PROFILE_SESSION_KEY = "Priravex.Manager.Profile";

        /// <summary>
        /// The profile kept in the current session; null when there is no request, no session
        /// state, or nothing stored. Setting it without a session does nothing.
        /// </summary>
        public static IPriravexProfile Profile
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context == null || context.Session == null)
                    return null;

                return context.Session[PROFILE_SESSION_KEY] as IPriravexProfile;
            }
            set
            {
                HttpContext context = HttpContext.Current;
                if (context == null || context.Session == null)
                    return;

                context.Session[PROFILE_SESSION_KEY] = value;
            }
        }
    }
}

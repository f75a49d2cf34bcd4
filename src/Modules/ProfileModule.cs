/*
 * Attaches a user profile to each request that needs one. Handlers without session access are
 * wrapped in MyHttpHandler after handler mapping so that session state is loaded, then unwrapped
 * once state is acquired. The profile is then taken from SecuritySession, or built by
 * GetNewProfile, and set as the request's user. A profile with several roles is redirected to the
 * role selection page; SelectRole and Impersonate later rebuild the same profile and session
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Collections;
using System.Security.Authentication;

using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;

using SD.LLBLGen.Pro.ORMSupportClasses;

using Priravex.Manager.SupportClasses;
using Priravex.Manager.Interfaces;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.CollectionClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.Utils;

namespace Priravex.Manager.Modules
{
   public sealed class ProfileModule : IHttpModule
   {
      public void Init(HttpApplication application)
      {
         application.PostAcquireRequestState += new EventHandler(OnPostAcquireRequestState);
         // PostMapRequestHandler fires before PostAcquireRequestState, so the wrapper is in place
         // when ASP.NET decides whether to load session state.
         application.PostMapRequestHandler += new EventHandler(OnPostMapRequestHandler);
      }

      public void Dispose()
      { }

      void OnPostMapRequestHandler(object source, EventArgs e)
      {
         HttpApplication app = (HttpApplication)source;

         // ASP.NET loads session only for handlers with one of these marker interfaces; without
         // the wrapper, SecuritySession would have no session to read from.
         if (app.Context.Handler is IReadOnlySessionState || app.Context.Handler is IRequiresSessionState)
         {
            // No need to change handler since it is already session sensitive
         }
         else
         {
            // Set custom handler to make it sessionful
            app.Context.Handler = new MyHttpHandler(app.Context.Handler);
         }
      }

      /// <summary>
      /// Authentication Layer. Determines if user is authenticated, 
      /// whom is and if his account exists in database, and also gets a roles list
      /// </summary>
      void OnPostAcquireRequestState(object source, EventArgs e)
      {
         HttpContext context = HttpContext.Current;

         MyHttpHandler origHandler = context.Handler as MyHttpHandler;
         if (origHandler != null)
         {
            // The original handler is restored so the real page or service executes, not the
            // wrapper.
            context.Handler = origHandler.OriginalHandler;
         }

         Type handlerType = context.Handler.GetType();
         // Default and embedded-resource handlers are served without any profile check.
         if (handlerType == typeof(DefaultHttpHandler) || handlerType.Equals(typeof(System.Web.Handlers.AssemblyResourceLoader)))
            return;

         string pageUrl = context.Request.Url.AbsolutePath;
         if (pageUrl == SecurityUtils.SecurityConfiguration.LogoutPageAbsolutePath)
            return;

         IPriravexProfile profile = SecuritySession.Profile;
         if (profile == null)
         {
            // Open pages are served anonymously only while no profile exists; once one exists it
            // is still attached below.
            if (SecurityUtils.OpenPages.Any(p => pageUrl.StartsWith(p)))
               return;

            GetNewProfile(context);
         }
         else
         {
            context.User = profile;
         }
      }


      private static void GetNewProfile(HttpContext context)
      {
         PriravexIdentity identity = null;
         try
         {
            identity = new PriravexIdentity();
         }
         catch (AuthenticationException ex)
         {
            string reason = ex.Message;
            SendUnauthorizedCode(context.Response, reason);
         }

         PriravexProfileData newProfile = new PriravexProfileData(identity);

         // -1 is passed where SelectRole passes a chosen role id.
         int profileInit = newProfile.Initialize(-1);
         if (profileInit == (int)InitializeProfileResult.NonexistentUser)
         {
            // HttpResponse.End stops processing of the request, so an unknown user gets no
            // profile.
            SendUnauthorizedCode(context.Response,"403 No autorizado");
         }

         // Both principals are set so code reading either one sees the profile; storing it in the
         // session makes later requests take the branch that reuses it.
         context.User = Thread.CurrentPrincipal = newProfile;
         SecuritySession.Profile = newProfile; 

         if (newProfile.ManyRoles)
         {
            RedirectToSelectRole(context.Request, context.Response);
         }
      }


      /// <summary>
      /// Sets the user's current role
      /// </summary>
      /// <param name="rolId">User's new role Id</param>
      /// <returns>true if successful</returns>
      public static bool SelectRole(int rolId)
      {
         // An id missing from SecurityUtils.Roles returns false and leaves the current profile
         // untouched.
         if (SecurityUtils.Roles.FirstOrDefault(r => r.RolId == rolId) == null)
         {
            return false; // Illegal role
         }

         HttpContext context = HttpContext.Current;
         // The cast expects the profile that GetNewProfile or OnPostAcquireRequestState set as the
         // request user.
         PriravexProfileData currentProfile = (PriravexProfileData)context.User;
          
         int profileInit = currentProfile.Initialize(rolId);

         switch ((InitializeProfileResult)profileInit)
         {
            case InitializeProfileResult.OK:
               context.User = currentProfile; 
               SecuritySession.Profile = currentProfile;
               return true;

            default:
               // Any result other than OK clears the profile, so the next request builds a new one
               // through GetNewProfile.
               context.User = null;
               SecuritySession.Profile = null;
               return false;
         }
      }

      /// <summary>
      /// Returns users, of which identifications were given, that are currently in the session list
      /// </summary>
      /// <param name="userIdentificators"></param>
      /// <returns></returns>
      public static IEnumerable<string> GetAuthorizedUsers(string[] userIdentificators)
      {
         if (userIdentificators.Length > 20) // Number checked against the long-time getComportamientoPriravex procedure
         {
            throw new ArgumentException("Too many identificators to check");
         }
         else
         {
            UserCollection res = new UserCollection();
            // Comparing a field with an array builds an IN filter, so only identificators present
            // in the user table come back.
            PredicateExpression filter = new PredicateExpression(UserFields.Identificator == userIdentificators);
            IncludeFieldsList fields = new IncludeFieldsList(UserFields.Identificator);
            // Only the identificator column is fetched, and 0 leaves the row count unlimited.
            res.GetMulti(filter, fields, 0);
            return res.Select(u => u.Identificator);
         }
      }


      public static void Impersonate(string impersonatedUserIdentificator)
      {
         HttpContext context = HttpContext.Current;
         if (!context.User.Identity.IsAuthenticated)
         {
            return;
         }

         // Set a new, fake identity with the desired identificator
         IIdentity impersonatedIdentity = new GenericIdentity(impersonatedUserIdentificator, "Impersonation");
         // The new principal replaces the authenticated one before GetNewProfile builds a profile
         // for the request.
         context.User = new GenericPrincipal(impersonatedIdentity, null);

         GetNewProfile(context);
      }

      // Utils
      private static void SendUnauthorizedCode(HttpResponse response, string status = "403 No autorizado")
      {
         response.Status = status;
         response.StatusCode = 403;
         response.End();
      }

      private static void RedirectToSelectRole(HttpRequest request, HttpResponse response)
      {
         string selectRoleUri = SecurityUtils.SecurityConfiguration.SelectRoleUri;

         string absolute = VirtualPathUtility.ToAbsolute(selectRoleUri);
         // The query string is stripped, e.g. "/app/Role.aspx?url=" becomes "/app/Role.aspx", so a
         // request already on that page is not redirected again.
         absolute = absolute.Substring(0, absolute.IndexOf("?"));
         if (request.Url.AbsolutePath == absolute)
         {
            return;
         }

         // The encoded current URL is appended to the configured URI, e.g. "…?url=" plus
         // "%2fapp%2fHome.aspx", so the page can return the user there.
         string redirectUrl = selectRoleUri + HttpUtility.UrlEncode(request.RawUrl);
         response.Redirect(redirectUrl);
      }
   }
}

/*
 * Writes log entries through a single log4net logger, with the caller choosing the severity and an
 * optional action tag. Before it writes, LogEntry stores per-thread properties for the current web
 * user and, for warnings and worse, the current request. It removes them all again once the entry
 * is written. The assembly attribute tells log4net to load its settings from the XML configuration
 * and reload them when that configuration changes.
 */
using System;
using System.Reflection;
using System.Web;
using Priravex.Manager.SupportClasses;
using log4net;

[assembly: log4net.Config.XmlConfigurator(Watch = true)]

namespace Priravex.Manager.Logging
{
    public static class Log
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void LogEntry(string msg = null, Exception ex = null, Severity severity = Severity.Error, LogActionType action = LogActionType.UNDEFINED)
        {
            try
            {
                // Outside a request HttpContext.Current is null: the entry is then written without
                // the user's and the request's details.
                HttpContext context = HttpContext.Current;

                #region Properties

                // The user properties are set only when the request's principal is a
                // PriravexProfileData; any other principal type adds no user fields.
                var profile = context != null ? context.User as PriravexProfileData : null;
                if (profile != null)
                {
                    log4net.ThreadContext.Properties["UserId"] = profile.UserId;
                    log4net.ThreadContext.Properties["Rol"] = profile.RoleName;
                }

                // This is a numeric enum comparison, so request details are added for Warn and for
                // every severity whose value is greater.
                if (severity >= Severity.Warn && context != null)
                {
                    HttpRequest request = context.Request;
                    log4net.ThreadContext.Properties["Url"] = request.Url.ToString();
                    log4net.ThreadContext.Properties["UserAgent"] = request.UserAgent;
                    // The literal "NULL" stands in for a missing referrer, so the field is never
                    // empty.
                    log4net.ThreadContext.Properties["Referrer"] = request.UrlReferrer != null ? request.UrlReferrer.AbsoluteUri : "NULL";
                    log4net.ThreadContext.Properties["IpAddress"] = request.UserHostAddress;
                }

                // When an action is given, a message "m" is written as "[ACTION:X] m", where X is
                // the action's enum name.
                if (action != LogActionType.UNDEFINED)
                    msg = String.Format("[ACTION:{0}] {1}", action, msg);

                #endregion

                switch (severity)
                {
                    case Severity.Debug:
                        log.Debug(msg, ex);
                        break;
                    case Severity.Info:
                        log.Info(msg, ex);
                        break;
                    case Severity.Warn:
                        log.Warn(msg, ex);
                        break;
                    case Severity.Error:
                        log.Error(msg, ex);
                        break;
                    case Severity.Fatal:
                        log.Fatal(msg, ex);
                        break;
                    // A severity value outside the listed cases is logged as an error.
                    default:
                        log.Error(msg, ex);
                        break;
                }
            }
            catch (Exception e)
            {
                // The entry that failed is not written; only the exception raised while building
                // it is logged.
                log.Fatal("ERROR Logging:", e);
            }
            finally
            {
                // log4net ThreadContext properties belong to the thread, and request threads can
                // be reused. Clearing them stops one user's id or URL from showing up on a later
                // entry. This clears every thread property, including any set by other code.
                ThreadContext.Properties.Clear();
            }
        }

    }
}

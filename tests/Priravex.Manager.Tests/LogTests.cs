/*
 * Captures what Log.LogEntry writes by attaching an in-memory log4net appender to the repository
 * of Log's assembly. Each test then checks the level, the rendered message, and the properties
 * taken from the current request and its profile.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using Priravex.Manager.Logging;
using Priravex.Manager.SupportClasses;
using Xunit;

namespace Priravex.Manager.Tests
{
    /// <summary>
    /// Log.LogEntry's log4net entries.
    /// </summary>
    public class LogTests
    {
        /// <summary>
        /// A fresh appender for each test instance, so Assert.Single sees only the events of that
        /// test.
        /// </summary>
        private readonly MemoryAppender appender = new MemoryAppender();

        public LogTests()
        {
            TestDatabase.EnsureSeeded();
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Log).Assembly), appender);
        }

        [Fact]
        public void LogEntryWritesTheUserTheRoleAndTheAction()
        {
            // Run leaves bob's request as HttpContext.Current, and LogEntry reads the user, role
            // and URL from there.
            var profile = (PriravexProfileData)TestRequest.Run("bob").User;

            Log.LogEntry("Opened the list", severity: Severity.Warn, action: LogActionType.View);

            LoggingEvent entry = Assert.Single(appender.GetEvents());
            Assert.Equal(Level.Warn, entry.Level);
            Assert.Equal(profile.UserId, entry.Properties["UserId"]);
            Assert.Equal("Reader", entry.Properties["Rol"]);
            Assert.Equal("http://127.0.0.1/Default.aspx", entry.Properties["Url"]);
            // The action is written into the message as a prefix, ahead of the text.
            Assert.Equal("[ACTION:View] Opened the list", entry.RenderedMessage);
        }

        [Fact]
        public void LogEntryOutsideARequestKeepsItsMessageAndException()
        {
            // With no current request there is no user, role or URL to add, and the entry must
            // still be written.
            System.Web.HttpContext.Current = null;
            var exception = new System.InvalidOperationException("start-up failed");

            Log.LogEntry("Loading the roles", exception, Severity.Warn);

            LoggingEvent entry = Assert.Single(appender.GetEvents());
            Assert.Equal(Level.Warn, entry.Level);
            Assert.Equal("Loading the roles", entry.RenderedMessage);
            Assert.Same(exception, entry.ExceptionObject);
        }
    }
}

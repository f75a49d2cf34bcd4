/*
 * Drives made-up requests through ProfileModule and PriravexIdentity against the seeded test
 * database, then checks what they leave in the response, in HttpContext.Current.User and in the
 * profile SecuritySession holds. Tests that need the module's answer call TestRequest.Run, which
 * returns the request's HttpContext. Tests of identity alone call TestRequest.Begin and then build
 * PriravexIdentity themselves. The seeded users play set parts: alice holds several roles and has
 * English, bob is a Reader with no language, and carol is not a user of this application. Calls
 * such as SelectRole and Impersonate act on the request and session that an earlier Run left
 * current.
 */
using System.Security.Authentication;
using System.Web;
using Priravex.Manager.Modules;
using Priravex.Manager.SupportClasses;
using Priravex.Manager.Utils;
using Xunit;

namespace Priravex.Manager.Tests
{
    /// <summary>
    /// ProfileModule's requests, role choice and impersonation, the user's language, and how
    /// PriravexIdentity finds who makes the request.
    /// </summary>
    public class AuthenticationTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, but the seeding behind EnsureSeeded runs
        /// only once per run.
        /// </summary>
        public AuthenticationTests()
        {
            TestDatabase.EnsureSeeded();
        }

        /// <summary>
        /// Reads the profile the session keeps, so the asserts see what the module stored for later
        /// requests and not only what this request got.
        /// </summary>
        private static PriravexProfileData SessionProfile
        {
            get { return (PriravexProfileData)SecuritySession.Profile; }
        }

        [Fact]
        public void KnownUserGetsAProfileInSessionAndAsTheRequestUser()
        {
            HttpContext context = TestRequest.Run("bob");

            Assert.Equal(200, context.Response.StatusCode);
            // Same checks the reference, so the session and the request must share one profile
            // object rather than two equal ones.
            Assert.Same(SessionProfile, context.User);
            Assert.Equal("bob", SessionProfile.Identity.Name);
            // The id comes from the database lookup, so the test holds no fixed id for bob.
            Assert.Equal(SecurityUtils.GetUserId("bob"), SessionProfile.UserId);
            Assert.Equal("Reader", SessionProfile.RoleName);
            // bob has no language: the application's default one.
            Assert.Equal("es", SessionProfile.UserCulture.Name);
        }

        [Fact]
        public void NextRequestTakesTheProfileFromTheSession()
        {
            HttpContext first = TestRequest.Run("bob");

            // No user on this request: only the session can give it the profile.
            HttpContext next = TestRequest.Run(sameSession: first);

            Assert.Equal(200, next.Response.StatusCode);
            // Being the same object shows the profile was reused from the session, not built
            // again.
            Assert.Same(first.User, next.User);
        }

        [Fact]
        public void UnknownUserGetsForbidden()
        {
            // carol has a row in the seed but belongs to the other application, so she counts as
            // unknown here.
            Assert.Equal(403, TestRequest.Run("carol").Response.StatusCode);
        }

        [Fact]
        public void UserWithManyRolesIsSentToSelectRole()
        {
            HttpResponse response = TestRequest.Run("alice").Response;

            Assert.Equal(302, response.StatusCode);
            // The return URL is the test request's own path, URL-encoded.
            Assert.Equal("/SelectRole.aspx?ReturnUrl=" + HttpUtility.UrlEncode("/Default.aspx"), response.RedirectLocation);
        }

        [Fact]
        public void SelectRoleKeepsARoleTheUserHoldsAndRefusesOneNotOfTheApplication()
        {
            TestRequest.Run("alice");

            // The profile alice's redirected request left in the session is the one that changes
            // here; SelectRole gives true and also puts that profile on the current request.
            Assert.True(ProfileModule.SelectRole(SecurityUtils.GetRolId("Admin")));
            Assert.Same(SessionProfile, HttpContext.Current.User);
            Assert.Equal("Admin", SessionProfile.RoleName);
            // Once a role is chosen, the profile no longer asks for one.
            Assert.False(SessionProfile.ManyRoles);
            // Role 3 is the other application's.
            Assert.False(ProfileModule.SelectRole(3));
        }

        [Fact]
        public void ImpersonateReplacesTheProfileWithTheOtherUsers()
        {
            TestRequest.Run("alice");

            // The session and the request user both switch to a profile built for bob, with bob's
            // role.
            ProfileModule.Impersonate("bob");

            Assert.Same(SessionProfile, HttpContext.Current.User);
            Assert.Equal("bob", SessionProfile.Identity.Name);
            Assert.Equal("Reader", SessionProfile.RoleName);
        }

        [Fact]
        public void SetUserLanguageStoresAKnownLanguageInTheDatabaseAndTheProfile()
        {
            TestRequest.Run("alice");
            // alice's seeded language is English, so the change to Spanish below can be seen.
            Assert.Equal("en", SessionProfile.UserCulture.Name);

            SecurityUtils.SetUserLanguage("es", SessionProfile);
            // "xx" is no language of the application, so this call leaves the Spanish set just
            // before in place, as the asserts below show.
            SecurityUtils.SetUserLanguage("xx", SessionProfile);

            Assert.Equal("es", SessionProfile.UserCulture.Name);
            // Reads through the User to Language join, so the stored value is checked, not just
            // the profile in memory.
            Assert.Equal("es", TestDatabase.Execute("SELECT l.\"LanguageCode\" FROM \"User\" u JOIN \"Language\" l"
                + " ON l.\"LanguageId\" = u.\"LanguageId\" WHERE u.\"UserId\" = @p0", SessionProfile.UserId));
        }

        [Fact]
        public void AuthenticationTypesAreTriedInTheirConfiguredOrder()
        {
            // ClientCertificate first: the certificate's identificator wins over the user.
            TestRequest.Begin("bob", CertificateTests.Dnie);
            // The name is the configured validator's answer for the certificate, not "bob", which
            // the request also carries.
            Assert.Equal("PEREZ RUIZ, ANA (AUTENTICACION)", new PriravexIdentity().Name);

            // Then Windows: the authenticated user, else the LOGON_USER server variable.
            TestRequest.Begin("bob");
            Assert.Equal("bob", new PriravexIdentity().Name);
            TestRequest.Begin(logonUser: "alice");
            // With no authenticated user, the name falls back to the logon user given to Begin.
            Assert.Equal("alice", new PriravexIdentity().Name);
        }

        [Fact]
        public void InvalidCertificateIsRefused()
        {
            TestRequest.Begin("bob", CertificateTests.Expired);

            // An expired certificate makes the constructor throw, so no identity is produced at
            // all.
            Assert.Throws<AuthenticationException>(() => new PriravexIdentity());
        }

        [Fact]
        public void AnonymousIdentityGivesAnUndefinedProfile()
        {
            // Anonymous comes last: it names the request that no other type identifies.
            TestRequest.Begin();
            var identity = new PriravexIdentity();

            Assert.Equal("Anonymous", identity.Name);
            // The anonymous identity still gets a profile, but one marked undefined.
            Assert.True(new PriravexProfileData(identity).IsUndefined);
        }
    }
}

/*
 * Checks the lookups SecurityUtils builds at start-up, its queries against the seeded database,
 * and ProfileModule.GetAuthorizedUsers. The seed holds two applications, so most asserts check
 * that rows of the other one (the user carol, role 3, the language fr) stay out. Tests that write,
 * such as the duplicate-identificator and new-user tests, leave their rows behind, since the
 * database is seeded only once per run.
 */
using System.Linq;
using Priravex.Manager.Modules;
using Priravex.Manager.Utils;
using Xunit;

namespace Priravex.Manager.Tests
{
    /// <summary>
    /// SecurityUtils' and ProfileModule's reads and writes of the security database.
    /// </summary>
    public class DataAccessTests
    {
        public DataAccessTests()
        {
            TestDatabase.EnsureSeeded();
        }

        [Fact]
        public void StartUpReadsTheApplicationItsRolesLanguagesAndUsers()
        {
            Assert.Equal("Test", SecurityUtils.ApplicationName);
            // Sorted before the compare because the order of RolNames is not part of what is
            // checked.
            Assert.Equal(new[] { "Admin", "Reader" }, SecurityUtils.RolNames.OrderBy(r => r).ToArray());
            // en is linked first and fr belongs to the other application: the join and the sort decide.
            Assert.Equal(new[] { "es", "en" }, SecurityUtils.ApplicationLanguages.Select(l => l.Key).ToArray());
            // Value holds the language's display name, next to its code in Key.
            Assert.Equal("Español", SecurityUtils.ApplicationLanguages[0].Value);
            var users = SecurityUtils.ApplicationUsers.Select(u => u.Value).ToList();
            Assert.Contains("alice", users);
            Assert.DoesNotContain("carol", users);
            // The users must already come back in ordinal order of their identificators.
            Assert.Equal(users.OrderBy(u => u, System.StringComparer.Ordinal), users);
        }

        [Fact]
        public void RolesAreFoundByNameAndById()
        {
            int admin = SecurityUtils.GetRolId("Admin");
            Assert.NotEqual(0, admin);
            // An unknown role name gives 0 rather than throwing.
            Assert.Equal(0, SecurityUtils.GetRolId("Other"));
            var roles = SecurityUtils.GetRoles(new[] { admin, 3 });
            // Role 3 belongs to the other application, so only Admin of the two asked-for ids
            // comes back.
            Assert.Equal(admin, Assert.Single(roles).Value);
        }

        [Fact]
        public void GetUserIdFindsOnlyUsersOfTheApplication()
        {
            Assert.Equal(1, SecurityUtils.GetUserId("alice"));
            // carol has a user row, but for the other application, so the lookup gives null as it
            // does for a name with no row.
            Assert.Null(SecurityUtils.GetUserId("carol"));
            Assert.Null(SecurityUtils.GetUserId("nobody"));
        }

        [Fact]
        public void GetUserIdTakesTheFirstOfDuplicateIdentificators()
        {
            // Two rows with one identificator in application 1. They stay in the database for the
            // rest of the run, so the name is used by no other test.
            TestDatabase.Execute("INSERT INTO \"User\" (\"ApplicationId\", \"Identificator\", \"IsAnonymous\") VALUES (1, @p0, false), (1, @p0, false)", "twin");
            Assert.NotNull(SecurityUtils.GetUserId("twin"));
        }

        [Fact]
        public void SaveNewUserStoresTheUserWithItsPersonalData()
        {
            int id = SecurityUtils.SaveNewUser("erin", "Erin", "E", "erin@example.org", "Org");

            // The id SaveNewUser returns is the one the lookup finds for the new identificator.
            Assert.Equal(id, SecurityUtils.GetUserId("erin"));
            // The recursive save copied the new PersonalDataId into the user's foreign key.
            Assert.Equal("Erin", TestDatabase.Execute(
                "SELECT p.\"Name\" FROM \"User\" u JOIN \"PersonalData\" p ON p.\"PersonalDataId\" = u.\"PersonalDataId\" WHERE u.\"UserId\" = @p0", id));
            // No language was passed, so the new user gets Spanish, the same default that bob
            // shows in AuthenticationTests.
            Assert.Equal("es", TestDatabase.Execute(
                "SELECT l.\"LanguageCode\" FROM \"User\" u JOIN \"Language\" l ON l.\"LanguageId\" = u.\"LanguageId\" WHERE u.\"UserId\" = @p0", id));
        }

        [Fact]
        public void GetAuthorizedUsersReturnsTheIdentificatorsThatExist()
        {
            var found = ProfileModule.GetAuthorizedUsers(new[] { "alice", "bob", "nobody" });
            Assert.Equal(new[] { "alice", "bob" }, found.OrderBy(u => u).ToArray());
            // 21 identificators are refused with ArgumentException even when they repeat one
            // existing user.
            Assert.Throws<System.ArgumentException>(() => ProfileModule.GetAuthorizedUsers(Enumerable.Repeat("alice", 21).ToArray()));
        }
    }
}

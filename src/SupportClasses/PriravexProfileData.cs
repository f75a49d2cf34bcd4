using System.Globalization;
using System.Linq;
using System.Security.Principal;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using Priravex.Manager.Interfaces;
using Priravex.Manager.Utils;

namespace Priravex.Manager.SupportClasses
{
    /// <summary>
    /// The profile of the user of a <see cref="PriravexIdentity"/>: the security database's user
    /// and the site's own profile (<see cref="BaseProfile"/>) for the chosen role.
    /// </summary>
    public class PriravexProfileData : IPriravexProfile
    {
        #region Site's profile

        /// <summary>
        /// Signature of the site's method that gives its profile for a user in a role
        /// (rolId -1: no role chosen yet), or null when there is none.
        /// </summary>
        public delegate IPriravexProfile FetchProfileDelegate(int userId, int rolId);

        /// <summary>
        /// The site's profile method, bound by <see cref="SecurityUtils"/> from the configuration
        /// (baseProfileClassQualifiedName / baseProfileFetchPolymorphicMethod).
        /// </summary>
        public static FetchProfileDelegate FetchDerivedProfile;

        #endregion

        #region Fields

        // Identity this profile belongs to
        private readonly PriravexIdentity _identity;

        // The site's profile
        private IPriravexProfile _baseProfile;

        // Values taken from the site's profile
        private int _profileId;
        private int _rolId;
        private string _roleName;
        private bool _manyRoles;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds an empty profile for the identity; <see cref="Initialize"/> fills it.
        /// </summary>
        public PriravexProfileData(PriravexIdentity identity)
        {
            _identity = identity;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Finds the identity's user in this application and fetches the site's profile for it.
        /// </summary>
        /// <param name="rolId">Role to take, -1 when none is chosen yet</param>
        /// <returns>An <see cref="InitializeProfileResult"/> as int</returns>
        public int Initialize(int rolId)
        {
            int? userId = SecurityUtils.GetUserId(_identity.Name);
            if (userId == null)
                return (int)InitializeProfileResult.NonexistentUser;

            _identity.UserId = userId.Value;

            IPriravexProfile baseProfile = FetchDerivedProfile(userId.Value, rolId);
            if (baseProfile == null)
                return (int)InitializeProfileResult.NonexistentUser;

            _baseProfile = baseProfile;
            _profileId = baseProfile.ProfileId;
            _rolId = baseProfile.RolId;
            _roleName = baseProfile.RoleName;
            _manyRoles = baseProfile.ManyRoles;

            LanguageEntity language = new UserEntity(userId.Value).Language;
            string languageCode = (language != null)
                ? language.LanguageCode
                : SecurityUtils.DefaultLanguage.LanguageCode;
            UserCulture = new CultureInfo(languageCode);

            return (int)InitializeProfileResult.OK;
        }

        /// <summary>
        /// Initializes the profile again with the current role.
        /// </summary>
        public void ResetProfile()
        {
            Initialize(_rolId);
        }

        /// <summary>
        /// Whether the role is among the profile's roles (<see cref="RoleName"/>, colon-separated).
        /// </summary>
        public bool IsInRole(string role)
        {
            return _roleName != null && _roleName.Split(':').Contains(role);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The <see cref="PriravexIdentity"/> of the user.
        /// </summary>
        public IIdentity Identity
        {
            get { return _identity; }
        }

        /// <summary>
        /// Id of the user in the security database.
        /// </summary>
        public int UserId
        {
            get { return _identity.UserId; }
        }

        /// <summary>
        /// Culture of the user's language, or of the application's default language when the
        /// user has none.
        /// </summary>
        public CultureInfo UserCulture { get; set; }

        /// <summary>
        /// True when the identity is not authenticated (anonymous).
        /// </summary>
        public bool IsUndefined
        {
            get { return !_identity.IsAuthenticated; }
        }

        /// <summary>
        /// The site's profile.
        /// </summary>
        public object BaseProfile
        {
            get { return _baseProfile; }
        }

        /// <summary>
        /// The site's profile id.
        /// </summary>
        public int ProfileId
        {
            get { return _profileId; }
        }

        /// <summary>
        /// The role's id, as the site's profile gives it.
        /// </summary>
        public int RolId
        {
            get { return _rolId; }
        }

        /// <summary>
        /// The role's name; all of them separated by colons when <see cref="ManyRoles"/>.
        /// </summary>
        public string RoleName
        {
            get { return _roleName; }
        }

        /// <summary>
        /// True when the user has more than one role.
        /// </summary>
        public bool ManyRoles
        {
            get { return _manyRoles; }
        }

        #endregion
    }
}

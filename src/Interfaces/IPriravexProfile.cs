using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Globalization;
using System.Security.Principal;

namespace Priravex.Manager.Interfaces
{
    /// <summary>
    /// A profile is also an IPrincipal, so it can stand wherever the framework expects the current
    /// principal.
    /// </summary>
    public interface IPriravexProfile : IPrincipal
    {
        #region Model (Public Properties)

        /// <summary>
        /// Represents the Id of the profile
        /// </summary>
        int ProfileId { get; }

        /// <summary>
        /// Represents the culture of the user
        /// </summary>
        CultureInfo UserCulture
        {
            // Culture of the user, used for formatting and language choices tied to this profile.
            get;
        }

        /// <summary>
        /// The role of the user. When there are several roles (<code>ManyRoles ==  TRUE</code>)
        /// this field returns all of roleNames separated by the colon.
        /// </summary>
        string RoleName { get;  }

        /// <summary>
        /// Represents the Id of the operational role in the system.
        /// </summary>
        int RolId { get; }

        /// <summary>
        /// Represents the derived web-security profile
        /// </summary>
        object BaseProfile { get; }

        /// <summary>
        /// Boolean indication used to determine if the contained profile is a
        /// "default" profile. Usually this flag is set to true when the user is not
        /// authenticated.
        /// </summary>
        bool IsUndefined
        {
            // When this is true, the identity, role and id values describe a default profile
            // rather than a signed-in user.
            get;
        }

        /// <summary>
        /// Boolean indication used to determine if the user has more than one role.
        /// </summary>
        bool ManyRoles { get; }

        #endregion




        /// <summary>
        /// Method used to reset the profile when the user updates the profile data.
        /// </summary>
        void ResetProfile();
    }
}

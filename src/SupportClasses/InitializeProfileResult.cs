namespace Priravex.Manager.SupportClasses
{
    /// <summary>
    /// Result of <see cref="PriravexProfileData.Initialize"/>, which returns it as an int.
    /// </summary>
    public enum InitializeProfileResult
    {
        /// <summary>
        /// The user exists in this application and the site gave a profile for the role.
        /// </summary>
        OK,

        /// <summary>
        /// The identity has no user in this application, or the site gave no profile for the
        /// user (or not in the requested role).
        /// </summary>
        NonexistentUser
    }
}

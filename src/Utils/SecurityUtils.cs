using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web;
using Priravex.Manager.SupportClasses;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.CollectionClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.Interfaces;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.Utils
{
    /// <summary>
    /// Utilidades para seguridad y autentificación de usuarios
    /// en la aplicación.
    /// Utiliza la configuración <see cref="SecurityUtils.SecurityConfiguration"/>, cuyo valor 
    /// <see cref="PriravexManagerConfiguration.ApplicationName"/> indica el nombre de la aplicación
    /// con la cual trabajamos y que debe coincidir con el nombre de alguna aplicación presente en la base de datos de seguridad.
    /// </summary>
    public static class SecurityUtils
    {
        /// <summary>
        /// Read once when the type is first used; every static field below is built from this
        /// instance during the static constructor, so a later change to the section is not picked
        /// up until the application domain restarts.
        /// </summary>
        internal static PriravexManagerConfiguration SecurityConfiguration = PriravexManagerConfiguration.Config;

        /// <summary>
        /// Lista de supported authentication types
        /// </summary>
        internal static readonly SupportedAuthenticationType[] SupportedAuthenticationTypes;

        /// <summary>
        /// Lista de todos los idiomas disponibles para la aplicación.
        /// La clave de cada pareja es el código del idioma y su valor el nombre
        /// del idioma ("es", "española")
        /// </summary>
        public static readonly List<KeyValuePair<string, string>> ApplicationLanguages;

        /// <summary>
        /// Usuarios disponibles para la aplicación.
        /// La clave de cada pareja es el id del usuario y su valor su identificador
        /// </summary>
        public static List<KeyValuePair<int, string>> ApplicationUsers
        {
            // Runs a new query on every read, with a ten second result cache, so callers that read
            // it in a loop should keep a copy.
            get { return GetUsersForApplication(); }
        }

        /// <summary>
        /// List of pages that can be opened without logging for security 
        /// </summary>
        internal static readonly List<string> OpenPages;

        /// <summary>
        /// Lista de roles disponibles para la applicación.
        /// </summary>
        public static readonly List<string> RolNames;

        /// <summary>
        /// Roles disponibles para la aplicación.
        /// </summary>
        internal static readonly RolCollection Roles;

        /// <summary>
        /// Nombre de la aplicación en la base de datos de seguridad
        /// </summary>
        public static readonly string ApplicationName;
        /// <summary>
        /// Loaded by its unique name in the static constructor; every query below filters on its
        /// ApplicationId.
        /// </summary>
        internal static readonly ApplicationEntity Application;

        #region Language settings
        /// <summary>
        /// Default language
        /// </summary>
        internal static LanguageEntity DefaultLanguage;
        /// <summary>
        /// Default language code
        /// </summary>
        internal static readonly string DefaultLanguageCode ;
        #endregion

        #region security settings static constructor
        /// <summary>
        /// Any exception thrown here makes the type unusable for the life of the application
        /// domain: later calls get TypeInitializationException. The order matters, because the role
        /// and language queries need Application to be fetched first.
        /// </summary>
        static SecurityUtils()
        {   
            #region Supported authentication types
            string authenticationTypes = SecurityConfiguration.SupportedAuthenticationTypes;
            // Throws ConfigurationErrorsException for any unknown entry, so a bad value stops
            // start-up rather than being skipped.
            SupportedAuthenticationTypes = PriravexManagerConfiguration.ParseAuthenticationTypes(authenticationTypes);
            #endregion

            #region Application
            ApplicationName = SecurityConfiguration.ApplicationName;
            DefaultLanguageCode = SecurityConfiguration.DefaultLanguageCode;
            if (string.IsNullOrEmpty(ApplicationName))
                throw new ConfigurationErrorsException("AppSettings.applicationName no existe.");

            // The entity is created with new, so it is never null; a missing row shows up only as
            // an empty ApplicationName.
            Application = new ApplicationEntity();
            Application.FetchUsingUCApplicationName(ApplicationName);
            if (Application == null || string.IsNullOrEmpty(Application.ApplicationName))
            {
                var message = string.Format("La aplicación '{0}' no existe en la base de datos de seguridad.", ApplicationName);
                throw new DataException(message);
            }
            #endregion


            #region Open Pages
            OpenPages = PriravexManagerConfiguration.ParseOpenPagesList(SecurityConfiguration.OpenPagesList);
            #endregion

            #region SetRoles (Name and Ids)
            Roles = new RolCollection();
            PredicateExpression where = new PredicateExpression(RolFields.ApplicationId == Application.ApplicationId);
            Roles.GetMulti(where);
            //Volvemos a coger la colección de roles en una lists ->RolNames
            RolNames = Roles.Select(r => r.RolName).ToList();
            #endregion

            #region Selección de idioma
            // This call also sets DefaultLanguage, which SaveNewUser depends on; an application
            // with no languages is rejected here so DefaultLanguage is never null afterwards.
            ApplicationLanguages = GetLanguagesForApplication();
            if (ApplicationLanguages.Count == 0)
            {
                var message = string.Format("La aplicación '{0}' no tiene idiomas definidos en la base de datos de seguridad.", ApplicationName);
                throw new DataException(message);
            }
            #endregion

            #region Profile Derivado
            string fullyqualifiedName = SecurityConfiguration.BaseProfileClassQualifiedName;
            // Type.GetType needs an assembly-qualified name unless the type lives in this assembly
            // or mscorlib.
            Type type = Type.GetType(fullyqualifiedName);
            if (type == null)
            {
                var message = string.Format("No se puede encontrar la clase de tipo '{0}'", fullyqualifiedName);
                throw new TypeAccessException(message);
            }
            string fechProfileDerivedMethodName = SecurityConfiguration.BaseProfileFetchPolymorphicMethod;
            // Only public static methods are found; CreateDelegate below throws if the signature
            // does not match FetchProfileDelegate.
            MethodInfo mi = type.GetMethod(fechProfileDerivedMethodName, BindingFlags.Static | BindingFlags.Public);
            if (mi == null)
                throw new MissingMethodException(fullyqualifiedName, fechProfileDerivedMethodName);

            PriravexProfileData.FetchDerivedProfile = (PriravexProfileData.FetchProfileDelegate)Delegate.CreateDelegate(typeof(PriravexProfileData.FetchProfileDelegate), mi);
            #endregion

            #region Certificate validation (OPTIONAL)
            string certificateValidationClass = SecurityConfiguration.ValidateCertificateClassQualifiedName;
            // Optional: when no class is configured, CertificateData.ValidateCertificateMethod is
            // left as it was.
            if (!String.IsNullOrEmpty(certificateValidationClass))
            {
                Type validatorType = Type.GetType(certificateValidationClass);
                if (validatorType == null)
                {
                    var message = string.Format("No se puede encontrar la clase de tipo '{0}'", certificateValidationClass);
                    throw new TypeAccessException(message);
                }

                string validateCertificateMethodName = SecurityConfiguration.ValidateCertificateMethod;
                MethodInfo validateMi = validatorType.GetMethod(validateCertificateMethodName, BindingFlags.Static | BindingFlags.Public);
                if (validateMi == null)
                    throw new MissingMethodException(certificateValidationClass, validateCertificateMethodName);

                // The method must be public static, take byte[] and return string, or
                // CreateDelegate throws.
                CertificateData.ValidateCertificateMethod = (Func<byte[], string>)Delegate.CreateDelegate(typeof(Func<byte[], string>), validateMi);
            }
            #endregion
        }
        #endregion

        #region Get languages

        /// <summary>
        /// Joins Language through ApplicationLanguage so only languages linked to this application
        /// are returned, ordered by SortOrder.
        /// </summary>
        private static List<KeyValuePair<string, string>> GetLanguagesForApplication()
        {
            IPredicate filter = ApplicationLanguageFields.ApplicationId == Application.ApplicationId;
            RelationCollection relations = new RelationCollection(LanguageEntity.Relations.ApplicationLanguageEntityUsingLanguageId);
            SortExpression sorter = new SortExpression(LanguageFields.SortOrder | SortOperator.Ascending);

            LanguageCollection languages = new LanguageCollection();
            languages.GetMulti(
                filter,
                0,
                sorter,
                relations);

            // Falls back to the first language by SortOrder when the configured code is not linked
            // to the application, and to null when none are.
            DefaultLanguage = languages.FirstOrDefault(l => l.LanguageCode == DefaultLanguageCode)
                ?? (languages.Count > 0 ? languages[0] : null);
            var languagesForApplication = new List<KeyValuePair<string, string>>();
            foreach (LanguageEntity lang in languages)
            {
                KeyValuePair<string, string> kvp = new KeyValuePair<string, string>(
                        lang.LanguageCode,
                        lang.Description);
                languagesForApplication.Add(kvp);
            }
            return languagesForApplication;
        }

        #endregion

        #region Get Users
        private static List<KeyValuePair<int, string>> GetUsersForApplication()
        {
            IPredicate filter = UserFields.ApplicationId == Application.ApplicationId;
            SortExpression sorter = new SortExpression(UserFields.Identificator | SortOperator.Ascending);
            // Only UserId and Identificator are fetched; other fields of these entities are not
            // loaded and must not be relied on.
            IncludeFieldsList includes = new IncludeFieldsList
                {
                    UserFields.UserId,
                    UserFields.Identificator,
                };
            UserCollection users = new UserCollection();
            QueryParameters param = new QueryParameters
                {
                    FilterToUse = filter,
                    SorterToUse = sorter,
                    ExcludedIncludedFields = includes,
                    CacheResultset = true,
                    CacheDuration = new TimeSpan(0, 0, 10) // Segundos que dura la cache
                };
            users.PerformGetMulti(param);
            var usersForApplication = new List<KeyValuePair<int, string>>();
            foreach (UserEntity user in users)
            {
                KeyValuePair<int, string> kvp = new KeyValuePair<int, string>(
                        user.UserId,
                        user.Identificator);
                usersForApplication.Add(kvp);
            }
            return usersForApplication;
        }
        #endregion


        #region General Logic
        /// <summary>
        /// Establece el idioma del usuario:
        /// lo graba en base de datos y lo actualiza en el profile
        /// </summary>
        /// <param name="languageCode"></param>
        /// <param name="user"></param>
        public static void SetUserLanguage(string languageCode, IPriravexProfile user)
        {
            Int32 userId = ((PriravexIdentity)user.Identity).UserId;
            var newLanguaje = new LanguageEntity();
            // An unknown code leaves the entity new, and the method returns without changing
            // anything.
            newLanguaje.FetchUsingUCLanguageCode(languageCode);
            if (newLanguaje.IsNew)
                return;

            //Actualiza en database
            var userEntity = new UserEntity(userId);
            // A user id with no row is ignored silently; the profile is only updated after the
            // save succeeds.
            if (!userEntity.IsNew)
            {
                userEntity.LanguageId = newLanguaje.LanguageId;
                userEntity.Save();

                // The cast throws InvalidCastException if the profile is not a
                // PriravexProfileData.
                PriravexProfileData derivedProfile = (PriravexProfileData) user;

                // Actualiza en el profile
                derivedProfile.UserCulture = new CultureInfo(languageCode);
                SecuritySession.Profile = derivedProfile;
            }

            return;
        }
        #endregion


        #region Role logic

        /// <summary>
        /// Devuelve el id del rol cuyo nombre coincide con el parámetro
        /// </summary>
        /// <param name="rolName">A string represent the name of the rol</param>
        /// <returns>Rol id</returns>
        public static int GetRolId(string rolName)
        {
            RolEntity role = Roles.FirstOrDefault(r => r.RolName == rolName);
            if (null != role)
                return role.RolId;
            // 0 means no role matches the name.
            return 0;
        }

        /// <summary>
        /// Devuelve los nombres de rol para los roles cuyo id están entre los parámetros
        /// </summary>
        /// <param name="roleIds">Enumerable con valores de roleIds</param>
        /// <returns>Colección de rol ids con sus correspondientes nombres</returns>
        public static Dictionary<string, int> GetRoles(IEnumerable<int> roleIds)
        {
            // Copies the sequence once so that Contains does not enumerate it again for every
            // role.
            int[] _roleIds = roleIds as int[] ?? roleIds.ToArray();

            var rolesMatched = Roles.Where(r => _roleIds.Contains(r.RolId))
                .ToDictionary(r => r.RolName, r => r.RolId);
            return rolesMatched;
        }

        #endregion

        #region User logic

        /// <summary>
        /// Save a new user with name,surname and email
        /// </summary>
        /// <param name="identificator"></param>
        /// <param name="name"></param>
        /// <param name="surname"></param>
        /// <param name="email"></param>
        /// <param name="organization"></param>
        /// <returns>User Id</returns>
        public static int SaveNewUser(string identificator, string name, string surname = null, string email = null, string organization = null)
        {
            var personalData = new PersonalDataEntity
            {
                Name = name,
                Surname = surname,
                Email = email,
                Organization = organization
            };
            var userEntity = new UserEntity
            {
                ApplicationId = Application.ApplicationId,
                CreationDate = DateTime.Now,
                Email = email,
                Identificator = identificator,
                IsAnonymous = false,
                LanguageId = DefaultLanguage.LanguageId,
                PersonalData = personalData
            };

            // Saves recursively so PersonalData is stored in the same save; Refetch then reloads
            // the generated UserId.
            userEntity.Save(true);
            userEntity.Refetch();
            return userEntity.UserId;
        }

        public static int? GetUserId(string identificator)
        {
            var filter = new PredicateExpression(UserFields.ApplicationId == Application.ApplicationId
                                                        & UserFields.Identificator == identificator);
            var users = new UserCollection();
            // Fetches at most one row, so any duplicate identificators are not detected.
            users.GetMulti(filter,1);
            if (users.Count == 1)
                return users[0].UserId;

            return null;
        }

        #endregion

    }
}

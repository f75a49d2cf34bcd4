/*
 * Binds the "Priravex.Manager" configuration section to typed string properties. Each property
 * reads its attribute through the same key constant used in its ConfigurationProperty attribute,
 * and the declared default applies when the attribute is left out. The supported authentication
 * types are checked while the section loads: a callback validator runs the same parser that
 * callers later use to turn the string into enum values, so a bad entry fails at load time. A
 * second parser splits the comma-separated list of open pages.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Priravex.Manager.SupportClasses
{
    /// <summary>
    /// Class representing configuration section for integration of Priravex.Manager.Manager in Priravex.Manager Site
    /// </summary>
    public class PriravexManagerConfiguration : ConfigurationSection
    {
        /// <summary>
        /// Value of &lt;section name=&quot;Priravex.Manager&quot; ... /&gt;
        /// </summary>
        private const string CONFIG_SECTION = "Priravex.Manager";
        /// <summary>
        /// Value of &lt;add name=&quot;ConnectionString.Priravex.Manager&quot; ... /&gt;
        /// </summary>
        internal const string CONNECTION_STRING = "ConnectionString.Priravex.Manager";

        #region configured sections

        /// <summary>
        /// These keys are the attribute names that appear in the configuration file. Attribute
        /// arguments must be constants, and changing a value changes which attribute is read.
        /// </summary>
        protected const string APPLICATION_NAME = "applicationName";
        protected const string BASEPROFILE_CLASS_QUALIFIED_NAME = "baseProfileClassQualifiedName";
        protected const string BASEPROFILE_FETCH_POLYMORFIC_METHOD_NAME = "baseProfileFetchPolymorphicMethod";
        protected const string DEFAULT_LANGUAGE_CODE = "defaultLanguageCode";
        protected const string ANONYMOUS_IDENTIFICATOR = "anonymousIdentificator";
        protected const string LOGOUT_PAGE_ABSOLUTE_PATH = "logoutPageAbsolutePath";
        protected const string OPEN_PAGES_LIST = "openPagesList";
        protected const string SELECT_ROLE_URI = "selectRoleUri";
        protected const string SUPPORTED_AUTHENTICATION_TYPES = "supportedAuthenticationTypes";
        protected const string VALIDATE_CERTIFICATE_CLASS_QUALIFIED_NAME = "validateCertificateClassQualifiedName";
        protected const string VALIDATE_CERTIFICATE_METHOD_NAME = "validateCertificateMethod";

        #endregion

        #region Configuration instance

        /// <summary>
        /// Every call asks ConfigurationManager for the section. The result is null when the
        /// section is not declared or is bound to a different type.
        /// </summary>
        public static PriravexManagerConfiguration Config
        {
            get { return ConfigurationManager.GetSection(CONFIG_SECTION) as PriravexManagerConfiguration; }
        }

        #endregion

        #region Configuration Properties
        /// <summary>
        /// Returns the applicationName element
        /// </summary>
        [ConfigurationProperty(APPLICATION_NAME, IsRequired = true)]
        public string ApplicationName
        {
            // Because it is marked IsRequired, loading the section throws when this attribute is
            // missing.
            get { return this[APPLICATION_NAME] as string; }
        }

        /// <summary>
        /// Returns the baseProfileClassQualifiedName element,
        /// the clas should implement IPriravexProfile interface
        /// </summary>
        [ConfigurationProperty(BASEPROFILE_CLASS_QUALIFIED_NAME, IsRequired = true)]
        public string BaseProfileClassQualifiedName
        {
            get { return this[BASEPROFILE_CLASS_QUALIFIED_NAME] as string; }
        }

        /// <summary>
        /// Returns the baseProfileFetchPolymorphicMethod element, by default "FetchDerivedProfile"
        /// </summary>
        [ConfigurationProperty(BASEPROFILE_FETCH_POLYMORFIC_METHOD_NAME, IsRequired = false, DefaultValue = "FetchDerivedProfile")]
        public string BaseProfileFetchPolymorphicMethod
        {
            // This holds only a method name, which is looked up on the class named by
            // BaseProfileClassQualifiedName.
            get { return this[BASEPROFILE_FETCH_POLYMORFIC_METHOD_NAME] as string; }
        }
        /// <summary>
        /// Returns the defaultLanguageCode element, by default "es"
        /// </summary>
        [ConfigurationProperty(DEFAULT_LANGUAGE_CODE, IsRequired = false, DefaultValue = "es")]
        public string DefaultLanguageCode
        {
            get { return this[DEFAULT_LANGUAGE_CODE] as string; }
        }

        /// <summary>
        /// Returns the anonymousIdentificator element, by default "Anonymous"
        /// </summary>
        [ConfigurationProperty(ANONYMOUS_IDENTIFICATOR, IsRequired = false, DefaultValue = "Anonymous")]
        public string AnonymousIdentificator
        {
            get { return this[ANONYMOUS_IDENTIFICATOR] as string; }
        }

        [ConfigurationProperty(LOGOUT_PAGE_ABSOLUTE_PATH, IsRequired = false, DefaultValue = "/Logout.aspx")]
        public string LogoutPageAbsolutePath
        {
            get { return this[LOGOUT_PAGE_ABSOLUTE_PATH] as string; }
        }

        /// <summary>
        /// This is a comma-separated list, turned into entries by ParseOpenPagesList.
        /// </summary>
        [ConfigurationProperty(OPEN_PAGES_LIST, IsRequired = false, DefaultValue = "/App_Themes/,/OpenPages/")]
        public string OpenPagesList
        {
            get { return this[OPEN_PAGES_LIST] as string; }
        }

        [ConfigurationProperty(SELECT_ROLE_URI, IsRequired = false, DefaultValue = "~/SelectRole.aspx?ReturnUrl=")]
        public string SelectRoleUri
        {
            get { return this[SELECT_ROLE_URI] as string; }
        }

        /// <summary>
        /// The validator is called with the property value, including the default. Mixed case is
        /// accepted because parsing lowercases the string, so "ClientCertificate,Windows" passes.
        /// </summary>
        [CallbackValidator(Type = typeof(PriravexManagerConfiguration), CallbackMethodName = "ValidateAuthenticationTypes")]
        [ConfigurationProperty(SUPPORTED_AUTHENTICATION_TYPES, IsRequired = false, DefaultValue = "ClientCertificate,Windows")]
        public string SupportedAuthenticationTypes
        {
            get { return this[SUPPORTED_AUTHENTICATION_TYPES] as string; }
        }


        [ConfigurationProperty(VALIDATE_CERTIFICATE_CLASS_QUALIFIED_NAME, IsRequired = false)]
        public string ValidateCertificateClassQualifiedName
        {
            get { return this[VALIDATE_CERTIFICATE_CLASS_QUALIFIED_NAME] as string; }
        }

        [ConfigurationProperty(VALIDATE_CERTIFICATE_METHOD_NAME, IsRequired = false, DefaultValue = "ValidateCertificate")]
        public string ValidateCertificateMethod
        {
            get { return this[VALIDATE_CERTIFICATE_METHOD_NAME] as string; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Metodo statico para usarse en la validación del Callback element
        /// </summary>
        /// <param name="value"></param>
        public static void ValidateAuthenticationTypes(object value)
        {
            // Nothing is returned; validation fails only through the exception that
            // ParseAuthenticationTypes throws.
            ParseAuthenticationTypes((string)value);
        }

        internal static SupportedAuthenticationType[] ParseAuthenticationTypes(string str)
        {
            // A missing or empty value gives an empty array rather than an error.
            if (string.IsNullOrEmpty(str)) return new SupportedAuthenticationType[0];

            // Items are not trimmed, so "Windows, Anonymous" yields " anonymous", which matches no
            // case and throws.
            var supportedOptions = str.ToLower().Split(',');
            // The result has one slot per item, in input order, and duplicates are kept:
            // "Windows,windows" gives two Windows entries.
            var authenticationTypes = new SupportedAuthenticationType[supportedOptions.Length];
            for (int i = 0; i < supportedOptions.Length; i++)
            {
                SupportedAuthenticationType type;
                switch (supportedOptions[i])
                {
                    case "clientcertificate":
                        type = SupportedAuthenticationType.ClientCertificate;
                        break;
                    case "windows":
                        type = SupportedAuthenticationType.Windows;
                        break;
                    case "anonymous":
                        type = SupportedAuthenticationType.Anonymous;
                        break;
                    case "other":
                         type = SupportedAuthenticationType.Other;
                        break;
                    // Any other item throws, including the empty item produced by a trailing comma
                    // such as "Windows,".
                    default:
                        var message = String.Format("{0} unsupported value in {1} : '{2}'. Supported values are 'ClientCertificate','Windows', 'Anonymous', 'Other'",
                            CONFIG_SECTION, SUPPORTED_AUTHENTICATION_TYPES, supportedOptions[i]);
                        throw new ConfigurationErrorsException(message);
                }
                authenticationTypes[i] = type;
            }

            return authenticationTypes;
        }

        internal static List<string> ParseOpenPagesList(string listString)
        {
            // Unlike the authentication parser, this one trims items and drops empty ones. For
            // example, " /a/ ,,/b/" gives ["/a/", "/b/"], and null or empty input gives an empty
            // list.
            return String.IsNullOrEmpty(listString)
                ? new List<string>()
                : listString.Split(',').Select(p => p.Trim()).Where(p => !String.IsNullOrEmpty(p)).ToList();
        }
        #endregion
    }
}

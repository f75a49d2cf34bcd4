///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	/// <summary>Singleton implementation of the PersistenceInfoProvider. This class is the singleton wrapper through which the actual instance is retrieved.</summary>
	internal static class PersistenceInfoProviderSingleton
	{
		/// <summary>
		/// The CLR runs this static initializer once, so the constructor below, and with it every
		/// mapping registration, runs a single time per application domain, before the first
		/// GetInstance call returns.
		/// </summary>
		private static readonly IPersistenceInfoProvider _providerInstance = new PersistenceInfoProviderCore();

		/// <summary>Gets the singleton instance of the PersistenceInfoProviderCore</summary>
		/// <returns>Instance of the PersistenceInfoProvider.</returns>
		public static IPersistenceInfoProvider GetInstance()
		{
			// Every call hands back the same instance, so all callers read one shared set of
			// mappings.
			return _providerInstance;
		}
	}

	/// <summary>Actual implementation of the PersistenceInfoProvider. Used by singleton wrapper.</summary>
	internal class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Initializes a new instance of the <see cref="PersistenceInfoProviderCore"/> class.</summary>
		internal PersistenceInfoProviderCore()
		{
			// Init runs inside the constructor, so the instance is fully populated before it is
			// assigned to the singleton field and before any caller can reach it.
			Init();
		}

		/// <summary>Method which initializes the internal datastores with the structure of hierarchical types.</summary>
		private void Init()
		{
			// Each call below registers one entity: first its element mapping, then one field
			// mapping per field. The seven entity names match the seven factories in
			// EntityFactories, and an entity left out here would have no table or column mapping.
			InitApplicationEntityMappings();
			InitApplicationLanguageEntityMappings();
			InitLanguageEntityMappings();
			InitLogEntityMappings();
			InitPersonalDataEntityMappings();
			InitRolEntityMappings();
			InitUserEntityMappings();
		}

		/// <summary>Inits ApplicationEntity's mappings</summary>
		private void InitApplicationEntityMappings()
		{
			// The first argument is the entity name that DAO constructors pass to CommonDaoBase,
			// such as "ApplicationLanguageEntity" or "UserEntity"; the second is the name it is
			// mapped to. In every mapping in this class the mapped names equal the entity and
			// field names.
			this.AddElementMapping("ApplicationEntity", "Application");
			// Each entity sets the final flag to true on exactly one field, its own identifier, as
			// ApplicationId is here; foreign-key columns such as ApplicationId under
			// ApplicationLanguageEntity pass false.
			this.AddElementFieldMapping("ApplicationEntity", "ApplicationId", "ApplicationId", true);
			this.AddElementFieldMapping("ApplicationEntity", "ApplicationName", "ApplicationName", false);
			this.AddElementFieldMapping("ApplicationEntity", "Description", "Description", false);
		}

		/// <summary>Inits ApplicationLanguageEntity's mappings</summary>
		private void InitApplicationLanguageEntityMappings()
		{
			this.AddElementMapping("ApplicationLanguageEntity", "ApplicationLanguage");
			// ApplicationId and LanguageId are the fields that ApplicationLanguageDAO compares
			// against the related Application and Language entities when it builds its filter for
			// fetch, update and delete.
			this.AddElementFieldMapping("ApplicationLanguageEntity", "ApplicationId", "ApplicationId", false);
			this.AddElementFieldMapping("ApplicationLanguageEntity", "ApplicationLanguageId", "ApplicationLanguageId", true);
			this.AddElementFieldMapping("ApplicationLanguageEntity", "LanguageId", "LanguageId", false);
		}

		/// <summary>Inits LanguageEntity's mappings</summary>
		private void InitLanguageEntityMappings()
		{
			this.AddElementMapping("LanguageEntity", "Language");
			this.AddElementFieldMapping("LanguageEntity", "Description", "Description", false);
			// This field has the same name as the Language table it belongs to.
			this.AddElementFieldMapping("LanguageEntity", "Language", "Language", false);
			this.AddElementFieldMapping("LanguageEntity", "LanguageCode", "LanguageCode", false);
			this.AddElementFieldMapping("LanguageEntity", "LanguageId", "LanguageId", true);
			this.AddElementFieldMapping("LanguageEntity", "SortOrder", "SortOrder", false);
		}

		/// <summary>Inits LogEntity's mappings</summary>
		private void InitLogEntityMappings()
		{
			// LogEntity has ten field mappings, the most of any entity here.
			this.AddElementMapping("LogEntity", "Log");
			this.AddElementFieldMapping("LogEntity", "Date", "Date", false);
			this.AddElementFieldMapping("LogEntity", "Exception", "Exception", false);
			this.AddElementFieldMapping("LogEntity", "Identity", "Identity", false);
			// IdLog is this entity's flagged identifier; it is the only one not named after its
			// entity with an Id suffix.
			this.AddElementFieldMapping("LogEntity", "IdLog", "IdLog", true);
			this.AddElementFieldMapping("LogEntity", "IpAddress", "IpAddress", false);
			this.AddElementFieldMapping("LogEntity", "Level", "Level", false);
			this.AddElementFieldMapping("LogEntity", "Message", "Message", false);
			this.AddElementFieldMapping("LogEntity", "Rol", "Rol", false);
			this.AddElementFieldMapping("LogEntity", "Url", "Url", false);
			this.AddElementFieldMapping("LogEntity", "UserAgent", "UserAgent", false);
		}

		/// <summary>Inits PersonalDataEntity's mappings</summary>
		private void InitPersonalDataEntityMappings()
		{
			this.AddElementMapping("PersonalDataEntity", "PersonalData");
			this.AddElementFieldMapping("PersonalDataEntity", "Email", "Email", false);
			this.AddElementFieldMapping("PersonalDataEntity", "Name", "Name", false);
			this.AddElementFieldMapping("PersonalDataEntity", "Organization", "Organization", false);
			this.AddElementFieldMapping("PersonalDataEntity", "PersonalDataId", "PersonalDataId", true);
			this.AddElementFieldMapping("PersonalDataEntity", "Surname", "Surname", false);
		}

		/// <summary>Inits RolEntity's mappings</summary>
		private void InitRolEntityMappings()
		{
			this.AddElementMapping("RolEntity", "Rol");
			// Roles carry an ApplicationId field, as users and application-language links do.
			this.AddElementFieldMapping("RolEntity", "ApplicationId", "ApplicationId", false);
			this.AddElementFieldMapping("RolEntity", "Description", "Description", false);
			this.AddElementFieldMapping("RolEntity", "RolId", "RolId", true);
			this.AddElementFieldMapping("RolEntity", "RolName", "RolName", false);
		}

		/// <summary>Inits UserEntity's mappings</summary>
		private void InitUserEntityMappings()
		{
			// UserDAO builds its foreign-key filter from ApplicationId, LanguageId and
			// PersonalDataId below. UserCollection.GetMultiManyToOne goes through that DAO only
			// when at least one related entity is passed.
			this.AddElementMapping("UserEntity", "User");
			this.AddElementFieldMapping("UserEntity", "ApplicationId", "ApplicationId", false);
			this.AddElementFieldMapping("UserEntity", "CreationDate", "CreationDate", false);
			this.AddElementFieldMapping("UserEntity", "Email", "Email", false);
			this.AddElementFieldMapping("UserEntity", "Identificator", "Identificator", false);
			this.AddElementFieldMapping("UserEntity", "IsAnonymous", "IsAnonymous", false);
			this.AddElementFieldMapping("UserEntity", "IsLockedOut", "IsLockedOut", false);
			this.AddElementFieldMapping("UserEntity", "LanguageId", "LanguageId", false);
			this.AddElementFieldMapping("UserEntity", "LastLockoutDate", "LastLockoutDate", false);
			this.AddElementFieldMapping("UserEntity", "Password", "Password", false);
			this.AddElementFieldMapping("UserEntity", "PersonalDataId", "PersonalDataId", false);
			// UserId is the user's flagged identifier; the other id fields in this entity pass
			// false.
			this.AddElementFieldMapping("UserEntity", "UserId", "UserId", true);
		}
	}
}

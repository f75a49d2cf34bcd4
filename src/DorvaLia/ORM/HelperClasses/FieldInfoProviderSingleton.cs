/*
 * Registers field metadata for seven entities with the LLBLGen field-info base class and shares
 * one provider instance. FieldInfoProviderSingleton holds a single FieldInfoProviderCore. That
 * instance's constructor runs Init, which sizes the store, registers each entity's field-index
 * enum and its fields, then builds the lookup structures. EntityFieldFactory and
 * EntityFieldsFactory read field info through GetInstance, so LogCollection.GetScalar depends on
 * this data by way of EntityFieldFactory.Create. Each field's index is its entity's FieldIndex
 * enum value cast to int.
 */
namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	using System;
	using System.Reflection;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using Priravex.Manager.DorvaLia.ORM;
	using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
	using Priravex.Manager.DorvaLia.ORM.HelperClasses;
	using Priravex.Manager.DorvaLia.ORM.RelationClasses;
	using Priravex.Manager.DorvaLia.ORM.EntityClasses;

	/// <summary>Singleton implementation of the FieldInfoProviderCore. Methods which are available as static methods in this class are forwarded to the singleton instance of this provider</summary>
	internal static class FieldInfoProviderSingleton
	{
		/// <summary>
		/// Built once when the class is initialized. Init runs inside its constructor, so all
		/// registration is finished before any caller can obtain the instance.
		/// </summary>
		private static readonly IFieldInfoProvider _providerInstance = new FieldInfoProviderCore();
		/// <summary>
		/// Because a static constructor is declared explicitly, the type is not marked
		/// beforefieldinit. The provider is therefore created just before the class is first
		/// accessed, not at an earlier point of the runtime's choosing.
		/// </summary>
		static FieldInfoProviderSingleton()
		{
		}

		/// <summary>Gets the singleton instance of the FieldInfoProviderCore</summary>
		/// <returns>Instance of the provider</returns>
		public static IFieldInfoProvider GetInstance()
		{
			// Every call returns the same object. Changes made through one caller are seen by all
			// others.
			return _providerInstance;
		}
	}

	/// <summary>Provides access to the default FieldInfo objects this LLBLGen Pro runtime library knows for the entities and it's fields.</summary>
	internal class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal FieldInfoProviderCore()
		{
			// Registration must run in the constructor. The singleton field captures the object
			// only after construction, so there is no other point to run it.
			Init();
		}

		/// <summary>Method which initializes all data in this provider.</summary>
		private void Init()
		{
			// The 7 matches the seven per-entity Init methods called below. If an entity is added
			// or removed, this number should change with the calls.
			this.InitClass(7);
			InitApplicationEntityInfos();
			InitApplicationLanguageEntityInfos();
			InitLanguageEntityInfos();
			// The Log entity's registration is what lets LogCollection.GetScalar turn a
			// LogFieldIndex into a field.
			InitLogEntityInfos();
			InitPersonalDataEntityInfos();
			InitRolEntityInfos();
			InitUserEntityInfos();

			// Builds the per-element structures from everything registered above, so it must stay
			// after the last Init call. A field added after this line would not be part of those
			// structures.
			ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}

		/// <summary>Inits ApplicationEntity's FieldInfo objects</summary>
		private void InitApplicationEntityInfos()
		{
			// Links the enum type to the element name, which lets EntityFieldFactory.Create(Enum)
			// find the entity for an enum value. The later AddElementFieldInfo calls use that same
			// element name.
			AddFieldIndexEnumForElementName(typeof(ApplicationFieldIndex), "ApplicationEntity");
			// After the CLR type, the arguments follow the base class's order: primary key,
			// foreign key, read-only, nullable, field index, max length, scale, precision.
			// ApplicationId is therefore a primary key that is not read-only, with precision 10.
			AddElementFieldInfo("ApplicationEntity", "ApplicationId", typeof(System.Int32), true, false, false, false,  (int)ApplicationFieldIndex.ApplicationId, 0, 0, 10);
			AddElementFieldInfo("ApplicationEntity", "ApplicationName", typeof(System.String), false, false, false, false,  (int)ApplicationFieldIndex.ApplicationName, 256, 0, 0);
			AddElementFieldInfo("ApplicationEntity", "Description", typeof(System.String), false, false, false, true,  (int)ApplicationFieldIndex.Description, 256, 0, 0);
		}

		/// <summary>Inits ApplicationLanguageEntity's FieldInfo objects</summary>
		private void InitApplicationLanguageEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(ApplicationLanguageFieldIndex), "ApplicationLanguageEntity");
			// ApplicationId and LanguageId are flagged as foreign keys. The entity's own key,
			// ApplicationLanguageId, is marked primary key and read-only.
			AddElementFieldInfo("ApplicationLanguageEntity", "ApplicationId", typeof(System.Int32), false, true, false, false,  (int)ApplicationLanguageFieldIndex.ApplicationId, 0, 0, 10);
			AddElementFieldInfo("ApplicationLanguageEntity", "ApplicationLanguageId", typeof(System.Int32), true, false, true, false,  (int)ApplicationLanguageFieldIndex.ApplicationLanguageId, 0, 0, 10);
			AddElementFieldInfo("ApplicationLanguageEntity", "LanguageId", typeof(System.Int32), false, true, false, false,  (int)ApplicationLanguageFieldIndex.LanguageId, 0, 0, 10);
		}

		/// <summary>Inits LanguageEntity's FieldInfo objects</summary>
		private void InitLanguageEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(LanguageFieldIndex), "LanguageEntity");
			AddElementFieldInfo("LanguageEntity", "Description", typeof(System.String), false, false, false, true,  (int)LanguageFieldIndex.Description, 256, 0, 0);
			AddElementFieldInfo("LanguageEntity", "Language", typeof(System.String), false, false, false, true,  (int)LanguageFieldIndex.Language, 10, 0, 0);
			AddElementFieldInfo("LanguageEntity", "LanguageCode", typeof(System.String), false, false, false, false,  (int)LanguageFieldIndex.LanguageCode, 10, 0, 0);
			AddElementFieldInfo("LanguageEntity", "LanguageId", typeof(System.Int32), true, false, true, false,  (int)LanguageFieldIndex.LanguageId, 0, 0, 10);
			// A Nullable<int> type goes with a true nullable flag. Every Nullable<> field in this
			// file follows that pairing, while non-nullable value types such as Date or
			// IsAnonymous have it false.
			AddElementFieldInfo("LanguageEntity", "SortOrder", typeof(Nullable<System.Int32>), false, false, false, true,  (int)LanguageFieldIndex.SortOrder, 0, 0, 10);
		}
		
		/// <summary>Inits LogEntity's FieldInfo objects</summary>
		private void InitLogEntityInfos()
		{
			// For example, GetScalar(LogFieldIndex.IdLog, ...) reaches GetFieldInfo with that enum
			// value. The registration on this line resolves it to "LogEntity", and the IdLog entry
			// below supplies the field.
			AddFieldIndexEnumForElementName(typeof(LogFieldIndex), "LogEntity");
			AddElementFieldInfo("LogEntity", "Date", typeof(System.DateTime), false, false, false, false,  (int)LogFieldIndex.Date, 0, 0, 0);
			// Exception has the largest max length here, 2000; strings carry a length, while scale
			// and precision stay 0.
			AddElementFieldInfo("LogEntity", "Exception", typeof(System.String), false, false, false, true,  (int)LogFieldIndex.Exception, 2000, 0, 0);
			AddElementFieldInfo("LogEntity", "Identity", typeof(System.String), false, false, false, true,  (int)LogFieldIndex.Identity, 20, 0, 0);
			// IdLog is the primary key and is read-only, like LanguageId, UserId and the other key
			// fields registered with that flag. ApplicationId and RolId are keys without it.
			AddElementFieldInfo("LogEntity", "IdLog", typeof(System.Int32), true, false, true, false,  (int)LogFieldIndex.IdLog, 0, 0, 10);
			AddElementFieldInfo("LogEntity", "IpAddress", typeof(System.String), false, false, false, true,  (int)LogFieldIndex.IpAddress, 15, 0, 0);
			AddElementFieldInfo("LogEntity", "Level", typeof(System.String), false, false, false, false,  (int)LogFieldIndex.Level, 20, 0, 0);
			AddElementFieldInfo("LogEntity", "Message", typeof(System.String), false, false, false, true,  (int)LogFieldIndex.Message, 500, 0, 0);
			AddElementFieldInfo("LogEntity", "Rol", typeof(System.String), false, false, false, true,  (int)LogFieldIndex.Rol, 20, 0, 0);
			AddElementFieldInfo("LogEntity", "Url", typeof(System.String), false, false, false, true,  (int)LogFieldIndex.Url, 250, 0, 0);
			AddElementFieldInfo("LogEntity", "UserAgent", typeof(System.String), false, false, false, true,  (int)LogFieldIndex.UserAgent, 200, 0, 0);
		}

		/// <summary>Inits PersonalDataEntity's FieldInfo objects</summary>
		private void InitPersonalDataEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(PersonalDataFieldIndex), "PersonalDataEntity");
			AddElementFieldInfo("PersonalDataEntity", "Email", typeof(System.String), false, false, false, true,  (int)PersonalDataFieldIndex.Email, 256, 0, 0);
			AddElementFieldInfo("PersonalDataEntity", "Name", typeof(System.String), false, false, false, false,  (int)PersonalDataFieldIndex.Name, 50, 0, 0);
			AddElementFieldInfo("PersonalDataEntity", "Organization", typeof(System.String), false, false, false, true,  (int)PersonalDataFieldIndex.Organization, 50, 0, 0);
			AddElementFieldInfo("PersonalDataEntity", "PersonalDataId", typeof(System.Int32), true, false, true, false,  (int)PersonalDataFieldIndex.PersonalDataId, 0, 0, 10);
			AddElementFieldInfo("PersonalDataEntity", "Surname", typeof(System.String), false, false, false, true,  (int)PersonalDataFieldIndex.Surname, 50, 0, 0);
		}

		/// <summary>Inits RolEntity's FieldInfo objects</summary>
		private void InitRolEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(RolFieldIndex), "RolEntity");
			AddElementFieldInfo("RolEntity", "ApplicationId", typeof(System.Int32), false, true, false, false,  (int)RolFieldIndex.ApplicationId, 0, 0, 10);
			AddElementFieldInfo("RolEntity", "Description", typeof(System.String), false, false, false, true,  (int)RolFieldIndex.Description, 256, 0, 0);
			// RolId is a primary key that is not read-only, so it is not among the read-only keys.
			AddElementFieldInfo("RolEntity", "RolId", typeof(System.Int32), true, false, false, false,  (int)RolFieldIndex.RolId, 0, 0, 10);
			AddElementFieldInfo("RolEntity", "RolName", typeof(System.String), false, false, false, false,  (int)RolFieldIndex.RolName, 30, 0, 0);
		}

		/// <summary>Inits UserEntity's FieldInfo objects</summary>
		private void InitUserEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(UserFieldIndex), "UserEntity");
			// UserEntity's foreign keys ApplicationId, LanguageId and PersonalDataId are
			// Nullable<int> and flagged nullable. The foreign keys of ApplicationLanguageEntity
			// and RolEntity are non-null Int32.
			AddElementFieldInfo("UserEntity", "ApplicationId", typeof(Nullable<System.Int32>), false, true, false, true,  (int)UserFieldIndex.ApplicationId, 0, 0, 10);
			AddElementFieldInfo("UserEntity", "CreationDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)UserFieldIndex.CreationDate, 0, 0, 0);
			AddElementFieldInfo("UserEntity", "Email", typeof(System.String), false, false, false, true,  (int)UserFieldIndex.Email, 256, 0, 0);
			AddElementFieldInfo("UserEntity", "Identificator", typeof(System.String), false, false, false, false,  (int)UserFieldIndex.Identificator, 200, 0, 0);
			AddElementFieldInfo("UserEntity", "IsAnonymous", typeof(System.Boolean), false, false, false, false,  (int)UserFieldIndex.IsAnonymous, 0, 0, 0);
			AddElementFieldInfo("UserEntity", "IsLockedOut", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)UserFieldIndex.IsLockedOut, 0, 0, 0);
			AddElementFieldInfo("UserEntity", "LanguageId", typeof(Nullable<System.Int32>), false, true, false, true,  (int)UserFieldIndex.LanguageId, 0, 0, 10);
			AddElementFieldInfo("UserEntity", "LastLockoutDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)UserFieldIndex.LastLockoutDate, 0, 0, 0);
			// Password is registered as a nullable string of max length 128. Beyond the type and
			// length, no other handling of it is set in this file.
			AddElementFieldInfo("UserEntity", "Password", typeof(System.String), false, false, false, true,  (int)UserFieldIndex.Password, 128, 0, 0);
			AddElementFieldInfo("UserEntity", "PersonalDataId", typeof(Nullable<System.Int32>), false, true, false, true,  (int)UserFieldIndex.PersonalDataId, 0, 0, 10);
			// UserId is the read-only primary key of UserEntity, and it is the last field this
			// provider registers before the structures are built.
			AddElementFieldInfo("UserEntity", "UserId", typeof(System.Int32), true, false, true, false,  (int)UserFieldIndex.UserId, 0, 0, 10);
		}
	}
}

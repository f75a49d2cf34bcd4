using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	/// <summary>Field Creation Class for entity UserEntity</summary>
	internal class UserFields
	{
		/// <summary>Creates a new UserEntity.ApplicationId field instance</summary>
		public static EntityField ApplicationId
		{
			// Each getter makes a new field object through the factory, so a value set on one
			// returned field never reaches another; keep the cast, since the factory returns
			// IEntityField.
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.ApplicationId);}
		}
		
		/// <summary>Creates a new UserEntity.CreationDate field instance</summary>
		public static EntityField CreationDate
		{
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.CreationDate);}
		}

		/// <summary>Creates a new UserEntity.Email field instance</summary>
		public static EntityField Email
		{
			// User keeps an Email field separate from the one on PersonalData; the two are
			// distinct fields.
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.Email);}
		}
		
		/// <summary>Creates a new UserEntity.Identificator field instance</summary>
		public static EntityField Identificator
		{
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.Identificator);}
		}
		
		/// <summary>Creates a new UserEntity.IsAnonymous field instance</summary>
		public static EntityField IsAnonymous
		{
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.IsAnonymous);}
		}
		
		/// <summary>Creates a new UserEntity.IsLockedOut field instance</summary>
		public static EntityField IsLockedOut
		{
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.IsLockedOut);}
		}
		
		/// <summary>Creates a new UserEntity.LanguageId field instance</summary>
		public static EntityField LanguageId
		{
			// LanguageId is the foreign key side of the User to Language relation.
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.LanguageId);}
		}
		
		/// <summary>Creates a new UserEntity.LastLockoutDate field instance</summary>
		public static EntityField LastLockoutDate
		{
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.LastLockoutDate);}
		}
		
		/// <summary>Creates a new UserEntity.Password field instance</summary>
		public static EntityField Password
		{
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.Password);}
		}
		
		/// <summary>Creates a new UserEntity.PersonalDataId field instance</summary>
		public static EntityField PersonalDataId
		{
			// PersonalDataId is the foreign key side of the User to PersonalData relation.
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.PersonalDataId);}
		}
		
		/// <summary>Creates a new UserEntity.UserId field instance</summary>
		public static EntityField UserId
		{
			// UserId is not part of any relation defined in UserRelations.
			get { return (EntityField)EntityFieldFactory.Create(UserFieldIndex.UserId);}
		}
	}
}

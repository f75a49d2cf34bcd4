using SD.LLBLGen.Pro.ORMSupportClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	/// <summary>Field Creation Class for entity PersonalDataEntity</summary>
	internal class PersonalDataFields
	{
		/// <summary>Creates a new PersonalDataEntity.Email field instance</summary>
		public static EntityField Email
		{
			// A new field instance is created on every access, so filters and sorts built from it
			// never share state.
			get { return (EntityField)EntityFieldFactory.Create(PersonalDataFieldIndex.Email);}
		}

		/// <summary>Creates a new PersonalDataEntity.Name field instance</summary>
		public static EntityField Name
		{
			get { return (EntityField)EntityFieldFactory.Create(PersonalDataFieldIndex.Name);}
		}
		
		/// <summary>Creates a new PersonalDataEntity.Organization field instance</summary>
		public static EntityField Organization
		{
			get { return (EntityField)EntityFieldFactory.Create(PersonalDataFieldIndex.Organization);}
		}
		
		/// <summary>Creates a new PersonalDataEntity.PersonalDataId field instance</summary>
		public static EntityField PersonalDataId
		{
			// PersonalDataId is the primary key side that User.PersonalDataId points to.
			get { return (EntityField)EntityFieldFactory.Create(PersonalDataFieldIndex.PersonalDataId);}
		}
		
		/// <summary>Creates a new PersonalDataEntity.Surname field instance</summary>
		public static EntityField Surname
		{
			get { return (EntityField)EntityFieldFactory.Create(PersonalDataFieldIndex.Surname);}
		}
	}
}

using System;

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	/// <summary>Field Creation Class for entity ApplicationLanguageEntity</summary>
	internal class ApplicationLanguageFields
	{
		/// <summary>Creates a new ApplicationLanguageEntity.ApplicationId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField ApplicationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)ApplicationLanguageFieldIndex.ApplicationId); }}
		/// <summary>Creates a new ApplicationLanguageEntity.ApplicationLanguageId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField ApplicationLanguageId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)ApplicationLanguageFieldIndex.ApplicationLanguageId); }}
		/// <summary>Creates a new ApplicationLanguageEntity.LanguageId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField LanguageId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)ApplicationLanguageFieldIndex.LanguageId); }}
	}
}

using System;

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	/// <summary>Field Creation Class for entity LanguageEntity</summary>
	internal class LanguageFields
	{
		/// <summary>Creates a new LanguageEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LanguageFieldIndex.Description); }}
		/// <summary>Creates a new LanguageEntity.Language field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField Language { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LanguageFieldIndex.Language); }}
		/// <summary>Creates a new LanguageEntity.LanguageCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField LanguageCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LanguageFieldIndex.LanguageCode); }}
		/// <summary>Creates a new LanguageEntity.LanguageId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField LanguageId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LanguageFieldIndex.LanguageId); }}
		/// <summary>Creates a new LanguageEntity.SortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField SortOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LanguageFieldIndex.SortOrder); }}
	}
}

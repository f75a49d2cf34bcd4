using System;

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	/// <summary>Field Creation Class for entity ApplicationEntity</summary>
	internal class ApplicationFields
	{
		/// <summary>Creates a new ApplicationEntity.ApplicationId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField ApplicationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)ApplicationFieldIndex.ApplicationId); }}
		/// <summary>Creates a new ApplicationEntity.ApplicationName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField ApplicationName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)ApplicationFieldIndex.ApplicationName); }}
		/// <summary>Creates a new ApplicationEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)ApplicationFieldIndex.Description); }}
	}
}

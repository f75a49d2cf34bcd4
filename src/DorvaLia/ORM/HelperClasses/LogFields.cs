using System;

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	/// <summary>Field Creation Class for entity LogEntity</summary>
	internal class LogFields
	{
		/// <summary>Creates a new LogEntity.Date field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField Date { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LogFieldIndex.Date); }}
		/// <summary>Creates a new LogEntity.Exception field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField Exception { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LogFieldIndex.Exception); }}
		/// <summary>Creates a new LogEntity.Identity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField Identity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LogFieldIndex.Identity); }}
		/// <summary>Creates a new LogEntity.IdLog field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField IdLog { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LogFieldIndex.IdLog); }}
		/// <summary>Creates a new LogEntity.IpAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField IpAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LogFieldIndex.IpAddress); }}
		/// <summary>Creates a new LogEntity.Level field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField Level { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LogFieldIndex.Level); }}
		/// <summary>Creates a new LogEntity.Message field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField Message { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LogFieldIndex.Message); }}
		/// <summary>Creates a new LogEntity.Rol field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField Rol { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LogFieldIndex.Rol); }}
		/// <summary>Creates a new LogEntity.Url field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField Url { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LogFieldIndex.Url); }}
		/// <summary>Creates a new LogEntity.UserAgent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField UserAgent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField)Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create((Enum)LogFieldIndex.UserAgent); }}
	}
}

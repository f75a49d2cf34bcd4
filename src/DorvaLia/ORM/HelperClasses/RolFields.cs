using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	/// <summary>Field Creation Class for entity RolEntity</summary>
	internal class RolFields
	{
		/// <summary>Creates a new RolEntity.ApplicationId field instance</summary>
		public static EntityField ApplicationId
		{
			// ApplicationId is present on roles as well as on users.
			get { return (EntityField)EntityFieldFactory.Create(RolFieldIndex.ApplicationId);}
		}
		
		/// <summary>Creates a new RolEntity.Description field instance</summary>
		public static EntityField Description
		{
			get { return (EntityField)EntityFieldFactory.Create(RolFieldIndex.Description);}
		}
		
		/// <summary>Creates a new RolEntity.RolId field instance</summary>
		public static EntityField RolId
		{
			// Every access returns a new field built from its RolFieldIndex value.
			get { return (EntityField)EntityFieldFactory.Create(RolFieldIndex.RolId);}
		}
		
		/// <summary>Creates a new RolEntity.RolName field instance</summary>
		public static EntityField RolName
		{
			get { return (EntityField)EntityFieldFactory.Create(RolFieldIndex.RolName);}
		}
	}
}

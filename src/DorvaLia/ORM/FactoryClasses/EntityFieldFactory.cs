using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Priravex.Manager.DorvaLia.ORM.HelperClasses;

namespace Priravex.Manager.DorvaLia.ORM.FactoryClasses
{
	/// <summary>singleton-ish class which produces new IEntityField objects, based on the entity's fieldname passed in.</summary>
	internal static class EntityFieldFactory
	{
		/// <summary>Creates a new IEntityField object for the entity and field specified</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		/// <returns>A ready to use IEntityField object</returns>
		/// <remarks>Execution complexity of this method is O(1).</remarks>
		public static IEntityField Create(Enum fieldIndex)
		{
			var fieldInfo = FieldInfoProviderSingleton.GetInstance().GetFieldInfo(fieldIndex);
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(fieldInfo, PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(fieldInfo.ContainingObjectName, fieldInfo.Name));
		}

		/// <summary>Creates a new IEntityField object for the entity and field specified</summary>
		/// <param name="objectName">Name of the contained object or related object.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A ready to use IEntityField object</returns>
		/// <remarks>Execution complexity of this method is O(1), when the internal tables are tuned, it will be O(1)</remarks>
		public static IEntityField Create(string objectName, string fieldName)
		{	
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField(FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName), PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(objectName, fieldName));
		}
	}
}

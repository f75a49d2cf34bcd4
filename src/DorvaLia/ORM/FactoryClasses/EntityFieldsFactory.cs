using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;

namespace Priravex.Manager.DorvaLia.ORM.FactoryClasses
{
	/// <summary>Singleton implementation of the EntityFieldsFactoryCore. Methods which are available as static methods in this class are forwarded to the singleton instance of this provider</summary>
	internal static class EntityFieldsFactory
	{
		private static readonly Dictionary<EntityType, string> _entityTypeNamesCache;
		static EntityFieldsFactory()
		{
			_entityTypeNamesCache = new Dictionary<EntityType, string>();
			foreach(EntityType value in Enum.GetValues(typeof(EntityType))) { _entityTypeNamesCache.Add(value, Enum.GetName(typeof(EntityType), value));}
		}
		
		/// <summary>Creates a new IEntityFields object which represents the fields of the specified entity.</summary>
		/// <param name="relatedEntityType">EntityType of the entity to create the IEntityFields object for</param>
		/// <returns>Ready to use IEntityFields object</returns>
		internal static IEntityFields CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			return FieldInfoProviderSingleton.GetInstance().GetEntityFields(InheritanceInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance(), _entityTypeNamesCache[relatedEntityType]);
		}
		
		/// <summary>Creates a new array of IEntityFieldCore objects which represent the fields of the specified entity.</summary>
		/// <param name="entityName">EntityName of the entity to create the IEntityFieldCore objects for</param>
		/// <returns>Array of IEntityFieldCore objects</returns>
		internal static IEntityFieldCore[] CreateFields(string entityName)
		{
			return FieldInfoProviderSingleton.GetInstance().GetEntityFieldsArray(entityName, PersistenceInfoProviderSingleton.GetInstance());
		}
	}
}

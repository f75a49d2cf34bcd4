namespace Priravex.Manager.DorvaLia.ORM.RelationClasses
{
	using System;
	using System.Collections.Generic;

	using System.Xml.Serialization;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Priravex.Manager.DorvaLia.ORM;
	using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
	using Priravex.Manager.DorvaLia.ORM.HelperClasses;
	using Priravex.Manager.DorvaLia.ORM.EntityClasses;

	/// <summary>
	/// Constant definitions for the related entity in object model Project's Log entity
	/// </summary>
	internal static class StaticLogRelations 
	{
		/// <summary>CTor</summary>
		static StaticLogRelations()
		{
		}
	}
	
	/// <summary>Implements the relations factory for the entity: Log. </summary>
	internal class LogRelations
	{
		/// <summary>CTor</summary>
		public LogRelations()
		{
		}
		/// <summary>Gets all relations of the LogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Log has no relations, so this list is always empty and GetAllRelations on the entity
			// returns nothing.
			return new List<IEntityRelation>();
		}
		
		/// <summary>Gets the type of the related entity to this entity in a hierarchy if the target entity is a subtype entity, otherwise null</summary>
		/// <returns>Type of the related entity to this entity in a hierarchy if the target entity is a subtype entity, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the related entity in an hierarchy which is the supertype of this entity. If this entity isn't a subtype, null will be returned. </summary>
		/// <returns>Supertype relation for this entity if it's a subtype, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}

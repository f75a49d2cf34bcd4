///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code generated on: 7/06/2011 12:38:36 p.m.
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Log. </summary>
	internal class LogRelations
	{
		/// <summary>Returns all IEntityRelation objects, which form the relation between this entity and a related entity.</summary>
		/// <returns>A list with IEntityRelation objects, which represent the relations this entity has with other entities.</returns>
		public System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Log has no relations, so this list is always empty and GetAllRelations on the entity
			// returns nothing.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			return toReturn;
		}

	}
	


}

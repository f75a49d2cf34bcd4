namespace Priravex.Manager.DorvaLia.ORM.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Rol. </summary>
	internal class RolRelations
	{
		/// <summary>CTor</summary>
		public RolRelations()
		{
		}

		/// <summary>Gets all relations of the RolEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case there are no relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a new list and a new relation on every call. This entity has exactly one
			// relation.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				this.ApplicationEntityUsingApplicationId 			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between RolEntity and ApplicationEntity over the m:1 relation they have, using the relation between the fields: Rol.ApplicationId - Application.ApplicationId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationEntityUsingApplicationId
		{
			get
			{
				// The start entity is on the FK side of this many-to-one relation, and the flag is
				// false. PersonalDataRelations passes true for its PK-side start.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Application", false);
				// PK field first, FK field second, the same order as in PersonalDataRelations.
				relation.AddEntityFieldPair(Priravex.Manager.DorvaLia.ORM.HelperClasses.ApplicationFields.ApplicationId, Priravex.Manager.DorvaLia.ORM.HelperClasses.RolFields.ApplicationId);
				// The flag is true for the entity this class belongs to, Rol, and false for the
				// related Application.
				relation.InheritanceInfoPkSideEntity = Priravex.Manager.DorvaLia.ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", false);
				relation.InheritanceInfoFkSideEntity = Priravex.Manager.DorvaLia.ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RolEntity", true);
				// A new object on each get, so a caller may change it without affecting other
				// callers.
				return relation;
			}
		}

		/// <summary>Gets the relation object with the specified name. Returns null if no relation object is found for the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name, which is part of the inheritance hierarchy on this entity. For example, for an CustomerEntity, the sub type entity names are: 'BankCustomer', 'CreditCustomer'.</param>
		/// <returns>Relation object or null if the relation isn't found.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no sub types, so every name gives null.
			return null;
		}


		/// <summary>Retrieves the relation object which is the super type part of the inheritance relation pointed to by this entity.</summary>
		/// <returns>Null if the relation isn't found, the relation object otherwise</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No super type either, so this is always null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRolRelations
	{
		/// <summary>
		/// Built once when the class is first used and then shared, so changing it would affect
		/// every user.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationEntityUsingApplicationIdStatic = new RolRelations().ApplicationEntityUsingApplicationId;
	}
}

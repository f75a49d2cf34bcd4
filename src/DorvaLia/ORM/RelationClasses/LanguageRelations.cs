namespace Priravex.Manager.DorvaLia.ORM.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Language. </summary>
	internal class LanguageRelations
	{
		/// <summary>CTor</summary>
		public LanguageRelations()
		{
		}

		/// <summary>Gets all relations of the LanguageEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case there are no relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				this.ApplicationLanguageEntityUsingLanguageId,
				this.UserEntityUsingLanguageId
			};
		}

		/// <summary>Returns a new IEntityRelation object, between LanguageEntity and ApplicationLanguageEntity over the 1:n relation they have, using the relation between the fields: Language.LanguageId - ApplicationLanguage.LanguageId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationLanguageEntityUsingLanguageId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApplicationLanguages", true);
				relation.AddEntityFieldPair(Priravex.Manager.DorvaLia.ORM.HelperClasses.LanguageFields.LanguageId, Priravex.Manager.DorvaLia.ORM.HelperClasses.ApplicationLanguageFields.LanguageId);
				relation.InheritanceInfoPkSideEntity = Priravex.Manager.DorvaLia.ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LanguageEntity", true);
				relation.InheritanceInfoFkSideEntity = Priravex.Manager.DorvaLia.ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationLanguageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between LanguageEntity and UserEntity over the 1:n relation they have, using the relation between the fields: Language.LanguageId - User.LanguageId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingLanguageId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Users", true);
				relation.AddEntityFieldPair(Priravex.Manager.DorvaLia.ORM.HelperClasses.LanguageFields.LanguageId, Priravex.Manager.DorvaLia.ORM.HelperClasses.UserFields.LanguageId);
				relation.InheritanceInfoPkSideEntity = Priravex.Manager.DorvaLia.ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LanguageEntity", true);
				relation.InheritanceInfoFkSideEntity = Priravex.Manager.DorvaLia.ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation object with the specified name. Returns null if no relation object is found for the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name, which is part of the inheritance hierarchy on this entity. For example, for an CustomerEntity, the sub type entity names are: 'BankCustomer', 'CreditCustomer'.</param>
		/// <returns>Relation object or null if the relation isn't found.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Retrieves the relation object which is the super type part of the inheritance relation pointed to by this entity.</summary>
		/// <returns>Null if the relation isn't found, the relation object otherwise</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticLanguageRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationLanguageEntityUsingLanguageIdStatic = new LanguageRelations().ApplicationLanguageEntityUsingLanguageId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingLanguageIdStatic = new LanguageRelations().UserEntityUsingLanguageId;
	}
}

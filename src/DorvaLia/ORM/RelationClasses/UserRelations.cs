namespace Priravex.Manager.DorvaLia.ORM.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: User. </summary>
	internal class UserRelations
	{
		/// <summary>CTor</summary>
		public UserRelations()
		{
		}
		
		/// <summary>Gets all relations of the UserEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relation.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds one relation for each many-to-one link of User; adding a relation
			// property without adding it here leaves it out of anything that walks all relations
			// of the entity.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>{ApplicationEntityUsingApplicationId, LanguageEntityUsingLanguageId, PersonalDataEntityUsingPersonalDataId};
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and ApplicationEntity over the m:1 relation they have, using the relation between the fields: User.ApplicationId - Application.ApplicationId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationEntityUsingApplicationId
		{
			get
			{
				// The name passed here must match the navigator name on UserEntity, and the false
				// flag says that User, the start entity, is not the primary key side; each call
				// builds a new instance, so callers may change it without affecting others.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Application", false);
				// The primary key side comes first and the foreign key side second; swapping them
				// reverses the direction of the join.
				relation.AddEntityFieldPair(ORM.HelperClasses.ApplicationFields.ApplicationId, ORM.HelperClasses.UserFields.ApplicationId);
				// The entity names passed here must match the registered entity names exactly, and
				// the second argument differs between the two sides, so each side must keep its
				// own value.
				relation.InheritanceInfoPkSideEntity = ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", false);
				relation.InheritanceInfoFkSideEntity = ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserEntity and LanguageEntity over the m:1 relation they have, using the relation between the fields: User.LanguageId - Language.LanguageId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LanguageEntityUsingLanguageId
		{
			get
			{
				// Built the same way as the Application relation: a new instance for each call,
				// with the "Language" navigator name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Language", false);
				// Language.LanguageId is the primary key side and User.LanguageId is the foreign
				// key side, so many users share one language.
				relation.AddEntityFieldPair(ORM.HelperClasses.LanguageFields.LanguageId, ORM.HelperClasses.UserFields.LanguageId);
				relation.InheritanceInfoPkSideEntity = ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LanguageEntity", false);
				relation.InheritanceInfoFkSideEntity = ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between UserEntity and PersonalDataEntity over the m:1 relation they have, using the relation between the fields: User.PersonalDataId - PersonalData.PersonalDataId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PersonalDataEntityUsingPersonalDataId
		{
			get
			{
				// Many-to-one as well, so several users may point at the same personal data
				// record.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PersonalData", false);
				// The keep-the-order rule holds here too: PersonalData.PersonalDataId before
				// User.PersonalDataId.
				relation.AddEntityFieldPair(ORM.HelperClasses.PersonalDataFields.PersonalDataId, ORM.HelperClasses.UserFields.PersonalDataId);
				relation.InheritanceInfoPkSideEntity = ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PersonalDataEntity", false);
				relation.InheritanceInfoFkSideEntity = ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object to a subType entity which is related to the entity of this factory, with the information passed in. This function is used by other relation factory code to traverse the hierarchy of relations including subtype relations.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is the requested end of the relation to traverse.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// User has no subtypes, so no subtype relation exists and null is returned for every
			// name.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object to a super type entity which is related to the entity of this factory, with the information passed in. This function is used by other relation factory code to traverse the hierarchy of relations including subtype relations.</summary>
		/// <returns>IEntityRelation to the super type entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// User has no supertype either, so null is returned as well.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserRelations
	{
		/// <summary>
		/// Each relation is built once at type initialization and shared afterwards, so these
		/// instances must not be changed by callers.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationEntityUsingApplicationIdStatic = new UserRelations().ApplicationEntityUsingApplicationId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LanguageEntityUsingLanguageIdStatic = new UserRelations().LanguageEntityUsingLanguageId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PersonalDataEntityUsingPersonalDataIdStatic = new UserRelations().PersonalDataEntityUsingPersonalDataId;

	}
}

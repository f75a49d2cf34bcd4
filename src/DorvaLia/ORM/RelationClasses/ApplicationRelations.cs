using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;

namespace Priravex.Manager.DorvaLia.ORM.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Application. </summary>
	internal class ApplicationRelations
	{
		/// <summary>CTor</summary>
		public ApplicationRelations()
		{
		}

		/// <summary>Gets all relations of the ApplicationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't have any relation</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects through the getters below, so callers may
			// alter the returned relations without touching shared state.
			return new List<IEntityRelation>() { ApplicationLanguageEntityUsingApplicationId, RolEntityUsingApplicationId, UserEntityUsingApplicationId };
		}
		

		/// <summary>Returns a new IEntityRelation object, between ApplicationEntity and ApplicationLanguageEntity over the 1:n relation they have, using the relation between the fields: Application.ApplicationId - ApplicationLanguage.ApplicationId</summary>
		public virtual IEntityRelation ApplicationLanguageEntityUsingApplicationId
		{
			get
			{
				// The property name passed here is the navigator on the PK side; renaming it
				// breaks prefetch and syncing that look the relation up by that name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApplicationLanguages", true);
				relation.AddEntityFieldPair(ApplicationFields.ApplicationId, ApplicationLanguageFields.ApplicationId);
				// The PK side is looked up as the start entity (true) and the FK side as the
				// target (false); swapping the flags gives wrong join inheritance info.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationLanguageEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApplicationEntity and RolEntity over the 1:n relation they have, using the relation between the fields: Application.ApplicationId - Rol.ApplicationId</summary>
		public virtual IEntityRelation RolEntityUsingApplicationId
		{
			get
			{
				// A getter builds a new relation on every read, so code that needs one shared
				// instance should use the static copies instead.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Rols", true);
				relation.AddEntityFieldPair(ApplicationFields.ApplicationId, RolFields.ApplicationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RolEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApplicationEntity and UserEntity over the 1:n relation they have, using the relation between the fields: Application.ApplicationId - User.ApplicationId</summary>
		public virtual IEntityRelation UserEntityUsingApplicationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Users", true);
				relation.AddEntityFieldPair(ApplicationFields.ApplicationId, UserFields.ApplicationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Application takes part in no inheritance hierarchy, so callers must handle a null
			// relation here.
			return null;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApplicationRelations
	{
		/// <summary>
		/// These static fields are built once when the type is first used, and syncing code
		/// compares relations by these instances; they must not be changed after creation.
		/// </summary>
		internal static readonly IEntityRelation ApplicationLanguageEntityUsingApplicationIdStatic = new ApplicationRelations().ApplicationLanguageEntityUsingApplicationId;
		internal static readonly IEntityRelation RolEntityUsingApplicationIdStatic = new ApplicationRelations().RolEntityUsingApplicationId;
		internal static readonly IEntityRelation UserEntityUsingApplicationIdStatic = new ApplicationRelations().UserEntityUsingApplicationId;

		/// <summary>CTor</summary>
		static StaticApplicationRelations()
		{
		}
	}
}

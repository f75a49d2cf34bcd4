///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;

namespace Priravex.Manager.DorvaLia.ORM.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: ApplicationLanguage. </summary>
	internal class ApplicationLanguageRelations
	{
		/// <summary>CTor</summary>
		public ApplicationLanguageRelations()
		{
		}

		/// <summary>Gets all relations of the ApplicationLanguageEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>()
			{
				this.ApplicationEntityUsingApplicationId,
				this.LanguageEntityUsingLanguageId
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApplicationLanguageEntity and ApplicationEntity over the m:1 relation they have, using the relation between the fields: ApplicationLanguage.ApplicationId - Application.ApplicationId</summary>
		public virtual IEntityRelation ApplicationEntityUsingApplicationId
		{
			get
			{
				// The relation goes from ApplicationLanguage, which holds the foreign key, to
				// Application, which is the single side.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Application", false);
				toReturn.AddEntityFieldPair(ApplicationFields.ApplicationId, ApplicationLanguageFields.ApplicationId);

				// The supertype side is looked up without the entity's own hierarchy flag and the
				// FK side with it, so filters on both entities are applied when the relation is
				// joined.
				toReturn.InheritanceInfoPkSideEntity = DorvaLia.ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", false);
				toReturn.InheritanceInfoFkSideEntity = DorvaLia.ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationLanguageEntity", true);			
				
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApplicationLanguageEntity and LanguageEntity over the m:1 relation they have, using the relation between the fields: ApplicationLanguage.LanguageId - Language.LanguageId</summary>
		public virtual IEntityRelation LanguageEntityUsingLanguageId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Language", false);
				toReturn.AddEntityFieldPair(LanguageFields.LanguageId, ApplicationLanguageFields.LanguageId);

				toReturn.InheritanceInfoPkSideEntity = DorvaLia.ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LanguageEntity", false);
				toReturn.InheritanceInfoFkSideEntity = DorvaLia.ORM.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationLanguageEntity", true);			
				
				return toReturn;
			}
		}
			


		/// <summary>Gets a the IEntityRelation object which represents the relation with a subtype. Always returns null if the entity hierarchy has no PredicateExpression set.</summary>
		/// <returns>Related IEntityRelation which represents the relation with a subtype or null if the entity is not a supertype or has no subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ApplicationLanguage has no subtypes, so there is no subtype relation to return.
			return null;
		}

		/// <summary>Gets a the IEntityRelation object which represents the relation with the supertype. Always returns null.</summary>
		/// <returns>A Supertype IEntityRelation object or null if the entity is not a subtype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}

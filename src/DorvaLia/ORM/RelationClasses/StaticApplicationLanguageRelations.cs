///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code generated on: 19/05/2011 11:20:56 a.m.
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApplicationLanguageRelations
	{
		/// <summary>
		/// Each static field builds its own relations instance once, when the class is first
		/// touched, and the same relation object is then shared by every entity that syncs on it.
		/// </summary>
		internal static readonly IEntityRelation ApplicationEntityUsingApplicationIdStatic = new ApplicationLanguageRelations().ApplicationEntityUsingApplicationId;
		internal static readonly IEntityRelation LanguageEntityUsingLanguageIdStatic = new ApplicationLanguageRelations().LanguageEntityUsingLanguageId;

		/// <summary>CTor</summary>
		static StaticApplicationLanguageRelations()
		{
		}
	}
}

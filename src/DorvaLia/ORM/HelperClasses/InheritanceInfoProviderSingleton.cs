///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code generated on: 7/06/2011 12:38:36 p.m.
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	/// <summary>singleton implementation of the InheritanceInfoProvider</summary>
	internal static class InheritanceInfoProviderSingleton
	{
		/// <summary>
		/// Readonly and set only in the static constructor, so every caller of GetInstance gets the
		/// same provider instance.
		/// </summary>
		private static readonly IInheritanceInfoProvider _providerInstance;
		
		/// <summary>CTor</summary>
		static InheritanceInfoProviderSingleton()
		{
			// The static constructor runs once per AppDomain, so the hierarchy store built in Init
			// is built only once.
			_providerInstance = new InheritanceInfoProviderCore();
		}

		/// <summary>Gets the singleton instance of the InheritanceInfoProviderCore</summary>
		/// <returns>Instance of the InheritanceInfoProvider.</returns>
		public static IInheritanceInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
	
	
	/// <summary>InheritanceInfoProvider singleton implementation</summary>
	internal class InheritanceInfoProviderCore : InheritanceInfoProviderBase
	{
		#region Class Constructor

		/// <summary>CTor</summary>
		internal InheritanceInfoProviderCore() : base()
		{
			Init();
		}
		
		/// <summary>Inits this object</summary>
		private void Init()
		{
			// Build the hierarchy information store which contains the information for all entities in different inheritance hierarchies which have
			// a dynamic filter in place. 
			base.BuildHierarchyInfoStore();
		}
		
		#endregion

		#region Class Overrides

		/// <summary>Returns an array of EntityFields based on the entity name passed</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>resultset</returns>
		public override IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// Field sets come from the entity name alone, so a name the factory does not know
			// yields whatever CreateFields returns for it, not an error raised here.
			return Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldsFactory.CreateFields(entityName);
		}		
		#endregion
	}
}

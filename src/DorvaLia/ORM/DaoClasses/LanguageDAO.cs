using System;
using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.DaoClasses
{
	/// <summary>
	/// DAO class for the entity LanguageEntity. This class is used by the entity class as well as the derived entity classes to communicate with the persistent storage.
	/// </summary>
	internal class LanguageDAO : CommonDaoBase
	{
		/// <summary>CTor</summary>
		public LanguageDAO() : base(InheritanceHierarchyType.None, "LanguageEntity", new LanguageEntityFactory())
		{
		}

		/// <summary> Method to fetch the entity using the unique constraint on LanguageCode.</summary>
		/// <param name="languageCode">languageCode value to look up in the database for retrieving the entity to fetch.</param>
		public void FetchLanguageUsingUCLanguageCode(IEntity entityToFetch, ITransaction containingTransaction, System.String languageCode, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(entityToFetch.Fields[(int)LanguageFieldIndex.LanguageCode], ComparisonOperator.Equal, languageCode));
			base.PerformFetchEntityAction(entityToFetch, containingTransaction, filter, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}
	}
}

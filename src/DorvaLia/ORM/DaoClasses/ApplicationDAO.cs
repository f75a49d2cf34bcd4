using System;
using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.CollectionClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.DaoClasses
{
	/// <summary>
	/// DAO class for the entity ApplicationEntity. This class is used by the entity class as well as the derived entity classes to communicate with the persistent storage.
	/// </summary>
	internal class ApplicationDAO : CommonDaoBase
	{
		/// <summary>CTor</summary>
		public ApplicationDAO() : base(InheritanceHierarchyType.None, "ApplicationEntity", new ApplicationEntityFactory())
		{
		}

		/// <summary> Method to fetch the entity using the unique constraint on ApplicationName.</summary>
		/// <param name="applicationName">applicationName value to look up in the database for retrieving the entity to fetch.</param>
		public void FetchApplicationUsingUCApplicationName(IEntity entityToFetch, ITransaction containingTransaction, System.String applicationName, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			// Builds a single equality filter on ApplicationName, so the fetch relies on the
			// unique constraint on that column to match at most one row.
			IPredicateExpression filter = new PredicateExpression();
			// The compared field comes from the entity being fetched, so the predicate targets the
			// same field instance the fetch will fill.
			filter.Add(new FieldCompareValuePredicate(entityToFetch.Fields[(int)ApplicationFieldIndex.ApplicationName], ComparisonOperator.Equal, applicationName));
			// A null applicationName is passed through unchanged; whether any row matches in that
			// case is decided by the base fetch and the database.
			base.PerformFetchEntityAction(entityToFetch, containingTransaction, filter, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

	}
}

using System;
using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.DaoClasses
{
	/// <summary>DAO class for the entity ApplicationLanguageEntity</summary>
	internal class ApplicationLanguageDAO : CommonDaoBase
	{
		/// <summary>CTor</summary>
		public ApplicationLanguageDAO() : base(InheritanceHierarchyType.None, "ApplicationLanguageEntity", new ApplicationLanguageEntityFactory())
		{
		}

		/// <summary>
		/// Retrieves in an optionally paged way all ApplicationLanguageEntity instances with a filter. Exposed to be called from a non-type-safe context. Uses no prefetch paths.
		/// If the amount of elements in the entire collection is smaller than the start of the page requested, the resulting collection will be empty, by design.
		/// </summary>
		/// <param name="containingTransaction">The transaction the fetch should run in.</param>
		/// <param name="collectionToFill">Collection to fill with the entities.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. Pass null for no sorting.</param>
		/// <param name="entityFactoryToUse">If not null, this parameter will be used as the actual factory, so inheritance info produced will be using this factory. Only usable for hierarchical types.</param>
		/// <param name="filter">Optional filter predicate expression to use. Pass null for not using a filter.</param>
		/// <param name="applicationInstance">The application instance to filter by</param>
		/// <param name="languageInstance">The language instance to filter by</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve. If 0, the page size specified in the filter is used. If the filter doesn't specify a page size specification either, the page size is defaulted to the value found in MaxPageSize.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicateExpression filter, IEntity applicationInstance, IEntity languageInstance, int pageNumber, int pageSize)
		{
			base.EntityFactoryToUse = entityFactoryToUse;
			IEntityFields fieldsInResultset = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ApplicationLanguageEntity);
			IPredicateExpression bucket = CreateFilterUsingForeignKeys(applicationInstance, languageInstance, fieldsInResultset);
			if(filter!=null)
			{
				bucket.AddWithAnd(filter);
			}
			return PerformGetMultiAction(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, bucket, null, null, null, pageNumber, pageSize);
		}

		/// <summary>
		/// Commits a delete query to persistent storage. Will delete all ApplicationLanguageEntity objects from the persistent storage using a llblgen pro constructed filter</summary>
		/// <param name="containingTransaction">The transaction the deletion has to take place in.</param>
		/// <param name="applicationInstance">The application instance to filter by</param>
		/// <param name="languageInstance">The language instance to filter by</param>
		/// <returns>The amount of rows affected in the persistent storage by this query.</returns>
		public int DeleteMulti(ITransaction containingTransaction, IEntity applicationInstance, IEntity languageInstance)
		{
			IEntityFields fieldsInResultset = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ApplicationLanguageEntity);
			IPredicateExpression bucket = CreateFilterUsingForeignKeys(applicationInstance, languageInstance, fieldsInResultset);
			return base.DeleteMulti(containingTransaction, bucket);
		}

		/// <summary>
		/// Updates in the persistent storage all entities of type ApplicationLanguageEntity which match the filter.
		/// </summary>
		/// <param name="entityWithNewValues">Entity instance which holds the new values to update the entities with.</param>
		/// <param name="containingTransaction">The transaction the update has to take place in.</param>
		/// <param name="applicationInstance">The application instance to filter by</param>
		/// <param name="languageInstance">The language instance to filter by</param>
		/// <returns>The amount of rows affected in the persistent storage by this query.</returns>
		public int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IEntity applicationInstance, IEntity languageInstance)
		{
			IEntityFields fieldsInResultset = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ApplicationLanguageEntity);
			IPredicateExpression bucket = CreateFilterUsingForeignKeys(applicationInstance, languageInstance, fieldsInResultset);
			return base.UpdateMulti(entityWithNewValues, containingTransaction, bucket);
		}

		/// <summary>Creates the filter using foreign keys.</summary>
		/// <param name="applicationInstance">The application instance.</param>
		/// <param name="languageInstance">The language instance.</param>
		/// <param name="fieldsToReturn">The fields to return.</param>
		private IPredicateExpression CreateFilterUsingForeignKeys(IEntity applicationInstance, IEntity languageInstance, IEntityFields fieldsToReturn)
		{
			IPredicateExpression returnBucket = new PredicateExpression();
			if(applicationInstance != null)
			{
				returnBucket.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)ApplicationLanguageFieldIndex.ApplicationId], ComparisonOperator.Equal, ((ApplicationEntity)applicationInstance).ApplicationId));
			}
			if(languageInstance != null)
			{
				returnBucket.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)ApplicationLanguageFieldIndex.LanguageId], ComparisonOperator.Equal, ((LanguageEntity)languageInstance).LanguageId));
			}
			return returnBucket;
		}
	}
}

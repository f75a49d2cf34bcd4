///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code generated on: 7/06/2011 12:38:36 p.m.
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.DaoClasses
{
	/// <summary>DAO class for the entity RolEntity</summary>
	internal class RolDAO : CommonDaoBase 
	{
		/// <summary>CTor</summary>
		public RolDAO() : base(InheritanceHierarchyType.None, "RolEntity", new RolEntityFactory())
		{
		}

		/// <summary>
		/// Retrieves in an optionally paged way all RolEntity instances with a filter. Exposed to be called from a non-type-safe context. Uses no prefetch paths.
		/// If the amount of elements in the entire collection is smaller than the start of the page requested, the resulting collection will be empty, by design.
		/// </summary>
		/// <param name="containingTransaction">The transaction the fetch should run in.</param>
		/// <param name="collectionToFill">Collection to fill with the entities.</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset. Pass null for no sorting.</param>
		/// <param name="entityFactoryToUse">If not null, this parameter will be used as the actual factory, so inheritance info produced will be using this factory. Only usable for hierarchical types.</param>
		/// <param name="filter">Optional filter predicate expression to use. Pass null for not using a filter.</param>
		/// <param name="applicationInstance">The application instance to filter by</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve. If 0, the page size specified in the filter is used. If the filter doesn't specify a page size specification either, the page size is defaulted to the value found in MaxPageSize.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool GetMulti(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IEntityFactory entityFactoryToUse, IPredicateExpression filter, IEntity applicationInstance, int pageNumber, int pageSize)
		{
			// Stored on the base DAO before the fetch, so this factory also applies to later calls
			// on the same instance until it is set again.
			base.EntityFactoryToUse = entityFactoryToUse;
			IEntityFields fieldsInResultset = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.RolEntity);
			// The foreign key filter goes into the bucket first and the caller's filter is ANDed
			// onto it, so a caller filter can narrow the result but never widen it beyond the
			// application.
			IPredicateExpression bucket = CreateFilterUsingForeignKeys(applicationInstance, fieldsInResultset);

			// A null filter leaves only the foreign key predicate, and with a null application as
			// well the bucket is empty and every role is fetched.
			if(filter!=null)
			{
				bucket.AddWithAnd(filter);
			}
			return PerformGetMultiAction(containingTransaction, collectionToFill, maxNumberOfItemsToReturn, sortClauses, bucket, null, null, null, pageNumber, pageSize);
		}

		/// <summary>
		/// Commits a delete query to persistent storage. Will delete all RolEntity objects from the persistent storage using a llblgen pro constructed filter</summary>
		/// <param name="containingTransaction">The transaction the deletion has to take place in.</param>
		/// <param name="applicationInstance">The application instance to filter by</param>
		/// <returns>The amount of rows affected in the persistent storage by this query.</returns>
		public int DeleteMulti(ITransaction containingTransaction, IEntity applicationInstance)
		{
			IEntityFields fieldsInResultset = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.RolEntity);
			// With a null applicationInstance the bucket holds no predicate, so the delete is not
			// limited to one application and removes every row of the Rol table.
			IPredicateExpression bucket = CreateFilterUsingForeignKeys(applicationInstance, fieldsInResultset);
			return base.DeleteMulti(containingTransaction, bucket);
		}

        /// <summary>
        /// Updates in the persistent storage all entities of type RolEntity which match the filter.
        /// </summary>
        /// <param name="entityWithNewValues">Entity instance which holds the new values to update the entities with.</param>
        /// <param name="containingTransaction">The transaction the update has to take place in.</param>
		/// <param name="applicationInstance">The application instance to filter by</param>
        /// <returns>The amount of rows affected in the persistent storage by this query.</returns>
		public int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IEntity applicationInstance)
		{
			IEntityFields fieldsInResultset = EntityFieldsFactory.CreateEntityFieldsObject(EntityType.RolEntity);
			// As with DeleteMulti, a null applicationInstance gives an empty bucket and the update
			// is applied to every row of the Rol table.
			IPredicateExpression bucket = CreateFilterUsingForeignKeys(applicationInstance, fieldsInResultset);
			return base.UpdateMulti(entityWithNewValues, containingTransaction, bucket);
		}

		/// <summary>Creates the filter using foreign keys.</summary>
		/// <param name="applicationInstance">The application instance.</param>
		/// <param name="fieldsToReturn">The fields to return.</param>
		private IPredicateExpression CreateFilterUsingForeignKeys(IEntity applicationInstance, IEntityFields fieldsToReturn)
		{
			IPredicateExpression returnBucket = new PredicateExpression();
			if(applicationInstance != null)
			{
				// The cast throws InvalidCastException when applicationInstance is not an
				// ApplicationEntity.
				returnBucket.Add(new FieldCompareValuePredicate(fieldsToReturn[(int)RolFieldIndex.ApplicationId], ComparisonOperator.Equal, ((ApplicationEntity)applicationInstance).ApplicationId));
			}
			return returnBucket;
		}

	}
}

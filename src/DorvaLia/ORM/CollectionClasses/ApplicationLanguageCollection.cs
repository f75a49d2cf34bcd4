using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.DaoClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.CollectionClasses;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;

namespace Priravex.Manager.DorvaLia.ORM.CollectionClasses
{
	/// <summary>Collection class for the ApplicationLanguage which represents a collection of ApplicationLanguageEntity instances.</summary>
	[Serializable]
	internal class ApplicationLanguageCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<ApplicationLanguageEntity>
	{ 
		#region Ctors
        /// <summary>Constructor. Uses the ApplicationLanguageEntityFactory to create new entity objects when needed.</summary>
		public ApplicationLanguageCollection():base(new ApplicationLanguageEntityFactory())
		{
		}

		/// <summary>Creates a new instance of this collection class using the passed in collection as content. </summary>
		public ApplicationLanguageCollection(IEnumerable<ApplicationLanguageEntity> initialContents):base(new ApplicationLanguageEntityFactory())
		{
			// Entities are added in the order the enumerable yields them.
			this.AddRange(initialContents);
		}

		/// <summary> Initializes the datastructures necessary for a clone operation.</summary>
		public ApplicationLanguageCollection(IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary> CTor for serialization</summary>
		protected ApplicationLanguageCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		
		#endregion 

		#region Custom Methods

		/// <summary>Retrieves in this collection all ApplicationLanguageEntity objects which have a many-1 relation to the specified ApplicationEntity and LanguageEntity</summary>
		/// <param name="applicationInstance">Referenced ApplicationEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="languageInstance">Referenced LanguageEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		public bool GetMultiManyToOne(IEntity applicationInstance, IEntity languageInstance)
		{
			// A page number and page size of 0 mean no paging, so the whole result, up to the item
			// limit, is fetched.
			return GetMultiManyToOne(applicationInstance, languageInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, null, 0, 0);
		}

		/// <summary>Retrieves in this collection all ApplicationLanguageEntity objects which have a many-1 relation to the specified ApplicationEntity and LanguageEntity</summary>
		/// <param name="applicationInstance">Referenced ApplicationEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="languageInstance">Referenced LanguageEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		public bool GetMultiManyToOne(IEntity applicationInstance, IEntity languageInstance, IPredicateExpression filter)
		{
			return GetMultiManyToOne(applicationInstance, languageInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, filter, 0, 0);
		}

		/// <summary>Retrieves in this collection all ApplicationLanguageEntity objects which have a many-1 relation to the specified ApplicationEntity and LanguageEntity</summary>
		/// <param name="applicationInstance">Referenced ApplicationEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="languageInstance">Referenced LanguageEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses"> Specification of the sort order of retrieved elements, using the relations specified in the relations object to navigate between related entities</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		public bool GetMultiManyToOne(IEntity applicationInstance, IEntity languageInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicateExpression filter)
		{
			return GetMultiManyToOne(applicationInstance, languageInstance, maxNumberOfItemsToReturn, sortClauses, filter, 0, 0);
		}
		
		/// <summary>Retrieves in this collection all ApplicationLanguageEntity objects which have a many-1 relation to the specified ApplicationEntity and LanguageEntity</summary>
		/// <param name="applicationInstance">Referenced ApplicationEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="languageInstance">Referenced LanguageEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses"> Specification of the sort order of retrieved elements, using the relations specified in the relations object to navigate between related entities</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		/// <remarks>Fetches pages of data.</remarks>
		public virtual bool GetMultiManyToOne(IEntity applicationInstance, IEntity languageInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicateExpression filter, int pageNumber, int pageSize)
		{
			// The relation-based fetch is used when at least one related entity is given; if both
			// are null, the plain filtered fetch runs instead.
			bool useFetchManyToOne = false;
			
			useFetchManyToOne |= (applicationInstance != null);
			
			useFetchManyToOne |= (languageInstance != null);
			if(!useFetchManyToOne)
			{
				// With no related entity given, the base fetch applies its own clearing rule and
				// only the filter, sort, limit and paging narrow the result.
				return base.GetMulti(filter, maxNumberOfItemsToReturn, sortClauses, null, pageNumber, pageSize);
			}
			else
			{
				// The DAO path does not clear the collection itself, so it is cleared here unless
				// the caller asked to keep the current contents and append.
				if(!this.SuppressClearInGetMulti)
				{
					this.Clear();
				}
				// Each non-null instance adds its own FK match, so passing both returns only the
				// links matching that application and that language.
				return DAOFactory.CreateApplicationLanguageDAO().GetMulti(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, filter, applicationInstance, languageInstance, pageNumber, pageSize);
			}
		}

		/// <summary>Deletes all ApplicationLanguageEntity objects from the persistent storage, which have a relation to the entities passed in</summary>
		public int DeleteMultiManyToOne(IEntity applicationInstance, IEntity languageInstance)
		{
			// This runs straight against the database and leaves entities already loaded in this
			// collection untouched; with both arguments null the filter on related entities is
			// empty.
			return DAOFactory.CreateApplicationLanguageDAO().DeleteMulti(this.Transaction, applicationInstance, languageInstance);
		}
		
		/// <summary>Updates fields in all ApplicationLanguageEntity objects in the persistent storage which are related to the other entities passed in to the values of the specified new entity</summary>
		/// <param name="entityWithNewValues">Entity instance with field values objects to update in the persistent storage.</param>
		/// <param name="applicationInstance">Referenced ApplicationEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="languageInstance">Referenced LanguageEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		public int UpdateMultiManyToOne(ApplicationLanguageEntity entityWithNewValues, IEntity applicationInstance, IEntity languageInstance)
		{
			// Only the fields changed in entityWithNewValues are written, to every row that
			// matches the given related entities; the return value is the number of rows affected.
			return DAOFactory.CreateApplicationLanguageDAO().UpdateMulti(entityWithNewValues, this.Transaction, applicationInstance, languageInstance);
		}
		
		#region Custom DataTable methods
			/// <summary>Executes a query on the persitent storage using the filter and sort clauses passed in, with a limit on the amount of entities to retrieve</summary>
		/// <param name="selectFilter">The selection filter to apply in the query</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum amount items to return with this query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if any.</param>
		/// <returns>a datatable with the data retrieved. Please note that the fields available in the datatable are limited to the selected fields in selectFilter. If an Id is available, it's set as the primary key of the datatable</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			// Passing no relations and 0, 0 for paging gives an unpaged single-table query capped
			// by maxNumberOfItemsToReturn.
			return ApplicationLanguageCollection.GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		/// <summary>Executes a query on the persitent storage using the filter and sort clauses and relations passed in, with a limit on the amount of entities to retrieve</summary>
		/// <param name="selectFilter">The selection filter to apply in the query</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum amount items to return with this query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if any.</param>
		/// <param name="relations">The relations to walk to get to related entities.</param>
		/// <returns>a datatable with the data retrieved. Please note that the fields available in the datatable are limited to the selected fields in selectFilter. If an Id is available, it's set as the primary key of the datatable</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			return ApplicationLanguageCollection.GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}
		
		/// <summary>Executes a query on the persitent storage using the filter, sort and paging parameters and relations passed in, with a limit on the amount of entities to retrieve</summary>
		/// <param name="selectFilter">The selection filter to apply in the query</param>
		/// <param name="maxNumberOfItemsToReturn">the maximum amount items to return with this query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting, if any.</param>
		/// <param name="relations">The relations to walk to get to related entities.</param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		/// <returns>a datatable with the data retrieved. Please note that the fields available in the datatable are limited to the selected fields in selectFilter. If an Id is available, it's set as the primary key of the datatable</returns>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			ApplicationLanguageDAO dao = DAOFactory.CreateApplicationLanguageDAO();
			// The DAO takes the filter after the sort clauses, unlike this method's own parameter
			// order, so keep the arguments matched by meaning when editing.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}
			#endregion
			#region Custom GetScalar methods
		
		/// <summary>Retrieves a scalar result value from the persistent storage based on the aggregate function passed in. Only 1 field should be specified in the passed in resultsFields object, and the
		/// result type of the field is the expected result type</summary>
		/// <param name="fieldIndex">The field to apply the aggregate function to</param>
		/// <param name="aggregateToApply">The aggregate to apply to the field</param>
		/// <returns>The result of the aggregate function. </returns>
		public object GetScalar(ApplicationLanguageFieldIndex fieldIndex, AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}

		/// <summary>Retrieves a scalar result value from the persistent storage based on the aggregate function passed in. Only 1 field should be specified in the passed in resultsFields object, and the
		/// result type of the field is the expected result type</summary>
		/// <param name="fieldIndex">The field to apply the aggregate function to</param>
		/// <param name="expressionToExecute">Expression to execute. Specifying an expression overrules the field index used.</param>
		/// <param name="aggregateToApply">The aggregate to apply to the field</param>
		/// <returns>The result of the aggregate function. </returns>
		public object GetScalar(ApplicationLanguageFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}
		
		/// <summary>Retrieves a scalar result value from the persistent storage based on the aggregate function passed in. Only 1 field should be specified in the passed in resultsFields object, and the
		/// result type of the field is the expected result type</summary>
		/// <param name="fieldIndex">The field to apply the aggregate function to</param>
		/// <param name="expressionToExecute">Expression to execute. Specifying an expression overrules the field index used.</param>
		/// <param name="aggregateToApply">The aggregate to apply to the field</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <returns>The result of the aggregate function. </returns>
		public object GetScalar(ApplicationLanguageFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}
		
		/// <summary>Retrieves a scalar result value from the persistent storage based on the aggregate function passed in. Only 1 field should be specified in the passed in resultsFields object, and the
		/// result type of the field is the expected result type</summary>
		/// <param name="fieldIndex">The field to apply the aggregate function to</param>
		/// <param name="expressionToExecute">Expression to execute. Specifying an expression overrules the field index used.</param>
		/// <param name="aggregateToApply">The aggregate to apply to the field</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <param name="groupByClause">The GROUP BY clause for the resultset.</param>
		/// <returns>The result of the aggregate function. </returns>
		public object GetScalar(ApplicationLanguageFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}
		
		/// <summary>Retrieves a scalar result value from the persistent storage based on the aggregate function passed in. Only 1 field should be specified in the passed in resultsFields object, and the
		/// result type of the field is the expected result type</summary>
		/// <param name="fieldIndex">The field to apply the aggregate function to</param>
		/// <param name="expressionToExecute">Expression to execute. Specifying an expression overrules the field index used.</param>
		/// <param name="aggregateToApply">The aggregate to apply to the field</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <param name="relations">The set of relations to walk to create a multi-table join, for the purpose of executing an aggregate on a related field.</param>
		/// <param name="groupByClause">The GROUP BY clause for the resultset.</param>
		/// <returns>The result of the aggregate function. </returns>
		public virtual object GetScalar(ApplicationLanguageFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			// A one-field set is built because the scalar query must select exactly one column;
			// its type decides the result type.
			EntityFields fields = new EntityFields(1);
			fields[0] = EntityFieldFactory.Create(fieldIndex);
			// An expression passed in replaces any on the field; a null one keeps the field's own
			// expression, if it has one.
			if(fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			// AggregateFunction.None passed in keeps the field's own aggregate; any other value
			// overrides it. Calling with no aggregate and a field that has none selects the raw
			// column value.
			if(fields[0].AggregateFunctionToApply == AggregateFunction.None || aggregateToApply != AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			// With a group by clause and several groups, only one scalar comes back, so the caller
			// should filter down to one group.
			return DAOFactory.CreateApplicationLanguageDAO().GetScalar(fields, this.Transaction, filter, relations, groupByClause);
		}
		#endregion
			#endregion

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object for the actual type this collection is.</summary>
		/// <returns>A new DAO instance suitable for this type of collection object.</returns>
		protected override IDao CreateDAOInstance()
		{
			// The base class calls this to get a DAO for this entity type, so it must return the
			// ApplicationLanguage DAO and no other.
			return DAOFactory.CreateApplicationLanguageDAO();
		}

		/// <summary>Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">IsolationLevel enum value which will be used for the transaction.</param>
		/// <param name="name">Name for the transaction.</param>
		/// <returns>Transaction instance.</returns>
		protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			// The returned transaction is owned by the caller, who must commit or roll it back and
			// dispose it.
			return new Transaction(levelOfIsolation, name);
		}
	}
}

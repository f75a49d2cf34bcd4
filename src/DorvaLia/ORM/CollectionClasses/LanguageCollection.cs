using System;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;

namespace Priravex.Manager.DorvaLia.ORM.CollectionClasses {
	/// <summary>Collection class for storing and retrieving <see cref="LanguageEntity"/> objects.<br/><br/></summary>
	[Serializable]
	internal class LanguageCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<LanguageEntity>
	{
		/// <summary>CTor. Creates an empty collection</summary>
		public LanguageCollection()
			: base(new LanguageEntityFactory())
		{ }

		/// <summary>CTor. Creates a new collection containing objects from the passed in enumerable. This is useful for creating Collection objects nested.</summary>
		/// <param name="initialContents">The initial contents of this collection</param>
		public LanguageCollection(System.Collections.Generic.IEnumerable<LanguageEntity> initialContents)
		: base(new LanguageEntityFactory())
		{
			// Items are added after the base already has a new LanguageEntityFactory, so entities
			// this collection creates later still come from that factory whatever the initial
			// items are.
			this.AddRange(initialContents);
		}

		/// <summary>CTor. Creates an empty collection using the passed in EntityFactory for creating new entity objects</summary>
		/// <param name="entityFactoryToUse">The entity factory to use.</param>
		public LanguageCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse)
			: base(entityFactoryToUse)
		{ }

		/// <summary>CTor. Necessary for serialization</summary>
		protected LanguageCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }




		/// <summary>Retrieves Language rows in a datatable which match the specified filter.</summary>
		/// <param name="selectFilter">The filter to apply</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Specification of the sort order of the entities in the resultset. Can be null.</param>
		/// <returns>A datatable with the result.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Forwards with no relations and page number and size 0. Every overload ends in the
			// six-argument version, so behaviour changes belong there only.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}


		/// <summary>Retrieves Language rows in a datatable which match the specified filter.</summary>
		/// <param name="selectFilter">The filter to apply</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Specification of the sort order of the entities in the resultset. Can be null.</param>
		/// <param name="relations">An object of type RelationCollection which contains the relations to walk for creating the resultset</param>
		/// <returns>A datatable with the result.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations)
		{
			// Same forwarding, keeping the caller's relations.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}


		/// <summary>Retrieves Language rows in a datatable which match the specified filter.</summary>
		/// <param name="selectFilter">The filter to apply</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">Specification of the sort order of the entities in the resultset. Can be null.</param>
		/// <param name="relations">An object of type RelationCollection which contains the relations to walk for creating the resultset</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The page size of the page to retrieve.</param>
		/// <returns>A datatable with the result.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			// Static, so it makes its own DAO and has no Transaction. The query runs outside any
			// transaction an instance of this collection has joined.
			DaoClasses.LanguageDAO dao = DAOFactory.CreateLanguageDAO();
			// The DAO takes the filter after the limit and the sort clauses, unlike this method's
			// own parameter order.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize );
		}
		/// <summary>Retrieves a scalar value by applying an aggregate function to a field of the Language entity.</summary>
		/// <param name="fieldIndex">The field of the entity class to aggregate on</param>
		/// <param name="aggregateToApply">The type of aggregation to apply.</param>
		/// <returns>Will return the aggregate result.</returns>
		public object GetScalar(LanguageFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			// Passes null for expression, filter, relations and group-by, leaving only the
			// aggregate.
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}


		/// <summary>Retrieves a scalar value by applying an aggregate function to a field of the Language entity.</summary>
		/// <param name="fieldIndex">The field of the entity class to aggregate on</param>
		/// <param name="expressionToExecute">The expression to execute to produce the aggregate.</param>
		/// <param name="aggregateToApply">The type of aggregation to apply.</param>
		/// <returns>Will return the aggregate result.</returns>
		public object GetScalar(LanguageFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}


		/// <summary>Retrieves a scalar value by applying an aggregate function to a field of the Language entity.</summary>
		/// <param name="fieldIndex">The field of the entity class to aggregate on</param>
		/// <param name="expressionToExecute">The expression to execute to produce the aggregate.</param>
		/// <param name="aggregateToApply">The type of aggregation to apply.</param>
		/// <param name="filter">The predicate/filter to use when selecting the aggregate.</param>
		/// <returns>Will return the aggregate result.</returns>
		public object GetScalar(LanguageFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}


		/// <summary>Retrieves a scalar value by applying an aggregate function to a field of the Language entity.</summary>
		/// <param name="fieldIndex">The field of the entity class to aggregate on</param>
		/// <param name="expressionToExecute">The expression to execute to produce the aggregate.</param>
		/// <param name="aggregateToApply">The type of aggregation to apply.</param>
		/// <param name="filter">The predicate/filter to use when selecting the aggregate.</param>
		/// <param name="groupByClause">Fields to group the aggregate by.</param>
		/// <returns>Will return the aggregate result.</returns>
		public object GetScalar(LanguageFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			// The full overload takes relations fifth and group-by sixth; this one fills only the
			// sixth.
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}
		/// <summary>Retrieves a scalar value by applying an aggregate function to a field of the Language entity.</summary>
		/// <param name="fieldIndex">The field of the entity class to aggregate on</param>
		/// <param name="expressionToExecute">The expression to execute to produce the aggregate.</param>
		/// <param name="aggregateToApply">The type of aggregation to apply.</param>
		/// <param name="filter">The predicate/filter to use when selecting the aggregate.</param>
		/// <param name="relations">An object of type RelationCollection which contains the relations to walk for creating the resultset </param>
		/// <param name="groupByClause">Fields to group the aggregate by.</param>
		/// <returns>Will return the aggregate result.</returns>
		public virtual object GetScalar(LanguageFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			// A one-field set, so the scalar query selects only the requested field.
			SD.LLBLGen.Pro.ORMSupportClasses.EntityFields fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields(1);
			fields[0] = Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create(fieldIndex);
			// A caller's expression replaces one already on the field, but a null argument leaves
			// it in place. If the field has none, the caller's value is stored, null included.
			if(fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			// Same rule for the aggregate: None keeps a preset function. Example: field preset to
			// Count and caller passes None gives Count; caller passes Sum gives Sum.
			if(fields[0].AggregateFunctionToApply == SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None || aggregateToApply != SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			// Uses this collection's Transaction, so it runs inside that transaction when one is
			// set, unlike the static table fetch.
			return DAOFactory.CreateLanguageDAO().GetScalar(fields, this.Transaction, filter, relations, groupByClause);
		} 

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>Returns the DAO instance for the entity.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IDao CreateDAOInstance()
		{
			// The base class calls this to get a DAO for its own work, so it must be the Language
			// DAO.
			return DAOFactory.CreateLanguageDAO();
		}
		/// <summary>CreateTransaction Method, creates a new instance of Transaction</summary>
		/// <param name="levelOfIsolation">Isolation level to be used for the transaction</param>
		/// <param name="name">name to be used for the transaction</param>
		/// <returns>new instance of the Transaction object.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			// Returns this project's Transaction, whose connections come from CommonDaoBase like
			// the DAOs' own.
			return new Priravex.Manager.DorvaLia.ORM.HelperClasses.Transaction(levelOfIsolation, name);
		}
	}
}

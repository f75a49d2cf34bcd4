using System;
using System.Collections.Generic;
using Priravex.Manager.DorvaLia.ORM.DaoClasses;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;

namespace Priravex.Manager.DorvaLia.ORM.CollectionClasses
{
	/// <summary>Collection class for storing and retrieving collections of ApplicationEntity objects.<br/><br/></summary>
#if !CF
	[Serializable]
#endif
	internal class ApplicationCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<ApplicationEntity>
	{
		/// <summary>CTor</summary>
		public ApplicationCollection() : base(new ApplicationEntityFactory())
		{
		}
		
		/// <summary>CTor</summary>
		/// <param name="initialContents">The initial contents of this collection.</param>
		public ApplicationCollection(IEnumerable<ApplicationEntity> initialContents) : base(new ApplicationEntityFactory())
		{
			this.AddRange(initialContents);
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The factory instance to use.</param>
		public ApplicationCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>Deserialization constructor</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
#if !CF
		protected ApplicationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
#endif

		/// <summary>Retrieves the ApplicationEntity rows which match the specified filter into a DataTable.</summary>
		/// <param name="selectFilter">Predicate expression to use as the filter for the entities</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the retrieval will return. When set to 0, the retrieval will return all available rows.</param>
		/// <param name="sortClauses">optional list of sort expressions. If omitted no sorting happens.</param>
		/// <returns>A DataTable with the result of the query.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		/// <summary>Retrieves the ApplicationEntity rows which match the specified filter into a DataTable.</summary>
		/// <param name="selectFilter">Predicate expression to use as the filter for the entities</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the retrieval will return. When set to 0, the retrieval will return all available rows.</param>
		/// <param name="sortClauses">optional list of sort expressions. If omitted no sorting happens.</param>
		/// <param name="relations">Relations to walk while retrieving</param>
		/// <returns>A DataTable with the result of the query.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations)
		{
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		/// <summary>Retrieves the ApplicationEntity rows which match the specified filter into a DataTable.</summary>
		/// <param name="selectFilter">Predicate expression to use as the filter for the entities</param>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items the retrieval will return. When set to 0, the retrieval will return all available rows.</param>
		/// <param name="sortClauses">optional list of sort expressions. If omitted no sorting happens.</param>
		/// <param name="relations">Relations to walk while retrieving</param>
		/// <param name="pageNumber">Page number to retrieve (one based). When pagesize is 0, this parameter is ignored.</param>
		/// <param name="pageSize">Page size of the result page. If 0, no paging logic is used and all rows are retrieved. </param>
		/// <returns>A DataTable with the result of the query.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			ApplicationDAO dao = DAOFactory.CreateApplicationDAO();
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Gets a scalar value, calculated with the aggregate specified. Uses no sorting.</summary>
		/// <param name="fieldIndex">Field to apply aggregate to</param>
		/// <param name="aggregateToApply">Aggregate to apply</param>
		/// <returns>the calculated value</returns>
		public object GetScalar(ApplicationFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}

		/// <summary>Gets a scalar value, calculated with the aggregate specified. Uses no sorting.</summary>
		/// <param name="fieldIndex">Field to apply aggregate to</param>
		/// <param name="expressionToExecute">Expression to execute within the aggregate specified, e.g. Customer.OrderDate - Customer.ShippingDate.</param>
		/// <param name="aggregateToApply">Aggregate to apply</param>
		/// <returns>the calculated value</returns>
		public object GetScalar(ApplicationFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}

		/// <summary>Gets a scalar value, calculated with the aggregate specified. Uses no sorting.</summary>
		/// <param name="fieldIndex">Field to apply aggregate to</param>
		/// <param name="expressionToExecute">Expression to execute within the aggregate specified, e.g. Customer.OrderDate - Customer.ShippingDate.</param>
		/// <param name="aggregateToApply">Aggregate to apply</param>
		/// <param name="filter">Filter to limit the resultset to aggregate over.</param>
		/// <returns>the calculated value</returns>
		public object GetScalar(ApplicationFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary>Gets a scalar value, calculated with the aggregate specified. Uses no sorting.</summary>
		/// <param name="fieldIndex">Field to apply aggregate to</param>
		/// <param name="expressionToExecute">Expression to execute within the aggregate specified, e.g. Customer.OrderDate - Customer.ShippingDate.</param>
		/// <param name="aggregateToApply">Aggregate to apply</param>
		/// <param name="filter">Filter to limit the resultset to aggregate over.</param>
		/// <param name="groupByClause">Grouping to apply.</param>
		/// <returns>the calculated value</returns>
		public object GetScalar(ApplicationFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}

		/// <summary>Gets a scalar value, calculated with the aggregate specified. Uses no sorting.</summary>
		/// <param name="fieldIndex">Field to apply aggregate to</param>
		/// <param name="expressionToExecute">Expression to execute within the aggregate specified, e.g. Customer.OrderDate - Customer.ShippingDate.</param>
		/// <param name="aggregateToApply">Aggregate to apply</param>
		/// <param name="filter">Filter to limit the resultset to aggregate over.</param>
		/// <param name="relations">Relations to walk while aggregating</param>
		/// <param name="groupByClause">Grouping to apply.</param>
		/// <returns>the calculated value</returns>
		public virtual object GetScalar(ApplicationFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.EntityFields fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields(1);
			fields[0] = EntityFieldFactory.Create(fieldIndex); 
			if(fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			if(fields[0].AggregateFunctionToApply == SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None || aggregateToApply != SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}

			return DAOFactory.CreateApplicationDAO().GetScalar(fields, Transaction, filter, relations, groupByClause);
		}

		/// <summary>Creates the DAO instance for Application.<br/>
		/// Implementation of the protected virtual abstract method in EntityCollectionBase, to create type safe DAO instances for this collection.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IDao CreateDAOInstance() 
		{
			return DAOFactory.CreateApplicationDAO();
		}

		/// <summary>Implementation of the protected virtual abstract method in EntityCollectionBase, to create type safe Transaction objects.</summary>
		/// <param name="levelOfIsolation">Level of isolation the transaction has to have</param>
		/// <param name="name">Name of the transaction to create</param>
		/// <returns>A new ITransaction object</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			return new Priravex.Manager.DorvaLia.ORM.HelperClasses.Transaction(levelOfIsolation, name);
		}
	}
}

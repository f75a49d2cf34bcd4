namespace Priravex.Manager.DorvaLia.ORM.CollectionClasses
{
	using System;
	using System.Runtime.Serialization; 
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Xml.Serialization;
	using System.Linq;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Priravex.Manager.DorvaLia.ORM;
	using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
	using Priravex.Manager.DorvaLia.ORM.RelationClasses;
	using Priravex.Manager.DorvaLia.ORM.DaoClasses;
	using Priravex.Manager.DorvaLia.ORM.HelperClasses;
	using Priravex.Manager.DorvaLia.ORM.EntityClasses;

	/// <summary>Collection class for storing and retrieving collections of <see cref="LogEntity"/> objects. It implements <see cref="IEnumerable"/>.</summary>
	[Serializable]
	internal class LogCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<LogEntity>
	{
		/// <summary>Default CTor</summary>
		public LogCollection() : base(new LogEntityFactory())
		{
		}
		
		/// <summary>CTor</summary>
		/// <param name="initialContents">The initial contents of this LogCollection.</param>
		public LogCollection(IEnumerable<LogEntity> initialContents) : base(new LogEntityFactory())
		{
			base.AddRange(initialContents);
		}
		
		/// <summary>Constructor to further initialize an instance. For internal use</summary>
		/// <param name="entityFactoryToUse">The factory to use when this collection has to construct new entity objects during load, filter and sort actions.</param>
				public LogCollection(IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}
			/// <summary>Protected CTor for deserialization</summary>
		protected LogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		#region Class Specific Code
		
		/// <summary>Gets a datatable with the requested dataitems.</summary>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			return LogCollection.GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}
		
		
		/// <summary>Gets a datatable with the requested dataitems, themselves joined to other entities.</summary>
		/// <param name="selectFilter">Filter to use, can be null to have no filter.</param>
		/// <param name="relations">RelationCollection with the relations to walk, can be empty or null.</param>
		/// <param name="maxNumberOfItemsToReturn">Maximum number of items to return.</param>
		/// <param name="sortClauses">SortExpression, can be null</param>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			return LogCollection.GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}
		
		/// <summary>Gets a datatable with the requested dataitems.</summary>
		/// <param name="selectFilter">Filter to use, can be null to have no filter.</param>
		/// <param name="maxNumberOfItemsToReturn">Maximum number of items to return.</param>
		/// <param name="sortClauses">SortExpression, can be null</param>
		/// <param name="relations">RelationCollection with the relations to walk, can be empty or null.</param>
		/// <param name="pageNumber">The pagenumber to retrieve</param>
		/// <param name="pageSize">The pagesize</param>
		public static DataTable GetMultiAsDataTable(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			LogDAO dao = DAOFactory.CreateLogDAO();
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}


		/// <summary>Gets a scalar value, calculated with the aggregate function provided</summary>
		/// <param name="fieldIndex">Field to use for the aggregate function</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <returns>the object resulting from the aggregate function applied</returns>
		public object GetScalar(LogFieldIndex fieldIndex, AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, null, aggregateToApply, null, null, null);
		}

		/// <summary>Gets a scalar value, calculated with the aggregate function provided</summary>
		/// <param name="fieldIndex">Field to use for the aggregate function</param>
		/// <param name="expressionToExecute">Expression to execute, e.g. MAX(CustomerId)</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <returns>the value returned by the DBMS based on the function call</returns>
		public object GetScalar(LogFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null);
		}
		
		/// <summary>Gets a scalar value, calculated with the aggregate function provided</summary>
		/// <param name="fieldIndex">Field to use for the aggregate function</param>
		/// <param name="expressionToExecute">Expression to execute, e.g. MAX(CustomerId)</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Extra filter to limit the resultset used for the scalar value</param>
		/// <returns>the value returned by the DBMS based on the function call and the limitations specified</returns>
		public object GetScalar(LogFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null);
		}

		/// <summary>Gets a scalar value, calculated with the aggregate function provided</summary>
		/// <param name="fieldIndex">Field to use for the aggregate function</param>
		/// <param name="expressionToExecute">Expression to execute, e.g. MAX(CustomerId)</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Extra filter to limit the resultset used for the scalar value</param>
		/// <param name="groupByClause">Group by clause to generate 'group by' resultsets. Can be null.</param>
		/// <returns>the value returned by the DBMS based on the function call and the limitations specified</returns>
		public object GetScalar(LogFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IGroupByCollection groupByClause)
		{
			return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause);
		}

		/// <summary>Gets a scalar value, calculated with the aggregate function provided</summary>
		/// <param name="fieldIndex">Field to use for the aggregate function</param>
		/// <param name="expressionToExecute">Expression to execute, e.g. MAX(CustomerId)</param>
		/// <param name="aggregateToApply">Aggregate function to apply.</param>
		/// <param name="filter">Extra filter to limit the resultset used for the scalar value</param>
		/// <param name="relations">RelationCollections object with the relations to walk</param>
		/// <param name="groupByClause">Group by clause to generate 'group by' resultsets. Can be null.</param>
		/// <returns>the value returned by the DBMS based on the function call and the limitations specified</returns>
		public virtual object GetScalar(LogFieldIndex fieldIndex, IExpression expressionToExecute, AggregateFunction aggregateToApply, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			IEntityFields fields = new EntityFields(1);
			fields[0] = EntityFieldFactory.Create(fieldIndex);
			if (fields[0].ExpressionToApply == null || expressionToExecute != null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			if(fields[0].AggregateFunctionToApply == AggregateFunction.None || aggregateToApply != AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}

			return DAOFactory.CreateLogDAO().GetScalar(fields, Transaction, filter, relations, groupByClause);
		}

		/// <summary>Creates new DAO instance</summary>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateLogDAO();
		}
		
		/// <summary>Creates a transaction instance</summary>
		protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			return new Transaction(levelOfIsolation, name);
		}
		#endregion
	}
}

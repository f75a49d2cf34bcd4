using System;
using System.Collections.Generic;

namespace Priravex.Manager.DorvaLia.ORM.CollectionClasses
{
	/// <summary>Collection for storing PersonalDataEntity instances</summary>
	[Serializable()]
	internal class PersonalDataCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<Priravex.Manager.DorvaLia.ORM.EntityClasses.PersonalDataEntity>
	{
		/// <summary>CTor</summary>
		public PersonalDataCollection():base(new Priravex.Manager.DorvaLia.ORM.FactoryClasses.PersonalDataEntityFactory())
		{
		}

		/// <summary>CTor</summary>
		/// <param name="initialContents">The initial contents of this collection.</param>
		public PersonalDataCollection(IEnumerable<Priravex.Manager.DorvaLia.ORM.EntityClasses.PersonalDataEntity> initialContents) : base(new Priravex.Manager.DorvaLia.ORM.FactoryClasses.PersonalDataEntityFactory())
		{
			// Initial contents are appended in enumeration order, using the same PersonalData
			// entity factory as the parameterless constructor.
			base.AddRange(initialContents);
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The entity factory to use.</param>
		public PersonalDataCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected PersonalDataCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		} 

		/// <summary>Fills the collection with the entity objects specified by the amount of fields and filter. This method doesn't perform refetching of existing entities and doesn't add newly created entities to any queue, nor does it apply any entity sorting</summary>
		/// <param name="maxNumberOfItemsToReturn">Indicates the maximum number of items that should be returned.</param>
		/// <param name="sortClauses">Indicates the sort clauses.</param>
		/// <param name="selectFilter">Indicates the predicate expression tree to use for the filter into the db.</param>
		/// <returns>A datatable with the data filled, or an empty datatable if nothing was found in the database.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// Null relations means no relations are walked. Page 0 with size 0 means no paging
			// code is added to the query.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, null, 0, 0);
		}

		/// <summary>Fills the collection with the entity objects specified by the amount of fields and filter. This method doesn't perform refetching of existing entities and doesn't add newly created entities to any queue, nor does it apply any entity sorting</summary>
		/// <param name="maxNumberOfItemsToReturn">Indicates the maximum number of items that should be returned.</param>
		/// <param name="sortClauses">Indicates the sort clauses.</param>
		/// <param name="selectFilter">Indicates the predicate expression tree to use for the filter into the db.</param>
		/// <param name="relations">Indicates the relations to walk.</param>
		/// <returns>A datatable with the data filled, or an empty datatable if nothing was found in the database.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations)
		{
			// Same as the overload above but with the caller's relations. Passing 0 and 0 still
			// disables paging.
			return GetMultiAsDataTable(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		/// <summary>Fills the collection with the entity objects specified by the amount of fields and filter. This method doesn't perform refetching of existing entities and doesn't add newly created entities to any queue, nor does it apply any entity sorting</summary>
		/// <param name="maxNumberOfItemsToReturn">Indicates the maximum number of items that should be returned.</param>
		/// <param name="sortClauses">Indicates the sort clauses.</param>
		/// <param name="selectFilter">Indicates the predicate expression tree to use for the filter into the db.</param>
		/// <param name="relations">Indicates the relations to walk.</param>
		/// <param name="pageNumber">Indicates the requested page number to retrieve. The PageNumber starts with 1. If 0 or 1 is specified and the PageSize is 0, no paging is performed (and no paging code is injected in the query). </param>
		/// <param name="pageSize">Indicates the size of the page, can be 0. If 0 and the pagenumber is larger than 0 then PageSize becomes the value set in the app.config file, or the default value (25) if not set. When 0, the resultset isn't limited in size. </param>
		/// <returns>A datatable with the data filled, or an empty datatable if nothing was found in the database.</returns>
		public static System.Data.DataTable GetMultiAsDataTable(SD.LLBLGen.Pro.ORMSupportClasses.IPredicate selectFilter, long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, int pageNumber, int pageSize)
		{
			// This method is static, so there is no collection instance and no Transaction to
			// pass. The query runs on a new DAO without a transaction argument.
			Priravex.Manager.DorvaLia.ORM.DaoClasses.PersonalDataDAO dao = Priravex.Manager.DorvaLia.ORM.FactoryClasses.DAOFactory.CreatePersonalDataDAO();
			// The DAO takes its arguments in a different order from this method: row limit and
			// sort come first and the filter third. Keep that order when editing either side.
			return dao.GetMultiAsDataTable(maxNumberOfItemsToReturn, sortClauses, selectFilter, relations, pageNumber, pageSize);
		}

		/// <summary>Gets the scalar value of the aggregate specified. Only usefull in success the caller knows the return type is a scalar value.</summary>
		/// <param name="fieldIndex">Field of which the aggregate has to be executed</param>
		/// <param name="aggregateToApply">The aggregate to apply, as an integer. Should be one of the AggregateFunction enum values</param>
		/// <returns>The scalar value</returns>
		public object GetScalar(PersonalDataFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply) { return GetScalar(fieldIndex, null, aggregateToApply, null, null, null); }

		/// <summary>Gets the scalar value of the aggregate specified. Only usefull in success the caller knows the return type is a scalar value.</summary>
		/// <param name="fieldIndex">Field of which the aggregate has to be executed</param>
		/// <param name="expressionToExecute">Expression to execute as the aggregate. Can contain fields of the enum which type is specified in 'fieldIndex'. Set the aggregateToApply to  AggregateFunction.None to only return the scalar expression.</param>
		/// <param name="aggregateToApply">The aggregate to apply, as an integer. Should be one of the AggregateFunction enum values</param>
		/// <returns>The scalar value</returns>
		public object GetScalar(PersonalDataFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply) { return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, null, null, null); }

		/// <summary>Gets the scalar value of the aggregate specified. Only usefull in success the caller knows the return type is a scalar value.</summary>
		/// <param name="fieldIndex">Field of which the aggregate has to be executed</param>
		/// <param name="expressionToExecute">Expression to execute as the aggregate. Can contain fields of the enum which type is specified in 'fieldIndex'. Set the aggregateToApply to  AggregateFunction.None to only return the scalar expression.</param>
		/// <param name="aggregateToApply">The aggregate to apply, as an integer. Should be one of the AggregateFunction enum values</param>
		/// <param name="filter">Filter to limit the resultset.</param>
		/// <returns>The scalar value</returns>
		public object GetScalar(PersonalDataFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter) { return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, null); }

		/// <summary>Gets the scalar value of the aggregate specified. Only usefull in success the caller knows the return type is a scalar value.</summary>
		/// <param name="fieldIndex">Field of which the aggregate has to be executed</param>
		/// <param name="expressionToExecute">Expression to execute as the aggregate. Can contain fields of the enum which type is specified in 'fieldIndex'. Set the aggregateToApply to  AggregateFunction.None to only return the scalar expression.</param>
		/// <param name="aggregateToApply">The aggregate to apply, as an integer. Should be one of the AggregateFunction enum values</param>
		/// <param name="filter">Filter to limit the resultset.</param>
		/// <param name="groupByClause">The group by clause to group results by a given set of fields.</param>
		/// <returns>The scalar value</returns>
		public object GetScalar(PersonalDataFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause) { return GetScalar(fieldIndex, expressionToExecute, aggregateToApply, filter, null, groupByClause); }
		/// <summary>Gets the scalar value of the aggregate specified. Only usefull in success the caller knows the return type is a scalar value.</summary>
		/// <param name="fieldIndex">Field of which the aggregate has to be executed</param>
		/// <param name="expressionToExecute">Expression to execute as the aggregate. Can contain fields of the enum which type is specified in 'fieldIndex'. Set the aggregateToApply to  AggregateFunction.None to only return the scalar expression.</param>
		/// <param name="aggregateToApply">The aggregate to apply, as an integer. Should be one of the AggregateFunction enum values</param>
		/// <param name="filter">Filter to limit the resultset.</param>
		/// <param name="relations">Relations to walk.</param>
		/// <param name="groupByClause">The group by clause to group results by a given set of fields.</param>
		/// <returns>The scalar value</returns>
		public virtual object GetScalar(PersonalDataFieldIndex fieldIndex, SD.LLBLGen.Pro.ORMSupportClasses.IExpression expressionToExecute, SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction aggregateToApply, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate filter, SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations, SD.LLBLGen.Pro.ORMSupportClasses.IGroupByCollection groupByClause)
		{
			// create a resultset with one field with the entityfields specified, with an expression object with GroupFunctionType added to it.
			SD.LLBLGen.Pro.ORMSupportClasses.EntityFields fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields(1);
			// The resultset has exactly one field: the PersonalData field chosen by fieldIndex,
			// carrying whatever expression and aggregate the factory gives it.
			fields[0] = Priravex.Manager.DorvaLia.ORM.FactoryClasses.EntityFieldFactory.Create(fieldIndex);
			// A field that already carries an expression keeps it when expressionToExecute is
			// null. A non-null argument always replaces it. Example: with preset expression E,
			// passing null uses E, and passing X uses X.
			if(fields[0].ExpressionToApply==null || expressionToExecute!=null)
			{
				fields[0].ExpressionToApply = expressionToExecute;
			}
			// The aggregate follows the same rule. AggregateFunction.None from the caller leaves a
			// preset aggregate in place, and any other value overrides it. Example: with preset
			// Sum, passing None keeps Sum, and passing Count uses Count.
			if(fields[0].AggregateFunctionToApply == SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None || aggregateToApply != SD.LLBLGen.Pro.ORMSupportClasses.AggregateFunction.None)
			{
				fields[0].AggregateFunctionToApply = aggregateToApply;
			}
			// The collection's Transaction is passed, so the scalar query runs inside it when this
			// collection takes part in a transaction. The shorter overloads always pass null for
			// relations.
			return Priravex.Manager.DorvaLia.ORM.FactoryClasses.DAOFactory.CreatePersonalDataDAO().GetScalar(fields, Transaction, filter, relations, groupByClause);
		}
		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>Returns a new instance of the DAO object for this collection object</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IDao CreateDAOInstance()
		{
			// Base-class code calls this whenever it needs a DAO, so every base operation gets a
			// new PersonalData DAO.
			return Priravex.Manager.DorvaLia.ORM.FactoryClasses.DAOFactory.CreatePersonalDataDAO();
		}

		/// <summary>Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">The requested level of isolation</param>
		/// <param name="name">The name of the transaction</param>
		/// <returns>A new transaction object</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{ 
			// Transactions started through this collection use the helper Transaction type with
			// the requested isolation level and name.
			return new Priravex.Manager.DorvaLia.ORM.HelperClasses.Transaction(levelOfIsolation, name);
		}
	}
}

// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): the SelfServicing DAO base class, which runs the
// SQL that its query engine writes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IDao
	{
		void FetchExisting(IEntity entityToFetch, ITransaction containingTransaction, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields);
	}

	/// <summary>Writes the SQL of the fetches and saves for one kind of database.</summary>
	public interface IDynamicQueryEngine
	{
		DbCommand CreateSelectCommand(DbConnection connection, IEntityFields fields, IPredicate filter, IRelationCollection relations,
			ISortExpression sorter, long maxNumberOfItemsToReturn, ExcludeIncludeFieldsList excludedIncludedFields);
		DbCommand CreateInsertCommand(DbConnection connection, IEntityFields fields);
		DbCommand CreateUpdateCommand(DbConnection connection, IEntityFields fields, IPredicate filter);
	}

	public abstract class DaoBase : IDao
	{
		private readonly IDynamicQueryEngine _queryEngine;

		protected DaoBase(IDynamicQueryEngine queryEngine, InheritanceHierarchyType typeOfHierarchy, string entityName, IEntityFactory entityFactory)
		{
			_queryEngine = queryEngine;
			EntityFactoryToUse = entityFactory;
		}

		public IEntityFactory EntityFactoryToUse { get; set; }

		/// <summary>Creates a new connection, not yet open, to the database.</summary>
		public abstract DbConnection CreateConnection();

		/// <summary>Creates a new connection, not yet open, with the connection string given.</summary>
		public abstract DbConnection CreateConnection(string connectionString);

		/// <summary>Fetches the row with the primary key values that the entity holds.</summary>
		public void FetchExisting(IEntity entityToFetch, ITransaction containingTransaction, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			PerformFetchEntityAction(entityToFetch, containingTransaction, CreatePrimaryKeyFilter(entityToFetch.Fields), prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

		/// <summary>Fetches the first row that matches the filter into the entity: its fields are then Fetched; with no row it stays as it was.</summary>
		public void PerformFetchEntityAction(IEntity entityToFetch, ITransaction containingTransaction, IPredicate selectFilter, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			Execute(containingTransaction, connection =>
			{
				using(DbCommand command = _queryEngine.CreateSelectCommand(connection, entityToFetch.Fields, selectFilter, null, null, 1, excludedIncludedFields))
				using(DbDataReader reader = command.ExecuteReader())
				{
					if(reader.Read())
					{
						ReadRow(reader, entityToFetch, excludedIncludedFields);
					}
				}
				return true;
			});
		}

		/// <summary>Fetches the rows that match into the collection, a new entity each, made by the factory to use.</summary>
		public bool PerformGetMultiAction(ITransaction containingTransaction, IEntityCollection collectionToFill, long maxNumberOfItemsToReturn, ISortExpression sortClauses,
			IPredicate selectFilter, IRelationCollection relations, IPrefetchPath prefetchPathToUse, ExcludeIncludeFieldsList excludedIncludedFields, int pageNumber, int pageSize)
		{
			IEntityFactory factory = collectionToFill.EntityFactoryToUse ?? EntityFactoryToUse;
			return Execute(containingTransaction, connection =>
			{
				using(DbCommand command = _queryEngine.CreateSelectCommand(connection, factory.CreateFields(), selectFilter, relations, sortClauses, maxNumberOfItemsToReturn, excludedIncludedFields))
				using(DbDataReader reader = command.ExecuteReader())
				{
					while(reader.Read())
					{
						IEntity entity = factory.Create();
						ReadRow(reader, entity, excludedIncludedFields);
						collectionToFill.Add(entity);
					}
				}
				return true;
			});
		}

		/// <summary>Inserts the entity's fields that hold a value, and reads back the identity field.</summary>
		internal void AddNew(IEntity entity, ITransaction containingTransaction)
		{
			Execute(containingTransaction, connection =>
			{
				using(DbCommand command = _queryEngine.CreateInsertCommand(connection, entity.Fields))
				using(DbDataReader reader = command.ExecuteReader())
				{
					if(reader.Read())
					{
						IEntityField identity = entity.Fields.First(f => f.PersistenceInfo.IsIdentity);
						identity.ForcedCurrentValueWrite(reader.GetValue(0));
					}
				}
				return true;
			});
		}

		/// <summary>Updates the changed fields of the entity's row.</summary>
		internal void UpdateExisting(IEntity entity, ITransaction containingTransaction)
		{
			Execute(containingTransaction, connection =>
			{
				using(DbCommand command = _queryEngine.CreateUpdateCommand(connection, entity.Fields, CreatePrimaryKeyFilter(entity.Fields)))
				{
					return command.ExecuteNonQuery() > 0;
				}
			});
		}

		public int DeleteMulti(ITransaction containingTransaction, IPredicate deleteFilter)
		{
			throw new NotSupportedException("DeleteMulti is not supported by the LLBLGen Pro stand-in.");
		}

		public int UpdateMulti(IEntity entityWithNewValues, ITransaction containingTransaction, IPredicate updateFilter)
		{
			throw new NotSupportedException("UpdateMulti is not supported by the LLBLGen Pro stand-in.");
		}

		public DataTable GetMultiAsDataTable(long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicate selectFilter, IRelationCollection relations, int pageNumber, int pageSize)
		{
			throw new NotSupportedException("GetMultiAsDataTable is not supported by the LLBLGen Pro stand-in.");
		}

		public object GetScalar(IEntityFields fields, ITransaction containingTransaction, IPredicate filter, IRelationCollection relations, IGroupByCollection groupByClause)
		{
			throw new NotSupportedException("GetScalar is not supported by the LLBLGen Pro stand-in.");
		}

		private static IPredicate CreatePrimaryKeyFilter(IEntityFields fields)
		{
			PredicateExpression filter = new PredicateExpression();
			foreach(IEntityField field in fields.PrimaryKeyFields)
			{
				filter.Add(new FieldCompareValuePredicate(field, ComparisonOperator.Equal, field.CurrentValue));
			}
			return filter;
		}

		private static void ReadRow(DbDataReader reader, IEntity entity, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			int column = 0;
			foreach(IEntityField field in entity.Fields)
			{
				if(excludedIncludedFields == null || excludedIncludedFields.IsFetched(field))
				{
					object value = reader.IsDBNull(column) ? null : reader.GetValue(column);
					field.ForcedCurrentValueWrite(value);
					field.DbValue = value;
					field.IsChanged = false;
					column++;
				}
			}
			entity.Fields.State = EntityState.Fetched;
			entity.IsNew = false;
		}

		/// <summary>Runs the action on the transaction's connection, or on a new connection that is closed afterwards.</summary>
		private TResult Execute<TResult>(ITransaction containingTransaction, Func<DbConnection, TResult> action)
		{
			if(containingTransaction != null)
			{
				return action(containingTransaction.ConnectionToUse);
			}
			using(DbConnection connection = CreateConnection())
			{
				connection.Open();
				return action(connection);
			}
		}
	}
}

// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): the SelfServicing entity collection base class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IEntityCollection : IEnumerable
	{
		IEntityFactory EntityFactoryToUse { get; set; }
		int Count { get; }
		void Add(IEntity entity);
		void Remove(IEntityCore entity);
	}

	public interface IEntityFactory
	{
		IEntity Create();
		IEntityFields CreateFields();
	}

	/// <summary>Settings of a fetch into a collection. The stand-in keeps no result cache, so every fetch queries the database.</summary>
	public class QueryParameters
	{
		public IPredicate FilterToUse { get; set; }
		public ISortExpression SorterToUse { get; set; }
		public IRelationCollection RelationsToUse { get; set; }
		public ExcludeIncludeFieldsList ExcludedIncludedFields { get; set; }
		public long RowsToTake { get; set; }
		public bool CacheResultset { get; set; }
		public TimeSpan CacheDuration { get; set; }
	}

	/// <summary>A collection of entities of one type that fetches itself through its DAO.</summary>
	[Serializable]
	public abstract class EntityCollectionBase<TEntity> : Collection<TEntity>, IEntityCollection
		where TEntity : EntityBase, IEntity
	{
		private IEntity _containingEntity;
		private string _containingEntityMappedField;

		protected EntityCollectionBase(IEntityFactory entityFactoryToUse)
		{
			EntityFactoryToUse = entityFactoryToUse;
		}

		/// <summary>
		/// This stub throws on deserialization, unlike LLBLGen Pro, whose entity collections can be
		/// deserialized.
		/// </summary>
		protected EntityCollectionBase(SerializationInfo info, StreamingContext context)
		{
			throw new NotSupportedException("Serialization is not supported by the LLBLGen Pro stand-in.");
		}

		public IEntityFactory EntityFactoryToUse { get; set; }
		public ITransaction Transaction { get; set; }
		public long MaxNumberOfItemsToReturn { get; set; }
		public ISortExpression SortClauses { get; set; }
		public bool SuppressClearInGetMulti { get; set; }

		protected abstract IDao CreateDAOInstance();
		protected abstract ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name);

		/// <summary>Entities added afterwards get the containing entity set on their navigator of that name.</summary>
		public void SetContainingEntityInfo(IEntity containingEntity, string fieldName)
		{
			_containingEntity = containingEntity;
			_containingEntityMappedField = fieldName;
		}

		protected override void InsertItem(int index, TEntity item)
		{
			base.InsertItem(index, item);
			if(_containingEntity != null)
			{
				item.SetRelatedEntity(_containingEntity, _containingEntityMappedField);
			}
		}

		public void AddRange(IEnumerable<TEntity> entities)
		{
			foreach(TEntity entity in entities)
			{
				Add(entity);
			}
		}

		void IEntityCollection.Add(IEntity entity)
		{
			Add((TEntity)entity);
		}

		void IEntityCollection.Remove(IEntityCore entity)
		{
			Remove(entity as TEntity);
		}

		public bool GetMulti(IPredicate selectFilter)
		{
			return GetMulti(selectFilter, 0, null, null, 0, 0);
		}

		public bool GetMulti(IPredicate selectFilter, long maxNumberOfItemsToReturn)
		{
			return GetMulti(selectFilter, maxNumberOfItemsToReturn, null, null, 0, 0);
		}

		public bool GetMulti(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations)
		{
			return GetMulti(selectFilter, maxNumberOfItemsToReturn, sortClauses, relations, 0, 0);
		}

		public bool GetMulti(IPredicate selectFilter, ExcludeIncludeFieldsList excludedIncludedFields, long maxNumberOfItemsToReturn)
		{
			return PerformGetMulti(new QueryParameters { FilterToUse = selectFilter, ExcludedIncludedFields = excludedIncludedFields, RowsToTake = maxNumberOfItemsToReturn });
		}

		/// <summary>
		/// pageNumber and pageSize are ignored in this stub, so the fetch is not paged and returns
		/// up to maxNumberOfItemsToReturn rows; LLBLGen Pro fetches only the requested page.
		/// </summary>
		public bool GetMulti(IPredicate selectFilter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relations, int pageNumber, int pageSize)
		{
			return PerformGetMulti(new QueryParameters { FilterToUse = selectFilter, RowsToTake = maxNumberOfItemsToReturn, SorterToUse = sortClauses, RelationsToUse = relations });
		}

		/// <summary>Fetches the entities that match the parameters into this collection, unless SuppressClearInGetMulti, in place of its contents.</summary>
		public bool PerformGetMulti(QueryParameters parameters)
		{
			if(!SuppressClearInGetMulti)
			{
				Clear();
			}
			DaoBase dao = (DaoBase)CreateDAOInstance();
			return dao.PerformGetMultiAction(Transaction, this, parameters.RowsToTake, parameters.SorterToUse, parameters.FilterToUse,
				parameters.RelationsToUse, null, parameters.ExcludedIncludedFields, 0, 0);
		}
	}
}

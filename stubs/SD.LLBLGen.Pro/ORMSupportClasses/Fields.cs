// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): field values, field metadata and their mapping.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Field metadata: name, type and key flags of a field of an entity.</summary>
	public interface IFieldInfo
	{
		string Name { get; }
		string ContainingObjectName { get; }
		Type DataType { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int FieldIndex { get; }
	}

	/// <summary>Where a field is stored: its table and column, and whether the database generates it.</summary>
	public interface IFieldPersistenceInfo
	{
		string SourceObjectName { get; }
		string SourceColumnName { get; }
		bool IsIdentity { get; }
	}

	[Serializable]
	public class FieldInfo : IFieldInfo
	{
		public FieldInfo(string containingObjectName, string name, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex)
		{
			ContainingObjectName = containingObjectName;
			Name = name;
			DataType = dataType;
			IsPrimaryKey = isPrimaryKey;
			IsForeignKey = isForeignKey;
			IsReadOnly = isReadOnly;
			IsNullable = isNullable;
			FieldIndex = fieldIndex;
		}
		public string Name { get; private set; }
		public string ContainingObjectName { get; private set; }
		public Type DataType { get; private set; }
		public bool IsPrimaryKey { get; private set; }
		public bool IsForeignKey { get; private set; }
		public bool IsReadOnly { get; private set; }
		public bool IsNullable { get; private set; }
		public int FieldIndex { get; private set; }
	}

	[Serializable]
	public class FieldPersistenceInfo : IFieldPersistenceInfo
	{
		public FieldPersistenceInfo(string sourceObjectName, string sourceColumnName, bool isIdentity)
		{
			SourceObjectName = sourceObjectName;
			SourceColumnName = sourceColumnName;
			IsIdentity = isIdentity;
		}
		public string SourceObjectName { get; private set; }
		public string SourceColumnName { get; private set; }
		public bool IsIdentity { get; private set; }
	}

	public interface IEntityFieldCore
	{
		string Name { get; }
		string ContainingObjectName { get; }
		Type DataType { get; }
		int FieldIndex { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		object CurrentValue { get; set; }
		object DbValue { get; set; }
		bool IsChanged { get; set; }
		bool IsNull { get; }
		IFieldPersistenceInfo PersistenceInfo { get; }
		void ForcedCurrentValueWrite(object value);
	}

	public interface IEntityField : IEntityFieldCore
	{
		IExpression ExpressionToApply { get; set; }
		AggregateFunction AggregateFunctionToApply { get; set; }
	}

	/// <summary>A field of an entity with its value. Comparing it with == gives a predicate, and | with a SortOperator a sort clause.</summary>
	[Serializable]
	public class EntityField : IEntityField
	{
		private readonly IFieldInfo _info;
		private readonly IFieldPersistenceInfo _persistenceInfo;

		public EntityField(IFieldInfo info, IFieldPersistenceInfo persistenceInfo)
		{
			_info = info;
			_persistenceInfo = persistenceInfo;
		}

		/// <summary>
		/// This stub throws for a field built from a name, alias and type, unlike LLBLGen Pro,
		/// which creates such a field.
		/// </summary>
		public EntityField(string name, string alias, Type dataType)
		{
			throw new NotSupportedException("QuerySpec fields are not supported by the LLBLGen Pro stand-in.");
		}

		public string Name { get { return _info.Name; } }
		public string ContainingObjectName { get { return _info.ContainingObjectName; } }
		public Type DataType { get { return _info.DataType; } }
		public int FieldIndex { get { return _info.FieldIndex; } }
		public bool IsPrimaryKey { get { return _info.IsPrimaryKey; } }
		public bool IsForeignKey { get { return _info.IsForeignKey; } }
		public bool IsReadOnly { get { return _info.IsReadOnly; } }
		public IFieldPersistenceInfo PersistenceInfo { get { return _persistenceInfo; } }
		public object CurrentValue { get; set; }
		public object DbValue { get; set; }
		public bool IsChanged { get; set; }
		public bool IsNull { get { return CurrentValue == null; } }
		public IExpression ExpressionToApply { get; set; }
		public AggregateFunction AggregateFunctionToApply { get; set; }

		public void ForcedCurrentValueWrite(object value)
		{
			CurrentValue = value;
		}

		internal EntityField Clone()
		{
			return new EntityField(_info, _persistenceInfo);
		}

		public static Predicate operator ==(EntityField field, object value)
		{
			if(value is ICollection && !(value is string))
			{
				return new FieldCompareRangePredicate(field, (ICollection)value);
			}
			return new FieldCompareValuePredicate(field, ComparisonOperator.Equal, value);
		}

		/// <summary>
		/// This stub throws on !=, unlike LLBLGen Pro, where it gives a predicate that the field
		/// differs from the value.
		/// </summary>
		public static Predicate operator !=(EntityField field, object value)
		{
			throw new NotSupportedException("Only == comparisons are supported by the LLBLGen Pro stand-in.");
		}

		public static SortClause operator |(EntityField field, SortOperator sortOperator)
		{
			return new SortClause(field, sortOperator);
		}

		public override bool Equals(object obj)
		{
			return ReferenceEquals(this, obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public interface IEntityFields : IEnumerable<IEntityField>
	{
		IEntityField this[int index] { get; set; }
		IEntityField this[string name] { get; }
		int Count { get; }
		EntityState State { get; set; }
		bool IsDirty { get; }
		IEnumerable<IEntityField> PrimaryKeyFields { get; }
	}

	/// <summary>The fields of one entity, in the order of its field index enum.</summary>
	[Serializable]
	public class EntityFields : IEntityFields
	{
		private readonly IEntityField[] _fields;

		public EntityFields(int amountOfFields)
		{
			_fields = new IEntityField[amountOfFields];
		}

		public IEntityField this[int index]
		{
			get { return _fields[index]; }
			set { _fields[index] = value; }
		}

		public IEntityField this[string name]
		{
			get
			{
				foreach(IEntityField field in _fields)
				{
					if(field.Name == name)
					{
						return field;
					}
				}
				return null;
			}
		}

		public int Count { get { return _fields.Length; } }
		public EntityState State { get; set; }
		/// <summary>True when a field has been changed since the entity was fetched or saved.</summary>
		public bool IsDirty
		{
			get { return Array.Exists(_fields, f => f.IsChanged); }
		}

		public IEnumerable<IEntityField> PrimaryKeyFields
		{
			get
			{
				foreach(IEntityField field in _fields)
				{
					if(field.IsPrimaryKey)
					{
						yield return field;
					}
				}
			}
		}

		public IEnumerator<IEntityField> GetEnumerator()
		{
			return ((IEnumerable<IEntityField>)_fields).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>Fields to leave out of a fetch, or, as an IncludeFieldsList, the only fields to fetch beside the primary key.</summary>
	[Serializable]
	public class ExcludeIncludeFieldsList : IEnumerable<IEntityFieldCore>
	{
		private readonly List<IEntityFieldCore> _fields = new List<IEntityFieldCore>();

		public ExcludeIncludeFieldsList(bool excludeContainedFields)
		{
			ExcludeContainedFields = excludeContainedFields;
		}

		public bool ExcludeContainedFields { get; private set; }

		public void Add(IEntityFieldCore field)
		{
			_fields.Add(field);
		}

		/// <summary>Tells whether a field of an entity is fetched.</summary>
		public bool IsFetched(IEntityFieldCore field)
		{
			bool listed = _fields.Exists(f => f.Name == field.Name && f.ContainingObjectName == field.ContainingObjectName);
			return field.IsPrimaryKey || (listed != ExcludeContainedFields);
		}

		public IEnumerator<IEntityFieldCore> GetEnumerator()
		{
			return _fields.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	[Serializable]
	public class IncludeFieldsList : ExcludeIncludeFieldsList
	{
		public IncludeFieldsList(params IEntityFieldCore[] fields) : base(false)
		{
			foreach(IEntityFieldCore field in fields)
			{
				Add(field);
			}
		}
	}
}

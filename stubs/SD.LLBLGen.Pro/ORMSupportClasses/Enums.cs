// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): enums and the small types the generated code names.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public enum EntityState
	{
		New,
		Fetched,
		OutOfSync
	}

	public enum InheritanceHierarchyType
	{
		None
	}

	public enum RelationType
	{
		OneToOne,
		OneToMany,
		ManyToOne
	}

	public enum ComparisonOperator
	{
		Equal
	}

	public enum SortOperator
	{
		Ascending,
		Descending
	}

	public enum AggregateFunction
	{
		None
	}

	/// <summary>Default value of a field's type, returned for a field that holds no value.</summary>
	public interface ITypeDefaultValue
	{
		object DefaultValue(Type defaultValueType);
	}

	/// <summary>Validates entities; the generated code only passes it on.</summary>
	public interface IValidator
	{
	}

	/// <summary>A unit of uniquing; the stand-in keeps no context, so every entity is its own.</summary>
	[Serializable]
	public class Context
	{
	}

	public interface IExpression
	{
	}

	public interface IGroupByCollection
	{
	}

	public interface IInheritanceInfo
	{
	}

	public interface IPrefetchPath
	{
	}

	public interface IPrefetchPathElement
	{
	}

	/// <summary>Prefetch paths are not supported by the stand-in.</summary>
	public class PrefetchPathElement : IPrefetchPathElement
	{
		public PrefetchPathElement(IEntityCollection retrievalCollection, IEntityRelation relation, int destinationEntityType, int toFetchEntityType,
			int maxAmountOfItemsToReturn, ISortExpression sorter, IPredicateExpression filter, IRelationCollection filterRelations, string propertyName, RelationType typeOfRelation)
		{
			throw new NotSupportedException("Prefetch paths are not supported by the LLBLGen Pro stand-in.");
		}
	}

	/// <summary>Creates the query elements of LINQ and QuerySpec queries, which the stand-in does not run.</summary>
	public interface IElementCreator
	{
	}

	/// <summary>A call of a table-valued function; QuerySpec queries are not supported by the stand-in.</summary>
	public class TableValuedFunctionCall
	{
		public string Alias
		{
			get { throw new NotSupportedException("QuerySpec queries are not supported by the LLBLGen Pro stand-in."); }
		}

		public TableValuedFunctionCall[] GetFieldsAsArray()
		{
			throw new NotSupportedException("QuerySpec queries are not supported by the LLBLGen Pro stand-in.");
		}
	}
}

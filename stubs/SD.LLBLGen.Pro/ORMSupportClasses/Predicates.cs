// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): filters, sorting and relations, written as SQL by the query engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>What a filter needs of the query engine to write itself: quoted field names and parameters.</summary>
	public interface IQueryTextCreator
	{
		string CreateFieldName(IEntityFieldCore field);
		string CreateParameter(object value);
	}

	public interface IPredicate
	{
		string ToQueryText(IQueryTextCreator creator);
	}

	public interface IPredicateExpression : IPredicate
	{
		IPredicateExpression Add(IPredicate predicate);
		IPredicateExpression AddWithAnd(IPredicate predicate);
		int Count { get; }
	}

	/// <summary>Base of the predicates; & and | join two of them.</summary>
	[Serializable]
	public abstract class Predicate : IPredicate
	{
		public abstract string ToQueryText(IQueryTextCreator creator);

		public static PredicateExpression operator &(Predicate left, IPredicate right)
		{
			return Join(left, right, "AND");
		}

		public static PredicateExpression operator |(Predicate left, IPredicate right)
		{
			return Join(left, right, "OR");
		}

		private static PredicateExpression Join(IPredicate left, IPredicate right, string op)
		{
			PredicateExpression toReturn = new PredicateExpression(left);
			toReturn.AddWith(op, right);
			return toReturn;
		}
	}

	/// <summary>field = value, or field IS NULL for a null value.</summary>
	[Serializable]
	public class FieldCompareValuePredicate : Predicate
	{
		private readonly IEntityFieldCore _field;
		private readonly object _value;

		/// <summary>
		/// The comparison operator is ignored in this stub, which always writes equality or IS
		/// NULL, unlike LLBLGen Pro, which writes the operator it is given.
		/// </summary>
		public FieldCompareValuePredicate(IEntityFieldCore field, ComparisonOperator comparisonOperator, object value)
		{
			_field = field;
			_value = value;
		}

		public override string ToQueryText(IQueryTextCreator creator)
		{
			if(_value == null || _value == DBNull.Value)
			{
				return creator.CreateFieldName(_field) + " IS NULL";
			}
			return creator.CreateFieldName(_field) + " = " + creator.CreateParameter(_value);
		}
	}

	/// <summary>field IN (values); an empty list matches nothing.</summary>
	[Serializable]
	public class FieldCompareRangePredicate : Predicate
	{
		private readonly IEntityFieldCore _field;
		private readonly List<object> _values;

		public FieldCompareRangePredicate(IEntityFieldCore field, ICollection values)
		{
			_field = field;
			_values = values.Cast<object>().ToList();
		}

		public override string ToQueryText(IQueryTextCreator creator)
		{
			if(_values.Count == 0)
			{
				return "1=0";
			}
			return creator.CreateFieldName(_field) + " IN (" + string.Join(", ", _values.Select(creator.CreateParameter)) + ")";
		}
	}

	/// <summary>Predicates joined with AND or OR, in parentheses.</summary>
	[Serializable]
	public class PredicateExpression : Predicate, IPredicateExpression
	{
		private readonly List<KeyValuePair<string, IPredicate>> _parts = new List<KeyValuePair<string, IPredicate>>();

		public PredicateExpression()
		{
		}

		public PredicateExpression(IPredicate predicate)
		{
			Add(predicate);
		}

		public int Count { get { return _parts.Count; } }

		public IPredicateExpression Add(IPredicate predicate)
		{
			return AddWith("AND", predicate);
		}

		public IPredicateExpression AddWithAnd(IPredicate predicate)
		{
			return AddWith("AND", predicate);
		}

		internal IPredicateExpression AddWith(string op, IPredicate predicate)
		{
			_parts.Add(new KeyValuePair<string, IPredicate>(op, predicate));
			return this;
		}

		public override string ToQueryText(IQueryTextCreator creator)
		{
			List<string> texts = new List<string>();
			foreach(KeyValuePair<string, IPredicate> part in _parts)
			{
				string text = part.Value.ToQueryText(creator);
				if(text.Length == 0)
				{
					continue;
				}
				texts.Add(texts.Count == 0 ? text : part.Key + " " + text);
			}
			return texts.Count == 0 ? string.Empty : "(" + string.Join(" ", texts) + ")";
		}
	}

	public interface ISortClause
	{
		IEntityFieldCore FieldToSortCore { get; }
		SortOperator SortOperatorToUse { get; }
	}

	[Serializable]
	public class SortClause : ISortClause
	{
		public SortClause(IEntityFieldCore field, SortOperator sortOperator)
		{
			FieldToSortCore = field;
			SortOperatorToUse = sortOperator;
		}
		public IEntityFieldCore FieldToSortCore { get; private set; }
		public SortOperator SortOperatorToUse { get; private set; }
	}

	public interface ISortExpression : IEnumerable<ISortClause>
	{
	}

	[Serializable]
	public class SortExpression : List<ISortClause>, ISortExpression
	{
		public SortExpression(ISortClause clause)
		{
			Add(clause);
		}
	}

	public interface IRelation
	{
	}

	/// <summary>A relation between two entities over pairs of primary key and foreign key fields.</summary>
	public interface IEntityRelation : IRelation
	{
		RelationType TypeOfRelation { get; }
		string MappedFieldName { get; }
		IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		int AmountFields { get; }
		void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField);
		IEntityFieldCore GetPKEntityFieldCore(int index);
		IEntityFieldCore GetFKEntityFieldCore(int index);
	}

	[Serializable]
	public class EntityRelation : IEntityRelation
	{
		private readonly List<IEntityFieldCore> _pkFields = new List<IEntityFieldCore>();
		private readonly List<IEntityFieldCore> _fkFields = new List<IEntityFieldCore>();

		/// <summary>
		/// startEntityIsPkSide is ignored in this stub, unlike LLBLGen Pro, which keeps it to know
		/// which side of the relation the start entity is on.
		/// </summary>
		public EntityRelation(RelationType typeOfRelation, string mappedFieldName, bool startEntityIsPkSide)
		{
			TypeOfRelation = typeOfRelation;
			MappedFieldName = mappedFieldName;
		}

		public RelationType TypeOfRelation { get; private set; }
		public string MappedFieldName { get; private set; }
		public IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		public IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		public int AmountFields { get { return _pkFields.Count; } }

		public void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField)
		{
			_pkFields.Add(primaryKeyField);
			_fkFields.Add(foreignKeyField);
		}

		public IEntityFieldCore GetPKEntityFieldCore(int index)
		{
			return _pkFields[index];
		}

		public IEntityFieldCore GetFKEntityFieldCore(int index)
		{
			return _fkFields[index];
		}
	}

	public interface IRelationCollection : IEnumerable<IRelation>
	{
		IRelation this[int index] { get; }
		int Count { get; }
	}

	/// <summary>Relations to walk in a fetch: each one joins the table that is not yet in the query.</summary>
	[Serializable]
	public class RelationCollection : IRelationCollection
	{
		private readonly List<IRelation> _relations = new List<IRelation>();

		public RelationCollection()
		{
		}

		public RelationCollection(params IRelation[] relations)
		{
			_relations.AddRange(relations);
		}

		public IRelation this[int index] { get { return _relations[index]; } }
		public int Count { get { return _relations.Count; } }

		public void Add(IRelation relation)
		{
			_relations.Add(relation);
		}

		public IEnumerator<IRelation> GetEnumerator()
		{
			return _relations.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}

// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): the PostgreSQL query engine, which writes the
// SQL of fetches and saves with every value as a parameter.
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.DQE.PostgreSql
{
	public class DynamicQueryEngine : IDynamicQueryEngine
	{
		/// <summary>SELECT of the fields (all, or the primary key and the included ones) of the fields' table, joined over the
		/// relations, filtered, sorted, and limited when maxNumberOfItemsToReturn is above 0.</summary>
		public DbCommand CreateSelectCommand(DbConnection connection, IEntityFields fields, IPredicate filter, IRelationCollection relations,
			ISortExpression sorter, long maxNumberOfItemsToReturn, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			QueryTextCreator creator = new QueryTextCreator(connection.CreateCommand());
			IEnumerable<IEntityField> selected = fields.Where(f => excludedIncludedFields == null || excludedIncludedFields.IsFetched(f));
			string table = fields[0].PersistenceInfo.SourceObjectName;
			StringBuilder query = new StringBuilder("SELECT ");
			query.Append(string.Join(", ", selected.Select(creator.CreateFieldName)));
			query.Append(" FROM ").Append(Quote(table));
			List<string> joined = new List<string> { table };
			foreach(IEntityRelation relation in relations ?? new RelationCollection())
			{
				AppendJoin(query, relation, joined, creator);
			}
			string where = filter == null ? string.Empty : filter.ToQueryText(creator);
			if(where.Length > 0)
			{
				query.Append(" WHERE ").Append(where);
			}
			if(sorter != null && sorter.Any())
			{
				query.Append(" ORDER BY ").Append(string.Join(", ", sorter.Select(s =>
					creator.CreateFieldName(s.FieldToSortCore) + (s.SortOperatorToUse == SortOperator.Ascending ? " ASC" : " DESC"))));
			}
			if(maxNumberOfItemsToReturn > 0)
			{
				query.Append(" LIMIT ").Append(maxNumberOfItemsToReturn);
			}
			return creator.Finish(query.ToString());
		}

		/// <summary>INSERT of the fields that hold a value; the identity field, if any, comes back through RETURNING.</summary>
		public DbCommand CreateInsertCommand(DbConnection connection, IEntityFields fields)
		{
			QueryTextCreator creator = new QueryTextCreator(connection.CreateCommand());
			List<IEntityField> toInsert = fields.Where(f => !f.PersistenceInfo.IsIdentity && f.CurrentValue != null).ToList();
			IEntityField identity = fields.FirstOrDefault(f => f.PersistenceInfo.IsIdentity);
			string query = "INSERT INTO " + Quote(fields[0].PersistenceInfo.SourceObjectName)
				+ (toInsert.Count == 0 ? " DEFAULT VALUES" : " (" + string.Join(", ", toInsert.Select(f => Quote(f.PersistenceInfo.SourceColumnName)))
				+ ") VALUES (" + string.Join(", ", toInsert.Select(f => creator.CreateParameter(f.CurrentValue))) + ")");
			if(identity != null)
			{
				query += " RETURNING " + Quote(identity.PersistenceInfo.SourceColumnName);
			}
			return creator.Finish(query);
		}

		/// <summary>UPDATE of the changed fields of the rows that match the filter.</summary>
		public DbCommand CreateUpdateCommand(DbConnection connection, IEntityFields fields, IPredicate filter)
		{
			QueryTextCreator creator = new QueryTextCreator(connection.CreateCommand());
			string query = "UPDATE " + Quote(fields[0].PersistenceInfo.SourceObjectName) + " SET "
				+ string.Join(", ", fields.Where(f => f.IsChanged).Select(f => Quote(f.PersistenceInfo.SourceColumnName) + " = " + creator.CreateParameter(f.CurrentValue)))
				+ " WHERE " + filter.ToQueryText(creator);
			return creator.Finish(query);
		}

		/// <summary>Joins the side of the relation whose table is not in the query yet.</summary>
		private static void AppendJoin(StringBuilder query, IEntityRelation relation, List<string> joined, QueryTextCreator creator)
		{
			string pkTable = relation.GetPKEntityFieldCore(0).PersistenceInfo.SourceObjectName;
			string fkTable = relation.GetFKEntityFieldCore(0).PersistenceInfo.SourceObjectName;
			string toJoin = joined.Contains(pkTable) ? fkTable : pkTable;
			joined.Add(toJoin);
			List<string> conditions = new List<string>();
			for(int i = 0; i < relation.AmountFields; i++)
			{
				conditions.Add(creator.CreateFieldName(relation.GetPKEntityFieldCore(i)) + " = " + creator.CreateFieldName(relation.GetFKEntityFieldCore(i)));
			}
			query.Append(" INNER JOIN ").Append(Quote(toJoin)).Append(" ON ").Append(string.Join(" AND ", conditions));
		}

		internal static string Quote(string identifier)
		{
			return "\"" + identifier.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>Adds the parameters to the command that the query text is written for.</summary>
		private class QueryTextCreator : IQueryTextCreator
		{
			private readonly DbCommand _command;

			public QueryTextCreator(DbCommand command)
			{
				_command = command;
			}

			public string CreateFieldName(IEntityFieldCore field)
			{
				return Quote(field.PersistenceInfo.SourceObjectName) + "." + Quote(field.PersistenceInfo.SourceColumnName);
			}

			public string CreateParameter(object value)
			{
				DbParameter parameter = _command.CreateParameter();
				parameter.ParameterName = "p" + (_command.Parameters.Count + 1);
				parameter.Value = value;
				_command.Parameters.Add(parameter);
				return "@" + parameter.ParameterName;
			}

			public DbCommand Finish(string query)
			{
				_command.CommandText = query;
				return _command;
			}
		}
	}
}

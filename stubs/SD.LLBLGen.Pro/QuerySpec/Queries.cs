// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): QuerySpec queries, which no job of the library runs.
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.QuerySpec
{
	/// <summary>
	/// Every constructor and method in this stub throws NotSupportedException, unlike the LLBLGen
	/// runtime, where they build a query.
	/// </summary>
	public class DynamicQuery
	{
		public DynamicQuery(IElementCreator elementCreator, string alias, int aliasCounter)
		{
			throw new NotSupportedException("QuerySpec queries are not supported by the LLBLGen Pro stand-in.");
		}

		public DynamicQuery From(TvfCallWrapper source)
		{
			throw new NotSupportedException("QuerySpec queries are not supported by the LLBLGen Pro stand-in.");
		}

		public DynamicQuery Select(params object[] projection)
		{
			throw new NotSupportedException("QuerySpec queries are not supported by the LLBLGen Pro stand-in.");
		}
	}

	public class EntityQuery<TEntity>
		where TEntity : IEntityCore
	{
		public EntityQuery(IElementCreator elementCreator, string alias, int aliasCounter)
		{
			throw new NotSupportedException("QuerySpec queries are not supported by the LLBLGen Pro stand-in.");
		}
	}

	public class TvfCallWrapper
	{
		public TvfCallWrapper(TableValuedFunctionCall toWrap)
		{
			throw new NotSupportedException("QuerySpec queries are not supported by the LLBLGen Pro stand-in.");
		}
	}
}

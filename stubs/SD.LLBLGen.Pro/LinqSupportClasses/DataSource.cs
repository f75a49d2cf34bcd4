// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): LINQ queries, which no job of the library runs.
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.LinqSupportClasses
{
	public interface IDataSource
	{
	}

	public interface ILinqMetaData
	{
		IDataSource GetQueryableForEntity(int typeOfEntity);
	}

	public class FunctionMappingStore
	{
	}

	public class DataSource<TEntity> : IDataSource
	{
		public DataSource(ITransaction transactionToUse, IElementCreator elementCreator, FunctionMappingStore customFunctionMappings, Context contextToUse)
		{
			throw new NotSupportedException("LINQ queries are not supported by the LLBLGen Pro stand-in.");
		}
	}
}

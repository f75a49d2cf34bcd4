// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): a database transaction that entities and
// collections can run their queries in.
using System;
using System.Data;
using System.Data.Common;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface ITransaction : IDisposable
	{
		DbConnection ConnectionToUse { get; }
		DbTransaction PhysicalTransaction { get; }
		void Commit();
		void Rollback();
	}

	/// <summary>Opens its connection and begins the transaction when it is created.</summary>
	public abstract class TransactionBase : ITransaction
	{
		protected TransactionBase(IsolationLevel transactionIsolationLevel, string name) : this(transactionIsolationLevel, name, null)
		{
		}

		protected TransactionBase(IsolationLevel transactionIsolationLevel, string name, string connectionString)
		{
			Name = name;
			ConnectionToUse = connectionString == null ? CreateConnection() : CreateConnection(connectionString);
			ConnectionToUse.Open();
			PhysicalTransaction = ConnectionToUse.BeginTransaction(transactionIsolationLevel);
		}

		public string Name { get; private set; }
		public DbConnection ConnectionToUse { get; private set; }
		public DbTransaction PhysicalTransaction { get; private set; }

		protected abstract DbConnection CreateConnection();
		protected abstract DbConnection CreateConnection(string connectionStringToUse);

		public void Commit()
		{
			PhysicalTransaction.Commit();
		}

		public void Rollback()
		{
			PhysicalTransaction.Rollback();
		}

		public void Dispose()
		{
			PhysicalTransaction.Dispose();
			ConnectionToUse.Dispose();
		}
	}
}

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	using System.Data;
	using System.Data.Common;
	/// <summary>
	/// Transaction Class. 
	/// </summary>
	internal class Transaction : SD.LLBLGen.Pro.ORMSupportClasses.TransactionBase
	{
		/// <summary>CTor</summary>
		/// <param name="transactionIsolationLevel">The transaction isolation level.</param>
		/// <param name="name">The name.</param>
		public Transaction(IsolationLevel transactionIsolationLevel, string name):base(transactionIsolationLevel, name)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="transactionIsolationLevel">The transaction isolation level.</param>
		/// <param name="name">The name.</param>
		/// <param name="connectionString">The connection string. If set, the method neither will use the connection string in the config, nor the overridden one. </param>
		public Transaction(IsolationLevel transactionIsolationLevel, string name, string connectionString):base(transactionIsolationLevel, name, connectionString)
		{
		}

		/// <summary>Function which creates a live DbConnection object based on the specified IConnectionMethodOverrider instance and the available settings.</summary>
		/// <returns>Ready to use open DbConnection</returns>
		protected override DbConnection CreateConnection() 
		{
			// A CommonDaoBase is created only for its connection logic, so transactions open
			// connections the same way the DAOs do.
			return new Priravex.Manager.DorvaLia.ORM.DaoClasses.CommonDaoBase().CreateConnection();
		}

		/// <summary>Function which creates a live DbConnection object based on the specified IConnectionMethodOverrider instance and using the specifice connection string</summary>
		/// <param name="connectionStringToUse">The connection string to use.</param>
		/// <returns>
		/// Ready to use open DbConnection
		/// </returns>
		protected override DbConnection CreateConnection(string connectionStringToUse) 
		{
			// Same, but with the given connection string.
			return new Priravex.Manager.DorvaLia.ORM.DaoClasses.CommonDaoBase().CreateConnection(connectionStringToUse);
		}
	}
}

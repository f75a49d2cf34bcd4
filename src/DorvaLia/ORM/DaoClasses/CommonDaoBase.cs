///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Configuration;
using System.Data.Common;
using Npgsql;
using Priravex.Manager.SupportClasses;
using SD.LLBLGen.Pro.DQE.PostgreSql;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.DaoClasses
{
	/// <summary>General DAO class for the project: it creates the connections to the security database and hands the PostgreSQL query engine to the DAO base class.</summary>
	internal class CommonDaoBase : DaoBase
	{
		/// <summary>CTor</summary>
		public CommonDaoBase() : this(InheritanceHierarchyType.None, string.Empty, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="typeOfInheritance">Type of inheritance of the entity.</param>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="entityFactory">The entity factory of the entity.</param>
		public CommonDaoBase(InheritanceHierarchyType typeOfInheritance, string entityName, IEntityFactory entityFactory)
			: base(new DynamicQueryEngine(), typeOfInheritance, entityName, entityFactory)
		{
		}

		/// <summary>Creates a new connection with the connection string of the application's configuration.</summary>
		/// <returns>A new, closed connection</returns>
		public override DbConnection CreateConnection()
		{
			return CreateConnection(ConfigurationManager.ConnectionStrings[PriravexManagerConfiguration.CONNECTION_STRING].ConnectionString);
		}

		/// <summary>Creates a new connection with the connection string specified.</summary>
		/// <param name="connectionString">The connection string to use.</param>
		/// <returns>A new, closed connection</returns>
		public override DbConnection CreateConnection(string connectionString)
		{
			return new NpgsqlConnection(connectionString);
		}
	}
}

///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code generated on: 8/06/2011 02:39:45 p.m.
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.DaoClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;

using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace Priravex.Manager.DorvaLia.ORM.Linq
{
	/// <summary>Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro.</summary>
	internal class LinqMetaData : ILinqMetaData
	{
		#region Class Member Declarations
		/// <summary>
		/// All three members start null unless passed in, and every data source made later reads
		/// them at that moment, so changing them affects only queries built afterwards.
		/// </summary>
		private ITransaction _transactionToUse;
		private FunctionMappingStore _customFunctionMappings;
		/// <summary>
		/// Never set by any constructor; it stays null until ContextToUse is assigned.
		/// </summary>
		private Context _contextToUse;
		#endregion
		
		/// <summary>CTor</summary>
		public LinqMetaData() : this(null, null)
		{
		}
		
		/// <summary>CTor</summary>
		/// <param name="transactionToUse">transaction to use</param>
		public LinqMetaData(ITransaction transactionToUse) : this(transactionToUse, null)
		{
		}

		/// <summary>CTor which accepts custom function mappings. Specify function mappings with this CTor if your Linq queries use non-standard .NET methods.</summary>
		/// <param name="customFunctionMappings">store with custom function mappings. Specify function mappings with this CTor if your Linq queries use non-standard .NET methods.</param>
		/// <param name="transactionToUse">transaction to use</param>
		public LinqMetaData(ITransaction transactionToUse, FunctionMappingStore customFunctionMappings)
		{
			_transactionToUse = transactionToUse;
			_customFunctionMappings = customFunctionMappings;
		}
		
		/// <summary>Gets the queryable element for the entity requested.</summary>
		/// <returns>Queryable of type TEntity</returns>
		public IDataSource GetQueryableForEntity(int typeOfEntity)
		{
			IDataSource toReturn = null;
			// The int is cast straight to EntityType, so a value outside the enum falls through to
			// the default branch and gives null instead of throwing.
			switch((EntityType)typeOfEntity)
			{
				case EntityType.ApplicationEntity:
					toReturn = this.Application;
					break;
				case EntityType.ApplicationLanguageEntity:
					toReturn = this.ApplicationLanguage;
					break;
				case EntityType.LanguageEntity:
					toReturn = this.Language;
					break;
				case EntityType.LogEntity:
					toReturn = this.Log;
					break;
				case EntityType.PersonalDataEntity:
					toReturn = this.PersonalData;
					break;
				case EntityType.RolEntity:
					toReturn = this.Rol;
					break;
				case EntityType.UserEntity:
					toReturn = this.User;
					break;
				default:
					toReturn = null;
					break;
			}
			return toReturn;
		}
		
		/// <summary>Gets a new source for the entity requested in the LINQ provider. Mainly for internal usage</summary>
		/// <typeparam name="TEntity">The type of the entity to create the source for.</typeparam>
		/// <returns>Queryable implementation ready for use.</returns>
		public DataSource<TEntity> GetQueryableForEntity<TEntity>() where TEntity : class
		{
			// Builds a fresh DataSource on each call, capturing the current transaction, mappings
			// and context, so later changes to these properties do not reach a source already
			// handed out.
			return new DataSource<TEntity>(_transactionToUse, new ElementCreator(), _customFunctionMappings, _contextToUse);
		}
		
		/// <summary>Gets the ApplicationEntity queryable, mapped on the Application table.</summary>
		public DataSource<ApplicationEntity> Application
		{
			// Each property get makes a new DataSource, so two reads give two separate queryables
			// that share only the transaction, mappings and context held at that moment.
			get { return new DataSource<ApplicationEntity>(_transactionToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the ApplicationLanguageEntity queryable, mapped on the ApplicationLanguage table.</summary>
		public DataSource<ApplicationLanguageEntity> ApplicationLanguage
		{
			get { return new DataSource<ApplicationLanguageEntity>(_transactionToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the LanguageEntity queryable, mapped on the Language table.</summary>
		public DataSource<LanguageEntity> Language
		{
			get { return new DataSource<LanguageEntity>(_transactionToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the LogEntity queryable, mapped on the Log table.</summary>
		public DataSource<LogEntity> Log
		{
			get { return new DataSource<LogEntity>(_transactionToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the PersonalDataEntity queryable, mapped on the PersonalData table.</summary>
		public DataSource<PersonalDataEntity> PersonalData
		{
			get { return new DataSource<PersonalDataEntity>(_transactionToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the RolEntity queryable, mapped on the Rol table.</summary>
		public DataSource<RolEntity> Rol
		{
			get { return new DataSource<RolEntity>(_transactionToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		/// <summary>Gets the UserEntity queryable, mapped on the User table.</summary>
		public DataSource<UserEntity> User
		{
			get { return new DataSource<UserEntity>(_transactionToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}
		
		/// <summary>Gets or sets the transaction to use</summary>
		public ITransaction TransactionToUse 
		{
			get { return _transactionToUse; }
			// Only data sources made after this set use the new transaction; sources already
			// created keep the one they captured.
			set { _transactionToUse = value; }
		}

		/// <summary>Gets or sets the custom function mappings to use</summary>
		public FunctionMappingStore CustomFunctionMappings
		{
			get { return _customFunctionMappings; }
			set { _customFunctionMappings = value; }
		}

		/// <summary>Gets or sets the Context instance to use for the elements of linq queries.</summary>
		public Context ContextToUse 
		{
			get { return _contextToUse; }
			set { _contextToUse = value; }
		}

	}
}

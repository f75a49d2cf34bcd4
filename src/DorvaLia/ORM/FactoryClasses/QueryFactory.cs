using System;
using System.Linq;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
namespace Priravex.Manager.DorvaLia.ORM.FactoryClasses
{
	/// <summary>
	/// Factory class for the construction of dynamic queries at runtime.
	/// </summary>
	internal class QueryFactory
	{
		private int _aliasCounter=0;
		
		/// <summary>
		/// Creates a new DynamicQuery instance
		/// </summary>
		public DynamicQuery Create() { return this.Create(String.Empty); }


		/// <summary>
		/// Create a new DynamicQuery instance with the specified alias
		/// </summary>
		/// <param name="alias">The alias.</param>
		public DynamicQuery Create(string alias) { return new DynamicQuery(new ElementCreator(), alias, this.GetNextAliasCounterValue()); }

	
		/// <summary>
		/// Wrap the specified table valued function call into a queryable object.
		/// </summary>
		/// <param name="toWrap">To wrap.</param>
		public DynamicQuery Create(TableValuedFunctionCall toWrap)
		{
			var q = this.Create().From(new TvfCallWrapper(toWrap)).Select(toWrap.GetFieldsAsArray().Select(f=>Field(toWrap.Alias, f.Alias)).ToArray());
			return q;
		}


		/// <summary>
		/// Creates a new query targeting the specified entity type
		/// </summary>
		public EntityQuery<TEntity> Create<TEntity>()
			where TEntity : IEntityCore 
		{
			return this.Create<TEntity>(String.Empty);
		}


		/// <summary>
		/// Creates a new query targeting the specified entity type, aliased as specified.
		/// </summary>
		/// <param name="alias">The alias.</param>
		public EntityQuery<TEntity> Create<TEntity>(string alias) 
			where TEntity : IEntityCore 
		{
			return new EntityQuery<TEntity>(new ElementCreator(), alias, this.GetNextAliasCounterValue());
		}

		/// <summary>
		/// Create an EntityField object without the need to speficy the entity it is associated with. This method omits type checks.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		public EntityField Field(string fieldName) 
		{
			return this.Field<object>(String.Empty, fieldName);
		}


		/// <summary>
		/// Create an EntityField object without the need to speficy the entity it is associated with. This method omits type checks.
		/// </summary>
		/// <param name="targetAlias">The target Alias</param>
		/// <param name="fieldName">Name of the field.</param>
		public EntityField Field(string targetAlias, string fieldName)
		{
			return this.Field<Object>(targetAlias, fieldName);
		}


		/// <summary>
		/// Create an EntityField object without the need to speficy the entity it is associated with.
		/// </summary>
		/// <typeparam name="TValue">The type of the value.</typeparam>
		/// <param name="fieldName">Name of the field.</param>
		public EntityField Field<TValue>(string fieldName) 
		{
			return this.Field<TValue>(String.Empty, fieldName);
		}

		/// <summary>
		/// Create an EntityField object without the need to speficy the entity it is associated with.
		/// </summary>
		/// <typeparam name="TValue">The type of the value.</typeparam>
		/// <param name="targetAlias">The target Alias</param>
		/// <param name="fieldName">Name of the field.</param>
		public EntityField Field<TValue>(string targetAlias, string fieldName) 
		{
			return new EntityField(fieldName, targetAlias, typeof(TValue));
		}


		private int GetNextAliasCounterValue() 
		{
			_aliasCounter++;
			return _aliasCounter;
		}

					/// <summary>
			/// Creates a new query targeting the Application entity
			/// </summary>
			public EntityQuery<ApplicationEntity> Application 
			{
				get { return this.Create<ApplicationEntity>(); }
			}

			/// <summary>
			/// Creates a new query targeting the ApplicationLanguage entity
			/// </summary>
			public EntityQuery<ApplicationLanguageEntity> ApplicationLanguage 
			{
				get { return this.Create<ApplicationLanguageEntity>(); }
			}

			/// <summary>
			/// Creates a new query targeting the Language entity
			/// </summary>
			public EntityQuery<LanguageEntity> Language 
			{
				get { return this.Create<LanguageEntity>(); }
			}

			/// <summary>
			/// Creates a new query targeting the Log entity
			/// </summary>
			public EntityQuery<LogEntity> Log 
			{
				get { return this.Create<LogEntity>(); }
			}

			/// <summary>
			/// Creates a new query targeting the PersonalData entity
			/// </summary>
			public EntityQuery<PersonalDataEntity> PersonalData 
			{
				get { return this.Create<PersonalDataEntity>(); }
			}

			/// <summary>
			/// Creates a new query targeting the Rol entity
			/// </summary>
			public EntityQuery<RolEntity> Rol 
			{
				get { return this.Create<RolEntity>(); }
			}

			/// <summary>
			/// Creates a new query targeting the User entity
			/// </summary>
			public EntityQuery<UserEntity> User 
			{
				get { return this.Create<UserEntity>(); }
			}

		}
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;

namespace Priravex.Manager.DorvaLia.ORM.CollectionClasses
{
	/// <summary>Collection class for the User which represents a collection of UserEntity instances.</summary>
	[Serializable]
	internal class UserCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase<UserEntity>
	{
		#region Ctors
		/// <summary>Constructor. Uses the UserEntityFactory to create new entity objects when needed.</summary>
		public UserCollection():base(new UserEntityFactory())
		{
		}

		/// <summary>Creates a new instance of this collection class using the passed in collection as content. </summary>
		public UserCollection(IEnumerable<UserEntity> initialContents):base(new UserEntityFactory())
		{
			this.AddRange(initialContents);
		}

		/// <summary> Initializes the datastructures necessary for a clone operation.</summary>
		public UserCollection(IEntityFactory entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary> CTor for serialization</summary>
		protected UserCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

		#endregion

		#region Custom Methods

		/// <summary>Retrieves in this collection all UserEntity objects which have a many-1 relation to the specified ApplicationEntity, LanguageEntity and PersonalDataEntity</summary>
		/// <param name="applicationInstance">Referenced ApplicationEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="languageInstance">Referenced LanguageEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="personalDataInstance">Referenced PersonalDataEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		public bool GetMultiManyToOne(IEntity applicationInstance, IEntity languageInstance, IEntity personalDataInstance, IPredicateExpression filter)
		{
			return GetMultiManyToOne(applicationInstance, languageInstance, personalDataInstance, this.MaxNumberOfItemsToReturn, this.SortClauses, filter, 0, 0);
		}

		/// <summary>Retrieves in this collection all UserEntity objects which have a many-1 relation to the specified ApplicationEntity, LanguageEntity and PersonalDataEntity</summary>
		/// <param name="applicationInstance">Referenced ApplicationEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="languageInstance">Referenced LanguageEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="personalDataInstance">Referenced PersonalDataEntity instance. This parameter is optional. Pass in null if you want to ignore this relation.</param>
		/// <param name="maxNumberOfItemsToReturn"> The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses"> Specification of the sort order of retrieved elements, using the relations specified in the relations object to navigate between related entities</param>
		/// <param name="filter">Extra filter to limit the resultset.</param>
		/// <param name="pageNumber">The page number to retrieve</param>
		/// <param name="pageSize">The page size of the page to retrieve</param>
		/// <remarks>Fetches pages of data.</remarks>
		public virtual bool GetMultiManyToOne(IEntity applicationInstance, IEntity languageInstance, IEntity personalDataInstance, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IPredicateExpression filter, int pageNumber, int pageSize)
		{
			bool useFetchManyToOne = false;
			useFetchManyToOne |= (applicationInstance != null);
			useFetchManyToOne |= (languageInstance != null);
			useFetchManyToOne |= (personalDataInstance != null);
			if(!useFetchManyToOne)
			{
				return base.GetMulti(filter, maxNumberOfItemsToReturn, sortClauses, null, pageNumber, pageSize);
			}
			else
			{
				if(!this.SuppressClearInGetMulti)
				{
					this.Clear();
				}
				return DAOFactory.CreateUserDAO().GetMulti(this.Transaction, this, maxNumberOfItemsToReturn, sortClauses, this.EntityFactoryToUse, filter, applicationInstance, languageInstance, personalDataInstance, pageNumber, pageSize);
			}
		}

		#endregion

		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object for the actual type this collection is.</summary>
		/// <returns>A new DAO instance suitable for this type of collection object.</returns>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateUserDAO();
		}

		/// <summary>Creates a new transaction object</summary>
		/// <param name="levelOfIsolation">IsolationLevel enum value which will be used for the transaction.</param>
		/// <param name="name">Name for the transaction.</param>
		/// <returns>Transaction instance.</returns>
		protected override ITransaction CreateTransaction(System.Data.IsolationLevel levelOfIsolation, string name)
		{
			return new Transaction(levelOfIsolation, name);
		}
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;

namespace Priravex.Manager.DorvaLia.ORM.EntityClasses {

	/// <summary>Entity class which represents the entity 'Application'.</summary>
	[Serializable]
	internal class ApplicationEntity : CommonEntityBase
		
	{
		private Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationLanguageCollection _applicationLanguages;
		private bool _alwaysFetchApplicationLanguages, _alreadyFetchedApplicationLanguages;
		private Priravex.Manager.DorvaLia.ORM.CollectionClasses.RolCollection _rols;
		private bool _alwaysFetchRols, _alreadyFetchedRols;
		private Priravex.Manager.DorvaLia.ORM.CollectionClasses.UserCollection _users;
		private bool _alwaysFetchUsers, _alreadyFetchedUsers;
		private static Dictionary<string, string>	_customProperties;		
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		#region StaticConstructor
		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static ApplicationEntity()
		{
			// The dictionaries are built once per AppDomain and shared by all instances. The
			// per-field tables start empty.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="ApplicationEntity"/> class.</summary>
		public ApplicationEntity():base("ApplicationEntity")
		{
			InitClassEmpty(null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ApplicationEntity"/> class.</summary>
		/// <param name="applicationId">PK value for Application which data should be fetched into this Application object</param>
		public ApplicationEntity(System.Int32 applicationId):base("ApplicationEntity")
		{
			InitClassFetch(applicationId, null, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ApplicationEntity"/> class.</summary>
		/// <param name="applicationId">PK value for Application which data should be fetched into this Application object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use</param>
		public ApplicationEntity(System.Int32 applicationId, IPrefetchPath prefetchPathToUse):base("ApplicationEntity")
		{
			InitClassFetch(applicationId, null, prefetchPathToUse);
		}

		/// <summary>Initializes a new instance of the <see cref="ApplicationEntity"/> class.</summary>
		/// <param name="applicationId">PK value for Application which data should be fetched into this Application object</param>
		/// <param name="validator">The custom validator object for this ApplicationEntity</param>
		public ApplicationEntity(System.Int32 applicationId, IValidator validator):base("ApplicationEntity")
		{
			InitClassFetch(applicationId, validator, null);
		}
		
				
		/// <summary>Protected constructor, for (de)serialization</summary>
		protected ApplicationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			
		{
			// Keys must match the names written in GetObjectData exactly, or GetValue throws a
			// SerializationException.
			_applicationLanguages = (Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationLanguageCollection)info.GetValue("_applicationLanguages", typeof(Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationLanguageCollection));
			_alwaysFetchApplicationLanguages = info.GetBoolean("_alwaysFetchApplicationLanguages");
			_alreadyFetchedApplicationLanguages = info.GetBoolean("_alreadyFetchedApplicationLanguages");

			_rols = (Priravex.Manager.DorvaLia.ORM.CollectionClasses.RolCollection)info.GetValue("_rols", typeof(Priravex.Manager.DorvaLia.ORM.CollectionClasses.RolCollection));
			_alwaysFetchRols = info.GetBoolean("_alwaysFetchRols");
			_alreadyFetchedRols = info.GetBoolean("_alreadyFetchedRols");

			_users = (Priravex.Manager.DorvaLia.ORM.CollectionClasses.UserCollection)info.GetValue("_users", typeof(Priravex.Manager.DorvaLia.ORM.CollectionClasses.UserCollection));
			_alwaysFetchUsers = info.GetBoolean("_alwaysFetchUsers");
			_alreadyFetchedUsers = info.GetBoolean("_alreadyFetchedUsers");

			// Runs after all members are read back, so field and persistence metadata are rebound
			// to this process's singletons before the entity is used.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}


		/// <summary>Performs the sync logic for the Post-ReadXml routines for Typed Datasets</summary>
		protected override void PerformPostReadXmlFixups() 
		{
			// After a typed DataSet ReadXml the loaded flags are rebuilt from the collections. A
			// non-empty collection counts as loaded, while an empty one stays unloaded so the next
			// access queries the database.
			_alreadyFetchedApplicationLanguages = (_applicationLanguages.Count > 0);
			_alreadyFetchedRols = (_rols.Count > 0);
			_alreadyFetchedUsers = (_users.Count > 0);
		}


		/// <summary>	Gets all relations of the ApplicationEntity as a list of IEntityRelation objects.	</summary>
		/// <returns>A list of all relations for this entity, which can be navigated by the element fieldName.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>	Gets all relations of the ApplicationEntity as a list of IEntityRelation objects.	</summary>
		/// <remarks>This method is static and could be used by code which doesn't have an instance but needs the relations.</remarks>
		/// <returns>A list of all relations for this entity, which can be navigated by the element fieldName.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name returns an empty collection rather than throwing. Callers that
			// index [0] on the result need a known name.
			switch(fieldName)
			{
				case "ApplicationLanguages":
					toReturn.Add(ApplicationEntity.Relations.ApplicationLanguageEntityUsingApplicationId);
					break;
				case "Rols":
					toReturn.Add(ApplicationEntity.Relations.RolEntityUsingApplicationId);
					break;
				case "Users":
					toReturn.Add(ApplicationEntity.Relations.UserEntityUsingApplicationId);
					break;
				default: break;
			}
			return toReturn;
		}

		
		#region Serialize/Deserialize
		/// <summary>Required by ISerializable. Populates the SerializationInfo with the data of this instance.</summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The streaming context used when serializing this object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// A collection is written only when the entity is not marked for deletion. A deleted
			// entity travels without its children, and on the other side the collection field
			// comes back null.
			info.AddValue("_applicationLanguages", (!this.MarkedForDeletion?_applicationLanguages:null));
			info.AddValue("_alwaysFetchApplicationLanguages", _alwaysFetchApplicationLanguages);
			info.AddValue("_alreadyFetchedApplicationLanguages", _alreadyFetchedApplicationLanguages);

			info.AddValue("_rols", (!this.MarkedForDeletion?_rols:null));
			info.AddValue("_alwaysFetchRols", _alwaysFetchRols);
			info.AddValue("_alreadyFetchedRols", _alreadyFetchedRols);

			info.AddValue("_users", (!this.MarkedForDeletion?_users:null));
			info.AddValue("_alwaysFetchUsers", _alwaysFetchUsers);
			info.AddValue("_alreadyFetchedUsers", _alreadyFetchedUsers);

			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApplicationLanguages":
					// The flag is set even when entity is null. A prefetch that finds no children
					// still marks the collection as loaded and stops a later lazy query.
					_alreadyFetchedApplicationLanguages = true;
					if(entity!=null)
					{
						// Goes through the property, which won't query again here because the flag
						// is already true.
						this.ApplicationLanguages.Add((ApplicationLanguageEntity)entity);
					}
					break;
				case "Rols":
					_alreadyFetchedRols = true;
					if(entity!=null)
					{
						this.Rols.Add((RolEntity)entity);
					}
					break;
				case "Users":
					_alreadyFetchedUsers = true;
					if(entity!=null)
					{
						this.Users.Add((UserEntity)entity);
					}
					break;
				default:
					// Unknown names go to the base class, which handles any relations not defined
					// on this entity.
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApplicationLanguages":
					// Adds straight to the field, unlike SetRelatedEntityProperty, so no lazy-load
					// check or fetch flag is involved.
					_applicationLanguages.Add((ApplicationLanguageEntity)relatedEntity);
					break;
				case "Rols":
					_rols.Add((RolEntity)relatedEntity);
					break;
				case "Users":
					_users.Add((UserEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApplicationLanguages":
					// The base removal also clears the child's back reference when
					// signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(_applicationLanguages, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Rols":
					base.PerformRelatedEntityRemoval(_rols, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Users":
					base.PerformRelatedEntityRemoval(_users, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent related entities, which depend on the field values to existst. This means for every entity returned by this method the FK of the current entity has to be set when saving.</summary>
		/// <returns>IEntity instances which depend on fields of this entity for their existence in the database.</returns>
		protected override List<IEntity> GetDependingRelatedEntities()
		{
			// Empty: this entity holds no foreign keys to other entities, so nothing must be saved
			// before it.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
		
		/// <summary>Gets the independent related entities, which don't depend on field values to exist.  These have to be saved before the current entity is saved to make sure all FK's are properly set.</summary>
		/// <returns>IEntity instances which don't depend on fields of this entity for their existence in the database.</returns>
		protected override List<IEntity> GetDependentRelatedEntities()
		{
			// Empty as well. The children in the three collections are saved through the member
			// collections instead.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}


		/// <summary>Gets all the related entity collections, so the dependents and the many-to-many related entities.</summary>
		/// <returns>IEntityCollections which contain entities which are related to this entity.</returns>
		protected override List<IEntityCollection> GetMemberEntityCollections()
		{
			// The order is languages, rols, users. All three are non-null after InitClassMembers
			// or deserialization of a non-deleted entity.
			return new List<IEntityCollection> {
				_applicationLanguages, _rols, _users };
		}


		/// <summary>Performs the fetch action of a typed entity. This fetch method directly uses the passed in ApplicationName</summary>
		/// <param name="applicationName">Value to fetch on</param>
		/// <returns>True if the fetch succeeded, false otherwise</returns>
		public bool FetchUsingUCApplicationName(System.String applicationName)
		{
			return FetchUsingUCApplicationName(applicationName, null, null, null );
		}

		/// <summary>Performs the fetch action of a typed entity. This fetch method directly uses the passed in ApplicationName</summary>
		/// <param name="applicationName">Value to fetch on</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Used for prefetching related entities</param>
		/// <returns>True if the fetch succeeded, false otherwise</returns>
		public bool FetchUsingUCApplicationName(System.String applicationName, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingUCApplicationName(applicationName, prefetchPathToUse, null, null);
		}

		/// <summary>Performs the fetch action of a typed entity. This fetch method directly uses the passed in ApplicationName</summary>
		/// <param name="applicationName">Value to fetch on</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Used for prefetching related entities</param>
		/// <param name="contextToUse">Context to use for fetch. Context is used for caching inside LLBLGen Pro entity fetch logic. Context object should live for a short period of time, and not be used across multiple fetch actions.</param>
		/// <returns>True if the fetch succeeded, false otherwise</returns>
		public bool FetchUsingUCApplicationName(System.String applicationName, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return FetchUsingUCApplicationName(applicationName, prefetchPathToUse, contextToUse, null);
		}

		/// <summary>Performs the fetch action of a typed entity. This fetch method directly uses the passed in ApplicationName</summary>
		/// <param name="applicationName">Value to fetch on</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Used for prefetching related entities</param>
		/// <param name="contextToUse">Context to use for fetch. Context is used for caching inside LLBLGen Pro entity fetch logic. Context object should live for a short period of time, and not be used across multiple fetch actions.</param>
		/// <param name="excludedIncludedFields">Field list to exclude or include when fetching the entity. If the list is marked for exclusion, all fields specified in the list will not be retrieved. If marked for inclusion, only those fields will be retrieved. If null, all fields are retrieved.</param>
		/// <returns>True if the fetch succeeded, false otherwise</returns>
		public bool FetchUsingUCApplicationName(System.String applicationName, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			// Same pattern as Fetch: the complete hook always runs, even if the DAO call throws.
			try
			{
				OnFetch();
				DaoClasses.ApplicationDAO dao = (DaoClasses.ApplicationDAO)CreateDAOInstance();
				// The lookup is by the unique ApplicationName column, so at most one row can
				// match.
				dao.FetchApplicationUsingUCApplicationName(this, this.Transaction, applicationName, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// As with a fetch by key, a name that matches no row returns false instead of
				// throwing.
				return (this.Fields.State == EntityState.Fetched);
			}
			finally
			{
				OnFetchComplete();
			}
		}
		
		
		/// <summary>Performs the fetch action of a typed entity. This fetch method directly uses the primary key field(s) of type 'Application'.</summary>
		/// <param name="applicationId">PK value for Application which data should be fetched into this Application object</param>
		/// <returns>True if the fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 applicationId)
		{
			return FetchUsingPK(applicationId, null, null, null);
		}

		/// <summary>Performs the fetch action of a typed entity. This fetch method directly uses the primary key field(s) of type 'Application'.</summary>
		/// <param name="applicationId">PK value for Application which data should be fetched into this Application object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use, used for prefetching related entities</param>
		/// <returns>True if the fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 applicationId, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(applicationId, prefetchPathToUse, null, null);
		}

		/// <summary>Performs the fetch action of a typed entity. This fetch method directly uses the primary key field(s) of type 'Application'.</summary>
		/// <param name="applicationId">PK value for Application which data should be fetched into this Application object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use. Used for prefetching related entities</param>
		/// <param name="contextToUse">Context to use for fetch. Context is used for caching inside LLBLGen Pro entity fetch logic. Context object should live for a short period of time, and not be used across multiple fetch actions.</param>
		/// <returns>True if the fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 applicationId, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return FetchUsingPK(applicationId, prefetchPathToUse, contextToUse, null);
		}

		/// <summary>Performs the fetch action of a typed entity. This fetch method directly uses the primary key field(s) of type 'Application'.</summary>
		/// <param name="applicationId">PK value for Application which data should be fetched into this Application object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use, used for prefetching related entities</param>
		/// <param name="contextToUse">Context to use for fetch. Context is used for caching inside LLBLGen Pro entity fetch logic. Context object should live for a short period of time, and not be used across multiple fetch actions.</param>
		/// <param name="excludedIncludedFields">Field list to exclude or include when fetching the entity. If the list is marked for exclusion, all fields specified in the list will not be retrieved. If marked for inclusion, only those fields will be retrieved. If null, all fields are retrieved.</param>
		/// <returns>True if the fetch succeeded, false otherwise</returns>
		public bool FetchUsingPK(System.Int32 applicationId, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(applicationId, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}



		/// <summary>Refetches this entity from the persistent storage. Refetch will use the related entity containers to refetch also these entities, which will be refetched if they were already retrieved. If this object is new, the call to this method does nothing</summary>
		public override bool Refetch()
		{
			// Reloads by the current ApplicationId. For an entity that was never saved this is the
			// default key value.
			return Fetch(this.ApplicationId, null, null, null);
		}

		
		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects, so including 'hidden' relations (which cany be removed on demand at runtime in projects using inheritance) but excluding subtype relations. Projects not employing inheritance will use this method to add additional relations to resultsets of sqlserver generated resultsets, so these additional relations will match the extra columns added to these resultset via the exposeRelatedEntitiesAsFK setting.</summary>
		/// <returns>a list of all relations for this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new Priravex.Manager.DorvaLia.ORM.RelationClasses.ApplicationRelations().GetAllRelations();
		}
		

		/// <summary>Retrieves all related entities of type 'ApplicationLanguageEntity' using a relation of type '1:n'. If _applicationLanguages is not yet initialized, it will be initialized using the EntityFactory for ApplicationLanguage entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <returns>Filled collection with all related entities of type 'ApplicationLanguageEntity'</returns>
		public Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationLanguageCollection GetMultiApplicationLanguages(bool forceFetch)
		{
			return GetMultiApplicationLanguages(forceFetch, _applicationLanguages.EntityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'ApplicationLanguageEntity' using a relation of type '1:n'. If _applicationLanguages is not yet initialized, it will be initialized using the EntityFactory for ApplicationLanguage entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <param name="filter">a predicateExpression which will be applied in the fetch performed, but which won't be applied on already loaded objects. When this parameter is specified, the query to execute will always be performed, regardless of the value of forceFetch.</param>
		/// <returns>Filled collection with all related entities of type 'ApplicationLanguageEntity'</returns>
		public Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationLanguageCollection GetMultiApplicationLanguages(bool forceFetch, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter)
		{
			return GetMultiApplicationLanguages(forceFetch, _applicationLanguages.EntityFactoryToUse, filter);
		}

		/// <summary>Retrieves all related entities of type 'ApplicationLanguageEntity' using a relation of type '1:n'. If _applicationLanguages is not yet initialized, it will be initialized using the EntityFactory for ApplicationLanguage entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <param name="entityFactoryToUse">Factory to use when creating instances of the entities for this collection. If not specified, the factory from the prototype instance collection is used. Specify a factory if the collection has to hold different types of entities, e.g. it's a base type collection</param>
		/// <returns>Filled collection with all related entities of type 'ApplicationLanguageEntity'</returns>
		public Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationLanguageCollection GetMultiApplicationLanguages(bool forceFetch, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse)
		{
			return GetMultiApplicationLanguages(forceFetch, entityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'ApplicationLanguageEntity' using a relation of type '1:n'. If _applicationLanguages is not yet initialized, it will be initialized using the EntityFactory for ApplicationLanguage entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <param name="entityFactoryToUse">Factory to use when creating instances of the entities for this collection. If not specified, the factory from the prototype instance collection is used. Specify a factory if the collection has to hold different types of entities, e.g. it's a base type collection</param>
		/// <param name="filter">a predicateExpression which will be applied in the fetch performed, but which won't be applied on already loaded objects. When this parameter is specified, the query to execute will always be performed, regardless of the value of forceFetch.</param>
		/// <returns>Filled collection with all related entities of type 'ApplicationLanguageEntity'</returns>
		public virtual Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationLanguageCollection GetMultiApplicationLanguages(bool forceFetch, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter)
		{
			// Lazy load runs only when the collection was never loaded, the caller forces it, or
			// AlwaysFetch is set, and never while the entity is being serialized, deserialized or
			// used in a designer. A fetch in those states would hit the database from inside a
			// formatter or design surface.
			if( ( !_alreadyFetchedApplicationLanguages || forceFetch || _alwaysFetchApplicationLanguages) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				// Enlists the collection in this entity's transaction first, so the fetch runs on
				// the same connection and sees uncommitted rows of that transaction.
				base.AddToTransactionIfNecessary(_applicationLanguages);
				// When forceFetch is false the fetched rows are merged into what is already loaded
				// instead of replacing it, so unsaved additions survive. When it is true the
				// collection is cleared first.
				_applicationLanguages.SuppressClearInGetMulti=!forceFetch;
				_applicationLanguages.EntityFactoryToUse = entityFactoryToUse;
				_applicationLanguages.GetMultiManyToOne(this, null, filter);
				// The suppress flag is reset right after the fetch so a later direct GetMulti on
				// the same collection clears as usual.
				_applicationLanguages.SuppressClearInGetMulti=false;
				// Marked as loaded even when the query returns no rows, so an application with no
				// languages does not query again on every property read.
				_alreadyFetchedApplicationLanguages = true;
			}
			return _applicationLanguages;
		}

		/// <summary>Sets the collection parameters for the collection for 'ApplicationLanguages'. These settings will be taken into account when the property ApplicationLanguages is requested or GetMultiApplicationLanguages is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		public virtual void SetCollectionParametersApplicationLanguages(long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// set the parameters to the related collection in this instance. If the collection isn't available, it will be fetched from the persistent storage using these parameters.
			_applicationLanguages.SortClauses=sortClauses;
			// These settings take effect on the next fetch only. Already loaded rows are not
			// re-sorted or trimmed.
			_applicationLanguages.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}


		/// <summary>Retrieves all related entities of type 'RolEntity' using a relation of type '1:n'. If _rols is not yet initialized, it will be initialized using the EntityFactory for Rol entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <returns>Filled collection with all related entities of type 'RolEntity'</returns>
		public Priravex.Manager.DorvaLia.ORM.CollectionClasses.RolCollection GetMultiRols(bool forceFetch)
		{
			return GetMultiRols(forceFetch, _rols.EntityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'RolEntity' using a relation of type '1:n'. If _rols is not yet initialized, it will be initialized using the EntityFactory for Rol entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <param name="filter">a predicateExpression which will be applied in the fetch performed, but which won't be applied on already loaded objects. When this parameter is specified, the query to execute will always be performed, regardless of the value of forceFetch.</param>
		/// <returns>Filled collection with all related entities of type 'RolEntity'</returns>
		public Priravex.Manager.DorvaLia.ORM.CollectionClasses.RolCollection GetMultiRols(bool forceFetch, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter)
		{
			return GetMultiRols(forceFetch, _rols.EntityFactoryToUse, filter);
		}

		/// <summary>Retrieves all related entities of type 'RolEntity' using a relation of type '1:n'. If _rols is not yet initialized, it will be initialized using the EntityFactory for Rol entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <param name="entityFactoryToUse">Factory to use when creating instances of the entities for this collection. If not specified, the factory from the prototype instance collection is used. Specify a factory if the collection has to hold different types of entities, e.g. it's a base type collection</param>
		/// <returns>Filled collection with all related entities of type 'RolEntity'</returns>
		public Priravex.Manager.DorvaLia.ORM.CollectionClasses.RolCollection GetMultiRols(bool forceFetch, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse)
		{
			return GetMultiRols(forceFetch, entityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'RolEntity' using a relation of type '1:n'. If _rols is not yet initialized, it will be initialized using the EntityFactory for Rol entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <param name="entityFactoryToUse">Factory to use when creating instances of the entities for this collection. If not specified, the factory from the prototype instance collection is used. Specify a factory if the collection has to hold different types of entities, e.g. it's a base type collection</param>
		/// <param name="filter">a predicateExpression which will be applied in the fetch performed, but which won't be applied on already loaded objects. When this parameter is specified, the query to execute will always be performed, regardless of the value of forceFetch.</param>
		/// <returns>Filled collection with all related entities of type 'RolEntity'</returns>
		public virtual Priravex.Manager.DorvaLia.ORM.CollectionClasses.RolCollection GetMultiRols(bool forceFetch, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter)
		{
			// Same lazy-load rule as for languages: fetch only when not yet loaded, forced, or
			// AlwaysFetchRols is set, and never during serialization, deserialization or design
			// mode.
			if( ( !_alreadyFetchedRols || forceFetch || _alwaysFetchRols) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				base.AddToTransactionIfNecessary(_rols);
				_rols.SuppressClearInGetMulti=!forceFetch;
				_rols.EntityFactoryToUse = entityFactoryToUse;
				// Unlike the languages and users overloads, this GetMultiManyToOne takes one
				// filter slot instead of extra null related-entity arguments. The argument count
				// follows how many many-to-one relations each target type has.
				_rols.GetMultiManyToOne(this, filter);
				_rols.SuppressClearInGetMulti=false;
				_alreadyFetchedRols = true;
			}
			return _rols;
		}

		/// <summary>Sets the collection parameters for the collection for 'Rols'. These settings will be taken into account when the property Rols is requested or GetMultiRols is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		public virtual void SetCollectionParametersRols(long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// set the parameters to the related collection in this instance. If the collection isn't available, it will be fetched from the persistent storage using these parameters.
			_rols.SortClauses=sortClauses;
			// Applies to the next rols fetch only.
			_rols.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}


		/// <summary>Retrieves all related entities of type 'UserEntity' using a relation of type '1:n'. If _users is not yet initialized, it will be initialized using the EntityFactory for User entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <returns>Filled collection with all related entities of type 'UserEntity'</returns>
		public Priravex.Manager.DorvaLia.ORM.CollectionClasses.UserCollection GetMultiUsers(bool forceFetch)
		{
			return GetMultiUsers(forceFetch, _users.EntityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'UserEntity' using a relation of type '1:n'. If _users is not yet initialized, it will be initialized using the EntityFactory for User entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <param name="filter">a predicateExpression which will be applied in the fetch performed, but which won't be applied on already loaded objects. When this parameter is specified, the query to execute will always be performed, regardless of the value of forceFetch.</param>
		/// <returns>Filled collection with all related entities of type 'UserEntity'</returns>
		public Priravex.Manager.DorvaLia.ORM.CollectionClasses.UserCollection GetMultiUsers(bool forceFetch, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter)
		{
			return GetMultiUsers(forceFetch, _users.EntityFactoryToUse, filter);
		}

		/// <summary>Retrieves all related entities of type 'UserEntity' using a relation of type '1:n'. If _users is not yet initialized, it will be initialized using the EntityFactory for User entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <param name="entityFactoryToUse">Factory to use when creating instances of the entities for this collection. If not specified, the factory from the prototype instance collection is used. Specify a factory if the collection has to hold different types of entities, e.g. it's a base type collection</param>
		/// <returns>Filled collection with all related entities of type 'UserEntity'</returns>
		public Priravex.Manager.DorvaLia.ORM.CollectionClasses.UserCollection GetMultiUsers(bool forceFetch, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse)
		{
			return GetMultiUsers(forceFetch, entityFactoryToUse, null);
		}

		/// <summary>Retrieves all related entities of type 'UserEntity' using a relation of type '1:n'. If _users is not yet initialized, it will be initialized using the EntityFactory for User entities. This method will execute a new db-fetch for every call, discarding the previous (cached) instance if it was already populated. Careful consideration is required with repeated calls with different filter parameters.</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity collection, otherwise it won't save these changes and therefore overwrite the retrieved results.</param>
		/// <param name="entityFactoryToUse">Factory to use when creating instances of the entities for this collection. If not specified, the factory from the prototype instance collection is used. Specify a factory if the collection has to hold different types of entities, e.g. it's a base type collection</param>
		/// <param name="filter">a predicateExpression which will be applied in the fetch performed, but which won't be applied on already loaded objects. When this parameter is specified, the query to execute will always be performed, regardless of the value of forceFetch.</param>
		/// <returns>Filled collection with all related entities of type 'UserEntity'</returns>
		public virtual Priravex.Manager.DorvaLia.ORM.CollectionClasses.UserCollection GetMultiUsers(bool forceFetch, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory entityFactoryToUse, SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter)
		{
			// Same lazy-load rule as for languages, applied to the users collection.
			if( ( !_alreadyFetchedUsers || forceFetch || _alwaysFetchUsers) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				base.AddToTransactionIfNecessary(_users);
				_users.SuppressClearInGetMulti=!forceFetch;
				_users.EntityFactoryToUse = entityFactoryToUse;
				// Users are fetched through an overload with two null related-entity arguments
				// before the filter, so only this application constrains the result.
				_users.GetMultiManyToOne(this, null, null, filter);
				_users.SuppressClearInGetMulti=false;
				_alreadyFetchedUsers = true;
			}
			return _users;
		}

		/// <summary>Sets the collection parameters for the collection for 'Users'. These settings will be taken into account when the property Users is requested or GetMultiUsers is called.</summary>
		/// <param name="maxNumberOfItemsToReturn">The maximum number of items to return with this retrieval query.</param>
		/// <param name="sortClauses">The order by specifications for the sorting of the resultset.</param>
		public virtual void SetCollectionParametersUsers(long maxNumberOfItemsToReturn, SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression sortClauses)
		{
			// set the parameters to the related collection in this instance. If the collection isn't available, it will be fetched from the persistent storage using these parameters.
			_users.SortClauses=sortClauses;
			// Applies to the next users fetch only.
			_users.MaxNumberOfItemsToReturn=maxNumberOfItemsToReturn;
		}
		
		
		/// <summary>Gets a dictionary of all navigators which have currently something in their cache, together with the name of the navigator. The return value can be used in GetRelatedData.</summary>
		/// <returns>A dictionary with navigator instances which are currently dirty.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three collections are returned whether or not they hold rows. The keys match the
			// navigator names used in SetRelatedEntityProperty.
			toReturn.Add("ApplicationLanguages", _applicationLanguages);
			toReturn.Add("Rols", _rols);
			toReturn.Add("Users", _users);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">The validator object for this ApplicationEntity</param>
		private void InitClassEmpty(IValidator validatorToUse)
		{
			OnInitializing();
			// Fields are created before InitClassMembers, which relies on the entity being set up
			// when it attaches the collections.
			this.Fields = CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Initializes the class for entity retrieval</summary>
		/// <param name="applicationId">PK value for Application which data should be fetched into this Application object</param>
		/// <param name="validator">The validator object for this ApplicationEntity</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		private void InitClassFetch(System.Int32 applicationId, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			// The validator is set before the fields are created and fetched, so it is in place
			// when fetched values are loaded.
			OnInitializing();
			this.Validator = validator;
			this.Fields = CreateFields();

			InitClassMembers();

			// The collections must exist before the fetch, because a prefetch path adds related
			// rows into them through SetRelatedEntityProperty.
			Fetch(applicationId, prefetchPathToUse, null, null);

			OnInitialized();
		}

		/// <summary>Initializes the members, after a clone or deserialization.</summary>
		private void InitClassMembers()
		{
			_applicationLanguages = new Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationLanguageCollection();
			// Each collection records this entity as its owner under the relation name
			// "Application", so child entities added later get their foreign key from this row.
			_applicationLanguages.SetContainingEntityInfo(this, "Application");
			_rols = new Priravex.Manager.DorvaLia.ORM.CollectionClasses.RolCollection();
			_rols.SetContainingEntityInfo(this, "Application");
			_users = new Priravex.Manager.DorvaLia.ORM.CollectionClasses.UserCollection();
			_users.SetContainingEntityInfo(this, "Application");
			// Dependency injection runs only after all three collections exist, so injected code
			// sees a fully built member set.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables() {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Field keys must match the entity's field names.
			_fieldsCustomProperties.Add("ApplicationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
		}

		/// <summary>Fetches the entity from the persistent storage. The data of the Application entity is read from the storage into this Application object</summary>
		/// <param name="applicationId">PK value for Application which data should be fetched into this Application object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for fetch. Context is used for caching inside LLBLGen Pro entity fetch logic. Context object should live for a short period of time, and not be used across multiple fetch actions.</param>
		/// <returns>True if the fetch succeeded, false otherwise.</returns>
		/// <param name="excludedIncludedFields">Field list to exclude or include when fetching the entity. If the list is marked for exclusion, all fields specified in the list will not be retrieved. If marked for inclusion, only those fields will be retrieved. If null, all fields are retrieved.</param>
		private bool Fetch(System.Int32 applicationId, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			// OnFetchComplete runs in finally so the fetch hooks stay paired even when the DAO
			// throws.
			try
			{
				OnFetch();
				// The key is written with ForcedCurrentValueWrite so it is set without change
				// tracking or validation. The entity is not marked dirty by the lookup value
				// alone.
				this.Fields[(int)ApplicationFieldIndex.ApplicationId].ForcedCurrentValueWrite(applicationId);
				CreateDAOInstance().FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Success is judged by the field state, not an exception. A missing row leaves the
				// state unfetched and returns false, and the entity keeps only the key written
				// above.
				return (this.Fields.State == EntityState.Fetched);
			}
			finally
			{
				OnFetchComplete();
			}
		}


		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>Returns a new instance of the DAO class for this entity class if one is available, otherwise, create an instance of the default DAO</returns>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateApplicationDAO();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Returns a new instance of the factory class for this entity</returns>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new ApplicationEntityFactory();
		}


		#region Class Property Declarations
		/// <summary>Returns a new, empty predicateexpression relation object which represents a ApplicationEntity to ApplicationEntity relation. </summary>
		public static Priravex.Manager.DorvaLia.ORM.RelationClasses.ApplicationRelations Relations { get { return new Priravex.Manager.DorvaLia.ORM.RelationClasses.ApplicationRelations(); } }

		/// <summary>Returns a static Dictionary instance, pre-initialized with custom properties for Application</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}



		/// <summary> Returns prefetch path element object which contains all required information to prefetch all related entities of type 'ApplicationLanguage', using TargetPerEntity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement PrefetchPathApplicationLanguages
		{
			get
			{
				// Index [0] depends on GetRelationsForField adding exactly one relation for
				// "ApplicationLanguages". Renaming that case breaks this getter with an
				// out-of-range error.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement((IEntityCollection)new Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationLanguageCollection(), (IEntityRelation)ApplicationEntity.GetRelationsForField("ApplicationLanguages")[0], (int)Priravex.Manager.DorvaLia.ORM.EntityType.ApplicationEntity, (int)Priravex.Manager.DorvaLia.ORM.EntityType.ApplicationLanguageEntity, 0, null, null, null, "ApplicationLanguages", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
			
		/// <summary> Returns prefetch path element object which contains all required information to prefetch all related entities of type 'Rol', using TargetPerEntity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement PrefetchPathRols
		{
			get
			{
				// Relies on the "Rols" case in GetRelationsForField returning one relation.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement((IEntityCollection)new Priravex.Manager.DorvaLia.ORM.CollectionClasses.RolCollection(), (IEntityRelation)ApplicationEntity.GetRelationsForField("Rols")[0], (int)Priravex.Manager.DorvaLia.ORM.EntityType.ApplicationEntity, (int)Priravex.Manager.DorvaLia.ORM.EntityType.RolEntity, 0, null, null, null, "Rols", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
			
		/// <summary> Returns prefetch path element object which contains all required information to prefetch all related entities of type 'User', using TargetPerEntity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement PrefetchPathUsers
		{
			get
			{
				// Relies on the "Users" case in GetRelationsForField returning one relation.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement((IEntityCollection)new Priravex.Manager.DorvaLia.ORM.CollectionClasses.UserCollection(), (IEntityRelation)ApplicationEntity.GetRelationsForField("Users")[0], (int)Priravex.Manager.DorvaLia.ORM.EntityType.ApplicationEntity, (int)Priravex.Manager.DorvaLia.ORM.EntityType.UserEntity, 0, null, null, null, "Users", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
			

		/// <summary>Returns the Dictionary with custom properties for this entity-type. Needed for Custom Property support inT4 templates. Overriden to support static Dictionary</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return ApplicationEntity.CustomProperties;}
		}

		/// <summary> Returns a static Dictionary instance, pre-initialized with a Dictionary per field in this entity, which represents custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties  {get { return _fieldsCustomProperties;}}
		
		/// <summary>Returns the Dictionaries with custom properties for the fields for this entity-type. Needed for Custom Property support in T4 templates. Overriden to support static Dictionary collection</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApplicationEntity.FieldsCustomProperties;}}

		/// <summary> Gets / sets the value of the ApplicationId property.<br/><br/></summary>
		/// <remarks>Mapped on table field: "Application"."ApplicationId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 ApplicationId
		{
			get { return (System.Int32)GetValue((int)ApplicationFieldIndex.ApplicationId, true); }
			// This is the identity key. Setting it by hand on a new entity does not stop the
			// database from assigning its own value on insert.
			set	{ SetValue((int)ApplicationFieldIndex.ApplicationId, value, true);}
		}
		
		/// <summary> Gets / sets the value of the ApplicationName property.<br/><br/></summary>
		/// <remarks>Mapped on table field: "Application"."ApplicationName".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueIsNullException">If value is null and the field doesn't support NULL values</exception>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueIsTooLongException">If string / array length is exceeding max length of the database field.</exception>
		public virtual System.String ApplicationName
		{
			get { return (System.String)GetValue((int)ApplicationFieldIndex.ApplicationName, true); }
			// The column is Char of length 20, so values longer than that are rejected. Stored
			// values are padded to 20 with trailing spaces, which may show up on read.
			set	{ SetValue((int)ApplicationFieldIndex.ApplicationName, value, true);}
		}
		
		/// <summary> Gets / sets the value of the Description property.<br/><br/></summary>
		/// <remarks>Mapped on table field: "Application"."Description".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueIsNullException">If value is null and the field doesn't support NULL values</exception>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMFieldValueIsTooLongException">If string / array length is exceeding max length of the database field.</exception>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ApplicationFieldIndex.Description, true); }
			// The column is NChar of length 100. Values are limited to that length and padded on
			// read.
			set	{ SetValue((int)ApplicationFieldIndex.Description, value, true);}
		}
		
		/// <summary>Retrieves all related entities over the relation 'ApplicationLanguage_', which represent the multiple target of the m:1 relation. If the related collection isn't available, it will be retrieved from the persistent storage. </summary>
		public virtual Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationLanguageCollection ApplicationLanguages
		{
			// Reading the property may run a database query the first time, or on every read when
			// AlwaysFetchApplicationLanguages is true.
			get	{ return GetMultiApplicationLanguages(false); }
		}
		/// <summary>Gets / sets the lazy loading flag for ApplicationLanguages. True if lazy loading is enabled, false otherwise.</summary>
		[Browsable(false)]
		public bool AlwaysFetchApplicationLanguages
		{
			get { return _alwaysFetchApplicationLanguages; }
			set	{ _alwaysFetchApplicationLanguages = value; }
		}
		/// <summary>Gets / sets the lazy loading flag for ApplicationLanguages already has been fetched. Setting this property to false when ApplicationLanguages has been fetched
		/// will clear the ApplicationLanguages collection well. Setting this property to true while ApplicationLanguages hasn't been fetched disables lazy loading for ApplicationLanguages</summary>
		[Browsable(false)]
		public bool AlreadyFetchedApplicationLanguages
		{
			get { return _alreadyFetchedApplicationLanguages;}
			set 
			{
				// Clears only when going from loaded to not loaded, so the next read fetches fresh
				// rows. Setting true on an unloaded collection just stops lazy loading and leaves
				// it empty.
				if(_alreadyFetchedApplicationLanguages && !value && (_applicationLanguages != null))
				{
					_applicationLanguages.Clear();
				}
				_alreadyFetchedApplicationLanguages = value;
			}
		}

		/// <summary>Retrieves all related entities over the relation 'Rol_', which represent the multiple target of the m:1 relation. If the related collection isn't available, it will be retrieved from the persistent storage. </summary>
		public virtual Priravex.Manager.DorvaLia.ORM.CollectionClasses.RolCollection Rols
		{
			// Reading the property may run a database query, as with ApplicationLanguages.
			get	{ return GetMultiRols(false); }
		}
		/// <summary>Gets / sets the lazy loading flag for Rols. True if lazy loading is enabled, false otherwise.</summary>
		[Browsable(false)]
		public bool AlwaysFetchRols
		{
			get { return _alwaysFetchRols; }
			set	{ _alwaysFetchRols = value; }
		}
		/// <summary>Gets / sets the lazy loading flag for Rols already has been fetched. Setting this property to false when Rols has been fetched
		/// will clear the Rols collection well. Setting this property to true while Rols hasn't been fetched disables lazy loading for Rols</summary>
		[Browsable(false)]
		public bool AlreadyFetchedRols
		{
			get { return _alreadyFetchedRols;}
			set 
			{
				// Same rule as for languages: clear only on a true-to-false change.
				if(_alreadyFetchedRols && !value && (_rols != null))
				{
					_rols.Clear();
				}
				_alreadyFetchedRols = value;
			}
		}

		/// <summary>Retrieves all related entities over the relation 'User_', which represent the multiple target of the m:1 relation. If the related collection isn't available, it will be retrieved from the persistent storage. </summary>
		public virtual Priravex.Manager.DorvaLia.ORM.CollectionClasses.UserCollection Users
		{
			// Reading the property may run a database query, as with ApplicationLanguages.
			get	{ return GetMultiUsers(false); }
		}
		/// <summary>Gets / sets the lazy loading flag for Users. True if lazy loading is enabled, false otherwise.</summary>
		[Browsable(false)]
		public bool AlwaysFetchUsers
		{
			get { return _alwaysFetchUsers; }
			set	{ _alwaysFetchUsers = value; }
		}
		/// <summary>Gets / sets the lazy loading flag for Users already has been fetched. Setting this property to false when Users has been fetched
		/// will clear the Users collection well. Setting this property to true while Users hasn't been fetched disables lazy loading for Users</summary>
		[Browsable(false)]
		public bool AlreadyFetchedUsers
		{
			get { return _alreadyFetchedUsers;}
			set 
			{
				// Same rule as for languages: clear only on a true-to-false change.
				if(_alreadyFetchedUsers && !value && (_users != null))
				{
					_users.Clear();
				}
				_alreadyFetchedUsers = value;
			}
		}



		/// <summary>Returns true if this entity is a subtype of another entity, where a subtype entity uses the same primary key as the supertype entity. </summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}
		

		/// <summary>Returns true if this entity is in a certain hierarchy, which means it's either a subtype or a supertype. </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns the value object containing the actual type value of this entity.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue { get { return (int)Priravex.Manager.DorvaLia.ORM.EntityType.ApplicationEntity; } }
		#endregion		

		/// <summary>Names of the related members of this entity.</summary>
		internal static class MemberNames
		{
			/// <summary>
			/// These must equal the strings matched in the switch statements above.
			/// </summary>
			public static readonly string ApplicationLanguages = "ApplicationLanguages";
			public static readonly string Rols = "Rols";
			public static readonly string Users = "Users";
		}

	}
}

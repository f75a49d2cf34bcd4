using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.EntityClasses {
	/// <summary>Entity class which represents the entity 'ApplicationLanguage'.<br/><br/></summary>
	[Serializable]
	internal class ApplicationLanguageEntity : CommonEntityBase
	{
		#region Members

		private ApplicationEntity _application;
		private bool	_alwaysFetchApplication, _alreadyFetchedApplication, _applicationReturnsNewIfNotFound;
		private LanguageEntity _language;
		private bool	_alwaysFetchLanguage, _alreadyFetchedLanguage, _languageReturnsNewIfNotFound;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static ApplicationLanguageEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ApplicationLanguageEntity():base("ApplicationLanguageEntity")
		{
			InitClassEmpty(null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="applicationLanguageId">PK value for ApplicationLanguage which data should be fetched into this ApplicationLanguage object</param>
		public ApplicationLanguageEntity(System.Int32 applicationLanguageId):base("ApplicationLanguageEntity")
		{
			InitClassFetch(applicationLanguageId, null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="applicationLanguageId">PK value for ApplicationLanguage which data should be fetched into this ApplicationLanguage object</param>
		/// <param name="prefetchPathToUse">Prefetch path to use for this fetch</param>
		public ApplicationLanguageEntity(System.Int32 applicationLanguageId, IPrefetchPath prefetchPathToUse):base("ApplicationLanguageEntity")
		{
			InitClassFetch(applicationLanguageId, null, prefetchPathToUse);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="applicationLanguageId">PK value for ApplicationLanguage which data should be fetched into this ApplicationLanguage object</param>
		/// <param name="validator">The custom validator object for this ApplicationLanguageEntity</param>
		public ApplicationLanguageEntity(System.Int32 applicationLanguageId, IValidator validator):base("ApplicationLanguageEntity")
		{
			InitClassFetch(applicationLanguageId, validator, null);
		}
		
		/// <summary> Private CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		protected ApplicationLanguageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Each related entity is read back together with its three flags, and re-subscribes
			// this entity to its AfterSave. Serialization does not carry event handlers, so the
			// subscription would be lost without this.
			_application = (ApplicationEntity)info.GetValue("_application", typeof(ApplicationEntity));
			if(_application!=null)
			{
				_application.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_applicationReturnsNewIfNotFound = info.GetBoolean("_applicationReturnsNewIfNotFound");
			_alwaysFetchApplication = info.GetBoolean("_alwaysFetchApplication");
			_alreadyFetchedApplication = info.GetBoolean("_alreadyFetchedApplication");

			_language = (LanguageEntity)info.GetValue("_language", typeof(LanguageEntity));
			if(_language!=null)
			{
				_language.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_languageReturnsNewIfNotFound = info.GetBoolean("_languageReturnsNewIfNotFound");
			_alwaysFetchLanguage = info.GetBoolean("_alwaysFetchLanguage");
			_alreadyFetchedLanguage = info.GetBoolean("_alreadyFetchedLanguage");
			
			// Runs last, after both navigators and their flags have been restored, so the base
			// class rebuilds field and persistence info for the deserialized instance before it is
			// used.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}

		/// <summary> Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign-key field detaches the matching navigator without resetting
			// the FK, which would overwrite the new value. The flag is cleared so the next read
			// loads the entity that the new id points to.
			switch((ApplicationLanguageFieldIndex)fieldIndex)
			{
				case ApplicationLanguageFieldIndex.ApplicationId:
					DesetupSyncApplication(true, false);
					_alreadyFetchedApplication = false;
					break;
				case ApplicationLanguageFieldIndex.LanguageId:
					DesetupSyncLanguage(true, false);
					_alreadyFetchedLanguage = false;
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Performs any actions required after the assignment of all read xml attributes.</summary>
		protected override void PerformPostReadXmlFixups()
		{
			// The flags follow from whether the XML supplied a related entity. Without this, a
			// later read would refetch over entities that were read from XML.
			_alreadyFetchedApplication = (_application != null);
			_alreadyFetchedLanguage = (_language != null);
		}

		/// <summary>Gets the relations for this entity type for the fieldname specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Collection of relations for the field, or an empty collection if no relations apply</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for this entity type for the fieldname specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Collection of relations for the field, or an empty collection if no relations apply</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an error. The prefetch path
			// properties take index 0, so they depend on the names "Application" and "Language"
			// staying here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Application":
					toReturn.Add(ApplicationLanguageEntity.Relations.ApplicationEntityUsingApplicationId);
					break;
				case "Language":
					toReturn.Add(ApplicationLanguageEntity.Relations.LanguageEntityUsingLanguageId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		#region GetObjectData
		/// <summary>Required by the DataContract serialization framework, GetObjectData method. This is a specialized method which omits the serialization of circular graph elements in a relation. The related entity is omitted if its the parent entity of the current entity, and the relation is a 1:n or 1:1 relation. This method will not serialize code before calling the base class GetObjectData method anymore. Use one of the handlers to onGetObjectDataCustomActions to inject code.</summary>
		/// <param name="info">Serialization info. Is filled on method return.</param>
		/// <param name="context">Serialization context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// When this entity is marked for deletion, a null is written in place of the related
			// Application, so the serialized stream carries no parent of a row that is about to
			// go.
			info.AddValue("_application", (!this.MarkedForDeletion?_application:null));
			info.AddValue("_applicationReturnsNewIfNotFound", _applicationReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchApplication", _alwaysFetchApplication);
			info.AddValue("_alreadyFetchedApplication", _alreadyFetchedApplication);
			// Same rule as Application: the related Language is dropped from the stream when this
			// entity is marked for deletion.
			info.AddValue("_language", (!this.MarkedForDeletion?_language:null));
			info.AddValue("_languageReturnsNewIfNotFound", _languageReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchLanguage", _alwaysFetchLanguage);
			info.AddValue("_alreadyFetchedLanguage", _alreadyFetchedLanguage);

			// The base class is called after the navigator values are added. The keys written here
			// must match the keys read back in the deserialization constructor, name for name.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Application":
					// The flag is set before the assignment, so the getter inside the navigator
					// logic does not start a lazy load over the entity that the prefetch just
					// supplied.
					_alreadyFetchedApplication = true;
					this.Application = (ApplicationEntity)entity;
					break;
				case "Language":
					_alreadyFetchedLanguage = true;
					this.Language = (LanguageEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Application":
					SetupSyncApplication(relatedEntity);
					break;
				case "Language":
					SetupSyncLanguage(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Application":
					DesetupSyncApplication(false, true);
					break;
				case "Language":
					DesetupSyncLanguage(false, true);
					break;
				default:
					break;
			}
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The top-level keys are the entity field names, each with an empty per-field
			// dictionary. A field missing from here has no entry in FieldsCustomProperties.
			_fieldsCustomProperties.Add("ApplicationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationLanguageId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LanguageId", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use.</param>
		private void InitClassEmpty(IValidator validatorToUse)
		{
			OnInitializing();
			this.Fields = CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Initializes the the entity and fetches the data related to the entity in this entity.</summary>
		/// <param name="applicationLanguageId">PK value for ApplicationLanguage which data should be fetched into this ApplicationLanguage object</param>
		/// <param name="validator">The validator object for this ApplicationLanguageEntity</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		private void InitClassFetch(System.Int32 applicationLanguageId, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			// Here the validator is set before the fields, while InitClassEmpty sets it after
			// them. Both orders finish InitClassMembers before the fetch or OnInitialized runs.
			this.Validator = validator;
			this.Fields = CreateFields();
			InitClassMembers();
			// Fetch resets the flags to false before the related entities are loaded.
			Fetch(applicationLanguageId, prefetchPathToUse, null, null);
			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			_applicationReturnsNewIfNotFound = false;
			_languageReturnsNewIfNotFound = false;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Entity code
	
		/// <summary> Desets the IEntityRelation to Application and clears the contents of the internal variable</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">If set to true it will reset the FK fields pointing to the related entity to their default value.</param>
		private	void DesetupSyncApplication(bool signalRelatedEntity, bool resetFKFields)
		{
			// The current reference is captured, then cleared only after the base logic has
			// unhooked its handler and removed this entity from the ApplicationLanguages side.
			PerformDesetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application",
				Priravex.Manager.DorvaLia.ORM.RelationClasses.StaticApplicationLanguageRelations.ApplicationEntityUsingApplicationIdStatic, true, signalRelatedEntity, "ApplicationLanguages", resetFKFields, new int[] { (int)ApplicationLanguageFieldIndex.ApplicationId } );		
			_application = null;
		}

		/// <summary> setups the sync logic for member _application</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApplication(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so no handlers are detached or
			// attached twice.
			if(_application!=relatedEntity)
			{		
				// The old Application is detached first, with signalling and an FK reset, before
				// the new one is wired up. Doing these in the other order would unhook the new
				// entity.
				DesetupSyncApplication(true, true);
				_application = (ApplicationEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", Priravex.Manager.DorvaLia.ORM.RelationClasses.StaticApplicationLanguageRelations.ApplicationEntityUsingApplicationIdStatic, true, ref _alreadyFetchedApplication, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of an related entity of type 'Application'. These events cascade to properties on this entity if the related entity exposes the same properties as this entity (e.g. a Customer entity, exposing an Addresses collection navigator, will cascade the event fired by Address.CustomerId to the same-named property CustomerId in the Addresses collection. This will fire another propertychanged event declared in the Addresses collection)</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters.</param>
		private void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Desets the IEntityRelation to Language and clears the contents of the internal variable</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">If set to true it will reset the FK fields pointing to the related entity to their default value.</param>
		private	void DesetupSyncLanguage(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _language, new PropertyChangedEventHandler( OnLanguagePropertyChanged ), "Language",
				Priravex.Manager.DorvaLia.ORM.RelationClasses.StaticApplicationLanguageRelations.LanguageEntityUsingLanguageIdStatic, true, signalRelatedEntity, "ApplicationLanguages", resetFKFields, new int[] { (int)ApplicationLanguageFieldIndex.LanguageId } );		
			_language = null;
		}

		/// <summary> setups the sync logic for member _language</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLanguage(IEntityCore relatedEntity)
		{
			// Same rule as SetupSyncApplication: the same instance is ignored, and otherwise the
			// old Language is detached before the new one is attached.
			if(_language!=relatedEntity)
			{		
				DesetupSyncLanguage(true, true);
				_language = (LanguageEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _language, new PropertyChangedEventHandler( OnLanguagePropertyChanged ), "Language", Priravex.Manager.DorvaLia.ORM.RelationClasses.StaticApplicationLanguageRelations.LanguageEntityUsingLanguageIdStatic, true, ref _alreadyFetchedLanguage, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of an related entity of type 'Language'. These events cascade to properties on this entity if the related entity exposes the same properties as this entity (e.g. a Customer entity, exposing an Addresses collection navigator, will cascade the event fired by Address.CustomerId to the same-named property CustomerId in the Addresses collection. This will fire another propertychanged event declared in the Addresses collection)</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters.</param>
		private void OnLanguagePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list with all relations from this Entity to other entities. Only direct relations are returned, so if A relates to B and B to C, this routine will only know the A to B relations.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApplicationLanguageRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'Application', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'ApplicationEntity' which is related to this entity.</returns>
		public ApplicationEntity GetSingleApplication()
		{
			return GetSingleApplication(false);
		}

		/// <summary> Retrieves the related entity of type 'Application', using a relation of type 'n:1'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch another instance from the persistent storage</param>
		/// <returns>A fetched entity of type 'ApplicationEntity' which is related to this entity.</returns>
		public virtual ApplicationEntity GetSingleApplication(bool forceFetch)
		{
			// Loads only when the entity is not yet fetched, when a refetch is forced, or when
			// AlwaysFetchApplication is set. Loading never happens while serializing,
			// deserializing or in design mode, and in those states the cached _application is
			// returned as it is.
			if( ( !_alreadyFetchedApplication || forceFetch || _alwaysFetchApplication) && !base.IsSerializing && !base.IsDeserializing && !base.InDesignMode)
			{
				bool performLazyLoading = base.CheckIfLazyLoadingShouldOccur(ApplicationLanguageEntity.Relations.ApplicationEntityUsingApplicationId);
				ApplicationEntity newEntity = new ApplicationEntity();
				bool fetchResult = false;
				if(performLazyLoading)
				{
					AddToTransactionIfNecessary(newEntity);
					// If lazy loading is turned off, fetchResult stays false, and the entity is
					// handled as not found.
					fetchResult = newEntity.FetchUsingPK(this.ApplicationId);
				}
				if(fetchResult)
				{
					// On success the fetched instance may be swapped for the one already tracked
					// in the active context, so one row maps to one object.
					newEntity = (ApplicationEntity)GetFromActiveContext(newEntity);
				}
				else
				{
					// When the Application is not found and ApplicationReturnsNewIfNotFound is
					// false, the navigator is set to null. When it is true, an empty new
					// ApplicationEntity is kept instead.
					if(!_applicationReturnsNewIfNotFound)
					{
						RemoveFromTransactionIfNecessary(newEntity);
						newEntity = null;
					}
						
				}
				this.Application = newEntity;
				// Set after the navigator assignment, so a miss leaves the flag false. The next
				// access will then try the fetch again.
				_alreadyFetchedApplication = fetchResult;
			}
			return _application;
		}

		/// <summary> Retrieves the related entity of type 'Language', using a relation of type 'n:1'</summary>
		/// <returns>A fetched entity of type 'LanguageEntity' which is related to this entity.</returns>
		public LanguageEntity GetSingleLanguage()
		{
			return GetSingleLanguage(false);
		}

		/// <summary> Retrieves the related entity of type 'Language', using a relation of type 'n:1'</summary>
		/// <param name="forceFetch">if true, it will discard any changes currently in the currently loaded related entity and will refetch another instance from the persistent storage</param>
		/// <returns>A fetched entity of type 'LanguageEntity' which is related to this entity.</returns>
		public virtual LanguageEntity GetSingleLanguage(bool forceFetch)
		{
			// Same load rules as GetSingleApplication: the entity is fetched when not yet fetched,
			// when forced, or when AlwaysFetchLanguage is set, and never while serializing,
			// deserializing or in design mode.
			if( ( !_alreadyFetchedLanguage || forceFetch || _alwaysFetchLanguage) && !base.IsSerializing && !base.IsDeserializing && !base.InDesignMode)
			{
				bool performLazyLoading = base.CheckIfLazyLoadingShouldOccur(ApplicationLanguageEntity.Relations.LanguageEntityUsingLanguageId);
				LanguageEntity newEntity = new LanguageEntity();
				bool fetchResult = false;
				if(performLazyLoading)
				{
					AddToTransactionIfNecessary(newEntity);
					fetchResult = newEntity.FetchUsingPK(this.LanguageId);
				}
				if(fetchResult)
				{
					newEntity = (LanguageEntity)GetFromActiveContext(newEntity);
				}
				else
				{
					// When the Language is not found, the navigator becomes null unless
					// LanguageReturnsNewIfNotFound is set, in which case an empty new
					// LanguageEntity is kept.
					if(!_languageReturnsNewIfNotFound)
					{
						RemoveFromTransactionIfNecessary(newEntity);
						newEntity = null;
					}
						
				}
				this.Language = newEntity;
				// A failed fetch leaves the flag false, so the next read of Language tries again.
				_alreadyFetchedLanguage = fetchResult;
			}
			return _language;
		}
		/// <summary> Gets all related data objects, stored in member variables of this object, e.g. ManyToOne related entities and 1:1 sub-types. </summary>
		/// <returns>Dictionary with per object type (key) the object which is related to this object (value)</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Application", _application);
			toReturn.Add("Language", _language);
			return toReturn;
		}
		 
		/// <summary> Gets a list of all entity references for the entity. Only one-way relations are returned (= relations from child to parent in a parent-child hierarchy).</summary>
		/// <returns>List of child entities</returns>
		protected override List<IEntity> GetDependingRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity references for the entity. Only parent relations in a n:1 or 1:1 relation are returned, thus entities which aren't used for deterministic parameters of FK fields.</summary>
		/// <remarks>List is used in:
		/// - an IsDirty() call to verify if the total object graph has become dirty.
		/// - a Save() call, where the entity can use this list to figure out which other objects are referenced by this entity</remarks>
		/// <returns>List of child entities</returns>
		protected override List<IEntity> GetDependentRelatedEntities()
		{
			// Only related entities that are not null are listed. Save and IsDirty use this list
			// to reach the parent Application and Language.
			List<IEntity> toReturn = new List<IEntity>();
			if(_application!=null)
			{
				toReturn.Add(_application);
			}
			if(_language!=null)
			{
				toReturn.Add(_language);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. These are all 1:n related collections, thus the opposite of the ones returned by GetDependentRelatedEntities</summary>
		/// <returns>List of EntityCollections with related entities</returns>
		protected override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			return toReturn;
			
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="applicationLanguageId">PK value for ApplicationLanguage which data should be fetched into this ApplicationLanguage object</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 applicationLanguageId)
		{
			return FetchUsingPK(applicationLanguageId, null, null, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="applicationLanguageId">PK value for ApplicationLanguage which data should be fetched into this ApplicationLanguage object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 applicationLanguageId, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(applicationLanguageId, prefetchPathToUse, null, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="applicationLanguageId">PK value for ApplicationLanguage which data should be fetched into this ApplicationLanguage object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful. </param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 applicationLanguageId, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return FetchUsingPK(applicationLanguageId, prefetchPathToUse, contextToUse, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="applicationLanguageId">PK value for ApplicationLanguage which data should be fetched into this ApplicationLanguage object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful. </param>
		/// <param name="excludedIncludedFields">The list of IEntityField objects which have to be excluded or included for the fetch.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public bool FetchUsingPK(System.Int32 applicationLanguageId, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(applicationLanguageId, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}
		
		/// <summary> Refetches this entity from the persistent storage</summary>
		/// <returns>true if succeeded, false otherwise</returns>
		public override bool Refetch()
		{
			return this.FetchUsingPK(this.ApplicationLanguageId, null, null, null);
		}

		/// <summary> Fetches the contents of this type using the fetch logic defined in TheDAO type objects</summary>
		/// <param name="applicationLanguageId">Id to use for fetching</param>
		/// <param name="prefetchPathToUse">The prefetch path to default to for this fetch</param>
		/// <param name="contextToUse">The context to use for the fetch, which can be empty</param>
		/// <param name="excludedIncludedFields">The ExcludeIncludeFieldsList instance to apply to the query to filter out fields.</param>
		/// <returns>true if fetch succeeded, false otherwise</returns>
		private bool Fetch(int applicationLanguageId, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				// The PK is written with a forced write, so the DAO fetches by this id even if the
				// field is read-only or unchanged.
				this.Fields[(int)ApplicationLanguageFieldIndex.ApplicationLanguageId].ForcedCurrentValueWrite(applicationLanguageId);
				CreateDAOInstance().FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// Success means the DAO moved the fields to the Fetched state. When no row is
				// found, false is returned and no exception is thrown.
				return (this.Fields.State == EntityState.Fetched);
			}
			finally
			{
				// Runs even if the fetch throws, so OnFetch and OnFetchComplete always come in
				// pairs.
				OnFetchComplete();
			}
		}

		#endregion


		/// <summary> Creates a new instance of the DAO class for this entity, or returns the singleton DAO instance.</summary>
		/// <returns>DAO instance specific for this entity type</returns>
		protected override IDao CreateDAOInstance() 
		{
			return DAOFactory.CreateApplicationLanguageDAO();
		}

		/// <summary> Creates a new instance of the EntityFactory for this entity</summary>
		/// <returns>Factory to produce entities of this type</returns>
		protected override IEntityFactory CreateEntityFactory() 
		{
			return new ApplicationLanguageEntityFactory();
		}
		/// <summary>Creates a new instance of the relation object which represents all (direct) relations for this entity.</summary>
		/// <returns>A new relations class instance</returns>
		public static ApplicationLanguageRelations Relations
		{
			// Each access builds a new relations object, so the returned instances are not shared.
			get	{ return new ApplicationLanguageRelations(); }
		}
		
		/// <summary>A dictionary which contains custom properties for entity type instances of this entity type. The Key is the name of the custom property, the
		/// Value is the custom property value itself.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}		
		
		/// <summary> The PrefetchPathElement to use for this prefetch path element to fetch the relation with which this type has a relation to its
		/// related type instances, so a prefetch path element which fetches the related 'n:1' collection as a sub-result of a fetch of a collection of this type</summary>
		public static IPrefetchPathElement PrefetchPathApplication 
		{
			get 
			{ 
				return new PrefetchPathElement((IEntityCollection)new Priravex.Manager.DorvaLia.ORM.CollectionClasses.ApplicationCollection(), (IEntityRelation)ApplicationLanguageEntity.GetRelationsForField("Application")[0], (int)Priravex.Manager.DorvaLia.ORM.EntityType.ApplicationLanguageEntity, (int)Priravex.Manager.DorvaLia.ORM.EntityType.ApplicationEntity, 0, null, null, null, "Application", RelationType.ManyToOne); 
			}
		}

		/// <summary> The PrefetchPathElement to use for this prefetch path element to fetch the relation with which this type has a relation to its
		/// related type instances, so a prefetch path element which fetches the related 'n:1' collection as a sub-result of a fetch of a collection of this type</summary>
		public static IPrefetchPathElement PrefetchPathLanguage 
		{
			get 
			{ 
				return new PrefetchPathElement((IEntityCollection)new Priravex.Manager.DorvaLia.ORM.CollectionClasses.LanguageCollection(), (IEntityRelation)ApplicationLanguageEntity.GetRelationsForField("Language")[0], (int)Priravex.Manager.DorvaLia.ORM.EntityType.ApplicationLanguageEntity, (int)Priravex.Manager.DorvaLia.ORM.EntityType.LanguageEntity, 0, null, null, null, "Language", RelationType.ManyToOne); 
			}
		}
		/// <summary>A dictionary which contains custom properties for entity type instances of this entity type. The Key is the name of the custom property, the
		/// Value is the custom property value itself.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApplicationLanguageEntity.CustomProperties;}
		}
		
		/// <summary>A dictionary of Dictionaries for custom properties for fields of this entity. The top-level Dictionary is keyed on fieldname with all values
		/// the per-fieldname dictionary, containing the custom properties for that field, keyed on property name.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>A dictionary of Dictionaries for custom properties for fields of this entity. The top-level Dictionary is keyed on fieldname with all values
		/// the per-fieldname dictionary, containing the custom properties for that field, keyed on property name.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApplicationLanguageEntity.FieldsCustomProperties;}
		}


		/// <summary>The ApplicationId property of the Entity ApplicationLanguage<br/><br/></summary>
		/// <remarks>Mapped on  table field "ApplicationLanguage"."ApplicationId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ApplicationId
		{
			get { return (System.Int32)GetValue((int)ApplicationLanguageFieldIndex.ApplicationId, true); }
			set	{ SetValue((int)ApplicationLanguageFieldIndex.ApplicationId, value, true); }
		}

		/// <summary>The ApplicationLanguageId property of the Entity ApplicationLanguage<br/><br/></summary>
		/// <remarks>Mapped on  table field "ApplicationLanguage"."ApplicationLanguageId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 ApplicationLanguageId
		{
			get { return (System.Int32)GetValue((int)ApplicationLanguageFieldIndex.ApplicationLanguageId, true); }
			set	{ SetValue((int)ApplicationLanguageFieldIndex.ApplicationLanguageId, value, true); }
		}

		/// <summary>The LanguageId property of the Entity ApplicationLanguage<br/><br/></summary>
		/// <remarks>Mapped on  table field "ApplicationLanguage"."LanguageId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 LanguageId
		{
			get { return (System.Int32)GetValue((int)ApplicationLanguageFieldIndex.LanguageId, true); }
			set	{ SetValue((int)ApplicationLanguageFieldIndex.LanguageId, value, true); }
		}

		/// <summary>Gets / sets related entity of type 'ApplicationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApplicationEntity Application
		{
			get	{ return GetSingleApplication(); }
			set
			{
				// During deserialization, sync is wired up directly rather than through
				// SetSingleRelatedEntityNavigator, so the other side's ApplicationLanguages
				// collection is not changed while the graph is being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncApplication(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApplicationLanguages", "Application", _application, true); 
				}
			}
		}
		
		/// <summary> Gets / sets a value indicating whether related 'Application' will always be refetched when accessed. When set to true, will result in always a refetch from the persistent storage the next time the related entity is accessed.
		/// When set to false, a refetch will only occur when the property is set to null and is accessed again.</summary>
		[System.ComponentModel.Browsable(false)]
		public bool AlwaysFetchApplication
		{
			get	{ return _alwaysFetchApplication; }
			set	{ _alwaysFetchApplication = value; }
		}
		
		/// <summary> Gets / sets whether the related entity has already been fetched. If a related entity is set by code and not fetched, the related entity is not considered already fetched.</summary>
		[System.ComponentModel.Browsable(false)]
		public bool AlreadyFetchedApplication
		{
			get { return _alreadyFetchedApplication;}
			set 
			{
				// Setting the flag from true to false also drops the cached Application, so the
				// next read fetches it again.
				if(_alreadyFetchedApplication && !value)
				{
					this.Application = null;
				}
				_alreadyFetchedApplication = value;
			}
		}

		/// <summary> Gets / sets whether the related entity 'Application' is kept as a new instance when it can't be found, instead of being set to null.</summary>
		[System.ComponentModel.Browsable(false)]
		public bool ApplicationReturnsNewIfNotFound
		{
			get { return _applicationReturnsNewIfNotFound; }
			set	{ _applicationReturnsNewIfNotFound = value; }
		}	
		/// <summary>Gets / sets related entity of type 'LanguageEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual LanguageEntity Language
		{
			get	{ return GetSingleLanguage(); }
			set
			{
				// Same deserialization path as Application.
				if(base.IsDeserializing)
				{
					SetupSyncLanguage(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApplicationLanguages", "Language", _language, true); 
				}
			}
		}
		
		/// <summary> Gets / sets a value indicating whether related 'Language' will always be refetched when accessed. When set to true, will result in always a refetch from the persistent storage the next time the related entity is accessed.
		/// When set to false, a refetch will only occur when the property is set to null and is accessed again.</summary>
		[System.ComponentModel.Browsable(false)]
		public bool AlwaysFetchLanguage
		{
			get	{ return _alwaysFetchLanguage; }
			set	{ _alwaysFetchLanguage = value; }
		}
		
		/// <summary> Gets / sets whether the related entity has already been fetched. If a related entity is set by code and not fetched, the related entity is not considered already fetched.</summary>
		[System.ComponentModel.Browsable(false)]
		public bool AlreadyFetchedLanguage
		{
			get { return _alreadyFetchedLanguage;}
			set 
			{
				// Setting the flag from true to false drops the cached Language, forcing a refetch
				// on the next read.
				if(_alreadyFetchedLanguage && !value)
				{
					this.Language = null;
				}
				_alreadyFetchedLanguage = value;
			}
		}

		/// <summary> Gets / sets whether the related entity 'Language' is kept as a new instance when it can't be found, instead of being set to null.</summary>
		[System.ComponentModel.Browsable(false)]
		public bool LanguageReturnsNewIfNotFound
		{
			get { return _languageReturnsNewIfNotFound; }
			set	{ _languageReturnsNewIfNotFound = value; }
		}	





		/// <summary>Returns true if the instance represented by this object is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>The type of the hierarchy this entity instance is in. If not in a hierarchy, this value is InheritanceHierarchyType.None.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns the EntityType value of this entity.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)Priravex.Manager.DorvaLia.ORM.EntityType.ApplicationLanguageEntity;}
		}
		/// <summary>Names of the navigator members of this entity.</summary>
		internal static class MemberNames
		{
			/// <summary>Member name Application</summary>
			public static readonly string Application = "Application";
			/// <summary>Member name Language</summary>
			public static readonly string Language = "Language";
		}
	}
}

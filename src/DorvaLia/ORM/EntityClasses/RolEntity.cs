using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;


using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.CollectionClasses;

namespace Priravex.Manager.DorvaLia.ORM.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Rol'.<br/><br/>
	/// </summary>
	[Serializable]
	internal class RolEntity : CommonEntityBase
	{
		private ApplicationEntity _application;
		private bool	_alwaysFetchApplication, _alreadyFetchedApplication, _applicationReturnsNewIfNotFound;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static RolEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RolName", fieldHashtable);
		}

		/// <summary>
		/// Contains all name-value pairs of user-defined properties for this entity type. Key is name of the custom property, value is the value of the custom property.
		/// </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>
		/// Contains custom properties, in the form of name-value pairs, configured in the LLBLGen Pro designer, specified per field in the entity field hashtable. 
		/// Key is the fieldname for which the hashtable with custom properties can be found. The value hashtable is a name-value pair list where the key 
		/// is the name of the custom property, value is the value of the custom property.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		#endregion

		#region Class Constructors. 

		/// <summary>
		/// Initializes a new instance of the <see cref="RolEntity"/> class.
		/// </summary>
		public RolEntity():base("RolEntity")
		{
			InitClassEmpty(null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RolEntity"/> class.
		/// This is one of the two constructors which should be used by an actual subclass of this Entity.
		/// </summary>
		/// <param name="rolId">PK value for Rol which data should be fetched into this Rol object</param>
		public RolEntity(System.Int32 rolId):base("RolEntity")
		{
			InitClassFetch(rolId, null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RolEntity"/> class.
		/// </summary>
		/// <param name="rolId">PK value for Rol which data should be fetched into this Rol object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		public RolEntity(System.Int32 rolId, IPrefetchPath prefetchPathToUse):base("RolEntity")
		{
			InitClassFetch(rolId, null, prefetchPathToUse);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RolEntity"/> class.
		/// This is one of the two constructors which should be used by an actual subclass of this Entity.
		/// </summary>
		/// <param name="rolId">PK value for Rol which data should be fetched into this Rol object</param>
		/// <param name="validator">The custom validator object for this RolEntity</param>
		public RolEntity(System.Int32 rolId, IValidator validator):base("RolEntity")
		{
			InitClassFetch(rolId, validator, null);
		}
		

		/// <summary> Protected constructor, for (de)serialization</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>		
		protected RolEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._application = (ApplicationEntity)info.GetValue("_application", typeof(ApplicationEntity));
			if(this._application!=null)
			{
				this._application.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._applicationReturnsNewIfNotFound = info.GetBoolean("_applicationReturnsNewIfNotFound");
			this._alwaysFetchApplication = info.GetBoolean("_alwaysFetchApplication");
			this._alreadyFetchedApplication = info.GetBoolean("_alreadyFetchedApplication");


			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}
		#endregion


		
		/// <summary> Performs the desync setup when a FK field changes value. </summary>
		/// <param name="fieldIndex">Index of the field which represents the FK which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RolFieldIndex)fieldIndex)
			{
				case RolFieldIndex.ApplicationId:
					DesetupSyncApplication(true, false);
					_alreadyFetchedApplication = false;
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>
		/// A post-read method which is called after this Entity instance has been read in from an XmlReader.
		/// It will check the passed value to see if a fixup is necessary and do the fixup without executing queries
		/// as the context where the entity is in can be different than the preferred/expected context.
		/// </summary>
		/// <remarks>The entity instances will also be available by the properties normally available to get
		/// related entities, however using these properties will possibly execute queries.</remarks>
		protected override void PerformPostReadXmlFixups()
		{
			_alreadyFetchedApplication = (_application != null);
		}


	
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Application":
					relations.Add(RolEntity.Relations.ApplicationEntityUsingApplicationId);
					break;
				default: 
					break;
			}
			return relations;
		}

#if !CF
		/// <summary>
		/// ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_application", (!this.MarkedForDeletion?_application:null));
			info.AddValue("_applicationReturnsNewIfNotFound", _applicationReturnsNewIfNotFound);
			info.AddValue("_alwaysFetchApplication", _alwaysFetchApplication);
			info.AddValue("_alreadyFetchedApplication", _alreadyFetchedApplication);

			base.GetObjectData(info, context);
		}
#endif

		/// <summary>
		/// Sets the related entity property to the entity specified. If the propertyname specified is recognized, the actual processing
		/// is passed on to the base class. 
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Application":
					_alreadyFetchedApplication = true;
					this.Application = (ApplicationEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which holds the entity pointed to by the FK.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Application":
					SetupSyncApplication(relatedEntity);
					break;
				default:
					break;
			}
		}
		

		/// <summary> Unsets the related entity of the property name specified. If the propertyname specified is recognized, the actual processing
		/// is passed on to the base class. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Application":
					DesetupSyncApplication(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>
		/// Gets a list of all entities whose fields are mapped onto this entity (many-to-one) and are or should be currently persisted.
		/// Only required for entity types which have dependencies and are in a mutual dependency structure. 
		/// </summary>
		protected override List<IEntity> GetDependingRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}


		/// <summary>
		/// Gets a list of all entities which are mapped onto this entity (one-to-many) by means of their field(s) and are or should be persisted in an unrelated way. 
		/// Only required for entity types which have dependencies and are in a mutual dependency structure. 
		/// </summary>
		protected override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			if(this._application != null)
			{
				toReturn.Add(this._application);
			}
			return toReturn;
		}


		/// <summary>
		/// Gets a list of all EntityCollections which are related to this entity as a collections set (are a set of collections which are related to this entity)
		/// Only required for entity types which are in a mutual dependency structure. 
		/// </summary>
		protected override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			return toReturn;
		}



		/// <summary> Retrieves the entity using a constructor which has the primary key fields as arguments. </summary>
		/// <param name="rolId">PK value for Rol which data should be fetched into this Rol object</param>
		public bool FetchUsingPK(System.Int32 rolId)	{ return FetchUsingPK(rolId, null, null, null); }
		
		/// <summary> Retrieves the entity using a constructor which has the primary key fields as arguments. </summary>
		/// <param name="rolId">PK value for Rol which data should be fetched into this Rol object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		public bool FetchUsingPK(System.Int32 rolId, IPrefetchPath prefetchPathToUse)	{return FetchUsingPK(rolId, prefetchPathToUse, null, null);	}
		
		/// <summary> Retrieves the entity using a constructor which has the primary key fields as arguments. </summary>
		/// <param name="rolId">PK value for Rol which data should be fetched into this Rol object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for fetch</param>
		public bool FetchUsingPK(System.Int32 rolId, IPrefetchPath prefetchPathToUse, Context contextToUse)	{ return FetchUsingPK(rolId, prefetchPathToUse, contextToUse, null); }
		
		/// <summary> Retrieves the entity using a constructor which has the primary key fields as arguments. </summary>
		/// <param name="rolId">PK value for Rol which data should be fetched into this Rol object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">Context to use for fetch</param>
		/// <param name="excludedIncludedFields">The IExcludeIncludeFieldsList instance to use as the exclude/include list.</param>
		public bool FetchUsingPK(System.Int32 rolId, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(rolId, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}



		/// <summary>
		/// Re-fetches the row from the database which corresponds with this entity and refreshes every field. Any changes in memory are discarded
		/// </summary>
		/// <returns>true if succeeded, false otherwise</returns>
		public override bool Refetch()
		{
			return Fetch(this.RolId, null, null, null);
		}


		/// <summary>
		/// Gets all relation objects which represent the relations this entity has with other entities.
		/// </summary>
		/// <returns>A list of all relations this entity has with other entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RolRelations().GetAllRelations();
		}

		/// <summary> Gets the single instance of ApplicationEntity related to this entity. Will execute a query to retrieve the data if necessary. </summary>
		public ApplicationEntity GetSingleApplication()
		{
			return GetSingleApplication(false);
		}
		
		/// <summary> Gets the single instance of ApplicationEntity related to this entity. Will execute a query to retrieve the data if necessary. 
		/// Will always execute a query to retrieve the data if forceFetch is true. </summary>
		/// <param name="forceFetch">When true, it will discard any changes currently in the in-memory entity and will refetch the entity from the persistent storage.</param>
		public virtual ApplicationEntity GetSingleApplication(bool forceFetch)
		{
			if( ( !_alreadyFetchedApplication || forceFetch || _alwaysFetchApplication) && !this.IsSerializing && !this.IsDeserializing && !this.InDesignMode)
			{
				bool doLazyLoading = base.CheckIfLazyLoadingShouldOccur(RolEntity.Relations.ApplicationEntityUsingApplicationId);
				ApplicationEntity newEntity = new ApplicationEntity();
				bool fetchResult = false;
				if(doLazyLoading)
				{
					this.AddToTransactionIfNecessary(newEntity);
					fetchResult = newEntity.FetchUsingPK(this.ApplicationId);
				}
				if(fetchResult)
				{
					newEntity = (ApplicationEntity)GetFromActiveContext(newEntity);
				}
				else
				{
					if(!_applicationReturnsNewIfNotFound)
					{
						this.RemoveFromTransactionIfNecessary(newEntity);
						newEntity = null;
					}
				}
				this.Application = newEntity;
				_alreadyFetchedApplication = fetchResult;
			}
			return _application;
		}

		/// <summary>
		/// Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.
		/// </summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Application", _application);
			return toReturn;
		}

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
		/// <param name="rolId">PK value for Rol which data should be fetched into this Rol object</param>
		/// <param name="validator">The validator object for this RolEntity</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		private void InitClassFetch(System.Int32 rolId, IValidator validator, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			this.Validator = validator;
			this.Fields = CreateFields();
			InitClassMembers();
			Fetch(rolId, prefetchPathToUse, null, null);
			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			_applicationReturnsNewIfNotFound = false;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _application</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApplication(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", Priravex.Manager.DorvaLia.ORM.RelationClasses.StaticRolRelations.ApplicationEntityUsingApplicationIdStatic, true, signalRelatedEntity, "Rols", resetFKFields, new int[] { (int)RolFieldIndex.ApplicationId } );
			_application = null;
		}
		
		/// <summary> setups the sync logic for member _application</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApplication(IEntityCore relatedEntity)
		{
			if(_application!=relatedEntity)
			{
				DesetupSyncApplication(true, true);
				_application = (ApplicationEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", Priravex.Manager.DorvaLia.ORM.RelationClasses.StaticRolRelations.ApplicationEntityUsingApplicationIdStatic, true, ref _alreadyFetchedApplication, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApplicationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="rolId">PK value for Rol which data should be fetched into this Rol object</param>
		/// <param name="prefetchPathToUse">the PrefetchPath which defines the graph of objects to fetch as well</param>
		/// <param name="contextToUse">The context to add the entity to if the fetch was succesful. </param>
		/// <param name="excludedIncludedFields">The list of IEntityField objects which have to be excluded or included for the fetch.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		private bool Fetch(System.Int32 rolId, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				this.Fields[(int)RolFieldIndex.RolId].ForcedCurrentValueWrite(rolId);
				CreateDAOInstance().FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				return (this.Fields.State == EntityState.Fetched);
			}
			finally
			{
				OnFetchComplete();
			}
		}

		/// <summary> Creates the DAO instance for this type</summary>
		/// <returns></returns>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateRolDAO();
		}
		
		/// <summary> Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new RolEntityFactory();
		}

		#region Class Property Declarations
		/// <summary> Returns a new RolRelations object, to use to create RelationPredicateBuckets for filtering purposes, for example. </summary>
		public static RolRelations Relations { get { return new RolRelations(); }	}

		/// <summary> Returns a PrefetchPathElement object, which represents the prefetch path for this entity object. The prefetch path starts at this entity and
		/// will retrieve for an instance of this entity the related entities specified in the path.
		/// </summary>
		public static IPrefetchPathElement PrefetchPathApplication { get { return new PrefetchPathElement(new ApplicationCollection(),
			(IEntityRelation)GetRelationsForField("Application")[0], (int)Priravex.Manager.DorvaLia.ORM.EntityType.RolEntity, (int)Priravex.Manager.DorvaLia.ORM.EntityType.ApplicationEntity, 0, null, null, null, "Application", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }



			
		/// <summary> The custom properties for this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return RolEntity.CustomProperties;}	}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType	{ get { return RolEntity.FieldsCustomProperties;}	}

		/// <summary> The ApplicationId property of the Entity Rol<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rol"."ApplicationId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ApplicationId
		{
			get { return (System.Int32)GetValue((int)RolFieldIndex.ApplicationId, true); }
			set	{ SetValue((int)RolFieldIndex.ApplicationId, value, true); }
		}
		/// <summary> The Description property of the Entity Rol<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rol"."Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)RolFieldIndex.Description, true); }
			set	{ SetValue((int)RolFieldIndex.Description, value, true); }
		}
		/// <summary> The RolId property of the Entity Rol<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rol"."RolId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 RolId
		{
			get { return (System.Int32)GetValue((int)RolFieldIndex.RolId, true); }
			set	{ SetValue((int)RolFieldIndex.RolId, value, true); }
		}
		/// <summary> The RolName property of the Entity Rol<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rol"."RolName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RolName
		{
			get { return (System.String)GetValue((int)RolFieldIndex.RolName, true); }
			set	{ SetValue((int)RolFieldIndex.RolName, value, true); }
		}





		/// <summary> Gets / sets related entity of type 'ApplicationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public  virtual ApplicationEntity Application
		{
			get { return GetSingleApplication(); }
			set { if(this.IsDeserializing) { SetupSyncApplication(value);} else {
					SetSingleRelatedEntityNavigator(value, "Rols", "Application", _application, true); }
				}
		}
		
		/// <summary> Gets / sets the lazy loading flag for the referenced entity.</summary>
		[Browsable(false)]
		public bool AlwaysFetchApplication
		{
			get { return _alwaysFetchApplication; }
			set { _alwaysFetchApplication = value; }
		}

		/// <summary> Gets / sets whether the referenced entity has already been fetched or been set.</summary>
		[Browsable(false)]
		public bool AlreadyFetchedApplication
		{
			get { return _alreadyFetchedApplication;}
			set 
			{
				if(_alreadyFetchedApplication && !value)
				{
					this.Application = null;
				}
				_alreadyFetchedApplication = value;
			}
		}

		/// <summary> Gets / sets flag which determines if a new element is to be returned when the referenced Application is null in the database.
		/// </summary>
		[Browsable(false)]
		public bool ApplicationReturnsNewIfNotFound
		{
			get { return _applicationReturnsNewIfNotFound; }
			set	{ _applicationReturnsNewIfNotFound = value; }	
		}





		/// <summary>Returns false as this type is not in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }	}

		/// <summary>Returns the inheritance level of this type. Is InheritanceHierarchyType.None if the type is neither a root or subtype.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		
		/// <summary>Returns the value of the ActualType enum value associated with the type of the entity instance.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)Priravex.Manager.DorvaLia.ORM.EntityType.RolEntity; }
		}
	
		#endregion
		#region Custom Entity code


		internal static class MemberNames
		{
			public static readonly string Application = "Application";
		}

		#endregion
	}
}

///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code generated on: 7/06/2011 12:38:36 p.m.
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Log'.<br/><br/></summary>
	[Serializable]
	internal class LogEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Static and filled once in the static constructor, so all LogEntity instances share these
		/// tables.
		/// </summary>
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		#endregion

		/// <summary>Registers properties which hold the custom properties as defined in the project.</summary>
		static LogEntity()
		{
			// Runs before any instance or static member is used, so CustomProperties and
			// FieldsCustomProperties are never null once the type is loaded.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public LogEntity():base("LogEntity")
		{
			// The parameterless constructor creates an empty entity with no validator and never
			// touches the database.
			InitClassEmpty(null);
		}

		/// <summary> CTor</summary>
		/// <param name="idLog">PK value for Log which data should be fetched into this Log object</param>
		public LogEntity(System.Int32 idLog):base("LogEntity")
		{
			// These constructors fetch at once; a missing row leaves the entity unfetched rather
			// than throwing, so check Fields.State or IsNew afterwards.
			InitClassFetch(idLog, null, null);
		}
			
		/// <summary> CTor</summary>
		/// <param name="idLog">PK value for Log which data should be fetched into this Log object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		public LogEntity(System.Int32 idLog, IPrefetchPath prefetchPathToUse):base("LogEntity")
		{
			InitClassFetch(idLog, null, prefetchPathToUse);
		}

		/// <summary> CTor</summary>
		/// <param name="idLog">PK value for Log which data should be fetched into this Log object</param>
		/// <param name="validator">The custom validator object for this LogEntity</param>
		public LogEntity(System.Int32 idLog, IValidator validator):base("LogEntity")
		{
			InitClassFetch(idLog, validator, null);
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		protected LogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rewires field and persistence info after deserialization, because those providers
			// are not serialized with the entity.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance(), PersistenceInfoProviderSingleton.GetInstance());
		}
		
		/// <summary>Executes post-fixup logic for properties which got data by XML databinding. Default implementation is empty. Override in partial class when you need post-XmlDeserialization fixups.</summary>
		protected override void PerformPostReadXmlFixups()
		{
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Log has no relations, so every field name yields an empty collection.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. For non hierarchical entities this will always be 'None'. For entities in an inheritance hierarchy this property will indicate the type of hierarchy the entity is in.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		
		/// <summary>Gets if the entity type is a subtype, can only be true for inherited entities.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the integer value of this enum value which represents the type of the entity in an entity inheritance hierarchy. If the entity isn't part of an entity hierarchy, this value is equal to the associated enum value of this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.LogEntity; } }		

		/// <summary>Sets the related entity property to point to the related entity instance. This entity has no related entity properties.</summary>
		/// <param name="propertyName">Name of the property to set the related entity to</param>
		/// <param name="entity">Entity instance which is the new related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Associates the specified (potential) related entity of this entity</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		
		/// <summary>Unsets the related entity of this entity. This entity has no related entities.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}
		
		/// <summary>Gets a list of all entities this entity references through foreign keys in fields which are part of the PK of both this, the referencing entity, and the target entity</summary>
		/// <returns>a list of all entity instances this entity instance depends on, through relations in the referential constraint list.</returns>
		protected override List<IEntity> GetDependingRelatedEntities()
		{
			// Empty because Log has no relations, so no entity must be saved before it.
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on us through a FK which is part of the PK of that entity (but our's isn't) and our PK, or part of our PK.</summary>
		/// <returns>a list of all entity instances which depend on this entity instance, through relation in the referential constraint list.</returns>
		protected override List<IEntity> GetDependentRelatedEntities()
		{
			List<IEntity> toReturn = new List<IEntity>();
			return toReturn;
		}
		

		/// <summary>Gets a collection of all Entity Collections inside this Entity which are filled with related entities. With related entities, we mean: meant from the point of the PK side of
		/// a relation, so the entities at the FK side of the relation. For example, in a Customer->Orders 1:n relationship, the Customer instance will return its Orders as related entities.</summary>
		/// <returns>a collection with all the Entity Collections stored inside this Entity instance.</returns>
		protected override List<IEntityCollection> GetMemberEntityCollections()
		{
			List<IEntityCollection> toReturn = new List<IEntityCollection>();
			return toReturn;
		}
		

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="idLog">PK value for Log which data should be fetched into this Log object</param>
		/// <returns>true if the fetch succeeded, false if the fetch failed and the entity was made dirty.</returns>
		public bool FetchUsingPK(System.Int32 idLog)
		{
			return FetchUsingPK(idLog, null, null, null);
		}
		

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="idLog">PK value for Log which data should be fetched into this Log object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <returns>true if the fetch succeeded, false if the fetch failed and the entity was made dirty.</returns>
		public bool FetchUsingPK(System.Int32 idLog, IPrefetchPath prefetchPathToUse)
		{
			return FetchUsingPK(idLog, prefetchPathToUse, null, null);
		}
		
		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="idLog">PK value for Log which data should be fetched into this Log object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">FetchContext instance to use instead of the system created one. Be aware that the current Transaction object is stored in the FetchContext as well, so make sure the one you supply has this value set.</param>
		/// <returns>true if the fetch succeeded, false if the fetch failed and the entity was made dirty.</returns>
		public bool FetchUsingPK(System.Int32 idLog, IPrefetchPath prefetchPathToUse, Context contextToUse)
		{
			return FetchUsingPK(idLog, prefetchPathToUse, contextToUse, null);
		}

		/// <summary> Fetches the contents of this entity from the persistent storage using the primary key.</summary>
		/// <param name="idLog">PK value for Log which data should be fetched into this Log object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">FetchContext instance to use instead of the system created one. Be aware that the current Transaction object is stored in the FetchContext as well, so make sure the one you supply has this value set.</param>
		/// <param name="excludedIncludedFields">The ExcludeIncludeFieldsList instance which specifies which fields to exclude or include during fetch</param>
		/// <returns>true if the fetch succeeded, false if the fetch failed and the entity was made dirty.</returns>
		public bool FetchUsingPK(System.Int32 idLog, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Fetch(idLog, prefetchPathToUse, contextToUse, excludedIncludedFields);
		}

		/// <summary>Refetches this entity from the persistent storage</summary>
		/// <returns>true if succeeded, false otherwise.</returns>
		public override bool Refetch()
		{
			return Fetch(this.IdLog, null, null, null);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new LogRelations().GetAllRelations();
		}
		
		/// <summary>Retrieved all related data of relations of this entity instance which can be directly stored in the IRelatedDataProcessorInfoPackager, so they don't have to be stored 
		/// internally in one of the entity's own members</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validatorToUse)
		{
			OnInitializing();
			// Fields are created before the validator is set here, while InitClassFetch sets the
			// validator first; both finish before InitClassMembers runs.
			this.Fields = CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary> Initializes the class with the passed in Value</summary>
		/// <param name="idLog">the value to initialize with</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch.</param>
		/// <param name="validatorToUse">If present, the custom validator object for this LogEntity</param>
		private void InitClassFetch(System.Int32 idLog, IValidator validatorToUse, IPrefetchPath prefetchPathToUse)
		{
			OnInitializing();
			
			this.Validator = validatorToUse;
			this.Fields = CreateFields();
			InitClassMembers();
			
			// The fetch result is ignored here, so a missing row still completes construction.
			Fetch(idLog, prefetchPathToUse, null, null);

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary; the keys must match the property names,
			// since a duplicate key would throw in the static constructor and make the type
			// unusable.
			_fieldsCustomProperties.Add("Date", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Exception", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Identity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdLog", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Level", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Message", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rol", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Url", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserAgent", fieldHashtable);
		}
		#endregion
		
		/// <summary>Creates new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		/// <returns>Returns a new instance of a DAO object</returns>
		protected override IDao CreateDAOInstance()
		{
			return DAOFactory.CreateLogDAO();
		}
		
		/// <summary>Creates new Factory instance so code which is in the base class can still use the proper IEntityFactory implementation.</summary>
		/// <returns>Returns a new instance of an IEntityFactory implementation.</returns>
		protected override IEntityFactory CreateEntityFactory()
		{
			return new LogEntityFactory();
		}

		/// <summary>Fetches the entity from the persistent storage. Does a refetch if an entity with the same PK is already present.</summary>
		/// <param name="idLog">PK value for Log which data should be fetched into this Log object</param>
		/// <param name="prefetchPathToUse">The prefetch path to use for this fetch</param>
		/// <param name="contextToUse">FetchContext instance to use instead of the system created one. Be aware that the current Transaction object is stored in the FetchContext as well, so make sure the one you supply has this value set.</param>
		/// <param name="excludedIncludedFields">The ExcludeIncludeFieldsList instance which specifies which fields to exclude or include during fetch</param>
		/// <returns>true if the entity is fetched succesfully, false otherwise</returns>
		private bool Fetch(System.Int32 idLog, IPrefetchPath prefetchPathToUse, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			try
			{
				OnFetch();
				// IdLog is written as the current value so the DAO builds its primary key filter
				// from it. ForcedCurrentValueWrite sets the value even though IdLog may be
				// read-only for normal setters.
				this.Fields[(int)LogFieldIndex.IdLog].ForcedCurrentValueWrite(idLog);

				// __LLBLGENPRO_USER_CODE_REGION_START PreProcedureFetch
				// __LLBLGENPRO_USER_CODE_REGION_END
				CreateDAOInstance().FetchExisting(this, this.Transaction, prefetchPathToUse, contextToUse, excludedIncludedFields);
				// __LLBLGENPRO_USER_CODE_REGION_START ProcedureFetched
				// __LLBLGENPRO_USER_CODE_REGION_END
				return (this.Fields.State==EntityState.Fetched);
			}
			finally
			{
				// In finally so OnFetchComplete runs even when the DAO throws, and the fetch hooks
				// stay paired.
				OnFetchComplete();
			}
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static LogRelations Relations
		{
			// Returns a new LogRelations on every access.
			get { return new LogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Date property of the Entity Log</summary>
		public virtual System.DateTime Date
		{
			get { return (System.DateTime)GetValue((int)LogFieldIndex.Date, true); }
			set	{ SetValue((int)LogFieldIndex.Date, value, true); }
		}

		/// <summary> The Exception property of the Entity Log</summary>
		public virtual System.String Exception
		{
			get { return (System.String)GetValue((int)LogFieldIndex.Exception, true); }
			set	{ SetValue((int)LogFieldIndex.Exception, value, true); }
		}

		/// <summary> The Identity property of the Entity Log</summary>
		public virtual System.String Identity
		{
			get { return (System.String)GetValue((int)LogFieldIndex.Identity, true); }
			set	{ SetValue((int)LogFieldIndex.Identity, value, true); }
		}

		/// <summary> The IdLog property of the Entity Log</summary>
		public virtual System.Int32 IdLog
		{
			// Used as the primary key by Fetch and Refetch.
			get { return (System.Int32)GetValue((int)LogFieldIndex.IdLog, true); }
			set	{ SetValue((int)LogFieldIndex.IdLog, value, true); }
		}

		/// <summary> The IpAddress property of the Entity Log</summary>
		public virtual System.String IpAddress
		{
			get { return (System.String)GetValue((int)LogFieldIndex.IpAddress, true); }
			set	{ SetValue((int)LogFieldIndex.IpAddress, value, true); }
		}

		/// <summary> The Level property of the Entity Log</summary>
		public virtual System.String Level
		{
			get { return (System.String)GetValue((int)LogFieldIndex.Level, true); }
			set	{ SetValue((int)LogFieldIndex.Level, value, true); }
		}

		/// <summary> The Message property of the Entity Log</summary>
		public virtual System.String Message
		{
			get { return (System.String)GetValue((int)LogFieldIndex.Message, true); }
			set	{ SetValue((int)LogFieldIndex.Message, value, true); }
		}

		/// <summary> The Rol property of the Entity Log</summary>
		public virtual System.String Rol
		{
			get { return (System.String)GetValue((int)LogFieldIndex.Rol, true); }
			set	{ SetValue((int)LogFieldIndex.Rol, value, true); }
		}

		/// <summary> The Url property of the Entity Log</summary>
		public virtual System.String Url
		{
			get { return (System.String)GetValue((int)LogFieldIndex.Url, true); }
			set	{ SetValue((int)LogFieldIndex.Url, value, true); }
		}

		/// <summary> The UserAgent property of the Entity Log</summary>
		public virtual System.String UserAgent
		{
			get { return (System.String)GetValue((int)LogFieldIndex.UserAgent, true); }
			set	{ SetValue((int)LogFieldIndex.UserAgent, value, true); }
		}
		#endregion
	}
}

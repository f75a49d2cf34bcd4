// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): the SelfServicing entity base class.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IEntityCore
	{
	}

	public interface IEntity : IEntityCore, INotifyPropertyChanged
	{
		IEntityFields Fields { get; set; }
		bool IsNew { get; set; }
		bool IsDirty { get; }
		ITransaction Transaction { get; set; }
		event EventHandler AfterSave;
		bool Save();
		bool Save(bool recurse);
	}

	/// <summary>An entity of SelfServicing: it holds its fields, fetches and saves itself through its DAO and keeps
	/// the foreign key fields in sync with the related entities that its navigators hold.</summary>
	[Serializable]
	public abstract class EntityBase : IEntity
	{
		private readonly Dictionary<IEntity, IEntityRelation> _syncedRelations = new Dictionary<IEntity, IEntityRelation>();
		private ITypeDefaultValue _typeDefaultValueProvider;

		public event PropertyChangedEventHandler PropertyChanged;
		public event EventHandler AfterSave;

		protected EntityBase() : this(string.Empty)
		{
		}

		protected EntityBase(string name)
		{
			LLBLGenProEntityName = name;
			IsNew = true;
		}

		protected EntityBase(SerializationInfo info, StreamingContext context)
		{
			throw new NotSupportedException("Serialization is not supported by the LLBLGen Pro stand-in.");
		}

		public string LLBLGenProEntityName { get; private set; }
		public IEntityFields Fields { get; set; }
		public IValidator Validator { get; set; }
		public ITransaction Transaction { get; set; }
		public bool IsNew { get; set; }
		public bool MarkedForDeletion { get; set; }
		public bool IsDirty { get { return Fields.IsDirty; } }
		protected bool IsSerializing { get { return false; } }
		protected bool IsDeserializing { get { return false; } }
		protected bool InDesignMode { get { return false; } }

		#region Members the generated entities override
		protected virtual void PerformDesyncSetupFKFieldChange(int fieldIndex) { }
		protected virtual void PerformPostReadXmlFixups() { }
		protected abstract RelationCollection GetRelationsForFieldOfType(string fieldName);
		protected abstract Dictionary<string, object> GetRelatedData();
		protected internal abstract void SetRelatedEntityProperty(string propertyName, IEntityCore entity);
		protected internal abstract void SetRelatedEntity(IEntityCore relatedEntity, string fieldName);
		protected internal abstract void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne);
		/// <summary>The related entities that depend on this one (the foreign key side of its 1:n relations).</summary>
		protected abstract List<IEntity> GetDependingRelatedEntities();
		/// <summary>The related entities this one depends on: those its foreign key fields point at.</summary>
		protected abstract List<IEntity> GetDependentRelatedEntities();
		protected abstract List<IEntityCollection> GetMemberEntityCollections();
		public abstract bool Refetch();
		protected abstract List<IEntityRelation> GetAllRelations();
		protected abstract IDao CreateDAOInstance();
		protected abstract IEntityFactory CreateEntityFactory();
		protected abstract Dictionary<string, string> CustomPropertiesOfType { get; }
		protected abstract Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get; }
		protected abstract bool LLBLGenProIsSubType { get; }
		protected abstract InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get; }
		protected abstract int LLBLGenProEntityTypeValue { get; }
		protected abstract IInheritanceInfoProvider GetInheritanceInfoProvider();
		protected abstract ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name);
		protected abstract ITypeDefaultValue CreateTypeDefaultValueProvider();

		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			throw new NotSupportedException("Serialization is not supported by the LLBLGen Pro stand-in.");
		}

		protected void FixupDeserialization(IFieldInfoProvider fieldInfoProvider, IPersistenceInfoProvider persistenceInfoProvider)
		{
			throw new NotSupportedException("Serialization is not supported by the LLBLGen Pro stand-in.");
		}

		protected virtual void OnInitializing() { }
		protected virtual void OnInitialized() { }
		protected virtual void OnInitClassMembersComplete() { }
		protected virtual void PerformDependencyInjection() { }
		protected virtual void OnFetch() { }
		protected virtual void OnFetchComplete() { }
		protected virtual void OnSetRelatedEntityProperty(string propertyName, IEntityCore entity) { }
		#endregion

		protected IEntityFields CreateFields()
		{
			return CreateEntityFactory().CreateFields();
		}

		/// <summary>The value of a field; with returnDefaultIfNull a field without value gives its type's default.</summary>
		protected object GetValue(int fieldIndex, bool returnDefaultIfNull)
		{
			IEntityField field = Fields[fieldIndex];
			if(field.CurrentValue == null && returnDefaultIfNull)
			{
				if(_typeDefaultValueProvider == null)
				{
					_typeDefaultValueProvider = CreateTypeDefaultValueProvider();
				}
				return _typeDefaultValueProvider.DefaultValue(field.DataType);
			}
			return field.CurrentValue;
		}

		/// <summary>Sets a field; a changed foreign key field unhooks the related entity when performDesyncForFKFields is set.</summary>
		protected bool SetValue(int fieldIndex, object value, bool performDesyncForFKFields)
		{
			IEntityField field = Fields[fieldIndex];
			if(Equals(field.CurrentValue, value))
			{
				return false;
			}
			field.CurrentValue = value;
			field.IsChanged = true;
			if(field.IsForeignKey && performDesyncForFKFields)
			{
				PerformDesyncSetupFKFieldChange(fieldIndex);
			}
			if(PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(field.Name));
			}
			return true;
		}

		public bool Save()
		{
			return Save(false);
		}

		/// <summary>Inserts a new entity or updates the changed fields of a fetched one. With recurse, the entities this one
		/// depends on are saved first (their keys reach this entity's foreign key fields through AfterSave), and those
		/// depending on it after.</summary>
		public virtual bool Save(bool recurse)
		{
			if(recurse)
			{
				foreach(IEntity dependee in GetDependentRelatedEntities())
				{
					dependee.Save(true);
				}
			}
			if(IsNew || IsDirty)
			{
				DaoBase dao = (DaoBase)CreateDAOInstance();
				if(IsNew)
				{
					dao.AddNew(this, Transaction);
				}
				else
				{
					dao.UpdateExisting(this, Transaction);
				}
				IsNew = false;
				Fields.State = EntityState.OutOfSync;
				foreach(IEntityField field in Fields)
				{
					field.IsChanged = false;
					field.DbValue = field.CurrentValue;
				}
				if(AfterSave != null)
				{
					AfterSave(this, EventArgs.Empty);
				}
			}
			if(recurse)
			{
				foreach(IEntity depending in GetDependingRelatedEntities())
				{
					depending.Save(true);
				}
			}
			return true;
		}

		/// <summary>Copies the primary key of a saved related entity into this entity's foreign key fields.</summary>
		protected void OnEntityAfterSave(object sender, EventArgs e)
		{
			IEntityRelation relation;
			if(_syncedRelations.TryGetValue((IEntity)sender, out relation))
			{
				SyncFKFields((IEntity)sender, relation);
			}
		}

		private void SyncFKFields(IEntity relatedEntity, IEntityRelation relation)
		{
			for(int i = 0; i < relation.AmountFields; i++)
			{
				IEntityFieldCore fkField = relation.GetFKEntityFieldCore(i);
				if(fkField.ContainingObjectName != LLBLGenProEntityName)
				{
					return;
				}
				object pkValue = relatedEntity.Fields[relation.GetPKEntityFieldCore(i).Name].CurrentValue;
				SetValue(Fields[fkField.Name].FieldIndex, pkValue, false);
			}
		}

		/// <summary>Hooks up a related entity set on a navigator: a fetched one gives its key to the foreign key fields
		/// now, a new one when it is saved.</summary>
		protected void PerformSetupSyncRelatedEntity(IEntityCore relatedEntity, PropertyChangedEventHandler handler, string fieldName,
			IEntityRelation relation, bool forceFKSync, ref bool alreadyFetched, string[] forfFields)
		{
			IEntity related = relatedEntity as IEntity;
			if(related == null)
			{
				return;
			}
			_syncedRelations[related] = relation;
			related.AfterSave += OnEntityAfterSave;
			related.PropertyChanged += handler;
			if(!related.IsNew)
			{
				SyncFKFields(related, relation);
			}
			alreadyFetched = true;
		}

		/// <summary>Unhooks a related entity; optionally tells it to drop this entity and resets the foreign key fields.</summary>
		protected void PerformDesetupSyncRelatedEntity(IEntityCore relatedEntity, PropertyChangedEventHandler handler, string fieldName,
			IEntityRelation relation, bool isOneWay, bool signalRelatedEntity, string relatedEntityFieldName, bool resetFKFields, int[] fkFieldIndexes)
		{
			EntityBase related = relatedEntity as EntityBase;
			if(related == null)
			{
				return;
			}
			_syncedRelations.Remove(related);
			related.AfterSave -= OnEntityAfterSave;
			related.PropertyChanged -= handler;
			if(signalRelatedEntity)
			{
				related.UnsetRelatedEntity(this, relatedEntityFieldName, false);
			}
			if(resetFKFields)
			{
				foreach(int fkFieldIndex in fkFieldIndexes)
				{
					SetValue(fkFieldIndex, null, false);
				}
			}
		}

		/// <summary>Sets a many to one navigator: the current related entity is unset and the new one set.</summary>
		protected void SetSingleRelatedEntityNavigator(IEntityCore newValue, string relatedEntityFieldName, string navigatorName, IEntityCore currentValue, bool isFKSide)
		{
			if(ReferenceEquals(newValue, currentValue))
			{
				return;
			}
			if(newValue == null)
			{
				UnsetRelatedEntity(currentValue, navigatorName, true);
				return;
			}
			SetRelatedEntity(newValue, navigatorName);
		}

		protected void PerformRelatedEntityRemoval(IEntityCollection collectionToRemoveFrom, IEntityCore entityToRemove, bool signalRelatedEntityManyToOne)
		{
			if(collectionToRemoveFrom != null)
			{
				collectionToRemoveFrom.Remove(entityToRemove);
			}
		}

		/// <summary>A navigator is loaded lazily only when this entity's foreign key fields of the relation hold a value.</summary>
		protected bool CheckIfLazyLoadingShouldOccur(IEntityRelation relation)
		{
			for(int i = 0; i < relation.AmountFields; i++)
			{
				IEntityField fkField = Fields[relation.GetFKEntityFieldCore(i).Name];
				if(fkField == null || fkField.CurrentValue == null)
				{
					return false;
				}
			}
			return true;
		}

		protected void AddToTransactionIfNecessary(object toAdd)
		{
			IEntity entity = toAdd as IEntity;
			if(Transaction != null && entity != null)
			{
				entity.Transaction = Transaction;
			}
		}

		protected void RemoveFromTransactionIfNecessary(object toRemove)
		{
			IEntity entity = toRemove as IEntity;
			if(entity != null)
			{
				entity.Transaction = null;
			}
		}

		protected IEntityCore GetFromActiveContext(IEntityCore entity)
		{
			return entity;
		}
	}
}

// Stand-in for the LLBLGen Pro 3.5 runtime (no registry serves it): the stores of field metadata, mappings and inheritance info.
using System;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IFieldInfoProvider
	{
		IFieldInfo GetFieldInfo(Enum fieldIndex);
		IFieldInfo GetFieldInfo(string elementName, string fieldName);
		IEntityFields GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, IPersistenceInfoProvider persistenceInfoProvider, string elementName);
		IEntityFieldCore[] GetEntityFieldsArray(string elementName, IPersistenceInfoProvider persistenceInfoProvider);
	}

	public interface IPersistenceInfoProvider
	{
		IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName);
	}

	public interface IInheritanceInfoProvider
	{
		IInheritanceInfo GetInheritanceInfo(string entityName, bool pathToSuperType);
		IEntityFieldCore[] GetEntityFields(string entityName);
	}

	/// <summary>Field infos per element (entity), filled by the generated provider.</summary>
	public abstract class FieldInfoProviderBase : IFieldInfoProvider
	{
		private Dictionary<string, List<IFieldInfo>> _infos;
		private Dictionary<Type, string> _elementNamePerEnum;

		protected void InitClass(int amountOfElements)
		{
			_infos = new Dictionary<string, List<IFieldInfo>>(amountOfElements);
			_elementNamePerEnum = new Dictionary<Type, string>(amountOfElements);
		}

		protected void AddFieldIndexEnumForElementName(Type fieldIndexEnumType, string elementName)
		{
			_elementNamePerEnum.Add(fieldIndexEnumType, elementName);
			_infos.Add(elementName, new List<IFieldInfo>());
		}

		protected void AddElementFieldInfo(string elementName, string fieldName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly,
			bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
		{
			List<IFieldInfo> infos = _infos[elementName];
			// maxLength, scale and precision are dropped here, while the LLBLGen runtime keeps
			// them in the field info it stores.
			infos.Add(new FieldInfo(elementName, fieldName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex));
			infos.Sort((a, b) => a.FieldIndex.CompareTo(b.FieldIndex));
		}

		/// <summary>
		/// Empty in this stub, whereas the LLBLGen runtime builds each element's field structures
		/// here. This stub instead makes new EntityField objects on every GetEntityFieldsArray
		/// call.
		/// </summary>
		protected void ConstructElementFieldStructures(IInheritanceInfoProvider inheritanceInfoProvider)
		{
		}

		public IFieldInfo GetFieldInfo(Enum fieldIndex)
		{
			return _infos[_elementNamePerEnum[fieldIndex.GetType()]][Convert.ToInt32(fieldIndex)];
		}

		public IFieldInfo GetFieldInfo(string elementName, string fieldName)
		{
			return _infos[elementName].Find(i => i.Name == fieldName);
		}

		public IEntityFields GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, IPersistenceInfoProvider persistenceInfoProvider, string elementName)
		{
			IEntityFieldCore[] fields = GetEntityFieldsArray(elementName, persistenceInfoProvider);
			EntityFields toReturn = new EntityFields(fields.Length);
			for(int i = 0; i < fields.Length; i++)
			{
				toReturn[i] = (IEntityField)fields[i];
			}
			return toReturn;
		}

		public IEntityFieldCore[] GetEntityFieldsArray(string elementName, IPersistenceInfoProvider persistenceInfoProvider)
		{
			return _infos[elementName].ConvertAll(i => (IEntityFieldCore)new EntityField(i, persistenceInfoProvider.GetFieldPersistenceInfo(elementName, i.Name))).ToArray();
		}
	}

	/// <summary>Table and column of every field, filled by the generated provider.</summary>
	public abstract class PersistenceInfoProviderBase : IPersistenceInfoProvider
	{
		private readonly Dictionary<string, string> _tables = new Dictionary<string, string>();
		private readonly Dictionary<string, IFieldPersistenceInfo> _fields = new Dictionary<string, IFieldPersistenceInfo>();

		protected void AddElementMapping(string elementName, string tableName)
		{
			_tables.Add(elementName, tableName);
		}

		protected void AddElementFieldMapping(string elementName, string fieldName, string sourceColumnName, bool isIdentity)
		{
			_fields.Add(elementName + "." + fieldName, new FieldPersistenceInfo(_tables[elementName], sourceColumnName, isIdentity));
		}

		public IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName)
		{
			return _fields[elementName + "." + fieldName];
		}
	}

	/// <summary>No entity of the generated code is in an inheritance hierarchy, so there is no inheritance info to give.</summary>
	public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
	{
		protected void BuildHierarchyInfoStore()
		{
		}

		public IInheritanceInfo GetInheritanceInfo(string entityName, bool pathToSuperType)
		{
			return null;
		}

		public abstract IEntityFieldCore[] GetEntityFields(string entityName);
	}
}

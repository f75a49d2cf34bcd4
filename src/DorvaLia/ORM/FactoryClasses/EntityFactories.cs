///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.FactoryClasses
{
	/// <summary>Factory to create new, empty ApplicationEntity objects.</summary>
	[Serializable]
	internal class ApplicationEntityFactory : IEntityFactory
	{
		/// <summary>Creates a new, empty ApplicationEntity object.</summary>
		/// <returns>A new, empty ApplicationEntity object.</returns>
		public IEntity Create()
		{
			return new ApplicationEntity();
		}

		/// <summary>Creates the fields of a ApplicationEntity.</summary>
		/// <returns>IEntityFields object for the new ApplicationEntity</returns>
		public IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ApplicationEntity);
		}
	}

	/// <summary>Factory to create new, empty ApplicationLanguageEntity objects.</summary>
	[Serializable]
	internal class ApplicationLanguageEntityFactory : IEntityFactory
	{
		/// <summary>Creates a new, empty ApplicationLanguageEntity object.</summary>
		/// <returns>A new, empty ApplicationLanguageEntity object.</returns>
		public IEntity Create()
		{
			return new ApplicationLanguageEntity();
		}

		/// <summary>Creates the fields of a ApplicationLanguageEntity.</summary>
		/// <returns>IEntityFields object for the new ApplicationLanguageEntity</returns>
		public IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ApplicationLanguageEntity);
		}
	}

	/// <summary>Factory to create new, empty LanguageEntity objects.</summary>
	[Serializable]
	internal class LanguageEntityFactory : IEntityFactory
	{
		/// <summary>Creates a new, empty LanguageEntity object.</summary>
		/// <returns>A new, empty LanguageEntity object.</returns>
		public IEntity Create()
		{
			return new LanguageEntity();
		}

		/// <summary>Creates the fields of a LanguageEntity.</summary>
		/// <returns>IEntityFields object for the new LanguageEntity</returns>
		public IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LanguageEntity);
		}
	}

	/// <summary>Factory to create new, empty LogEntity objects.</summary>
	[Serializable]
	internal class LogEntityFactory : IEntityFactory
	{
		/// <summary>Creates a new, empty LogEntity object.</summary>
		/// <returns>A new, empty LogEntity object.</returns>
		public IEntity Create()
		{
			return new LogEntity();
		}

		/// <summary>Creates the fields of a LogEntity.</summary>
		/// <returns>IEntityFields object for the new LogEntity</returns>
		public IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LogEntity);
		}
	}

	/// <summary>Factory to create new, empty PersonalDataEntity objects.</summary>
	[Serializable]
	internal class PersonalDataEntityFactory : IEntityFactory
	{
		/// <summary>Creates a new, empty PersonalDataEntity object.</summary>
		/// <returns>A new, empty PersonalDataEntity object.</returns>
		public IEntity Create()
		{
			return new PersonalDataEntity();
		}

		/// <summary>Creates the fields of a PersonalDataEntity.</summary>
		/// <returns>IEntityFields object for the new PersonalDataEntity</returns>
		public IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PersonalDataEntity);
		}
	}

	/// <summary>Factory to create new, empty RolEntity objects.</summary>
	[Serializable]
	internal class RolEntityFactory : IEntityFactory
	{
		/// <summary>Creates a new, empty RolEntity object.</summary>
		/// <returns>A new, empty RolEntity object.</returns>
		public IEntity Create()
		{
			return new RolEntity();
		}

		/// <summary>Creates the fields of a RolEntity.</summary>
		/// <returns>IEntityFields object for the new RolEntity</returns>
		public IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.RolEntity);
		}
	}

	/// <summary>Factory to create new, empty UserEntity objects.</summary>
	[Serializable]
	internal class UserEntityFactory : IEntityFactory
	{
		/// <summary>Creates a new, empty UserEntity object.</summary>
		/// <returns>A new, empty UserEntity object.</returns>
		public IEntity Create()
		{
			return new UserEntity();
		}

		/// <summary>Creates the fields of a UserEntity.</summary>
		/// <returns>IEntityFields object for the new UserEntity</returns>
		public IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.UserEntity);
		}
	}

	/// <summary>Element creator for creating project elements from somewhere else, like inside Linq providers.</summary>
	internal class ElementCreator : IElementCreator
	{
	}
}

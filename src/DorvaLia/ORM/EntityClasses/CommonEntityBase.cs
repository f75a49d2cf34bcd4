using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;
using Priravex.Manager.DorvaLia.ORM.EntityClasses;
using Priravex.Manager.DorvaLia.ORM.CollectionClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;

namespace Priravex.Manager.DorvaLia.ORM.EntityClasses
{
	/// <summary>
	/// Entity base class which is used as the root of the inheritance hierarchy. 
	/// Using this base class enables developers to write generic code. It contains all methods required to be implemented by deriving entity classes.
	/// Implementation is empty, except for some virtual methods which already contain a (mostly empty) implementation, which is overridable.
	/// </summary>
	[Serializable]
	internal abstract class CommonEntityBase : EntityBase
	{
		#region Class Member Declarations
		/// <summary>Empty CTor for deserialization</summary>
		protected CommonEntityBase():base()
		{
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="name"></param>
		protected CommonEntityBase(string name):base(name)
		{
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">context</param>
		protected CommonEntityBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		
		#endregion

		#region Custom Property Hashtable Setup

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is not in use for entities which don't have a subtype.</summary>
		/// <returns>Inheritance info provider instance</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Creates the transaction object based on the levelOfIsolation and name specified. Override to specialize.</summary>
		/// <param name="levelOfIsolation">Specifies the isolation level for the transaction.</param>
		/// <param name="name">Specifies the name of the transaction.</param>
		/// <returns>Ready to use Transaction object</returns>
		protected override ITransaction CreateTransaction(IsolationLevel levelOfIsolation, string name)
		{
			return new Transaction(levelOfIsolation, name);
		}

		#endregion

		#region Custom ITypeDefaultValue Requested

		/// <summary>Creates a new ITypeDefaultValue implementing object which will provide the right default value for the type passed in. Is used when requesting an initial value for a field's type</summary>
		/// <returns>A new ITypeDefaultValue implementing object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		#endregion
	}
}

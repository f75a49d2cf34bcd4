///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code generated on: 19/05/2011 11:20:56 a.m.
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;

namespace Priravex.Manager.DorvaLia.ORM.HelperClasses
{
	/// <summary>
	/// Default value provider for when InitClassMemberCollections is called in the generated parts of entities.
	/// </summary>
	[Serializable()]
	internal class TypeDefaultValue : SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue
	{
		/// <summary>
		/// CTor
		/// </summary>
		public TypeDefaultValue()
		{
		}
		
		
		/// <summary>
		/// Returns the default value for the type passed.
		/// </summary>
		/// <param name="defaultValueType">type for which to retrieve the default value</param>
		/// <returns>the default value for a variable of this
		/// type.</returns>
		public object DefaultValue(Type defaultValueType)
		{	
			// Instance wrapper over the static method so the class can be handed out as an
			// ITypeDefaultValue.
			return GetDefaultValue(defaultValueType);
		}


		/// <summary>
		/// Returns the default value for the type passed.
		/// </summary>
		/// <param name="defaultValueType">type for which to retrieve the default value</param>
		/// <returns>the default value for a variable of this
		/// type.</returns>
		public static object GetDefaultValue(Type defaultValueType)
		{
				object toReturn=null;
				// Returns null for any type code not listed, including Char, SByte, the unsigned
				// integer codes, DBNull and Empty.
				switch(System.Type.GetTypeCode(defaultValueType))
				{
					case TypeCode.String:
						// Strings default to an empty string, not null.
						toReturn = string.Empty;
						break;
					case TypeCode.Boolean:
						toReturn = false;
						break;
					case TypeCode.Byte:
						toReturn = byte.MinValue;
						break;
					case TypeCode.DateTime:
						// DateTime.MinValue is earlier than the range a SQL Server datetime column
						// accepts, so this default cannot be stored there unchanged.
						toReturn = DateTime.MinValue;
						break;
					case TypeCode.Decimal:
						toReturn = 0.0M;
						break;
					case TypeCode.Double:
						toReturn = (double)0;
						break;
					case TypeCode.Int16:
						toReturn = (Int16)0;
						break;
					case TypeCode.Int32:
						toReturn = (Int32)0;
						break;
					case TypeCode.Int64:
						toReturn = (Int64)0;
						break;
					case TypeCode.Object:
						// Object types are matched by full name, so only Guid and byte arrays get
						// a value here; every other reference or struct type, including Nullable
						// types, returns null.
						switch(defaultValueType.UnderlyingSystemType.FullName)
						{
							case "System.Guid":
								toReturn = System.Guid.Empty;
								break;
							case "System.Byte[]":
								// A new empty array on each call, so callers never share one
								// buffer.
								toReturn = new byte[0];
								break;
						}
						break;
					case TypeCode.Single:
						toReturn = (float)0;
						break;
				}
				return toReturn;
		}
	}
}

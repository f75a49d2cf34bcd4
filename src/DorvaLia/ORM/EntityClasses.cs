namespace Priravex.Manager.DorvaLia.ORM
{
	// This file contains enums, this helps you making less mistakes when specifying field names / index
	// in index based code. 
	
	#region Enums

	#region EntityType enum

	/// <summary>Enum EntityType is used when you're specifying which entity type is used in code instead of literal values.</summary>
	internal enum EntityType
	{
		/// <summary>
		/// Members take the values 0 to 6 in declaration order, so ApplicationEntity is 0 and
		/// UserEntity is 6. Inserting, removing or reordering a member shifts the numeric value of
		/// every later member, and any value already stored or compared as a number would then name
		/// a different entity.
		/// </summary>
		ApplicationEntity,
		/// <summary>
		/// Entity names follow the field index enums below. In each of those enums the last member,
		/// AmountOfFields, equals the number of real fields. For example, ApplicationFieldIndex
		/// lists ApplicationId, ApplicationName and Description, so AmountOfFields is 3.
		/// </summary>
		ApplicationLanguageEntity,
		/// <summary>
		/// Field index values are positions, so a new field must go before AmountOfFields.
		/// Otherwise the count no longer matches.
		/// </summary>
		LanguageEntity,
		/// <summary>
		/// LogFieldIndex runs from Date at 0 to UserAgent at 9, which gives an AmountOfFields of
		/// 10.
		/// </summary>
		LogEntity,
		/// <summary>
		/// PersonalDataFieldIndex holds five fields, so its AmountOfFields is 5.
		/// </summary>
		PersonalDataEntity,
		/// <summary>
		/// RolFieldIndex carries ApplicationId, so each role record is tied to one application by
		/// that field.
		/// </summary>
		RolEntity,
		/// <summary>
		/// UserFieldIndex holds eleven fields, so its AmountOfFields is 11. GetScalar in the
		/// collection classes builds its single field from such an index, so an AmountOfFields
		/// value passed there names no real field.
		/// </summary>
		UserEntity
	}
	#endregion

	#region ApplicationFieldIndex enum

	/// <summary>Enum ApplicationFieldIndex is used to identify fields in IEntityField based entities and collections, like ApplicationEntity and ApplicationCollection.<br/><br/></summary>
	internal enum ApplicationFieldIndex
	{
		/// <summary>The index of the field ApplicationId.</summary>
		ApplicationId,
		/// <summary>The index of the field ApplicationName.</summary>
		ApplicationName,
		/// <summary>The index of the field Description.</summary>
		Description,
		/// <summary>Designates an unknown field, should not be used in code.</summary>
		AmountOfFields,
	}
	#endregion

	#region ApplicationLanguageFieldIndex enum

	/// <summary>Enum ApplicationLanguageFieldIndex is used to identify fields in IEntityField based entities and collections, like ApplicationLanguageEntity and ApplicationLanguageCollection.<br/><br/></summary>
	internal enum ApplicationLanguageFieldIndex
	{
		/// <summary>The index of the field ApplicationId.</summary>
		ApplicationId,
		/// <summary>The index of the field ApplicationLanguageId.</summary>
		ApplicationLanguageId,
		/// <summary>The index of the field LanguageId.</summary>
		LanguageId,
		/// <summary>Designates an unknown field, should not be used in code.</summary>
		AmountOfFields,
	}
	#endregion

	#region LanguageFieldIndex enum

	/// <summary>Enum LanguageFieldIndex is used to identify fields in IEntityField based entities and collections, like LanguageEntity and LanguageCollection.<br/><br/></summary>
	internal enum LanguageFieldIndex
	{
		/// <summary>The index of the field Description.</summary>
		Description,
		/// <summary>The index of the field Language.</summary>
		Language,
		/// <summary>The index of the field LanguageCode.</summary>
		LanguageCode,
		/// <summary>The index of the field LanguageId.</summary>
		LanguageId,
		/// <summary>The index of the field SortOrder.</summary>
		SortOrder,
		/// <summary>Designates an unknown field, should not be used in code.</summary>
		AmountOfFields,
	}
	#endregion

	#region LogFieldIndex enum

	/// <summary>Enum LogFieldIndex is used to identify fields in IEntityField based entities and collections, like LogEntity and LogCollection.<br/><br/></summary>
	internal enum LogFieldIndex
	{
		/// <summary>The index of the field Date.</summary>
		Date,
		/// <summary>The index of the field Exception.</summary>
		Exception,
		/// <summary>The index of the field Identity.</summary>
		Identity,
		/// <summary>The index of the field IdLog.</summary>
		IdLog,
		/// <summary>The index of the field IpAddress.</summary>
		IpAddress,
		/// <summary>The index of the field Level.</summary>
		Level,
		/// <summary>The index of the field Message.</summary>
		Message,
		/// <summary>The index of the field Rol.</summary>
		Rol,
		/// <summary>The index of the field Url.</summary>
		Url,
		/// <summary>The index of the field UserAgent.</summary>
		UserAgent,
		/// <summary>Designates an unknown field, should not be used in code.</summary>
		AmountOfFields,
	}
	#endregion

	#region PersonalDataFieldIndex enum

	/// <summary>Enum PersonalDataFieldIndex is used to identify fields in IEntityField based entities and collections, like PersonalDataEntity and PersonalDataCollection.<br/><br/></summary>
	internal enum PersonalDataFieldIndex
	{
		/// <summary>The index of the field Email.</summary>
		Email,
		/// <summary>The index of the field Name.</summary>
		Name,
		/// <summary>The index of the field Organization.</summary>
		Organization,
		/// <summary>The index of the field PersonalDataId.</summary>
		PersonalDataId,
		/// <summary>The index of the field Surname.</summary>
		Surname,
		/// <summary>Designates an unknown field, should not be used in code.</summary>
		AmountOfFields,
	}
	#endregion

	#region RolFieldIndex enum

	/// <summary>Enum RolFieldIndex is used to identify fields in IEntityField based entities and collections, like RolEntity and RolCollection.<br/><br/></summary>
	internal enum RolFieldIndex
	{
		/// <summary>The index of the field ApplicationId.</summary>
		ApplicationId,
		/// <summary>The index of the field Description.</summary>
		Description,
		/// <summary>The index of the field RolId.</summary>
		RolId,
		/// <summary>The index of the field RolName.</summary>
		RolName,
		/// <summary>Designates an unknown field, should not be used in code.</summary>
		AmountOfFields,
	}
	#endregion

	#region UserFieldIndex enum

	/// <summary>Enum UserFieldIndex is used to identify fields in IEntityField based entities and collections, like UserEntity and UserCollection.<br/><br/></summary>
	internal enum UserFieldIndex
	{
		/// <summary>The index of the field ApplicationId.</summary>
		ApplicationId,
		/// <summary>The index of the field CreationDate.</summary>
		CreationDate,
		/// <summary>The index of the field Email.</summary>
		Email,
		/// <summary>The index of the field Identificator.</summary>
		Identificator,
		/// <summary>The index of the field IsAnonymous.</summary>
		IsAnonymous,
		/// <summary>The index of the field IsLockedOut.</summary>
		IsLockedOut,
		/// <summary>The index of the field LanguageId.</summary>
		LanguageId,
		/// <summary>The index of the field LastLockoutDate.</summary>
		LastLockoutDate,
		/// <summary>The index of the field Password.</summary>
		Password,
		/// <summary>The index of the field PersonalDataId.</summary>
		PersonalDataId,
		/// <summary>The index of the field UserId.</summary>
		UserId,
		/// <summary>Designates an unknown field, should not be used in code.</summary>
		AmountOfFields,
	}
	#endregion

	#endregion
}

using System.Data.SqlClient;
using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.DaoClasses
{
	/// <summary>DAO class for the PersonalDataEntity</summary>
	internal class PersonalDataDAO : CommonDaoBase
	{
		/// <summary>CTor</summary>
		public PersonalDataDAO() : base(InheritanceHierarchyType.None, "PersonalDataEntity", new PersonalDataEntityFactory())
		{
		}
	}
}

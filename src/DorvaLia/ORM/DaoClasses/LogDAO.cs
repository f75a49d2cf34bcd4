///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code generated on: 7/06/2011 12:38:36 p.m.
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Data.SqlTypes;
using System.Data.Common;
using Priravex.Manager.DorvaLia.ORM;
using Priravex.Manager.DorvaLia.ORM.FactoryClasses;
using Priravex.Manager.DorvaLia.ORM.HelperClasses;
using Priravex.Manager.DorvaLia.ORM.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Priravex.Manager.DorvaLia.ORM.DaoClasses
{
	/// <summary>DAO class for the entity LogEntity</summary>
	internal class LogDAO : CommonDaoBase 
	{
		/// <summary>CTor</summary>
		public LogDAO() : base(InheritanceHierarchyType.None, "LogEntity", new LogEntityFactory())
		{
		}
	}
}

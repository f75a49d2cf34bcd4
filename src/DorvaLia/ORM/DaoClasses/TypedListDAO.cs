namespace Priravex.Manager.DorvaLia.ORM.DaoClasses 
{
	/// <summary>
	/// DAO class for typed lists
	/// </summary>
	internal class TypedListDAO : Priravex.Manager.DorvaLia.ORM.DaoClasses.CommonDaoBase
	{
		/// <summary>CTor</summary>
		public TypedListDAO() : base()
		{
		}
	}
}

using Priravex.Manager.DorvaLia.ORM.DaoClasses;

namespace Priravex.Manager.DorvaLia.ORM.FactoryClasses
{
	/// <summary>
	/// This is the DAO Factory class, which produces the DAO's for the framework. Each entity has a typed Create method, e.g. the Log entity
	/// has CreateLogDAO, which returns a typed LogDAO object.
	/// </summary>
	internal class DAOFactory
	{
		/// <summary>
		/// Private CTor to prevent instantiation. 
		/// </summary>
		private DAOFactory()
		{
		}
		
		/// <summary>
		/// Creates a new, empty ApplicationDAO object
		/// </summary>
		public static ApplicationDAO CreateApplicationDAO()
		{
			// Every factory method here returns a new DAO, so callers never share state through
			// one.
			return new ApplicationDAO();
		}

		/// <summary>
		/// Creates a new, empty ApplicationLanguageDAO object
		/// </summary>
		public static ApplicationLanguageDAO CreateApplicationLanguageDAO()
		{
			return new ApplicationLanguageDAO();
		}

		/// <summary>
		/// Creates a new, empty LanguageDAO object
		/// </summary>
		public static LanguageDAO CreateLanguageDAO()
		{
			return new LanguageDAO();
		}

		/// <summary>
		/// Creates a new, empty LogDAO object
		/// </summary>
		public static LogDAO CreateLogDAO()
		{
			// A new LogDAO is built on every call and never cached, so LogCollection's
			// GetMultiAsDataTable, GetScalar and CreateDAOInstance each work with their own
			// instance; the transaction for GetScalar is passed in per call rather than held by
			// the DAO.
			return new LogDAO();
		}

		/// <summary>
		/// Creates a new, empty PersonalDataDAO object
		/// </summary>
		public static PersonalDataDAO CreatePersonalDataDAO()
		{
			return new PersonalDataDAO();
		}

		/// <summary>
		/// Creates a new, empty RolDAO object
		/// </summary>
		public static RolDAO CreateRolDAO()
		{
			return new RolDAO();
		}

		/// <summary>
		/// Creates a new, empty UserDAO object
		/// </summary>
		public static UserDAO CreateUserDAO()
		{
			return new UserDAO();
		}
		/// <summary>
		/// Creates a new, empty TypedListDAO object
		/// </summary>
		public static TypedListDAO CreateTypedListDAO()
		{
			// TypedListDAO is created the same way, one fresh instance per call.
			return new TypedListDAO();
		}
	}
}

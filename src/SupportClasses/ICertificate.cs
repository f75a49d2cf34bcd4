/*
 * Declares a read-only certificate contract with IsValid, Identificator and Base64 getters.
 */
namespace Priravex.Manager.SupportClasses
{
	public interface ICertificate
	{
		bool IsValid
		{
			get;
		}

		string Identificator
		{
			get;
		}

		string Base64
		{
			get;
		}
	}
}

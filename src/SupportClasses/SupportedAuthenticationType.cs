using System.Security.Principal;

namespace Priravex.Manager.SupportClasses
{
	/// <summary>
	/// The way a session is authenticated. Anonymous sessions are identified only by a cookie.
	/// </summary>
	enum SupportedAuthenticationType
	{
		/// <summary>
		/// There is not any authentication, anonymous session identified by cookie
		/// </summary>
        Anonymous,

		/// <summary>
		/// Integrated Windows Authentication
		/// </summary>
        Windows,

		///<summary>
		///Authentication using client certification
		///</summary>
        ClientCertificate,

		///<summary>
		///Authentication using other mechanism than defined in this enum
		///</summary>
        Other
	};
}

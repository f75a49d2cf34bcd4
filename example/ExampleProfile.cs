using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Security.Principal;
using Priravex.Manager.Interfaces;
using Priravex.Manager.Utils;

namespace Example
{
	/// <summary>
	/// The site's profile. Each user's roles are the site's settings: appSettings key "Roles:" + identificator,
	/// role names separated by commas.
	/// </summary>
	public class ExampleProfile : IPriravexProfile
	{
		public IIdentity Identity { get; private set; }
		public int ProfileId { get; private set; }
		public int RolId { get; private set; }
		public string RoleName { get; private set; }
		public bool ManyRoles { get; private set; }
		public CultureInfo UserCulture { get { return CultureInfo.CurrentCulture; } }
		public object BaseProfile { get { return this; } }
		public bool IsUndefined { get { return false; } }

		public bool IsInRole(string role)
		{
			return RoleName.Split(':').Contains(role);
		}

		public void ResetProfile() { }

		/// <summary>
		/// rolId -1: all the user's roles (ManyRoles when more than one); else that role only if the user holds it.
		/// Null for an unknown user or a role not held.
		/// </summary>
		public static IPriravexProfile FetchDerivedProfile(int userId, int rolId)
		{
			string identificator = SecurityUtils.ApplicationUsers.FirstOrDefault(u => u.Key == userId).Value;
			if (identificator == null)
				return null;
			string setting = ConfigurationManager.AppSettings["Roles:" + identificator] ?? "";
			var roles = setting.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(r => r.Trim())
				.Where(r => SecurityUtils.GetRolId(r) != 0 && (rolId == -1 || SecurityUtils.GetRolId(r) == rolId))
				.ToList();
			if (roles.Count == 0)
				return null;
			return new ExampleProfile
			{
				Identity = new GenericIdentity(identificator),
				ProfileId = userId,
				RolId = roles.Count == 1 ? SecurityUtils.GetRolId(roles[0]) : -1,
				RoleName = string.Join(":", roles),
				ManyRoles = roles.Count > 1
			};
		}
	}
}

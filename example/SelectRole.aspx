<%@ Page Language="C#" %>
<%@ Import Namespace="Priravex.Manager.SupportClasses" %>
<%@ Import Namespace="Priravex.Manager.Utils" %>
<script runat="server">
	string[] roles;

	void Page_Load(object sender, EventArgs e)
	{
		string returnUrl = Request.QueryString["ReturnUrl"];
		if (string.IsNullOrEmpty(returnUrl) || !returnUrl.StartsWith("/") || returnUrl.StartsWith("//"))
			returnUrl = "~/Default.aspx";
		int rolId;
		if (int.TryParse(Request.QueryString["rolId"], out rolId) && Priravex.Manager.Modules.ProfileModule.SelectRole(rolId))
			Response.Redirect(returnUrl);

		// All the user's roles, also after one was chosen.
		var profile = Context.User as PriravexProfileData;
		var all = profile == null ? null : Example.ExampleProfile.FetchDerivedProfile(profile.UserId, -1);
		roles = all == null ? new string[0] : all.RoleName.Split(':');
	}
</script>
<!DOCTYPE html>
<html>
<head><title>Select role</title></head>
<body>
<ul>
<% foreach (string role in roles) { %>
<li><a href="SelectRole.aspx?rolId=<%= SecurityUtils.GetRolId(role) %>&amp;ReturnUrl=<%: HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"] ?? "") %>"><%: role %></a></li>
<% } %>
</ul>
</body>
</html>

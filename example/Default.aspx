<%@ Page Language="C#" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="Priravex.Manager.SupportClasses" %>
<%@ Import Namespace="Priravex.Manager.Utils" %>
<%@ Import Namespace="Priravex.Manager.Logging" %>
<script runat="server">
	PriravexProfileData profile;

	void Page_Load(object sender, EventArgs e)
	{
		profile = (PriravexProfileData)Context.User;
		Log.LogEntry("Default.aspx", null, Severity.Warn, LogActionType.View);
	}
</script>
<!DOCTYPE html>
<html>
<head><title>Example</title></head>
<body>
<table>
<tr><th>Identity</th><td><%: profile.Identity.Name %></td></tr>
<tr><th>UserId</th><td><%: profile.UserId %></td></tr>
<tr><th>RoleName</th><td><%: profile.RoleName %></td></tr>
<tr><th>RolId</th><td><%: profile.RolId %></td></tr>
<tr><th>ManyRoles</th><td><%: profile.ManyRoles %></td></tr>
<tr><th>UserCulture</th><td><%: profile.UserCulture %></td></tr>
<tr><th>ApplicationName</th><td><%: SecurityUtils.ApplicationName %></td></tr>
<tr><th>RolNames</th><td><%: string.Join(", ", SecurityUtils.RolNames) %></td></tr>
<tr><th>ApplicationLanguages</th><td><%: string.Join(", ", SecurityUtils.ApplicationLanguages.Select(l => l.Key + " " + l.Value)) %></td></tr>
</table>
<p><a href="SelectRole.aspx?ReturnUrl=%2fDefault.aspx">Select role</a> <a href="Logout.aspx">Logout</a></p>
</body>
</html>

<%@ Page Language="C#" %>
<script runat="server">
	void Page_Load(object sender, EventArgs e)
	{
		Session.Abandon();
	}
</script>
<!DOCTYPE html>
<html>
<head><title>Logout</title></head>
<body><p>Session closed.</p></body>
</html>

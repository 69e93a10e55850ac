<%@ Page Language="C#" Title="Session Failed" %>

<!DOCTYPE html>
<html>
<head>
	<meta charset="utf-8">
	<title>Session Failed</title>
</head>
<body>
	<p>Your session has ended, or you have not signed in.</p>
	<p><a href="Login.aspx">Sign in</a></p>
</body>
</html>

<%@ Page Language="C#" %>
<html><body>DP Transaction Report (mobile)</body></html>

<%@ Page Language="C#" %>
<html><body>DP Holding View</body></html>

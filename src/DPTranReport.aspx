<%@ Page Language="C#" %>
<html><body>DP Transaction Report</body></html>

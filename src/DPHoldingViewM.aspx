<%@ Page Language="C#" %>
<html><body>DP Holding View (mobile)</body></html>

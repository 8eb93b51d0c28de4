<%@ Page Language="C#" %>
<script runat="server">
    void Page_Init(object sender, EventArgs e)
    {
        form1.Controls.Add(LoadControl("DPNavigator.ascx"));
    }
</script>
<html>
<body>
    <form id="form1" runat="server"></form>
</body>
</html>

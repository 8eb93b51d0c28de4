<%@ Control Language="C#" Src="DPNavigator.ascx.cs" Inherits="UserControls_DPNavigator" %>
<%@ Register Assembly="FT" Namespace="FTWebControl" TagPrefix="ft" %>
<table id="tblMenu" runat="server">
    <tr>
        <td id="WebLink" runat="server"><ft:FTWebLinkButton ID="lnkHoldingView" runat="server" Text="Holding View" OnClick="lnkHoldingView_Click" /></td>
        <td id="liClient" runat="server"><ft:FTWebLinkButton ID="lnkDPReport" runat="server" Text="DP Report" OnClick="lnkDPReport_Click" /></td>
    </tr>
</table>

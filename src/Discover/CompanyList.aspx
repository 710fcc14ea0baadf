<%@ Page Language="C#" Inherits="Discover_CompanyList" %>
<%@ Register TagPrefix="uc" TagName="SearchPanel" Src="UserControls/UCSearhPanel.ascx" %>
<html>
<head runat="server"></head>
<form runat="server">
<uc:SearchPanel ID="ucsp1" runat="server" />
<asp:Label ID="lblProjectCount" runat="server" />
<asp:Repeater ID="repeaterCompany" runat="server" OnItemDataBound="repeaterCompany_ItemDataBound">
<ItemTemplate><asp:PlaceHolder ID="ph1" runat="server" /></ItemTemplate>
</asp:Repeater>
</form>
</html>

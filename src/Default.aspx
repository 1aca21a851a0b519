<%@ Page Language="C#" Inherits="SqlLogicEngine._Default" %>
<!DOCTYPE html>
<html>
<head><title>Materials</title></head>
<body>
<form id="form1" runat="server">
    v1 <asp:DropDownList ID="DropDownList1" runat="server"><asp:ListItem>a</asp:ListItem><asp:ListItem>b</asp:ListItem></asp:DropDownList>
    v2 <asp:DropDownList ID="DropDownList2" runat="server"><asp:ListItem>a</asp:ListItem><asp:ListItem>b</asp:ListItem></asp:DropDownList>
    v3 <asp:DropDownList ID="DropDownList3" runat="server"><asp:ListItem>a</asp:ListItem><asp:ListItem>b</asp:ListItem></asp:DropDownList>
    v4 <asp:DropDownList ID="DropDownList4" runat="server"><asp:ListItem>a</asp:ListItem><asp:ListItem>b</asp:ListItem></asp:DropDownList>
    v5 <asp:DropDownList ID="DropDownList5" runat="server"><asp:ListItem>a</asp:ListItem><asp:ListItem>b</asp:ListItem></asp:DropDownList>
    <asp:Button ID="Button1" runat="server" Text="Find" OnClick="Button1_Click" />
    <pre><asp:Label ID="Label1" runat="server" /></pre>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" />
    <asp:SqlDataSource ID="SqlDataSource1" runat="server" OnSelecting="SqlDataSource1_Selecting"
        ConnectionString="<%$ ConnectionStrings:Materials %>" ProviderName="<%$ ConnectionStrings:Materials.ProviderName %>" />
    <p>Load time: <asp:Literal ID="LoadTime" runat="server" /> ms. Server time: <asp:Literal ID="ServerTime" runat="server" /></p>
</form>
</body>
</html>

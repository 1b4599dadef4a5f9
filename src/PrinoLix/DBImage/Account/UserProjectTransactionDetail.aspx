<%@ Page Language="C#" Src="UserProjectTransactionDetail.aspx.cs" Inherits="Account_UserProjectTransactionDetail" %>
<head runat="server"></head>
<form runat="server"><asp:GridView ID="gvUserTransactionList" runat="server" /></form>

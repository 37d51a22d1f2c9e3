<%@ Page Language="C#" Src="CodeReviewProblem.cs" Inherits="Default" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<meta charset="utf-8">
<form id="form1" runat="server">
<telerik:RadWindowManager ID="RadWindowManager1" runat="server" />
<script>function confirmFn(text, itemIndex) {
    radconfirm(text, function (ok) { if (ok) __doPostBack('RadGrid1', itemIndex < 0 ? 'PerformInsert' : 'Update'); });
}</script>
<telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="SqlDataSource1" EnableViewState="false" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ProviderName="Mono.Data.Sqlite" ConnectionString="Data Source=|DataDirectory|Northwind.db" SelectCommand="SELECT * FROM Customers" />
</form>

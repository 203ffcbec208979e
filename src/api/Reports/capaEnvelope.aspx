<%@ Page Language="C#" CodeBehind="capaEnvelope.aspx.cs" Inherits="PROJETO.Reports.capaEnvelope" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.ReportViewer.Html5.WebForms" Assembly="Telerik.ReportViewer.Html5.WebForms" %>
<form runat="server">
    <telerik:ReportViewer ID="TelerikReportViewer1" runat="server" />
</form>

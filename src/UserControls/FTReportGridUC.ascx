<%@ Control Language="C#" AutoEventWireup="true" CodeFile="FTReportGridUC.ascx.cs" Inherits="FTReportGridUC" %>
<% if (ViewControls && PrintReport) { %><input type="button" id="btnPrint" value="Print" onclick="window.print();" /><% } %>
<asp:GridView ID="gvReport" runat="server" OnRowDataBound="gvReport_RowDataBound" />

<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WebUserControl1.ascx.cs" Inherits="EventAggregatorExample.WebUserControl1" %>
<asp:Button ID="uiButton" runat="server" OnClick="HandleClick" />

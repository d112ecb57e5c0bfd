<%@ Control Language="C#" AutoEventWireup="true" CodeFile="HelloExample.ascx.cs" Inherits="HelloExample" %>
<p class="Description">Shows a greeting that the code-behind builds on each load.</p>
<asp:Label ID="Greeting" runat="server" />

<%@ Page MasterPageFile="~/Site.master" Inherits="UI_Pages_Social_resposibility" %>
<asp:Content ContentPlaceHolderID="Main" runat="server"><asp:Label ID="lblSocResContent" runat="server" /></asp:Content>

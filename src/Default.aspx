<%@ Page Language="C#" MasterPageFile="~/Main.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="ExamProject.Default" %>
<asp:Content ID="Content1" ContentPlaceHolderID="masterContent" runat="server">
    <h2>Şagirdlərin imtahan nəticələri</h2>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Main.Master" AutoEventWireup="true" CodeBehind="DerslerAdd.aspx.cs" Inherits="ExamProject.DerslerAdd" %>
<asp:Content ID="Content1" ContentPlaceHolderID="masterContent" runat="server">
    <h2><asp:Label ID="lblTitle" runat="server" Text="Yeni dərsin əlavə edilməsi"></asp:Label></h2>
    <asp:Label ID="lblStatus" runat="server" Visible="False"></asp:Label>
    <p>
        Dərs kodu:
        <asp:TextBox ID="DersKodu" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="NomreValid" runat="server" ControlToValidate="DersKodu" ErrorMessage="Dərs kodunu daxil edin"></asp:RequiredFieldValidator>
    </p>
    <p>
        Dərsin adı:
        <asp:TextBox ID="DersAdi" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="AdValid" runat="server" ControlToValidate="DersAdi" ErrorMessage="Dərsin adını daxil edin"></asp:RequiredFieldValidator>
    </p>
    <p>
        Sinifi:
        <asp:DropDownList ID="DersSinif" runat="server">
            <asp:ListItem></asp:ListItem>
            <asp:ListItem>1</asp:ListItem>
            <asp:ListItem>2</asp:ListItem>
            <asp:ListItem>3</asp:ListItem>
            <asp:ListItem>4</asp:ListItem>
            <asp:ListItem>5</asp:ListItem>
            <asp:ListItem>6</asp:ListItem>
            <asp:ListItem>7</asp:ListItem>
            <asp:ListItem>8</asp:ListItem>
            <asp:ListItem>9</asp:ListItem>
            <asp:ListItem>10</asp:ListItem>
            <asp:ListItem>11</asp:ListItem>
        </asp:DropDownList>
        <asp:RequiredFieldValidator ID="SinifValid" runat="server" ControlToValidate="DersSinif" ErrorMessage="Sinfi seçin"></asp:RequiredFieldValidator>
    </p>
    <p>
        Müəllimin adı:
        <asp:TextBox ID="DersMuellimAdi" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="SoyadValid" runat="server" ControlToValidate="DersMuellimAdi" ErrorMessage="Müəllimin adını daxil edin"></asp:RequiredFieldValidator>
    </p>
    <p>
        Müəllimin soyadı:
        <asp:TextBox ID="DersMuellimSoyadi" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="SoyadValid0" runat="server" ControlToValidate="DersMuellimSoyadi" ErrorMessage="Müəllimin soyadını daxil edin"></asp:RequiredFieldValidator>
    </p>
    <p>
        <asp:Button ID="btnSubmit" runat="server" Text="Əlavə et" OnClick="btnSubmit_Click" />
    </p>
</asp:Content>

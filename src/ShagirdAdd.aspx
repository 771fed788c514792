<%@ Page Language="C#" MasterPageFile="~/Main.Master" AutoEventWireup="true" CodeBehind="ShagirdAdd.aspx.cs" Inherits="ExamProject.ShagirdAdd" %>
<asp:Content ID="Content1" ContentPlaceHolderID="masterContent" runat="server">
    <h2><asp:Label ID="lblTitle" runat="server" Text="Yeni şagirdin əlavə edilməsi"></asp:Label></h2>
    <asp:Label ID="lblStatus" runat="server" Visible="False"></asp:Label>
    <p>
        Şagird kodu:
        <asp:TextBox ID="ShagirdKodu" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="NomreValid" runat="server" ControlToValidate="ShagirdKodu" ErrorMessage="Şagird kodunu daxil edin"></asp:RequiredFieldValidator>
        <asp:RegularExpressionValidator ID="ReqemValid" runat="server" ControlToValidate="ShagirdKodu" ErrorMessage="Şagird kodu yalnız rəqəmlərdən ibarət olmalıdır" ValidationExpression="\d+"></asp:RegularExpressionValidator>
    </p>
    <p>
        Adı:
        <asp:TextBox ID="ShagirdAdi" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="AdValid" runat="server" ControlToValidate="ShagirdAdi" ErrorMessage="Şagirdin adını daxil edin"></asp:RequiredFieldValidator>
    </p>
    <p>
        Soyadı:
        <asp:TextBox ID="ShagirdSoyadi" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="SoyadValid" runat="server" ControlToValidate="ShagirdSoyadi" ErrorMessage="Şagirdin soyadını daxil edin"></asp:RequiredFieldValidator>
    </p>
    <p>
        Sinifi:
        <asp:DropDownList ID="SagirdSinifi" runat="server" OnSelectedIndexChanged="SagirdSinifi_SelectedIndexChanged">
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
        <asp:RequiredFieldValidator ID="SinifValid" runat="server" ControlToValidate="SagirdSinifi" ErrorMessage="Sinfi seçin"></asp:RequiredFieldValidator>
    </p>
    <p>
        <asp:Button ID="btnSubmit" runat="server" Text="Əlavə et" OnClick="btnSubmit_Click" />
    </p>
</asp:Content>

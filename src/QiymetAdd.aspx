<%@ Page Language="C#" MasterPageFile="~/Main.Master" AutoEventWireup="true" CodeBehind="QiymetAdd.aspx.cs" Inherits="ExamProject.QiymetAdd" %>
<asp:Content ID="Content1" ContentPlaceHolderID="masterContent" runat="server">
    <asp:EntityDataSource ID="objDersKodu" runat="server" ContextTypeName="ExamProject.ExamCont" EntitySetName="tblDersler">
    </asp:EntityDataSource>
    <asp:EntityDataSource ID="objShagirdKodu" runat="server" ContextTypeName="ExamProject.ExamCont" EntitySetName="tblShagirdler" Where="it.Sinifi = @Sinifi">
        <WhereParameters>
            <asp:Parameter Name="Sinifi" Type="Decimal" />
        </WhereParameters>
    </asp:EntityDataSource>
    <h2><asp:Label ID="lblTitle" runat="server" Text="Yeni imtahan nəticəsinin əlavə edilməsi"></asp:Label></h2>
    <asp:Label ID="lblStatus" runat="server" Visible="False"></asp:Label>
    <p>
        Dərs kodu:
        <asp:DropDownList ID="DersKodu" runat="server" AutoPostBack="True" DataSourceID="objDersKodu" DataTextField="DersKodu" DataValueField="DersKodu" OnSelectedIndexChanged="DersKodu_SelectedIndexChanged" OnDataBound="DersKodu_DataBound">
        </asp:DropDownList>
        <asp:RequiredFieldValidator ID="DersValid" runat="server" ControlToValidate="DersKodu" ErrorMessage="Dərsi seçin"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="DersInfo" runat="server"></asp:Label>
    </p>
    <p>
        Şagird kodu:
        <asp:DropDownList ID="SagirdNo" runat="server" AutoPostBack="True" DataSourceID="objShagirdKodu" DataTextField="ShagirdKodu" DataValueField="ShagirdKodu" OnSelectedIndexChanged="SagirdNo_SelectedIndexChanged" OnDataBound="SagirdNo_DataBound">
        </asp:DropDownList>
        <asp:RequiredFieldValidator ID="SagirdValid" runat="server" ControlToValidate="SagirdNo" ErrorMessage="Şagirdi seçin"></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="ShagirdInfo" runat="server"></asp:Label>
    </p>
    <p>
        Tarix:
        <asp:TextBox ID="Tarix" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="SinifValid0" runat="server" ControlToValidate="Tarix" ErrorMessage="Tarixi daxil edin"></asp:RequiredFieldValidator>
        <asp:CompareValidator ID="TarixValid" runat="server" ControlToValidate="Tarix" ErrorMessage="Tarixi düzgün daxil edin" Operator="DataTypeCheck" Type="Date"></asp:CompareValidator>
    </p>
    <p>
        Qiymət:
        <asp:DropDownList ID="Qiymet" runat="server">
            <asp:ListItem></asp:ListItem>
            <asp:ListItem>2</asp:ListItem>
            <asp:ListItem>3</asp:ListItem>
            <asp:ListItem>4</asp:ListItem>
            <asp:ListItem>5</asp:ListItem>
        </asp:DropDownList>
        <asp:RequiredFieldValidator ID="SinifValid" runat="server" ControlToValidate="Qiymet" ErrorMessage="Qiyməti seçin"></asp:RequiredFieldValidator>
    </p>
    <p>
        <asp:Button ID="btnSubmit" runat="server" Text="Əlavə et" OnClick="btnSubmit_Click" />
    </p>
</asp:Content>

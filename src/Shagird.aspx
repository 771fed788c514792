<%@ Page Language="C#" MasterPageFile="~/Main.Master" AutoEventWireup="true" CodeBehind="Shagird.aspx.cs" Inherits="ExamProject.Shagird" %>
<asp:Content ID="Content1" ContentPlaceHolderID="masterContent" runat="server">
    <h2>Şagirdlər</h2>
    <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/ShagirdAdd.aspx">Yeni şagird</asp:HyperLink>
    <br />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataSourceID="tblShagird" OnSelectedIndexChanged="GridView1_SelectedIndexChanged">
        <Columns>
            <asp:BoundField DataField="ShagirdKodu" HeaderText="Şagird kodu" />
            <asp:BoundField DataField="Adi" HeaderText="Adı" />
            <asp:BoundField DataField="Soyadi" HeaderText="Soyadı" />
            <asp:BoundField DataField="Sinifi" HeaderText="Sinifi" />
            <asp:HyperLinkField DataNavigateUrlFields="ShagirdKodu" DataNavigateUrlFormatString="ShagirdAdd.aspx?ID={0}" Text="Redaktə et" />
        </Columns>
    </asp:GridView>
    <asp:EntityDataSource ID="tblShagird" runat="server" ContextTypeName="ExamProject.ExamCont" EntitySetName="tblShagirdler">
    </asp:EntityDataSource>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Main.Master" AutoEventWireup="true" CodeBehind="Dersler.aspx.cs" Inherits="ExamProject.Dersler" %>
<asp:Content ID="Content1" ContentPlaceHolderID="masterContent" runat="server">
    <h2>Dərslər</h2>
    <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/DerslerAdd.aspx">Yeni dərs</asp:HyperLink>
    <br />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataSourceID="obDersler">
        <Columns>
            <asp:BoundField DataField="DersKodu" HeaderText="Dərs kodu" />
            <asp:BoundField DataField="DersAdi" HeaderText="Dərsin adı" />
            <asp:BoundField DataField="Sinifi" HeaderText="Sinifi" />
            <asp:BoundField DataField="MuellimAd" HeaderText="Müəllimin adı" />
            <asp:BoundField DataField="MuellimSoyad" HeaderText="Müəllimin soyadı" />
            <asp:HyperLinkField DataNavigateUrlFields="DersKodu" DataNavigateUrlFormatString="DerslerAdd.aspx?ID={0}" Text="Redaktə et" />
        </Columns>
    </asp:GridView>
    <asp:EntityDataSource ID="obDersler" runat="server" ContextTypeName="ExamProject.ExamCont" EntitySetName="tblDersler">
    </asp:EntityDataSource>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Main.Master" AutoEventWireup="true" CodeBehind="Qiymetlendir.aspx.cs" Inherits="ExamProject.Qiymetlendir" %>
<asp:Content ID="Content1" ContentPlaceHolderID="masterContent" runat="server">
    <h2>Qiymətləndirmə</h2>
    <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/QiymetAdd.aspx">Yeni qiymət</asp:HyperLink>
    <br />
    <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataSourceID="obQiymetler">
        <Columns>
            <asp:BoundField DataField="ID" HeaderText="№" />
            <asp:BoundField DataField="DersKodu" HeaderText="Dərs kodu" />
            <asp:BoundField DataField="ShagirdKodu" HeaderText="Şagird kodu" />
            <asp:BoundField DataField="Tarix" HeaderText="Tarix" DataFormatString="{0:dd.MM.yyyy}" />
            <asp:BoundField DataField="Qiymet" HeaderText="Qiymət" />
            <asp:HyperLinkField DataNavigateUrlFields="ID" DataNavigateUrlFormatString="QiymetAdd.aspx?ID={0}" Text="Redaktə et" />
        </Columns>
    </asp:GridView>
    <asp:EntityDataSource ID="obQiymetler" runat="server" ContextTypeName="ExamProject.ExamCont" EntitySetName="tblImtahan">
    </asp:EntityDataSource>
</asp:Content>

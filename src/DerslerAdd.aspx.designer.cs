namespace ExamProject
{
    public partial class DerslerAdd
    {
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::System.Web.UI.WebControls.Label lblStatus;
        protected global::System.Web.UI.WebControls.TextBox DersKodu;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator NomreValid;
        protected global::System.Web.UI.WebControls.TextBox DersAdi;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator AdValid;
        protected global::System.Web.UI.WebControls.DropDownList DersSinif;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator SinifValid;
        protected global::System.Web.UI.WebControls.TextBox DersMuellimAdi;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator SoyadValid;
        protected global::System.Web.UI.WebControls.TextBox DersMuellimSoyadi;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator SoyadValid0;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
    }
}

namespace ExamProject
{
    public partial class ShagirdAdd
    {
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::System.Web.UI.WebControls.Label lblStatus;
        protected global::System.Web.UI.WebControls.TextBox ShagirdKodu;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator NomreValid;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator ReqemValid;
        protected global::System.Web.UI.WebControls.TextBox ShagirdAdi;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator AdValid;
        protected global::System.Web.UI.WebControls.TextBox ShagirdSoyadi;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator SoyadValid;
        protected global::System.Web.UI.WebControls.DropDownList SagirdSinifi;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator SinifValid;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
    }
}

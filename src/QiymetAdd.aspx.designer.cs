namespace ExamProject
{
    public partial class QiymetAdd
    {
        protected global::System.Web.UI.WebControls.EntityDataSource objShagirdKodu;
        protected global::System.Web.UI.WebControls.EntityDataSource objDersKodu;
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::System.Web.UI.WebControls.Label lblStatus;
        protected global::System.Web.UI.WebControls.DropDownList DersKodu;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator DersValid;
        protected global::System.Web.UI.WebControls.Label DersInfo;
        protected global::System.Web.UI.WebControls.DropDownList SagirdNo;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator SagirdValid;
        protected global::System.Web.UI.WebControls.Label ShagirdInfo;
        protected global::System.Web.UI.WebControls.TextBox Tarix;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator SinifValid0;
        protected global::System.Web.UI.WebControls.CompareValidator TarixValid;
        protected global::System.Web.UI.WebControls.DropDownList Qiymet;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator SinifValid;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
    }
}

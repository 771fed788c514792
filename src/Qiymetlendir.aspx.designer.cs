namespace ExamProject
{
    public partial class Qiymetlendir
    {
        protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.EntityDataSource obQiymetler;
    }
}

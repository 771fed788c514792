namespace ExamProject
{
    public partial class Shagird
    {
        protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.EntityDataSource tblShagird;
    }
}

/*
 * Records or edits one exam grade, which links a course code, a student code, a date and a score.
 * An ID query value selects edit mode. On the first request LoadImtahan fills the form; on
 * postback Page_Load finds the row again by its integer ID, so the submit handler updates a
 * tracked entity. Picking a course shows its details and passes its class to the student data
 * source. The DataBound handlers rerun the selection handlers so the info labels match whatever is
 * selected after binding.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ExamProject
{
    public partial class QiymetAdd : System.Web.UI.Page
    {

        ExamCont Contex = null;
        tblDersler rowDersler = null;
        tblShagirdler rowShagirdler = null;
        tblImtahan rowImtahan = null;
        Boolean isUpdate = false;
        protected void Page_Load(object sender, EventArgs e)
        {

            Contex = new ExamCont();
            if (!IsPostBack)
            {
                rowImtahan = new tblImtahan();
                // Defaults the date to today in year-month-day form; LoadImtahan overwrites it in
                // edit mode.
                Tarix.Text = DateTime.Now.ToString("yyyy-MM-dd");
                if (Request.QueryString["ID"] != null)
                {
                    isUpdate = true;
                    LoadImtahan();

                    lblTitle.Text = "İmtahan nəticəsinin yenilənməsi";
                    this.btnSubmit.Text = "Yenilə";

                }
                else
                {
                    isUpdate = false;
                }
            }
            else
            {
                isUpdate = Request.QueryString["ID"] != null;
                rowImtahan = isUpdate ? Contex.tblImtahan.Find(int.Parse(Request.QueryString["ID"])) : new tblImtahan();
            }
        }

        private void LoadImtahan()
        {
            try
            {

                // A missing or non-numeric ID, or no matching row, throws inside this try and
                // redirects to the grade list.
                int editID = int.Parse(Request.QueryString["ID"]);
                rowImtahan = Contex.tblImtahan.Where(i => i.ID == editID).FirstOrDefault();
                // Selections are set before DataBind so they apply once the items are bound, and
                // binding fires the DataBound handlers that fill the info labels.
                DersKodu.SelectedValue = rowImtahan.DersKodu;
                SagirdNo.SelectedValue = rowImtahan.ShagirdKodu.ToString();

                DersKodu.DataBind();
                SagirdNo.DataBind();
                Tarix.Text = rowImtahan.Tarix.ToString("yyyy-MM-dd");
                Qiymet.SelectedValue = rowImtahan.Qiymet.ToString();

            }
            catch (Exception eX)
            {
                Response.Redirect("~/Qiymetlendir.aspx");
            }

        }

        protected void DersKodu_SelectedIndexChanged(object sender, EventArgs e)
        {
            rowDersler = Contex.tblDersler.Where(s => s.DersKodu == this.DersKodu.SelectedValue).FirstOrDefault();
            if (rowDersler == null)
            {
                return;
            }
            this.DersInfo.Text = "<strong>Dərs adı :</strong> " + HttpUtility.HtmlEncode(rowDersler.DersAdi) + "<br> <strong>Müəllim adı: </strong>" + HttpUtility.HtmlEncode(rowDersler.MuellimAd) + " <br> <strong>Müəllim soyad:</strong>" + HttpUtility.HtmlEncode(rowDersler.MuellimSoyad) +"<br> <strong>Sinif:</strong> " + rowDersler.Sinifi;
            // Passes the course's class to the student data source's Sinifi parameter, so the
            // student list is queried again with that value.
            objShagirdKodu.WhereParameters["Sinifi"].DefaultValue = rowDersler.Sinifi.ToString();
        }

        protected void SagirdNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection clears the details instead of reaching decimal.Parse.
            if (SagirdNo.SelectedValue == "")
            {
                this.ShagirdInfo.Text = "";
                return;
            }
            // For example, a selected value of "105" parses to 105m and is matched against
            // ShagirdKodu.
            var Nomre = decimal.Parse(SagirdNo.SelectedValue);
            rowShagirdler = Contex.tblShagirdler.Where(u => u.ShagirdKodu == Nomre).FirstOrDefault();
            this.ShagirdInfo.Text = "<strong>Şagirdin adı :</strong> " + HttpUtility.HtmlEncode(rowShagirdler.Adi) + "<br> <strong>Şagirdin soyadı: </strong>" + HttpUtility.HtmlEncode(rowShagirdler.Soyadi) + " <br> <strong>Sinif:</strong>" + rowShagirdler.Sinifi;
        }

        protected void DersKodu_DataBound(object sender, EventArgs e)
        {
            // Binding can change the selection without raising a change event, so the details are
            // refreshed here.
            this.DersKodu_SelectedIndexChanged(sender, e);
        }

        protected void SagirdNo_DataBound(object sender, EventArgs e)
        {
            this.SagirdNo_SelectedIndexChanged(sender, e);
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {

            if (!this.Page.IsValid)
            {
                return;
            }

            rowImtahan.DersKodu = DersKodu.SelectedValue;
            rowImtahan.ShagirdKodu = decimal.Parse(SagirdNo.SelectedValue);
            rowImtahan.Tarix = DateTime.Parse(Tarix.Text);
            rowImtahan.Qiymet = decimal.Parse(Qiymet.SelectedValue);

            // In edit mode rowImtahan is the tracked row found in Page_Load, so SaveChanges alone
            // persists the copied values.
            if (!isUpdate)
            {
                Contex.tblImtahan.Add(rowImtahan);
                Contex.SaveChanges();

                this.lblStatus.Text = "Qiymətləndirmə bazaya əlavə olundu";
                this.lblStatus.Visible = true;
                this.lblStatus.CssClass = "success";
            }
            else
            {
                Contex.SaveChanges();

                this.lblStatus.Text = "Qiymətləndirmə məlumatları yeniləndi";
                this.lblStatus.Visible = true;
                this.lblStatus.CssClass = "success";
            }


        }
    }
}

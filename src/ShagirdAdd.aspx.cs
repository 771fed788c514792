/*
 * Adds or edits a student through one form, in edit mode when the query string carries an ID. The
 * first request loads the row into the form via LoadShagird. Each postback rebuilds the mode and
 * the entity in Page_Load, since page fields are recreated on every request. btnSubmit_Click
 * copies the form into that entity, inserts it or saves the tracked row, and reports the outcome
 * in lblStatus. The student code is a decimal, so the ID is parsed before lookup.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;

namespace ExamProject
{
    public partial class ShagirdAdd : System.Web.UI.Page
    {

        Boolean isUpdate = false;
        tblShagirdler rowShagird = null;
        ExamCont Contex = null;
        protected void Page_Load(object sender, EventArgs e)
        {
            Contex = new ExamCont();
            if (!IsPostBack)
            {
                rowShagird = new tblShagirdler();



                if (Request.QueryString["ID"] != null)
                {
                     isUpdate = true;

                    this.lblTitle.Text = "Şagird məlumatlarının yenilənməsi";
                    this.btnSubmit.Text = "Yenilə";

                    LoadShagird();
                }
                else
                {
                    isUpdate = false;
                }
            }
            else
            {
                isUpdate = Request.QueryString["ID"] != null;
                // For example, ID=12 parses to 12m, and Find returns the row tracked by this
                // request's context, so later edits are saved.
                rowShagird = isUpdate ? Contex.tblShagirdler.Find(decimal.Parse(Request.QueryString["ID"])) : new tblShagirdler();
            }

        }

        private void LoadShagird()
        {
            try
            {
                decimal editID = decimal.Parse(Request.QueryString["ID"]);

                // No match yields null, so the following line throws and the catch redirects to
                // the student list.
                rowShagird = Contex.tblShagirdler.Where(s => s.ShagirdKodu == editID).FirstOrDefault();

                this.ShagirdKodu.Text = rowShagird.ShagirdKodu.ToString();
                // The student code identifies the row, so it cannot be changed while editing.
                this.ShagirdKodu.ReadOnly = true;
                this.ShagirdAdi.Text = rowShagird.Adi;
                this.ShagirdSoyadi.Text = rowShagird.Soyadi;
                this.SagirdSinifi.SelectedValue = rowShagird.Sinifi.ToString();
            }
            catch (Exception ex)
            {
                Response.Redirect("~/Shagird.aspx");
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!this.Page.IsValid)
            {
                return;
            }

            try
            {

                rowShagird.Adi = this.ShagirdAdi.Text;
                rowShagird.Soyadi = this.ShagirdSoyadi.Text;
                // These assignments come before the insert/update split, so both paths share them;
                // a non-numeric class throws into the general catch.
                rowShagird.Sinifi = decimal.Parse(this.SagirdSinifi.SelectedValue);




                if (!isUpdate)
                {
                    //Insert 
                    rowShagird.ShagirdKodu = decimal.Parse(this.ShagirdKodu.Text);
                    // The key is set only on insert; a code that already exists fails in
                    // SaveChanges and is handled as a constraint error below.
                    Contex.tblShagirdler.Add(rowShagird);
                    Contex.SaveChanges();

                    lblStatus.Text = "Yeni şagird bazaya əlavə olundu.";
                    lblStatus.CssClass = "success";
                    lblStatus.Visible = true;

                }
                else
                {
                    //Update
                    Contex.SaveChanges();

                    lblStatus.Text = "Şagird məlumatları yeniləndi.";
                    lblStatus.CssClass = "success";
                    lblStatus.Visible = true;
                }
            }
            catch (DbUpdateException eX)
            {
                var sqlException = eX.GetBaseException() as SQLiteException;

                // SQLite constraint violations, such as a duplicate code, get their own message;
                // any other update error shows its encoded base message.
                if (sqlException != null && sqlException.ResultCode == SQLiteErrorCode.Constraint)
                {
                    this.lblStatus.Text = "Daxil etdiyiniz şagird kodu artıq istifadə olunur. Başqa kod daxil edin!";
                    this.lblStatus.CssClass = "error";
                    this.lblStatus.Visible = true;
                }
                else
                {
                    this.lblStatus.Text = "Əlavə etmə zamanı səhv oldu<br> <span style='font-size:8px;'>" + HttpUtility.HtmlEncode(eX.GetBaseException().Message) + "</span>";
                    this.lblStatus.CssClass = "error";
                    this.lblStatus.Visible = true;
                }
            }
            catch (Exception ex)
            {
                this.lblStatus.Text = "Əlavə etmə zamanı səhv oldu<br> <span style='font-size:8px;'>" + HttpUtility.HtmlEncode(ex.Message) + "</span>";
                this.lblStatus.CssClass = "error";
                this.lblStatus.Visible = true;

            }
        }

        protected void SagirdSinifi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}

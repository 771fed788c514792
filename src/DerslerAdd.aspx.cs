/*
 * Adds or edits a course through one form, and switches to edit mode when the query string carries
 * an ID. On the first request LoadDersler fills the form. On postback Page_Load rebuilds the mode
 * and the entity, because page fields are recreated on every request. btnSubmit_Click copies the
 * form into that entity, inserts it or saves the tracked row, and reports the outcome in
 * lblStatus.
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
    public partial class DerslerAdd : System.Web.UI.Page
    {

        /// <summary>
        /// Entity being edited or inserted; Page_Load sets it again on every request before the
        /// submit handler reads it.
        /// </summary>
        tblDersler rowDersler = null;
        ExamCont Contex = null;
        /// <summary>
        /// Decides between insert and update on submit; it is true only when the query string has
        /// an ID.
        /// </summary>
        Boolean isUpdate = false;
        protected void Page_Load(object sender, EventArgs e)
        {
            Contex = new ExamCont();
            if (!IsPostBack)
            {
                rowDersler = new tblDersler();

                if (Request.QueryString["ID"] != null)
                {
                    isUpdate = true;

                    this.lblTitle.Text = "Dərs məlumatlarının yenilənməsi";
                    this.btnSubmit.Text = "Yenilə";

                    LoadDersler();
                }
                else
                {
                    isUpdate = false;
                }
            }
            else
            {
                isUpdate = Request.QueryString["ID"] != null;
                // Find looks the row up by the ID string and returns an entity tracked by this
                // request's context, so SaveChanges writes the edited fields; without an ID a
                // fresh entity is prepared for insert.
                rowDersler = isUpdate ? Contex.tblDersler.Find(Request.QueryString["ID"]) : new tblDersler();
            }
        }

        protected void LoadDersler()
        {
            try
            {
                String editValue = Request.QueryString["ID"];

                // If no course has this code, FirstOrDefault returns null, the next line throws,
                // and the catch redirects to the course list.
                rowDersler = Contex.tblDersler.Where(s => s.DersKodu == editValue).FirstOrDefault();

                this.DersKodu.Text = rowDersler.DersKodu;
                // The code is the key looked up by ID, so it is locked while editing.
                this.DersKodu.ReadOnly = true;
                this.DersAdi.Text = rowDersler.DersAdi;
                this.DersSinif.SelectedValue = rowDersler.Sinifi.ToString();
                this.DersMuellimAdi.Text = rowDersler.MuellimAd;
                this.DersMuellimSoyadi.Text = rowDersler.MuellimSoyad;
            }
            catch (Exception ex)
            {
                Response.Redirect("~/Dersler.aspx");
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

                rowDersler.DersAdi = this.DersAdi.Text;
                rowDersler.Sinifi = decimal.Parse(this.DersSinif.SelectedValue);
                rowDersler.MuellimAd = this.DersMuellimAdi.Text;
                rowDersler.MuellimSoyad = this.DersMuellimSoyadi.Text;




                if (!isUpdate)
                {
                    //Insert 
                    rowDersler.DersKodu = this.DersKodu.Text;
                    // The code is taken from the form only on insert, because in edit mode the
                    // tracked row keeps its key.
                    Contex.tblDersler.Add(rowDersler);
                    Contex.SaveChanges();

                    lblStatus.Text = "Yeni dərs bazaya əlavə olundu.";
                    lblStatus.CssClass = "success";
                    lblStatus.Visible = true;

                }
                else
                {
                    //Update
                    Contex.SaveChanges();

                    lblStatus.Text = "Dərs haqqında məlumat yeniləndi.";
                    lblStatus.CssClass = "success";
                    lblStatus.Visible = true;
                }
            }
            catch (DbUpdateException eX)
            {
                var sqlException = eX.GetBaseException() as SQLiteException;

                // A SQLite constraint failure, such as a code that already exists, gets its own
                // message; other update errors show the encoded base message.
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
    }
}

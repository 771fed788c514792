/*
 * Course entity keyed by a string code, holding class, teacher names and the exam results that
 * reference it.
 */
namespace ExamProject
{
    using System.Collections.Generic;
    
    public partial class tblDersler
    {
        public tblDersler()
        {
            // Starts with an empty set so a new course's results collection is never null.
            this.tblImtahan = new HashSet<tblImtahan>();
        }
    
        public string DersKodu { get; set; }
        public string DersAdi { get; set; }
        public decimal Sinifi { get; set; }
        public string MuellimAd { get; set; }
        public string MuellimSoyad { get; set; }
    
        public virtual ICollection<tblImtahan> tblImtahan { get; set; }
    }
}

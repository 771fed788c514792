/*
 * Student entity keyed by a decimal code, holding name, surname, class and the exam results that
 * reference it.
 */
namespace ExamProject
{
    using System.Collections.Generic;
    
    public partial class tblShagirdler
    {
        public tblShagirdler()
        {
            // Starts with an empty set so a new student's results collection is never null.
            this.tblImtahan = new HashSet<tblImtahan>();
        }
    
        public decimal ShagirdKodu { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public decimal Sinifi { get; set; }
    
        public virtual ICollection<tblImtahan> tblImtahan { get; set; }
    }
}

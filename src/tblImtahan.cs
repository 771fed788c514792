/*
 * Exam result entity with an integer ID, course code, student code, date and score, plus links to
 * its course and student.
 */
namespace ExamProject
{
    using System;
    
    public partial class tblImtahan
    {
        public int ID { get; set; }
        public string DersKodu { get; set; }
        public decimal ShagirdKodu { get; set; }
        public System.DateTime Tarix { get; set; }
        public decimal Qiymet { get; set; }
    
        public virtual tblDersler tblDersler { get; set; }
        public virtual tblShagirdler tblShagirdler { get; set; }
    }
}

/*
 * Entity Framework context, configured by the ExamCont connection string, that exposes the course,
 * student and exam sets the pages use.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations.Schema;

namespace ExamProject
{
    public partial class ExamCont : DbContext
    {
        public ExamCont()
            : base("name=ExamCont")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Blocks code-first model building, so the model must come from the mapping the
            // connection string names.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<tblDersler> tblDersler { get; set; }
        public DbSet<tblShagirdler> tblShagirdler { get; set; }
        public DbSet<tblImtahan> tblImtahan { get; set; }
    }
}

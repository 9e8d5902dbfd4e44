/*
 * Maps one tax total line of a HeaderNF. It holds a rate, a fixed rate, a tax code, tax and
 * country descriptions, a base total and a tax amount. TotalImpostoConfiguration restates the
 * precision of the four numbers in fluent form and keeps them nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe TotalImposto
    /// </summary>
    public class TotalImposto
    {
        #region Propriedades

        /// <summary>
        /// The database assigns IdTotalImposto on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID TotalImposto")]
        public int IdTotalImposto { get; set; }

        /// <summary>
        /// A non-nullable long bound to HeaderNF, so every tax line needs an existing header.
        /// </summary>
        [Display(Name = "ID HeaderNF")]
        [ForeignKey("HeaderNF")]
        public long IdNf { get; set; }
        /// <summary>
        /// Rates use a wider scale than the money totals, six decimal places against two.
        /// </summary>
        [Precision(19), Scale(6)]
        public decimal? Aliquota { get; set; }
        [Precision(19), Scale(6)]
        public decimal? AliquotaFixa { get; set; }
        /// <summary>
        /// The tax code is limited to 10 characters.
        /// </summary>
        [MaxLength(10)]
        public string CodImpostoXml { get; set; }
        [MaxLength(100)]
        public string DescImposto { get; set; }
        [MaxLength(100)]
        public string DescPais { get; set; }
        /// <summary>
        /// Precision 13, scale 2, the same shape as the Fatura amounts.
        /// </summary>
        [Precision(13), Scale(2)]
        public decimal? TotalBaseCalculo { get; set; }
        [Precision(13), Scale(2)]
        public decimal? TotalValorImposto { get; set; }

        #endregion

        #region Navigation Properties

        public virtual HeaderNF HeaderNF { get; set; }

        #endregion

    }

    /// <summary>
    /// Classe de configuração da entidade TotalImposto
    /// </summary>
    public class TotalImpostoConfiguration : EntityTypeConfiguration<TotalImposto>
    {
        /// <summary>
        /// Each fluent call repeats the figures from the matching attribute and adds IsOptional to
        /// fit the decimal? type.
        /// </summary>
        public TotalImpostoConfiguration()
        {
            // Precision 19 with scale 6 keeps 13 digits before the point and 6 after, so a rate of
            // 18.5 is stored as 18.500000.
            this.Property(p => p.Aliquota).HasPrecision(19, 6).IsOptional();
            this.Property(p => p.AliquotaFixa).HasPrecision(19, 6).IsOptional();
            // Totals keep 2 decimal places and at most 11 integer digits, so 99999999999.99 is the
            // upper bound.
            this.Property(p => p.TotalBaseCalculo).HasPrecision(13, 2).IsOptional();
            this.Property(p => p.TotalValorImposto).HasPrecision(13, 2).IsOptional();
        }
    }
}

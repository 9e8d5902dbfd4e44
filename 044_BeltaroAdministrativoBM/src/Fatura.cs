/*
 * Maps an invoice that belongs to one HeaderNF through IdNf. It holds a number, optional discount,
 * net and original amounts, and a collection of Duplicata rows. FaturaConfiguration restates the
 * 13, 2 precision of the three amounts in fluent form and marks them optional, which matches their
 * nullable types.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe Fatura
    /// </summary>
    public class Fatura
    {
        #region Propriedades

        /// <summary>
        /// Filled by the database on insert; Duplicata rows reference this value through their
        /// IdFatura.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID Fatura")]
        public int IdFatura { get; set; }

        /// <summary>
        /// Cannot be null, so each Fatura must point at a HeaderNF.
        /// </summary>
        [Display(Name = "ID HeaderNF")]
        [ForeignKey("HeaderNF")]
        public long IdNf { get; set; }
        [MaxLength(40)]
        public string NumeroFatura { get; set; }
        [Precision(13), Scale(2)]
        public decimal? ValorDescontoFatura { get; set; }
        [Precision(13), Scale(2)]
        public decimal? ValorLiquidoFatura { get; set; }
        [Precision(13), Scale(2)]
        public decimal? ValorOriginalFatura { get; set; }

        #endregion


        #region Navigation Properties

        /// <summary>
        /// InverseProperty pairs this collection with Duplicata.Fatura, so every Duplicata whose
        /// IdFatura equals this IdFatura appears here.
        /// </summary>
        [InverseProperty("Fatura")]
        public virtual ICollection<Duplicata> Duplicata_LISTA { get; set; }

        public virtual HeaderNF HeaderNF { get; set; }

        #endregion

    }

    /// <summary>
    /// Classe de configuração da entidade Fatura
    /// </summary>
    public class FaturaConfiguration : EntityTypeConfiguration<Fatura>
    {
        public FaturaConfiguration()
        {
            // Precision 13 with scale 2 leaves 11 digits before the point, so 99999999999.99 is
            // the largest amount that fits.
            this.Property(p => p.ValorDescontoFatura).HasPrecision(13, 2).IsOptional();
            // IsOptional keeps the column nullable, matching the decimal? property.
            this.Property(p => p.ValorLiquidoFatura).HasPrecision(13, 2).IsOptional();
            this.Property(p => p.ValorOriginalFatura).HasPrecision(13, 2).IsOptional();
        }
    }
}

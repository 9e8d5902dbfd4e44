/*
 * Maps one installment row under a Fatura. IdFatura links it to its parent, whose Duplicata_LISTA
 * collects these rows. Each row carries an optional due date, a number of up to 10 characters and
 * an optional amount.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe Duplicata
    /// </summary>
    public class Duplicata
    {
        #region Propriedades

        /// <summary>
        /// The database generates IdDuplicata on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID Duplicata")]
        public int IdDuplicata { get; set; }

        /// <summary>
        /// A non-nullable int tied to the Fatura navigation, so each Duplicata must belong to an
        /// existing Fatura.
        /// </summary>
        [Display(Name = "ID Fatura")]
        [ForeignKey("Fatura")]
        public int IdFatura { get; set; }

        public Nullable<DateTime> DataVencimento { get; set; }
        [MaxLength(10)]
        public string NumeroDuplicata { get; set; }
        /// <summary>
        /// Uses the same 13, 2 figures that FaturaConfiguration sets for the Fatura amounts.
        /// </summary>
        [Precision(13), Scale(2)]
        public decimal? ValorDuplicata { get; set; }

        #endregion

        #region Navigation Properties

        public virtual Fatura Fatura { get; set; }

        #endregion

    }
}

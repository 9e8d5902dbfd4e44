/*
 * Describes a series as a plain class with no Table attribute and no IBeltaro. It reuses the 5-
 * and 40-character limits of COD_SERIE and DESC_SERIE and carries CodModeloFiscal as a
 * two-character string rather than an int id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public partial class SerieSequencial
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID SerieSequencial")]
        public int Id_SerieSequencial { get; set; }

        [Display(Name = "ID SerieSequencial")]
        [MaxLength(5)]
        public string CodSerie { get; set; }

        [MaxLength(40)]
        public string DescSerie { get; set; }

        [MaxLength(2)]
        public string CodModeloFiscal { get; set; }

        /// <summary>
        /// These are nullable, unlike NUMERO_ATUAL and ID_DOC_SERIE in the mapped tables, so an
        /// absent value stays null rather than becoming 0.
        /// </summary>
        public long? NumeroAtual { get; set; }
        public int? IdDocSerie { get; set; }
        public int? IdLoja { get; set; }
        public int? IdTerminal { get; set; }
    }

    public partial class SerieSequencialConfiguration : EntityTypeConfiguration<SerieSequencial>
    {
        #region Construtores

        public SerieSequencialConfiguration()
        {

        }

        #endregion
    }
}

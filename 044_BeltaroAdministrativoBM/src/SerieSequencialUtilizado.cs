/*
 * Records a NumeroUtilizado against a CodSerie, a CnpjFilial of up to 16 characters, an IdLoja and
 * an IdTerminal. It is a plain class with no Table attribute. Its Identity-marked key is assigned
 * by the store on insert.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    public partial class SerieSequencialUtilizado
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID SerieSequencial")]
        public int Id_SerieSequencialUtilizado { get; set; }

        [Display(Name = "ID SerieSequencial")]
        [MaxLength(5)]
        public string CodSerie { get; set; }

        [MaxLength(16)]
        public string CnpjFilial { get; set; }

        public int? IdModeloFiscal { get; set; }
        public int? IdDocSerie { get; set; }
        /// <summary>
        /// Unlike in SerieSequencial, IdLoja, IdTerminal and NumeroUtilizado are non-nullable, so
        /// an unset value holds 0 rather than null.
        /// </summary>
        public int IdLoja { get; set; }
        public int IdTerminal { get; set; }
        public long NumeroUtilizado { get; set; }
    }

    public partial class SerieSequencialUtilizadoConfiguration : EntityTypeConfiguration<SerieSequencialUtilizado>
    {
        #region Construtores

        public SerieSequencialUtilizadoConfiguration()
        {

        }

        #endregion
    }
}

/*
 * Maps an observation line attached to one HeaderNF, with a field name of up to 20 characters, a
 * text of up to 60, an optional flag and a byte code. It has the same properties as ObsCont; the
 * two differ only in class and display names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe ObsFisco
    /// </summary>
    public class ObsFisco
    {
        #region Propriedades

        /// <summary>
        /// Filled by the database on insert, under the same property name that ObsCont uses.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ObsFisco")]
        public long IdNotaFiscalObsFiscoCont { get; set; }

        /// <summary>
        /// Bound to the HeaderNF navigation; the long cannot be null, so every row needs a header.
        /// </summary>
        [Display(Name = "ID HeaderNF")]
        [ForeignKey("HeaderNF")]
        public long IdNf { get; set; }
        [MaxLength(20)]
        public string XCampo { get; set; }
        /// <summary>
        /// With default save validation, Entity Framework rejects an XTexto longer than 60
        /// characters on save.
        /// </summary>
        [MaxLength(60)]
        public string XTexto { get; set; }

        public bool? IndicaNotaFiscalSaida { get; set; }

        public byte? LxTipoObsFiscoCont { get; set; }

        #endregion

        #region Navigation Properties

        public virtual HeaderNF HeaderNF { get; set; }

        #endregion

    }

    /// <summary>
    /// Classe de configuração da entidade ObsFisco
    /// </summary>
    public class ObsFiscoConfiguration : EntityTypeConfiguration<ObsFisco>
    {
        /// <summary>
        /// Declares no fluent rules; the attributes carry the whole mapping.
        /// </summary>
        public ObsFiscoConfiguration()
        {
        }
    }
}

/*
 * Maps an observation line that hangs off one ItemNF rather than a header. It holds a field name
 * of up to 20 characters, a text of up to 60, an optional flag and a byte code. ObsItemFisco has
 * the same set of properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe ObsItemCont
    /// </summary>
    public class ObsItemCont
    {
        #region Propriedades

        /// <summary>
        /// The database assigns this value on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ObsItemCont")]
        public long IdNotaFiscalItemObsFiscoCont { get; set; }

        /// <summary>
        /// ForeignKey names the ItemNF navigation, so IdNfItem links the note to an item. Because
        /// it is a non-nullable long, that link is required.
        /// </summary>
        [Display(Name = "ID ModelClass1")]
        [ForeignKey("ItemNF")]
        public long IdNfItem { get; set; }
        /// <summary>
        /// With default save validation, a value longer than 20 characters fails validation on
        /// save.
        /// </summary>
        [MaxLength(20)]
        public string XCampo { get; set; }
        [MaxLength(60)]
        public string XTexto { get; set; }

        public bool? IndicaNotaFiscalItemSaida { get; set; }

        public byte? LxTipoObsFiscoCont { get; set; }

        #endregion

        #region Navigation Properties

        public virtual ItemNF ItemNF { get; set; }

        #endregion

    }

    /// <summary>
    /// Classe de configuração da entidade ObsItemCont
    /// </summary>
    public class ObsItemContConfiguration : EntityTypeConfiguration<ObsItemCont>
    {
        /// <summary>
        /// Declares no fluent rules, so the mapping relies on the attributes alone.
        /// </summary>
        public ObsItemContConfiguration()
        {
        }
    }
}

/*
 * Maps an observation line attached to one ItemNF, with a field name of up to 20 characters, a
 * text of up to 60, an optional flag and a byte code. It has the same properties as ObsItemCont,
 * but the two classes map to separate entities.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Classe ObsItemFisco
    /// </summary>
    public class ObsItemFisco
    {
        #region Propriedades

        /// <summary>
        /// Generated by the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID ObsItemFisco")]
        public long IdNotaFiscalItemObsFiscoCont { get; set; }

        /// <summary>
        /// Tied to the ItemNF navigation. Being a non-nullable long, it makes every row depend on
        /// an existing item.
        /// </summary>
        [Display(Name = "ID ModelClass1")]
        [ForeignKey("ItemNF")]
        public long IdNfItem { get; set; }
        [MaxLength(20)]
        public string XCampo { get; set; }
        /// <summary>
        /// With default save validation, Entity Framework rejects a text longer than 60 characters
        /// before saving.
        /// </summary>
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
    /// Classe de configuração da entidade ObsItemFisco
    /// </summary>
    public class ObsItemFiscoConfiguration : EntityTypeConfiguration<ObsItemFisco>
    {
        /// <summary>
        /// Adds no fluent rules; the annotations are the whole mapping.
        /// </summary>
        public ObsItemFiscoConfiguration()
        {
        }
    }
}

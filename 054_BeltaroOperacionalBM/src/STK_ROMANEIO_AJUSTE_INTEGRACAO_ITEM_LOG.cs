/*
 * Maps log lines of a stock adjustment integration item to an Entity Framework 6 entity in the
 * LX_STK schema. Each line points at its STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM through a required
 * bigint key, and each holds an optional text of up to 500 characters. The configuration class
 * adds no fluent mapping.
 */
using Beltaro.Tools;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// This table holds log lines for one adjustment item, and an item can have many of them. The
    /// class does not implement IBeltaro and has no ID_BELTARO column.
    /// </summary>
    [Table("STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG", Schema = "LX_STK")]
    [Audit(Tools.AuditType.SuppressAudit)]
    public class STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG
    {
        #region constructors

        public STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG()
        {
        }

        #endregion

        #region properties

        /// <summary>
        /// The log key is an int identity while the item key it refers to is a bigint, so the log's
        /// own key is limited to the int range even though its parent's key is not.
        /// </summary>
        [Key, Column("ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG", Order = 0, TypeName = "int"), Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        public int ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG { get; set; }

        /// <summary>
        /// A non-nullable long, so every log line must name an item. ForeignKey ties it to the item
        /// navigation, which pairs with the item's log collection through InverseProperty.
        /// </summary>
        [Column("ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM", Order = 1, TypeName = "bigint"), Required, ForeignKey("STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM")]
        [Precision(19)]
        public long ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM { get; set; }

        /// <summary>
        /// The text is optional, and MaxLength(500) makes EF validation reject longer messages, so
        /// callers writing longer text must shorten it first.
        /// </summary>
        [Column("LOG", Order = 2, TypeName = "varchar"), MaxLength(500)]
        public string LOG { get; set; }

        #region navigation properties

        public virtual STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Mapping for <see cref="STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG"/>.
    /// </summary>
#pragma warning disable 1591
    public class STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOGConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG>
#pragma warning restore 1591
    {
        #region constructors

        /// <summary>
        /// The constructor is empty, so EF6 maps the log entity from its data annotations alone.
        /// </summary>
        public STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOGConfiguration()
        {
        }
        #endregion
    }
}

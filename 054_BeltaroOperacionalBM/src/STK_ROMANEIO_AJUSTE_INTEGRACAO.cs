/*
 * Maps the LX_STK table of stock adjustment integration headers to an Entity Framework 6 entity.
 * Each header is tied to a TBC_FILIAL, an LJV_LOJA and a TBC_GRUPO_ECONOMICO by required foreign
 * keys and owns STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM rows through its item collection. Through the
 * nullable ID_ROMANEIO_AJUSTE_INTEGRACAO_ERRO it can also point at another header in the same
 * table. The inclusion time is required, while the processed time and SESSION_ID_ENSEMBLE stay
 * null until they are set. The configuration class adds no fluent mapping.
 */
using Beltaro.Tools;
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
    [Table("STK_ROMANEIO_AJUSTE_INTEGRACAO", Schema = "LX_STK")]
    [Audit(Tools.AuditType.SuppressAudit)]
    public class STK_ROMANEIO_AJUSTE_INTEGRACAO : IBeltaro, IGpecon
    {
        #region constructors

        public STK_ROMANEIO_AJUSTE_INTEGRACAO()
        {
        }

        #endregion

        #region properties

        [Column("ID_BELTARO", Order = 0, TypeName = "int"), Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// A bigint identity that the database generates on insert; long matches bigint, so keys
        /// beyond the int range still load.
        /// </summary>
        [Key, Column("ID_ROMANEIO_AJUSTE_INTEGRACAO", Order = 1, TypeName = "bigint"), Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(19)]
        public long ID_ROMANEIO_AJUSTE_INTEGRACAO { get; set; }

        [Column("ORIGEM_REGISTRO", Order = 2, TypeName = "smallint"), Required]
        [Precision(5)]
        public short ORIGEM_REGISTRO { get; set; }

        [Column("LX_STATUS_AJUSTE_INTEGRACAO", Order = 3, TypeName = "smallint"), Required]
        [Precision(5)]
        public short LX_STATUS_AJUSTE_INTEGRACAO { get; set; }

        [Column("SESSION_ID_ENSEMBLE", Order = 4, TypeName = "bigint")]
        [Precision(19)]
        public long? SESSION_ID_ENSEMBLE { get; set; }

        /// <summary>
        /// A DateTime left at its default lies below the range of the SQL datetime type, so this
        /// value must be set before the header is saved.
        /// </summary>
        [Column("DATA_HORA_INCLUSAO", Order = 5, TypeName = "datetime"), Required]
        [Precision(23), Scale(3)]
        public DateTime DATA_HORA_INCLUSAO { get; set; }

        /// <summary>
        /// Nullable, so a header saved without a value stores NULL here, and code that reads the
        /// field must handle the missing value.
        /// </summary>
        [Column("DATA_HORA_PROCESSADO", Order = 6, TypeName = "datetime")]
        [Precision(23), Scale(3)]
        public DateTime? DATA_HORA_PROCESSADO { get; set; }

        /// <summary>
        /// A nullable self-reference: null means no link, and otherwise the value holds the key of
        /// another row in this same table, reached through STK_ROMANEIO_AJUSTE_INTEGRACAO1.
        /// </summary>
        [Column("ID_ROMANEIO_AJUSTE_INTEGRACAO_ERRO", Order = 7, TypeName = "bigint"), ForeignKey("STK_ROMANEIO_AJUSTE_INTEGRACAO1")]
        [Precision(19)]
        public long? ID_ROMANEIO_AJUSTE_INTEGRACAO_ERRO { get; set; }

        [Column("ID_FILIAL_PFJ", Order = 8, TypeName = "int"), Required, ForeignKey("TBC_FILIAL")]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }

        [Column("ID_LOJA", Order = 9, TypeName = "int"), Required, ForeignKey("LJV_LOJA")]
        public int ID_LOJA { get; set; }

        [Column("ID_GPECON", Order = 10, TypeName = "int"), Required, ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        #region navigation properties

        public virtual STK_ROMANEIO_AJUSTE_INTEGRACAO STK_ROMANEIO_AJUSTE_INTEGRACAO1 { get; set; }

        public virtual TBC_FILIAL TBC_FILIAL { get; set; }

        public virtual LJV_LOJA LJV_LOJA { get; set; }

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        /// <summary>
        /// Pairs with the STK_ROMANEIO_AJUSTE_INTEGRACAO reference on each item, whose bigint
        /// foreign key holds this header's key.
        /// </summary>
        [InverseProperty("STK_ROMANEIO_AJUSTE_INTEGRACAO")]
        public virtual ICollection<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM> STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LISTA { get; set; }

        /// <summary>
        /// This collection of the same type has no InverseProperty, so EF's conventions decide how
        /// it is paired with STK_ROMANEIO_AJUSTE_INTEGRACAO1.
        /// </summary>
        public virtual ICollection<STK_ROMANEIO_AJUSTE_INTEGRACAO> STK_ROMANEIO_AJUSTE_INTEGRACAO_LISTA { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// Mapping for <see cref="STK_ROMANEIO_AJUSTE_INTEGRACAO"/>.
    /// </summary>
#pragma warning disable 1591
    public class STK_ROMANEIO_AJUSTE_INTEGRACAOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_ROMANEIO_AJUSTE_INTEGRACAO>
#pragma warning restore 1591
    {
        #region constructors

        public STK_ROMANEIO_AJUSTE_INTEGRACAOConfiguration()
        {
        }
        #endregion
    }
}

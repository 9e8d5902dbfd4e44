/*
 * Entity Framework mapping of one dated COTACAO value in LX_TCS.TCS_MOEDA_INDICADOR_COTACAO,
 * linking two rows of TCS_MOEDA_INDICADOR through nullable smallint keys.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    [Audit(AuditType.None)]
    [Table("TCS_MOEDA_INDICADOR_COTACAO", Schema = "LX_TCS")]
    public class TCS_MOEDA_INDICADOR_COTACAO : IBeltaro
    {
        #region Properties declaration

        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_MOEDA_INDICADOR_COTACAO", TypeName = "bigint", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public long ID_MOEDA_INDICADOR_COTACAO { get; set; }

        /// <summary>
        /// With two references to the same type, EF cannot tell them apart unless each ForeignKey
        /// names its navigation. ID_MOEDA_INDICADOR loads TCS_MOEDA_COTACAO_INDICADOR.
        /// </summary>
        [Column("ID_MOEDA_INDICADOR", TypeName = "smallint", Order = 2)]
        [Precision(5)]
        [ForeignKey("TCS_MOEDA_COTACAO_INDICADOR")]
        public Nullable<short> ID_MOEDA_INDICADOR { get; set; }

        /// <summary>
        /// Loads TCS_MOEDA_COTACAO_COTACAO; null leaves that navigation empty.
        /// </summary>
        [Column("ID_MOEDA_COTACAO", TypeName = "smallint", Order = 3)]
        [Precision(5)]
        [ForeignKey("TCS_MOEDA_COTACAO_COTACAO")]
        public Nullable<short> ID_MOEDA_COTACAO { get; set; }

        /// <summary>
        /// datetime with scale 3 keeps milliseconds.
        /// </summary>
        [Column("DATA_COTACAO", TypeName = "datetime", Order = 4)]
        [Precision(23)]
        [Scale(3)]
        [Required]
        public DateTime DATA_COTACAO { get; set; }

        /// <summary>
        /// numeric(15,6) allows up to 9 digits before the point and 6 after, so 123456789.123456 is
        /// the largest shape that fits.
        /// </summary>
        [Column("COTACAO", TypeName = "numeric", Order = 5)]
        [Required]
        [Precision(15)]
        [Scale(6)]
        public decimal COTACAO { get; set; }

        #endregion

        #region Properties relationship

        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_COTACAO_COTACAO { get; set; }

        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_COTACAO_INDICADOR { get; set; }

        #endregion
    }
}

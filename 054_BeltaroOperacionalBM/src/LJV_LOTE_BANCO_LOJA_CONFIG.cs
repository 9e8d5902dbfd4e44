/*
 * Maps rows of LX_LJV.LJV_LOTE_BANCO_LOJA_CONFIG. Each row holds a current batch number, the time
 * of the last batch, an update timeout and a bit flag. All five value columns are required, and
 * the class declares no relations.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Table LJV_LOTE_BANCO_LOJA_CONFIG; its columns are the ones the store database batch settings screen (LjvLoteBancoLojaConfig) use.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("LJV_LOTE_BANCO_LOJA_CONFIG", Schema = "LX_LJV")]
    public partial class LJV_LOTE_BANCO_LOJA_CONFIG : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Identity key, assigned by the database on insert.
        /// </summary>
        [Key]
        [Column("ID_LJV_LOTE_BANCO_LOJA_CONFIG", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_LJV_LOTE_BANCO_LOJA_CONFIG { get; set; }
        /// <summary>
        /// A required int. No code here links it to LJV_LOTE_BANCO_LOJA.NUMERO_LOTE.
        /// </summary>
        [Column("NUMERO_LOTE_ATUAL", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        public int NUMERO_LOTE_ATUAL { get; set; }
        /// <summary>
        /// Must be set before saving; the default DateTime.MinValue can't be stored in a datetime
        /// column.
        /// </summary>
        [Column("DATA_HORA_ULTIMO_LOTE", TypeName = "datetime", Order = 3)]
        [Required]
        public DateTime DATA_HORA_ULTIMO_LOTE { get; set; }
        /// <summary>
        /// A required int. Its unit isn't stated by this class.
        /// </summary>
        [Column("TIMEOUT_ATUALIZACAO", TypeName = "int", Order = 4)]
        [Required]
        [Precision(10)]
        public int TIMEOUT_ATUALIZACAO { get; set; }
        /// <summary>
        /// A bit column, so false and true are the only values.
        /// </summary>
        [Column("USAR_REMARCACAO_FULL", TypeName = "bit", Order = 5)]
        [Required]
        [Precision(1)]
        public bool USAR_REMARCACAO_FULL { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LJV_LOTE_BANCO_LOJA_CONFIGConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LJV_LOTE_BANCO_LOJA_CONFIG>
    {
        public LJV_LOTE_BANCO_LOJA_CONFIGConfiguration()
        {
        }
    }
}

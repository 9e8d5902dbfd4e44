/*
 * Maps one package item row. It has no ID_BELTARO and does not implement IBeltaro, so save-time
 * stamping skips it and tenant filtering goes through its package. It links to its package by a
 * required key and to the request created for it by an optional one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.LGPD.BM
{
    /// <summary>
    /// Item de um pacote externo: the external key (CHAVE_EXTERNA), the action (LX_ACAO), the data that
    /// identifies the titular and the raw content sent (CONTENT, UTF-8 JSON). ID_SOLICITACAO is the request
    /// created for it; INDICA_SINCRONIZADO tells the sender was told the outcome.
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("LPD_SOLICITACAO_EXTERNA_ITEM", Schema = "LX_LPD")]
    public class LPD_SOLICITACAO_EXTERNA_ITEM
    {
        [Key]
        [Column("ID_SOLICITACAO_EXTERNA_ITEM", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int32 ID_SOLICITACAO_EXTERNA_ITEM { get; set; }

        [Column("ID_SOLICITACAO_EXTERNA", TypeName = "int", Order = 1)]
        [Required]
        public Int32 ID_SOLICITACAO_EXTERNA { get; set; }

        /// <summary>
        /// The nullable type makes this foreign key optional, so an item can be saved before any
        /// request is linked.
        /// </summary>
        [Column("ID_SOLICITACAO", TypeName = "int", Order = 2)]
        public Int32? ID_SOLICITACAO { get; set; }

        [Column("CHAVE_EXTERNA", TypeName = "varchar", Order = 3)]
        [MaxLength(100)]
        public String CHAVE_EXTERNA { get; set; }

        /// <summary>
        /// smallint, the underlying type of the LX_ACAO enum, so values cast directly (1
        /// Anonimizar, 2 Excluir, 3 Atualizar).
        /// </summary>
        [FunctionalPoint("DomainName[LX_ACAO]")]
        [Column("LX_ACAO", TypeName = "smallint", Order = 4)]
        [Required]
        public Int16 LX_ACAO { get; set; }

        /// <summary>
        /// Holds LX_TIPO_DADO_LGPD codes as int; the request stores the same codes in
        /// ID_TIPO_DADO_RECEBIDO.
        /// </summary>
        [FunctionalPoint("DomainName[LX_TIPO_DADO_LGPD]")]
        [Column("LX_TIPO_DADO", TypeName = "int", Order = 5)]
        [Required]
        public Int32 LX_TIPO_DADO { get; set; }

        /// <summary>
        /// Same 250-character limit as the request's VALOR_DADO_RECEBIDO, so a valid value still
        /// fits when copied there.
        /// </summary>
        [Column("VALOR_DADO", TypeName = "varchar", Order = 6)]
        [MaxLength(250)]
        public String VALOR_DADO { get; set; }

        /// <summary>
        /// Stored as bytes, so text must be encoded before assignment and decoded on read.
        /// </summary>
        [Column("CONTENT", TypeName = "varbinary(max)", Order = 7)]
        public Byte[] CONTENT { get; set; }

        /// <summary>
        /// A required bit that is false on a new item until set.
        /// </summary>
        [Column("INDICA_SINCRONIZADO", TypeName = "bit", Order = 8)]
        [Required]
        public Boolean INDICA_SINCRONIZADO { get; set; }

        [Column("DATA_SINCRONIZADO", TypeName = "datetime", Order = 9)]
        public DateTime? DATA_SINCRONIZADO { get; set; }

        [ForeignKey("ID_SOLICITACAO_EXTERNA")]
        public virtual LPD_SOLICITACAO_EXTERNA LPD_SOLICITACAO_EXTERNA { get; set; }

        [ForeignKey("ID_SOLICITACAO")]
        public virtual LPD_SOLICITACAO LPD_SOLICITACAO { get; set; }
    }
}

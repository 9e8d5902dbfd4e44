/*
 * Maps one scheduled rule run for a request. It has no tenant column and the context does not
 * filter it. It reaches its request and its rule through lazily loaded navigations over two
 * required keys, and the request side is paired with LPD_SOLICITACAO_TEMPORALIDADE_LISTA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.LGPD.BM
{
    /// <summary>
    /// Execução agendada de uma regra (LPD_REGRAS) sobre um pedido: the rule runs at DATA_PREVISTA_EXECUCAO, or
    /// again when REPROCESSAR is set (a rule's value changed). STATUS follows LX_STATUS_TEMPORALIDADE.
    /// </summary>
    [Table("LPD_SOLICITACAO_TEMPORALIDADE", Schema = "LX_LPD")]
    public class LPD_SOLICITACAO_TEMPORALIDADE
    {
        [Key]
        [Column("ID_SOLICITACAO_TEMPORALIDADE", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_SOLICITACAO_TEMPORALIDADE { get; set; }

        [Column("ID_SOLICITACAO", TypeName = "int", Order = 1)]
        [Required]
        public Int32 ID_SOLICITACAO { get; set; }

        [Column("ID_REGRAS", TypeName = "int", Order = 2)]
        [Required]
        public Int32 ID_REGRAS { get; set; }

        /// <summary>
        /// Nullable, so a run can exist without a planned date.
        /// </summary>
        [Column("DATA_PREVISTA_EXECUCAO", TypeName = "datetime", Order = 3)]
        public DateTime? DATA_PREVISTA_EXECUCAO { get; set; }

        [Column("DATA_EXECUCAO", TypeName = "datetime", Order = 4)]
        public DateTime? DATA_EXECUCAO { get; set; }

        [FunctionalPoint("DomainName[LX_STATUS_TEMPORALIDADE]")]
        [Column("STATUS", TypeName = "int", Order = 5)]
        [Required]
        public Int32 STATUS { get; set; }

        /// <summary>
        /// A required bit that is false on a new row.
        /// </summary>
        [Column("REPROCESSAR", TypeName = "bit", Order = 6)]
        [Required]
        public Boolean REPROCESSAR { get; set; }

        [Column("MENSAGEM", TypeName = "varchar", Order = 7)]
        [MaxLength(4000)]
        public String MENSAGEM { get; set; }

        [ForeignKey("ID_SOLICITACAO")]
        public virtual LPD_SOLICITACAO LPD_SOLICITACAO { get; set; }

        /// <summary>
        /// The key is required, so every run must reference an existing rule row.
        /// </summary>
        [ForeignKey("ID_REGRAS")]
        public virtual LPD_REGRAS LPD_REGRAS { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

/// <summary>
/// Namespace Beltaro.
/// </summary>
using Beltaro.Tools; // Classes de aplicação.

namespace Beltaro.Operacional.BM {
    /// <summary>
    /// Ações de promoção realizadas no atendimento.
    /// </summary>
    [Audit(AuditType.Never)]
    [Table("LJV_ATENDIMENTO_ACAO_PROMOCAO", Schema = "LX_LJV")]
    public class LJV_ATENDIMENTO_ACAO_PROMOCAO: IBeltaro {
        /// <summary>
        /// Código identificador da loja nos bancos da unidade.
        /// </summary>
        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// Identificador da ação promocional aplicada ao atendimento. PK da tabela LJV_ATENDIMENTO_ACAO_PROMOCAO.
        /// </summary>
        [Key]
        [Column("ID_ATENDIMENTO_ACAO_PROMOCAO", TypeName="bigint", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public Int64 ID_ATENDIMENTO_ACAO_PROMOCAO { get; set; }

        /// <summary>
        /// Campo de relacionamento da tabela LJV_ATENDIMENTO.
        /// </summary>
        [Column("ID_ATENDIMENTO", TypeName="bigint", Order=2)]
        [Required]
        [ForeignKey("LJV_ATENDIMENTO")]
        public Int64 ID_ATENDIMENTO { get; set; }

        /// <summary>
        /// Campo de relacionamento da tabela CRM_CAMPANHA_ACAO.
        /// </summary>
        [Column("ID_ACAO_CAMPANHA", TypeName="int", Order=3)]
        [ForeignKey("CRM_CAMPANHA_ACAO")]
        [Precision(10)]
        public Int32? ID_ACAO_CAMPANHA { get; set; }

        /// <summary>
        /// Campo de relacionamento da tabela PRM_PROMOCAO.
        /// </summary>
        [Column("ID_PROMOCAO", TypeName="int", Order=4)]
        [ForeignKey("PRM_PROMOCAO")]
        [Precision(10)]
        public Int32? ID_PROMOCAO { get; set; }

        /// <summary>
        /// Código do cupom de desconto gerado em vales promoção no atendimento.
        /// </summary>
        [Column("CODIGO_CUPOM", TypeName="varchar(max)", Order=5)]
        public String CODIGO_CUPOM { get; set; }

        /// <summary>
        /// Quantidade de cupons PIN-Code relacionados.
        /// </summary>
        [Column("QTDE_PINCODES", TypeName="int", Order=6)]
        public Int32? QTDE_PINCODES { get; set; }

        /// <summary>
        /// Identifica se o movimento foi registrado offline.
        /// </summary>
        [Column("INDICA_ATENDIMENTO_OFFLINE", TypeName="bit", Order=7)]
        [Required]
        public Boolean INDICA_ATENDIMENTO_OFFLINE { get; set; }

        // Um Atendimento tem Muitas ações de promoção
        public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO { get; set; } // Lazy loading do registro de LJV_ATENDIMENTO (m:1)

        // Muitos Atendimentos Acao Promocao estão em uma mesma campanha ação
        public virtual CRM_CAMPANHA_ACAO CRM_CAMPANHA_ACAO { get; set; } // Lazy loading do registro de CRM_CAMPANHA_ACAO (m:1)

        // Muitos Atendimentos Acao Promocao estão em uma mesma promocao
        public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; } // Lazy loading do registro de PRM_PROMOCAO (m:1)



    }
}

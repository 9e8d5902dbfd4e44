namespace Beltaro.Operacional.BM
{
    #region Using
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    #endregion

    /// <summary>
    /// Classe que representa a tabela PRD_REMARCACAO_STG.
    /// </summary>
    [Table("PRD_REMARCACAO_STG", Schema = "LX_PRD")]
    [Audit(AuditType.TargetProperties)]
    public class PRD_REMARCACAO_STG : IBeltaro, IGpecon
    {
        #region Propriedades

        /// <summary>
        /// Organização.
        /// </summary>
        [Precision(10)]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Organização que realizou a importação.
        /// </summary>
        [Precision(10)]
        [Column("ID_GPECON", Order = 1, TypeName = "int")]
        [Required]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// Chave que irá identificar os SKU´s que foram importados, uma chave independente dos outros valores.
        /// A chave será um numero aleatório gerado no momento do insert.
        /// </summary>
        [Column("ID_LOTE", Order = 2, TypeName = "uniqueidentifier")]
        [Required]
        public Guid ID_LOTE { get; set; }
        /// <summary>
        /// Chave da remarcação na stage. Esta chave tem que ser relacionada com a tabela PRD_SKU_REMARCACAO_STG
        /// </summary>
        [Key]
        [Precision(10)]
        [Column("ID_REMARCACAO_STG", Order = 3, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_REMARCACAO_STG { get; set; }

        /// <summary>
        /// Chave da tabela de preço que é usado na remarcação.
        /// </summary>
        [Precision(10)]
        [Column("ID_TAB_PRECO", Order = 4, TypeName = "int")]
        [ForeignKey("PRD_TABELA_PRECO")]
        [Required]
        public int ID_TAB_PRECO { get; set; }

        /// <summary>
        /// Chave da Bandeira.
        /// </summary>
        [Precision(10)]
        [Column("ID_BANDEIRA_REDE", Order = 5, TypeName = "int")]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Required]
        public int ID_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// Chave da tabela de remarcação oficial. A partir do momento que esta remarcação foi processada e integrada no sistema,
        /// este campo é atualizado com apontamento para a remarcação oficial importada na PRD_REMARCACAO, para ser eventualmente excluida e garantir a integridade das informações do sistema.
        /// </summary>
        [Precision(10)]
        [Column("ID_REMARCACAO", Order = 6, TypeName = "int")]
        [ForeignKey("PRD_REMARCACAO")]
        public int? ID_REMARCACAO { get; set; }

        /// <summary>
        /// Chave da remarcação na Stage, quando existir este campo indica que esta remarcação foi originada de outra remarcação.
        /// </summary>
        [Precision(10)]
        [Column("ID_REMARCACAO_STG_ORIGEM", Order = 7, TypeName = "int")]
        public int? ID_REMARCACAO_STG_ORIGEM { get; set; }

        /// <summary>
        /// Descrição opcional da Remarcação.
        /// </summary>
        [MaxLength(60)]
        [Column("DESC_REMARCACAO", Order = 8, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        public string DESC_REMARCACAO { get; set; }

        /// <summary>
        /// Data de Fim da vigência da remarcação.
        /// </summary>
        [Column("DATA_FIM_VIGENCIA", Order = 9, TypeName = "date")]
        [Precision(10)]
        public DateTime? DATA_FIM_VIGENCIA { get; set; }

        /// <summary>
        /// Data de criação da Remarcação.
        /// </summary>
        [Column("DATA_CRIACAO", Order = 10, TypeName = "datetime")]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_CRIACAO { get; set; }

        /// <summary>
        /// Observação da Remarcação.
        /// </summary>
        [Column("OBS", Order = 11, TypeName = "varchar(max)")]
        public string OBS { get; set; }

        /// <summary>
        /// Nome do usuário que realizou a criação da Remarcação.
        /// </summary>
        [MaxLength(60)]
        [Column("USUARIO", Order = 12, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        public string USUARIO { get; set; }

        /// <summary>
        /// Tipo de preço.
        /// </summary>
        [Precision(3)]
        [Column("LX_TIPO_PRECO", Order = 13, TypeName = "tinyint")]
        [Required]
        public byte LX_TIPO_PRECO { get; set; }

        /// <summary>
        /// Nome da filial que recebeu a Remarcação.
        /// </summary>
        [MaxLength(60)]
        [Column("NOME_FILIAL", Order = 14, TypeName = "varchar")]
        public string NOME_FILIAL { get; set; }

        /// <summary>
        /// Indica o status do processamento da Remarcação.
        /// </summary>
        [FunctionalPoint("DomainName[LX_STATUS_PROCESSAMENTO]")]
        [Precision(3)]
        [Column("STATUS_PROCESSAMENTO", Order = 15, TypeName = "tinyint")]
        [Required]
        public byte STATUS_PROCESSAMENTO { get; set; }

        /// <summary>
        /// Log de erro na importação da Remarcação.
        /// </summary>
        [Column("LOG_ERRO", Order = 16, TypeName = "varchar(max)")]
        public string LOG_ERRO { get; set; }

        #endregion

        #region Referências
        /// <summary>
        /// Optional navigation. ID_REMARCACAO is a nullable int, so a staging row can be saved with
        /// no official markdown linked. The string in [ForeignKey("PRD_REMARCACAO")] names this
        /// property, so keep the two in step when renaming. It is virtual so EF can load it lazily
        /// through a proxy.
        /// </summary>
        public virtual PRD_REMARCACAO PRD_REMARCACAO { get; set; }
        /// <summary>
        /// Required navigation to the price table named by [ForeignKey("PRD_TABELA_PRECO")] on
        /// ID_TAB_PRECO. The non-nullable key means every staging row must reference an existing
        /// price table. Assigning an unsaved price table here lets EF insert it first and copy its
        /// key value into ID_TAB_PRECO.
        /// </summary>
        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }
        /// <summary>
        /// Required navigation for ID_BANDEIRA_REDE, matched by name through
        /// [ForeignKey("TBC_BANDEIRA_REDE")]. ID_REMARCACAO_STG_ORIGEM has no navigation or
        /// [ForeignKey] in this class, so EF maps it as a plain column and adds no relationship for
        /// it.
        /// </summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
        #endregion

        #region Associações

        /// <summary>
        /// Associação para a tabela de PRD_SKU_REMARCACAO_STG
        /// </summary>
        [InverseProperty("PRD_REMARCACAO_STG")]
        public virtual ICollection<PRD_SKU_REMARCACAO_STG> PRD_SKU_REMARCACAO_STG_LISTA { get; set; }

        #endregion
    }
}

using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Representa a classe 'LJV_ADM_CARTAO'.
    /// </summary>
    [Table("LJV_ADM_CARTAO", Schema = "LX_LJV")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LJV_ADM_CARTAO : IBeltaro
    {
        /// <summary>
        /// A freshly created administrator is never marked as a digital wallet unless the caller
        /// sets it afterwards. The column is required, so a value has to be present when the row is
        /// inserted.
        /// </summary>
        public LJV_ADM_CARTAO()
        {
            // The bool default is already false, so this assignment only makes the default
            // explicit; changing it here changes what every new administrator row is saved with.
            INDICA_CARTEIRA_DIGITAL = false; // Default

        }

        /// <summary> Id Beltaro / Coluna: ID_BELTARO</summary>
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary> Id Ljv Adm Cartao / Coluna: ID_ADM_CARTAO</summary>
        [Key]
        [Column("ID_ADM_CARTAO", Order = 1, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(5)]
        public short ID_ADM_CARTAO { get; set; }

        /// <summary> Id Fin Tef Rede Bandeira / Coluna: ID_TEF_REDE_BANDEIRA</summary>
        [Column("ID_TEF_REDE_BANDEIRA", Order = 2, TypeName = "int")]
        [Required]
        [ForeignKey("FIN_TEF_REDE_BANDEIRA")]
        [Display(Name = "Id Fin Tef Rede Bandeira")]
        public int ID_TEF_REDE_BANDEIRA { get; set; }

        /// <summary> Id Fin Credenciadora Cartao / Coluna: ID_CREDENCIADORA_CARTAO</summary>
        [Column("ID_CREDENCIADORA_CARTAO", Order = 3, TypeName = "int")]
        [ForeignKey("FIN_CREDENCIADORA_CARTAO")]
        [Display(Name = "Id Fin Credenciadora Cartao")]
        public int? ID_CREDENCIADORA_CARTAO { get; set; }

        /// <summary> Código / Coluna: COD_ADM_CARTAO</summary>
        [Column("COD_ADM_CARTAO", Order = 4, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string COD_ADM_CARTAO { get; set; }

        /// <summary> Descrição / Coluna: DESC_ADM_CARTAO</summary>
        [Column("DESC_ADM_CARTAO", Order = 5, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_ADM_CARTAO { get; set; }

        /// <summary> Tipo Cartão / Coluna: LX_TIPO_CARTAO</summary>
        [Column("LX_TIPO_CARTAO", Order = 6, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_CARTAO]")]
        public byte LX_TIPO_CARTAO { get; set; }

        /// <summary> Inativo / Coluna: INATIVO</summary>
        [Column("INATIVO", Order = 7, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary> Indica Carteira Digital / Coluna: INDICA_CARTEIRA_DIGITAL</summary>
        [Column("INDICA_CARTEIRA_DIGITAL", Order = 8, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_CARTEIRA_DIGITAL { get; set; }

        /// <summary> Coleção de CRM_CARGA_LOJA_VENDA_PGTO '-> LX_CRM.CRM_CARGA_LOJA_VENDA_PGTO_LJV_ADM_CARTAO_FK / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_PGTO> CRM_CARGA_LOJA_VENDA_PGTO_LISTA { get; set; }

        /// <summary> Coleção de LJV_ADM_CARTAO_TARIFA '-> LX_LJV.LJV_ADM_CARTAO_TARIFA_LJV_ADM_CARTAO_FK / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<LJV_ADM_CARTAO_TARIFA> LJV_ADM_CARTAO_TARIFA_LISTA { get; set; }

        /// <summary> Coleção de LJV_ATENDIMENTO_PGTO_ALTERACAO '-> LX_LJV.LJV_ATENDIMENTO_PGTO_ALTERACAO_LJV_ADM_CARTAO_FK / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<LJV_ATENDIMENTO_PGTO_ALTERACAO> LJV_ATENDIMENTO_PGTO_ALTERACAO_LISTA { get; set; }

        /// <summary> Coleção de LJV_ATENDIMENTO_PGTO '-> LX_LJV.LJV_ATENDIMENTO_PGTO_LJV_ADM_CARTAO_FK / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO_LISTA { get; set; }

        /// <summary> Coleção de LJV_CAIXA_RECEBIMENTO '-> LX_LJV.LJV_CAIXA_RECEBIMENTO_LJV_ADM_CARTAO_FK / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<LJV_CAIXA_RECEBIMENTO> LJV_CAIXA_RECEBIMENTO_LISTA { get; set; }

        /// <summary> Coleção de LJV_CAIXA_RECEBIMENTO_PGTO '-> LX_LJV.LJV_CAIXA_RECEBIMENTO_PGTO_LJV_ADM_CARTAO_RET / Campo chave: ID_ADM_CARTAO_ESPECIFICO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<LJV_CAIXA_RECEBIMENTO_PGTO> LJV_CAIXA_RECEBIMENTO_PGTO_LISTA { get; set; }

        /// <summary> Coleção de LJV_CONDICAO_PAGAMENTO '-> LX_LJV.LJV_CONDICAO_PAGAMENTO_LJV_ADM_CARTAO_FK / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<LJV_CONDICAO_PAGAMENTO> LJV_CONDICAO_PAGAMENTO_LISTA { get; set; }

        /// <summary> Coleção de LJV_CONDICAO_PAGAMENTO_PARCELA '-> LX_LJV.LJV_CONDICAO_PAGAMENTO_PARCELA_LJV_ADM_CARTAO_FK / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<LJV_CONDICAO_PAGAMENTO_PARCELA> LJV_CONDICAO_PAGAMENTO_PARCELA_LISTA { get; set; }

        /// <summary> Coleção de LJV_CTRL_CONFERENCIA '-> LX_LJV.LJV_CTRL_CONFERENCIA_LJV_ADM_CARTAO_FK / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<LJV_CTRL_CONFERENCIA> LJV_CTRL_CONFERENCIA_LISTA { get; set; }

        /// <summary> Coleção de LJV_INTEGRACAO_FISCAL '-> LFI.LJV_INTEGRACAO_FISCAL_LJV_ADM_CARTAO_RET / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<LJV_INTEGRACAO_FISCAL> LJV_INTEGRACAO_FISCAL_LISTA { get; set; }

        /// <summary> Coleção de LJV_PEDIDO_PGTO '-> LX_LJV.LJV_PEDIDO_PGTO_LJV_ADM_CARTAO_FK / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<LJV_PEDIDO_PGTO> LJV_PEDIDO_PGTO_LISTA { get; set; }

        /// <summary> Coleção de PRM_PROMOCAO_FILTRO_TIPO_PGTO '-> LPM.PRM_PROMOCAO_FILTRO_TIPO_PGTO_LJV_ADM_CARTAO_RET / Campo chave: ID_ADM_CARTAO</summary>
        [InverseProperty("LJV_ADM_CARTAO")]
        public virtual ICollection<PRM_PROMOCAO_FILTRO_TIPO_PGTO> PRM_PROMOCAO_FILTRO_TIPO_PGTO_LISTA { get; set; }

        /// <summary> Propriedade de navegação 'n:1' para 'FIN_TEF_REDE_BANDEIRA'. Items relacionados de 'FIN_TEF_REDE_BANDEIRA'. / TABELA: FIN_TEF_REDE_BANDEIRA / COLUNAS: ID_TEF_REDE_BANDEIRA / REFERÊNCIA: ID_TEF_REDE_BANDEIRA</summary>
        public virtual FIN_TEF_REDE_BANDEIRA FIN_TEF_REDE_BANDEIRA { get; set; }

        /// <summary> Propriedade de navegação 'n:1' para 'FIN_CREDENCIADORA_CARTAO'. Items relacionados de 'FIN_CREDENCIADORA_CARTAO'. / TABELA: FIN_CREDENCIADORA_CARTAO / COLUNAS: ID_CREDENCIADORA_CARTAO / REFERÊNCIA: ID_CREDENCIADORA_CARTAO</summary>
        public virtual FIN_CREDENCIADORA_CARTAO FIN_CREDENCIADORA_CARTAO { get; set; }
    }

    /// <summary>
    /// EF6 configuration for card administrators. Key, identity, required columns and the foreign
    /// keys to FIN_TEF_REDE_BANDEIRA and FIN_CREDENCIADORA_CARTAO all come from attributes on the
    /// entity, so this constructor adds nothing. ID_ADM_CARTAO is a smallint identity, which limits
    /// the table to 32767 positive keys, and every payment, sale, reconciliation and promotion
    /// collection on the entity hangs off that key. ID_CREDENCIADORA_CARTAO is nullable, so an
    /// administrator may exist without an acquirer, and its navigation is then null. The network
    /// and brand link is required and must point to an existing row when saving. COD_ADM_CARTAO
    /// accepts an empty string but not null, up to 10 characters.
    /// </summary>
    public class LJV_ADM_CARTAOConfiguration : EntityTypeConfiguration<LJV_ADM_CARTAO>
    {
        public LJV_ADM_CARTAOConfiguration()
        {
        }
    }
}

using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	///	Finalidade de emissão do documento: normal ou complementar.
	/// </summary>
	[Audit(AuditType.Default)]
    [System.ComponentModel.DataAnnotations.Schema.Table("LCF_FINALIDADE", Schema = "LX_LCF")]
    public class LCF_FINALIDADE
    {
        /// <summary>
        /// Identificador do registro. Chave primária.
        /// </summary>
        [Key]
        [Column("ID_FINALIDADE", Order = 0, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Display(Name = "Id Lcf Finalidade")]
        public short ID_FINALIDADE { get; set; }

        /// <summary>
        /// Descrição literal da finalidade de emissão.
        /// </summary>
        [Column("DESC_FINALIDADE", Order = 1, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        public string DESC_FINALIDADE { get; set; }

        /// <summary>
        /// Indica que o documento possui produto como objeto da operação. Exemplo: documentos fiscais, requisição de produto, ordem de compra, ordem de serviço, proposta de venda ou DAV.
        /// </summary>
        [Column("INDICA_PRODUTO", Order = 2, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_PRODUTO { get; set; }

        /// <summary>
        /// Indica se a finalidade de emissão utiliza onde os itens do produto são documentos fiscais. Exemplo: Nota Fiscal, Cupom Fiscal, etc...
        /// </summary>
        [Column("INDICA_ITEM_FISCAL", Order = 3, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_ITEM_FISCAL { get; set; }

        /// <summary>
        /// Indica se a finalidade de emissão do documento é de uma operação de entrada de produtos.
        /// </summary>
        [Column("INDICA_NF_ENTRADA", Order = 4, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_NF_ENTRADA { get; set; }

        /// <summary>
        /// Indica se a finalidade de emissão do documento é de uma operação de saída de produto.
        /// </summary>
        [Column("INDICA_NF_SAIDA", Order = 5, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_NF_SAIDA { get; set; }

        /// <summary>
        /// Indica se a finalidade de emissão movimenta o estoque. Exemplo: documentos fiscais dos tipos: NF1, NF4, NF6, NFA e NF7; requisição de produtos; etc...
        /// </summary>
        [Column("INDICA_STK_MOV", Order = 6, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INDICA_STK_MOV { get; set; }

        /// <summary>
        /// Define se uma finalidade está inativa ou não.
        /// </summary>
        [Column("INATIVO", Order = 7, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela LCF_OPERACAO_FINALIDADE
        /// </summary>
        [InverseProperty("LCF_FINALIDADE")]
        public virtual ICollection<LCF_OPERACAO_FINALIDADE> LCF_OPERACAO_FINALIDADE_LISTA { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela LDC_FINALIDADE_CONSUMO_INTEGRACAO
        /// </summary>
        [InverseProperty("LCF_FINALIDADE")]
        public virtual ICollection<LDC_FINALIDADE_CONSUMO_INTEGRACAO> LDC_FINALIDADE_CONSUMO_INTEGRACAO_LISTA { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela PRD_SKU_CEST
        /// </summary>
        [InverseProperty("LCF_FINALIDADE")]
        public virtual ICollection<PRD_SKU_CEST> PRD_SKU_CEST_LISTA { get; set; }

        /// <summary>
        /// Chave estrangeira da tabela PRD_SKU_PRODUTO
        /// </summary>
        [InverseProperty("LCF_FINALIDADE")]
        public virtual ICollection<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO_LISTA { get; set; }
    }

    /// <summary>
    /// No Fluent rules, so every relationship of this entity is declared from the other side: each
    /// collection here pairs through InverseProperty with a navigation property named
    /// LCF_FINALIDADE on the dependent entity. Renaming that property on any of the four dependents
    /// requires changing the matching InverseProperty string, or Entity Framework fails to build
    /// the model or invents a second relationship.
    /// </summary>
    public class LCF_FINALIDADEConfiguration : EntityTypeConfiguration<LCF_FINALIDADE>
    {
        /// <summary>
        /// Empty. ID_FINALIDADE is not database generated, so inserts must supply it, and the
        /// smallint key limits it to the short range, -32768 to 32767. DESC_FINALIDADE accepts an
        /// empty string but not null.
        /// </summary>
        public LCF_FINALIDADEConfiguration()
        {
        }
    }
}

/*
 * Maps a promotion entry attached to a store sale load row in LX_CRM.CRM_CARGA_LOJA_VENDA_PROMOCAO
 * for Entity Framework 6. The required ID_ATENDIMENTO_CARGA ties each entry to one
 * CRM_CARGA_LOJA_VENDA, while nullable keys optionally point at a campaign action and a promotion.
 * The virtual navigation properties expose those related rows, and the configuration class adds
 * only the discount's decimal precision.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Common;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// ID_ATENDIMENTO_CARGA_PROMOCAO is an identity int that the database assigns on insert. The
    /// [ForeignKey] strings on the key columns name the navigation properties below and must match
    /// them exactly.
    /// </summary>
    [Audit(AuditType.Nenhum)]
	[Table("CRM_CARGA_LOJA_VENDA_PROMOCAO", Schema = "LX_CRM")]
    public class CRM_CARGA_LOJA_VENDA_PROMOCAO : IBeltaro
    {
        /// <summary>
        /// ID_BELTARO
        /// </summary>
        [Column("ID_BELTARO", Order=0, TypeName="int")]
        [Required]
        public Int32 ID_BELTARO {get; set;}

        /// <summary>
        /// ID_ATENDIMENTO_CARGA_PROMOCAO
        /// </summary>
        [Column("ID_ATENDIMENTO_CARGA_PROMOCAO", Order=1, TypeName="int")]
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_ATENDIMENTO_CARGA_PROMOCAO {get; set;}

        /// <summary>
        /// ID_ATENDIMENTO_CARGA
        /// </summary>
        [Column("ID_ATENDIMENTO_CARGA", Order=2, TypeName="int")]
        [Required]
        [ForeignKey("CRM_CARGA_LOJA_VENDA")]
        public Int32 ID_ATENDIMENTO_CARGA {get; set;}

        /// <summary>
        /// ID_ACAO_CAMPANHA
        /// </summary>
        [Column("ID_ACAO_CAMPANHA", Order=3, TypeName="int")]
        [ForeignKey("CRM_CAMPANHA_ACAO")]
        [Precision(10)]
        public Int32? ID_ACAO_CAMPANHA {get; set;}

        /// <summary>
        /// ID_PROMOCAO
        /// </summary>
        [Column("ID_PROMOCAO", Order=4, TypeName="int")]
        [ForeignKey("PRM_PROMOCAO")]
        [Precision(10)]
        public Int32? ID_PROMOCAO {get; set;}

        /// <summary>
        /// CODIGO_CUPOM
        /// </summary>
        [Column("CODIGO_CUPOM", Order=5, TypeName="varchar")]
        [MaxLength(25)]
        public String CODIGO_CUPOM {get; set;}

        /// <summary>
        /// VALOR_DESCONTO
        /// </summary>
        [Column("VALOR_DESCONTO", Order=6, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_DESCONTO {get; set;}

        /// <summary>
        /// Required end: ID_ATENDIMENTO_CARGA is a non-nullable int, so every entry must reference
        /// an existing sale row when saved.
        /// </summary>
        public virtual CRM_CARGA_LOJA_VENDA CRM_CARGA_LOJA_VENDA {get; set;}

        /// <summary>
        /// Optional end: a null ID_ACAO_CAMPANHA leaves this navigation null.
        /// </summary>
        public virtual CRM_CAMPANHA_ACAO CRM_CAMPANHA_ACAO {get; set;}

        /// <summary>
        /// Also optional. CODIGO_CUPOM and VALOR_DESCONTO are stored as given and are not derived
        /// from the promotion in this class.
        /// </summary>
        public virtual PRM_PROMOCAO PRM_PROMOCAO {get; set;}

    }

    public class CRM_CARGA_LOJA_VENDA_PROMOCAOConfiguration : EntityTypeConfiguration<CRM_CARGA_LOJA_VENDA_PROMOCAO>
    {
        public CRM_CARGA_LOJA_VENDA_PROMOCAOConfiguration()
        {
			// Discount is numeric(14, 2), so it holds up to 999,999,999,999.99, and it may be
			// null.
			this.Property (p => p.VALOR_DESCONTO).HasPrecision (14, 2).IsOptional ();
        }
    }
}

/*
 * Maps the share of a store sale load row credited to one seller, in
 * LX_CRM.CRM_CARGA_LOJA_VENDA_VENDEDOR, for Entity Framework 6. Each row must reference a sale
 * (ID_ATENDIMENTO_CARGA) and a seller (ID_CARGA_LOJA_VENDEDOR), and it may also reference one sale
 * item. The sale and commission values are stored as given, and the configuration class only sets
 * their decimal precision.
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
    /// ID_ATENDIMENTO_CARGA_VENDEDOR is an identity int that the database fills on insert. Several
    /// rows may point at the same sale or seller, since no attribute here makes either foreign key
    /// unique.
    /// </summary>
    [Audit(AuditType.Nenhum)]
	[Table("CRM_CARGA_LOJA_VENDA_VENDEDOR", Schema = "LX_CRM")]
    public class CRM_CARGA_LOJA_VENDA_VENDEDOR : IBeltaro
    {
        /// <summary>
        /// ID_BELTARO
        /// </summary>
        [Column("ID_BELTARO", Order=0, TypeName="int")]
        [Required]
        public Int32 ID_BELTARO {get; set;}

        /// <summary>
        /// ID_ATENDIMENTO_CARGA_VENDEDOR
        /// </summary>
        [Column("ID_ATENDIMENTO_CARGA_VENDEDOR", Order=1, TypeName="int")]
        [Required]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_ATENDIMENTO_CARGA_VENDEDOR {get; set;}

        /// <summary>
        /// ID_ATENDIMENTO_CARGA
        /// </summary>
        [Column("ID_ATENDIMENTO_CARGA", Order=2, TypeName="int")]
        [Required]
        [ForeignKey("CRM_CARGA_LOJA_VENDA")]
        public Int32 ID_ATENDIMENTO_CARGA {get; set;}

        /// <summary>
        /// ID_ATENDIMENTO_CARGA_ITEM
        /// </summary>
        [Column("ID_ATENDIMENTO_CARGA_ITEM", Order=3, TypeName="int")]
        [ForeignKey("CRM_CARGA_LOJA_VENDA_ITEM")]
        public Int32? ID_ATENDIMENTO_CARGA_ITEM {get; set;}

        /// <summary>
        /// ID_CARGA_LOJA_VENDEDOR
        /// </summary>
        [Column("ID_CARGA_LOJA_VENDEDOR", Order=4, TypeName="int")]
        [Required]
        [ForeignKey("CRM_CARGA_LOJA_VENDEDOR")]
        public Int32 ID_CARGA_LOJA_VENDEDOR {get; set;}

        /// <summary>
        /// VALOR_VENDA_VENDEDOR
        /// </summary>
        [Column("VALOR_VENDA_VENDEDOR", Order=5, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_VENDA_VENDEDOR {get; set;}

        /// <summary>
        /// VALOR_COMISSAO
        /// </summary>
        [Column("VALOR_COMISSAO", Order=6, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        public Decimal? VALOR_COMISSAO {get; set;}

        /// <summary>
        /// Required end: the sale this seller entry belongs to, resolved through
        /// ID_ATENDIMENTO_CARGA.
        /// </summary>
        public virtual CRM_CARGA_LOJA_VENDA CRM_CARGA_LOJA_VENDA {get; set;}

        /// <summary>
        /// Optional end: a null ID_ATENDIMENTO_CARGA_ITEM leaves the entry unlinked to any item.
        /// </summary>
        public virtual CRM_CARGA_LOJA_VENDA_ITEM CRM_CARGA_LOJA_VENDA_ITEM {get; set;}

        /// <summary>
        /// Its inverse is CRM_CARGA_LOJA_VENDA_VENDEDOR_LISTA on CRM_CARGA_LOJA_VENDEDOR, which
        /// names this property through [InverseProperty]. Renaming either side breaks that pairing.
        /// </summary>
        public virtual CRM_CARGA_LOJA_VENDEDOR CRM_CARGA_LOJA_VENDEDOR {get; set;}

    }

    public class CRM_CARGA_LOJA_VENDA_VENDEDORConfiguration : EntityTypeConfiguration<CRM_CARGA_LOJA_VENDA_VENDEDOR>
    {
        public CRM_CARGA_LOJA_VENDA_VENDEDORConfiguration()
        {
			// numeric(14, 2) for the seller's sale value. It is nullable, and nothing here checks
			// it against the sale total.
			this.Property (p => p.VALOR_VENDA_VENDEDOR).HasPrecision (14, 2).IsOptional ();
			// Commission uses the same range, and this class does not compute it from
			// VALOR_VENDA_VENDEDOR.
			this.Property (p => p.VALOR_COMISSAO).HasPrecision (14, 2).IsOptional ();
        }
    }
}

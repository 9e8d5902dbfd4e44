/*
 * Maps a sale record of the LX_CRM.CRM_CARGA_LOJA_VENDA table to an Entity Framework 6 entity, and
 * pairs it with a configuration class that sets decimal precision. Attributes on each property
 * give the column name, order, SQL type and length. ForeignKey and InverseProperty attributes link
 * the scalar keys to the virtual navigation properties and to the child collections. The key is
 * the database-generated ID_ATENDIMENTO_CARGA, which child rows such as items and payments hold as
 * their own foreign key. The configuration class repeats the (14, 2) precision of the money
 * columns through the fluent API.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Disable)]
    [Table("CRM_CARGA_LOJA_VENDA", Schema = "LX_CRM")]
    public class CRM_CARGA_LOJA_VENDA : IBeltaro, IGpecon
    {
        
        /// <summary>
        /// Both time columns are required fixed-length char(5), so the constructor fills them with
        /// "00:00", a five-character value that passes the Required check and fits MaxLength(5) on
        /// any instance created with new; the other strings start as null.
        /// </summary>
        public CRM_CARGA_LOJA_VENDA()
        {
            this.HORA_INICIO = "00:00";
            this.HORA_FIM = "00:00";
        }
    
        [Column("ID_BELTARO", Order = 0, TypeName="int")]        
        [Required]
        public int ID_BELTARO { get; set; }
    
        /// <summary>
        /// The key is ID_ATENDIMENTO_CARGA, not ID_BELTARO, and the database assigns it on insert,
        /// so any value set before saving is not used as the key.
        /// </summary>
        [Key]
        [Column("ID_ATENDIMENTO_CARGA", Order = 1, TypeName="int")]        
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_ATENDIMENTO_CARGA { get; set; }
    
        /// <summary>
        /// Each ForeignKey attribute on a scalar property names the navigation property it backs,
        /// here LJV_LOJA below; because the int is not nullable, the relationship is required and
        /// every row must point at an existing LJV_LOJA row.
        /// </summary>
        [Column("ID_LOJA", Order = 2, TypeName="int")]
        [Precision(10)]
        [ForeignKey("LJV_LOJA")]
        [Required]
        public int ID_LOJA { get; set; }
    
        [Column("ID_FILIAL_PFJ", Order = 3, TypeName="int")]
        [Precision(10)]
        [ForeignKey("TBC_FILIAL")]
        [Required]
        public int ID_FILIAL_PFJ { get; set; }
    
        /// <summary>
        /// Nullable long, so the link to CRM_PFJ is optional; null leaves the CRM_PFJ navigation
        /// empty.
        /// </summary>
        [Column("ID_CRM_PFJ", Order = 4, TypeName="bigint")]        
        [Display(Name = "Id Crm Pfj Dados")]
        [ForeignKey("CRM_PFJ")]
        public Nullable<long> ID_CRM_PFJ { get; set; }
    
        [Column("ID_GPECON", Order = 5, TypeName="int")]
        [Precision(10)]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Required]
        public int ID_GPECON { get; set; }
    
        [Column("ID_BANDEIRA_REDE", Order = 6, TypeName="int")]
        [Precision(10)]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Required]
        public int ID_BANDEIRA_REDE { get; set; }
    
        /// <summary>
        /// tinyint maps to byte, so the stored code is limited to 0 through 255.
        /// </summary>
        [Column("LX_TIPO_ATENDIMENTO", Order = 7, TypeName="tinyint")]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_ATENDIMENTO]")]
        [Required]
        public byte LX_TIPO_ATENDIMENTO { get; set; }
    
        /// <summary>
        /// AllowEmptyStrings = true lets an empty string pass validation while null still fails;
        /// the column holds at most 20 characters.
        /// </summary>
        [Column("NUMERO_ATENDIMENTO", Order = 8, TypeName="varchar")]
        [MaxLength(20)]
        [Required(AllowEmptyStrings = true)]
        public string NUMERO_ATENDIMENTO { get; set; }
    
        [Column("CNPJ_CPF", Order = 9, TypeName="varchar")]
        [MaxLength(19)]
        public string CNPJ_CPF { get; set; }
    
        /// <summary>
        /// datetime with scale 3 keeps milliseconds; this column is required, while
        /// DATA_ATUALIZACAO below is nullable.
        /// </summary>
        [Column("DATA_ATENDIMENTO", Order = 10, TypeName="datetime")]
        [Precision(23)]
        [Scale(3)]
        [Required]
        public System.DateTime DATA_ATENDIMENTO { get; set; }
    
        [Column("DATA_ATUALIZACAO", Order = 11, TypeName="datetime")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> DATA_ATUALIZACAO { get; set; }
    
        [Column("HORA_INICIO", Order = 12, TypeName="char")]
        [MaxLength(5)]
        [Required(AllowEmptyStrings = true)]
        public string HORA_INICIO { get; set; }
    
        [Column("HORA_FIM", Order = 13, TypeName="char")]
        [MaxLength(5)]
        [Required(AllowEmptyStrings = true)]
        public string HORA_FIM { get; set; }
    
        [Column("QTDE_MERCADORIA_SERVICO", Order = 14, TypeName="int")]
        [Precision(10)]
        [Required]
        public int QTDE_MERCADORIA_SERVICO { get; set; }
    
        /// <summary>
        /// numeric(14, 2) leaves 12 digits before the decimal point, so the largest value it can
        /// store is 999999999999.99; the same range applies to every money column in this class.
        /// </summary>
        [Column("VALOR_MERCADORIA_SERVICO", Order = 15, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        [Required]
        public decimal VALOR_MERCADORIA_SERVICO { get; set; }
    
        [Column("VALOR_DESCONTO_SUBTOTAL", Order = 16, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        [Required]
        public decimal VALOR_DESCONTO_SUBTOTAL { get; set; }
    
        [Column("VALOR_ACRESCIMO_SUBTOTAL", Order = 17, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        [Required]
        public decimal VALOR_ACRESCIMO_SUBTOTAL { get; set; }
    
        /// <summary>
        /// This and the next three money columns are nullable decimals, so null means no value
        /// rather than zero; the configuration class marks them IsOptional to match.
        /// </summary>
        [Column("VALOR_ITENS_VALE_PRESENTE", Order = 18, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ITENS_VALE_PRESENTE { get; set; }
    
        [Column("VALOR_ITENS_RECEBIMENTO", Order = 19, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ITENS_RECEBIMENTO { get; set; }
    
        [Column("VALOR_ITENS_PEDIDO", Order = 20, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ITENS_PEDIDO { get; set; }
    
        [Column("VALOR_IMPOSTO_AGREGADO", Order = 21, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_IMPOSTO_AGREGADO { get; set; }
    
        [Column("VALOR_TOTAL", Order = 22, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        [Required]
        public decimal VALOR_TOTAL { get; set; }
    
        [Column("TERMINAL", Order = 23, TypeName="varchar")]
        [MaxLength(20)]
        public string TERMINAL { get; set; }
    
        [Column("ID_TAB_PRECO", Order = 24, TypeName="int")]
        [Precision(10)]
        [ForeignKey("PRD_TABELA_PRECO")]
        public Nullable<int> ID_TAB_PRECO { get; set; }
    
        [Column("ID_OPERACAO_VENDA", Order = 25, TypeName="int")]
        [ForeignKey("LJV_OPERACAO_VENDA")]
        public Nullable<int> ID_OPERACAO_VENDA { get; set; }
    
        [Column("ID_MOTIVO_DEVOLUCAO", Order = 26, TypeName="smallint")]
        [Precision(5)]
        [ForeignKey("LJV_MOTIVO_DEVOLUCAO")]
        public Nullable<short> ID_MOTIVO_DEVOLUCAO { get; set; }
    
        /// <summary>
        /// Required bit backed by a plain bool, so false is stored when the flag is never set.
        /// </summary>
        [Column("ATENDIMENTO_POR_INTEGRACAO", Order = 27, TypeName="bit")]
        [Required]
        public bool ATENDIMENTO_POR_INTEGRACAO { get; set; }
    
        [Column("LX_ORIGEM_ATENDIMENTO", Order = 28, TypeName="tinyint")]
        [Display(Name = "Origem do Atendimento")]
        [FunctionalPoint("DomainName[LX_ORIGEM_ATENDIMENTO]")]
        [Required]
        public byte LX_ORIGEM_ATENDIMENTO { get; set; }
    
        /// <summary>
        /// ID_GERENTE_PERIODO and ID_OPERADOR_CAIXA both reference CRM_CARGA_LOJA_VENDEDOR, so the
        /// ForeignKey attribute is what tells Entity Framework which of the two navigation
        /// properties each key drives.
        /// </summary>
        [Column("ID_GERENTE_PERIODO", Order = 29, TypeName="int")]
        [ForeignKey("NTS_CARGA_LOJA_VENDEDOR_GERENTE")]
        public Nullable<int> ID_GERENTE_PERIODO { get; set; }
    
        [Column("ID_OPERADOR_CAIXA", Order = 30, TypeName="int")]
        [ForeignKey("NTS_CARGA_LOJA_VENDEDOR_CAIXA")]
        public Nullable<int> ID_OPERADOR_CAIXA { get; set; }
    
        /// <summary>
        /// Virtual navigation properties let Entity Framework proxies load the related row on first
        /// access when lazy loading is on; each one is filled from the matching foreign key
        /// property above.
        /// </summary>
        public virtual LJV_LOJA LJV_LOJA { get; set; }
        public virtual TBC_FILIAL TBC_FILIAL { get; set; }
        public virtual CRM_PFJ CRM_PFJ { get; set; }
        public virtual PRD_TABELA_PRECO PRD_TABELA_PRECO { get; set; }
        public virtual LJV_OPERACAO_VENDA LJV_OPERACAO_VENDA { get; set; }
        public virtual LJV_MOTIVO_DEVOLUCAO LJV_MOTIVO_DEVOLUCAO { get; set; }
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        public virtual CRM_CARGA_LOJA_VENDEDOR NTS_CARGA_LOJA_VENDEDOR_GERENTE { get; set; }
        public virtual CRM_CARGA_LOJA_VENDEDOR NTS_CARGA_LOJA_VENDEDOR_CAIXA { get; set; }
    
        /// <summary>
        /// InverseProperty names the property on the child type that points back here, as
        /// CRM_CARGA_LOJA_VENDA does on CRM_CARGA_LOJA_VENDA_ITEM; the constructor creates none of
        /// these collections, so an instance built with new needs a collection assigned before
        /// anything is added.
        /// </summary>
        [InverseProperty("CRM_CARGA_LOJA_VENDA")]
        public virtual ICollection<CRM_CAMPANHA_ACAO_VENDA> CRM_CAMPANHA_ACAO_VENDA_LISTA { get; set; }
        [InverseProperty("CRM_CARGA_LOJA_VENDA")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_ITEM> CRM_CARGA_LOJA_VENDA_ITEM_LISTA { get; set; }
        [InverseProperty("CRM_CARGA_LOJA_VENDA")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_PGTO> CRM_CARGA_LOJA_VENDA_PGTO_LISTA { get; set; }
        [InverseProperty("CRM_CARGA_LOJA_VENDA")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_PROMOCAO> CRM_CARGA_LOJA_VENDA_PROMOCAO_LISTA { get; set; }
        [InverseProperty("CRM_CARGA_LOJA_VENDA")]
        public virtual ICollection<CRM_CARGA_LOJA_VENDA_VENDEDOR> CRM_CARGA_LOJA_VENDA_VENDEDOR_LISTA { get; set; }
        [InverseProperty("CRM_CARGA_LOJA_VENDA")]
        public virtual ICollection<CRM_FID_CPF_BLOQUEIO_VENDA> CRM_FID_CPF_BLOQUEIO_VENDA_LISTA { get; set; }
        [InverseProperty("CRM_CARGA_LOJA_VENDA")]
        public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }
        [InverseProperty("CRM_CARGA_LOJA_VENDA")]
        public virtual ICollection<LJV_ATENDIMENTO> LJV_ATENDIMENTO_LISTA { get; set; }
        
    }

	/// <summary>
	/// Entity Framework 6 has no data annotation for decimal precision and otherwise maps decimal
	/// as (18, 2), so these fluent calls set (14, 2); they take effect only once this class is
	/// added to the model builder's configurations.
	/// </summary>
	public class CRM_CARGA_LOJA_VENDAConfiguration : EntityTypeConfiguration<CRM_CARGA_LOJA_VENDA>
    {
        public CRM_CARGA_LOJA_VENDAConfiguration()
        {
            this.Property(p => p.VALOR_MERCADORIA_SERVICO).HasPrecision(14, 2);
            this.Property(p => p.VALOR_DESCONTO_SUBTOTAL).HasPrecision(14, 2);
            this.Property(p => p.VALOR_ACRESCIMO_SUBTOTAL).HasPrecision(14, 2);
            // IsOptional matches the Nullable<decimal> properties and keeps these four columns
            // nullable in the model.
            this.Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_ITENS_RECEBIMENTO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_ITENS_PEDIDO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_IMPOSTO_AGREGADO).HasPrecision(14, 2).IsOptional();
            this.Property(p => p.VALOR_TOTAL).HasPrecision(14, 2);
        }
    }
}

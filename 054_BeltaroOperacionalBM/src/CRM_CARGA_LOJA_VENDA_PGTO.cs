/*
 * Maps one payment entry of a sale in LX_CRM.CRM_CARGA_LOJA_VENDA_PGTO to an Entity Framework 6
 * entity. The entry is linked to its parent by the required ID_ATENDIMENTO_CARGA and, optionally,
 * to LJV_TIPO_PGTO, TCS_MOEDA_INDICADOR, LJV_ADM_CARTAO and LJV_CONDICAO_PAGAMENTO rows. The
 * configuration class sets (14, 2) precision on VALOR, its only decimal column.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Disable)]
    [Table("CRM_CARGA_LOJA_VENDA_PGTO", Schema = "LX_CRM")]
    public class CRM_CARGA_LOJA_VENDA_PGTO : IBeltaro
    {
        public CRM_CARGA_LOJA_VENDA_PGTO()
        {
        }
    
        [Column("ID_BELTARO", Order = 0, TypeName="int")]        
        [Required]
        public int ID_BELTARO { get; set; }
    
        [Key]
        [Column("ID_ATENDIMENTO_CARGA_PGTO", Order = 1, TypeName="int")]        
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public int ID_ATENDIMENTO_CARGA_PGTO { get; set; }
    
        [Column("ID_ATENDIMENTO_CARGA", Order = 2, TypeName="int")]
        [ForeignKey("CRM_CARGA_LOJA_VENDA")]
        [Required]
        public int ID_ATENDIMENTO_CARGA { get; set; }
    
        /// <summary>
        /// Each lookup key here is nullable, so a payment row can be saved with any of them null
        /// and the matching navigation left empty.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO", Order = 3, TypeName="tinyint")]
        [Precision(3)]
        [ForeignKey("LJV_TIPO_PGTO")]
        public Nullable<byte> LX_ID_TIPO_PGTO { get; set; }
    
        [Column("ID_MOEDA_INDICADOR", Order = 4, TypeName="smallint")]
        [Precision(5)]
        [ForeignKey("TCS_MOEDA_INDICADOR")]
        public Nullable<short> ID_MOEDA_INDICADOR { get; set; }
    
        [Column("ID_ADM_CARTAO", Order = 5, TypeName="smallint")]
        [Precision(5)]
        [ForeignKey("LJV_ADM_CARTAO")]
        public Nullable<short> ID_ADM_CARTAO { get; set; }
    
        [Column("ID_CONDICAO_PAGAMENTO", Order = 6, TypeName="int")]
        [ForeignKey("LJV_CONDICAO_PAGAMENTO")]
        public Nullable<int> ID_CONDICAO_PAGAMENTO { get; set; }
    
        /// <summary>
        /// PARCELA is a required smallint, so it is always stored, as 0 when never set, within
        /// -32768 to 32767.
        /// </summary>
        [Column("PARCELA", Order = 7, TypeName="smallint")]
        [Precision(5)]
        [Required]
        public short PARCELA { get; set; }
    
        /// <summary>
        /// VALOR is nullable, so null and 0.00 are distinct values.
        /// </summary>
        [Column("VALOR", Order = 8, TypeName="numeric")]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR { get; set; }
    
        [Column("PRAZO_EM_DIAS", Order = 9, TypeName="int")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<int> PRAZO_EM_DIAS { get; set; }
    
        [Column("QTD_PARCELAS", Order = 10, TypeName="int")]
        public Nullable<int> QTD_PARCELAS { get; set; }
    
        /// <summary>
        /// Virtual navigations filled from the foreign keys above; CRM_CARGA_LOJA_VENDA is the
        /// property named by InverseProperty on the parent's CRM_CARGA_LOJA_VENDA_PGTO_LISTA.
        /// </summary>
        public virtual CRM_CARGA_LOJA_VENDA CRM_CARGA_LOJA_VENDA { get; set; }
        public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }
        public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; }
        public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR { get; set; }
        public virtual LJV_CONDICAO_PAGAMENTO LJV_CONDICAO_PAGAMENTO { get; set; }
        
    }

	public class CRM_CARGA_LOJA_VENDA_PGTOConfiguration : EntityTypeConfiguration<CRM_CARGA_LOJA_VENDA_PGTO>
    {
        public CRM_CARGA_LOJA_VENDA_PGTOConfiguration()
        {
            // IsOptional keeps VALOR nullable in the model to match its Nullable<decimal> type,
            // while HasPrecision gives it numeric(14, 2).
            this.Property(p => p.VALOR).HasPrecision(14, 2).IsOptional();
        }
    }
}

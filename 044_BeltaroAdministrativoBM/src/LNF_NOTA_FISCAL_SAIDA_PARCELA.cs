/*
 * Maps one installment row of LX_LNF.LNF_NOTA_FISCAL_SAIDA_PARCELA and audits the table. Each
 * installment points to its parent FATURA by an int foreign key. It carries a required due date
 * plus optional amount and discount fields, and the FATURA entity exposes the reverse collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;
// CODE FIRST
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.Table)]
    [Table("LNF_NOTA_FISCAL_SAIDA_PARCELA", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_SAIDA_PARCELA : IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order=0)]
		[Required]
        public int ID_BELTARO { get; set; }
        
		/// <summary>
		/// The database generates this bigint key, while the parent key it refers to is a 32-bit
		/// int.
		/// </summary>
		[Key]
		[Column("ID_PARCELA", TypeName = "bigint", Order=1)]
	    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name="Id Lnf Parcela")]
        public System.Int64 ID_PARCELA { get; set; }
        
		[Column("ID_NOTA_FISCAL_FATURA", TypeName = "int", Order=2)]
		[Required]
		[ForeignKey("LNF_NOTA_FISCAL_SAIDA_FATURA")]
        [Display(Name="Id Lnf Nota Fiscal Fatura")]
        public System.Int32 ID_NOTA_FISCAL_FATURA { get; set; }
        
		[Column("COD_PARCELA", TypeName = "varchar", Order=3)]
		[MaxLength(3)]
        public string COD_PARCELA { get; set; }
        
		/// <summary>
		/// This DateTime is not nullable, so an unset value defaults to DateTime.MinValue. That
		/// value is below the smallest SQL datetime, so the insert fails.
		/// </summary>
		[Column("DATA_VENCIMENTO", TypeName = "datetime", Order=4)]
		[Required]
        public System.DateTime DATA_VENCIMENTO { get; set; }
        
		/// <summary>
		/// Amounts are nullable numeric(15,2), the same scale the invoice totals use.
		/// </summary>
		[Column("VALOR_PARCELA", TypeName = "numeric", Order=5)]
		[Precision(15)]
        [Scale(2)]
        public System.Decimal? VALOR_PARCELA { get; set; }
        
		[Column("DATA_PAGTO_DESCONTO", TypeName = "datetime", Order=6)]
        public System.DateTime? DATA_PAGTO_DESCONTO { get; set; }
        
		[Column("VALOR_DESCONTO_DATA", TypeName = "numeric", Order=7)]
		[Precision(15)]
        [Scale(2)]
        public System.Decimal? VALOR_DESCONTO_DATA { get; set; }
        

		
		#region Relationships
		public virtual LNF_NOTA_FISCAL_SAIDA_FATURA LNF_NOTA_FISCAL_SAIDA_FATURA { get; set; }
        #endregion
    }
}

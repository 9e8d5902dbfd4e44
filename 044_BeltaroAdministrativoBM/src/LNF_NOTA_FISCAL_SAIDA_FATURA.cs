/*
 * Maps LX_LNF.LNF_NOTA_FISCAL_SAIDA_FATURA rows and audits the table. Each row belongs to one
 * outgoing invoice and one MVD_DOCUMENTO_TIPO, and may point to a TBC_PFJ row through
 * ID_PFJ_SACADO. The row owns its LNF_NOTA_FISCAL_SAIDA_PARCELA installments through the inverse
 * collection. The four rate columns are numeric(7,4), and the fluent configuration repeats that
 * setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;
// CODE FIRST
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.Table)]
    [Table("LNF_NOTA_FISCAL_SAIDA_FATURA", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_SAIDA_FATURA : IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order=0)]
		[Required]
        public int ID_BELTARO { get; set; }
        
		/// <summary>
		/// The database assigns this identity key on insert and replaces any value set before
		/// saving. Installments refer to it through their int foreign key.
		/// </summary>
		[Key]
		[Column("ID_NOTA_FISCAL_FATURA", TypeName = "int", Order=1)]
	    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name="Id Lnf Nota Fiscal Fatura")]
        public System.Int32 ID_NOTA_FISCAL_FATURA { get; set; }
        
		/// <summary>
		/// Required foreign key, so every fatura must belong to an existing outgoing invoice.
		/// </summary>
		[Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order=2)]
		[Required]
		[ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        [Display(Name="Id Lnf Nota Fiscal")]
        public System.Int64 ID_NOTA_FISCAL_SAIDA { get; set; }
        
		[Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order=3)]
		[Required]
		[ForeignKey("MVD_DOCUMENTO_TIPO")]
        [Display(Name="Id Mvd Documento")]
        public System.Int16 ID_DOCUMENTO_TIPO { get; set; }
        
		[Column("NUMERO_FATURA", TypeName = "varchar", Order=4)]
		[MaxLength(60)]
        public string NUMERO_FATURA { get; set; }
        
		[Column("DIAS_DESCONTO_DATA", TypeName = "smallint", Order=5)]
        public System.Int16? DIAS_DESCONTO_DATA { get; set; }
        
		/// <summary>
		/// Precision 7 with scale 4 holds values up to 999.9999, for example 2.5000. The same limit
		/// applies to the three rate columns that follow.
		/// </summary>
		[Column("PORC_DESCONTO_DATA", TypeName = "numeric", Order=6)]
		[Precision(7)]
        [Scale(4)]
        public System.Decimal? PORC_DESCONTO_DATA { get; set; }
        
		[Column("PORC_JUROS_ATRASO", TypeName = "numeric", Order=7)]
		[Precision(7)]
        [Scale(4)]
        public System.Decimal? PORC_JUROS_ATRASO { get; set; }
        
		[Column("PORC_MULTA_ATRASO", TypeName = "numeric", Order=8)]
		[Precision(7)]
        [Scale(4)]
        public System.Decimal? PORC_MULTA_ATRASO { get; set; }
        
		[Column("PORC_DESCONTO_ANTECIPACAO", TypeName = "numeric", Order=9)]
		[Precision(7)]
        [Scale(4)]
        public System.Decimal? PORC_DESCONTO_ANTECIPACAO { get; set; }
        
		[Column("OBS_FATURA", TypeName = "varchar", Order=10)]
		[MaxLength(250)]
        public string OBS_FATURA { get; set; }
        
		/// <summary>
		/// Nullable foreign key, so the TBC_PFJ navigation may be null when no related row is set.
		/// </summary>
		[Column("ID_PFJ_SACADO", TypeName = "int", Order=11)]
		[ForeignKey("TBC_PFJ")]
		[Precision(10)]
        public System.Int32? ID_PFJ_SACADO { get; set; }
        

		
		#region Relationships
		public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }

		public virtual TBC_PFJ TBC_PFJ { get; set; }
		public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
		
		/// <summary>
		/// InverseProperty pairs this collection with the LNF_NOTA_FISCAL_SAIDA_FATURA navigation
		/// on the installment, so both describe the one relationship keyed by
		/// ID_NOTA_FISCAL_FATURA. The class never initializes the collection, so it may be null
		/// unless it is loaded or assigned.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.InverseProperty("LNF_NOTA_FISCAL_SAIDA_FATURA")]
		public virtual ICollection<LNF_NOTA_FISCAL_SAIDA_PARCELA> LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA { get; set; }
		
        #endregion
    }
}

/*
 * Maps LX_LNF.LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO rows, which link an outgoing invoice to an
 * ATENDIMENTO record, and marks the table for auditing. The key combines the invoice id with
 * EX_ID_ATENDIMENTO, and the database generates neither part, so callers must set both before
 * saving.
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
    [Table("LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO : IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order=0)]
		[Required]
        public int ID_BELTARO { get; set; }

		/// <summary>
		/// First key part, placed first by Column Order. It is also the foreign key to the parent
		/// invoice, so it must match an existing LNF_NOTA_FISCAL_SAIDA.
		/// </summary>
		[Key]
		[Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order=1)]
	    [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
		[ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        [Display(Name="Id Lnf Nota Fiscal")]
        public System.Int64 ID_NOTA_FISCAL_SAIDA { get; set; }
        
		/// <summary>
		/// The property name differs from its column name ID_ATENDIMENTO1, so raw SQL must use the
		/// column name.
		/// </summary>
		[Key]
		[Column("ID_ATENDIMENTO1", TypeName = "bigint", Order=2)]
	    [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public System.Int64 EX_ID_ATENDIMENTO { get; set; }
        
		[Column("CPF_CNPJ", TypeName = "varchar", Order=3)]
		[MaxLength(19)]
        public string CPF_CNPJ { get; set; }
        
		/// <summary>
		/// Validation rejects null here but accepts an empty string.
		/// </summary>
		[Column("NUMERO_ATENDIMENTO", TypeName = "varchar", Order=4)]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(12)]
        public string NUMERO_ATENDIMENTO { get; set; }
        
		/// <summary>
		/// Precision 23 and scale 3 match SQL datetime, which keeps milliseconds.
		/// </summary>
		[Column("DATA_ATENDIMENTO", TypeName = "datetime", Order=5)]
		[Precision(23)]
		[Scale(3)]
		[Required]
        public System.DateTime DATA_ATENDIMENTO { get; set; }
        
        
		#region Relationships
		public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
        #endregion
    }
}

using Beltaro.Administrativo.BM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
	// SPECIFIC AUDIT RULES: PADRAO_PDV

	


	[Table("MVD_DOCUMENTO_MOV_RESUMO_NF", Schema = "LX_MVD")]
	[Audit]
	
	public class MVD_DOCUMENTO_MOV_RESUMO_NF
	{
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Key]
		[Column("ID_DOCUMENTO_MOV_RESUMO_NF", Order = 0, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name="Id Mvd Documento Mov Vinculo")]
		public int ID_DOCUMENTO_MOV_RESUMO_NF { get; set; }
		
		// SPECIFIC AUDIT RULES: RELATIONSHIP

		[Column("ID_DOC_MOV_RESUMO", Order = 1, TypeName = "int")]
		[Required]
		[ForeignKey("MVD_DOCUMENTO_MOV_RESUMO")]
		[Precision(10)]
		
		public int ID_DOC_MOV_RESUMO { get; set; }
		
		// SPECIFIC AUDIT RULES: RELATIONSHIP

		[Column("ID_NOTA_FISCAL_ENTRADA", Order = 2, TypeName = "bigint")]
		[Display(Name="Id Lnf Nota Fiscal")]
		[ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
		
		public long? ID_NOTA_FISCAL_ENTRADA { get; set; }
		
		// SPECIFIC AUDIT RULES: RELATIONSHIP

		[Column("ID_NOTA_FISCAL_SAIDA", Order = 3, TypeName = "bigint")]
		[Display(Name="Id Lnf Nota Fiscal")]
		[ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
		
		public long? ID_NOTA_FISCAL_SAIDA { get; set; }
		
		// SPECIFIC AUDIT RULES: REFERENCES

		public virtual MVD_DOCUMENTO_MOV_RESUMO MVD_DOCUMENTO_MOV_RESUMO { get; set; }
		
		// SPECIFIC AUDIT RULES: REFERENCES

		public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }
		
		// SPECIFIC AUDIT RULES: REFERENCES

		public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
		

	}
}

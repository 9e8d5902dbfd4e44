/*
 * Maps one row of the LX_LNF.LNF_INUTILIZACAO_NF table: a single 64-bit NF_NUMERO tied to a parent
 * LNF_INUTILIZACAO through ID_INUTILIZACAO, with a short-integer LX_STATUS_INTEGRACAO_FISCAL. The
 * key ID_INUTILIZACAO_NF is a database identity, so Entity Framework ignores any value set before
 * insert and fills in the generated one after saving. The parent reaches these rows through
 * LNF_INUTILIZACAO_NF_LISTA, which its InverseProperty pairs with this class's LNF_INUTILIZACAO
 * navigation. NF_NUMERO is bigint even though the parent's NF_INICIAL and NF_FINAL are int.
 */
using Beltaro.Administrativo.BM;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
	[Table("LNF_INUTILIZACAO_NF", Schema = "LX_LNF")]
	[Audit]
	
	public class LNF_INUTILIZACAO_NF : IBeltaro
	{
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Key]
		[Column("ID_INUTILIZACAO_NF", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name="Id Lnf Inutilizacao Nf")]
		
		public int ID_INUTILIZACAO_NF { get; set; }
		
		// SPECIFIC AUDIT RULES: RELATIONSHIP

		[Column("ID_INUTILIZACAO", Order = 2, TypeName = "int")]
		[Required]
		[Display(Name="Id Lnf Inutilizacao Nf")]
		[ForeignKey("LNF_INUTILIZACAO")]
		
		public int ID_INUTILIZACAO { get; set; }
		
		// SPECIFIC AUDIT RULES: PADRAO_PDV

		[Column("NF_NUMERO", Order = 3, TypeName = "bigint")]
		[Required]
		public long NF_NUMERO { get; set; }
		
		// SPECIFIC AUDIT RULES: DOMAIN

		[Column("LX_STATUS_INTEGRACAO_FISCAL", Order = 4, TypeName = "smallint")]
		[Required]
		[FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
		
		public short LX_STATUS_INTEGRACAO_FISCAL { get; set; }
		
		// SPECIFIC AUDIT RULES: REFERENCES

		public virtual LNF_INUTILIZACAO LNF_INUTILIZACAO { get; set; }
		
	}
}

/*
 * Maps rows of LX_LCF.LCF_IMPOSTO_MODALIDADE_BASE for Entity Framework 6. Each row is tied to one
 * LCF_IMPOSTO by ID_IMPOSTO and listed from it in LCF_IMPOSTO_MODALIDADE_BASE_LISTA, and rule,
 * legal text and revenue nature rows may reference it in turn.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Security.Principal;
using System.Linq.Expressions;
namespace Beltaro.Federado.BM
{
		[Audit(AuditType.Neutral)]
	
	[Table("LCF_IMPOSTO_MODALIDADE_BASE", Schema = "LX_LCF")]
	public  class LCF_IMPOSTO_MODALIDADE_BASE
	{
		/// <summary>
		/// The database does not generate this key, so code must assign it before inserting.
		/// </summary>
		[Column("ID_IMPOSTO_MODALIDADE_BASE", TypeName="smallint", Order=0)]
		[Precision(5)]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		public short  ID_IMPOSTO_MODALIDADE_BASE{ get; set; }
		
		[Column("ID_IMPOSTO", TypeName="smallint", Order=1)]
		[ForeignKey("LCF_IMPOSTO")]
		[Precision(3)]
		[Required]
		public short  ID_IMPOSTO{ get; set; }
		
		[Column("COD_MODALIDADE_BASE", TypeName="varchar", Order=2)]
		[MaxLength(5)]
		[Required(AllowEmptyStrings=true)]
		public string COD_MODALIDADE_BASE{ get; set; }
		
		/// <summary>
		/// Validation rejects null but accepts an empty string, and allows at most 60 characters.
		/// </summary>
		[Column("DESC_MODALIDADE_BASE", TypeName="varchar", Order=3)]
		[MaxLength(60)]
		[Required(AllowEmptyStrings=true)]
		public string DESC_MODALIDADE_BASE{ get; set; }
		
		/// <summary>
		/// The value is stored as smallint, and the FunctionalPoint attribute links it to the
		/// LX_MODALIDADE_BASE domain name.
		/// </summary>
		[Column("LX_MODALIDADE_BASE", TypeName="smallint", Order=4)]
		[FunctionalPoint("DomainName[LX_MODALIDADE_BASE]")]
		[Precision(3)]
		[Required]
		public short  LX_MODALIDADE_BASE{ get; set; }
		
		public virtual LCF_IMPOSTO LCF_IMPOSTO{ get; set; }
		[InverseProperty("LCF_IMPOSTO_MODALIDADE_BASE")]
		public virtual  ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO_MODALIDADE_BASE")]
		public virtual  ICollection<LCF_IMPOSTO_TEXTO_LEGAL> LCF_IMPOSTO_TEXTO_LEGAL_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO_MODALIDADE_BASE")]
		public virtual  ICollection<LCF_NATUREZA_RECEITA> LCF_NATUREZA_RECEITA_LISTA { get; set; }
	}
}

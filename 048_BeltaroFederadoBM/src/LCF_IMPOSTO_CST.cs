/*
 * Maps rows of LX_LCF.LCF_IMPOSTO_CST for Entity Framework 6. Each row belongs to one LCF_IMPOSTO
 * through ID_IMPOSTO and can in turn be referenced by rule, legal text, revenue nature and
 * LCF_RT_CLASS_TRIB_CST rows.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Security.Principal;
using System.Linq.Expressions;
namespace Beltaro.Federado.BM
{
		[Audit(AuditType.Neutral)]
	
	[Table("LCF_IMPOSTO_CST", Schema = "LX_LCF")]
	public  class LCF_IMPOSTO_CST
	{
		[Column("ID_IMPOSTO_CST", TypeName="smallint", Order=0)]
		[Precision(5)]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		public short  ID_IMPOSTO_CST{ get; set; }
		
		/// <summary>
		/// ForeignKey ties this value to the LCF_IMPOSTO navigation, and that entity's
		/// LCF_IMPOSTO_CST_LISTA collection holds the inverse side.
		/// </summary>
		[Column("ID_IMPOSTO", TypeName="smallint", Order=1)]
		[ForeignKey("LCF_IMPOSTO")]
		[Precision(3)]
		[Required]
		public short  ID_IMPOSTO{ get; set; }
		
		[Column("COD_SITUACAO_TRIBUTARIA", TypeName="varchar", Order=2)]
		[MaxLength(5)]
		[Required(AllowEmptyStrings=true)]
		public string COD_SITUACAO_TRIBUTARIA{ get; set; }
		
		[Column("DESC_SITUACAO_TRIBUTARIA", TypeName="varchar(max)", Order=3)]
		[Required(AllowEmptyStrings=true)]
		public string DESC_SITUACAO_TRIBUTARIA{ get; set; }
		
		[Column("LX_ENTRADA_SAIDA", TypeName="tinyint", Order=4)]
		[FunctionalPoint("DomainName[LX_ENTRADA_SAIDA]")]
		[Precision(3)]
		[Required]
		public byte   LX_ENTRADA_SAIDA{ get; set; }
		
		[Column("TAG_XML", TypeName="varchar", Order=5)]
		[MaxLength(30)]
		public string TAG_XML{ get; set; }
		
		public virtual LCF_IMPOSTO LCF_IMPOSTO{ get; set; }
		/// <summary>
		/// LCF_IMPOSTO_REGRA points to this type twice, through LCF_IMPOSTO_CST and
		/// LCF_IMPOSTO_CST_REGULAR. These two InverseProperty attributes tell EF which collection
		/// belongs to which navigation, because it cannot pair two relationships between the same
		/// types on its own.
		/// </summary>
		[InverseProperty("LCF_IMPOSTO_CST")]
		public virtual  ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO_CST_REGULAR")]
		public virtual  ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; }
		[InverseProperty("LCF_IMPOSTO_CST")]
		public virtual  ICollection<LCF_IMPOSTO_TEXTO_LEGAL> LCF_IMPOSTO_TEXTO_LEGAL_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO_CST")]
		public virtual  ICollection<LCF_NATUREZA_RECEITA> LCF_NATUREZA_RECEITA_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO_CST")]
		public virtual  ICollection<LCF_RT_CLASS_TRIB_CST> LCF_RT_CLASS_TRIB_CST_LISTA { get; set; }
	}
	
	
	
	#region Configurations

	/// <summary>
	/// This class adds no fluent rules, so the mapping comes only from the attributes above.
	/// </summary>
	public class LCF_IMPOSTO_CSTConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_CST>
	{
	}
	#endregion
	
}

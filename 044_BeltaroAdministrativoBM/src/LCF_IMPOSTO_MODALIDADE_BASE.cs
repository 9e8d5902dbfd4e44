/*
 * Entity Framework mapping of LX_LCF.LCF_IMPOSTO_MODALIDADE_BASE. Each row is a base modality code
 * with a description, owned by one tax through ID_IMPOSTO. Its LX_MODALIDADE_BASE type column is
 * annotated with a domain of that name. The key is not database-generated, so the caller assigns
 * ID_IMPOSTO_MODALIDADE_BASE. Code and description may be empty strings but not null. Legal-text
 * rows can reference a modality through their optional ID_IMPOSTO_MODALIDADE_BASE.
 */
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Tabela de Imposto Modalidade base
	/// </summary>
	[AuditAttribute(AuditType.Disable)]
	[Table("LCF_IMPOSTO_MODALIDADE_BASE", Schema = "LX_LCF")]
	public class LCF_IMPOSTO_MODALIDADE_BASE
	{
		/// <summary>
		/// Id Imposto Modalidade Base
		/// </summary>
		[Key]
		[Column("ID_IMPOSTO_MODALIDADE_BASE", TypeName = "smallint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = false)]
		[Precision(5)]
		public short ID_IMPOSTO_MODALIDADE_BASE {get; set;} 
		
		/// <summary>
		/// Id Imposto
		/// </summary>
		[Column("ID_IMPOSTO", TypeName = "smallint", Order = 1)]
		[Required(AllowEmptyStrings = false)]
		[ForeignKey("LCF_IMPOSTO")]
		[Precision(3)]
		public short ID_IMPOSTO {get; set;} 
		
		/// <summary>
		/// Código Modalidade Base
		/// </summary>
		[Column("COD_MODALIDADE_BASE", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(5)]
		public string COD_MODALIDADE_BASE {get; set;} 
		
		/// <summary>
		/// Descrição da Modalidade Base
		/// </summary>
		[Column("DESC_MODALIDADE_BASE", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_MODALIDADE_BASE {get; set;} 
		
		/// <summary>
		/// Tipo da Modalidade Base
		/// </summary>
		[Column("LX_MODALIDADE_BASE", TypeName = "smallint", Order = 4)]
		[Required(AllowEmptyStrings = false)]
		[FunctionalPoint("DomainName[LX_MODALIDADE_BASE]")]
		[Precision(3)]
		public short LX_MODALIDADE_BASE {get; set;} 
		
		/// <summary>
		/// Loaded through the [ForeignKey] on ID_IMPOSTO. That key column is a required smallint,
		/// so a modality cannot exist without its tax.
		/// </summary>
		public virtual LCF_IMPOSTO LCF_IMPOSTO {get; set;} 
	}

	public class LCF_IMPOSTO_MODALIDADE_BASEConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_MODALIDADE_BASE>
	{
		public LCF_IMPOSTO_MODALIDADE_BASEConfiguration()
		{
		}
	}
}

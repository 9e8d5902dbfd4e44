using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Tabela de Origem de Mercadoria
	/// </summary>
	[AuditAttribute(AuditType.Disable)]
	[Table("LCF_ORIGEM_MERCADORIA", Schema = "LX_LCF")]
	public class LCF_ORIGEM_MERCADORIA
	{
		/// <summary>
		/// ID Origem Mercadoria
		/// </summary>
		[Key]
		[Column("ID_ORIGEM_MERCADORIA", TypeName = "tinyint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = false)]
		[Precision(10)]
		public byte ID_ORIGEM_MERCADORIA {get; set;} 
		
		/// <summary>
		/// ID País
		/// </summary>
		[Column("ID_PAIS", TypeName = "smallint", Order = 1)]
		[Required(AllowEmptyStrings = false)]
		[ForeignKey("GEO_PAIS")]
		[Precision(5)]
		public short ID_PAIS {get; set;} 
		
		/// <summary>
		/// Código Origem da Mercadoria
		/// </summary>
		[Column("COD_ORIGEM_MERCADORIA", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(5)]
		public string COD_ORIGEM_MERCADORIA {get; set;} 
		
		/// <summary>
		/// Descrição Origem da Mercadoria
		/// </summary>
		[Column("DESC_ORIGEM_MERCADORIA", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_ORIGEM_MERCADORIA {get; set;} 
		
		/// <summary>
		/// Observação Origem Mercadoria
		/// </summary>
		[Column("OBS_ORIGEM_MERCADORIA", TypeName = "varchar(max)", Order = 4)]
		public string OBS_ORIGEM_MERCADORIA {get; set;} 
		
		/// <summary>
		/// Indica Origem Nacional
		/// </summary>
		[Column("INDICA_ORIGEM_NACIONAL", TypeName = "bit", Order = 5)]
		[Required(AllowEmptyStrings = false)]
		[Precision(1)]
		public bool INDICA_ORIGEM_NACIONAL {get; set;} 
		
		/// <summary>
		/// Indica se o registro está ativo ou não
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 6)]
		[Required(AllowEmptyStrings = false)]
		[Precision(1)]
		public bool INATIVO {get; set;} 
		
		/// <summary>
		/// País da origem
		/// </summary>
		public virtual GEO_PAIS GEO_PAIS {get; set;} 
	}

	/// <summary>
	/// No fluent configuration; the attributes define the whole mapping.
	/// </summary>
	public class LCF_ORIGEM_MERCADORIAConfiguration : EntityTypeConfiguration<LCF_ORIGEM_MERCADORIA>
	{
		/// <summary>
		/// Empty because the attributes on LCF_ORIGEM_MERCADORIA are enough.
		/// </summary>
		public LCF_ORIGEM_MERCADORIAConfiguration()
		{
		}
	}
}

/*
 * Entity Framework mapping of LX_LCF.LCF_IMPOSTO_CST. Each row is a tax situation code tied to one
 * tax through ID_IMPOSTO, tagged with a movement type and an XML tag name. The database does not
 * generate the key, so callers must set ID_IMPOSTO_CST before inserting. The code and description
 * may be empty strings but not null. All column mapping comes from attributes, and the
 * configuration class adds nothing. Legal-text rows point here through their optional
 * ID_IMPOSTO_CST.
 */
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Tabela de Imposto CST
	/// </summary>
	[AuditAttribute(AuditType.Disable)]
	[Table("LCF_IMPOSTO_CST", Schema = "LX_LCF")]
	public class LCF_IMPOSTO_CST
	{
		/// <summary>
		/// Id Imposto CST
		/// </summary>
		[Key]
		[Column("ID_IMPOSTO_CST", TypeName = "smallint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = false)]
		[Precision(5)]
		public short ID_IMPOSTO_CST {get; set;} 
		
		/// <summary>
		/// Id Imposto
		/// </summary>
		[Column("ID_IMPOSTO", TypeName = "smallint", Order = 1)]
		[Required(AllowEmptyStrings = false)]
		[ForeignKey("LCF_IMPOSTO")]
		[Precision(3)]
		public short ID_IMPOSTO {get; set;} 
		
		/// <summary>
		/// Código Situação Tributária
		/// </summary>
		[Column("COD_SITUACAO_TRIBUTARIA", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(5)]
		public string COD_SITUACAO_TRIBUTARIA {get; set;} 
		
		/// <summary>
		/// Descrição da Situação Tributária
		/// </summary>
		[Column("DESC_SITUACAO_TRIBUTARIA", TypeName = "varchar(max)", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		public string DESC_SITUACAO_TRIBUTARIA {get; set;} 
		
		/// <summary>
		/// Tipo Movimento
		/// </summary>
		[Column("LX_ENTRADA_SAIDA", TypeName = "tinyint", Order = 4)]
		[Required(AllowEmptyStrings = false)]
		[FunctionalPoint("DomainName[LX_ENTRADA_SAIDA]")]
		[Precision(3)]
		public byte LX_ENTRADA_SAIDA {get; set;} 
		
		/// <summary>
		/// Tag XML
		/// </summary>
		[Column("TAG_XML", TypeName = "varchar", Order = 5)]
		[MaxLength(30)]
		public string TAG_XML {get; set;} 
		
		/// <summary>
		/// Resolved through the [ForeignKey] on ID_IMPOSTO. That column is a non-nullable short, so
		/// every row must reference an existing tax.
		/// </summary>
		public virtual LCF_IMPOSTO LCF_IMPOSTO {get; set;} 
	}

	public class LCF_IMPOSTO_CSTConfiguration : EntityTypeConfiguration<LCF_IMPOSTO_CST>
	{
		public LCF_IMPOSTO_CSTConfiguration()
		{
		}
	}
}

/*
 * Maps the CFOP table LX_LCF.LCF_CODIGO_FISCAL_OPERACAO for Entity Framework, with auditing
 * disabled. Each code may point at a parent code through ID_CFOP_SUPERIOR and carries a level, a
 * type and a region. The type and region are tinyint codes of the LX_TIPO_CFOP and LX_REGIAO_CFOP
 * domains. The configuration class has an empty constructor, so keys, column types and the parent
 * link all come from the attributes.
 */
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Tabela de CFOP
	/// </summary>
	[AuditAttribute(AuditType.Disable)]
	[Table("LCF_CODIGO_FISCAL_OPERACAO", Schema = "LX_LCF")]
	public class LCF_CODIGO_FISCAL_OPERACAO
	{
		/// <summary>
		/// Id do CFOP
		/// </summary>
		[Key]
		[Column("ID_CFOP", TypeName = "smallint", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required(AllowEmptyStrings = false)]
		[Precision(10)]
		public short ID_CFOP {get; set;} 
		
		/// <summary>
		/// Id do País
		/// </summary>
		[Column("ID_PAIS", TypeName = "smallint", Order = 1)]
		[Required(AllowEmptyStrings = false)]
		[Precision(5)]
		public short ID_PAIS {get; set;} 
		
		/// <summary>
		/// Código do CFOP
		/// </summary>
		[Column("COD_CFOP", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(10)]
		public string COD_CFOP {get; set;} 
		
		/// <summary>
		/// Descrição do CFOP
		/// </summary>
		[Column("DESC_CFOP", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(250)]
		public string DESC_CFOP {get; set;} 
		
		/// <summary>
		/// Observação do CFOP
		/// </summary>
		[Column("OBS_CFOP", TypeName = "varchar(max)", Order = 4)]
		public string OBS_CFOP {get; set;} 
		
		/// <summary>
		/// Id do CFOP superior
		/// </summary>
		[Column("ID_CFOP_SUPERIOR", TypeName = "smallint", Order = 5)]
		[ForeignKey("LCF_CODIGO_FISCAL_OPERACAO1")]
		[Precision(10)]
		public short? ID_CFOP_SUPERIOR {get; set;} 
		
		/// <summary>
		/// Nível da CFOP
		/// </summary>
		[Column("NIVEL_CFOP", TypeName = "tinyint", Order = 6)]
		[Required(AllowEmptyStrings = false)]
		[Precision(3)]
		public byte NIVEL_CFOP {get; set;} 
		
		/// <summary>
		/// Tipo do CFOP
		/// </summary>
		[Column("LX_TIPO_CFOP", TypeName = "tinyint", Order = 7)]
		[Required(AllowEmptyStrings = false)]
		[FunctionalPoint("DomainName[LX_TIPO_CFOP]")]
		[Precision(3)]
		public byte LX_TIPO_CFOP {get; set;} 
		
		/// <summary>
		/// Região do CFOP
		/// </summary>
		[Column("LX_REGIAO_CFOP", TypeName = "tinyint", Order = 8)]
		[Required(AllowEmptyStrings = false)]
		[FunctionalPoint("DomainName[LX_REGIAO_CFOP]")]
		[Precision(3)]
		public byte LX_REGIAO_CFOP {get; set;} 
		
		/// <summary>
		/// Inativo
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 9)]
		[Required(AllowEmptyStrings = false)]
		[Precision(1)]
		public bool INATIVO {get; set;} 
		
		/// <summary>
		/// This is the parent code that the ForeignKey attribute on ID_CFOP_SUPERIOR names. A row
		/// whose ID_CFOP_SUPERIOR is null has no parent.
		/// </summary>
		public virtual LCF_CODIGO_FISCAL_OPERACAO LCF_CODIGO_FISCAL_OPERACAO1 {get; set;} 
		/// <summary>
		/// Holds a collection of rows from this same table. It is declared as virtual, like the
		/// parent reference above it.
		/// </summary>
		public virtual ICollection<LCF_CODIGO_FISCAL_OPERACAO> LCF_CODIGO_FISCAL_OPERACAO_LISTA {get; set;} 
	}

	/// <summary>
	/// Contributes nothing beyond the attributes on LCF_CODIGO_FISCAL_OPERACAO, so any fluent
	/// mapping rule added to its constructor would be applied on top of them.
	/// </summary>
	public class LCF_CODIGO_FISCAL_OPERACAOConfiguration : EntityTypeConfiguration<LCF_CODIGO_FISCAL_OPERACAO>
	{
		public LCF_CODIGO_FISCAL_OPERACAOConfiguration()
		{
		}
	}
}

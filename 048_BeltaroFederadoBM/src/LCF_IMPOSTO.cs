/*
 * Maps one tax definition row of LX_LCF.LCF_IMPOSTO for Entity Framework 6. Attributes give the
 * column names, SQL types, keys and validation, and LCF_IMPOSTOConfiguration adds decimal
 * precision through fluent calls. Foreign keys tie each tax to a GEO_PAIS row and, optionally, to
 * another LCF_IMPOSTO row. The virtual collections expose the child tables that reference a tax.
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
	
	[Table("LCF_IMPOSTO", Schema = "LX_LCF")]
	public  class LCF_IMPOSTO
	{
		/// <summary>
		/// DatabaseGeneratedOption.None means the database assigns no value, so code must set
		/// ID_IMPOSTO before inserting; two new rows left at 0 would collide on the key.
		/// </summary>
		[Column("ID_IMPOSTO", TypeName="smallint", Order=0)]
		[Precision(3)]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		public short  ID_IMPOSTO{ get; set; }
		
		[Column("ID_PAIS", TypeName="smallint", Order=1)]
		[ForeignKey("GEO_PAIS")]
		[Precision(5)]
		[Required]
		public short  ID_PAIS{ get; set; }
		
		/// <summary>
		/// AllowEmptyStrings=true lets validation accept an empty string while still rejecting
		/// null, and MaxLength(5) caps the length checked on save.
		/// </summary>
		[Column("COD_IMPOSTO", TypeName="varchar", Order=2)]
		[MaxLength(5)]
		[Required(AllowEmptyStrings=true)]
		public string COD_IMPOSTO{ get; set; }
		
		[Column("DESC_IMPOSTO", TypeName="varchar", Order=3)]
		[MaxLength(25)]
		[Required(AllowEmptyStrings=true)]
		public string DESC_IMPOSTO{ get; set; }
		
		[Column("OBS_IMPOSTO", TypeName="varchar(max)", Order=4)]
		public string OBS_IMPOSTO{ get; set; }
		
		[Column("LX_INCIDENCIA", TypeName="tinyint", Order=5)]
		[Precision(3)]
		[Required]
		public byte   LX_INCIDENCIA{ get; set; }
		
		[Column("ALIQUOTA_FIXA", TypeName="bit", Order=6)]
		[Precision(1)]
		[Required]
		public bool   ALIQUOTA_FIXA{ get; set; }
		
		[Column("ALIQUOTA", TypeName="numeric", Order=7)]
		[Precision(8)]
		[Scale(5)]
		public decimal? ALIQUOTA{ get; set; }
		
		[Column("INCIDE_APOS_DESCONTO", TypeName="bit", Order=8)]
		[Precision(1)]
		[Required]
		public bool   INCIDE_APOS_DESCONTO{ get; set; }
		
		[Column("INCIDE_APOS_ACRESCIMO", TypeName="bit", Order=9)]
		[Precision(1)]
		[Required]
		public bool   INCIDE_APOS_ACRESCIMO{ get; set; }
		
		[Column("NOME_TECNICO", TypeName="varchar", Order=10)]
		[MaxLength(40)]
		public string NOME_TECNICO{ get; set; }
		
		[Column("CALCULO_DECIMAL", TypeName="tinyint", Order=11)]
		[Precision(3)]
		public byte?  CALCULO_DECIMAL{ get; set; }
		
		[Column("VALOR_MIN_ARRECADACAO", TypeName="numeric", Order=12)]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_MIN_ARRECADACAO{ get; set; }
		
		[Column("NRO_CASAS_DECIMAIS", TypeName="int", Order=13)]
		[Precision(10)]
		[Required]
		public int    NRO_CASAS_DECIMAIS{ get; set; }
		
		/// <summary>
		/// This is a nullable self-reference: ForeignKey binds the value to LCF_IMPOSTO1, another
		/// row of this same table, and null leaves that navigation empty.
		/// </summary>
		[Column("ID_IMPOSTO_APURAR", TypeName="smallint", Order=14)]
		[ForeignKey("LCF_IMPOSTO1")]
		[Precision(3)]
		public short? ID_IMPOSTO_APURAR{ get; set; }
		
		[Column("LX_TIPO_APURACAO", TypeName="tinyint", Order=15)]
		[FunctionalPoint("DomainName[LX_TIPO_APURACAO]")]
		[Precision(3)]
		[Required]
		public byte   LX_TIPO_APURACAO{ get; set; }
		
		[Column("COD_IMPOSTO_XML", TypeName="varchar", Order=16)]
		[MaxLength(20)]
		public string COD_IMPOSTO_XML{ get; set; }
		
		[Column("INATIVO", TypeName="bit", Order=17)]
		[Precision(1)]
		[Required]
		public bool   INATIVO{ get; set; }
		
		[Column("VALIDA_VALOR_PARCELA", TypeName="bit", Order=18)]
		[Precision(1)]
		[Required]
		public bool   VALIDA_VALOR_PARCELA{ get; set; }
		
		[Column("LX_FORMULA_IMPOSTO", TypeName="smallint", Order=19)]
		[Precision(3)]
		[Required]
		public short  LX_FORMULA_IMPOSTO{ get; set; }
		
		[Column("ORDEM_CALCULO_IMPOSTO", TypeName="smallint", Order=20)]
		public short? ORDEM_CALCULO_IMPOSTO{ get; set; }
		
		public virtual LCF_IMPOSTO LCF_IMPOSTO1{ get; set; }
		public virtual GEO_PAIS GEO_PAIS{ get; set; }
		/// <summary>
		/// Each InverseProperty names the LCF_IMPOSTO navigation on the child type, so EF pairs
		/// this collection with that child's foreign key instead of creating a second relationship.
		/// </summary>
		[InverseProperty("LCF_IMPOSTO")]
		public virtual  ICollection<LCF_ENQUADRAMENTO_LEGAL> LCF_ENQUADRAMENTO_LEGAL_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO")]
		public virtual  ICollection<LCF_FORMULA_ITEM> LCF_FORMULA_ITEM_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO")]
		public virtual  ICollection<LCF_IMPOSTO_CST> LCF_IMPOSTO_CST_LISTA { get; set; }
		/// <summary>
		/// Unlike its neighbours, this collection has no InverseProperty, so EF's conventions
		/// decide how it pairs with LCF_IMPOSTO1.
		/// </summary>
		public virtual  ICollection<LCF_IMPOSTO> LCF_IMPOSTO_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO")]
		public virtual  ICollection<LCF_IMPOSTO_MODALIDADE_BASE> LCF_IMPOSTO_MODALIDADE_BASE_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO")]
		public virtual  ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO")]
		public virtual  ICollection<LCF_IMPOSTO_TEXTO_LEGAL> LCF_IMPOSTO_TEXTO_LEGAL_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO")]
		public virtual  ICollection<LCF_MOTIVO_DESONERACAO> LCF_MOTIVO_DESONERACAO_LISTA { get; set; }
		[InverseProperty("LCF_IMPOSTO")]
		public virtual  ICollection<LCF_NATUREZA_RECEITA> LCF_NATUREZA_RECEITA_LISTA { get; set; }
	}
	
	
	
	#region Configurations

	/// <summary>
	/// EF6 has no built-in precision annotation, so HasPrecision is the standard way to give
	/// decimal columns their size.
	/// </summary>
	public class LCF_IMPOSTOConfiguration : EntityTypeConfiguration<LCF_IMPOSTO>
	{
		public LCF_IMPOSTOConfiguration()
		{	
			// Without HasPrecision, EF6 maps decimals as decimal(18,2), which would round a rate
			// such as 0.12345 to 0.12; (8,5) keeps five decimals and allows at most three integer
			// digits, up to 999.99999.
			Property(p => p.ALIQUOTA).HasPrecision(8,5).IsOptional();
			// (14,2) keeps two decimals and twelve integer digits, so values up to 999999999999.99
			// fit; IsOptional matches the nullable property type.
			Property(p => p.VALOR_MIN_ARRECADACAO).HasPrecision(14,2).IsOptional();
		}
	}
	#endregion
	
}

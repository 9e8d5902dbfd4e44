/*
 * Maps the LX_LCF table holding an IPI rate for a fiscal classification, with an optional validity
 * window, an optional local id and an inactive flag. The int key is set by the caller, since the
 * database does not generate it. The configuration class sets the rate's decimal precision through
 * the fluent API.
 */
namespace Beltaro.Federado.BM {
  using System;
  using Beltaro.Tools;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;

  [Audit(AuditType.None)]
  [Table("LCF_NCM_IPI",Schema="LX_LCF")]
    public class LCF_NCM_IPI{

	/// <summary>
	/// ID_NCM_IPI
	/// </summary>
	[Key]
	[Column("ID_NCM_IPI",TypeName="int",Order=0)]
	[DatabaseGenerated(DatabaseGeneratedOption.None)]
	[Required]
	[Precision(10)]
	public int ID_NCM_IPI { get; set; }


	 /// <summary>
	/// ID_CLASSIF_FISCAL
	/// </summary>
	[Column("ID_CLASSIF_FISCAL",TypeName="smallint",Order=1)]
	[Required]
			[ForeignKey("LCF_CLASSIFICACAO_FISCAL")]
	[Precision(5)]
	public short ID_CLASSIF_FISCAL { get; set; }


	 /// <summary>
	/// ALIQUOTA_IPI
	/// </summary>
	[Column("ALIQUOTA_IPI",TypeName="numeric",Order=2)]
	[Required]
	[Precision(13)]
	[Scale(10)]
	public decimal ALIQUOTA_IPI { get; set; }


	 /// <summary>
	/// VIGENCIA_DE
	/// </summary>
	[Column("VIGENCIA_DE",TypeName="datetime",Order=3)]
	[Precision(23)]
	[Scale(3)]
	public DateTime? VIGENCIA_DE { get; set; }


	 /// <summary>
	/// VIGENCIA_ATE
	/// </summary>
	[Column("VIGENCIA_ATE",TypeName="datetime",Order=4)]
	[Precision(23)]
	[Scale(3)]
	public DateTime? VIGENCIA_ATE { get; set; }


	 /// <summary>
	/// ID_BELTARO_LOCAL
	/// </summary>
	[Column("ID_BELTARO_LOCAL",TypeName="int",Order=5)]
	[Precision(10)]
	public int? ID_BELTARO_LOCAL { get; set; }


	 /// <summary>
	/// INATIVO
	/// </summary>
	[Column("INATIVO",TypeName="bit",Order=6)]
	[Required]
	[Precision(1)]
	public bool INATIVO { get; set; }

	#region ASSOCIACAO
		public virtual LCF_CLASSIFICACAO_FISCAL LCF_CLASSIFICACAO_FISCAL { get; set; }

	#endregion
}
public class LCF_NCM_IPIConfiguration : EntityTypeConfiguration<LCF_NCM_IPI>
{
    public LCF_NCM_IPIConfiguration()
	{
        // Without this EF6 maps decimals as (18,2) and would round the rate to two places; (13,10)
        // leaves three digits before the point, so rates run up to 999.9999999999.
        Property(p => p.ALIQUOTA_IPI)
            .HasPrecision(13, 10);
        }
        
}
}

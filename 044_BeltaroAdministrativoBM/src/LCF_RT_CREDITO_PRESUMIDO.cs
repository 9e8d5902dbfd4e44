/*
 * Maps rows of LX_LCF.LCF_RT_CREDITO_PRESUMIDO to an Entity Framework entity whose int key is a
 * database identity. A new instance therefore holds 0 until SaveChanges writes the generated value
 * back. Every other column is nullable, including INATIVO, so null means unset rather than false.
 * IBS and CBS each have their own indicator and date range, and LCF_IMPOSTO_REGRA rows reference
 * the record.
 */
using System;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
  [Audit(AuditType.None)]
  [Table("LCF_RT_CREDITO_PRESUMIDO",Schema="LX_LCF")]
    public class LCF_RT_CREDITO_PRESUMIDO{

	/// <summary>
	/// ID_CREDITO_PRESUMIDO
	/// </summary>
	[Key]
	[Column("ID_CREDITO_PRESUMIDO",TypeName="int",Order=0)]
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	[Required]
	[Display(Name = "Id Lcf Rt Credito Presumido")]
	public int ID_CREDITO_PRESUMIDO { get; set; }


	 /// <summary>
	/// COD_CREDITO_PRESUMIDO
	/// </summary>
	[Column("COD_CREDITO_PRESUMIDO",TypeName="int",Order=1)]
	public int? COD_CREDITO_PRESUMIDO { get; set; }


	 /// <summary>
	/// DESC_CREDITO_PRESUMIDO
	/// </summary>
	[Column("DESC_CREDITO_PRESUMIDO",TypeName="varchar",Order=2)]
	[MaxLength(500)]
	public string DESC_CREDITO_PRESUMIDO { get; set; }


	 /// <summary>
	/// APROPRIA_DFE
	/// </summary>
	[Column("APROPRIA_DFE",TypeName="bit",Order=3)]
	public bool? APROPRIA_DFE { get; set; }


	 /// <summary>
	/// APROPRIA_EVENTO
	/// </summary>
	[Column("APROPRIA_EVENTO",TypeName="bit",Order=4)]
	public bool? APROPRIA_EVENTO { get; set; }


	 /// <summary>
	/// DEDUZ_VALOR_TOTAL
	/// </summary>
	[Column("DEDUZ_VALOR_TOTAL",TypeName="bit",Order=5)]
	public bool? DEDUZ_VALOR_TOTAL { get; set; }


	 /// <summary>
	/// INDICA_IBS
	/// </summary>
	[Column("INDICA_IBS",TypeName="bit",Order=6)]
	public bool? INDICA_IBS { get; set; }


	 /// <summary>
	/// VIGENCIA_DE_IBS
	/// </summary>
	[Column("VIGENCIA_DE_IBS",TypeName="date",Order=7)]
	public DateTime? VIGENCIA_DE_IBS { get; set; }


	 /// <summary>
	/// VIGENCIA_ATE_IBS
	/// </summary>
	[Column("VIGENCIA_ATE_IBS",TypeName="date",Order=8)]
	public DateTime? VIGENCIA_ATE_IBS { get; set; }


	 /// <summary>
	/// INDICA_CBS
	/// </summary>
	[Column("INDICA_CBS",TypeName="bit",Order=9)]
	public bool? INDICA_CBS { get; set; }


	 /// <summary>
	/// VIGENCIA_DE_CBS
	/// </summary>
	[Column("VIGENCIA_DE_CBS",TypeName="date",Order=10)]
	public DateTime? VIGENCIA_DE_CBS { get; set; }


	 /// <summary>
	/// VIGENCIA_ATE_CBS
	/// </summary>
	[Column("VIGENCIA_ATE_CBS",TypeName="date",Order=11)]
	public DateTime? VIGENCIA_ATE_CBS { get; set; }


	 /// <summary>
	/// INATIVO
	/// </summary>
	[Column("INATIVO",TypeName="bit",Order=12)]
	public bool? INATIVO { get; set; }

	#region ASSOCIACAO
	/// <summary>
	/// InverseProperty pairs this collection with the LCF_RT_CREDITO_PRESUMIDO navigation on
	/// LCF_IMPOSTO_REGRA. Renaming that property without updating this string breaks the model
	/// build. Because the collection is virtual, it can be lazy-loaded through proxies when they
	/// are enabled.
	/// </summary>
	[InverseProperty("LCF_RT_CREDITO_PRESUMIDO")]
	public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

	#endregion
}

public class LCF_RT_CREDITO_PRESUMIDOConfiguration : EntityTypeConfiguration<LCF_RT_CREDITO_PRESUMIDO>
{
/// <summary>
/// The constructor is empty, so mapping comes entirely from the attributes above, and no fluent
/// rules such as HasPrecision apply to this entity.
/// </summary>
public LCF_RT_CREDITO_PRESUMIDOConfiguration()
  {
  }

}
}

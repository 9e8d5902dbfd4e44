/*
 * Maps the LX_LCF table of foreign measure units, keyed by a caller-supplied smallint, with a name
 * of up to 60 characters and a symbol of up to 6.
 */
namespace Beltaro.Federado.BM {
  using Beltaro.Tools;
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;

  /// <summary>
  /// Required with AllowEmptyStrings lets validation pass an empty name or symbol but not a null
  /// one.
  /// </summary>
  [Audit(AuditType.None)]
  [Table("LCF_UNIDADE_MEDIDA_EX",Schema="LX_LCF")]
    public class LCF_UNIDADE_MEDIDA_EX{

	/// <summary>
	/// ID_UNIDADE_MEDIDA_EX
	/// </summary>
	[Key]
	[Column("ID_UNIDADE_MEDIDA_EX",TypeName="smallint",Order=0)]
	[DatabaseGenerated(DatabaseGeneratedOption.None)]
	[Required]
	[Display(Name = "Cod. Unidade Medida Exterior")]
	public short ID_UNIDADE_MEDIDA_EX { get; set; }


	 /// <summary>
	/// NOME_UNIDADE
	/// </summary>
	[Column("NOME_UNIDADE",TypeName="varchar",Order=1)]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(60)]
	public string NOME_UNIDADE { get; set; }


	 /// <summary>
	/// SIMBOLO_UNIDADE
	/// </summary>
	[Column("SIMBOLO_UNIDADE",TypeName="varchar",Order=2)]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(6)]
	public string SIMBOLO_UNIDADE { get; set; }

	#region ASSOCIACAO
	/// <summary>
	/// Lists the classification links whose ID_UNIDADE_MEDIDA_EX points here, paired through their
	/// LCF_UNIDADE_MEDIDA_EX navigation.
	/// </summary>
	[InverseProperty("LCF_UNIDADE_MEDIDA_EX")]
	public virtual ICollection<LCF_CLASSIFICACAO_UNIDADE_EX> LCF_CLASSIFICACAO_UNIDADE_EX_LISTA { get; set; }

	#endregion
}
/// <summary>
/// Adds no mapping of its own.
/// </summary>
public class LCF_UNIDADE_MEDIDA_EXConfiguration : EntityTypeConfiguration<LCF_UNIDADE_MEDIDA_EX>
{
public LCF_UNIDADE_MEDIDA_EXConfiguration()
  {
  }

}
}

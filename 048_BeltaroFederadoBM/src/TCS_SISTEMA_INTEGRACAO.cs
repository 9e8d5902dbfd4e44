/*
 * Maps the LX_TCS table of integration systems: a code of up to 15 characters, a description of up
 * to 30 and an inactive flag, with tax rules listing back to it. ID_BELTARO is not part of the
 * key, and Required on it and on INATIVO never fails, since value types always hold a value.
 */
namespace Beltaro.Federado.BM {
  using Beltaro.Tools;
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;

  /// <summary>
  /// Integration system. It implements IBeltaro and carries ID_BELTARO, but the database generates
  /// the key ID_SISTEMA_INTEGRACAO.
  /// </summary>
  [Audit(AuditType.None)]
  [Table("TCS_SISTEMA_INTEGRACAO",Schema="LX_TCS")]
    public class TCS_SISTEMA_INTEGRACAO: IBeltaro{

	/// <summary>
	/// ID_BELTARO
	/// </summary>
	[Column("ID_BELTARO",TypeName="int",Order=0)]
	[Required]
	[Precision(10)]
	public int ID_BELTARO { get; set; }


	/// <summary>
	/// ID_SISTEMA_INTEGRACAO
	/// </summary>
	[Key]
	[Column("ID_SISTEMA_INTEGRACAO",TypeName="int",Order=1)]
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	[Required]
	[Precision(10)]
	public int ID_SISTEMA_INTEGRACAO { get; set; }


	 /// <summary>
	/// COD_SISTEMA_INTEGRACAO
	/// </summary>
	[Column("COD_SISTEMA_INTEGRACAO",TypeName="varchar",Order=2)]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(15)]
	public string COD_SISTEMA_INTEGRACAO { get; set; }


	 /// <summary>
	/// DESC_SISTEMA_INTEGRACAO
	/// </summary>
	[Column("DESC_SISTEMA_INTEGRACAO",TypeName="varchar",Order=3)]
	[Required(AllowEmptyStrings=true)]
	[MaxLength(30)]
	public string DESC_SISTEMA_INTEGRACAO { get; set; }


	 /// <summary>
	/// INATIVO
	/// </summary>
	[Column("INATIVO",TypeName="bit",Order=4)]
	[Required]
	[Precision(1)]
	public bool INATIVO { get; set; }

	#region ASSOCIACAO
	/// <summary>
	/// InverseProperty pairs this list with the TCS_SISTEMA_INTEGRACAO navigation on
	/// LCF_IMPOSTO_REGRA, keeping it apart from that type's other relationships.
	/// </summary>
	[InverseProperty("TCS_SISTEMA_INTEGRACAO")]
	public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

	#endregion
}
/// <summary>
/// Empty: keys, columns and links all come from the attributes.
/// </summary>
public class TCS_SISTEMA_INTEGRACAOConfiguration : EntityTypeConfiguration<TCS_SISTEMA_INTEGRACAO>
{
public TCS_SISTEMA_INTEGRACAOConfiguration()
  {
  }
}
}

/*
 * Maps the LX_LCF table that links a foreign measure unit to a fiscal classification, one row per
 * pair, with every column required. Its int key is not generated by the database, and
 * BeforeSaveChanges in ContextEvents fills no key for this type, so callers must set it. The two
 * smallint foreign keys load their rows through the virtual navigation properties.
 */
namespace Beltaro.Federado.BM {
  using Beltaro.Tools;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Data.Entity.ModelConfiguration;

  [Audit(AuditType.None)]
  [Table("LCF_CLASSIFICACAO_UNIDADE_EX",Schema="LX_LCF")]
    public class LCF_CLASSIFICACAO_UNIDADE_EX{

	/// <summary>
	/// ID_CLASSIFICACAO_UNIDADE_EX
	/// </summary>
	[Key]
	[Column("ID_CLASSIFICACAO_UNIDADE_EX",TypeName="int",Order=0)]
	[DatabaseGenerated(DatabaseGeneratedOption.None)]
	[Required]
	[Display(Name = "Id Classificação Unidade Exterior")]
	public int ID_CLASSIFICACAO_UNIDADE_EX { get; set; }


	 /// <summary>
	/// ID_UNIDADE_MEDIDA_EX
	/// </summary>
	[Column("ID_UNIDADE_MEDIDA_EX",TypeName="smallint",Order=1)]
	[Required]
			[ForeignKey("LCF_UNIDADE_MEDIDA_EX")]
	[Display(Name = "Cod. Unidade Medida Exterior")]
	public short ID_UNIDADE_MEDIDA_EX { get; set; }


	 /// <summary>
	/// ID_CLASSIF_FISCAL
	/// </summary>
	[Column("ID_CLASSIF_FISCAL",TypeName="smallint",Order=2)]
	[Required]
			[ForeignKey("LCF_CLASSIFICACAO_FISCAL")]
	[Precision(5)]
	public short ID_CLASSIF_FISCAL { get; set; }

	#region ASSOCIACAO
		/// <summary>
		/// LCF_UNIDADE_MEDIDA_EX lists these rows back through its InverseProperty collection.
		/// </summary>
		public virtual LCF_UNIDADE_MEDIDA_EX LCF_UNIDADE_MEDIDA_EX { get; set; }
		public virtual LCF_CLASSIFICACAO_FISCAL LCF_CLASSIFICACAO_FISCAL { get; set; }

	#endregion
}
public class LCF_CLASSIFICACAO_UNIDADE_EXConfiguration : EntityTypeConfiguration<LCF_CLASSIFICACAO_UNIDADE_EX>
{
public LCF_CLASSIFICACAO_UNIDADE_EXConfiguration()
  {
  }
}
}

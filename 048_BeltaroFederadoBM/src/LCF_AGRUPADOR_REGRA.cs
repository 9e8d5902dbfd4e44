/*
 * Maps LX_LCF.LCF_AGRUPADOR_REGRA as the base entity that the FILIAL, ITEM_FISCAL, PFJ and PRODUTO
 * classes extend. Those subclasses name the same table and are told apart by the
 * LX_TIPO_AGRUPADOR_REGRA column. That column has no property here; its values 1 to 4 are set in
 * each subclass's configuration.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
	[Audit(AuditType.Automatic)]
    [Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
	public class LCF_AGRUPADOR_REGRA
	{
		/// <summary>
		/// Identity means the database assigns the key on insert, and EF writes it back after
		/// SaveChanges. Any value set beforehand is not stored.
		/// </summary>
		[Key]
		[Column("ID_AGRUPADOR_REGRA", TypeName = "int", Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Lcf Agrupador Regra")]
		public int ID_AGRUPADOR_REGRA { get; set; }		

		[Column("ID_PAIS", TypeName = "smallint", Order = 1)]
		[Required]
		[ForeignKey("GEO_PAIS")]
		[Precision(5)]
		public short ID_PAIS { get; set; }		

		[Column("COD_AGRUPADOR_REGRA", TypeName = "varchar", Order = 2)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(5)]
		public string COD_AGRUPADOR_REGRA { get; set; }		

		[Column("DESC_AGRUPADOR_REGRA", TypeName = "varchar", Order = 3)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_AGRUPADOR_REGRA { get; set; }		

		[Column("OBS_AGRUPADOR_REGRA", TypeName = "varchar(max)", Order = 4)]
		public string OBS_AGRUPADOR_REGRA { get; set; }		

		/// <summary>
		/// Unlike INATIVO, this flag has no Required, so null is a valid stored value alongside
		/// true and false.
		/// </summary>
		[Column("INDICA_PADRAO_BELTARO", TypeName = "bit", Order = 5)]
		public bool? INDICA_PADRAO_BELTARO { get; set; }		

		[Column("INATIVO", TypeName = "bit", Order = 6)]
		[Required]
		[Precision(1)]
		public bool INATIVO { get; set; }

		/// <summary>
		/// Loaded through ID_PAIS, which the ForeignKey attribute above ties to this navigation.
		/// </summary>
		public virtual GEO_PAIS GEO_PAIS { get; set; }
    }
	
	public class LCF_AGRUPADOR_REGRAConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA>
	{
		public LCF_AGRUPADOR_REGRAConfiguration() { }
    }
}

/*
 * LCF_AGRUPADOR_REGRA is the base EF entity over LX_LCF.LCF_AGRUPADOR_REGRA. Its subclasses map to
 * the same table and tell rows apart by the LX_TIPO_AGRUPADOR_REGRA column, with values 1 to 4.
 * This class therefore carries the shared columns and the links to GEO_PAIS and
 * TBC_CLIENTE_ATACADO.
 */
#pragma warning disable 1591

namespace Beltaro.Administrativo.BM
{
	using System.Linq.Expressions;
	using System.Data.EntityClient;
	using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Operacional.BM.Contracts;
using System.Collections.Generic;

	[Audit(AuditType.Addon)]
	[Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
	public class LCF_AGRUPADOR_REGRA
	{
		[Key]
		[Column("ID_AGRUPADOR_REGRA", Order = 0, TypeName = "int")]
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Display(Name = "Id Lcf Agrupador Regra")]
		public int ID_AGRUPADOR_REGRA { get; set; }		

		[Column("ID_PAIS", Order = 1, TypeName = "smallint")]
		[Required]
		[ForeignKey("GEO_PAIS")]
		[Precision(5)]
	public short ID_PAIS { get; set; }		

		/// <summary>
		/// Required with AllowEmptyStrings lets an empty code pass validation while null fails it;
		/// the description below follows the same rule.
		/// </summary>
		[Column("COD_AGRUPADOR_REGRA", Order = 2, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(5)]
	public string COD_AGRUPADOR_REGRA { get; set; }		

		[Column("DESC_AGRUPADOR_REGRA", Order = 3, TypeName = "varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
	public string DESC_AGRUPADOR_REGRA { get; set; }		

		[Column("OBS_AGRUPADOR_REGRA", Order = 4, TypeName = "varchar(max)")]
	public string OBS_AGRUPADOR_REGRA { get; set; }		

		/// <summary>
		/// Unlike INATIVO, this bit is nullable, so the flag may be left NULL.
		/// </summary>
		[Column("INDICA_PADRAO_BELTARO", Order = 5, TypeName = "bit")]
	public bool? INDICA_PADRAO_BELTARO { get; set; }		

		[Column("INATIVO", Order = 6, TypeName = "bit")]
		[Required]
		[Precision(1)]
	public bool INATIVO { get; set; }		

		public virtual GEO_PAIS GEO_PAIS { get; set; }
		/// <summary>
		/// Pairs with the LCF_AGRUPADOR_REGRA navigation on TBC_CLIENTE_ATACADO, forming one
		/// relationship.
		/// </summary>
		[InverseProperty("LCF_AGRUPADOR_REGRA")]
		public virtual ICollection<TBC_CLIENTE_ATACADO> TBC_CLIENTE_ATACADO_LISTA { get; set; }

	}

	public class LCF_AGRUPADOR_REGRAConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA>
	{
		public LCF_AGRUPADOR_REGRAConfiguration()
		{
	
		}
	}
}
#pragma warning restore 1591

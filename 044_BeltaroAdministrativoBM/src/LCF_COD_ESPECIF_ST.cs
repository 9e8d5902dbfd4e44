/*
 * Discriminated subtype of the specifier-code entity, listing the CEST rules that use it as start
 * or end code.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.Automatic)]
    [Table("LCF_COD_ESPECIFICADOR_ST", Schema = "LX_LCF")]
    public class LCF_COD_ESPECIF_ST : LCF_COD_ESPECIFICADOR_ST
	{
		/// <summary>
		/// Each collection is paired with its navigation by name because the rule has two foreign
		/// keys to this type.
		/// </summary>
		[InverseProperty("NTS_COD_ESPECIF_ST_FINAL")]
		public virtual ICollection<LCF_IMPOSTO_REGRA_CEST> NTT_COD_ESPECIF_ST_FINAL { get; set; }

        [InverseProperty("NTS_COD_ESPECIF_ST_INICIAL")]
        public virtual ICollection<LCF_IMPOSTO_REGRA_CEST> NTT_COD_ESPECIF_ST_INICIAL { get; set; }
    }

	public class LCF_COD_ESPECIF_STConfiguration : EntityTypeConfiguration<LCF_COD_ESPECIF_ST>
	{
		public LCF_COD_ESPECIF_STConfiguration()
		{
			// Rows with LX_TIPO_COD_ESPECIF_ST = 1 load as this type, and EF writes 1 there on
			// insert.
			Map(m => m.Requires("LX_TIPO_COD_ESPECIF_ST").HasValue(1));
		}
    }
}

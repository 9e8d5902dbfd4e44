/*
 * Maps rows of the LCF_AGRUPADOR_REGRA table whose LX_TIPO_AGRUPADOR_REGRA column holds 1 to a
 * subtype of LCF_AGRUPADOR_REGRA. The subtype adds a TBC_PFJ collection that points back through
 * the LCF_AGRUPADOR_REGRA_PFJ navigation.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Representa a classe 'LCF_AGRUPADOR_REGRA'.
    /// </summary>
    [Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LCF_AGRUPADOR_REGRA_PFJ : LCF_AGRUPADOR_REGRA
    {
        /// <summary> Coleção de LCF_AGRUPADOR_REGRA '-> LX_LCF.LCF_AGRUPADOR_REGRA_TBC_PFJ_FK / Campo chave: ID_PAIS, ID_AGRUPADOR_REGRA</summary>
        [InverseProperty("LCF_AGRUPADOR_REGRA_PFJ")]
        public virtual ICollection<TBC_PFJ> TBC_PFJ_LISTA { get; set; }
    }

    public class LCF_AGRUPADOR_REGRA_PFJConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_PFJ>
    {
        public LCF_AGRUPADOR_REGRA_PFJConfiguration()
        {
            // Discriminator: EF loads rows with 1 here as this type and writes 1 when inserting
            // one. The column has no property on the class.
            Map(m => m.Requires("LX_TIPO_AGRUPADOR_REGRA").HasValue(1));
        }
    }
}

/*
 * Branch subtype of the rule grouper. It shares the LCF_AGRUPADOR_REGRA table with its sibling
 * subtypes and adds the branches that point at it.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LCF_AGRUPADOR_REGRA_FILIAL : LCF_AGRUPADOR_REGRA
    {
        /// <summary>
        /// Pairs with the LCF_AGRUPADOR_REGRA_FILIAL navigation on TBC_FILIAL, so EF treats both
        /// sides as one relationship.
        /// </summary>
        [InverseProperty("LCF_AGRUPADOR_REGRA_FILIAL")]
        public virtual ICollection<TBC_FILIAL> TBC_FILIAL_LISTA { get; set; }
    }

    public class LCF_AGRUPADOR_REGRA_FILIALConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_FILIAL>
    {
        /// <summary>
        /// Queries for this type get a discriminator filter, and inserts write the discriminator
        /// value.
        /// </summary>
        public LCF_AGRUPADOR_REGRA_FILIALConfiguration()
        {
            // Subtype 2 of the shared LCF_AGRUPADOR_REGRA table (1 PFJ, 2 filial, 3 produto).
            Map(m => m.Requires("LX_TIPO_AGRUPADOR_REGRA").HasValue(2));
        }
    }
}

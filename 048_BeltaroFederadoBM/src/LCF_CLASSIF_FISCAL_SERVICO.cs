/*
 * Fiscal-classification subtype for rows whose LX_TIPO_CLASSIF_FISCAL is 2. It adds the service
 * classifications and LCF_IMPOSTO_EMBUTIDO rows linked to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    [Audit(AuditType.Automatic)]
    [Table("LCF_CLASSIFICACAO_FISCAL", Schema = "LX_LCF")]
    public class LCF_CLASSIF_FISCAL_SERVICO : LCF_CLASSIFICACAO_FISCAL
	{
		[InverseProperty("LCF_CLASSIF_FISCAL_SERVICO")]
		public virtual ICollection<LCF_CLASSIFICACAO_SERVICO> LCF_CLASSIFICACAO_SERVICO_LISTA { get; set; }

        /// <summary>
        /// LCF_IMPOSTO_EMBUTIDO has a separate navigation, CLASSIF_FISCAL_SERVICO, for this
        /// subtype. It is distinct from the LCF_CLASSIF_FISCAL navigation bound by the value-1
        /// type.
        /// </summary>
        [InverseProperty("CLASSIF_FISCAL_SERVICO")]
        public virtual ICollection<LCF_IMPOSTO_EMBUTIDO> LCF_IMPOSTO_EMBUTIDO_LISTA { get; set; }
    }
	
	public class LCF_CLASSIF_FISCAL_SERVICOConfiguration : EntityTypeConfiguration<LCF_CLASSIF_FISCAL_SERVICO>
	{
		public LCF_CLASSIF_FISCAL_SERVICOConfiguration()
		{
			// Discriminator 2 selects this type on load and is written on insert.
			Map(m => m.Requires("LX_TIPO_CLASSIF_FISCAL").HasValue(2));
		}
    }
}

/*
 * Fiscal-classification subtype for rows of LX_LCF.LCF_CLASSIFICACAO_FISCAL whose
 * LX_TIPO_CLASSIF_FISCAL is 1. LCF_CLASSIF_FISCAL_SERVICO uses value 2 on the same table. The
 * class only adds collections of rows in other tables that reference this classification.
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
    public class LCF_CLASSIF_FISCAL : LCF_CLASSIFICACAO_FISCAL
	{
		[InverseProperty("LCF_CLASSIF_FISCAL")]
		public virtual ICollection<LCF_COD_ESPECIFICADOR_ST_CLASSIF> LCF_COD_ESPECIFICADOR_ST_CLASSIF_LISTA { get; set; }

        [InverseProperty("LCF_CLASSIF_FISCAL")]
        public virtual ICollection<LCF_IMPOSTO_EMBUTIDO> LCF_IMPOSTO_EMBUTIDO_LISTA { get; set; }

        /// <summary>
        /// LCF_IMPOSTO_REGRA reaches a classification through two navigations, LCF_CLASSIF_FISCAL
        /// and LCF_CLASSIF_FISCAL1. Each InverseProperty binds one collection to one of them,
        /// because EF cannot pair two relationships between the same types by itself.
        /// </summary>
        [InverseProperty("LCF_CLASSIF_FISCAL")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }

        [InverseProperty("LCF_CLASSIF_FISCAL1")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; }

        /// <summary>
        /// The final and initial collections split LCF_IMPOSTO_REGRA_NCM rows by which of its two
        /// classification navigations points here.
        /// </summary>
        [InverseProperty("NTS_CLASSIF_FISCAL_FINAL")]
        public virtual ICollection<LCF_IMPOSTO_REGRA_NCM> NTT_CLASSIF_FISCAL_FINAL { get; set; }

        [InverseProperty("NTS_CLASSIF_FISCAL_INICIAL")]
        public virtual ICollection<LCF_IMPOSTO_REGRA_NCM> NTT_CLASSIF_FISCAL_INICIAL { get; set; }
    }
	
	public class LCF_CLASSIF_FISCALConfiguration : EntityTypeConfiguration<LCF_CLASSIF_FISCAL>
	{
		public LCF_CLASSIF_FISCALConfiguration()
		{
			Map(m => m.Requires("LX_TIPO_CLASSIF_FISCAL").HasValue(1));
		}
    }
}

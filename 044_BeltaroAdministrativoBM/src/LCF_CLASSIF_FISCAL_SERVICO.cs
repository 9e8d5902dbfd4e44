/*
 * Maps service fiscal classifications as the subset of LX_LCF.LCF_CLASSIFICACAO_FISCAL rows whose
 * LX_TIPO_CLASSIF_FISCAL is 2, with every column inherited from LCF_CLASSIFICACAO_FISCAL.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Representa a classe 'LCF_CLASSIFICACAO_FISCAL'.
    /// </summary>
    [Table("LCF_CLASSIFICACAO_FISCAL", Schema = "LX_LCF")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LCF_CLASSIF_FISCAL_SERVICO : LCF_CLASSIFICACAO_FISCAL
    {
    }

    public class LCF_CLASSIF_FISCAL_SERVICOConfiguration : EntityTypeConfiguration<LCF_CLASSIF_FISCAL_SERVICO>
    {
        public LCF_CLASSIF_FISCAL_SERVICOConfiguration()
        {
            // Makes LX_TIPO_CLASSIF_FISCAL a discriminator, so Entity Framework filters queries to
            // rows with the value 2 and writes 2 on insert.
            Map(m => m.Requires("LX_TIPO_CLASSIF_FISCAL").HasValue(2));
        }
    }
}

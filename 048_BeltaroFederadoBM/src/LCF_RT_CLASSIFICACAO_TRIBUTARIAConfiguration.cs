/*
 * Sets the Entity Framework 6 precision of the tax classification's IBS and CBS reduction
 * percentages.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    public class LCF_RT_CLASSIFICACAO_TRIBUTARIAConfiguration : EntityTypeConfiguration<LCF_RT_CLASSIFICACAO_TRIBUTARIA>
    {

        public LCF_RT_CLASSIFICACAO_TRIBUTARIAConfiguration()
        {
            // Precision 13 and scale 10 allow up to 999.9999999999; IsOptional keeps the columns
            // nullable to match the decimal? properties.
            Property(p => p.PORC_REDUCAO_IBS).HasPrecision(13, 10).IsOptional();
            Property(p => p.PORC_REDUCAO_CBS).HasPrecision(13, 10).IsOptional();
        }
    }
}

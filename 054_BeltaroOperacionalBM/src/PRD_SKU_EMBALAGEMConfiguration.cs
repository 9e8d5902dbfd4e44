/*
 * Sets the decimal precision and scale that EF6 uses for PRD_SKU_EMBALAGEM's numeric columns,
 * instead of EF6's built-in decimal default of (18,2), which would keep only 2 decimals of QTDE.
 */
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    #region ModelConfiguration
    public class PRD_SKU_EMBALAGEMConfiguration : EntityTypeConfiguration<PRD_SKU_EMBALAGEM>
    {
        public PRD_SKU_EMBALAGEMConfiguration()
        {
            this.Property(p => p.QTDE).HasPrecision(15, 5);
            this.Property(p => p.PORC_ABSORCAO_DESCONTO).HasPrecision(5, 2).IsOptional();
        }
    }
    #endregion

}

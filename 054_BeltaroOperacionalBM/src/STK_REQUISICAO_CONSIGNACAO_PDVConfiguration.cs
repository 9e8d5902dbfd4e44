/*
 * Gives QTDE_REQUISICAO the type numeric(15,5) and keeps it optional, so EF6 keeps up to 5
 * decimals instead of its default decimal scale of 2.
 */
using Beltaro.Business.Common;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    #region ModelConfiguration
    public class STK_REQUISICAO_CONSIGNACAO_PDVConfiguration : EntityTypeConfiguration<STK_REQUISICAO_CONSIGNACAO_PDV>
    {
        public STK_REQUISICAO_CONSIGNACAO_PDVConfiguration()
        {
            this.Property(p => p.QTDE_REQUISICAO).HasPrecision(15, 5).IsOptional();
        }
    }
    #endregion

}

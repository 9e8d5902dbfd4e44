using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Configura as propriedades de mapeamento da classe STK_SALDO_DETALHE
    /// </summary>
    public class STK_SALDO_DETALHEConfiguration : EntityTypeConfiguration<STK_SALDO_DETALHE>
    {
        public STK_SALDO_DETALHEConfiguration()
        {
            // EF6 maps decimals to (18,2) by default; this keeps 5 decimals, e.g.
            // 1234567890.12345, ten integer digits.
            this.Property(p => p.QTDE_SALDO_DETALHE)
               .HasPrecision(15, 5);
        }
    }
}

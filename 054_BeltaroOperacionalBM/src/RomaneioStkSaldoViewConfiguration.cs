namespace Beltaro.Operacional.BM
{
    #region Using
    using System.Data.Entity.ModelConfiguration;   
    #endregion

    /// <summary>
    /// Configuração de campos RomaneioStkSaldoView.
    /// </summary>
    public class RomaneioStkSaldoViewConfiguration : EntityTypeConfiguration<RomaneioStkSaldoView>
    {
        /// <summary>
        /// Configurações das propriedades de RomaneioStkSaldoView.
        /// </summary>
        public RomaneioStkSaldoViewConfiguration()
        {
            // Campo QTDE_ROMANEIO_ITEM.
            Property(p => p.QTDE_ROMANEIO_ITEM)
                .HasPrecision(15, 5);

            // Campo CUSTO_MEDIO.
            Property(p => p.CUSTO_MEDIO)
                .HasPrecision(15, 2)
                .IsOptional();

            // Campo VALOR_ROMANEIO_ITEM.
            Property(p => p.VALOR_ROMANEIO_ITEM)
                .HasPrecision(15, 2)
                .IsOptional();
        }
    }
}

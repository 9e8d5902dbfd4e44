using System;
using System.Linq;

namespace Beltaro.Operacional.BM.Rules.Estoque
{
    /// <summary>
    /// Rules of the inventory adjustment (STK_ROMANEIO_AJUSTE) that the inventory screens run before the adjustment is made.
    /// </summary>
    public class InventarioAjusteRegra
    {
        /// <summary>
        /// Writes on each item of the adjustment (QTDE_SALDO) the stock of its SKU in the deposit on the movement date:
        /// the current stock of STK_SALDO_SKU less the movements of the SKU in the deposit after that date (other packing lists).
        /// </summary>
        public void AtualizarSaldoItemRomaneioAjuste(BeltaroOperacional context, DateTime? dataStkMov, int idStkDeposito, long idStkRomaneio)
        {
            var itens = context.STK_ROMANEIO_AJUSTE_ITEM.Where(i => i.ID_STK_ROMANEIO_AJUSTE == idStkRomaneio).ToList();
            foreach (var item in itens)
            {
                var idSku = item.ID_SKU;
                decimal saldo = context.STK_SALDO_SKU.Where(s => s.ID_SKU == idSku && s.ID_STK_DEPOSITO == idStkDeposito).Sum(s => (decimal?)s.QTDE_ESTOQUE) ?? 0;
                if (dataStkMov.HasValue)
                {
                    var data = dataStkMov.Value;
                    saldo -= context.STK_ROMANEIO_ITEM.Where(r => r.ID_SKU == idSku && r.ID_STK_DEPOSITO == idStkDeposito && r.ID_STK_ROMANEIO != idStkRomaneio && r.DATA_STK_MOV > data)
                        .Sum(r => (decimal?)(r.QTDE_ROMANEIO_ITEM * r.LX_FATOR_STK_MOV_QTDE)) ?? 0;
                }
                item.QTDE_SALDO = saldo;
            }
            context.ChangeTracker.DetectChanges();
            context.SaveChanges();
        }
    }
}

using System;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Rules;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The invoice request of a slip whose invoice data has no carrier (a shipment without freight) is built.
    /// </summary>
    [TestFixture]
    public class FaturamentoSemTransportadoraTests
    {
        [Test]
        public void InvoiceOfASlipWithoutCarrierReachesItsItems()
        {
            long id;
            var day = new DateTime(2024, 6, 3);
            using (var db = new BeltaroOperacional())
            {
                var filial = db.TBC_FILIAL.First(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ;
                id = Program.FirstTenantSlip(db, 922, 1, day);
                // No carrier on the invoice data (a shipment without freight).
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = id, ID_PFJ = filial, LX_INDICADOR_PRESENCA = 1 });
                db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = id, ID_SKU = Program.IdSku2, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = -1, QTDE_ROMANEIO_ITEM = 2, VALOR_ROMANEIO_ITEM = 40, DATA_STK_MOV = day });
                db.SaveChanges();
            }
            var principal = Thread.CurrentPrincipal;
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("ana", "Basic"), new string[0]);
            try
            {
                using (var db = new BeltaroOperacional())
                {
                    var romaneio = db.STK_ROMANEIO.Single(r => r.ID_STK_ROMANEIO == id);
                    var retorno = new RomaneioNFEntrada().CriaNotaFiscalEntradaSada(romaneio);
                    // The request goes on to the items, where the SKU without fiscal classification stops it.
                    Assert.AreEqual(new object[] { true, "O Produto: S2 - Camisa Verde não possui Classificação Fiscal cadastrada." }, new object[] { retorno.Erro, retorno.Mensagem });
                }
            }
            finally
            {
                Thread.CurrentPrincipal = principal;
            }
        }
    }
}

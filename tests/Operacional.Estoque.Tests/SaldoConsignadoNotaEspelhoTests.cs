using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Helper;
using Beltaro.Operacional.Estoque.BV.UseCase;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>The consigned stock balance of a SKU sent on several items, and the removal of a mirror invoice that has bills with instalments.</summary>
    [TestFixture]
    public class SaldoConsignadoNotaEspelhoTests
    {
        /// <summary>SKU 7 goes out on two slip items; only the second has a request (2 units): the SKU is listed with 2, not left out.</summary>
        [Test]
        public void ConsignedBalanceCountsRequestsOfALaterItemOfTheSku()
        {
            var items = new List<STK_ROMANEIO_ITEM> { new STK_ROMANEIO_ITEM { ID_STK_ROMANEIO_ITEM = 1, ID_STK_ROMANEIO = 1, ID_SKU = 7 }, new STK_ROMANEIO_ITEM { ID_STK_ROMANEIO_ITEM = 2, ID_STK_ROMANEIO = 1, ID_SKU = 7 } };
            var requests = new List<STK_REQUISICAO_CONSIGNACAO_PDV> { new STK_REQUISICAO_CONSIGNACAO_PDV { ID_STK_REQUISICAO_CONSIGNACAO = 5, ID_STK_ROMANEIO_ITEM = 2, ID_SKU = 7, QTDE_REQUISICAO = 2 } };

            var sku = items.ToListSku(new List<STK_ROMANEIO_NF>(), requests).Single();

            Assert.AreEqual(new object[] { 7, 2m, 5L }, new object[] { sku.IdSku, sku.QtdeDisponivel, sku.ReservaConsignacao.Single().IdRequisicaoConsignacao });
        }

        /// <summary>An outgoing invoice with two bills of one instalment each: its removal deletes both instalments with their bills.</summary>
        [Test]
        public void RemovingAMirrorInvoiceDeletesTheInstalmentsOfItsBills()
        {
            long nota;
            int[] bills;
            using (var adm = new BeltaroAdministrativo())
            {
                var saida = adm.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = 1, ID_OPERACAO_FINALIDADE = 1, ID_PFJ_EMISSOR = 1, ID_PFJ_DESTINATARIO = 1, NF_NUMERO = 97, NF_SERIE = "1", DATA_EMISSAO = new DateTime(2024, 5, 9) });
                adm.SaveChanges();
                nota = saida.ID_NOTA_FISCAL_SAIDA;
                var faturas = new[] { "97/1", "97/2" }.Select(n => adm.LNF_NOTA_FISCAL_SAIDA_FATURA.Add(new LNF_NOTA_FISCAL_SAIDA_FATURA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota, ID_DOCUMENTO_TIPO = 1, NUMERO_FATURA = n })).ToList();
                adm.SaveChanges();
                bills = faturas.Select(f => f.ID_NOTA_FISCAL_FATURA).ToArray();
                foreach (var bill in bills)
                    adm.LNF_NOTA_FISCAL_SAIDA_PARCELA.Add(new LNF_NOTA_FISCAL_SAIDA_PARCELA { ID_BELTARO = 1, ID_NOTA_FISCAL_FATURA = bill, COD_PARCELA = "1", DATA_VENCIMENTO = new DateTime(2024, 6, 9), VALOR_PARCELA = 10 });
                adm.SaveChanges();
            }

            Assert.IsTrue(new EstoqueRomaneioNFUseCase().RemoverNotaFiscalEspelho(nota));

            using (var adm = new BeltaroAdministrativo())
                Assert.AreEqual(0, adm.LNF_NOTA_FISCAL_SAIDA_PARCELA.Count(p => bills.Contains(p.ID_NOTA_FISCAL_FATURA)) + adm.LNF_NOTA_FISCAL_SAIDA_FATURA.Count(f => f.ID_NOTA_FISCAL_SAIDA == nota));
        }
    }
}

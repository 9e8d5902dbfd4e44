/*
 * Builds per-SKU consignment balance rows from shipment items, their consignment requests and the
 * shipments' invoices. Items are left-joined to requests and the request quantities are summed per
 * SKU. A first pass adds zero-quantity rows for SKUs that no request names by ID_SKU. A second
 * pass adds, for each SKU with a non-zero sum, that sum plus the distinct requests, invoices and
 * suppliers reached through the SKU's shipment items. Zero rows therefore come before detailed
 * rows, and each pass follows the order in which SKUs first appear among the items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.Estoque.BV.DomainApp;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacao;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RomaneioNF;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ;

namespace Beltaro.Operacional.Estoque.BV.Helper
{
    public static class EstoqueConsHelper
    {
        /// <summary>
        /// When items are present, the other two lists must be non-null, because the join and the
        /// Where filters enumerate them. Each invoice row also needs STK_ROMANEIO and TBC_PFJ set,
        /// or the projections below throw NullReferenceException.
        /// </summary>
        public static List<SaldoSKUSimpleResponseData> ToListSku(this List<STK_ROMANEIO_ITEM> listaRomaneioItem, List<STK_ROMANEIO_NF> romaneioNF, List<STK_REQUISICAO_CONSIGNACAO_PDV> listConsignados)
        {
            var listResult = new List<SaldoSKUSimpleResponseData>();
            // A null or empty item list returns an empty list without reading the other arguments.
            if (listaRomaneioItem != null && listaRomaneioItem.Count > 0)
            {
                // Left join so that shipment items with no request still produce a group for their
                // SKU. Item2 is the sum of QTDE_REQUISICAO over the SKU's joined rows, with nulls
                // skipped by Sum. It is 0 when no row of the group has a request with a non-null
                // quantity. Example: SKU 7 whose first item has requests of 2 and 3 gives (7, 5).
                List<Tuple<int, decimal?>> groupcon = (from c in listaRomaneioItem
                                                       join r in listConsignados on c.ID_STK_ROMANEIO_ITEM equals r.ID_STK_ROMANEIO_ITEM into r2
                                                       from regs in r2.DefaultIfEmpty()
                                                       group regs by c.ID_SKU into gcon
                                                       select new Tuple<int, decimal?>(gcon.Key,
                                                           gcon == null ? 0 :
                                                           gcon.Sum(x => x?.QTDE_REQUISICAO)
                                                       )
                                    ).ToList();

                foreach (var item in groupcon)
                {
                    // This test reads each request's own ID_SKU, not the item-id join, so it is
                    // independent of Item2. A SKU that some request names but whose sum is 0 gets
                    // no row from either pass.
                    if (listConsignados.FirstOrDefault(x => x.ID_SKU == item.Item1) == null)
                    {
                        listResult.Add(new SaldoSKUSimpleResponseData()
                        {
                            IdSku = item.Item1,
                            QtdeDisponivel = 0,
                            Fornecedor = null,
                            NotaReferenciada = null,
                            ReservaConsignacao = null
                        });
                    }
                }

                foreach (var item in groupcon)
                {
                    // Any non-zero sum passes, not just a positive one. A total of -2 still gets a
                    // row with QtdeDisponivel -2, but the > 0 checks below leave its supplier,
                    // invoice and reservation lists null.
                    if (item.Item2 != 0)
                    {
                        // These are all shipment items of this SKU. Their item ids select the
                        // requests, and their shipment ids select the invoices and suppliers.
                        var listConsignadorSku = listaRomaneioItem.Where(c => c.ID_SKU == item.Item1).ToList();

                        // Distinct here uses the default equality of
                        // RequisicaoConsignacaoListResponseData, so duplicates collapse only if
                        // that type defines value equality.
                        List<RequisicaoConsignacaoListResponseData> ListaRequisicaoConsig =
                            listConsignados.Where(x => listConsignadorSku.Select(s => s.ID_STK_ROMANEIO_ITEM).Contains(x.ID_STK_ROMANEIO_ITEM))
                            .Select(s => new RequisicaoConsignacaoListResponseData()
                            {
                                IdRequisicaoConsignacao = s.ID_STK_REQUISICAO_CONSIGNACAO,
                                IdRomaneioItem = s.ID_STK_ROMANEIO_ITEM
                            })
                            .Distinct().ToList();

                        // Distinct runs on the anonymous projection, which compares by its four
                        // field values. Several items of one shipment that point at the same
                        // invoice therefore yield a single note before mapping.
                        var ListaRomaneioNf = romaneioNF.Where(x => listConsignadorSku.Select(s => s.ID_STK_ROMANEIO).Contains(x.STK_ROMANEIO.ID_STK_ROMANEIO))
                            .Select(s => new
                            {
                                Chave = s.NF_DANFE_CHAVE,
                                DataEmissao = s.DATA_EMISSAO,
                                NfNumero = s.NF_NUMERO,
                                NfSerie = s.NF_SERIE
                            }).Distinct().ToList()
                            .Select(x => new RomaneioNFSimpleResponseData()
                            {
                                Chave = x.Chave,
                                DataEmissao = x.DataEmissao,
                                NfNumero = x.NfNumero,
                                NfSerie = x.NfSerie
                            }).ToList();

                        // The shipment filter matches the invoice query. Deduplicating on
                        // CNPJ/CPF, id and name lists a supplier that appears on several invoices
                        // only once.
                        var ListaPfj = romaneioNF.Where(x => listConsignadorSku.Select(s => s.ID_STK_ROMANEIO).Contains(x.STK_ROMANEIO.ID_STK_ROMANEIO))
                            .Select(s => new
                            {
                                CnpjCpf = s.TBC_PFJ.CNPJ_CPF,
                                IdPFJ = s.TBC_PFJ.ID_PFJ,
                                RazaoSocialNome = s.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO
                            }).Distinct().ToList()
                            .Select(s => new PFJSimpleResponseData()
                            {
                                CnpjCpf = s.CnpjCpf,
                                IdPFJ = s.IdPFJ,
                                RazaoSocialNome = s.RazaoSocialNome
                            }).ToList();

                        listResult.Add(new SaldoSKUSimpleResponseData()
                        {
                            IdSku = item.Item1,
                            QtdeDisponivel = item.Item2,
                            Fornecedor = item.Item2 > 0 ? ListaPfj : null,
                            NotaReferenciada = item.Item2 > 0 ? ListaRomaneioNf : null,
                            ReservaConsignacao = item.Item2 > 0 ? ListaRequisicaoConsig : null
                        });
                    }
                }
            }
            return listResult;
        }
    }
}

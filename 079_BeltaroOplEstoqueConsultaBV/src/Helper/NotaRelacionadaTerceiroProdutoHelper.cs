/*
 * Maps NotaRelacionadaPoderTerceiro domain rows into the simple list response. The list overload
 * calls the single-item overload for each element.
 */
using System.Collections.Generic;
using Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Response.NotaRelacionadaPoderTerceiroProduto;
using Beltaro.Opl.Estoque.Consulta.BV.DomainApp;

namespace Beltaro.Opl.Estoque.Consulta.BV.Helper
{
    public static class NotaRelacionadaTerceiroProdutoHelper
    {
        public static NotaRelacionadaPoderTerceiroSimpleListResponse ToResponseData(List<NotaRelacionadaPoderTerceiro> result)
        {
            // A null input gives a null response rather than an empty list. Otherwise Data has one
            // entry per input element in the same order, including a null entry for each null
            // element.
            if (result != null)
            {
                var resp = new NotaRelacionadaPoderTerceiroSimpleListResponse()
                {
                    Data = new List<NotaRelacionadaPoderTerceiroSimpleResponseData>()
                };

                result.ForEach(x => resp.Data.Add(ToResponseData(x)));

                return resp;
            }

            return null;
        }
        public static NotaRelacionadaPoderTerceiroSimpleResponseData ToResponseData(NotaRelacionadaPoderTerceiro result)
        {
            if (result == null)
                return null;

            // Copies the eight fields one to one without conversion, so a field added to the
            // domain type is not carried over unless it is mapped here.
            var resp = new NotaRelacionadaPoderTerceiroSimpleResponseData()
            {
                IdStkRomaneio = result.IdStkRomaneio,
                IdOperacaoFinalidade = result.IdOperacaoFinalidade,
                DescOperacaoFinalidade = result.DescOperacaoFinalidade,
                NumeroRomaneio = result.NumeroRomaneio,
                DataEmissao = result.DataEmissao,
                NfNumero = result.NfNumero,
                NfSerie = result.NfSerie,
                QtdeRomaneioItem = result.QtdeRomaneioItem
            };

            return resp;
        }
    }
}

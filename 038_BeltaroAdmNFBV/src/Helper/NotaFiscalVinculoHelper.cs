/*
 * Converts note-link entities to response objects and back, one record at a time or as lists. Each
 * list overload takes a different parameter type, loops over its input and calls the matching
 * single-record overload. The entity-to-response direction also maps the linked outgoing and
 * incoming notes through their own helpers. It takes the operation-purpose id and description from
 * the outgoing note. The response-to-entity direction copies only the link's own columns and
 * leaves the navigation values unset.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class NotaFiscalVinculoHelper
    {
        public static NotaFiscalVinculoListResponse ToListResponse(List<LNF_NOTA_FISCAL_VINCULO> nfVinculoList)
        {
            // The input list must not be null, because Select throws on null. A null element
            // becomes a null entry in Data.
            return new NotaFiscalVinculoListResponse()
            {
                Data = nfVinculoList.Select(c => ToSingleResponse(c)).ToList()
            };
        }
        public static NotaFiscalVinculoResponseData ToSingleResponse(LNF_NOTA_FISCAL_VINCULO nfVinculo)
        {
            if (nfVinculo == null) return null;

            // ID_NOTA_FISCAL_ENTRADA, ID_NOTA_FISCAL_SAIDA, INATIVO and INDICA_PRINCIPAL are read
            // with .Value, so each must hold a value or the mapping throws
            // InvalidOperationException; the operation-purpose fields use ?. and come out null
            // when the outgoing note or its purpose is absent.
            var result = new NotaFiscalVinculoResponseData()
            {
                IdNotaFiscalVinculo = nfVinculo.ID_NOTA_FISCAL_VINCULO,
                IdNotaFiscalEntrada = nfVinculo.ID_NOTA_FISCAL_ENTRADA.Value,
                IdNotaFiscalSaida = nfVinculo.ID_NOTA_FISCAL_SAIDA.Value,
                IdOperacaoFinalidade = nfVinculo?.LNF_NOTA_FISCAL_SAIDA?.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = nfVinculo?.LNF_NOTA_FISCAL_SAIDA?.LCF_OPERACAO_FINALIDADE?.DESC_OPERACAO_FINALIDADE,
                LxTipoVinculoNf = nfVinculo.LX_TIPO_VINCULO_NF,
                DataAtualizacao = nfVinculo.DATA_ATUALIZACAO,
                DataCriacao = nfVinculo.DATA_CRIACAO,
                Inativo = nfVinculo.INATIVO.Value,
                IndicaPrincipal = nfVinculo.INDICA_PRINCIPAL.Value,
                NotaFiscalSaida = NotaFiscalSaidaHelper.ToSingleResponse(nfVinculo.LNF_NOTA_FISCAL_SAIDA),
                NotaFiscalEntrada = NotaFiscalEntradaHelper.ToSingleResponse(nfVinculo.LNF_NOTA_FISCAL_ENTRADA),
            };

            return result;
        }
        public static List<LNF_NOTA_FISCAL_VINCULO> ToListResponse(NotaFiscalVinculoListResponse responseList)
        {
            // A null wrapper yields null rather than an empty list. A non-null wrapper whose Data
            // is null fails in the foreach.
            if (responseList == null) return null;

            var listResult = new List<LNF_NOTA_FISCAL_VINCULO>();

            foreach (var response in responseList.Data)
            {
                listResult.Add(ToSingleResponse(response));
            }
            return listResult;
        }

        public static LNF_NOTA_FISCAL_VINCULO ToSingleResponse(NotaFiscalVinculoResponseData response)
        {
            if (response == null) return null;

            var result = new LNF_NOTA_FISCAL_VINCULO()
            {
                ID_NOTA_FISCAL_VINCULO = response.IdNotaFiscalVinculo,
                ID_NOTA_FISCAL_ENTRADA = response.IdNotaFiscalEntrada,
                ID_NOTA_FISCAL_SAIDA = response.IdNotaFiscalSaida,
                LX_TIPO_VINCULO_NF = response.LxTipoVinculoNf,
                DATA_ATUALIZACAO = response.DataAtualizacao,
                DATA_CRIACAO = response.DataCriacao,
                INATIVO = response.Inativo,
                INDICA_PRINCIPAL = response.IndicaPrincipal,
            };

            return result;
        }
    }
}

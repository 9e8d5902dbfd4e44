/*
 * Maps outgoing invoice item entities (LNF_NOTA_FISCAL_ITEM_SAIDA) to
 * NotaFiscalItemSaidaResponseData. ToResponseData holds the field-by-field mapping and is the one
 * converter the other methods use. The two ToListResponse overloads wrap its results in a
 * NotaFiscalItemSaidaListResponse, and ToCollectionResponse builds the item collection that
 * NotaFiscalSaidaHelper attaches to a whole invoice. The list forms return null for a null input
 * and keep null elements as null entries. The collection form never returns null and drops null
 * elements.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class NotaFiscalItemSaidaHelper
    {
        /// <summary>
        /// Overload for List arguments. The compiler picks it over the ICollection overload when a
        /// List is passed, because List is the more specific type. The output keeps input order and
        /// count.
        /// </summary>
        public static NotaFiscalItemSaidaListResponse ToListResponse(List<LNF_NOTA_FISCAL_ITEM_SAIDA> notaFiscalItemRelacionada)
        {
            if (notaFiscalItemRelacionada != null)
            {

                // Data starts as an empty list so each mapped item can be added to it below. An
                // empty input therefore yields a response with an empty Data, not null.
                NotaFiscalItemSaidaListResponse resp = new NotaFiscalItemSaidaListResponse()
                {
                    Data = new List<NotaFiscalItemSaidaResponseData>(),
                };
                // A null element maps to a null entry, since ToResponseData returns null for it;
                // nothing is filtered here.
                notaFiscalItemRelacionada.ForEach(x => resp.Data.Add(ToResponseData(x)));
                return resp;
            }
            else
            {
                // A null input gives a null response, not one with an empty Data.
                return null;
            }
        }


        /// <summary>
        /// Gives the same result as the List overload for any other collection type.
        /// </summary>
        public static NotaFiscalItemSaidaListResponse ToListResponse(ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> notaFiscalItemRelacionada)
        {
            if (notaFiscalItemRelacionada != null)
            {

                NotaFiscalItemSaidaListResponse resp = new NotaFiscalItemSaidaListResponse()
                {
                    Data = new List<NotaFiscalItemSaidaResponseData>(),
                };
                // ICollection has no ForEach, so the items are first copied into a List in
                // enumeration order.
                var lista = notaFiscalItemRelacionada.ToList();
                lista.ForEach(x => resp.Data.Add(ToResponseData(x)));
                return resp;

            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Builds one response item from an entity, or returns null when the entity is null.
        /// </summary>
        public static NotaFiscalItemSaidaResponseData ToResponseData(LNF_NOTA_FISCAL_ITEM_SAIDA notaFiscalRelacionada)
        {
            if (notaFiscalRelacionada != null)
            {
                var x = notaFiscalRelacionada;

                #region Retorno


                // Members are copied by name. Lists and related entities, such as the tax, lot and
                // vehicle lists and the parent LNF_NOTA_FISCAL_SAIDA, are assigned as-is, not
                // converted. Only NUMERO_SERIE and OBS_NOTA_FISCAL_ITEM are altered: they are
                // trimmed through ?., so " AB12 " becomes "AB12" and null stays null instead of
                // throwing.
                NotaFiscalItemSaidaResponseData temp = new NotaFiscalItemSaidaResponseData()
                {
                    ID_BELTARO = x.ID_BELTARO,
                    ID_NOTA_FISCAL_ITEM_SAIDA = x.ID_NOTA_FISCAL_ITEM_SAIDA,
                    CNPJ_FABRICANTE = x.CNPJ_FABRICANTE,
                    CODIGO_BENEFICIO_FISCAL_UF = x.CODIGO_BENEFICIO_FISCAL_UF,
                    COD_ITEM_FISCAL = x.COD_ITEM_FISCAL,
                    DESC_ITEM_FISCAL = x.DESC_ITEM_FISCAL,
                    EX_ID_ITEM_FISCAL = x.EX_ID_ITEM_FISCAL,
                    GTIN = x.GTIN,
                    ID_CEST = x.ID_CEST,
                    ID_CFOP = x.ID_CFOP,
                    ID_CLASSIF_FISCAL = x.ID_CLASSIF_FISCAL,
                    ID_CLASSIF_FISCAL_SERVICO_MUN = x.ID_CLASSIF_FISCAL_SERVICO_MUN,
                    ID_CODIGO_BENEFICIO_FISCAL = x.ID_CODIGO_BENEFICIO_FISCAL,
                    ID_FINALIDADE_ITEM = x.ID_FINALIDADE_ITEM,
                    ID_ITEM_FISCAL = x.ID_ITEM_FISCAL,
                    ID_NOTA_FISCAL_SAIDA = x.ID_NOTA_FISCAL_SAIDA,
                    ID_OPERACAO_FINALIDADE = x.ID_OPERACAO_FINALIDADE,
                    ID_ORIGEM_MERCADORIA = x.ID_ORIGEM_MERCADORIA,
                    ID_UNIDADE_MEDIDA = x.ID_UNIDADE_MEDIDA,
                    INDICA_CONSUMO_FINAL = x.INDICA_CONSUMO_FINAL,
                    INDICA_FINANCEIRO = x.INDICA_FINANCEIRO,
                    INDICA_PRODUCAO_ESCALA_RELEVANTE = x.INDICA_PRODUCAO_ESCALA_RELEVANTE,
                    INDICA_TOTAL_NF = x.INDICA_TOTAL_NF,
                    ITEM_SEQUENCIA = x.ITEM_SEQUENCIA,
                    LCF_CLASSIFICACAO_SERVICO = x.LCF_CLASSIFICACAO_SERVICO,
                    LCF_CLASSIF_FISCAL = x.LCF_CLASSIF_FISCAL,
                    LCF_CODIGO_BENEFICIO_FISCAL = x.LCF_CODIGO_BENEFICIO_FISCAL,
                    LCF_CODIGO_FISCAL_OPERACAO = x.LCF_CODIGO_FISCAL_OPERACAO,
                    LCF_COD_ESPECIFICADOR_ST = x.LCF_COD_ESPECIFICADOR_ST,
                    LCF_FINALIDADE = x.LCF_FINALIDADE,
                    LCF_OPERACAO_FINALIDADE = x.LCF_OPERACAO_FINALIDADE,
                    LCF_ORIGEM_MERCADORIA = x.LCF_ORIGEM_MERCADORIA,
                    LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA = x.LNF_NOTA_FISCAL_ITEM_RASTRO_LISTA,
                    LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA = x.LNF_NOTA_FISCAL_ITEM_RATEIO_LISTA,
                    LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA = x.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_LISTA,
                    LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA = x.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA,
                    LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA = x.LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA,
                    LNF_NOTA_FISCAL_LOG_LISTA = x.LNF_NOTA_FISCAL_LOG_LISTA,
                    LNF_NOTA_FISCAL_SAIDA = x.LNF_NOTA_FISCAL_SAIDA,
                    LNF_NOTA_FISCAL_SALDO_RETORNAR_LISTA = x.LNF_NOTA_FISCAL_SALDO_RETORNAR_LISTA,
                    LNF_NOTA_FISCAL_ST_MOV_LISTA = x.LNF_NOTA_FISCAL_ST_MOV_LISTA,
                    NFS_LISTA = x.NFS_LISTA,
                    NFS_Relacionada_LISTA = x.NFS_Relacionada_LISTA,
                    NUMERO_SERIE = x.NUMERO_SERIE?.Trim(),
                    OBS_NOTA_FISCAL_ITEM = x.OBS_NOTA_FISCAL_ITEM?.Trim(),
                    PESO_BRUTO = x.PESO_BRUTO,
                    PESO_LIQUIDO = x.PESO_LIQUIDO,
                    PRD_ITEM_FISCAL = x.PRD_ITEM_FISCAL,
                    QTDE_ITEM = x.QTDE_ITEM,
                    TBC_UNIDADE_MEDIDA = x.TBC_UNIDADE_MEDIDA,
                    VALOR_ACRESCIMO_ITEM = x.VALOR_ACRESCIMO_ITEM,
                    VALOR_ACRESCIMO_NF = x.VALOR_ACRESCIMO_NF,
                    VALOR_CUSTO = x.VALOR_CUSTO,
                    VALOR_DESCONTO_ITEM = x.VALOR_DESCONTO_ITEM,
                    VALOR_DESCONTO_NF = x.VALOR_DESCONTO_NF,
                    VALOR_DESPESA = x.VALOR_DESPESA,
                    VALOR_FRETE = x.VALOR_FRETE,
                    VALOR_IMPOSTO_AGREGADO = x.VALOR_IMPOSTO_AGREGADO,
                    VALOR_IMPOSTO_APURACAO = x.VALOR_IMPOSTO_APURACAO,
                    VALOR_ITEM = x.VALOR_ITEM,
                    VALOR_ITEM_ORIGINAL = x.VALOR_ITEM_ORIGINAL                    
                };
                #endregion

                return temp;
            }

            return null;

        }

        /// <summary>
        /// Builds the item collection for NotaFiscalSaidaHelper.ToSingleResponse. The result is
        /// never null, so the invoice mapping can assign it without a check.
        /// </summary>
        public static ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> ToCollectionResponse(ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> notaFiscalItemRelacionada)
        {
            // The && makes Any() run only on a non-null collection. Null and empty input both go
            // to the else branch and get an empty list.
            if (notaFiscalItemRelacionada != null && notaFiscalItemRelacionada.Any())
            {
                var listaRetorno = new List<LNF_NOTA_FISCAL_ITEM_SAIDA>();

                #region Retorno
                foreach (var x in notaFiscalItemRelacionada)
                {
                    var temp = ToResponseData(x);
                    // Null elements are skipped rather than kept. For [a, null, b] the result
                    // holds two items, whereas ToListResponse would keep three entries.
                    if (temp != null)
                    {
                        listaRetorno.Add(temp);
                    }
                }
                return listaRetorno;

                #endregion

            }
            else
            {
                // A new list is created on each call, so a caller may add to the result without
                // affecting any other result.
                return new List<LNF_NOTA_FISCAL_ITEM_SAIDA>();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Administrativo.BM.Common;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RepositorioNotaFiscal
    {
        /// <summary>
        /// Busca a nota fiscal de entrada de referência para a devolução.
        /// </summary>
        /// <param name="chave">Chave de acesso NFe.</param>
        /// <param name="idItemFiscal">Id do item da nota de entrada.</param>
        /// <param name="exIdItemFiscal">Ex Id do item fiscal de entrada.</param>
        /// <param name="exIdSku">Ex Id sku do item da nota de entrada.</param>
        /// <param name="quantidade">Quantidade do item fiscal.</param>
        /// <param name="valoritemfiscal">Valor do item fiscal.</param>
        /// <returns>Retorna a nota fiscal de entrada.</returns>
        public LNF_NOTA_FISCAL_ENTRADA GetNotaFiscalEntrada(string chave, int idItemFiscal, int exIdItemFiscal, int? exIdSku, decimal quantidade, decimal valoritemfiscal)
        {
            var dadosnotafiscal = Util.GetDadosChaveNFe(new DadosChave { Chave = chave });

            // The invoice is looked up only when the access key yields both a number and a series.
            // Otherwise the result is null, even if a row with that key exists.
            if (dadosnotafiscal != null && !string.IsNullOrEmpty(dadosnotafiscal.nNF) && !string.IsNullOrEmpty(dadosnotafiscal.serie))
            {
                // The items are loaded here through Include, so the item filters below run in
                // memory over that list. Each Count() call re-runs the deferred Where.
                var notaent = contexto
                .LNF_NOTA_FISCAL_ENTRADA
                .Include("LNF_NOTA_FISCAL_XML_LISTA")
                .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                .Where(x => x.NF_DANFE_CHAVE == chave)
                .FirstOrDefault();

                if (notaent != null)
                {
                    // Unit values are compared after Convert.ToInt64, which rounds the decimal to
                    // the nearest whole number, with halves going to the even number. So 25.30 and
                    // 24.80 both become 25 and match, while 10.5 becomes 10 and 11.5 becomes 12. A
                    // zero quantity on either side throws DivideByZeroException.
                    var itemnf = notaent
                    .LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA
                    .Where(i => (i.EX_ID_ITEM_FISCAL == exIdItemFiscal || i.ID_ITEM_FISCAL == idItemFiscal) && (Convert.ToInt64(i.VALOR_ITEM / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade)));

                    // Each fallback runs only when the previous formula matched nothing. The order
                    // is: gross value, value net of item and invoice discounts and surcharges,
                    // original value, then original value net of the same adjustments. The first
                    // formula with any match wins.
                    if (itemnf != null && itemnf.Count() == 0)
                        itemnf = notaent.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA
                                .Where(i => (i.ID_ITEM_FISCAL == idItemFiscal || i.EX_ID_ITEM_FISCAL == exIdItemFiscal) && Convert.ToInt64(((((i.VALOR_ITEM - (i.VALOR_DESCONTO_ITEM ?? 0)) + (i.VALOR_ACRESCIMO_ITEM ?? 0)) - (i.VALOR_DESCONTO_NF ?? 0)) + (i.VALOR_ACRESCIMO_NF ?? 0)) / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade));

                    if (itemnf != null && itemnf.Count() == 0)
                        itemnf = notaent.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA
                                .Where(i => (i.ID_ITEM_FISCAL == idItemFiscal || i.EX_ID_ITEM_FISCAL == exIdItemFiscal) && Convert.ToInt64(i.VALOR_ITEM_ORIGINAL / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade));

                    if (itemnf != null && itemnf.Count() == 0)
                        itemnf = notaent.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA
                                .Where(i => (i.ID_ITEM_FISCAL == idItemFiscal || i.EX_ID_ITEM_FISCAL == exIdItemFiscal) && Convert.ToInt64(((((i.VALOR_ITEM_ORIGINAL - (i.VALOR_DESCONTO_ITEM ?? 0)) + (i.VALOR_ACRESCIMO_ITEM ?? 0)) - (i.VALOR_DESCONTO_NF ?? 0)) + (i.VALOR_ACRESCIMO_NF ?? 0)) / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade));

                    if (!exIdSku.IsNullOrEmpty() && itemnf != null)
                        itemnf = itemnf.Where(f => f.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU == exIdSku));

                    // The invoice is returned only when at least one item matched. The invoice
                    // itself is returned, not the matched item.
                    if (itemnf != null && itemnf.Count() > 0)
                        return notaent;
                    else
                        return null;
                }
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Busca a nota fiscal de saída de referência para a nota de devolução de entrada.
        /// </summary>
        /// <param name="codmodelofiscal">Código do modelo fiscal.</param>
        /// <param name="cnpj">CNPJ da loja.</param>
        /// <param name="nfserie">Série da nota fiscal.</param>
        /// <param name="nfnumero">Número da nota fiscal.</param>
        /// <param name="exIdItemFiscal">Ex Id item fiscal de saída.</param>
        /// <param name="quantidade">Quantidade do item fiscal.</param>
        /// <param name="valoritemfiscal">Valor do item fiscal.</param>
        /// <returns>Nota fiscal de saída retorno.</returns>
        public LNF_NOTA_FISCAL_SAIDA GetNotaFiscalSaida(string codmodelofiscal, string cnpj, string nfserie, string nfnumero, int exIdItemFiscal, int? exIdSku, decimal quantidade, decimal valoritemfiscal)
        {
            var modeloFiscal = this.GetModeloFiscal(codmodelofiscal).ID_MODELO_FISCAL;
            // The number is parsed as unsigned, so a negative or non-numeric string throws here. A
            // null string becomes 0.
            var nfnumero2 = (long)Convert.ToUInt64(nfnumero);
            // The invoice must match on series, number, issuer CNPJ/CPF and the fiscal model of
            // its document type. Only the first match is used.
            var notasai = contexto.LNF_NOTA_FISCAL_SAIDA.Include("LNF_NOTA_FISCAL_XML_LISTA").Include("LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA").Where(x => x.NF_SERIE == nfserie && x.NF_NUMERO == nfnumero2 && x.EMISSOR.CNPJ_CPF == cnpj && x.MVD_DOCUMENTO_TIPO.ID_MODELO_FISCAL == modeloFiscal).FirstOrDefault();

            if (notasai != null)
            {
                // Unlike the incoming lookup, output items are matched only by external item id.
                var itemnf = notasai.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(i => i.EX_ID_ITEM_FISCAL == exIdItemFiscal && (Convert.ToInt64(i.VALOR_ITEM / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade)));

                if (itemnf != null && itemnf.Count() == 0)
                    itemnf = notasai.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(i => i.EX_ID_ITEM_FISCAL == exIdItemFiscal && Convert.ToInt64(((((i.VALOR_ITEM - (i.VALOR_DESCONTO_ITEM ?? 0)) + (i.VALOR_ACRESCIMO_ITEM ?? 0)) - (i.VALOR_DESCONTO_NF ?? 0)) + (i.VALOR_ACRESCIMO_NF ?? 0)) / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade));

                if (itemnf != null && itemnf.Count() == 0)
                    itemnf = notasai.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(i => i.EX_ID_ITEM_FISCAL == exIdItemFiscal && Convert.ToInt64(i.VALOR_ITEM_ORIGINAL / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade));

                if (itemnf != null && itemnf.Count() == 0)
                    itemnf = notasai.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Where(i => i.EX_ID_ITEM_FISCAL == exIdItemFiscal && Convert.ToInt64(((((i.VALOR_ITEM_ORIGINAL - (i.VALOR_DESCONTO_ITEM ?? 0)) + (i.VALOR_ACRESCIMO_ITEM ?? 0)) - (i.VALOR_DESCONTO_NF ?? 0)) + (i.VALOR_ACRESCIMO_NF ?? 0)) / i.QTDE_ITEM) == Convert.ToInt64(valoritemfiscal / quantidade));

                // When a SKU is given, this variant filter always narrows the result of whichever
                // formula matched last. A value match on the wrong variant therefore gives null.
                if (!exIdSku.IsNullOrEmpty())
                    itemnf = itemnf.Where(f => f.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU == exIdSku));

                if (itemnf != null && itemnf.Count() > 0)
                    return notasai;
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Busca no banco de dados se os atendimentos envolvidos na nota já estão ligados através um vínculo de devolução ligado à nota fiscal utilizado.
        /// </summary>
        /// <param name="idNotaFiscal">O id da nota fiscal referente ao vínculo de nota fiscal como devolução.</param>
        /// <param name="indicaSaida">Indica se a nota fiscal é de saída.</param>
        /// <returns>lista de long processos (atendimentos).</returns>
        public List<long> GetAtendimentosDaNotaFiscalXml(long idNotaFiscal, bool indicaSaida)
        {
            // The service links are selected by the outgoing or the incoming invoice id, depending
            // on the flag. An invoice with no links gives an empty list.
            if (indicaSaida)
            {
                return contexto.LNF_NOTA_FISCAL_ATENDIMENTO.Where(f => f.ID_NOTA_FISCAL_SAIDA == idNotaFiscal).Select(f => f.EX_ID_ATENDIMENTO).ToList();
            }
            else
            {
                return contexto.LNF_NOTA_FISCAL_ATENDIMENTO.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscal).Select(f => f.EX_ID_ATENDIMENTO).ToList();
            }
        }

        /// <summary>
        /// Retorna lista de movimentação de nota fiscal por atendimento item
        /// </summary>
        /// <param name="lIdsAtendimentoItem">ids do atendimento item</param>
        /// <returns>List<LNF_NOTA_FISCAL_ST_MOV></returns>
        public List<LNF_NOTA_FISCAL_ST_MOV> GetMovimentacoesByAtendimentoItem(List<long> lIdsAtendimentoItem)
        {
            // Rows with no service item id are excluded before the cast, so the cast to long never
            // sees null.
            return contexto.LNF_NOTA_FISCAL_ST_MOV.Where(w => w.EX_ID_ATENDIMENTO_ITEM != null && lIdsAtendimentoItem.Contains((long)w.EX_ID_ATENDIMENTO_ITEM)).ToList();
        }

        /// <summary>
        /// Busca a nota fiscal relacionada.
        /// </summary>
        /// <param name="idmodelofiscal">Id do modelo fiscal da nota fiscal relacionada.</param>
        /// <param name="cnpj">CNPJ da loja.</param>
        /// <param name="nfserie">Número da série da nota fiscal.</param>
        /// <param name="nfnumero">Número da nota fiscal.</param>
        /// <param name="chave">Chave da nota fiscal de acesso.</param>
        /// <param name="exIdAtendimento">Ex Id do atendimento.</param>
        /// <returns>Retorna a nota fiscal relacionada.</returns>
        public LNF_NOTA_FISCAL_RELACIONADA GetNotaFiscalRelacionada(int idmodelofiscal, string cnpj, string nfserie, string nfnumero, string chave, long? exIdAtendimento)
        {
            // The series, number, issuer CNPJ and fiscal model are tried first. The access key is
            // used only when that finds nothing and a key was given.
            var nfrelacionada = contexto.LNF_NOTA_FISCAL_RELACIONADA.Where(x => x.SERIE_NF == nfserie && x.NUMERO_NF == nfnumero && x.CNPJ_EMITENTE_NF == cnpj && x.ID_MODELO_FISCAL == idmodelofiscal).FirstOrDefault();

            if (nfrelacionada == null && !String.IsNullOrEmpty(chave))
            {
                nfrelacionada = contexto.LNF_NOTA_FISCAL_RELACIONADA.Where(x => x.CHAVE_ACESSO_NF == chave && x.ID_MODELO_FISCAL == idmodelofiscal).FirstOrDefault();
            }

            // A related invoice is accepted when both service ids are empty, or when they are
            // equal. Otherwise the method returns null even though a row was found.
            if (nfrelacionada != null && ((exIdAtendimento.IsNullOrEmpty() && nfrelacionada.EX_ID_ATENDIMENTO.IsNullOrEmpty()) || exIdAtendimento == nfrelacionada.EX_ID_ATENDIMENTO))
                return nfrelacionada;
            else
                return null;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Tools;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Operacional.BM.Contracts;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RepositorioNotaFiscal
    {
        #region Methods

        /// <summary>
        /// Retorna a Nota Fiscal de Entrada correspondente na busca acima
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA GetNotaFiscalEntrada(string codmodelofiscal, string cnpj, string nfserie, string nfnumero, int idItemFiscal, int? exIdSku, decimal quantidade, decimal valoritemfiscal)
        {
            int idModeloFiscal = GetModeloFiscal(codmodelofiscal).ID_MODELO_FISCAL;

            //Converte de string para long
            long? nfNumero = (long)Convert.ToUInt64(nfnumero);

            //Pega a nota, com os XMLs e os itens.
            var obj = contexto.LNF_NOTA_FISCAL_ENTRADA
                            .Include("LNF_NOTA_FISCAL_XML_LISTA")
                            .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                            .Where(x => x.EMISSOR.CNPJ_CPF == cnpj && x.NF_SERIE == nfserie && x.NF_NUMERO == nfNumero && x.ID_MODELO_FISCAL == idModeloFiscal).FirstOrDefault();

            //Caso tenha alguma nota, fica buscando a melhor correspodência dos itens da Nota
            if (obj != null)
            {
                //Busca itens que tenham o mesmo Item Fiscal e o mesmo valor unitário.
                var itensFiltrados = obj.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(i => i.ID_ITEM_FISCAL == idItemFiscal && (Convert.ToInt64((i.VALOR_ITEM / i.QTDE_ITEM)) ==
                                            Convert.ToInt64(valoritemfiscal / quantidade))).ToList();

                //Caso não exista nenhum item de acima, busca pelo Item Fiscal, subtrai o valor de desconto do item e da nota e adiciona o acréscimo do item,
                // e adiciona o valor da nota acréscimo e subtrai o o valor da nota desconto
                if (itensFiltrados != null && itensFiltrados.Count() == 0)
                    itensFiltrados = obj.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(i => i.ID_ITEM_FISCAL == idItemFiscal &&
                        Convert.ToInt64(((((i.VALOR_ITEM - (i.VALOR_DESCONTO_ITEM ?? 0)) +
                        (i.VALOR_ACRESCIMO_ITEM ?? 0)) - (i.VALOR_DESCONTO_NF ?? 0)) +
                        (i.VALOR_ACRESCIMO_NF ?? 0)) / i.QTDE_ITEM) ==
                        Convert.ToInt64(valoritemfiscal / quantidade)).ToList();

                //Caso não exista nenhum item de acima, busca pelo Item Fiscal e pelo valor original do item,
                //caso a nota tenha sofrido alguma alteração.
                if (itensFiltrados != null && itensFiltrados.Count() == 0)
                    itensFiltrados = obj.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(i => i.ID_ITEM_FISCAL == idItemFiscal &&
                        Convert.ToInt64((i.VALOR_ITEM_ORIGINAL / i.QTDE_ITEM)) ==
                        Convert.ToInt64(valoritemfiscal / quantidade)).ToList();

                //Caso não exista nenhum item de acima, busca pelo Item Fiscal, subtrai o valor de desconto do item e da nota e adiciona o acréscimo do item,
                // e adiciona o valor da nota acréscimo e subtrai o o valor da nota desconto caso exista a nota tenha havido alguma alteração.
                if (itensFiltrados != null && itensFiltrados.Count() == 0)
                    itensFiltrados = obj.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(i => i.ID_ITEM_FISCAL == idItemFiscal &&
                        Convert.ToInt64((((i.VALOR_ITEM_ORIGINAL - (i.VALOR_DESCONTO_ITEM ?? 0)) +
                        (i.VALOR_ACRESCIMO_ITEM ?? 0)) - (i.VALOR_DESCONTO_NF ?? 0) +
                        (i.VALOR_ACRESCIMO_NF ?? 0)) / i.QTDE_ITEM) ==
                        Convert.ToInt64(valoritemfiscal / quantidade)).ToList();

                //Caso algum item tenha sido encontrado, filtra o item pelo ex_id_sku do romaneio
                if (!exIdSku.IsNullOrEmpty())
                    itensFiltrados = itensFiltrados.Where(f => f.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Any(g => g.EX_ID_SKU == exIdSku)).ToList();

                // The romaneio filter on exIdSku runs after all fallbacks. It can empty a list
                // that a fallback had filled, and the method then returns null. The whole note is
                // returned, not the matched items, so callers must locate the item again
                // themselves.
                if (itensFiltrados != null && itensFiltrados.Count() > 0)
                    return obj;
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Salva os Dados
        /// </summary>
        public void SaveChanges()
        {
            contexto.SaveChanges();
        }

        /// <summary>
        /// Libera da manipulação
        /// </summary>
        public void Dispose()
        {
            // The null check lets Dispose run even when the context was never created.
            if (contexto != null)
                contexto.Dispose();
        }

        /// <summary>
        /// Busca Tipo de Operacao pela Finalidade da Operacao
        /// </summary>
        public LCF_OPERACAO_FINALIDADE GetTipoOperacao(int idOperacaoFinalidade)
        {
            try
            {
                var tipoOperacao = contexto.LCF_OPERACAO_FINALIDADE.Include("LCF_OPERACAO").Where(w => w.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade).ToList().FirstOrDefault();
                if (tipoOperacao == null)
                    throw new BusinessModelException("Não foi possível encontrar a Operação Finalidade para definir o tipo de operação!");
                return tipoOperacao;
            }
            catch
            {
                // Any failure in the lookup ends up here with the same message and no inner
                // exception. That includes connection or mapping errors as well as the not-found
                // case thrown above.
                throw new BusinessModelException("Não foi possível encontrar a Operação Finalidade para definir o tipo de operação!");
            }
        }

        public List<LCF_IMPOSTO_TEXTO_LEGAL> GetTextoLegal()
        {
            // These includes are required by the filtering overload below. It runs in memory and
            // reads LCF_IMPOSTO, LCF_IMPOSTO_CST and LCF_IMPOSTO_MODALIDADE_BASE from every row.
            var list = contexto.LCF_IMPOSTO_TEXTO_LEGAL.Include("LCF_IMPOSTO")
                                                                  .Include("LCF_IMPOSTO_CST")
                                                                  .Include("LCF_IMPOSTO_MODALIDADE_BASE").ToList();
            return list;
        }

        public LCF_IMPOSTO_REGRA GetSituacaoTributariaRegra(long idImpostoRegra)
        {
            var impostoRegra = contexto.LCF_IMPOSTO_REGRA.Include("LCF_IMPOSTO")
                                                               .Include("LCF_IMPOSTO_CST")
                                                               .Where(w => w.ID_IMPOSTO_REGRA == idImpostoRegra).FirstOrDefault();

            return impostoRegra;
        }

        public LCF_IMPOSTO_REGRA ObterImpostoRegra(long idImpostoRegra)
        {
            var impostoRegra = contexto.LCF_IMPOSTO_REGRA.Where(w => w.ID_IMPOSTO_REGRA == idImpostoRegra).FirstOrDefault();

            return impostoRegra;
        }

        public List<LCF_IMPOSTO_TEXTO_LEGAL> GetTextoLegal(
            List<LCF_IMPOSTO_TEXTO_LEGAL> impostosTextoLegal,
            string codigoImposto,
            int idOperacao,
            int idFinalidade,
            string codigoModalidadeBase,
            int idUf,
            string codigoSituacaoTriutaria,
            DateTime dataNf)
        {
            // A null finality, UF, CST code, base modality code or end date on a row acts as a
            // wildcard. Every matching row is returned, with no preference for the most specific
            // one, so the caller must choose among them. Validity is inclusive at both ends,
            // compared against dataNf including its time part. A row whose CST or base modality
            // navigation is null is treated as a wildcard for that field.
            var imposto = impostosTextoLegal.Where(t => t.LCF_IMPOSTO.COD_IMPOSTO == codigoImposto
                            && t.ID_OPERACAO == idOperacao
                            && (t.ID_FINALIDADE == idFinalidade || t.ID_FINALIDADE == null)
                            && (t.ID_UF == idUf || t.ID_UF == null)
                            && (t.LCF_IMPOSTO_CST == null || t.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == codigoSituacaoTriutaria || t.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA == null)
                            && (t.LCF_IMPOSTO_MODALIDADE_BASE == null || t.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE == codigoModalidadeBase || t.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE == null)
                            && t.INATIVO == false
                            && t.DATA_INICIO_VIGENCIA <= dataNf
                            && (t.DATA_FINAL_VIGENCIA >= dataNf || t.DATA_FINAL_VIGENCIA == null)).ToList();

            return imposto;
        }

        public IQueryable<LCF_IMPOSTO> GetLCF_IMPOSTOs()
        {
            return contexto.LCF_IMPOSTO;
        }

        public LCF_IMPOSTO GetImposto(string codImposto)
        {
            return contexto.LCF_IMPOSTO.Where(w => w.COD_IMPOSTO == codImposto).FirstOrDefault();
        }

        public List<LCF_IMPOSTO_EMBUTIDO> GetImpostoEmbutido(List<short> lClassif, short idUfFilial)
        {
            // The null check on ID_CLASSIF_FISCAL keeps rows without a classification out of the
            // result. Only rows whose classification is in lClassif and whose UF is the branch's
            // UF are returned.
            var list = contexto.LCF_IMPOSTO_EMBUTIDO.Where(w => lClassif.Contains((short)w.ID_CLASSIF_FISCAL) && w.ID_UF == idUfFilial && w.ID_CLASSIF_FISCAL != null).ToList();
            return list;
        }

        public PRD_ITEM_FISCAL_ADM GetContaItemFiscalSaida(int idOperacao, int idItemFiscal)
        {
            // Only 2000 and 2500 are handled here: 2000 requires a revenue account and 2500 a
            // return revenue account. Any other operation returns null. With several rows for the
            // item, FirstOrDefault picks any one of them.
            if (idOperacao == 2000)
            {
                var contaItemFiscal = contexto.PRD_ITEM_FISCAL_ADM.Where(w => w.EX_ID_ITEM_FISCAL == idItemFiscal && w.EX_ID_CONTA_RECEITA != null).FirstOrDefault();
                return contaItemFiscal;
            }
            else if (idOperacao == 2500)
            {
                var contaItemFiscal = contexto.PRD_ITEM_FISCAL_ADM.Where(w => w.EX_ID_ITEM_FISCAL == idItemFiscal && w.EX_ID_CONTA_RECEITA_DEV != null).FirstOrDefault();
                return contaItemFiscal;
            }
            else
            {
                return null;
            }
        }

        public PRD_ITEM_FISCAL_ADM GetContaItemFiscalSaidaPorLista(int idOperacao, List<int?> idsitensFiscais)
        {
            // Unlike the single-item version, an unhandled operation code returns this empty new
            // entity rather than null. A handled code with no match returns null.
            PRD_ITEM_FISCAL_ADM contaItemFiscal = new PRD_ITEM_FISCAL_ADM();
            if (idOperacao == 2000)
            {
                contaItemFiscal = contexto.PRD_ITEM_FISCAL_ADM.Where(w => idsitensFiscais.Contains(w.EX_ID_ITEM_FISCAL) && w.EX_ID_CONTA_RECEITA != null).FirstOrDefault();
            }
            else if (idOperacao == 2500)
            {
                contaItemFiscal = contexto.PRD_ITEM_FISCAL_ADM.Where(w => idsitensFiscais.Contains(w.EX_ID_ITEM_FISCAL) && w.EX_ID_CONTA_RECEITA_DEV != null).FirstOrDefault();
            }
            return contaItemFiscal;
        }

        public PRD_ITEM_FISCAL_ADM GetContaItemFiscalEntrada(int idOperacao, int idItemFiscal)
        {
            // Only 1000 and 1500 are handled: 1000 requires an expense account and 1500 a return
            // expense account. Any other code returns null.
            if (idOperacao == 1000)
            {
                var contaItemFiscal = contexto.PRD_ITEM_FISCAL_ADM.Where(w => w.EX_ID_ITEM_FISCAL == idItemFiscal && w.EX_ID_CONTA_DESPESA != null).FirstOrDefault();
                return contaItemFiscal;
            }
            else if (idOperacao == 1500)
            {
                var contaItemFiscal = contexto.PRD_ITEM_FISCAL_ADM.Where(w => w.EX_ID_ITEM_FISCAL == idItemFiscal && w.EX_ID_CONTA_DESPESA_DEV != null).FirstOrDefault();
                return contaItemFiscal;
            }
            else
            {
                return null;
            }
        }

        public PRD_ITEM_FISCAL_ADM GetContaItemFiscalEntradaPorLista(int idOperacao, List<int?> idsitensFiscais)
        {
            // An unhandled operation code returns an empty new entity. A handled code with no
            // match returns null.
            PRD_ITEM_FISCAL_ADM contaItemFiscal = new PRD_ITEM_FISCAL_ADM();
            if (idOperacao == 1000)
            {
                contaItemFiscal = contexto.PRD_ITEM_FISCAL_ADM.Where(w => idsitensFiscais.Contains(w.EX_ID_ITEM_FISCAL) && w.EX_ID_CONTA_DESPESA != null).FirstOrDefault();
            }
            else if (idOperacao == 1500)
            {
                contaItemFiscal = contexto.PRD_ITEM_FISCAL_ADM.Where(w => idsitensFiscais.Contains(w.EX_ID_ITEM_FISCAL) && w.EX_ID_CONTA_DESPESA_DEV != null).FirstOrDefault();
            }
            return contaItemFiscal;
        }

        public LNF_CONDICAO_PAGAMENTO GetCondicaoPagamentoOperacional(int idCondicaoPagamento)
        {
            LNF_CONDICAO_PAGAMENTO objeto = new LNF_CONDICAO_PAGAMENTO();

            // When no operational implementation is found, the empty object created above is
            // returned rather than null.
            var oper = ImplementationHelper<IOperacional>.GetInstance("ImplementacoesOperacional", "*.Implementations*");
            if (oper != null)
            {
                var condicaoPagamento = oper.BuscaCondicaoPagamentoOperacional(idCondicaoPagamento);

                objeto.CopyFrom(condicaoPagamento);

                List<LNF_CONDICAO_PAGAMENTO_PARCELA> lista = new List<LNF_CONDICAO_PAGAMENTO_PARCELA>();

                if (condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA != null)
                {
                    // Each installment is copied into a new LNF_CONDICAO_PAGAMENTO_PARCELA, so the
                    // returned list holds this module's own entity type. If the source has no
                    // installment list, the list on the result is left as CopyFrom set it.
                    foreach (var parcela in condicaoPagamento.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA)
                    {
                        LNF_CONDICAO_PAGAMENTO_PARCELA parc = new LNF_CONDICAO_PAGAMENTO_PARCELA();
                        parc.CopyFrom(parcela);

                        lista.Add(parc);
                    }

                    objeto.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA = lista;
                }

            }

            return objeto;
        }

        public LCF_OPERACAO_FINALIDADE ObterOperacaoFinalidadePorId(int idOperacaoFinalidade)
        {
            var operacaoFinalidade = contexto.LCF_OPERACAO_FINALIDADE.Where(i => i.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade).FirstOrDefault();
            return operacaoFinalidade;
        }

        #endregion
    }
}

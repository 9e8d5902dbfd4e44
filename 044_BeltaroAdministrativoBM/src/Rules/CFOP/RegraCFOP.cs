/*
 * Picks a CFOP rule for each invoice item and reads the fiscal code from it. The constructor loads
 * every candidate rule for the invoice header once. GetRegraCFOP narrows that list in memory by
 * the item's operation, purpose and fiscal-item purpose, then keeps the highest-scoring rule in
 * regraCFOP. GetCodCFOP and GetCFOP read that stored rule and choose one of its three linked
 * fiscal codes by comparing the header's state, buyer-presence and country fields, so a rule must
 * be selected before either one reads it. BuscaCodigosCFOPParaOsItens runs this for every item and
 * lets a tax's mandatory CFOP take precedence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Rules.CFOP.Exceptions;
using Beltaro.Administrativo.BM.Exceptions;

namespace Beltaro.Administrativo.BM.Rules.CFOP
{
    public class RegraCFOP : IRegraCFOP, IDisposable
    {
        #region Variáveis diversas

        private BeltaroAdministrativo contexto = null;

        /// <summary>
        /// Holds the rule chosen by the last GetRegraCFOP call. GetCodigoCFOP and GetCFOP overwrite
        /// it before reading it, so its value only applies to the item processed most recently.
        /// </summary>
        private LCF_REGRA_CFOP regraCFOP = null;

        private IList<LCF_REGRA_CFOP> listaRegrasCFOP = null;

        /// <summary>
        /// Header given to the constructor. GetCFOP compares its fields even when
        /// BuscaCodigosCFOPParaOsItens receives a different header object.
        /// </summary>
        private HeaderNF nf = null;

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor da classe RegraCFOP
        /// </summary>
        /// <param name="context">Contexto de dados</param>
        /// <param name="nf">Header da Nota</param>
        public RegraCFOP(BeltaroAdministrativo context, HeaderNF nf)
        {
            contexto = context;
            RegraCFOPRepositorio regraCFOPRepositorio = new RegraCFOPRepositorio(contexto);

            // validando se as infromações foram informadas
            if (nf == null)
                throw new BusinessModelException("HeaderNF não informado!");

            this.nf = nf;



            // buscando os dados na base de dados
            listaRegrasCFOP = regraCFOPRepositorio.GetQueryRegraCFOP(nf).ToList();
        }

        #endregion



        #region Implementação da interface IRegraCFOP

        /// <summary>
        /// Selects the item's rule, then returns that rule's code text converted with
        /// Convert.ToInt32. It throws if no rule matches the item.
        /// </summary>
        public int GetCodigoCFOP(ItemNF item) {
            regraCFOP = GetRegraCFOP(item);
            return GetCodCFOP(nf);
        }


        private LCF_REGRA_CFOP GetRegraCFOP(ItemNF item)
        {
            var regras = listaRegrasCFOP;
            // Each stage filters the previous stage's result and throws its own message when the
            // result is empty, so the exception names the criterion that found no rule.
            regras = regras.Where(f => f.ID_OPERACAO == item.ParamIdOperacao).ToList();

            if (regras.Count == 0)
                throw new BusinessModelException("Regra de CFOP para a Operação do Item da Nota Fiscal não encontrada!");

            // A rule with no purpose matches any item. Example: for item purpose 3, rules with
            // purpose 3 and with a null purpose remain, while a rule with purpose 5 is dropped.
            regras = regras.Where(f => (f.ID_FINALIDADE ?? 0) == item.ParamIdFinalidade || f.ID_FINALIDADE == null).ToList();

            if (regras.Count() == 0)
                throw new BusinessModelException("Regra de CFOP para a Finalidade da Operação do Item da Nota Fiscal não encontrada!");

            regras = regras.Where(f => f.ID_FINALIDADE_ITEM_FISCAL == item.ParamIdFinalidadeItemFiscal || f.ID_FINALIDADE_ITEM_FISCAL == null).ToList();

            if (regras.Count() == 0)
                throw new BusinessModelException("Regra de CFOP para a Finalidade do Item Fiscal da Nota Fiscal não encontrada!");

            // Example: if rules scored 10 and 4 both survive, the one scored 10 is returned.
            // Because OrderByDescending is stable, a tie goes to the rule that came first in the
            // list.
            return regras.OrderByDescending(f => f.PONTUACAO).FirstOrDefault();
        }

        /// <summary>
        /// Sets IdCfop and CodCfop on each item in place and returns the same header object it
        /// received.
        /// </summary>
        public HeaderNF BuscaCodigosCFOPParaOsItens(HeaderNF nf)
        {
            foreach (var item in nf.ItemNF_LISTA)
            {
                // This is computed for every item before the tax override is checked, so an item
                // with no matching rule throws even when one of its taxes carries a mandatory
                // CFOP.
                var cfop = GetCFOP(item);

                if (item.ItemImposto_LISTA != null && item.ItemImposto_LISTA.Count() > 0)
                {
                    // Only the first tax that has both an id and a non-empty code is used. If no
                    // tax qualifies, FirstOrDefault yields a pair with a null key and a null
                    // value, which the next check rejects.
                    var impostoCfopObrigatorio = (from i in item.ItemImposto_LISTA
                                                  where i.IdCfopObrigatorio.HasValue
                                                  && !string.IsNullOrEmpty(i.CodCfopObrigatorio)
                                                  select new KeyValuePair<short?, string>(i.IdCfopObrigatorio, i.CodCfopObrigatorio)).FirstOrDefault();
                    if (impostoCfopObrigatorio.Key != null && !string.IsNullOrEmpty(impostoCfopObrigatorio.Value))
                    {
                        item.IdCfop = impostoCfopObrigatorio.Key;
                        item.CodCfop = impostoCfopObrigatorio.Value;
                    }
                    else
                    {
                        item.IdCfop = cfop.Key;
                        item.CodCfop = cfop.Value;
                    }
                }
                else
                {
                    item.IdCfop = cfop.Key;
                    item.CodCfop = cfop.Value;
                }
                // tratamento de restrição de geração por operação
                switch (item.IdCfop)
                {
                    case 15949:
                        break;

                    default:
                        // deixa o IndicaCompoeTotalNf = 0 para a operação 2680 quando o CFOP do item não tiver o ID 15949
                        if (item.ParamIdOperacao == 2680)
                        {
                            // Only clears the flag here; no branch of this switch sets it to true.
                            item.IndicaCompoeTotalNf = false;
                        }
                        break;
                }
            }

            return nf;
        }

        /// <summary>
        /// Follows the same branch order as GetCFOP but returns only the code text as an int. It
        /// throws CFOPNaoEncontradoException when no rule is stored.
        /// </summary>
        private int GetCodCFOP(HeaderNF nf) {
            if (regraCFOP != null)
            {
                if (nf.ParamIdUfTerceiro == nf.ParamIdUfFilial)
                    return Convert.ToInt32(regraCFOP.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP);
                else if (nf.LxPresencaComprador == 1 || nf.LxPresencaComprador == 5)
                    return Convert.ToInt32(regraCFOP.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP);
                else if (nf.ParamIdPaisTerceiro == nf.ParamIdPaisFilial)
                    return Convert.ToInt32(regraCFOP.LCF_CODIGO_FISCAL_OPERACAO1.COD_CFOP);
                else
                    return Convert.ToInt32(regraCFOP.LCF_CODIGO_FISCAL_OPERACAO2.COD_CFOP);
            }
            else
                throw new CFOPNaoEncontradoException();
        }

        private KeyValuePair<short?, string> GetCFOP(ItemNF item)
        {
            regraCFOP = GetRegraCFOP(item);

            if (regraCFOP != null)
            {
                // Order matters. A same-state header returns the first code whatever the buyer
                // presence is. Otherwise, presence 1 or 5 also returns the first code. Otherwise,
                // the same country picks LCF_CODIGO_FISCAL_OPERACAO1, and any other case picks
                // LCF_CODIGO_FISCAL_OPERACAO2. Example: different state, presence 2 and same
                // country give LCF_CODIGO_FISCAL_OPERACAO1.
                if (nf.ParamIdUfTerceiro == nf.ParamIdUfFilial)
                    return new KeyValuePair<short?, string>(regraCFOP.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP, regraCFOP.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP);
                else if(nf.LxPresencaComprador == 1 || nf.LxPresencaComprador == 5)
                    return new KeyValuePair<short?, string>(regraCFOP.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP, regraCFOP.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP);
                else if (nf.ParamIdPaisTerceiro == nf.ParamIdPaisFilial)
                    return new KeyValuePair<short?, string>(regraCFOP.LCF_CODIGO_FISCAL_OPERACAO1.ID_CFOP, regraCFOP.LCF_CODIGO_FISCAL_OPERACAO1.COD_CFOP);
                else
                    return new KeyValuePair<short?, string>(regraCFOP.LCF_CODIGO_FISCAL_OPERACAO2.ID_CFOP, regraCFOP.LCF_CODIGO_FISCAL_OPERACAO2.COD_CFOP);
            }
            else
                throw new CFOPNaoEncontradoException();
        }

        /// <summary>
        /// Releases nothing, and the context passed in is not disposed here, so its owner stays
        /// responsible for it.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}

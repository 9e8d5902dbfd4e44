using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.CFOP;
using Beltaro.Tools;
using Debug = System.Diagnostics.Debug;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Fills VALOR_IMPOSTO_APURACAO (recoverable amount) and VALOR_IMPOSTO_CUSTO (amount that
        /// goes to cost) on every item of the note, using the tax rules from the XML data in
        /// headerNf. The note is changed in place, and the same instance is returned.
        /// </summary>
        private LNF_NOTA_FISCAL_ENTRADA CalculaRecuperacaoDeImpostos(LNF_NOTA_FISCAL_ENTRADA nota, HeaderNF headerNf, bool confirmaNota = false)
        {
            StringBuilder mensagemErroImpostoNaoEncontrado;
            foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
	        {
                // Cruza os dados do store com os dados do XML para recuperar o as regras de tributação estão na regra de entrada
                ItemNF itemXML;
                // A stored item with a positive id is matched to the XML by id. A new item is
                // matched by description, code, sequence and quantity together. In both cases the
                // first match wins.
                if ( item.ID_NOTA_FISCAL_ITEM_ENTRADA > 0)
                    itemXML = headerNf.ItemNF_LISTA.Where(w => w.IdNfItem == item.ID_NOTA_FISCAL_ITEM_ENTRADA).FirstOrDefault();
                else
                    itemXML = headerNf.ItemNF_LISTA.Where(w => w.DescItem == item.DESC_ITEM_FISCAL && w.CodItem == item.COD_ITEM_FISCAL && w.ItemSequencia == item.ITEM_SEQUENCIA && w.QtdeComercial == item.QTDE_ITEM).FirstOrDefault();
                decimal calcularRecuperacaoDeImposto = 0;
                decimal valorTotalCusto = 0;
                // Reset for each item so the error message lists only this item's missing taxes.
                mensagemErroImpostoNaoEncontrado = new StringBuilder();


                    // Comparar os qtde de impostos do Xml com o banco.
                    if (item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Count() > itemXML.ItemImposto_LISTA.Count())
                    {
                        List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> listaImpostosBancoDeSobra = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO>();
                        foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO impOrigem in item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA)
                        {
                            var impNota = itemXML.ItemImposto_LISTA.Where(w => w.IdImposto == impOrigem.ID_IMPOSTO).FirstOrDefault();
                            var isImpostoAdicional = listaIDsImpostosAdicionaisNfEntradaTerceiro.Contains(impOrigem.ID_IMPOSTO);
                            if (impOrigem != null && impOrigem.LCF_IMPOSTO == null)
                                impOrigem.LCF_IMPOSTO = repositorioNotaFiscal.GetLCF_IMPOSTOs().FirstOrDefault(f => f.ID_IMPOSTO == impOrigem.ID_IMPOSTO);
                            // A stored tax is reported only when it is not an additional tax, has
                            // no XML counterpart, and has a description other than "ISS". ISS and
                            // additional taxes never cause the error.
                            if (!isImpostoAdicional && (impNota == null) && impOrigem?.LCF_IMPOSTO != null && (impOrigem?.LCF_IMPOSTO?.DESC_IMPOSTO != null && impOrigem?.LCF_IMPOSTO?.DESC_IMPOSTO != "ISS"))
                                mensagemErroImpostoNaoEncontrado.Append(impOrigem?.LCF_IMPOSTO?.DESC_IMPOSTO + ", ");
                            if (isImpostoAdicional)
                                listaImpostosBancoDeSobra.Add(impOrigem);
                        }
                        // Removal happens after the loop because removing from the list while
                        // enumerating it would throw.
                        foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO x in listaImpostosBancoDeSobra)
                        {
                            item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.Remove(x);
                        }
                    }

                    // Verifica se existem impostos do banco que não foram encontrados no XML.
                    if (!string.IsNullOrEmpty(mensagemErroImpostoNaoEncontrado.ToString()))
                    {
                        var mensagemErro = @"Não foram encontradas regras com o item 
                            " + (!string.IsNullOrEmpty(item.COD_ITEM_FISCAL) ? "(" + item.COD_ITEM_FISCAL + ")" : string.Empty) + @" " + (!string.IsNullOrEmpty(item.DESC_ITEM_FISCAL) ? item.DESC_ITEM_FISCAL : string.Empty) + @" 
                            para o calculo dos impostos: 
                            " + mensagemErroImpostoNaoEncontrado.ToString().TrimEnd().Remove(mensagemErroImpostoNaoEncontrado.ToString().TrimEnd().Length - 1, 1) + ".";
                        if (confirmaNota)
                        {
                            // Collapses the line-break indentation from the verbatim string before
                            // the message is stored in the log. The exception below still gets the
                            // same text. The log is added only when confirming the note, before
                            // the throw.
                            mensagemErro = mensagemErro.Replace("  ", " ").Replace("    ", " ");
                            repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                            {
                                LNF_NOTA_FISCAL_ENTRADA = nota,
                                LOG = mensagemErro + " Após confirmar estoque",
                                DATA_LOG = DateTime.Now
                            });
                        }

                        // The first item with unmatched taxes aborts the whole note. Items handled
                        // before it already have their taxes and totals rewritten, so the caller
                        // must not persist a partially processed note.
                        throw new BusinessModelException(mensagemErro);
                    }
                    if (nota.INDICA_NF_IMPORTACAO && nota.INDICA_NF_PROPRIA)
                    {
                        // Nota Fiscal de Importação Direta.
                        // Por se tratar de uma NF de Importação Direta não deverá extrair os impostos da regra de recuperação, o sistema deve modificar a filosofia de tributação. Para melhor esclarrecimento, leia as observações abaixo:
                        // ICMS - se a natureza da operação não movimenta estoque deve-se gerar o imposto IPI na natureza de entrada e compor custo como sendo o próprio imposto (ICMS), 
                        // se a natureza da operação movimenta estoque deve-se gerar somente a base do imposto (ICMS) na natureza de entrada e compor custo como sendo valor da base + valor do imposto.
                        // IPI - se a natureza da operação não movimenta estoque deve-se gerar o imposto IPI na natureza de entrada e compor custo como sendo o próprio imposto (IPI), 
                        // se a natureza da operação movimenta estoque deve-se gerar somente a base do imposto (IPI) na natureza de entrada e compor custo como sendo valor da base + valor do imposto.
                        // II, COFINS, PIS E  ICMS ST  - se a natureza da operação não movimenta estoque deve-se gerar o imposto correspondente na natureza de entrada e compor custo como sendo o próprio imposto, 
                        // se a natureza da operação movimenta estoque não deve gerar o imposto(caso ocorra apurará errado o COFINS, PIS) e compor custo como sendo o valor do produto + valor do imposto.
                        // as regras para de/para dos impostos entre nota e custo são as seguintes para se recuperar o imposto de destino do parâmetro.

                        CarregaParametrosRegrasImpostosCustoNotasImportacaoDireta(nota.ID_FILIAL_PFJ);
                    }
                    foreach (var impXML in itemXML.ItemImposto_LISTA)
                    {
                        long idRegraDiferenteMudancaDeCstParaCst = 0;

                        // Only for direct imports whose XML tax carries no rule (IdItemImposto 0).
                        // The tax id selects the destination rule from the parameters loaded
                        // above, and any other id keeps 0. The dictionary indexer throws if a key
                        // was not loaded.
                        if (nota.INDICA_NF_IMPORTACAO && nota.INDICA_NF_PROPRIA && impXML.IdItemImposto == 0)
                        {
                            // Nota Fiscal de Importação Direta.
                            // Se nota for de importação precisa olhar se esse imposto tem regra diferente pra mudança de CST. 
                            // Alguns impostos tem que mudar de CST de destino mas continuam sendo recuperados para apuração.
                            switch (impXML.IdImposto)
                            {
                                case 10:
                                    idRegraDiferenteMudancaDeCstParaCst = regrasImpostosCustoNotasImportacaoDireta["ICMS"]; break;
                                case 20:
                                    idRegraDiferenteMudancaDeCstParaCst = regrasImpostosCustoNotasImportacaoDireta["IPI"]; break;
                                case 25:
                                    idRegraDiferenteMudancaDeCstParaCst = regrasImpostosCustoNotasImportacaoDireta["II"]; break;
                                case 45:
                                    idRegraDiferenteMudancaDeCstParaCst = regrasImpostosCustoNotasImportacaoDireta["IOF"]; break;
                                case 50:
                                    idRegraDiferenteMudancaDeCstParaCst = regrasImpostosCustoNotasImportacaoDireta["PIS"]; break;
                                case 60:
                                    idRegraDiferenteMudancaDeCstParaCst = regrasImpostosCustoNotasImportacaoDireta["COFINS"]; break;
                                default:
                                    break;
                            }
                        }

                        // Overwrites the item's entry CFOP only when the XML requires one and it
                        // exists in the database. Otherwise the current CFOP stays.
                        if (!impXML.CodCfopObrigatorio.IsNullOrEmpty()) // coloquei um "if" aqui pra não pesquisar no banco o CFOP a toa
                        {
                            RegraCFOPRepositorio repositorioCfop = new RegraCFOPRepositorio(repositorioNotaFiscal.GetContexto());
                            var cfop = repositorioCfop.GetLCF_CODIGO_FISCAL_OPERACAO(impXML.CodCfopObrigatorio);
                            if (cfop != null)
                            {
                                item.ID_CFOP_ENTRADA = cfop.ID_CFOP;
                            }
                        }
                        // Only the first stored tax with the same tax id is updated. XML taxes
                        // without a stored counterpart are skipped.
                        var impBanco = item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA.FirstOrDefault(w => w.ID_IMPOSTO == impXML.IdImposto);
                        if (impBanco != null)
                        {                        
                            // A rule id from the XML replaces the stored rule, the tax and the
                            // CST. Without one, the stored rule is kept.
                            if (impXML.IdItemImposto > 0)
                            {
                                impBanco.LCF_IMPOSTO_REGRA = repositorioNotaFiscal.GetRegraImposto(impXML.IdItemImposto);
                                impBanco.LCF_IMPOSTO = impBanco.LCF_IMPOSTO_REGRA.LCF_IMPOSTO;
                                if (impBanco.LCF_IMPOSTO_REGRA != null)
                                    if (impBanco.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST != null)
                                        impBanco.COD_SITUACAO_TRIBUTARIA = impBanco.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA;
                            }
                            // Missing XML values are stored as zero, so the sums below never see
                            // null.
                            impBanco.VALOR_BASE_IMPOSTO = impXML.BaseImposto ?? 0;
                            impBanco.ALIQUOTA_IMPOSTO = impXML.Aliquota ?? 0;
                            impBanco.VALOR_IMPOSTO = impXML.ValorImposto ?? 0;
                            // Calcula o percentual de recuperacao do imposto 
                            if (impBanco != null && impBanco.LCF_IMPOSTO_REGRA != null)
                            {
                                // Recoverable part of the tax. For example, a tax of 200 with 75%
                                // recovery adds 150. A 0% rule adds nothing.
                                calcularRecuperacaoDeImposto += (impBanco.VALOR_IMPOSTO)
                                    * (impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100);
                                // No caso de cotabilizar os impostos (Agregar no custo), o valor do imposto do custo será igual o valor do imposto da nota.
                                if ((impBanco.LCF_IMPOSTO.LX_INCIDENCIA == Convert.ToInt32(LX_INCIDENCIA.Agregar.Value) && impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO <= 100)
                                    || (impBanco.LCF_IMPOSTO.LX_INCIDENCIA == Convert.ToInt32(LX_INCIDENCIA.Destacar.Value) && impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO > 0)
                                    || impBanco.LCF_IMPOSTO.LX_INCIDENCIA == Convert.ToInt32(LX_INCIDENCIA.Descontar.Value))
                                {
                                    // For third-party notes, cost is based on the original tax
                                    // value, and nothing is added when that value is null. Own
                                    // notes use the current XML value below.
                                    if (impBanco.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA != null && !nota.INDICA_NF_PROPRIA)
                                    {
                                        if (impBanco.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.VALOR_IMPOSTO_ORIG != null)
                                        {
                                            // Incidence 1 adds to cost, while 2 and 3 subtract.
                                            // For example, an original value of 100 at 40% gives
                                            // +40 or -40. Other incidences leave cost unchanged.
                                            switch (impBanco.LCF_IMPOSTO.LX_INCIDENCIA)
                                            {
                                                // Agregar (Destacar).
                                                case 1:
                                                    valorTotalCusto += impBanco.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.VALOR_IMPOSTO_ORIG.Value
                                                    * (impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100);
                                                    break;
                                                // Destacar (Desconsiderar).
                                                case 2:
                                                    valorTotalCusto += (impBanco.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.VALOR_IMPOSTO_ORIG.Value
                                                    * (impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100)) * -1;
                                                    break;
                                                // Descontar (Abater).
                                                case 3:
                                                    valorTotalCusto += (impBanco.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.VALOR_IMPOSTO_ORIG.Value
                                                    * (impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100)) * -1;
                                                    break;
                                            }
                                        }
                                    }
                                    else if (nota.INDICA_NF_PROPRIA)
                                    {
                                        switch (impBanco.LCF_IMPOSTO.LX_INCIDENCIA)
                                        {
                                            // Agregar (Destacar).
                                            case 1:
                                                valorTotalCusto += impBanco.VALOR_IMPOSTO
                                                * (impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100);
                                                break;
                                            // Destacar (Desconsiderar).
                                            case 2:
                                                valorTotalCusto += (impBanco.VALOR_IMPOSTO
                                                * (impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100)) * -1;
                                                break;
                                            // Descontar (Abater).
                                            case 3:
                                                valorTotalCusto += (impBanco.VALOR_IMPOSTO
                                                * (impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100)) * -1;
                                                break;
                                        }
                                        if (item.VALOR_ITEM != null)
                                        {
                                            // For own notes, the stored tax value is reduced to
                                            // its recovered share. For example, 100 at 60% becomes
                                            // 60.
                                            impBanco.VALOR_IMPOSTO = (impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO * impBanco.VALOR_IMPOSTO) / 100;
                                            impBanco.VALOR_BASE_IMPOSTO = (impBanco.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO * impBanco.VALOR_BASE_IMPOSTO) / 100;
                                        }
                                    }
                                }
                            }
                            // Direct-import cost is added on top of whatever the rule branch above
                            // contributed, using the destination rule chosen earlier (0 when none
                            // applied).
                            if (nota.INDICA_NF_IMPORTACAO && nota.INDICA_NF_PROPRIA && impXML.IdItemImposto == 0)
                            {                        
                                valorTotalCusto += CalculaValorCompoeCustoImportacaoDireta(impBanco, idRegraDiferenteMudancaDeCstParaCst);                        
                            }
                        }
                    }
             
                    // Overwrites any earlier totals. An item whose taxes all lack rules ends with
                    // both totals at 0.
                    item.VALOR_IMPOSTO_APURACAO = calcularRecuperacaoDeImposto;
                    item.VALOR_IMPOSTO_CUSTO = valorTotalCusto;
	        }
            return nota;
        }

        /// <summary>
        /// Recomputes the totals only for notes that were typed in manually, are not the company's
        /// own, and whose receipt is finalized. Every other note is returned unchanged. Stored tax
        /// values are used as they are, with no XML matching.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA CalculaRecuperacaoDeImpostos_NfDigitada(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            // Apenas para os casos de NF digitada, calcular o valor de recuperação a partir da regra e calcular 
            // o valor de recuperação em cima do valor do custo, quando este for informado no item.

            if (nota.LX_ORIGEM_NF == Convert.ToByte(LX_ORIGEM_NF.Digitado.Value) && !nota.INDICA_NF_PROPRIA && 
                nota.LX_STATUS_RECEBIMENTO == Convert.ToByte(LX_STATUS_RECEBIMENTO.Finalizado.Value))
            {
                foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                {
                    decimal calcularRecuperacaoDeImposto = 0;
                    decimal valorTotalCusto = 0;
                        
                    // Taxes without a rule add nothing. The incidence rules and percentages match
                    // the XML-based calculation above, but the cost here always comes from the
                    // stored value, not from an original value.
                    foreach (var imp in item.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA)
                    {
                        if (imp != null)
                        {
                            if (imp.LCF_IMPOSTO_REGRA != null)
                            {
                                if (imp != null && imp.LCF_IMPOSTO_REGRA != null)
                                {
                                    calcularRecuperacaoDeImposto += (imp.VALOR_IMPOSTO)
                                    * (imp.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100);
                                    // No caso de cotabilizar os impostos (Agregar no custo), o valor do imposto do custo será igual o valor do imposto da nota.
                                    if ((imp.LCF_IMPOSTO.LX_INCIDENCIA == Convert.ToInt32(LX_INCIDENCIA.Agregar.Value) && imp.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO <= 100)
                                        || (imp.LCF_IMPOSTO.LX_INCIDENCIA == Convert.ToInt32(LX_INCIDENCIA.Destacar.Value) && imp.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO > 0)
                                        || imp.LCF_IMPOSTO.LX_INCIDENCIA == Convert.ToInt32(LX_INCIDENCIA.Descontar.Value))
                                {
                                        if (imp != null && !nota.INDICA_NF_PROPRIA)
                                        {
                                            if (imp.VALOR_IMPOSTO != null)
                                            {
                                                switch (imp.LCF_IMPOSTO.LX_INCIDENCIA)
                                                {
                                                    // Agregar (Destacar).
                                                    case 1:
                                                        // Incidence 1 adds to cost, while 2 and 3 subtract.
                                                        // For example, a stored value of 50 at 100% gives
                                                        // +50 or -50.
                                                        valorTotalCusto += imp.VALOR_IMPOSTO
                                                        * (imp.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100);
                                                        break;
                                                    // Destacar (Desconsiderar).
                                                    case 2:
                                                        valorTotalCusto += (imp.VALOR_IMPOSTO
                                                        * (imp.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100)) * -1;
                                                        break;
                                                    // Descontar (Abater).
                                                    case 3:
                                                        valorTotalCusto += (imp.VALOR_IMPOSTO
                                                        * (imp.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100)) * -1;
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Overwrites previous totals. An item with no taxes gets 0 for both.
                    item.VALOR_IMPOSTO_APURACAO = calcularRecuperacaoDeImposto;
                    item.VALOR_IMPOSTO_CUSTO = valorTotalCusto;
                }
            }
            return nota;
        }
    }
}

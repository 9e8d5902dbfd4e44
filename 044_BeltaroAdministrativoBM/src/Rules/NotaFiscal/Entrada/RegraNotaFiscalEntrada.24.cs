/*
 * Builds the default cost allocation for an inbound invoice, writes serial numbers onto inbound
 * invoice items, and supplies helpers for direct-import invoices. The helpers load per-branch
 * tax-rule ids, work out how much a tax adds to or removes from cost, and create item tax records.
 * Persistence goes through the class's repositorioNotaFiscal. The per-branch tax-rule ids are kept
 * in the shared regrasImpostosCustoNotasImportacaoDireta dictionary, which
 * CarregaParametrosRegrasImpostosCustoNotasImportacaoDireta fills or overwrites for the branch it
 * is given.
 */
using Beltaro.Documento.BM;
using Beltaro.CadastroBase.BM;
using Beltaro.Financeiro.BM.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Domains;
using Beltaro.Tools;



namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Creates a single allocation line covering 100% of the invoice total, with the financial
        /// account, result centre, competence date and branch. Every failure is caught and logged
        /// rather than rethrown, so the same note always comes back. If something failed,
        /// LNF_NOTA_FISCAL_RATEIO_LISTA may not have been replaced, depending on how far the code
        /// got.
        /// </summary>
        public LNF_NOTA_FISCAL_ENTRADA GeraRateioPadraoNotaEntrada(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            List<LNF_NOTA_FISCAL_RATEIO> lstRateio = new List<LNF_NOTA_FISCAL_RATEIO>();
            LNF_NOTA_FISCAL_RATEIO dadosNota = null;

            try
            {
                // DATA_EMISSAO.Value throws when the emission date is null. That exception lands
                // in the catch below and becomes a log entry.
                dadosNota = new LNF_NOTA_FISCAL_RATEIO
                {
                    DATA_COMPETENCIA = nota.DATA_EMISSAO.Value,
                    ID_FILIAL_PFJ = nota.ID_FILIAL_PFJ,
                    PERCENTUAL_RATEIO = 100, //Fixado em 100
                    ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA,
                    ID_BELTARO = nota.ID_BELTARO
                };

                // The financial contract is resolved at runtime from the named implementations. A
                // null result is turned into an exception, which is then logged by the catch.
                var FinanceiroContract = ImplementationHelper<Beltaro.Financeiro.BM.Contracts.IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                if (FinanceiroContract == null) throw new Exception("Não foi possível instanciar o contrato para buscar a conta.");


                if (nota.TBC_FILIAL != null && nota.TBC_FILIAL.TBC_PFJ != null)
                {
                    PRD_ITEM_FISCAL_ADM contaItemFiscalEntrada = new PRD_ITEM_FISCAL_ADM();

                    // For each item, the EX_ item-fiscal id wins over ID_ITEM_FISCAL. Items that
                    // have neither id are left out of the lookup.
                    var listaItemFiscal = new List<int?>();
                    foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                    {
                        if (item.EX_ID_ITEM_FISCAL.IsNullOrEmpty() == false)
                            listaItemFiscal.Add(item.EX_ID_ITEM_FISCAL);
                        else if (item.ID_ITEM_FISCAL.IsNullOrEmpty() == false)
                            listaItemFiscal.Add(item.ID_ITEM_FISCAL);
                    }

                    // The first four characters of ID_OPERACAO_FINALIDADE are taken as the
                    // operation code, e.g. 1102001 becomes "1102" and then 1102. Values shorter
                    // than four characters make Substring throw, and that error is logged. The
                    // account lookup runs only when at least one item-fiscal id was collected.
                    if (listaItemFiscal.Any())
                        contaItemFiscalEntrada = repositorioNotaFiscal.GetContaItemFiscalEntradaPorLista(Convert.ToInt32(nota.ID_OPERACAO_FINALIDADE.ToString().Substring(0, 4)), listaItemFiscal);

                    // The suggested revenue/expense account is always fetched, even when the
                    // item-fiscal lookup already found an account. It is only used as the fallback
                    // below. The issuer document is passed as null when there is no EMISSOR.
                    var contaFinanceira = FinanceiroContract.BuscaSugestaoContaReceitaDespesa(
                        Convert.ToInt32(nota.ID_OPERACAO_FINALIDADE.ToString().Substring(0, 4)), nota.ID_OPERACAO_FINALIDADE,
                        nota.TBC_FILIAL.TBC_PFJ.CNPJ_CPF, nota.EMISSOR != null ? nota.EMISSOR.CNPJ_CPF : null, null, null, null, null);



                    // The item-fiscal result takes precedence. Its expense account is used first,
                    // then the return (DEV) expense account, and otherwise 0. The contract's
                    // suggestion is used only when the item-fiscal result is empty, and when
                    // neither source has anything an exception is raised.
                    if (contaItemFiscalEntrada.IsNullOrEmpty() == false)
                        dadosNota.ID_CONTA_FINANCEIRA = contaItemFiscalEntrada.EX_ID_CONTA_DESPESA ?? (contaItemFiscalEntrada.EX_ID_CONTA_DESPESA_DEV ?? contaItemFiscalEntrada.EX_ID_CONTA_DESPESA_DEV ?? 0);
                    else if (contaFinanceira.IsNullOrEmpty() == false)
                        dadosNota.ID_CONTA_FINANCEIRA = (int)contaFinanceira.ID_CONTA_FINANCEIRA;
                    else
                        throw new BusinessModelException("Conta financeira não encontrada ou conta inativa.");

                    // Zero can only come from the ?? 0 fallback above, when the item-fiscal record
                    // has neither expense account set.
                    if (dadosNota.ID_CONTA_FINANCEIRA == 0)
                        throw new BusinessModelException("Conta financeira por item fiscal não encontrada ou configurada indevidamente.");
                }
                else
                    throw new BusinessModelException("Falta informação de Filial/Pfj");

                if (nota.TBC_FILIAL != null)
                {
                    if (nota.TBC_FILIAL.ID_CENTRO_RESULTADO != null)
                        dadosNota.ID_CENTRO_RESULTADO = nota.TBC_FILIAL.ID_CENTRO_RESULTADO.Value;
                    else
                        throw new BusinessModelException("Centro de custo da filial não encontrado!");

                    // The allocated value is the full invoice total, which matches the fixed 100%
                    // percentage.
                    if (nota.VALOR_TOTAL_NF.HasValue)
                        dadosNota.VALOR_RATEIO = nota.VALOR_TOTAL_NF.Value;
                    else
                        throw new BusinessModelException("Nota sem o valor total!");
                }
                else
                    throw new BusinessModelException("Filial inválida!");

                lstRateio.Add(dadosNota);

                nota.LNF_NOTA_FISCAL_RATEIO_LISTA = lstRateio;

                // Each allocation line is added to the repository. It is saved right away only
                // when the note already has a positive id; otherwise it stays added but unsaved.
                nota.LNF_NOTA_FISCAL_RATEIO_LISTA.Foreach(f => repositorioNotaFiscal.Add(f));

                if (nota.ID_NOTA_FISCAL_ENTRADA > 0)
                    repositorioNotaFiscal.SaveChanges();
            }
            catch (Exception ex)
            {
                // The log entry is linked to the note itself and stamped with local time. Nothing
                // is rethrown, so callers cannot tell from the return value alone whether the
                // allocation was created.
                repositorioNotaFiscal.AddLog(new LNF_NOTA_FISCAL_LOG()
                {
                    LNF_NOTA_FISCAL_ENTRADA = nota,
                    LOG = "Ocorreu um erro ao gerar o rateio padrão da nota: " + ex.Message,
                    DATA_LOG = DateTime.Now
                });
            }

            return nota;
        }

        /// <summary>
        /// Pairs an inbound item id with the serial number that AtualizarItemEntradaNumeroSerie
        /// writes onto that item.
        /// </summary>
        public class DadosItemEntrada
        {
            public long? IdNotaFiscalItemEntrada { get; set; }
            public string NumeroSerie { get; set; }
        }

        /// <summary>
        /// Loads each item, sets its serial number and marks it as changed, then calls SaveChanges
        /// once so all updates are saved in a single step. A null IdNotaFiscalItemEntrada throws at
        /// .Value before anything is saved. When no exception occurs the result is always true.
        /// </summary>
        public bool AtualizarItemEntradaNumeroSerie(List<DadosItemEntrada> lstParametros)
        {
            var cntBeltaroAdm = new BeltaroAdministrativo();

            foreach (var param in lstParametros)
            {
                var item = repositorioNotaFiscal.GetItemNotaFiscalEntrada(param.IdNotaFiscalItemEntrada.Value);
                item.NUMERO_SERIE = param.NumeroSerie;
                repositorioNotaFiscal.Alter(item);
            }

            repositorioNotaFiscal.SaveChanges();

            return true;
        }

        #region Códigos de Importação Direta - Antigo ERP

        #region Auxiliares

        /// <summary>
        /// Holds an optional stock quantity.
        /// </summary>
        public class SaldoEstoque
        {
            public decimal? qtdEstoque { get; set; }
        }

        /// <summary>
        /// Holds a SKU id, the supplier's SKU id, the supplier conversion factor and a unit symbol.
        /// </summary>
        public class SkuInfo
        {
            public int ID_SKU { get; set; }
            public int ID_SKU_FORNECEDOR { get; set; }
            public decimal FATOR_CONVERSAO_FORNECEDOR { get; set; }
            public string SIMBOLO_UNIDADE { get; set; }
        }

        #endregion

        /// <summary>
        /// Reads six tax-rule ids (ICMS, IPI, PIS, COFINS, II, IOF) as parameters filtered by
        /// branch and stores them in the shared dictionary under those keys. Each call overwrites
        /// the earlier values, so the dictionary holds the rules of the last branch loaded.
        /// </summary>
        private void CarregaParametrosRegrasImpostosCustoNotasImportacaoDireta(int filial)
        {
            try
            {
                Dictionary<string, string> parametrosConsulta = new Dictionary<string, string>();
                parametrosConsulta.Add("TBC_FILIAL", filial.ToString());

                long regraICMS;
                // When TryParse fails the out value is 0, so a missing or non-numeric parameter
                // stores rule id 0 instead of raising an error.
                long.TryParse(BeltaroParameters.GetParameter<string>("ID_REGRA_IMPOSTO_CUSTO_ICMS_NF_IMPORTACAO_DIRETA", parametrosConsulta), out regraICMS);
                long regraIPI;
                long.TryParse(BeltaroParameters.GetParameter<string>("ID_REGRA_IMPOSTO_CUSTO_IPI_NF_IMPORTACAO_DIRETA", parametrosConsulta), out regraIPI);
                long regraPIS;
                long.TryParse(BeltaroParameters.GetParameter<string>("ID_REGRA_IMPOSTO_CUSTO_PIS_NF_IMPORTACAO_DIRETA", parametrosConsulta), out regraPIS);
                long regraCOFINS;
                long.TryParse(BeltaroParameters.GetParameter<string>("ID_REGRA_IMPOSTO_CUSTO_COFINS_NF_IMPORTACAO_DIRETA", parametrosConsulta), out regraCOFINS);
                long regraII;
                long.TryParse(BeltaroParameters.GetParameter<string>("ID_REGRA_IMPOSTO_CUSTO_II_NF_IMPORTACAO_DIRETA", parametrosConsulta), out regraII);
                long regraIOF;
                long.TryParse(BeltaroParameters.GetParameter<string>("ID_REGRA_IMPOSTO_CUSTO_IOF_NF_IMPORTACAO_DIRETA", parametrosConsulta), out regraIOF);

                // Each block adds the key if it is absent and replaces its value if it is present,
                // so calling this again for another branch never throws on duplicate keys.
                if (regrasImpostosCustoNotasImportacaoDireta.Keys.Where(w => w == "ICMS").Count() == 0)
                    regrasImpostosCustoNotasImportacaoDireta.Add("ICMS", regraICMS);
                else
                    regrasImpostosCustoNotasImportacaoDireta["ICMS"] = regraICMS;

                if (regrasImpostosCustoNotasImportacaoDireta.Keys.Where(w => w == "IPI").Count() == 0)
                    regrasImpostosCustoNotasImportacaoDireta.Add("IPI", regraIPI);
                else
                    regrasImpostosCustoNotasImportacaoDireta["IPI"] = regraIPI;

                if (regrasImpostosCustoNotasImportacaoDireta.Keys.Where(w => w == "PIS").Count() == 0)
                    regrasImpostosCustoNotasImportacaoDireta.Add("PIS", regraPIS);
                else
                    regrasImpostosCustoNotasImportacaoDireta["PIS"] = regraPIS;

                if (regrasImpostosCustoNotasImportacaoDireta.Keys.Where(w => w == "COFINS").Count() == 0)
                    regrasImpostosCustoNotasImportacaoDireta.Add("COFINS", regraCOFINS);
                else
                    regrasImpostosCustoNotasImportacaoDireta["COFINS"] = regraCOFINS;

                if (regrasImpostosCustoNotasImportacaoDireta.Keys.Where(w => w == "II").Count() == 0)
                    regrasImpostosCustoNotasImportacaoDireta.Add("II", regraII);
                else
                    regrasImpostosCustoNotasImportacaoDireta["II"] = regraII;

                if (regrasImpostosCustoNotasImportacaoDireta.Keys.Where(w => w == "IOF").Count() == 0)
                    regrasImpostosCustoNotasImportacaoDireta.Add("IOF", regraIOF);
                else
                    regrasImpostosCustoNotasImportacaoDireta["IOF"] = regraIOF;
            }
            catch (Exception ex)
            {
                // Only the original message text is kept; the original exception is not attached
                // as the inner exception.
                throw new Exception("Falha ao consultar os parâmetros de regra de imposto de importação direta. " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the signed amount a tax contributes to item cost, using the given rule's
        /// recovery percentage. For example, with VALOR_IMPOSTO 100 and PORC_RECUPERACAO 40,
        /// Agregar gives 40 and Destacar or Descontar gives -40. A null tax record, or a tax that
        /// fails the condition below, gives 0.
        /// </summary>
        private decimal CalculaValorCompoeCustoImportacaoDireta(LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO notaItemImposto, long idRegraImposto)
        {
            if (notaItemImposto == null)
                return 0;

            decimal valor = 0;

            // The rule and its tax are attached to the entity only for this calculation. Both are
            // cleared again before returning, on every path that reaches the end.
            notaItemImposto.LCF_IMPOSTO_REGRA = repositorioNotaFiscal.GetRegraImposto(idRegraImposto);
            notaItemImposto.LCF_IMPOSTO = notaItemImposto.LCF_IMPOSTO_REGRA?.LCF_IMPOSTO;

            // A tax counts only in these cases: Agregar with a recovery percentage of at most 100,
            // Destacar with a percentage above 0, or Descontar with any percentage. Any other
            // incidence, or a missing tax, leaves the value at 0.
            if (notaItemImposto.LCF_IMPOSTO.IsNullOrEmpty() == false
                    && ((notaItemImposto.LCF_IMPOSTO.LX_INCIDENCIA == Convert.ToInt32(LX_INCIDENCIA.Agregar.Value) && notaItemImposto.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO <= 100)
                        || (notaItemImposto.LCF_IMPOSTO.LX_INCIDENCIA == Convert.ToInt32(LX_INCIDENCIA.Destacar.Value) && notaItemImposto.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO > 0)
                        || notaItemImposto.LCF_IMPOSTO.LX_INCIDENCIA == Convert.ToInt32(LX_INCIDENCIA.Descontar.Value)
                    )
                )
            {
                switch (notaItemImposto.LCF_IMPOSTO.LX_INCIDENCIA)
                {
                    case 1: //Agregar
                        {
                            valor = valor + (notaItemImposto.VALOR_IMPOSTO * notaItemImposto.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100);
                            break;
                        }
                    case 2: //Destacar
                        {
                            // Destacar and Descontar use the same formula, with the sign flipped
                            // so the amount lowers cost.
                            valor = valor + (notaItemImposto.VALOR_IMPOSTO * notaItemImposto.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100) * (-1);
                            break;
                        }
                    case 3: //Descontar
                        {
                            valor = valor + (notaItemImposto.VALOR_IMPOSTO * notaItemImposto.LCF_IMPOSTO_REGRA.PORC_RECUPERACAO / 100) * (-1);
                            break;
                        }
                }
            }

            notaItemImposto.LCF_IMPOSTO_REGRA = null;
            notaItemImposto.LCF_IMPOSTO = null;

            return valor;
        }

        /// <summary>
        /// Appends one tax record for the item to the list. Its ORIG child always keeps the
        /// supplier's CST, base, rate, value and class code. Reading INDICA_NF_PROPRIA requires
        /// itemEntrada.LNF_NOTA_FISCAL_ENTRADA to be set.
        /// </summary>
        private void AdicionaItemImposto(ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO> lista, LNF_NOTA_FISCAL_ITEM_ENTRADA itemEntrada, short idImposto, string cstCode, string cClassTrib, decimal valorBase, decimal aliquota, decimal valorImposto)
        {
            //Insere sempre o registro ORIG
            LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG imposotOrig = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG()
            {
                COD_SITUACAO_TRIBUTARIA = cstCode,
                VALOR_BASE_IMPOSTO_ORIG = valorBase,
                ALIQUOTA_IMPOSTO_ORIG = aliquota,
                VALOR_IMPOSTO_ORIG = valorImposto,
                COD_CLASS_TRIB = cClassTrib
            };

            //Incialmente insere os dados do imposto que vem da NF do fornecedor
            LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO imposto = new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO()
            {
                LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada,
                ID_IMPOSTO = idImposto,
                LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA = imposotOrig
            };

            //CST, BASE IMPOSTO, ALIQUOTA e VALOR DO IMPOSTO são atributos que NÃO VIAJAM juntamente com a NF. Localizado no domain LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO
            //Se for uma nf própria aproveita a atribuição dos mesmos
            if (itemEntrada.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA == true)
            {
                imposto.COD_SITUACAO_TRIBUTARIA = cstCode;
                // The ORIG fields are nullable, so ?? 0 keeps the working fields at 0 when a value
                // is missing.
                imposto.VALOR_BASE_IMPOSTO = imposotOrig.VALOR_BASE_IMPOSTO_ORIG ?? 0;
                imposto.ALIQUOTA_IMPOSTO = imposotOrig.ALIQUOTA_IMPOSTO_ORIG ?? 0;
                imposto.VALOR_IMPOSTO = imposotOrig.VALOR_IMPOSTO_ORIG ?? 0;
            }

            lista.Add(imposto);
        }

        #endregion
    }
}

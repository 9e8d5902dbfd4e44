/*
 * Handles four jobs for incoming invoices: spreading the invoice's gross and net weight over its
 * items, building lot-trace and vehicle records from NF-e XML elements, cancelling an integrated
 * entry invoice, and reversing stock balances. In the main path, CancelaNFEntradaIntegrada finds
 * the note and marks it and its XML record as cancelled. It then reverses balances through
 * EstornaSaldoMovimentacaoNotaEntrada and saves. After that it cancels the financial records,
 * releases a linked romaneio and may run the atendimento procedure. RatearPesoNF reads the class
 * fields pesoBrutoNF and pesoLiquidoNF. The work spans three data contexts (repositorioNotaFiscal,
 * a new BeltaroOperacional and a new BeltaroAdministrativo), and each one saves on its own.
 */
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        #region rateiaPeso
        /// <summary>
        /// Ratear Peso NF
        /// </summary>
        /// <param name="notaEntrada"></param>
        /// <returns></returns>
        private LNF_NOTA_FISCAL_ENTRADA RatearPesoNF(LNF_NOTA_FISCAL_ENTRADA notaEntrada)
        {
            // Runs only when the note has items and at least one weight total is positive;
            // otherwise the note comes back unchanged.
            if (notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA != null && notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count > 0
                && (pesoBrutoNF > 0 || pesoLiquidoNF > 0))
            {
                foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA itemNF in notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                {
                    // Each item gets the total divided by the item count, rounded to 3 decimals;
                    // for example, 10 over 3 items gives 3.333 each, which sums to 9.999.
                    itemNF.PESO_BRUTO = Math.Round(pesoBrutoNF / notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count, 3);
                    itemNF.PESO_LIQUIDO = Math.Round(pesoLiquidoNF / notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count, 3);
                }

                //ajustes de peso (ultimo item recebe a sobra/falta dos cálculos anteriores)
                if (notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(s => s.PESO_LIQUIDO) != pesoLiquidoNF)
                {
                    // dif is the items' sum minus the total; in the example 9.999 − 10 = −0.001,
                    // so the last item becomes 3.333 + 0.001 = 3.334 and the items now sum to
                    // exactly 10.
                    decimal dif = notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(s => s.PESO_LIQUIDO).Value - pesoLiquidoNF;
                    if (dif != 0)
                    {
                        notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Last().PESO_LIQUIDO = notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Last().PESO_LIQUIDO - dif;
                    }
                }

                // The same last-item correction is applied to gross weight, separately from net
                // weight.
                if (notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(s => s.PESO_BRUTO) != pesoBrutoNF)
                {
                    decimal dif = notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Sum(s => s.PESO_BRUTO).Value - pesoBrutoNF;
                    if (dif != 0)
                    {
                        notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Last().PESO_BRUTO = notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Last().PESO_BRUTO - dif;
                    }
                }
            }

            // The instance passed in is modified in place and returned.
            return notaEntrada;
        }
        #endregion

        
        #region Métodos Auxiliares Itens NF
        /// <summary>
        /// Cria lista de item NF de entrada rastro bsaeado nas tags da NF de entrada bage de xml )informado a lista dos elementos xml)
        /// </summary>
        /// <param name="notaEntradaItem"></param>
        /// <param name="lrastro"></param>
        /// <returns></returns>
        public List<LNF_NOTA_FISCAL_ITEM_RASTRO> CriaLNF_NOTA_FISCAL_ITEM_RASTRO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA notaEntradaItem, List<XmlElement> lrastro)
        {
            
            // Produces one trace record per XML element, in input order; an empty element list
            // gives an empty list.
            List<LNF_NOTA_FISCAL_ITEM_RASTRO> lista = new List<LNF_NOTA_FISCAL_ITEM_RASTRO>();
            LNF_NOTA_FISCAL_ITEM_RASTRO notaEntradarastro;
            foreach (XmlElement x in lrastro)
            {
                // Each field is read from the element's outer XML by tag name (nLote, dFab, dVal,
                // qLote). The tag content is a string, so the date format specifier leaves it
                // unchanged and Convert.ToDateTime parses it with the current culture; qLote is
                // parsed with Convert.ToDecimal.
                notaEntradarastro = new LNF_NOTA_FISCAL_ITEM_RASTRO()
                {                   
                    NUMERO_LOTE = Beltaro.Business.Common.Xml.GetConteudoTag(x.OuterXml, "nLote"),                    
                    DATA_FABRICACAO = Convert.ToDateTime(string.Format("{0:MM/dd/yyyy}", Beltaro.Business.Common.Xml.GetConteudoTag(x.OuterXml, "dFab"))),
                    DATA_VALIDADE = Convert.ToDateTime(string.Format("{0:MM/dd/yyyy}", Beltaro.Business.Common.Xml.GetConteudoTag(x.OuterXml, "dVal"))),
                    QTDE_LOTE = Convert.ToDecimal(Beltaro.Business.Common.Xml.GetConteudoTag(x.OuterXml, "qLote")),
                };

                // cAgreg is optional: COD_AGREGACAO is set only when the tag yields non-empty
                // text, and otherwise keeps its default.
                if (!string.IsNullOrEmpty(Beltaro.Business.Common.Xml.GetConteudoTag(x.OuterXml, "cAgreg")))
                    notaEntradarastro.COD_AGREGACAO = Beltaro.Business.Common.Xml.GetConteudoTag(x.OuterXml, "cAgreg");

                
                lista.Add(notaEntradarastro);
            }
            return lista;
        }

        /// <summary>
        /// Cria lista de item NF de entrada veiculo bsaeado nas tags da NF de entrada bage de xml )informado a lista dos elementos xml)
        /// </summary>
        /// <param name="notaEntradaItem"></param>
        /// <param name="veicProd"></param>
        /// <returns></returns>
        public LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO CriaLNF_NOTA_FISCAL_ITEM_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA notaEntradaItem, XmlElement veicProd)
        {
            ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO> lista = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO>();
            
            // Builds a single vehicle record and links it to the item through the item's ID; every
            // other field comes from a tag of veicProd.
            LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO item = new LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO();
            item.ID_NOTA_FISCAL_ITEM_ENTRADA = notaEntradaItem.ID_NOTA_FISCAL_ITEM_ENTRADA;           
            item.ANO_FABRICACAO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "anoFab");
            item.ANO_MODELO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "anoMod");
            // lota, pesoB and pesoL become 0 when their trimmed text is blank; otherwise they go
            // through Convert.ToInt16, which throws on text that is not an integer from -32768 to
            // 32767.
            item.CAPACIDADE_LOTACAO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "lota").Trim() == "" ? 0 : Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "lota"));
            item.CAPACIDADE_TRACAO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "CMT");
            item.CHASSI = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "chassi");
            item.CILINDRADAS = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "cilin");
            item.COD_COR_DENATRAN = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "cCorDENATRAN");
            item.COD_MARCA_MODELO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "cMod");
            item.CONDICAO_CHASSI = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "VIN");
            item.CONDICAO_VEICULO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "condVeic");
            item.COR = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "cCor");
            item.DESC_COR = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "xCor");
            item.DISTANCIA_EIXOS = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "dist");
            item.ESPECIE_VEICULO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "espVeic");
            item.NUMERO_MOTOR = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "nMotor");
            item.PESO_BRUTO_TON = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "pesoB").Trim() == "" ? 0 : Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "pesoB"));
            item.PESO_LIQUIDO_TON = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "pesoL").Trim() == "" ? 0 : Convert.ToInt16(Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "pesoL"));
            item.POTENCIA = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "pot");
            item.TIPO_COMBUSTIVEL = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "tpComb");
            item.TIPO_OPERACAO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "tpOp");
            item.TIPO_PINTURA = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "tpPint");
            item.TIPO_RESTRICAO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "tpRest");
            item.TIPO_VEICULO = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "tpVeic");
            item.NUMERO_SERIE_CHASSI = Beltaro.Business.Common.Xml.GetConteudoTag(veicProd.OuterXml, "nSerie");

            // Side effect on the caller's item: its NUMERO_SERIE receives the chassis value read
            // from the chassi tag.
            notaEntradaItem.NUMERO_SERIE = item.CHASSI;

            return item;
        }

        #endregion


        #region NFE
        /// <summary>
        /// marca uma nota fiscal cuja NF foi cancelada via SEFAZ.
        /// </summary>
        /// <param name="cnpjEmissor"></param>
        /// <param name="cnpjDestinatario"></param>
        /// <param name="nfNumero"></param>
        /// <param name="nfSerie"></param>
        /// <param name="idModeloFiscal"></param>
        /// <returns></returns>
        public bool CancelaNFEntradaIntegrada(string cnpjEmissor, string cnpjDestinatario, long nfNumero, string nfSerie, int idModeloFiscal)
        {

            // The integrated note is identified by emitter CNPJ, recipient CNPJ, number, series
            // and fiscal model.
            LNF_NOTA_FISCAL_ENTRADA nota = repositorioNotaFiscal.GetLNF_NOTA_FISCAL_ENTRADAIntegrada(cnpjEmissor, cnpjDestinatario, nfNumero, nfSerie, idModeloFiscal);

            if (nota != null)
            {
                // The status change is made on the loaded entity and is only persisted by the
                // SaveChanges call that follows the balance reversal.
                nota.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE.Cancelado.Value);

                // An ID of 0 throws before any reversal or save, so this method then persists none
                // of its changes.
                if (nota.ID_NOTA_FISCAL_ENTRADA != 0)
                {
                    // The XML record is fetched with the flag false; when it exists, it is marked
                    // cancelled as well.
                    LNF_NOTA_FISCAL_XML notaSaidaXML = repositorioNotaFiscal.GetLNF_NOTA_FISCAL_XML(nota.ID_NOTA_FISCAL_ENTRADA, false);
                    if (notaSaidaXML != null)
                        notaSaidaXML.LX_STATUS_NFE = Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE.Cancelado.Value);
                }
                else
                {
                    throw new Exception($"Falha ao Cancelar a nota fiscal. Não foi possível recuperar o ID da Nota Fiscal de Entrada.");
                }
                // The reversal runs in its own context and commits item by item before this
                // repository saves the status changes.
                EstornaSaldoMovimentacaoNotaEntrada(nota.ID_NOTA_FISCAL_ENTRADA);
                repositorioNotaFiscal.SaveChanges();

                //cancela o financeiro
                if (nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA.Any())
                {
                    // Financial cancellation happens only when the note has invoice installments.
                    // The implementation is located at runtime, and a missing one throws after the
                    // note has already been saved.
                    var cancelaFinanceiro = Beltaro.Tools.ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                    if (cancelaFinanceiro == null)
                        throw new Exception("Não foi possível instanciar o contrato para cancelar o financeiro da NF.");

                    cancelaFinanceiro.CancelaFinanceiroNFEntrada(nota.ID_NOTA_FISCAL_ENTRADA);
                }
                #region cancela vinculo com romaneio

                BeltaroOperacional repositorioOperacional = new BeltaroOperacional();

                // The romaneio link is found by DANFE access key; only the first matching row is
                // used.
                if (repositorioOperacional.STK_ROMANEIO_NF.Where(w => w.NF_DANFE_CHAVE == nota.NF_DANFE_CHAVE).FirstOrDefault() != null)
                {
                    long idStkRomaneio = repositorioOperacional.STK_ROMANEIO_NF.Where(w => w.NF_DANFE_CHAVE == nota.NF_DANFE_CHAVE).Select(s => s.ID_STK_ROMANEIO).FirstOrDefault();

                    STK_ROMANEIO romaneio = repositorioOperacional.STK_ROMANEIO.Where(w => w.ID_STK_ROMANEIO == idStkRomaneio).FirstOrDefault();
                    if (romaneio != null)
                    {
                        romaneio.LX_STATUS_DOCUMENTO = 9; //Cancelado
                        romaneio.LX_STATUS_ROMANEIO = 1; //Liberado

                        // Saved immediately in the operational context, independently of the
                        // invoice repository.
                        repositorioOperacional.Entry(romaneio).State = System.Data.Entity.EntityState.Modified;
                        repositorioOperacional.SaveChanges();
                    }
                }

                #endregion


                // --> deletar atendimentoNFE
                bool geraAtendimentoNota = false;

                // Reads the GERA_ATENDIMENTO_NOTA parameter; geraAtendimentoNota stays false when
                // the lookup returns null.
                var parametro = BeltaroParameters.GetParameterbyList(
                    new List<ParameterRequestInfo>
                    {
                        new ParameterRequestInfo
                        {
                            Title = "GERA_ATENDIMENTO_NOTA"
                        }
                    }, 2);

                string parametroGeraAtendimentoNota = string.Empty;
                if (parametro != null)
                {
                    var parametrosGeralAtendimentoNota = parametro.Where(w => w.Title == "GERA_ATENDIMENTO_NOTA");

                    // A missing or empty value leaves the flag false; otherwise it turns true only
                    // when the upper-cased value contains "TRUE", so "true", "True" and "TRUE" all
                    // count.
                    if (parametrosGeralAtendimentoNota.Count() == 0 || parametrosGeralAtendimentoNota.First().Value.IsNullOrEmpty())
                        geraAtendimentoNota = false;
                    else
                    {
                        parametroGeraAtendimentoNota = parametrosGeralAtendimentoNota.First().Value;
                        if (parametroGeraAtendimentoNota.ToUpper().Contains("TRUE"))
                            geraAtendimentoNota = true;
                    }

                }
                if (geraAtendimentoNota)
                {
                    try
                    {
                        // NF_NUMERO.Value and DATA_EMISSAO.Value throw if either is null; that
                        // exception is caught below like any procedure failure.
                        if (nota != null) repositorioNotaFiscal.ExecProcGeraAtendimentoNota(nota.ID_BELTARO, nota.ID_FILIAL_PFJ, nota.NF_NUMERO.Value, nota.NF_SERIE, nota.DATA_EMISSAO.Value);
                    }
                    catch (Exception e)
                    {
                        // A failure is logged rather than rethrown, so the method still returns
                        // true. The entry note's ID is stored in the log's ID_NOTA_FISCAL_SAIDA
                        // field.
                        LNF_NOTA_FISCAL_LOG log = new LNF_NOTA_FISCAL_LOG
                        {
                            DATA_LOG = DateTime.Now,
                            LOG = string.Format("Não foi possível cancelar o atendimento. Erro: {0}. ", e.Message.ToString()),
                            ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_ENTRADA
                        };

                        repositorioNotaFiscal.AddLog(log);
                        repositorioNotaFiscal.SaveChanges();
                    }
                }

                return true;
            }
            else
            {
                // A note that is not found makes the method throw instead of returning false; the
                // only value it ever returns is true.
                throw new Exception($"A NF não foi encontrada para realizar o cancelamento.");
            }
        }
        #endregion

        #region Salvar DB
        /// <summary>
        /// Commits whatever is pending in repositorioNotaFiscal, so callers can persist changes
        /// made through other methods of this class.
        /// </summary>
        public void SaveChanges()
        {
            repositorioNotaFiscal.SaveChanges();
        }
        #endregion

        public void EstornaSaldoMovimentacaoNotaEntrada(long idNotaFiscalEntrada)
        {
            // The code of the average costing method, used as the last part of the balance key.
            var lxTipoMetodoMedio = Convert.ToInt16(Beltaro.Administrativo.BM.Domains.LX_TIPO_METODO.Medio.Value);

            BeltaroAdministrativo dbAdm = new BeltaroAdministrativo();

            // The note is reloaded through a fresh context, so changes still pending in
            // repositorioNotaFiscal are not visible here.
            var nfEntrada = dbAdm.LNF_NOTA_FISCAL_ENTRADA.Where(w => w.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).FirstOrDefault();

            if (nfEntrada != null)
            {
                // For each item, the balance is found through CHAVE_EXTERNA, built as item code,
                // branch code and method code joined by "_". For example, item "P100" in branch
                // "01" gives "P100_01_" followed by the method code. TrimEnd with an empty array
                // strips trailing whitespace.
                foreach (var item in nfEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                {
                    //Consulta Saldo dos produtos
                    var stSaldo = dbAdm.LNF_NOTA_FISCAL_ST_SALDO_INTEGRACAO.Where(w => w.CHAVE_EXTERNA == item.COD_ITEM_FISCAL.TrimEnd(new char[] { }) + "_" + nfEntrada.TBC_FILIAL.CODIGO_FILIAL.TrimEnd(new char[] { }) + "_" + lxTipoMetodoMedio.ToString())
                        .Select(s => s.LNF_NOTA_FISCAL_ST_SALDO).FirstOrDefault();

                    if (stSaldo != null)
                    {
                        // Only positive quantities reduce the balance. The result is floored at
                        // zero; for example, a balance of 5 and an item quantity of 8 give −3,
                        // which is clamped to 0.
                        if (item.QTDE_ITEM > 0)
                        {
                            stSaldo.QTDE_SALDO = stSaldo.QTDE_SALDO - item.QTDE_ITEM;

                            if (stSaldo.QTDE_SALDO < 0)
                                stSaldo.QTDE_SALDO = 0;

                            dbAdm.Entry(stSaldo).State = System.Data.Entity.EntityState.Modified;
                            // Each item's balance change is committed on its own, so a failure
                            // partway leaves the earlier items already reversed.
                            dbAdm.SaveChanges();
                        }
                    }
                }
            }            
        }
    }
}

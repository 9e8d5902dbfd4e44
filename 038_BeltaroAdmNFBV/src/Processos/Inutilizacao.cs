/*
 * Marks an NF-e or NF-C-e numbering range as unusable (inutilização) and then records that unused
 * number in the store's sales data. Inutiliza loads an LnfInutilizacao record and reads the XML
 * version and environment parameters. It then calls the MIDe NFe or NFCe proxy and writes the
 * approved or rejected outcome back through the domain service. GerarAtendimento only runs after a
 * record has been approved, so callers must run Inutiliza first. For a single approved number it
 * either flags an existing fiscal document as Inutilizado, or creates a new attendance, its fiscal
 * document and an ETL export queue row inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.Proxy.Entidades.MIDe;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Domains;
using Beltaro.Tools;
using BeltaroETL = Beltaro.Operacional.BM.BeltaroOperacional;

namespace Beltaro.Adm.NF.BV.Processos {
    /// <summary>
    /// Holds no state: each method creates its own domain service and contexts, so calls do not
    /// share tracked entities.
    /// </summary>
    public class Inutilizacao {
        /// <summary>
        /// Método para inutilizar NFe/NFCe
        /// </summary>
        public string Inutiliza(int idInutilizacao, string CNPJ, string xml = null, bool indicaA3 = false) {

            // The same service instance reads the record and later saves it, so the entity changed
            // below is the one this service tracks.
            InutilizaSequencialNFCeNFeDomainService inutilizaSequencialNFCeNFeDomainSvc = new InutilizaSequencialNFCeNFeDomainService();
            inutilizaSequencialNFCeNFeDomainSvc.IsSecure = true;

            // Busca os dados da Inutilização
            LnfInutilizacao inutilizacao = inutilizaSequencialNFCeNFeDomainSvc.GetLnfInutilizacao().Where(f => f.IdInutilizacao == idInutilizacao).FirstOrDefault();

            // Valida se a inutilizacao foi encontrada
            if (inutilizacao == null)
                throw new Exception("Inutilização não encontrada.");

            // Valida se a inutilização já foi aprovada
            if (inutilizacao.LxStatusInutilizacao == Convert.ToByte(LX_STATUS_INUTILIZACAO.InutilizacaoAprovada.Value))
                throw new Exception("Inutilização já aprovada.");

            // The variation dictionary scopes VERSAO_XML_NFE to the record's branch;
            // INDICA_AMBIENTE_NFE is requested without variations.
            Dictionary<string, string> lVariationParam = new Dictionary<string, string>();
            // Dicionário de variações
            lVariationParam.Add("TBC_FILIAL", inutilizacao.IdFilialPfj.ToString());
            
            // Busca os parâmetros necessários
            var parametersList = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo> {
                new ParameterRequestInfo { Title = "VERSAO_XML_NFE", VariationValues = lVariationParam},
                new ParameterRequestInfo { Title = "INDICA_AMBIENTE_NFE" },
            }, 2);

            // A non-empty list is not enough: First on the next two lines still throws if either
            // title is missing from the result.
            if (parametersList == null || parametersList.Count == 0)
                throw new Exception("Parâmetros VERSAO_XML_NFE e INDICA_AMBIENTE_NFE não encontrados.");

            // The environment value must parse as a byte, and the version is passed on as text;
            // both are used only by the non-A3 path.
            byte ambiente = Convert.ToByte(parametersList.Where(w => w.Title == "INDICA_AMBIENTE_NFE").First().Value.ToString());
            string versao = parametersList.Where(w => w.Title == "VERSAO_XML_NFE").First().Value.ToString();

            // Cria o dto de retorno
            RetornoPadrao retornoMIDE = new RetornoPadrao();

            // The A3 path sends XML the caller has already built instead of a DadosInutilizacao
            // built from the record, and accepts only model 55.
            if (indicaA3) {
                // Cria o DTO para NFes que o Xml já foi criado e não tem MIDe
                DadosXml dadosXml = new DadosXml() {
                    xml = xml,
                    DevolveXml = true
                };
                // Any model other than "55" throws here before any field is changed or saved.
                if (inutilizacao.CodModeloFiscal == "55") {
                    try
                    {
                        // The send time is stamped before the call, so it is stored even when the
                        // proxy throws and the attempt is recorded as rejected.
                        inutilizacao.DataEnvio = DateTime.Now;
                        Proxy.MIDe.NFe inut = new Proxy.MIDe.NFe();
                        // When xml is null no request is made, and retornoMIDE keeps whatever the
                        // instance created at the top holds, so the status check below decides
                        // with that.
                        if (xml != null)
                            retornoMIDE = inut.Inutiliza(dadosXml);
                    }
                    catch (Exception ex)
                    {
                        // The exception text goes into xMotivo of the existing response, because
                        // cStat is not set here; the rejection branch then copies it into Erro.
                        retornoMIDE.xMotivo = "Ocorreu um erro ao inutilizar a NF-e" + ex.ToString();
                    }
                }
                else
                {
                    throw new Exception("Não é permitida inutilização para o modelo informado.");
                }

                #region Inutilização Aprovada
                // Only cStat "102" or "M0025" counts as approval; every other value, including an
                // unset one, takes the rejection branch.
                if (retornoMIDE.cStat == "102" || retornoMIDE.cStat == "M0025") // M0025 - Status MIDEs que retornam
                {
                    inutilizacao.LxStatusInutilizacao = Convert.ToByte(LX_STATUS_INUTILIZACAO.InutilizacaoAprovada.Value);
                    // dhRetorno must be convertible to DateTime, otherwise Convert.ToDateTime
                    // throws before anything is saved.
                    inutilizacao.DataHoraInutilizacao = Convert.ToDateTime(retornoMIDE.dhRetorno);
                    inutilizacao.ProtocoloInutilizacao = retornoMIDE.nProt;
                    inutilizacao.Erro = null;
                    inutilizacao.DataRetorno = DateTime.Now;

                    // UpdateLnfInutilizacao alone is followed by SaveCustomChanges to persist;
                    // both branches call the pair in this order.
                    inutilizaSequencialNFCeNFeDomainSvc.UpdateLnfInutilizacao(inutilizacao);
                    inutilizaSequencialNFCeNFeDomainSvc.SaveCustomChanges();

                    return "Inutilização aprovada.";
                }
                #endregion
                #region Inutilização Reprovada
                else
                {
                    // On rejection the date and protocol are cleared, so a record that was earlier
                    // approved and is resent does not keep stale approval data.
                    inutilizacao.LxStatusInutilizacao = Convert.ToByte(LX_STATUS_INUTILIZACAO.InutilizacaoReprovada.Value);
                    inutilizacao.DataHoraInutilizacao = null;
                    inutilizacao.ProtocoloInutilizacao = null;
                    // Erro joins status and reason, e.g. cStat "999" with xMotivo "x" is stored as
                    // "999 - x".
                    inutilizacao.Erro = retornoMIDE.cStat + " - " + retornoMIDE.xMotivo;
                    inutilizacao.DataRetorno = DateTime.Now;

                    inutilizaSequencialNFCeNFeDomainSvc.UpdateLnfInutilizacao(inutilizacao);
                    inutilizaSequencialNFCeNFeDomainSvc.SaveCustomChanges();

                    return "Inutilização reprovada.";
                }
                #endregion

            }
            else
            {

                // Cria o DTO de inutilizacao
                DadosInutilizacao dadosMIDe = new DadosInutilizacao() {
                    ano = inutilizacao.DataEmissao.Year,
                    CNPJ = CNPJ,
                    nNFFin = inutilizacao.NfFinal,
                    nNFIni = inutilizacao.NfInicial,
                    serie = (!String.IsNullOrEmpty(inutilizacao.CodSerie)) ? Convert.ToInt32(inutilizacao.CodSerie) : 0,
                    xJust = inutilizacao.Justificativa,
                    versao = versao,
                    tpAmb = ambiente
                };

                // Model "55" goes to the NFe proxy and "65" to the NFCe proxy with the same DTO;
                // any other model throws before the record is saved.
                if (inutilizacao.CodModeloFiscal == "55")
                {
                    try
                    {
                        inutilizacao.DataEnvio = DateTime.Now;
                        Proxy.MIDe.NFe inut = new Proxy.MIDe.NFe();
                        retornoMIDE = inut.Inutiliza(dadosMIDe);
                    }
                    catch (Exception ex)
                    {
                        retornoMIDE.xMotivo = "Ocorreu um erro ao inutilizar a NF-e" + ex.ToString();
                    }
                }
                else if (inutilizacao.CodModeloFiscal == "65")
                {
                    try
                    {
                        inutilizacao.DataEnvio = DateTime.Now;
                        Proxy.MIDe.NFCe inut = new Proxy.MIDe.NFCe();
                        retornoMIDE = inut.Inutiliza(dadosMIDe);
                    }
                    catch (Exception ex)
                    {
                        retornoMIDE.xMotivo = "Ocorreu um erro ao inutilizar a NFC-e" + ex.ToString();
                    }
                }
                else
                {
                    throw new Exception("Não é permitida inutilização para o modelo informado.");
                }

                #region Inutilização Aprovada
                // Same approval rule and persistence as the A3 path above, applied to the NFe/NFCe
                // proxy response.
                if (retornoMIDE.cStat == "102" || retornoMIDE.cStat == "M0025") // M0025 - Status MIDEs que retornam
                {
                    inutilizacao.LxStatusInutilizacao = Convert.ToByte(LX_STATUS_INUTILIZACAO.InutilizacaoAprovada.Value);
                    inutilizacao.DataHoraInutilizacao = Convert.ToDateTime(retornoMIDE.dhRetorno);
                    inutilizacao.ProtocoloInutilizacao = retornoMIDE.nProt;
                    inutilizacao.Erro = null;
                    inutilizacao.DataRetorno = DateTime.Now;

                    inutilizaSequencialNFCeNFeDomainSvc.UpdateLnfInutilizacao(inutilizacao);
                    inutilizaSequencialNFCeNFeDomainSvc.SaveCustomChanges();

                    return "Inutilização aprovada.";
                }
                #endregion
                #region Inutilização Reprovada
                else
                {
                    inutilizacao.LxStatusInutilizacao = Convert.ToByte(LX_STATUS_INUTILIZACAO.InutilizacaoReprovada.Value);
                    inutilizacao.DataHoraInutilizacao = null;
                    inutilizacao.ProtocoloInutilizacao = null;
                    inutilizacao.Erro = retornoMIDE.cStat + " - " + retornoMIDE.xMotivo;
                    inutilizacao.DataRetorno = DateTime.Now;

                    inutilizaSequencialNFCeNFeDomainSvc.UpdateLnfInutilizacao(inutilizacao);
                    inutilizaSequencialNFCeNFeDomainSvc.SaveCustomChanges();

                    return "Inutilização reprovada.";
                }
                #endregion
            }
        }

        /// <summary>
        /// Returns a message string in every case, including errors, since the catch below turns
        /// exceptions into text instead of rethrowing.
        /// </summary>
        public string GerarAtendimento(int idInutilizacao) {
            DbContextTransaction transacao = null;
            try {

                BeltaroOperacional ope = new BeltaroOperacional();
                InutilizaSequencialNFCeNFeDomainService repProxy = new InutilizaSequencialNFCeNFeDomainService();
                repProxy.IsSecure = true;
                // Busca os dados da inutilização
                LnfInutilizacao inutilizacao = repProxy.GetLnfInutilizacao().Where(f => f.IdInutilizacao == idInutilizacao).FirstOrDefault();

                if (inutilizacao == null)
                    throw new Exception("Inutilização não encontrada.");

                // Only approved records continue, so ProtocoloInutilizacao and
                // DataHoraInutilizacao copied later come from the approval branch of Inutiliza.
                if (inutilizacao.LxStatusInutilizacao != Convert.ToByte(LX_STATUS_INUTILIZACAO.InutilizacaoAprovada.Value))
                    return "Só é permitido gerar atendimentos para Inutilizações Aprovadas.";

                if (inutilizacao.CodModeloFiscal != "55" && inutilizacao.CodModeloFiscal != "65")
                    return "Só é permitido gerar atendimentos para Modelos Fiscais de NF-e (55) e NFC-e (65)";

                // Only one number is handled, so a range such as 10 to 12 is refused and NfInicial
                // alone identifies the document.
                if (inutilizacao.NfInicial != inutilizacao.NfFinal)
                    return "Só é permitido gerar atendimentos para sequencial inicial e final que sejam iguais";

                // Verifica se já existe o doc fiscal já foi inutilizado
                var existeNFInutilizado = ope.LJV_ATENDIMENTO_DOC_FISCAL.Where(nfDoc =>
                    nfDoc.MODELO_DOCUMENTO == inutilizacao.CodModeloFiscal && nfDoc.SERIE_DOCUMENTO == inutilizacao.CodSerie && nfDoc.NUMERO_DOCUMENTO == inutilizacao.NfInicial && nfDoc.LJV_ATENDIMENTO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == inutilizacao.CnpjCpf
                    );

                // existeNFInutilizado is an unexecuted query, so each Count and FirstOrDefault
                // here runs it again against the database.
                if (existeNFInutilizado.Count() > 0)  {
                    // Verifica se veio mais de um doc fiscal
                    if (existeNFInutilizado.Count() > 1) {
                        // Duplicates by model, series, number and CNPJ stop the process; the catch
                        // turns this into a returned message.
                        throw new Exception("Foi encontrado mais de um Doc. Fiscal, não foi possível continuar com o processo.");
                    }
                    // atualiza o status do Doc Fiscal
                    var atualiza = existeNFInutilizado.FirstOrDefault();
                    // The status is set through a byte conversion and stored as short, matching
                    // the LX_STATUS_NF column type.
                    atualiza.LX_STATUS_NF = (short) Convert.ToByte(LX_STATUS_NF_DOC_FISCAL.Inutilizado.Value);
                    ope.Entry(atualiza).State = System.Data.Entity.EntityState.Modified;
                    ope.SaveChanges();
                    // The re-query after SaveChanges still finds the same row, because the filter
                    // does not include the status just changed.
                    return "Foi encontrado um Doc. Fiscal: " + existeNFInutilizado.FirstOrDefault().ID_ATENDIMENTO_DOC_FISCAL + " e atualizado seu status com sucesso.";
                } else {
                    // Cria o atendimento de inutilização
                    LJV_ATENDIMENTO atendimento = new LJV_ATENDIMENTO();
                    // This branch runs when no fiscal document exists yet, so one is created
                    // together with an attendance to hold it.
                    LJV_ATENDIMENTO_DOC_FISCAL docFiscal = new LJV_ATENDIMENTO_DOC_FISCAL();

                    BeltaroETL ETL = new BeltaroETL();

                    // The two values span the whole emission day, from midnight to 23:59:59, so
                    // any cash opening on that day matches whatever the hour of DataEmissao.
                    DateTime dataEmissaoIni = new DateTime(inutilizacao.DataEmissao.Year, inutilizacao.DataEmissao.Month, inutilizacao.DataEmissao.Day, 0, 0, 0);
                    DateTime dataEmissaoFim = new DateTime(inutilizacao.DataEmissao.Year, inutilizacao.DataEmissao.Month, inutilizacao.DataEmissao.Day, 23, 59, 59);

                    // Busca a loja
                    LJV_LOJA loja = ope.LJV_LOJA.Where(f => f.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == inutilizacao.CnpjCpf).FirstOrDefault();

                    // Busca a abertura de caixa do dia
                    long aberturCaixaCtrl = ope.LJV_CAIXA_CTRL.Join(ope.LJV_TERMINAL,
                                                                     (c => c.ID_TERMINAL),
                                                                     (t => t.ID_TERMINAL),
                                                                     (c, t) => new { c, t }).
                                                                    Where(p => p.t.ID_LOJA == loja.ID_LOJA &&
                                                                        (p.c.DATA_HORA_ABERTURA >= dataEmissaoIni && p.c.DATA_HORA_ABERTURA <= dataEmissaoFim)
                                                                        ).Select(p => p.c.ID_CAIXA_CTRL).FirstOrDefault();

                    // A long FirstOrDefault yields 0 when nothing matches, so 0 means no cash
                    // opening was found for the store on that day.
                    if (aberturCaixaCtrl.IsNullOrEmpty() || aberturCaixaCtrl == 0L)
                        return "Não foi localizado uma abertura de caixa para essa Loja e data";

                    // Obtém o próximo número de atendimento
                    var numeroAtendimentoMAX =  ope.LJV_ATENDIMENTO.Where(xx => xx.NUMERO_ATENDIMENTO.StartsWith("0000099")).Max(xx=>xx.NUMERO_ATENDIMENTO);
                    // Numbers in this series start with "0000099"; with no existing one the first
                    // is "000009900000".
                    if(numeroAtendimentoMAX.IsNullOrEmpty())
                        numeroAtendimentoMAX = "000009900000";
                    else
                    {
                       // Worked case: "000009900000" parses to 9900000, plus 1 gives 9900001, and
                       // prefixing "00000" yields "000009900001", keeping the 12-character width
                       // so the string Max above stays in numeric order.
                       numeroAtendimentoMAX = "00000" + (Convert.ToInt32(numeroAtendimentoMAX) + 1); 
                    }

                    atendimento.ID_LOJA = loja.ID_LOJA;
                    atendimento.ID_FILIAL_PFJ = loja.ID_FILIAL_PFJ;
                    atendimento.ID_CAIXA_CTRL = aberturCaixaCtrl;
                    // The attendance is created as a finished sale with a pending registry status,
                    // and its fiscal type follows the model ("55" gives NFe, otherwise NFCe).
                    atendimento.LX_TIPO_ATENDIMENTO = Convert.ToByte(LX_TIPO_ATENDIMENTO.Venda.Value);
                    atendimento.NUMERO_ATENDIMENTO = numeroAtendimentoMAX;
                    atendimento.DATA_ATENDIMENTO = inutilizacao.DataEmissao;
                    atendimento.ATENDIMENTO_CANCELADO = false;
                    atendimento.ATENDIMENTO_CANCELADO_ECF = false;
                    atendimento.LX_STATUS_ATENDIMENTO = Convert.ToByte(LX_STATUS_ATENDIMENTO.AtendimentoConcluido.Value);
                    atendimento.LX_STATUS_REGISTRO = Convert.ToByte(LX_STATUS_REGISTRO.Pendente.Value);
                    atendimento.LX_TIPO_FISCAL = (inutilizacao.CodModeloFiscal == "55") ? Convert.ToByte(LX_TIPO_FISCAL.NFe.Value) : Convert.ToByte(LX_TIPO_FISCAL.NFCe.Value);
                    // The key comes from KeyBigInt using the table and column names and a new
                    // Guid, rather than from the database on insert.
                    atendimento.ID_ATENDIMENTO = Operacional.BM.Rules.KeyBigInt.GetBigIntFromGuid("LX_LJV.LJV_ATENDIMENTO", "ID_ATENDIMENTO", Guid.NewGuid());
                    atendimento.DATA_HORA_INTEGRACAO = DateTime.Now;
                    // The transaction starts only now, so the reads above run outside it and
                    // nothing has been written yet if they return early.
                    transacao = ope.Database.BeginTransaction();
                    ope.LJV_ATENDIMENTO.Add(atendimento);
                    // The attendance is saved first so the fiscal document below can reference its
                    // ID_ATENDIMENTO.
                    ope.SaveChanges();

                    // Cria o doc fiscal de inutlizacao
                    docFiscal.ID_ATENDIMENTO = atendimento.ID_ATENDIMENTO;
                    // The fiscal document repeats the model, series and number used in the
                    // duplicate check, is marked Inutilizado and not integrated, and carries the
                    // protocol and date from approval.
                    docFiscal.SERIE_DOCUMENTO = inutilizacao.CodSerie;
                    docFiscal.MODELO_DOCUMENTO = inutilizacao.CodModeloFiscal;
                    docFiscal.NUMERO_DOCUMENTO = inutilizacao.NfInicial;
                    docFiscal.LX_STATUS_INTEGRACAO_FISCAL = (short) Convert.ToByte(LX_STATUS_INTEGRACAO_FISCAL.NaoIntegrado.Value);
                    docFiscal.LX_STATUS_NF = (short) Convert.ToByte(LX_STATUS_NF_DOC_FISCAL.Inutilizado.Value);
                    docFiscal.ID_ATENDIMENTO_DOC_FISCAL = Operacional.BM.Rules.KeyBigInt.GetBigIntFromGuid("LX_LJV.LJV_ATENDIMENTO_DOC_FISCAL", "ID_ATENDIMENTO_DOC_FISCAL", Guid.NewGuid());
                    docFiscal.PROTOCOLO_INUTILIZACAO = inutilizacao.ProtocoloInutilizacao; // Protocolo
                    docFiscal.DATA_HORA_INUTILIZACAO = inutilizacao.DataHoraInutilizacao; // data
                    ope.LJV_ATENDIMENTO_DOC_FISCAL.Add(docFiscal);
                    ope.SaveChanges();

                    // The new document id as text is the key used to find and fill the export
                    // queue row.
                    string idDocApp = docFiscal.ID_ATENDIMENTO_DOC_FISCAL.ToString();

                    // Adiciona no lote de integração.
                    var idProcesso = ETL.LJ_ETL_EXP_PROCESSO.Where(x => x.DESC_PROCESSO == "LjvAtendimentoDocFiscal").Select(x => x.ID_ETL_EXP_PROCESSO).FirstOrDefault();
                    // A queue row is added only if none already exists for this document id, so a
                    // rerun does not enqueue it twice.
                    if (ETL.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Where(x => x.VALOR_CAMPO_TABELA == idDocApp).Count() == 0) {
                        LJ_ETL_EXP_LOTE_PROCESSAMENTO exProc = new LJ_ETL_EXP_LOTE_PROCESSAMENTO();
                        exProc.VALOR_CAMPO_TABELA = docFiscal.ID_ATENDIMENTO_DOC_FISCAL.ToString();
                        exProc.NUMERO_LOTE = null;
                        // FirstOrDefault yields 0 when no process named "LjvAtendimentoDocFiscal"
                        // exists, and the code then uses 13.
                        exProc.ID_ETL_EXP_PROCESSO = (idProcesso != 0) ? idProcesso : 13;
                        exProc.PROCESSADO = 0;
                        exProc.DATA_PROCESSAMENTO = null;
                        exProc.LOG_ERRO = null;
                        exProc.DATA_HORA_CRIACAO = DateTime.Now;
                        // Store code and CNPJ are read through the attendance's LJV_LOJA
                        // navigation rather than the loja variable loaded earlier.
                        exProc.COD_LOJA = atendimento.LJV_LOJA.COD_LOJA;
                        exProc.CNPJ = atendimento.LJV_LOJA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;
                        exProc.ID_ATENDIMENTO = docFiscal.ID_ATENDIMENTO;
                        exProc.ATENDIMENTO_CANCELADO = atendimento.ATENDIMENTO_CANCELADO;
                        exProc.COO = null;
                        exProc.CCF = null;
                        exProc.NF_NUMERO = docFiscal.NUMERO_DOCUMENTO;
                        exProc.NF_SERIE = docFiscal.SERIE_DOCUMENTO;
                        exProc.MODELO_DOCUMENTO = docFiscal.MODELO_DOCUMENTO;
                        // TIPO_DOCUMENTO holds the display name of the fiscal type chosen from the
                        // model when the attendance was built.
                        exProc.TIPO_DOCUMENTO = (atendimento.LX_TIPO_FISCAL == Convert.ToByte(LX_TIPO_FISCAL.NFe.Value)) ? LX_TIPO_FISCAL.NFe.DisplayName : LX_TIPO_FISCAL.NFCe.DisplayName;
                        exProc.LX_STATUS_DADO = null;
                        exProc.SESSIONID_ORIGEM = null;
                        exProc.SESSIONID_DESTINO = null;

                        ETL.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Add(exProc);
                        // ETL is a separate context from ope, and its SaveChanges runs before the
                        // transaction on ope is committed.
                        ETL.SaveChanges();
                    }
                    // Commit comes last, so a failure in any insert above leaves the operational
                    // transaction uncommitted and the catch disposes it.
                    transacao.Commit();
                    return "Foi gerado o atendimento com sucesso. Atendimento: " + atendimento.ID_ATENDIMENTO;
                }
            } catch (Exception ex) {
                if (transacao != null)
                    transacao.Dispose();
                // Only the exception message is returned, so callers must read the text to tell
                // success from failure.
                return "Ocorreu um problema: " + ex.Message;
            }

            
        }
    }
}

/*
 * Imports incoming NF-e documents into the administrative database. Notes come either from
 * unprocessed entries pulled through a hub proxy or from XML text supplied directly, and further
 * methods act on notes already imported. Every import path ends in the private
 * ImportaNotasEntrada, which builds entities through RegraNotaFiscalEntrada, saves them through
 * the shared contexto, writes LNF_NOTA_FISCAL_LOG rows and reports the status back to the hub; an
 * empty returned string means success and any other text is a user-facing problem list. The
 * parameter read by UtilizaIntegracaoDome chooses between the Proxy.Dome and Proxy.MIDe
 * implementations of INFEntrada each time it is called. The other methods build and check
 * 44-character access keys, send manifestation and inutilização events, return notes to pending or
 * typing status inside TransactionScope blocks, and write an export pointer row for a downstream
 * process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using System.Transactions;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo;
using Beltaro.Operacional.BM.Rules.Estoque;
using Beltaro.Adm.Proxy.Entidades.MIDe;
using System.Xml;
using Beltaro.Adm.NF.BV.Domains;
using System.Data.Entity;
using Beltaro.Documento.BM.Rules.Sequencial;
using Newtonsoft.Json;
using Beltaro.Adm.NF.BV.Helper;
using Xml = Beltaro.Business.Common.Xml;

namespace Beltaro.Adm.NF.BV.UseCase
{
    /// <summary>
    /// All reads and writes go through the contexto passed to the constructor, except in
    /// CriaPonteiroConfirmaRecusaNF, which opens its own contexts. The two validation flags and
    /// regraNotaFiscal are instance state that survives between calls, so an instance reused for
    /// several operations keeps whatever the last call assigned to them.
    /// </summary>
    public class EntradaDeNota : IEntradaDeNotaUseCase
    {
        #region Construtor

        /// <summary>
        /// Assigned only inside InutilizaNotaFiscalImportada. GravaComunicacaoMID reads it, so on
        /// an instance where InutilizaNotaFiscalImportada has not run yet, GravaComunicacaoMID
        /// meets a null field.
        /// </summary>
        Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal regraNotaFiscal;

        #endregion

        #region Repositories

        // Repositorio de nota fiscal entrada (Importar notas)

        INotaFiscalEntradaRepository _INotaFiscalEntradaRepository = null;
        /// <summary>
        /// Creates a NotaFiscalEntradaRepository on the first read and hands back that same
        /// instance on every later read of this object.
        /// </summary>
        public INotaFiscalEntradaRepository NotaFiscalEntradaRepository
        {
            get
            {
                if (_INotaFiscalEntradaRepository == null)
                    _INotaFiscalEntradaRepository = new NotaFiscalEntradaRepository();

                return _INotaFiscalEntradaRepository;
            }
        }

        /// <summary>
        /// Injected entity context shared by every step. Each SaveChanges on it commits everything
        /// pending, including entities added by earlier steps of the same call.
        /// </summary>
        Administrativo.BM.BeltaroAdministrativo contexto = null;

        /// <summary>
        /// Written by the three-argument ImportaNotasEntradaXmlImportacaoNoUX overload and read by
        /// the one-argument overload to decide whether the UTF-8 encoding check runs; starts as
        /// true.
        /// </summary>
        bool validaInfoBasicaNota = true;
        bool validaItensNota = true;

        /// <summary>
        /// Passed as the status code to UpdateStatusNfeInutilizado when the inutilização call
        /// throws, in place of a cStat returned by the hub.
        /// </summary>
        string erro = "ERRO";

        #endregion

        #region Contrutor

        public EntradaDeNota(Administrativo.BM.BeltaroAdministrativo contexto) {
            this.contexto = contexto;
        }

        #endregion

        #region Outros

        /// <summary>
        /// Busca parâmetro que indica se a empresa utiliza a integração com a DOME
        /// </summary>
        /// <returns></returns>
        private bool UtilizaIntegracaoDome()
        {
            // Starts false, so a null parameter list, a missing entry or an empty value all leave
            // the Proxy.MIDe path selected.
            bool utilizaDome = false;
            int? idGpEcom = new SecurityHelper().GetCurrentIdGpecon();
            Dictionary<string, string> variationValues = new Dictionary<string, string>();
            // The parameter can vary per economic group; when the current group id is null, the
            // variation key is still sent, with an empty string as its value.
            variationValues.Add("TBC_GRUPO_ECONOMICO", idGpEcom != null ? idGpEcom.Value.ToString() : "");

            List<ParameterRequestValue> listParms = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>() { new ParameterRequestInfo() { Title = "UTILIZA_INTEGRACAO_DOME", VariationValues = variationValues } }, 2);

            if (listParms != null)
            {
                var parms = listParms.Where(w => w.Title == "UTILIZA_INTEGRACAO_DOME");
                if (parms.Count() == 0 || parms.First().Value.IsNullOrEmpty())
                    utilizaDome = false;
                else
                {
                    var valor = parms.First().Value;
                    // The match is a case-insensitive substring test, so 'true' or 'True' enables
                    // the integration, while a value such as '1' or 'S' leaves it off.
                    if (valor.ToUpper().Contains("TRUE"))
                        utilizaDome = true;
                }
            }

            return utilizaDome;
        }


        #endregion

        /// <summary>
        /// Pulls the unprocessed notes of one branch from the selected hub, fills each with the
        /// emitter and recipient CNPJ parsed from its XML, drops notes whose emitter equals the
        /// recipient and imports the rest. It returns the ImportaNotasEntrada text, which is empty
        /// on success, or a validation message. ImportaNotasEntradaXml relies on that empty-string
        /// convention. The optional emitter, number and series arguments narrow the hub query.
        /// </summary>
        public string BuscaNotasEntradaMIDe(string cnpjFilial, string cnpjEmissor = null, long? nfNumero = null, string nfSerie = null)
        {
            string message;

            if (!String.IsNullOrEmpty(cnpjFilial))
            {
                // The branch must exist locally before the hub is queried; an unknown CNPJ returns
                // a message without contacting the hub at all.
                Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ repositorio = new Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ(contexto);
                Administrativo.BM.TBC_PFJ filial = repositorio.BuscaFilial(cnpjFilial);
                if (filial != null)
                {
                    bool utilizaDome = UtilizaIntegracaoDome();
                    string originIntegracao = utilizaDome ? "Dome" : "MID-e";

                    INFEntrada NFe = null;
                    //Tratamento temporário para utilizar a bus da Dome
                    if (utilizaDome)
                    {
                        // Possiveis client configurations
                        // 1. client_Dome_Desenv
                        // 2. client_Dome_Homolog
                        // 3. client_Dome_Production
                        NFe = new Proxy.Dome.NFeEntrada(); //Utiliza a Bus da Dome
                    }
                    else
                    {
                        //Antes da integração com a Dome esse era o comportamento padrão
                        NFe = new Proxy.MIDe.NFe(); //Utiliza a Bus original do MIDe
                    }

                    /* Dados de recebimento */
                    Proxy.Entidades.MIDe.DadosRetorno notas = new DadosRetorno();

                    Proxy.Entidades.MIDe.ConsultaNFe filtro = new ConsultaNFe();
                    // The literal text 'null' is treated like a missing value, so an argument
                    // arriving as the word null does not become a filter on that word.
                    filtro.cnpjEmissor = !String.IsNullOrEmpty(cnpjEmissor) && cnpjEmissor != "null" ? cnpjEmissor : null;
                    filtro.cnpjFilial = !String.IsNullOrEmpty(cnpjFilial) && cnpjFilial != "null" ? cnpjFilial : null;
                    filtro.serieNf = !String.IsNullOrEmpty(nfSerie) && nfSerie != "null" ? nfSerie : null;
                    filtro.numeroNf = nfNumero;
                    // Only notes still marked NaoProcessado on the hub are fetched, so notes
                    // already moved to another status by an earlier run are not returned again.
                    filtro.lxStatusHubFiscal = Convert.ToByte(Proxy.Domains.MIDe.LX_STATUS_HUBFISCAL.NaoProcessado.Value);
                    notas = NFe.ConsultaNFeEntradaLista(filtro);

                    if (notas != null && notas.listaNotas != null && notas.listaNotas.Count > 0)
                    {
                        foreach (Proxy.Entidades.MIDe.DadosNota nota in notas.listaNotas)
                        {
                            // Each note is marked EmProcessamento and sent to the hub before the
                            // import, so a concurrent query filtered on NaoProcessado no longer
                            // sees it.
                            nota.statusHubFiscal = Convert.ToByte(Proxy.Domains.MIDe.LX_STATUS_HUBFISCAL.EmProcessamento.Value);

                            XmlDocument doc = new XmlDocument();
                            // LoadXml throws on malformed XML and nothing in this method catches
                            // it, so one bad document ends the whole call with an exception
                            // instead of a message.
                            doc.LoadXml(nota.xmlRecebido);

                            XmlNode nodoEmissor = doc.GetElementsByTagName("emit")[0];
                            // Takes the first emit element and lets GetConteudoTag read the CNPJ
                            // from its markup. When there is no emit element the indexer yields
                            // null and OuterXml throws.
                            nota.cnpjEmissor = Beltaro.Business.Common.Xml.GetConteudoTag(nodoEmissor.OuterXml, "CNPJ");

                            XmlNode nodoDestinatario = doc.GetElementsByTagName("dest")[0];
                            // nota.cnpj receives the recipient CNPJ from the XML, and
                            // ImportaNotasEntrada later groups notes and resolves the branch by
                            // this value, not by cnpjFilial.
                            nota.cnpj = Beltaro.Business.Common.Xml.GetConteudoTag(nodoDestinatario.OuterXml, "CNPJ");

                            nota.cnpjFilial = cnpjFilial;

                            // Atualiza Status para Processamento
                            NFe.AlteraNFeEntradaStatusHubFiscal(nota);
                        }

                        // retirar as notas proprias
                        try
                        {
                            List<Proxy.Entidades.MIDe.DadosNota> lstDadosNotaProprias = new List<Proxy.Entidades.MIDe.DadosNota>();

                            // Recupero as notas onde indica emissão própria 
                            if (notas != null && notas.listaNotas != null && notas.listaNotas.Count() > 0)
                            {
                                // A note counts as own emission when the recipient CNPJ read from
                                // its XML equals the emitter CNPJ.
                                lstDadosNotaProprias = notas.listaNotas.Where(w => w.cnpj == w.cnpjEmissor).ToList();
                                // Remove as notas de emissão própria da lista
                                if (lstDadosNotaProprias != null && lstDadosNotaProprias.Count() > 0)
                                {
                                    foreach (Proxy.Entidades.MIDe.DadosNota nota in lstDadosNotaProprias)
                                    {
                                        // The matches are gathered into a separate list first
                                        // because removing items from listaNotas while enumerating
                                        // that same list would throw.
                                        notas.listaNotas.Remove(nota);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            message = "Erro ao remover notas proprias para exibição!";
                            return message;
                        }

                        // desconsiderarNotasJaExistem is false here, so notes rejected as already
                        // existing are listed in the returned text.
                        message = ImportaNotasEntrada(notas.listaNotas, false);
                    }
                    else
                    {
                        message = "Não existem notas no " + originIntegracao + " para serem importadas.";
                    }
                }
                else
                {
                    message = "Não existe uma Filial com o CNPJ: " + cnpjFilial + ".";
                }
            }
            else
            {
                message = "CNPJ não foi informado.";
            }

            return message;
        }


        /// <summary>
        /// Método para importar notas disponíveis no MIDE que estão relacionadas a uma lista de filiais especificadas.
        /// </summary>
        /// <param name="listaCnpjsFiliais"></param>
        /// <returns></returns>
        public ConsultaNotaFiscalEntradaResponse BuscaNotasEntradaMIDe(List<string> listaCnpjsFiliais)
        {
            // Starts from the helper's empty response so that MensagensRetorno is available for
            // the per-branch lines.
            ConsultaNotaFiscalEntradaResponse response = Beltaro.Adm.NF.BV.Helper.NotaFiscalEntradaHelper.ConsultaNotaFiscalEntradaToSingleResponse(new List<string>());

            try
            {
                if (listaCnpjsFiliais != null && listaCnpjsFiliais.Count > 0)
                {
                    //Parâmetro para utilizar a bus da Dome
                    bool utilizaDome = UtilizaIntegracaoDome();
                    string originIntegracao = utilizaDome ? "Dome" : "MID-e";

                    StringBuilder message = new StringBuilder();
                    Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ repositorio = new Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ(contexto);

                    /* Dados de recebimento */
                    Proxy.Entidades.MIDe.DadosRetorno notas = new DadosRetorno();
                    INFEntrada NFe = null;

                    //Tratamento temporário para utilizar a bus da Dome
                    if (utilizaDome)
                    {
                        // Possiveis client configurations
                        // 1. client_Dome_Desenv
                        // 2. client_Dome_Homolog
                        // 3. client_Dome_Production
                        NFe = new Proxy.Dome.NFeEntrada(); //Utiliza a Bus da Dome
                    }
                    else
                    {
                        //Antes da integração com a Dome esse era o comportamento padrão
                        NFe = new Proxy.MIDe.NFe(); //Utiliza a Bus original do MIDe
                    }

                    //busca as filiais relativas aos cnpjs informados e converte para um List de string. 
                    List<string> filiais = repositorio.BuscaFiliais(listaCnpjsFiliais)?.Select(s => s.CNPJ_CPF ?? "")?.ToList();

                    if (filiais == null || filiais.Count == 0)
                    {
                        response.Success = false;
                        response.ValidationSummary = HelperBase.Validation("Nenhuma filial foi encontrada com os CNPJs informados.", "Lista contendo os CNPJs das filiais", "cnpjsFiliais");
                        return response;
                    }
                    else
                    {
                        response.Data.MensagensRetorno.Add("Retorno da consulta múltipla de NFs:");

                        //busca os cnpjs informados que não estão na lista das filiais encontradas.
                        List<string> cnpjsNaoEncontradosNoBanco = listaCnpjsFiliais.Where(w => !filiais.Contains(w.Trim())).ToList();

                        if (cnpjsNaoEncontradosNoBanco.Count > 0)
                        {
                            StringBuilder builder = new StringBuilder();

                            builder.Append("Não existe(m) a(s) filial(is) com o(s) CNPJ(s):");

                            // With unmatched CNPJs A and B the text reads 'Não existe(m) a(s)
                            // filial(is) com o(s) CNPJ(s):|A|B|'.
                            foreach (var item in cnpjsNaoEncontradosNoBanco)
                            {
                                builder.Append("|" + item);
                            }

                            builder.Append("|");

                            response.ValidationSummary = HelperBase.Validation(builder.ToString(), "Lista contendo os CNPJs das filiais", "cnpjsFiliais");
                        }
                    }

                    // Each branch found gets its own hub query and exactly one line in
                    // MensagensRetorno.
                    foreach (var cnpjFilial in filiais)
                    {
                        message = new StringBuilder("CNPJ " + cnpjFilial + ": ");

                        Proxy.Entidades.MIDe.ConsultaNFe filtro = new ConsultaNFe();

                        // Unlike the single-branch overload, only the branch CNPJ and the
                        // NaoProcessado status filter this query.
                        filtro.cnpjFilial = cnpjFilial;
                        filtro.lxStatusHubFiscal = Convert.ToByte(Proxy.Domains.MIDe.LX_STATUS_HUBFISCAL.NaoProcessado.Value);

                        notas = NFe.ConsultaNFeEntradaLista(filtro);

                        if (notas != null && notas.listaNotas != null && notas.listaNotas.Count > 0)
                        {
                            foreach (Proxy.Entidades.MIDe.DadosNota nota in notas.listaNotas)
                            {
                                nota.statusHubFiscal = Convert.ToByte(Proxy.Domains.MIDe.LX_STATUS_HUBFISCAL.EmProcessamento.Value);

                                XmlDocument doc = new XmlDocument();
                                doc.LoadXml(nota.xmlRecebido);

                                XmlNode nodoEmissor = doc.GetElementsByTagName("emit")[0];
                                nota.cnpjEmissor = Beltaro.Business.Common.Xml.GetConteudoTag(nodoEmissor.OuterXml, "CNPJ");

                                XmlNode nodoDestinatario = doc.GetElementsByTagName("dest")[0];
                                nota.cnpj = Beltaro.Business.Common.Xml.GetConteudoTag(nodoDestinatario.OuterXml, "CNPJ");

                                nota.cnpjFilial = cnpjFilial;
                            }

                            // retirar as notas proprias da lista de notas
                            notas.listaNotas.RemoveAll(w => w.cnpj == w.cnpjEmissor);

                            // An import problem in one branch does not stop the loop.
                            // ValidationSummary is replaced by each failing branch, so only the
                            // last failure's text remains there, while MensagensRetorno keeps one
                            // line per branch.
                            string retornoImportacao = ImportaNotasEntrada(notas.listaNotas, false);

                            if (!String.IsNullOrEmpty(retornoImportacao))
                            {
                                response.ValidationSummary = HelperBase.Validation("Ocorreu o seguinte erro ao tentar importar as notas do CNPJ " + cnpjFilial + ": " + retornoImportacao);
                                message.Append("Operação realizada parcialmente");
                                response.Data.MensagensRetorno.Add(message.ToString());
                            }
                            else
                            {
                                message.Append("Operação realizada com sucesso");
                                response.Data.MensagensRetorno.Add(message.ToString());
                            }
                        }
                        else
                        {
                            response.Data.MensagensRetorno.Add("Não existem notas no " + originIntegracao + " para serem importadas para o CNPJ " + cnpjFilial + ".");
                        }
                    }

                    // Success is true even when some branches imported only partially or some
                    // CNPJs were unknown; callers have to read ValidationSummary and
                    // MensagensRetorno for the details.
                    response.Success = true;
                }
                else
                {
                    response.Success = false;
                    response.ValidationSummary = HelperBase.Validation("CNPJs não foram informados.", "Lista contendo os CNPJs das filiais", "cnpjsFiliais");
                }
            }
            catch (Exception ex)
            {
                response.Success = false;
                // Any exception, including an XML parse failure inside the loop, stops the
                // remaining branches and reports failure, while notes from branches already
                // processed stay imported.
                response.ValidationSummary = HelperBase.Validation("Erro ao consultar notas no MIDe: " + (ex.Message ?? ex.InnerException?.Message));
            }

            return response;
        }

        /// <summary>
        /// Método para consultar notas inutilizadas e canceladas.
        /// </summary>
        /// <param name="dadosConsulta"></param>
        /// <returns></returns>
        public Proxy.Entidades.MIDe.RetornoConsultaCancInut ConsultaInutilizadasCanceladas(Proxy.Entidades.MIDe.DadosConsultaSeries dadosConsulta)
        {
            // Always goes through Proxy.MIDe, whatever the integration parameter says.
            Proxy.MIDe.NFe NFe = new Proxy.MIDe.NFe();
            return NFe.ConsultaInutilizadasCanceladas(dadosConsulta);
        }

        /// <summary>
        /// Valida se a chave da NFe corresponde ao modelo fiscal, número e série da nota
        /// </summary>
        /// <param name="codModeloFiscal"></param>
        /// <param name="nfNumero"></param>
        /// <param name="nfSerie"></param>
        /// <param name="nfDanfeChave"></param>
        /// <returns></returns>
        public bool ValidaChave(string codModeloFiscal, long nfNumero, string nfSerie, string nfDanfeChave)
        {
            // All three strings must be non-empty and the number must be positive; otherwise false
            // is returned without the key being parsed.
            if ((!String.IsNullOrEmpty(codModeloFiscal)) && (!String.IsNullOrEmpty(nfSerie)) && (!String.IsNullOrEmpty(nfDanfeChave)) && (nfNumero > 0))
            {
                // The 'NFe' prefix carried by the infNFe Id attribute is removed so that only the
                // key digits are parsed.
                DadosChave dados = Administrativo.BM.Common.Util.GetDadosChaveNFe(new DadosChave() { Chave = nfDanfeChave.Replace("NFe", "") });
                // Series and number are compared as numbers, so key series '001' matches nfSerie
                // '1' and key number '000000123' matches 123, while the model is compared as text.
                // A non-numeric series makes Convert throw instead of returning false.
                if ((dados != null) && (dados.mod == codModeloFiscal) && (Convert.ToInt64(dados.nNF) == nfNumero) && (Convert.ToInt32(dados.serie) == Convert.ToInt32(nfSerie)))
                    return true;
                else return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Método para validar se a chave gerada no método GerarChaveNfe está correta 
        /// </summary>
        public bool ValidaChave(string cUF, string AAMM, string CNPJ, string mod, string serie, string nNF, string tpEmis, string cNF, string cDV, string chave)
        {
            // All ten parts must be non-empty; a missing cUF, for example, returns false before
            // the key is parsed.
            if ((!String.IsNullOrEmpty(cUF)) && (!String.IsNullOrEmpty(AAMM)) && (!String.IsNullOrEmpty(CNPJ)) && (!String.IsNullOrEmpty(mod)) && (!String.IsNullOrEmpty(serie)) && (!String.IsNullOrEmpty(nNF)) && (!String.IsNullOrEmpty(tpEmis)) && (!String.IsNullOrEmpty(cNF)) && (!String.IsNullOrEmpty(cDV)) && (!String.IsNullOrEmpty(chave)))
            {
                DadosChave dados = Administrativo.BM.Common.Util.GetDadosChaveNFe(new DadosChave() { Chave = chave.Replace("NFe", "") });

                // Series and number are compared as integers and every other part as an exact
                // string, so leading zeros matter for AAMM, cNF and the remaining text fields.
                if ((dados != null) && (dados.cUF == cUF) && (dados.AAMM == AAMM) && (dados.CNPJ == CNPJ) && (dados.mod == mod) && (Convert.ToInt32(dados.serie) == Convert.ToInt32(serie)) && (Convert.ToInt64(dados.nNF) == Convert.ToInt64(nNF)) && (dados.tpEmis == tpEmis) && (dados.cNF == cNF) && (dados.cDV == cDV))
                    return true;
                else return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Método para gerar a chave da NFe para NF de emissão própria e calcular o digito verificador.
        /// </summary>
        /// <param name="codModeloFiscal"></param>
        /// <param name="nfNumero"></param>
        /// <param name="nfSerie"></param>
        /// <param name="codUF"></param>
        /// <param name="cnpj"></param>
        /// <returns></returns>
        public string GerarChaveNfe(string codModeloFiscal, long nfNumero, string nfSerie, string codUF, string cnpj)
        {
            // An empty argument or a non-positive number returns an empty string rather than an
            // error text.
            if (!String.IsNullOrEmpty(codModeloFiscal) && (nfNumero > 0) && !String.IsNullOrEmpty(nfSerie) && !String.IsNullOrEmpty(codUF) && !String.IsNullOrEmpty(cnpj))
            {
                try
                {
                    // Builds 43 characters in this order: UF (2), year and month (4), CNPJ (14),
                    // model (2), series padded to 3, number padded to 9, emission type '1' and an
                    // 8-digit random code. For series '1' and number 123 those two parts are '001'
                    // and '000000123'. Year and month come from the current clock, not from an
                    // emission date.
                    StringBuilder chaveNfe = new StringBuilder();

                    /* Código da UF */
                    chaveNfe.Append(codUF.Substring(0, 2));

                    /* AAMM */
                    chaveNfe.Append(DateTime.Now.Year.ToString().Substring(2, 2) + DateTime.Now.Month.ToString().PadLeft(2, '0'));

                    /* CNPJ */
                    chaveNfe.Append(cnpj.Substring(0, 14));

                    /* Modelo Fiscal */
                    chaveNfe.Append(codModeloFiscal.Substring(0, 2));

                    /* Numero de serie */
                    chaveNfe.Append(nfSerie.PadLeft(3, '0'));

                    /* Numero da nota */
                    chaveNfe.Append(nfNumero.ToString().PadLeft(9, '0'));

                    /* tpEmis */
                    chaveNfe.Append("1");

                    /* cNF */
                    Random r = new Random();
                    // Random.Next excludes its upper bound, so the code ranges from 0 to 99999998
                    // and is left-padded to 8 digits; for example, 4521 becomes '00004521'.
                    chaveNfe.Append(r.Next(0, 99999999).ToString().PadLeft(8, '0'));

                    // PadLeft never shortens its input, so a series longer than 3 digits or a
                    // number longer than 9 gives a length other than 43 and reaches the catch. A
                    // CNPJ shorter than 14 characters or a UF code shorter than 2 makes Substring
                    // throw, which also reaches the catch.
                    if (chaveNfe.ToString().Length == 43)
                    {
                        /* digito verificador */
                        int digitoVerificador = GerarDigitoVerificadorNFe(chaveNfe.ToString());
                        chaveNfe.Append(digitoVerificador);

                        return chaveNfe.ToString();
                    }
                    else
                        throw new Exception("Informações inválidas para gerar a chave!");
                }
                catch (Exception ex)
                {
                    // Failures come back as text starting with 'Erro ao gerar a chave' rather than
                    // as an exception, so callers must tell them apart from a valid key.
                    return "Erro ao gerar a chave " + ex.Message;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Calcular o digito verificador que será concatenado com a chave da nota e com isso será impresso no DANFE e no XML para validar os números
        /// </summary>
        /// <param name="chave"></param>
        /// <returns></returns>
        private int GerarDigitoVerificadorNFe(string chave)
        {
            // Only the first 43 characters are weighted, so a full 44-digit key passed in has its
            // existing check digit ignored; fewer than 43 characters make Substring throw.
            string nfeSemDigitoverif = chave.Substring(0, 43);

            int total = 0;
            int resto = -1;
            int digito = -1;
            int peso = 2;

            // Walks from the rightmost digit to the left with weights 2, 3 up to 9 and then back
            // to 2, so the ninth digit from the right is weighted 2 again. Any non-digit character
            // makes Convert.ToInt32 throw.
            for (int x = nfeSemDigitoverif.Length - 1; x != -1; x--)
            {
                int numero = Convert.ToInt32(nfeSemDigitoverif[x].ToString());
                total += (numero * peso);
                if (peso < 9)
                    peso = peso + 1;
                else
                    peso = 2;
            }

            // Modulo 11 rule: a remainder of 0 or 1 gives digit 0, otherwise the digit is 11 minus
            // the remainder. A total of 100 leaves remainder 1 and digit 0; a total of 101 leaves
            // remainder 2 and digit 9.
            resto = (total % 11);
            if (resto == 0 || resto == 1)
                digito = 0;
            else
                digito = (11 - resto);

            return digito;
        }


        /// <summary>
        /// Chama o método que valida e importa um XML de uma NFe de emissão própria
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public string ImportaNotasEntradaXml(string xml)
        {
            // Reads the routing data from the XML first, then sends the raw XML to the hub. On an
            // accepted status it pulls the note back through BuscaNotasEntradaMIDe, so the note is
            // imported by the same path as notes fetched from the hub.
            string cnpjEmissor = string.Empty;
            string cnpjFilial = string.Empty;
            long nfNumero = 0;
            string nfSerie;
            bool xmlValidarEncode = true;

            try
            {
                // The encoding result is kept outside the try so that the catch can tell an
                // encoding rejection apart from any other parse failure.
                xmlValidarEncode = ValidaEncodingXML(xml);

                if (!xmlValidarEncode)
                    throw new Exception("O XML não pode ser importado com o encoding diferente de UTF-8.");

                // Recupero o cnpj do emissor
                cnpjEmissor = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "emit"), "CNPJ");

                // Recupero o CNPJ do destinatário - Tag dest
                string dest = Xml.GetConteudoTag(xml, "dest");

                // Verifico se a nota não é de saída: Destinatário com CNPJ pode ser uma emissão para manaus ou nota de saída para filial
                if (Xml.GetConteudoTag(dest, "UF") == "EX")
                {
                    // For an export note, where the recipient UF is 'EX', the branch is the
                    // emitter, because the foreign recipient has no local branch CNPJ.
                    cnpjFilial = cnpjEmissor;
                }
                else
                {
                    cnpjFilial = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "dest"), "CNPJ");
                }

                // A non-numeric nNF makes Convert.ToInt64 throw, and the method then returns 'XML
                // inválido.'.
                nfNumero = Convert.ToInt64(Xml.GetConteudoTag(xml, "nNF"));
                nfSerie = Xml.GetConteudoTag(xml, "serie");
            }
            catch (Exception)
            {
                if (!xmlValidarEncode)
                    return "XML inválido: O XML não pode ser importado com o encoding diferente de UTF-8.";

                return "XML inválido.";
            }

            Proxy.Entidades.MIDe.DadosXml dados = new Proxy.Entidades.MIDe.DadosXml();
            dados.xml = xml;
            Proxy.MIDe.NFeEntrada NFe = new Proxy.MIDe.NFeEntrada();
            // Sent through Proxy.MIDe.NFeEntrada whatever the integration parameter says; the
            // follow-up call to BuscaNotasEntradaMIDe does consult the parameter when it picks its
            // proxy.
            Proxy.Entidades.MIDe.RetornoPadrao retorno = NFe.RecebeNFeEntrada(dados);

            // Any of these four cStat codes continues to the import; every other code returns the
            // hub's xMotivo text unchanged.
            if (retorno.cStat == "M0050" || retorno.cStat == "M0027" || retorno.cStat == "M0043" || retorno.cStat == "M0044")
            {
                // Chamo o BuscaNotasEntradaMIDe para que ele encontre a nota no MIDE e execute o processo de importar ela
                string exibiMessage = BuscaNotasEntradaMIDe(cnpjFilial, cnpjEmissor, nfNumero, nfSerie);

                // BuscaNotasEntradaMIDe returns an empty string only when ImportaNotasEntrada
                // recorded no problem, so any other text is handed to the caller as the result.
                if (exibiMessage == "")
                    return "XML Importado com sucesso.";
                else return exibiMessage;
            }
            else return retorno.xMotivo;
        }

        /// <summary>
        /// Faz a validação do XML de uma NFe de terceiros e faz a importação do XML como documento de entrada direto no UX
        /// </summary>
        /// <param name="xmlList"></param>
        /// <param name="indicaInversaoDestinatario"></param>
        /// <returns></returns>
        public string ImportaNotasEntradaXmlNoUX(List<KeyValuePair<string, string>> xmlList, bool indicaInversaoDestinatario)
        {
            // Handles each file on its own. A file that fails a check is appended to messageErro
            // and skipped; a file that passes is imported alone through ImportaNotasEntrada with
            // the default desconsiderarNotasJaExistem of true. The key of each pair is the file
            // name shown in messages and the value is the XML.
            string message = string.Empty;
            string messageErro = "\n XML inválido. Ocorreu um erro na importação do(s) arquivo(s). ";
            string messageOk = "XML Importado com sucesso. \n ";
            int qtdErro = 0;
            int qtdOk = 0;

            foreach (var item in xmlList)
            {
                var xmlValidarEncode = true;
                var cnpjEmissor = string.Empty;
                var cnpjFilial = string.Empty;
                var cnpjDestinatario = string.Empty;
                var nfSerie = string.Empty;
                var nfModelo = string.Empty;
                var nfNumero = string.Empty;

                var nfDtEmissao = string.Empty;
                var nfCodUf = string.Empty;
                var nfTpEmis = string.Empty;
                var nfChave = string.Empty;
                var nfcNF = string.Empty;
                var nfcDV = string.Empty;

                // Copied for each file because an export note switches it off for that file only,
                // leaving the caller's setting intact for the next file.
                bool inverteDestinatario = indicaInversaoDestinatario;

                var xml = item.Value;
                // The document is parsed inside the try, so malformed XML in a single file is
                // counted as an error for that file.
                XmlDocument doc = new XmlDocument();

                string arquivo = item.Key;

                try
                {
                    doc.LoadXml(xml);
                    xmlValidarEncode = ValidaEncodingXML(xml);

                    if (!xmlValidarEncode)
                        throw new Exception("O XML não pode ser importado com o encoding diferente de UTF-8.");

                    // Recupero o cnpj do emissor
                    cnpjEmissor = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "emit"), "CNPJ");

                    // Recupero o cnpj do destinatário
                    cnpjDestinatario = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "dest"), "CNPJ");

                    // Own-emission notes are rejected before any other field is read.
                    if (cnpjEmissor == cnpjDestinatario)
                        throw new Exception("Não é possível importar uma NF-e própria");

                    // Export notes, with recipient UF 'EX', always use the emitter as the branch;
                    // otherwise a recipient identified by CPF, which is an individual rather than
                    // a company, is rejected.
                    string dest = Xml.GetConteudoTag(xml, "dest");

                    // Nota de exportação: a filial é o emissor
                    if (Xml.GetConteudoTag(dest, "UF") == "EX")
                        inverteDestinatario = false;
                    else if (Xml.TagExists(dest, "CPF"))
                        throw new Exception("Destinatário da NF-e não é Pessoa Jurídica");

                    // With inversion on the branch is the recipient CNPJ, and with it off it is
                    // the emitter. For example, a purchase imported with inversion true lands on
                    // the recipient branch.
                    cnpjFilial = inverteDestinatario ? Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "dest"), "CNPJ") : cnpjEmissor;

                    //Série
                    nfSerie = Xml.GetConteudoTag(xml, "serie");

                    //Chave
                    doc.LoadXml(xml);
                    // The Id attribute of the first infNFe element holds the full key with its
                    // prefix; ValidaChave strips the prefix before comparing.
                    nfChave = doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value;
                    nfCodUf = Xml.GetConteudoTag(xml, "cUF");
                    // Builds AAMM from dhEmi laid out as yyyy-MM-dd: characters 2 and 3 are the
                    // last two digits of the year and characters 5 and 6 are the month. A dhEmi
                    // shorter than 7 characters makes Substring throw, and the file is reported as
                    // an error.
                    nfDtEmissao = Xml.GetConteudoTag(xml, "dhEmi").Substring(2, 2) + Xml.GetConteudoTag(xml, "dhEmi").Substring(5, 2);
                    nfModelo = Xml.GetConteudoTag(xml, "mod");
                    nfSerie = Xml.GetConteudoTag(xml, "serie");
                    nfNumero = Xml.GetConteudoTag(xml, "nNF");
                    nfTpEmis = Xml.GetConteudoTag(xml, "tpEmis");
                    nfcNF = Xml.GetConteudoTag(xml, "cNF");
                    nfcDV = Xml.GetConteudoTag(xml, "cDV");

                    // The key check runs only when cUF is present; a document without cUF skips it
                    // and continues to the import.
                    if (!String.IsNullOrEmpty(nfCodUf))
                    {
                        if (!ValidaChave(nfCodUf, nfDtEmissao, cnpjEmissor, nfModelo, nfSerie, nfNumero, nfTpEmis, nfcNF, nfcDV, nfChave))
                            throw new Exception("As informações da Chave estão em desacordo com as informações da Nota.");
                    }
                }
                catch (Exception ex)
                {
                    // ex.Message carries the specific reason thrown above, or the parser's own
                    // message for malformed XML, so each failing file gets its own reason line.
                    messageErro = messageErro + ".\n \n Arquivo: " + arquivo + ". \n Motivo: " + ex.Message.ToString() + ".\n";
                    qtdErro++;
                    continue;
                }

                // Only branch CNPJ, number, series and XML are set here; nota.cnpj is the value
                // ImportaNotasEntrada groups notes by and resolves the branch with.
                var entity = new Proxy.Entidades.MIDe.DadosNota()
                {
                    cnpj = cnpjFilial,
                    numeroNf = Convert.ToInt64(nfNumero),
                    serieNf = nfSerie,
                    xmlRecebido = xml
                };
                var lista = new List<Proxy.Entidades.MIDe.DadosNota>();

                lista.Add(entity);

                //Faz a inserção da nota recebida
                var msg = ImportaNotasEntrada(lista);

                // An empty result means no problem was recorded for this single note, and only
                // then is the optional atendimento generation considered.
                if (msg == "")
                {
                    bool geraAtendimentoPorParametro = false;

                    try
                    {
                        // A parameter read that throws is treated as disabled instead of failing
                        // the file.
                        geraAtendimentoPorParametro = BeltaroParameters.GetParameter<bool>("HABILITA_GERACAO_NOTA_MANUAL", null, 2);
                    }
                    catch
                    {
                        geraAtendimentoPorParametro = false;
                    }

                    // Generation also requires the lxStatusNota of the same DadosNota object
                    // passed to ImportaNotasEntrada to equal the Autorizado domain value.
                    if (geraAtendimentoPorParametro && entity.lxStatusNota == Convert.ToInt16(Domains.LX_STATUS_NFE.Autorizado.Value))
                    {
                        var regraNf = new Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ(contexto);
                        var filial = regraNf.BuscaFilial(cnpjFilial);

                        if (filial?.TBC_FILIAL_LISTA != null)
                        {
                            // A null economic group id becomes 0 before it is sent to the
                            // procedure.
                            int? identificadorSGPECON = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
                            int CodigoFilial = filial.TBC_FILIAL_LISTA.ID_FILIAL_PFJ;
                            string DataEmissaoFormatada = Xml.GetConteudoTag(xml, "dhEmi").Substring(0, 10);

                            // Entity Framework sends the values behind the {0} to {4} placeholders
                            // as parameters rather than pasting them into the SQL text. The date
                            // argument is the first ten characters of dhEmi, the yyyy-MM-dd part.
                            contexto.Database.ExecuteSqlCommand("EXEC [LX_FIN].[FIN_GERA_ATENDIMENTO_NOTA_MANUAL] {0}, {1}, {2}, {3}, {4}",
                                identificadorSGPECON, CodigoFilial, nfNumero, nfSerie, DataEmissaoFormatada);

                            // The log row is committed at once by its own SaveChanges on the
                            // shared context.
                            var log = new Administrativo.BM.LNF_NOTA_FISCAL_LOG()
                            {
                                DATA_LOG = DateTime.Now,
                                LOG = string.Format("XML Importado pelo usuário {0}", UserServiceHelper.GetCurrentUserName()),
                                ID_NOTA_FISCAL_ENTRADA = entity.idNota
                            };

                            contexto.LNF_NOTA_FISCAL_LOG.Add(log);
                            contexto.SaveChanges();
                        }
                    }

                    messageOk = messageOk + "\n Arquivo: " + arquivo + " \n";
                    qtdOk++;
                }
                else
                {
                    messageErro = messageErro + "\n \n Arquivo: " + arquivo + ". \n Motivo: " + msg;
                    qtdErro++;
                }
            }

            // Both blocks appear when the batch is mixed, otherwise only the relevant one. For two
            // files with one bad, the result is messageOk listing the good file, followed by
            // messageErro listing the bad file and its reason.
            if (qtdErro > 0 && qtdOk > 0)
                message = messageOk + "\n \n" + messageErro;
            else
                message = qtdErro == 0 ? messageOk : messageErro;

            return message;
        }

        /// <summary>
        /// Faz a validação do XML de uma NFe de emissão própria e faz a importação do XML como documento de entrada direto no UX
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="validaInfoBasicaNota"></param>
        /// <param name="validaItensNota"></param>
        /// <returns></returns>
        public string ImportaNotasEntradaXmlImportacaoNoUX(string xml, bool validaInfoBasicaNota, bool validaItensNota)
        {
            // These assignments stay on the instance, so a later call to the one-argument overload
            // on the same object reuses them.
            this.validaInfoBasicaNota = validaInfoBasicaNota;
            this.validaItensNota = validaItensNota;
            return ImportaNotasEntradaXmlImportacaoNoUX(xml);
        }

        /// <summary>
        /// Accepts only export notes issued by the company itself: the emitter CNPJ must be
        /// present, the recipient UF must be 'EX', and the emitter becomes the branch. It calls
        /// ImportaNotasEntrada with notaPropria true and desconsiderarNotasJaExistem false, so an
        /// 'already exists' rejection comes back as text.
        /// </summary>
        public string ImportaNotasEntradaXmlImportacaoNoUX(string xml)
        {
            var xmlValidarEncode = true;
            var cnpjEmissor = string.Empty;
            var cnpjFilial = string.Empty;
            var nfSerie = string.Empty;
            var nfModelo = string.Empty;
            var nfNumero = string.Empty;

            var nfDtEmissao = string.Empty;
            var nfCodUf = string.Empty;
            var nfTpEmis = string.Empty;
            var nfChave = string.Empty;
            var nfcNF = string.Empty;
            var nfcDV = string.Empty;

            try
            {
                // Valida o encoding do xml quando solicitado
                if (validaInfoBasicaNota)
                {
                    // Skipped when validaInfoBasicaNota is false; when the check runs, its outcome
                    // still depends on the VALIDAR_ENCODE_UTF_8 parameter read inside
                    // ValidaEncodingXML.
                    xmlValidarEncode = ValidaEncodingXML(xml);

                    if (!xmlValidarEncode)
                        throw new Exception("O XML não pode ser importado com o encoding diferente de UTF-8.");
                }

                // Recupero o cnpj do emissor
                cnpjEmissor = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "emit"), "CNPJ");

                // Recupero o CNPJ do destinatário - Tag dest
                string dest = Xml.GetConteudoTag(xml, "dest");

                cnpjFilial = cnpjEmissor;

                // Verifico se a nota não é de saída: Destinatário com CNPJ pode ser uma emissão para manaus ou nota de saída para filial
                if (String.IsNullOrEmpty(cnpjEmissor) || Xml.GetConteudoTag(dest, "UF") != "EX")
                {
                    // Returned as plain text rather than through the catch, so the caller sees a
                    // pointer to the other import action instead of 'XML inválido.'.
                    return "Este xml não é Importação de emissão própria, utilize o botão 'Importar Xml no UX'";
                }

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);

                nfChave = doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value;
                nfCodUf = Xml.GetConteudoTag(xml, "cUF");
                nfDtEmissao = Xml.GetConteudoTag(xml, "dhEmi").Substring(2, 2) + Xml.GetConteudoTag(xml, "dhEmi").Substring(5, 2);
                nfModelo = Xml.GetConteudoTag(xml, "mod");
                nfSerie = Xml.GetConteudoTag(xml, "serie");
                nfNumero = Xml.GetConteudoTag(xml, "nNF");
                nfTpEmis = Xml.GetConteudoTag(xml, "tpEmis");
                nfcNF = Xml.GetConteudoTag(xml, "cNF");
                nfcDV = Xml.GetConteudoTag(xml, "cDV");

                if (!String.IsNullOrEmpty(nfCodUf))
                {
                    // Same key check as the third-party path, but a mismatch returns its text
                    // directly instead of throwing.
                    if (!ValidaChave(nfCodUf, nfDtEmissao, cnpjEmissor, nfModelo, nfSerie, nfNumero, nfTpEmis, nfcNF, nfcDV, nfChave))
                        return "As informações da Chave estão em desacordo com as informações da Nota.";
                }
            }
            catch (Exception)
            {
                // xmlValidarEncode is false only when the encoding check ran and failed, so other
                // exceptions, such as a missing infNFe element, report 'XML inválido.'.
                if (!xmlValidarEncode)
                    return "XML inválido: O XML não pode ser importado com o encoding diferente de UTF-8.";
                else
                    return "XML inválido.";
            }

            // Same single-note list as in the third-party path, keyed by the emitter CNPJ.
            var entity = new Proxy.Entidades.MIDe.DadosNota()
            {
                cnpj = cnpjFilial,
                numeroNf = Convert.ToInt64(nfNumero),
                serieNf = nfSerie,
                xmlRecebido = xml
            };
            var lista = new List<Proxy.Entidades.MIDe.DadosNota>();

            lista.Add(entity);

            //Faz a inserção da nota recebida
            var msg = ImportaNotasEntrada(lista, false, true);

            // Executando o processo para gerar Nota de Monitoramento
            if (msg == "")
            {
                bool geraAtendimentoPorParametro = false;

                try
                {
                    geraAtendimentoPorParametro = BeltaroParameters.GetParameter<bool>("HABILITA_GERACAO_NOTA_MANUAL", null, 2);
                }
                catch
                {
                    geraAtendimentoPorParametro = false;
                }

                // Unlike the third-party path, no LNF_NOTA_FISCAL_LOG row is added after the
                // procedure runs.
                if (geraAtendimentoPorParametro && entity.lxStatusNota == Convert.ToInt16(Domains.LX_STATUS_NFE.Autorizado.Value))
                {
                    var regraNf = new Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ(contexto);
                    var filial = regraNf.BuscaFilial(cnpjFilial);

                    if (filial?.TBC_FILIAL_LISTA != null)
                    {
                        int? identificadorSGPECON = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
                        int CodigoFilial = filial.TBC_FILIAL_LISTA.ID_FILIAL_PFJ;
                        string DataEmissaoFormatada = Xml.GetConteudoTag(xml, "dhEmi").Substring(0, 10);

                        contexto.Database.ExecuteSqlCommand("EXEC [LX_FIN].[FIN_GERA_ATENDIMENTO_NOTA_MANUAL] {0}, {1}, {2}, {3}, {4}",
                            identificadorSGPECON, CodigoFilial, nfNumero, nfSerie, DataEmissaoFormatada);
                    }
                }

                // The success text is fixed and does not show whether the atendimento procedure
                // ran.
                return "XML Importado com sucesso.";
            }
            else
                return msg;
        }

        /// <summary>
        /// Realiza a insert das NFs na base de dados.
        /// </summary>
        /// <param name="lstNotas"></param>
        /// <param name="desconsiderarNotasJaExistem"></param>
        /// <returns></returns>
        private string ImportaNotasEntrada(List<Proxy.Entidades.MIDe.DadosNota> lstNotas, bool desconsiderarNotasJaExistem = true, bool? notaPropria = false)
        {
            // Imports each DadosNota grouped by nota.cnpj and collects problems in mensagens. Keys
            // are note labels such as 'NF 123/1', or empty for general messages. AdicionaMensagem
            // merges text into a key that already exists, while the direct Add calls throw on a
            // repeated key. The returned text is empty when mensagens stays empty.
            Dictionary<string, string> mensagens = new Dictionary<string, string>();

            // Utiliza integração com a DOME
            bool utilizaDome = UtilizaIntegracaoDome();

            INFEntrada NFe = null;

            if (!utilizaDome)
            {
                // Sem habilitação da DOME
                NFe = new Proxy.MIDe.NFe();                
            }
            else
            {
                // Com habilitação da DOME
                NFe = new Proxy.Dome.NFeEntrada();
            }

            // Both caches are built once from every XML in the batch and shared by all the
            // RegraNotaFiscalEntrada objects created below, so SKU and supplier lookups are not
            // repeated per note.
            Administrativo.BM.Rules.NotaFiscal.Entrada.CacheSku cacheSku = new Administrativo.BM.Rules.NotaFiscal.Entrada.CacheSku(contexto, lstNotas.Select(n => n.xmlRecebido).ToList());
            Administrativo.BM.Rules.NotaFiscal.Entrada.CacheFornecedores cacheFornecedores = new Administrativo.BM.Rules.NotaFiscal.Entrada.CacheFornecedores(contexto, lstNotas.Select(n => n.xmlRecebido).ToList());

            // Collects the CFOP codes joined to more than one row of LCF_CFOP_OPERACAO_ENTRADA.
            // Items carrying one of them later get their operation finalidade cleared, and their
            // note is set to ErroRecebimento. A COD_CFOP joined to two operation rows is in the
            // list; one joined to a single row is not.
            List<string> cfopFinalidadeDuplicada = contexto.LCF_CFOP_OPERACAO_ENTRADA.Join(
                contexto.LCF_CODIGO_FISCAL_OPERACAO,
                op => op.ID_CFOP,
                cfop => cfop.ID_CFOP,
                (op, cfop) => new { cfop.COD_CFOP, op.ID_CFOP }
            ).GroupBy(g => g.COD_CFOP).Where(g => g.Count() > 1).Select(g => g.Key).ToList();

            // Grouping by nota.cnpj makes the branch lookup run once per distinct CNPJ; ToList
            // materialises the keys before the loop starts.
            foreach (string cnpjFilial in lstNotas.Select(n => n.cnpj).Distinct().ToList())
            {
                // The repositories are created per branch but share contexto, so saves inside the
                // loop go through the same unit of work.
                Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal repositorioNF = new Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(contexto);
                Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ repositorioPFJ = new Administrativo.BM.Rules.NotaFiscal.RepositorioPFJ(contexto);

                Administrativo.BM.TBC_PFJ filial = repositorioPFJ.BuscaFilial(cnpjFilial);
                // A missing branch, or one without TBC_FILIAL_LISTA, skips all of its notes: they
                // are neither imported nor updated on the hub. The fixed text is the key and the
                // CNPJ its value, so a second missing branch appends its CNPJ under that same key.
                if ((filial == null) || (filial.TBC_FILIAL_LISTA == null))
                    AdicionaMensagem(mensagens, "Não foi encontrada uma Filial para o CNPJ ", cnpjFilial);
                else
                {
                    /* Importando Notas de Entrada */
                    foreach (Proxy.Entidades.MIDe.DadosNota nota in lstNotas.Where(n => n.cnpj == cnpjFilial))
                    {
                        try
                        {
                            if (nota != null)
                            {
                                // Marks the note EmProcessamento on the hub before the database
                                // work; failures of this call are swallowed, so the import goes on
                                // without the hub.
                                nota.statusHubFiscal = Convert.ToByte(Proxy.Domains.MIDe.LX_STATUS_HUBFISCAL.EmProcessamento.Value);

                                try
                                {
                                    NFe.AlteraNFeEntradaStatusHubFiscal(nota);
                                }
                                catch (Exception)
                                {
                                    // Exception ignorada para bypass da integração com a DOME.
                                    // Em caso de erro na integração com a service da DOME, ele deve seguir seu caminho normalmente e apenas exibir em tela uma mensagem com erro de integração.
                                    // Em caso de processamento da NFE, cuja integração com a Service irá ajudar a auxiliar no estorno da NFE no ambiente da DOME, o processo também deve seguir normalmente.
                                    // Em caso de mensagens do tipo "já existe", "criada anteriormente", o que viria a ser algumas exceptions do deserializar é um comportamento esperado.
                                    // Pois para a tela exibir esses erros ela recupera via deserialize. e se o campo subject e detail voltarem sem nada o sgp acaba estourando uma falsa exceptin
                                }
                            }
                            // A fresh rule object is made per note and fed the branch and the
                            // shared caches.
                            Administrativo.BM.Rules.NotaFiscal.Entrada.RegraNotaFiscalEntrada regraNF = new Administrativo.BM.Rules.NotaFiscal.Entrada.RegraNotaFiscalEntrada(repositorioNF, repositorioPFJ);
                            regraNF.AdicionaFilial(filial);
                            regraNF.AdicionaCacheFinalidadeItemFiscal(cacheSku);
                            regraNF.AdicionaCacheFornecedores(cacheFornecedores);

                            // Keeps the full XML, items included, before the next step overwrites
                            // nota.xmlRecebido, so the complete document still reaches
                            // ToLNF_NOTA_FISCAL_ENTRADA as its last argument; the stripped version
                            // stays on the nota afterwards.
                            string xmlRecebido = nota.xmlRecebido;

                            /* Montando XML da Nota de Entrada */
                            Administrativo.BM.XmlNF xmlNF = new Administrativo.BM.XmlNF()
                            {
                                IndicaNotaEspelho = true,
                                LX_ORIGEM_NF = (short)3,
                                xml = xmlRecebido
                            };

                            /* Removendo informações dos itens para não gravar em duplicidade na tabela Item Entrada */
                            nota.xmlRecebido = new Administrativo.BM.Rules.NotaFiscal.ValidacaoXMLGerado().RemoverTodasTagsPorListaDeNosOrdenados(nota.xmlRecebido, new List<string>() { "det", "prod", "DI" });

                            Administrativo.BM.XmlNF removeItensXmlNF = new Administrativo.BM.XmlNF()
                            {
                                IndicaNotaEspelho = true,
                                LX_ORIGEM_NF = (short)3,
                                xml = nota.xmlRecebido
                            };
                            
                            // The second argument is false only when lxStatusNota is 14 or 15 and
                            // true for every other value, including 0. A non-zero hub idNota is
                            // passed as the id, and 0 becomes null. Item1 is the entity and Item2
                            // an optional message.
                            var entityNota = regraNF.ToLNF_NOTA_FISCAL_ENTRADA(removeItensXmlNF,
                                (nota.lxStatusNota == 0 
                                || (nota.lxStatusNota != 15 && nota.lxStatusNota != 14))
                                    ? true : false,
                                nota.idNota != 0 ? (long?)nota.idNota : null,
                                        notaPropria,
                                        null, 1, xmlNF);
                                       
                            var DadosNota = entityNota.Item1;

                            // Adds the entity to the repository; nothing reaches the database
                            // until the SaveChanges below.
                            regraNF.AdicionaNotaAoRepositorio(DadosNota);
                            if (!string.IsNullOrEmpty(entityNota.Item2))
                                AdicionaMensagem(mensagens, "", entityNota.Item2);

                            // Throws before saving when an own-emission note of origin 3 has an
                            // item with neither ID_ITEM_FISCAL nor EX_ID_ITEM_FISCAL. The
                            // note-level catch then adds the message and sends NaoProcessado back
                            // to the hub.
                            if ((DadosNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => (w.ID_ITEM_FISCAL == null && w.EX_ID_ITEM_FISCAL == null) 
                                && (w.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF == 3 && w.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA == true))).Count() > 0)
                            {
                                throw new Exception("Existe item(s) fiscal não cadastrado.");
                            }

                            // Disparar o saveChanges após a inserção dos itens serializados na ITEM_ENTRADA para resolver o erro de constraint.
                            // Exception: 
                            // {"O(s) campo(s) abaixo não pode(m) ser inserido(s) com valor nulo na tabela LNF_NOTA_FISCAL_ITEM_ENTRADA. "}
                            contexto.SaveChanges();

                            // The log is built after the save so that the note's
                            // ID_NOTA_FISCAL_ENTRADA is available for it.
                            var log = new Administrativo.BM.LNF_NOTA_FISCAL_LOG()
                            {
                                DATA_LOG = DateTime.Now,
                                LOG = string.Format("NF importada pelo usuário {0}", UserServiceHelper.GetCurrentUserName()),
                                ID_NOTA_FISCAL_ENTRADA = DadosNota.ID_NOTA_FISCAL_ENTRADA
                            };

                            contexto.LNF_NOTA_FISCAL_LOG.Add(log);
                            contexto.SaveChanges();

                            // Rotina para "reavalição de romaneio trava" 
                            try
                            {
                                // Romaneio generation runs only for a saved note whose receipt
                                // status is Finalizado and that is own emission. A failure is
                                // rethrown with a wrapped message and reaches the note-level catch
                                // after the note and its log are already saved.
                                if ((DadosNota.ID_NOTA_FISCAL_ENTRADA > 0) &&
                                    (DadosNota.LX_STATUS_RECEBIMENTO == Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.Finalizado.Value)) &&
                                    (DadosNota.INDICA_NF_PROPRIA)
                                    )
                                {
                                    regraNF.GeraRomaneio(DadosNota.ID_NOTA_FISCAL_ENTRADA, false);
                                }
                            }
                            catch (Exception err)
                            {
                                throw new Exception(string.Format("Não foi possível gerar o romaneio da nota. Erro: {0}. ", err.Message.ToString()));
                            }

                            bool geraFinanceiroPorParametro = false;

                            // Rotina para gerar financeiro por parametro 
                            var lstParm = new List<ParameterRequestInfo>()
                                { 
                                    new ParameterRequestInfo() { Title = "NOTA_FISCAL_GERA_FINANCEIRO_APOS_IMPORTACAO" } 
                                };

                            // The financial parameter is read again for each note, with the same
                            // case-insensitive 'TRUE' substring rule used by
                            // UtilizaIntegracaoDome.
                            List<ParameterRequestValue> listParms = BeltaroParameters.GetParameterbyList(lstParm, 2);

                            if (listParms != null)
                            {
                                var parms = listParms.Where(w => w.Title == "NOTA_FISCAL_GERA_FINANCEIRO_APOS_IMPORTACAO");

                                if (parms.Count() == 0 || parms.First().Value.IsNullOrEmpty())
                                    geraFinanceiroPorParametro = false;
                                else
                                {
                                    var valor = parms.First().Value;
                                    if (valor.ToUpper().Contains("TRUE"))
                                        geraFinanceiroPorParametro = true;
                                }
                            }

                            if (geraFinanceiroPorParametro)
                            {
                                try
                                {
                                    var regraNotaFiscal = new Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal(contexto);

                                    // Reloads the note through GetLNF_NOTA_FISCAL_XML so the
                                    // financial step works on the stored note; when that returns
                                    // null, the in-memory entity is used instead.
                                    var xmlNFe = regraNotaFiscal.GetLNF_NOTA_FISCAL_XML(DadosNota.ID_NOTA_FISCAL_ENTRADA, false);

                                    if (xmlNFe != null)
                                        DadosNota = xmlNFe.LNF_NOTA_FISCAL_ENTRADA;

                                    // Financial entries are generated only when the NFe status is
                                    // RecebimentoNFeEntrada and the receipt status is Finalizado;
                                    // a failure becomes a message, and the note still counts as
                                    // imported.
                                    if (DadosNota.LX_STATUS_NFE == short.Parse(Domains.LX_STATUS_NFE.RecebimentoNFeEntrada.Value) &&
                                        DadosNota.LX_STATUS_RECEBIMENTO == short.Parse(Domains.LX_STATUS_RECEBIMENTO.Finalizado.Value))
                                    {
                                        regraNotaFiscal.ResolveRateio(DadosNota, null);
                                        Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal.GeraFinanceiroNotaEntrada(repositorioNF, DadosNota);
                                        repositorioNF.SaveChanges();
                                    }
                                }
                                catch (Exception err)
                                {
                                    // When the final text is built, key and value combine as 'NF
                                    // 123/1 não gerou o financeiro. Erro: : reason'.
                                    mensagens.Add("NF " + nota.numeroNf + "/" + nota.serieNf + " não gerou o financeiro. Erro: ", err.Message.ToString());
                                }
                            }

                            if (nota != null)
                            {
                                // Marks Processado once the note, log, romaneio and financial
                                // steps are done. When the hub call fails and the note has a hub
                                // idNota, a warning log row is saved instead.
                                nota.statusHubFiscal = Convert.ToByte(Proxy.Domains.MIDe.LX_STATUS_HUBFISCAL.Processado.Value);

                                try
                                {
                                    NFe.AlteraNFeEntradaStatusHubFiscal(nota);
                                }
                                catch (Exception)
                                {
                                    // Exception ignorada para bypass da integração com a DOME.
                                    // Em caso de erro na integração com a service da DOME, ele deve seguir seu caminho normalmente e apenas exibir em tela uma mensagem com erro de integração.
                                    // Em caso de processamento da NFE, cuja integração com a Service irá ajudar a auxiliar no estorno da NFE no ambiente da DOME, o processo também deve seguir normalmente.
                                    // Em caso de mensagens do tipo "já existe", "criada anteriormente", o que viria a ser algumas exceptions do deserializar é um comportamento esperado.
                                    // Pois para a tela exibir esses erros ela recupera via deserialize. e se o campo subject e detail voltarem sem nada o sgp acaba estourando uma falsa exceptin
                                    // Inseridos logs de aviso na LNF_NOTA_FISCAL_LOG pra ficar pelo menos rastreável os registros afetados.
                                    if (nota.idNota > 0)
                                    {
                                        var logComunicacao = new Administrativo.BM.LNF_NOTA_FISCAL_LOG()
                                        {
                                            DATA_LOG = DateTime.Now,
                                            LOG = "Não foi possível comunicar o Status com o MID - e, verifique a parametrização na tela Configuração de Conexões Externas.",
                                            ID_NOTA_FISCAL_ENTRADA = nota.idNota
                                        };

                                        contexto.LNF_NOTA_FISCAL_LOG.Add(logComunicacao);
                                        contexto.SaveChanges();
                                    }
                                }
                            }

                            #region Validação Nota e Respostar o Usuário
                            // Validar se a Nota importada possui itens sem cadastro - Mensagem para tela
                            string strItemFiscalSemCadastro = "Existe item fiscal não cadastrado, verifique no Monitor.";

                            // Both texts also serve as search strings, so each message is added at
                            // most once per call across all notes, not once per note.
                            string strCFOPFinalidadeDuplicada = "Existe item fiscal que possui CFOP associado a mais de uma Operação Finalidade, verifique na aba Duplicidade de Finalidade.";

                            // Repositorio para recuperar itens fiscais
                            Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal repositoryNF = new Administrativo.BM.Rules.NotaFiscal.RepositorioNotaFiscal(contexto);

                            // Recuperar itens fiscais
                            List<Administrativo.BM.PRD_ITEM_FISCAL> lstItensFiscais = repositoryNF.GetItemFiscal(DadosNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.ID_ITEM_FISCAL != null).Select(s => (int)s.ID_ITEM_FISCAL).ToList());

                            // Validar se existe algum item sem cadastro ITEM FISCAL, retornar mensagem para o usuário em tela
                            foreach (Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA item in DadosNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                            {
                                // Se existir item de nota sem ligação com ITEM_FISCAL, entao retorno mensagem para ser exibida na tela.
                                if ((item.ID_ITEM_FISCAL == null && item.EX_ID_ITEM_FISCAL == null     // Itens sem SKU
                                && (mensagens.Where(w => w.Value.Contains(strItemFiscalSemCadastro)).ToList().Count() == 0) // Acrescentar uma vez somente a mensagem
                                ))
                                {
                                    // Adicionar erro
                                    mensagens.Add("NF " + nota.numeroNf + "/" + nota.serieNf, strItemFiscalSemCadastro);
                                }

                                // Validar se existe algum item que determina controle por número de série e o número de série esta vazio - Retorna mensagem para o usuario em tela
                                if (item.ID_ITEM_FISCAL != null)
                                {
                                    // Recupero o item fiscal
                                    Administrativo.BM.PRD_ITEM_FISCAL itemFiscalAux = null;

                                    // The fiscal items of all item ids in the note were fetched in
                                    // one query above and are matched here in memory, item by
                                    // item.
                                    if (lstItensFiscais != null && lstItensFiscais.Count() > 0)
                                        itemFiscalAux = lstItensFiscais.Where(f => f.ID_ITEM_FISCAL == item.ID_ITEM_FISCAL).FirstOrDefault();

                                    // A NUMERO_SERIE made only of spaces counts as empty; the key
                                    // includes COD_ITEM_FISCAL, so each offending item gets its
                                    // own message.
                                    if (itemFiscalAux != null && itemFiscalAux.INDICA_NUMERO_SERIE && (item.NUMERO_SERIE == null || item.NUMERO_SERIE.Trim() == ""))
                                    {
                                        mensagens.Add("NF " + nota.numeroNf + "/" + nota.serieNf + "/" + item.COD_ITEM_FISCAL, "Existe item que é controlado por número de série e não esta preenchido. Preencha o campo Número de Série do Item com a informação correta");
                                    }
                                }

                                // Caso exista itens que possuem CFOP com mais de uma finalidade - Alert para a tela
                                if (cfopFinalidadeDuplicada.Any() && cfopFinalidadeDuplicada.Contains(item.CFOP_SAIDA_RECEBIMENTO))
                                {
                                    // The message and its log row are created only the first time
                                    // within this call; the entity updates below still run for
                                    // every matching item.
                                    if (!ErroJadAdicionado(strCFOPFinalidadeDuplicada, mensagens))
                                    {
                                        // Adicionar Erro
                                        AdicionaMensagem(mensagens, "NF " + nota.numeroNf + "/" + nota.serieNf, strCFOPFinalidadeDuplicada);

                                        var logDuplicidade = new Administrativo.BM.LNF_NOTA_FISCAL_LOG()
                                        {
                                            DATA_LOG = DateTime.Now,
                                            LOG = strCFOPFinalidadeDuplicada ?? "",
                                            ID_NOTA_FISCAL_ENTRADA = DadosNota.ID_NOTA_FISCAL_ENTRADA
                                        };

                                        contexto.LNF_NOTA_FISCAL_LOG.Add(logDuplicidade);
                                        contexto.SaveChanges();
                                    }

                                    // Atualizar a operação finalidade para que não seja gerado o romaneio
                                    DadosNota.ID_OPERACAO_FINALIDADE = null;
                                    // Clearing the finalidade and setting ErroRecebimento apply to
                                    // the whole note, while the inner loop clears finalidade only
                                    // on the item with the matching ID_NOTA_FISCAL_ITEM_ENTRADA.
                                    // Each matching item triggers its own save.
                                    DadosNota.LX_STATUS_RECEBIMENTO = Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.ErroRecebimento.Value);

                                    if (DadosNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Any())
                                    {
                                        foreach (var itemEntrada in DadosNota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(x => x.ID_NOTA_FISCAL_ITEM_ENTRADA == item.ID_NOTA_FISCAL_ITEM_ENTRADA))
                                        {
                                            // Caso exista itens que possuem CFOP com mais de uma finalidade
                                            if (cfopFinalidadeDuplicada.Contains(itemEntrada.CFOP_SAIDA_RECEBIMENTO))
                                                itemEntrada.ID_OPERACAO_FINALIDADE = null;
                                        }
                                    }

                                    // Marks the whole entity as modified so SaveChanges writes the
                                    // note row even if change tracking missed the edit.
                                    contexto.Entry(DadosNota).State = EntityState.Modified;
                                    contexto.SaveChanges();
                                }
                            }

                            #endregion
                        }
                        catch (Exception ex)
                        {
                            // Exceptions whose message contains this duplicate-key text are
                            // dropped without a message, and the hub status stays EmProcessamento
                            // as it was last sent.
                            var innerException = "An item with the same key has already been added";
                            bool addLog = false;
                            if (!ex.Message.ToString().Contains(innerException))
                            {
                                // The 'já existe' test is case-sensitive. It marks the note
                                // Processado on the hub, and addLog records that the update went
                                // through, which skips the generic handling below. Its text is
                                // added to the result only when desconsiderarNotasJaExistem is
                                // false.
                                if (ex.Message.ToString().Contains("já existe"))
                                {
                                    if (nota != null)
                                    {
                                        nota.statusHubFiscal = Convert.ToByte(Proxy.Domains.MIDe.LX_STATUS_HUBFISCAL.Processado.Value);

                                        try
                                        {
                                            NFe.AlteraNFeEntradaStatusHubFiscal(nota);
                                            addLog = true;
                                        }
                                        catch (Exception)
                                        {
                                            // Exception ignorada para bypass da integração com a DOME.
                                            // Em caso de erro na integração com a service da DOME, ele deve seguir seu caminho normalmente e apenas exibir em tela uma mensagem com erro de integração.
                                            // Em caso de processamento da NFE, cuja integração com a Service irá ajudar a auxiliar no estorno da NFE no ambiente da DOME, o processo também deve seguir normalmente.
                                            // Em caso de mensagens do tipo "já existe", "criada anteriormente", o que viria a ser algumas exceptions do deserializar é um comportamento esperado.
                                            // Pois para a tela exibir esses erros ela recupera via deserialize. e se o campo subject e detail voltarem sem nada o sgp acaba estourando uma falsa exceptin
                                        }
                                    }

                                    if (!desconsiderarNotasJaExistem)
                                        mensagens.Add("NF " + nota.numeroNf + "/" + nota.serieNf + " - CNPJ " + nota.cnpj, ex.Message.ToString());
                                }

                                // ERRAUT008 sets NaoProcessado on the local object only, without
                                // calling the hub, and adds a single communication message under
                                // the empty key, merged across notes by AdicionaMensagem.
                                if (ex.Message.ToString().Contains("ERRAUT008"))
                                {
                                    nota.statusHubFiscal = Convert.ToByte(Proxy.Domains.MIDe.LX_STATUS_HUBFISCAL.NaoProcessado.Value);
                                    AdicionaMensagem(mensagens, "", "Erro de comunicação com o MID-e. Verifique a parametrização na tela Configuração de Conexões Externas.");
                                }
                                else
                                {
                                    // For every other error, unless the 'já existe' branch already
                                    // updated the hub, the note is sent back as NaoProcessado so
                                    // that a later query fetches it again.
                                    if (!addLog)
                                    {
                                        if (nota != null)
                                        {
                                            nota.statusHubFiscal = Convert.ToByte(Proxy.Domains.MIDe.LX_STATUS_HUBFISCAL.NaoProcessado.Value);

                                            try
                                            {
                                                NFe.AlteraNFeEntradaStatusHubFiscal(nota);
                                            }
                                            catch (Exception)
                                            {
                                                // Exception ignorada para bypass da integração com a DOME.
                                                // Em caso de erro na integração com a service da DOME, ele deve seguir seu caminho normalmente e apenas exibir em tela uma mensagem com erro de integração.
                                                // Em caso de processamento da NFE, cuja integração com a Service irá ajudar a auxiliar no estorno da NFE no ambiente da DOME, o processo também deve seguir normalmente.
                                                // Em caso de mensagens do tipo "já existe", "criada anteriormente", o que viria a ser algumas exceptions do deserializar é um comportamento esperado.
                                                // Pois para a tela exibir esses erros ela recupera via deserialize. e se o campo subject e detail voltarem sem nada o sgp acaba estourando uma falsa exceptin
                                            }
                                        }

                                        // Dictionary.Add throws when this key already exists, for
                                        // example after the 'já existe' branch added it and its
                                        // hub update failed; the empty catch keeps the first
                                        // message.
                                        try
                                        {
                                            mensagens.Add("NF " + nota.numeroNf + "/" + nota.serieNf + " - CNPJ " + nota.cnpj, ex.Message.ToString());
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // An empty string is the success signal callers compare against. Otherwise each entry
            // becomes 'key: value', or just the value when the key is empty, one per line under a
            // header.
            string mensages = "";
            if (mensagens.Count == 0)
                mensages = "";
            else
            {
                mensages = "";

                mensages = "Ocorreram os seguintes problemas ao importar as notas: \n";
                foreach (var msg in mensagens)
                {
                    if (!string.IsNullOrEmpty(msg.Key))
                    {
                        mensages += msg.Key + ": " + msg.Value + " \n";
                    }
                    else
                    {
                        mensages += msg.Value + " \n";
                    }

                }

                // Trim removes the ' \n' after the last entry, then Left gets a length one less
                // than the trimmed text, which shortens it by one more character.
                mensages = mensages.Trim().Left(mensages.Trim().Length - 1);
            }
            return mensages;

        }


        // Valida se a mensagem de erro da estrutura abaixo já foi adicionada
        private bool ErroJadAdicionado(string erro, Dictionary<string, string> listaErros)
        {
            // Scans the values, not the keys, with a substring test and skips null values.
            foreach (var item in listaErros)
                if (item.Value != null && item.Value.Contains(erro))
                    return true;

            return false;
        }

        // Adiciona a mensagem, concatenando ao valor existente quando a chave já foi usada
        private void AdicionaMensagem(Dictionary<string, string> mensagens, string chave, string mensagem)
        {
            // Under an existing key the message is appended after ' \n' only when that key's text
            // does not already contain it, so repeated reports collapse. Key '' holding 'A' plus
            // 'B' gives 'A \nB'; adding 'A' again changes nothing.
            if (!mensagens.ContainsKey(chave))
                mensagens.Add(chave, mensagem);
            else if (mensagens[chave] == null || !mensagens[chave].Contains(mensagem))
                mensagens[chave] += " \n" + mensagem;
        }


        /// <summary>
        /// Exige que a tag encoding do XML contenha UTF-8.
        /// </summary>
        /// <param name="xml">Xml recebido da SEFAZ</param>
        /// <returns></returns>
        public bool ValidaEncodingXML(string xml)
        {
            // When the parameter cannot be read it counts as false, and every XML passes.
            bool parameterExigEncodUTF8 = false;

            try
            {
                parameterExigEncodUTF8 = BeltaroParameters.GetParameter<bool>("VALIDAR_ENCODE_UTF_8", null, 2);
            }
            catch
            {
                parameterExigEncodUTF8 = false;
            }

            if (parameterExigEncodUTF8)
            {
                // Both tests are case-sensitive substring checks on the whole text: a declaration
                // with encoding="utf-8" in lowercase is rejected, and an XML without the word
                // encoding anywhere passes.
                if (xml.Contains("encoding"))
                    if(!xml.Contains("UTF-8"))
                        return false;
            }

            return true;
        }

        /// <summary>
        /// Envia nota para fila de classificação na Dome
        /// </summary>
        public void EnviarFilaClassificacaoDome(Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA nota)
        {
            // Queues the note by key and recipient CNPJ; no status or log is recorded here.
            Proxy.Dome.ServiceBus serviceBusDome = new Proxy.Dome.ServiceBus();
            serviceBusDome.AddFilaClassificacao(nota.NF_DANFE_CHAVE, nota.CNPJ_DESTINATARIO);
        }

        public ManifestacaoResponse EnviarManifestacaoRecusaDome(Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA item)
        {
            Proxy.Dome.NFeEntrada nfeDome = new Proxy.Dome.NFeEntrada();
            // Always goes through Proxy.Dome whatever the integration parameter says; the numeric
            // arguments are fixed values.
            return nfeDome.EnviarManifestacao(item.NF_DANFE_CHAVE, item.CNPJ_DESTINATARIO, 1, 0);
        }

        /// <summary>
        /// Envio de manifestação de uma nota
        /// </summary>
        /// <param name="item">Dados da nota de entrada</param>
        /// <param name="evento">Evento a ser manifestado.</param>
        /// <param name="justificativa"></param>
        /// <returns></returns>
        public RetornoPadrao EnviaManifestacao(Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA item, int evento, string justificativa)
        {
            //buscar parâmetros
            List<ParameterRequestValue> lstParms = BeltaroParameters.GetParameterbyList(
                new List<ParameterRequestInfo>() { 
                new ParameterRequestInfo() { Title = "INDICA_AMBIENTE_NFE"}
            }, 2);
            // Sends the event through Proxy.MIDe.NFe. A parameter list that comes back without
            // INDICA_AMBIENTE_NFE throws before anything is sent.
            string indicaHomol = "";

            if (lstParms != null)
            {
                if (lstParms.Count(w => w.Title == "INDICA_AMBIENTE_NFE") > 0)
                    indicaHomol = lstParms.Where(w => w.Title == "INDICA_AMBIENTE_NFE").First().Value.ToString();
                else
                    throw new Exception("Parâmetro de Ambiente NFe não encontrado");
            }

            DadosEvento dados = new DadosEvento();
            dados.CNPJDest = item.CNPJ_DESTINATARIO;
            dados.chNFe = item.NF_DANFE_CHAVE;
            // The zzz specifier appends the local offset from UTC in the form +hh:mm or -hh:mm.
            dados.dhEvento = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            // The parameter text becomes the tpAmb byte; a non-numeric value makes Convert.ToByte
            // throw.
            dados.tpAmb = Convert.ToByte(indicaHomol);
            dados.tpEvento = evento;
            dados.versao = "1.00";
            // xJust is set only when a justification is given.
            if (justificativa != null)
                dados.xJust = justificativa.ToString();

            Proxy.MIDe.NFe NFe = new Proxy.MIDe.NFe();
            return NFe.Manifesta(dados);
        }


        #region MOCK

        /// <summary>
        /// Generates the next sequence value for a document type and branch under the current
        /// economic group; .Value throws InvalidOperationException when no group id is available,
        /// and the result is converted to int.
        /// </summary>
        public static int Get(short idDocumentoTipo, int IdFilialPfj)
        {
            var environmentInfo = new SecurityHelper().GetEnvironmentInfo((System.Int16)TypeConfig.SGPECON);
            var regraSequencial = new RegraSequencial((System.Int16)TypeConfig.SGPECON, environmentInfo);
            int? IdBeltaro = UserServiceHelper.GetCurrentIdGpecon();
            var valorSequencial = regraSequencial.GerarSequencial(IdBeltaro.Value, idDocumentoTipo, IdFilialPfj);

            return Convert.ToInt32(valorSequencial);
        }

        public void ExcluirFinanceiroNota(long idNotaFiscalEntrada)
        {
            // Loads the note's first summary row together with its movement summary and movement,
            // then removes that movement row; a note without a summary row is left unchanged.
            var resumoNFEntrada = contexto.MVD_DOCUMENTO_MOV_RESUMO_NF.Include(nameof(Administrativo.BM.MVD_DOCUMENTO_MOV_RESUMO_NF.MVD_DOCUMENTO_MOV_RESUMO))
                .Include(nameof(Administrativo.BM.MVD_DOCUMENTO_MOV_RESUMO_NF.MVD_DOCUMENTO_MOV_RESUMO) + "." + nameof(Administrativo.BM.MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_MOV))
                .Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).FirstOrDefault();

            if (resumoNFEntrada != null)
            {
                contexto.MVD_DOCUMENTO_MOV.Remove(resumoNFEntrada.MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_MOV);
                contexto.SaveChanges();
            }
        }

        public void ExcluiRomaneioNotaFiscal(long idNotaFiscalEntrada)
        {
            // GeraRomaneioNotaFiscal is built without this instance's contexto and is called with
            // false as its second argument.
            GeraRomaneioNotaFiscal ent = new GeraRomaneioNotaFiscal();
            ent.ExcluiRomaneioNotaFiscal(idNotaFiscalEntrada, false);
        }

        public void RetornarNFParaPendente(long idNotaFiscalEntrada)
        {
            // ReadCommitted scope: the work done through contexto before Complete is rolled back
            // when any step throws.
            TransactionScope scope =
                new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            using (scope)
            {
                try
                {
                    Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA nota = contexto.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).FirstOrDefault();

                    if (nota != null)
                    {
                        // The status is saved first, then the financial and romaneio removal and
                        // the unlinking run, and the log comes last; the whole sequence commits
                        // only at Complete.
                        nota.LX_STATUS_RECEBIMENTO = Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.Pendente.Value);
                        contexto.SaveChanges();

                        ExcluirFinanceiroNota(idNotaFiscalEntrada);
                        ExcluiRomaneioNotaFiscal(idNotaFiscalEntrada);

                        /* Desvincula vínculos de romaneio da nota */
                        var regrasNF = new Administrativo.BM.Rules.NotaFiscal.Entrada.RegraNotaFiscalEntrada(contexto);
                        // A null romaneio collection means there is nothing to unlink.
                        if (nota.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA != null)
                            regrasNF.DesvinculaRomaneioDaNotaFiscal(nota.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.ToList());

                        var log = new Administrativo.BM.LNF_NOTA_FISCAL_LOG()
                        {
                            DATA_LOG = DateTime.Now,
                            LOG = string.Format("NF retornada para status pendente pelo usuário {0}", UserServiceHelper.GetCurrentUserName()),
                            ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA
                        };

                        contexto.LNF_NOTA_FISCAL_LOG.Add(log);
                        contexto.SaveChanges();
                        scope.Complete();
                    }
                    else
                        throw new Exception("Nota não encontrada.");
                }
                catch (Exception ex)
                {
                    // Disposing the scope without Complete rolls it back, and the rethrown
                    // exception carries the original message behind a fixed prefix.
                    scope.Dispose();
                    throw new Exception("Ocorreu um problema ao retornar a nota para Pendente: " + ex.Message.ToString());
                }
            }

        }

        /// <summary>
        /// Método para geração de evento de inutilização de notas recebidas importação direta.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="idFilialPfj"></param>
        /// <param name="justificativa"></param>
        /// <param name="versaoXML"></param>
        /// <param name="indicaA3"></param>
        /// <param name="xmlInutilizacao"></param>
        /// <returns></returns>
        public Administrativo.BM.LNF_NOTA_FISCAL_XML_IMP_DIRETA InutilizaNotaFiscalImportada(Administrativo.BM.LNF_NOTA_FISCAL_XML_IMP_DIRETA item, int idFilialPfj, string justificativa, string versaoXML, bool? indicaA3 = false, string xmlInutilizacao = null)
        {
            // Acts only when the item exists and its XML status is one of the four listed
            // statuses; otherwise the item comes back untouched. The status number is converted to
            // text and matched against the domain Value strings.
            var assinaturaNotaCertificado = new AssinaturaNotaCertificadoA3();

            if ((item != null)
                && (item.LX_STATUS_XML_NFE.ToString() == Domains.LX_STATUS_NFE.ErroComunicacaoMID.Value
                || item.LX_STATUS_XML_NFE.ToString() == Domains.LX_STATUS_NFE.ErroSEFAZ.Value
                || item.LX_STATUS_XML_NFE.ToString() == Domains.LX_STATUS_NFE.ErroSolicitarXML.Value
                || item.LX_STATUS_XML_NFE.ToString() == Domains.LX_STATUS_NFE.SolicitarXML.Value)
            )
            {
                // .Value on these ids throws when the current group or user cannot be resolved.
                int idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;
                int idUsuario = (int)UserServiceHelper.GetCurrentUserId().Value;

                string CNPJ = "";
                string tpAmb = "";
                string versao = "";

                // CNPJ, environment and version are read from the generated XML, and a missing
                // versao falls back to versaoXML.
                CNPJ = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "CNPJ");
                tpAmb = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "tpAmb");
                versao = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "versao");

                if (string.IsNullOrEmpty(versao))
                    versao = versaoXML;

                Proxy.MIDe.NFe NFe = new Proxy.MIDe.NFe();

                try
                {
                    // Assigns the shared field used by GravaComunicacaoMID and by the status
                    // updates below, then calls AtualizaIndicaCancelaInutilizaImportada with false
                    // before contacting the hub.
                    regraNotaFiscal = new Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal(contexto, false);
                    regraNotaFiscal.AtualizaIndicaCancelaInutilizaImportada(item, false);

                    Proxy.Entidades.MIDe.RetornoPadrao retornoOperacao = new Proxy.Entidades.MIDe.RetornoPadrao();

                    if (indicaA3 == true)
                    {
                        // With an A3 certificate the caller supplies the inutilização XML, which
                        // is sent as is. Otherwise the request is built from fields and covers a
                        // single number, since nNFIni equals nNFFin.
                        retornoOperacao = NFe.Inutiliza(new Proxy.Entidades.MIDe.DadosXml()
                        {
                            xml = xmlInutilizacao
                        });
                    }
                    else
                    {
                        retornoOperacao = NFe.Inutiliza(new Proxy.Entidades.MIDe.DadosInutilizacao()
                        {
                            ano = DateTime.Now.Year,
                            CNPJ = CNPJ,
                            nNFIni = (long)item.NF_NUMERO,
                            nNFFin = (long)item.NF_NUMERO,
                            serie = !string.IsNullOrEmpty(item.NF_SERIE) ? Convert.ToInt32(item.NF_SERIE) : 0,
                            tpAmb = Convert.ToByte(tpAmb),
                            versao = versao,
                            xJust = justificativa
                        });
                    }

                    // The hub return is logged before the status update, so the log row exists
                    // even if the update fails.
                    GravaComunicacaoMID(item, retornoOperacao, idUsuario, idBeltaro);

                    regraNotaFiscal.UpdateStatusNfeInutilizado(item, retornoOperacao.cStat, retornoOperacao.xMotivo, idUsuario, idBeltaro, retornoOperacao.XmlCompactado, retornoOperacao.nProt, retornoOperacao.dhRetorno, justificativa);
                }
                catch (System.ServiceModel.DomainServices.Server.DomainException ex)
                {
                    // Both catch blocks record the failure with cStat 'ERRO' and the exception
                    // text, leaving protocol and XML null; the item is returned either way.
                    regraNotaFiscal.UpdateStatusNfeInutilizado(item, erro, ex.Message, idUsuario, idBeltaro, null, null, null, null);
                }
                catch (Exception ex)
                {
                    regraNotaFiscal.UpdateStatusNfeInutilizado(item, erro, ex.Message, idUsuario, idBeltaro, null, null, null, null);
                }
            }
            return item;
        }

        public void GravaComunicacaoMID(Administrativo.BM.LNF_NOTA_FISCAL_XML_IMP_DIRETA item, RetornoPadrao ret, int idUsuario, int idBeltaro)
        {
            string serializedRetorno = "";

            try
            {
                // Copies selected return fields plus the current user name, so fields not listed
                // here, such as XmlCompactado, are left out of the logged JSON.
                var responseMId = new RetornoPadrao()
                {
                    chNFe = ret.chNFe,
                    cStat = ret.cStat,
                    dhRetorno = ret.dhRetorno,
                    nProt = ret.nProt,
                    xMotivo = ret.xMotivo,
                    tpEvento = ret.tpEvento,
                    MensagemInteresse = ret.MensagemInteresse,
                    usuario = UserServiceHelper.GetCurrentUserName()
                };

                serializedRetorno = JsonConvert.SerializeObject(responseMId);
            }
            catch (Exception ex)
            {
                // A serialization failure is stored as text instead of stopping the method, so
                // GravaLogComunicacaoMID always runs.
                serializedRetorno = "Não conseguiu desserializar o retorno do MID-e. " + ex.Message;
            }

            regraNotaFiscal.GravaLogComunicacaoMID(item, serializedRetorno, idUsuario, idBeltaro);
        }

        public void RetornarNFParaDigitacao(long idNotaFiscalEntrada)
        {
            TransactionScope scope =
                new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            using (scope)
            {
                try
                {
                    Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA nota = contexto.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).FirstOrDefault();
                    if (nota != null)
                    {
                        // Receipt status 3 blocks the change; the exception is caught below and
                        // wrapped with the 'Digitada' prefix.
                        if (nota.LX_STATUS_RECEBIMENTO == 3)
                        {
                            throw new Exception("A Nota não pode retornar para digitação, ela foi finalizada pelo processo.");
                        }

                        // Only the origin changes to Digitado; receipt status, financial entries
                        // and romaneio are left as they are.
                        nota.LX_ORIGEM_NF = Convert.ToInt16(Convert.ToByte(Domains.LX_ORIGEM_NF.Digitado.Value));

                        var log = new Administrativo.BM.LNF_NOTA_FISCAL_LOG()
                        {
                            DATA_LOG = DateTime.Now,
                            LOG = string.Format("NF retornada para status de digitação pelo usuário {0}", UserServiceHelper.GetCurrentUserName()),
                            ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA
                        };

                        contexto.LNF_NOTA_FISCAL_LOG.Add(log);
                        contexto.SaveChanges();

                        scope.Complete();
                    }
                    else
                        throw new Exception("Nota não encontrada.");
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    throw new Exception("Ocorreu um problema ao retornar a nota para Digitada: " + ex.Message.ToString());
                }
            }

        }

        /// <summary>
        /// Método para atualização da numeração de série por item de entrada.
        /// </summary>
        /// <param name="lstParametros"></param>
        /// <returns></returns>
        public bool AtualizarItemEntradaNumeroSerie(List<Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada.RegraNotaFiscalEntrada.DadosItemEntrada> lstParametros)
        {
            // Returns true on success; any failure rolls back and surfaces as an exception, so
            // false is never returned.
            TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            using (scope)
            {
                try
                {
                    Administrativo.BM.Rules.NotaFiscal.Entrada.RegraNotaFiscalEntrada regraNotaFiscal = new Administrativo.BM.Rules.NotaFiscal.Entrada.RegraNotaFiscalEntrada(contexto);
                    regraNotaFiscal.AtualizarItemEntradaNumeroSerie(lstParametros);
                    scope.Complete();

                    return true;
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    throw new Exception("Erro ao Atualizar o Número de Série: " + ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Monta o ponteiro para o Datalake para o serviço "NFRECEBIDA_CONFIRM_REFUSE"
        /// </summary>
        /// <param name="idNotaFiscalEntrada"></param>
        public string CriaPonteiroConfirmaRecusaNF(long idNotaFiscalEntrada)
        {
            // Uses its own operational and administrative contexts instead of the injected one, so
            // its saves do not depend on pending changes in contexto. It returns an empty string
            // when the feature parameter is off, on success and after an exception has been
            // logged; the other returns carry a reason.
            Operacional.BM.BeltaroOperacional contextoOperacional = new Operacional.BM.BeltaroOperacional();
            Administrativo.BM.BeltaroAdministrativo contextoAdministrativo = new Administrativo.BM.BeltaroAdministrativo();

            bool parameterAcTIVO = false;

            int idProcesso = 0;

            try
            {
                // This read passes 3 as the last argument, where the other parameter reads pass 2;
                // a failed read disables the feature.
                parameterAcTIVO = BeltaroParameters.GetParameter<bool>("CONFIRMACAO_NF_RECEBIMENTO_CRIA_PONTEIRO", null, 3);
            }
            catch
            {
                parameterAcTIVO = false;
            }

            if (!parameterAcTIVO)
                return "";

            try
            {
                // FirstOrDefault on an int projection gives 0 when no row matches, which the next
                // check treats as a missing process.
                idProcesso = contextoOperacional.LJ_ETL_EXP_PROCESSO.Where(x => x.IDENTIFIC_SERVICE == "NFRECEBIDA_CONFIRM_REFUSE")
                                    .Select(x => x.ID_ETL_EXP_PROCESSO)
                                    .FirstOrDefault();

                // Caso o processo não esteja criado e cadastrado na tabela LJ_ETL_EXP_PROCESSO
                if (idProcesso <= 0)
                {
                    contextoAdministrativo.LNF_NOTA_FISCAL_LOG.Add(new Administrativo.BM.LNF_NOTA_FISCAL_LOG()
                    {
                        ID_NOTA_FISCAL_ENTRADA = idNotaFiscalEntrada,
                        LOG = "CriaPonteiroConfirmaRecusaNF - Ponteiro não foi criado. Identificação do Processo não encontrado. Na tabela LJ_ETL_EXP_PROCESSO o valor NFRECEBIDA_CONFIRM_REFUSE da coluna IDENTIFIC_SERVICE não foi localizado",
                        DATA_LOG = DateTime.Now
                    });
                    contextoAdministrativo.SaveChanges();

                    return "\nPonteiro não foi criado. Identificação do Processo não encontrado.";
                }

                // Recupero a nota
                Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA nota = contextoAdministrativo.LNF_NOTA_FISCAL_ENTRADA.Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA").Include("EMISSOR").Include("DESTINATARIO").Include("TRANSPORTADORA").Where(w => w.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada).FirstOrDefault();

                if (nota == null)
                    return "\nPonteiro não foi criado. Nota não encontrada.";

                // The origin CNPJ is the note's recipient; a note without DESTINATARIO makes this
                // line throw, and the catch logs the error.
                string CNPJ_Origem = nota.DESTINATARIO.CNPJ_CPF;

                // Only active stores tied to a branch whose PFJ CNPJ equals the recipient are
                // considered, and the first match is used.
                Operacional.BM.LJV_LOJA loja = contextoOperacional.LJV_LOJA.Where(w => w.TBC_FILIAL != null && w.TBC_FILIAL.TBC_PFJ != null && w.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == CNPJ_Origem && w.INATIVO == false).FirstOrDefault();

                string bandeiraRede = null;

                if (loja?.TBC_BANDEIRA_REDE?.COD_BANDEIRA_REDE != null)
                {
                    bandeiraRede = loja.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE;
                }
                else
                {
                    return "Falha ao gerar ponteiro da nota, Bandeira não encontrada (" + CNPJ_Origem + ")";
                }

                // Maps the network code to a label: '1' to LUX, '2' to MUX, '4' to TUX and '3' to
                // EUX; any other code stores the text 'Bandeira não encontrada' as the label.
                bandeiraRede =
                        bandeiraRede == "1" ? "LUX" :
                        bandeiraRede == "2" ? "MUX" :
                        bandeiraRede == "4" ? "TUX" :
                        bandeiraRede == "3" ? "EUX" : "Bandeira não encontrada";

                // One pointer row exists per process, number, series and store code; an existing
                // row is reset for reprocessing instead of being duplicated.
                Operacional.BM.LJ_ETL_EXP_LOTE_PROCESSAMENTO loteProcessamento = contextoOperacional.LJ_ETL_EXP_LOTE_PROCESSAMENTO
                .Where(x => x.ID_ETL_EXP_PROCESSO == idProcesso
                        && x.NF_NUMERO == nota.NF_NUMERO
                        && x.NF_SERIE == nota.NF_SERIE
                        && x.COD_LOJA == nota.TBC_FILIAL.CODIGO_FILIAL)
                        .FirstOrDefault();

                if (loteProcessamento == null)
                {
                    loteProcessamento = new Operacional.BM.LJ_ETL_EXP_LOTE_PROCESSAMENTO();
                    loteProcessamento.ID_ETL_EXP_PROCESSO = idProcesso;
                    // A note with label LUX and receipt status Recusada stores 'LUX|R'; any other
                    // status stores 'LUX|C'.
                    loteProcessamento.VALOR_CAMPO_TABELA = bandeiraRede
                        + "|"
                        + ((nota.LX_STATUS_RECEBIMENTO == Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.Recusada.Value))
                                ? "R" : "C");
                    loteProcessamento.NUMERO_LOTE = null;
                    loteProcessamento.PROCESSADO = 0;
                    loteProcessamento.DATA_PROCESSAMENTO = null;
                    loteProcessamento.LOG_ERRO = null;
                    // The cast throws when DATA_EMISSAO is null, and the catch logs that error
                    // against the note.
                    loteProcessamento.DATA_HORA_CRIACAO = (DateTime)nota.DATA_EMISSAO;
                    loteProcessamento.COD_LOJA = nota.TBC_FILIAL.CODIGO_FILIAL;
                    loteProcessamento.CNPJ = nota.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;
                    loteProcessamento.ID_ATENDIMENTO = null;
                    loteProcessamento.ATENDIMENTO_CANCELADO = null;
                    loteProcessamento.COO = null;
                    loteProcessamento.CCF = null;
                    loteProcessamento.NF_NUMERO = nota.NF_NUMERO;
                    loteProcessamento.NF_SERIE = nota.NF_SERIE;
                    loteProcessamento.MODELO_DOCUMENTO = nota.LCF_MODELO_FISCAL?.COD_MODELO_FISCAL;
                    loteProcessamento.TIPO_DOCUMENTO = "NFE";
                    loteProcessamento.LX_STATUS_DADO = null;
                    loteProcessamento.SESSIONID_ORIGEM = null;
                    loteProcessamento.SESSIONID_DESTINO = null;

                    contextoOperacional.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Add(loteProcessamento);
                }
                else
                {
                    // Atualizar o Valor do VALOR_CAMPO_TABELA
                    // Exemplo: LUX|R
                    loteProcessamento.PROCESSADO = 0;
                    loteProcessamento.DATA_PROCESSAMENTO = null;
                    loteProcessamento.VALOR_CAMPO_TABELA = bandeiraRede
                                       + "|"
                                       + ((nota.LX_STATUS_RECEBIMENTO == Convert.ToByte(Domains.LX_STATUS_RECEBIMENTO.Recusada.Value)) ? "R" : "C");
                }

                // Only the operational context is saved on this path; the administrative context
                // is saved only where a log row is written.
                contextoOperacional.SaveChanges();

            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when present; the error is logged
                // against the note and swallowed, so the method still returns an empty string.
                contextoAdministrativo.LNF_NOTA_FISCAL_LOG.Add(new Administrativo.BM.LNF_NOTA_FISCAL_LOG()
                {
                    ID_NOTA_FISCAL_ENTRADA = idNotaFiscalEntrada,
                    LOG = "Erro no processo CriaPonteiroConfirmaRecusaNF - " + (ex.InnerException?.Message ?? ex.Message),
                    DATA_LOG = DateTime.Now
                });
                contextoAdministrativo.SaveChanges();
            }

            return "";
        }

        #endregion
    }
}

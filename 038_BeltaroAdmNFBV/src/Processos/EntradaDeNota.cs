/*
 * Imports incoming NF-e invoices into the administrative database and supports later actions on
 * them. Notes reach the importer either by querying a fiscal-hub proxy for unprocessed notes of a
 * store, or as XML text uploaded by a user. Both paths read the CNPJs, number and series from the
 * XML, may check the access key, and pass a list of DadosNota to ImportaNotasEntrada.
 * ImportaNotasEntrada converts and saves each note through RegraNotaFiscalEntrada, writes log
 * rows, may build romaneio and financial records, and reports the hub status back. Import methods
 * return user-facing text, where an empty string from ImportaNotasEntrada means no errors. The
 * other methods send manifestation and inutilização requests, roll notes back to earlier states
 * inside a TransactionScope, and queue an export pointer row in the operational database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using Beltaro.Adm.Proxy;
using Beltaro.Adm.Proxy.MIDe;
using Beltaro.Adm.Proxy.Entidades.MIDe;
using Beltaro.Adm.NF.BV.UseCase;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM.Rules.Sequencial;
using Beltaro.Administrativo.BM.Common;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules.Estoque;
using Beltaro.Tools;
using LX_STATUS_HUBFISCAL = Beltaro.Adm.Proxy.Domains.MIDe.LX_STATUS_HUBFISCAL;
using LX_STATUS_RECEBIMENTO = Beltaro.Adm.NF.BV.Domains.LX_STATUS_RECEBIMENTO;
using Xml = Beltaro.Business.Common.Xml;
using Util = Beltaro.Administrativo.BM.Common.Util;

namespace Beltaro.Adm.NF.BV.Processos
{
    /// <summary>
    /// Each instance works on the BeltaroAdministrativo context given to the constructor and keeps
    /// the validation flags and the last RegraNotaFiscal built by InutilizaNotaFiscalImportada
    /// between calls, so one instance carries state from one call to the next.
    /// </summary>
    public class EntradaDeNota
    {
        /// <summary>
        /// Assigned only in InutilizaNotaFiscalImportada and read by GravaComunicacaoMID, so
        /// GravaComunicacaoMID needs an earlier inutilização call on the same instance to have set
        /// it.
        /// </summary>
        private Beltaro.Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal regraNotaFiscal;
        /// <summary>
        /// Shared by every query and save in this class except CriaPonteiroConfirmaRecusaNF, which
        /// opens its own contexts. Several methods call SaveChanges on it more than once per note.
        /// </summary>
        private BeltaroAdministrativo contexto = null;

        /// <summary>
        /// When true, the single-XML own-emission import runs ValidaEncodingXML first. It starts
        /// true and is overwritten only by the three-argument overload, and the new value stays for
        /// any later call on the same instance.
        /// </summary>
        private bool validaInfoBasicaNota = true;

        /// <summary>
        /// Stored together with validaInfoBasicaNota by the three-argument overload of
        /// ImportaNotasEntradaXmlImportacaoNoUX.
        /// </summary>
        private bool validaItensNota = true;

        /// <summary>
        /// Passed as the status code to UpdateStatusNfeInutilizado whenever the inutilização
        /// request throws, so that failed attempts are stored with this fixed code and the
        /// exception text as the reason.
        /// </summary>
        private string erro = "ERRO";

        /// <summary>
        /// The context is kept as is and is never checked for null here, so a null context fails
        /// later on first use.
        /// </summary>
        public EntradaDeNota(BeltaroAdministrativo contexto)
        {
            this.contexto = contexto;
        }

        /// <summary>
        /// Reads the UTILIZA_INTEGRACAO_DOME parameter for the current economic group to choose
        /// which INFEntrada proxy the imports use. The result is true only when the value contains
        /// "TRUE" in any letter case. For example "true" gives true, while "1", an empty value or a
        /// missing parameter give false.
        /// </summary>
        private bool UtilizaIntegracaoDome()
        {
            bool utilizaIntegracaoDome = false;
            int? idGpecon = new SecurityHelper().GetCurrentIdGpecon();
            Dictionary<string, string> DictAdicionais = new Dictionary<string, string>();
            // With no current economic group the variation value becomes "", and the lookup still
            // runs with that empty variation.
            DictAdicionais.Add("TBC_GRUPO_ECONOMICO", idGpecon != null ? idGpecon.ToString() : "");
            List<Beltaro.Tools.ParameterRequestInfo> lstRequestParameters = new List<Beltaro.Tools.ParameterRequestInfo>()
            {
                 new Beltaro.Tools.ParameterRequestInfo{ Title = "UTILIZA_INTEGRACAO_DOME", VariationValues = DictAdicionais }
            };
            // A null list leaves the result at false without any further check.
            var lstParametros = BeltaroParameters.GetParameterbyList(lstRequestParameters, 2);
            if (lstParametros != null)
            {
                var parametros = lstParametros.Where(w => w.Title == "UTILIZA_INTEGRACAO_DOME");

                // Only the first entry with a matching title counts. Later duplicates are ignored.
                if ((parametros.Count() == 0) || (parametros.First().Value.IsNullOrEmpty()))
                    utilizaIntegracaoDome = false;
                else
                {
                    var val = parametros.First().Value;
                    if (val.ToUpper().Contains("TRUE"))
                        utilizaIntegracaoDome = true;
                }
            }
            return utilizaIntegracaoDome;
        }

        /// <summary>
        /// Asks the hub proxy for notes of one store that are not yet processed, marks each as in
        /// processing, drops notes whose recipient CNPJ equals the emitter CNPJ, and imports the
        /// rest with ImportaNotasEntrada. It returns that method's text ("" when there are no
        /// errors), or a message when the CNPJ is missing, the store is unknown or the hub has
        /// nothing to import.
        /// </summary>
        public string ProcessarImportacaoNotasEntradaMIDEParaUX(string cnpjFilial, string cnpjEmissor = null, long? nfNumero = null, string nfSerie = null, int? idOperacaoFinalidade = null)
        {
            string retorno;

            if (!string.IsNullOrEmpty(cnpjFilial))
            {
                RepositorioPFJ repoNotaFiscal = new RepositorioPFJ(contexto);

                // The store must exist before the hub is queried at all. An unknown CNPJ returns a
                // message and makes no proxy call.
                var filial = repoNotaFiscal.BuscaFilial(cnpjFilial);
                if (filial == null)
                    retorno = "Não existe uma Filial com o CNPJ: " + cnpjFilial + ".";
                else
                {
                    var utilizaIntegracaoDome = UtilizaIntegracaoDome();
                    // Used only to name the hub in the "no notes" message, so that message matches
                    // the proxy actually queried.
                    string descricaoHubFiscalUtilizado = utilizaIntegracaoDome ? "Dome" : "MID-e";

                    INFEntrada proxy = null;
                    if (utilizaIntegracaoDome)
                        proxy = new Beltaro.Adm.Proxy.Dome.NFeEntrada();
                    else
                        proxy = new Beltaro.Adm.Proxy.MIDe.NFe();

                    DadosRetorno ret = new DadosRetorno();

                    // The literal text "null" is treated like an empty value, so a caller that
                    // serialises a missing argument as that word sends no filter for that field
                    // rather than searching for the word.
                    ConsultaNFe dados = new ConsultaNFe()
                    {
                        cnpjEmissor = (string.IsNullOrEmpty(cnpjEmissor) || cnpjEmissor == "null") ? null : cnpjEmissor,
                        cnpjFilial = (string.IsNullOrEmpty(cnpjFilial) || cnpjFilial == "null") ? null : cnpjFilial,
                        serieNf = (string.IsNullOrEmpty(nfSerie) || nfSerie == "null") ? null : nfSerie,
                        numeroNf = nfNumero,
                        lxStatusHubFiscal = Convert.ToByte(LX_STATUS_HUBFISCAL.NaoProcessado.Value)
                    };

                    // The query asks only for notes in the NaoProcessado hub status, so notes
                    // already picked up by an earlier run are not fetched again.
                    ret = proxy.ConsultaNFeEntradaLista(dados);
                    if ((ret != null) && (ret.listaNotas != null) && (ret.listaNotas.Count > 0))
                    {
                        // Each note is set to EmProcessamento and reported to the hub before any
                        // import work starts. The emit and dest CNPJs are read from the first
                        // element of each kind in the received XML, and a note without one of
                        // those elements makes this loop throw out of the method.
                        foreach (DadosNota nota in ret.listaNotas)
                        {
                            nota.statusHubFiscal = Convert.ToByte(LX_STATUS_HUBFISCAL.EmProcessamento.Value);
                            var doc = new XmlDocument();
                            doc.LoadXml(nota.xmlRecebido);

                            var noderegistro = doc.GetElementsByTagName("emit")[0];
                            nota.cnpjEmissor = Xml.GetConteudoTag(noderegistro.OuterXml, "CNPJ");

                            var nodedest = doc.GetElementsByTagName("dest")[0];
                            nota.cnpj = Xml.GetConteudoTag(nodedest.OuterXml, "CNPJ");
                            // Every note is tagged with the requested store CNPJ, whatever
                            // recipient the XML names.
                            nota.cnpjFilial = cnpjFilial;
                            // The status is sent to the hub one note at a time, inside the loop
                            // and not in a batch.
                            proxy.AlteraNFeEntradaStatusHubFiscal(nota);
                        }

                        try
                        {
                            List<DadosNota> lstNotas = new List<DadosNota>();
                            if ((ret != null) && (ret.listaNotas != null) && (ret.listaNotas.Count() > 0))
                            {
                                // Notes whose recipient CNPJ equals the emitter CNPJ are the
                                // store's own emissions. They are collected first and then removed
                                // from ret.listaNotas, because removing while enumerating that
                                // same list would throw.
                                lstNotas = ret.listaNotas.Where(w => w.cnpj == w.cnpjEmissor).ToList();

                                if ((lstNotas != null) && (lstNotas.Count() > 0))
                                {
                                    foreach (DadosNota n in lstNotas)
                                    {
                                        ret.listaNotas.Remove(n);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Only this removal step is guarded. The message is returned at once
                            // and nothing is imported.
                            retorno = "Erro ao remover notas proprias para exibição!";
                            return retorno;
                        }

                        // desconsiderarNotasJaExistem is false here, so a note that already exists
                        // is reported back as an error line. notaPropria is false for every note
                        // fetched from the hub.
                        retorno = ImportaNotasEntrada(ret.listaNotas, false, false, idOperacaoFinalidade);
                    }
                    else
                    {
                        retorno = "Não existem notas no " + descricaoHubFiscalUtilizado + " para serem importadas.";
                    }
                }
            }
            else
            {
                retorno = "CNPJ não foi informado.";
            }
            return retorno;
        }

        /// <summary>
        /// Delegates directly to a new NFe proxy instance and returns its answer unchanged.
        /// </summary>
        public RetornoConsultaCancInut ConsultaInutilizadasCanceladas(DadosConsultaSeries dadosConsulta)
        {
            NFe mideUX = new NFe();
            return mideUX.ConsultaInutilizadasCanceladas(dadosConsulta);
        }

        /// <summary>
        /// Checks that an access key agrees with the model, number and series given. The "NFe"
        /// prefix is removed, the rest is split by Util.GetDadosChaveNFe, and the three parts are
        /// compared. Model is compared as text, number as Int64 and series as Int32, so series
        /// "001" in the key matches "1". Any empty argument, a number of zero or less, or an
        /// unparsable key gives false.
        /// </summary>
        public bool ValidaChave(string codModeloFiscal, long nfNumero, string nfSerie, string nfDanfeChave)
        {
            if (!string.IsNullOrEmpty(codModeloFiscal) && !string.IsNullOrEmpty(nfSerie) && !string.IsNullOrEmpty(nfDanfeChave) && (nfNumero > 0))
            {
                DadosChave dChave = new DadosChave();
                dChave.Chave = nfDanfeChave.Replace("NFe", "");
                dChave = Util.GetDadosChaveNFe(dChave);

                if (dChave != null)
                {
                    if (dChave.mod != codModeloFiscal)
                        return false;
                    else if (Convert.ToInt64(dChave.nNF) != nfNumero)
                        return false;
                    else if (Convert.ToInt32(dChave.serie) != Convert.ToInt32(nfSerie))
                        return false;
                    else
                        return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Checks all nine parts of a parsed access key against values read from the same XML. cUF,
        /// AAMM, CNPJ, mod, tpEmis, cNF and cDV must match exactly as text. Series and number are
        /// compared as numbers, so leading zeros do not matter. Every argument must be non-empty,
        /// or the result is false without parsing.
        /// </summary>
        public bool ValidaChave(string cUF, string AAMM, string CNPJ, string mod, string serie, string nNF, string tpEmis, string cNF, string cDV, string chave)
        {
            if (!string.IsNullOrEmpty(cUF) && !string.IsNullOrEmpty(AAMM) && !string.IsNullOrEmpty(CNPJ) && !string.IsNullOrEmpty(mod) &&
                !string.IsNullOrEmpty(serie) && !string.IsNullOrEmpty(nNF) && !string.IsNullOrEmpty(tpEmis) && !string.IsNullOrEmpty(cNF) &&
                !string.IsNullOrEmpty(cDV) && !string.IsNullOrEmpty(chave))
            {
                DadosChave dChave = new DadosChave();
                // The infNFe Id attribute carries the 44-digit key after an "NFe" prefix.
                // Stripping the prefix lets either form be passed in.
                dChave.Chave = chave.Replace("NFe", "");
                dChave = Util.GetDadosChaveNFe(dChave);

                if (dChave != null)
                {
                    if (dChave.cUF != cUF)
                        return false;
                    else if (dChave.AAMM != AAMM)
                        return false;
                    else if (dChave.CNPJ != CNPJ)
                        return false;
                    else if (dChave.mod != mod)
                        return false;
                    else if (Convert.ToInt32(dChave.serie) != Convert.ToInt32(serie))
                        return false;
                    else if (Convert.ToInt64(dChave.nNF) != Convert.ToInt64(nNF))
                        return false;
                    else if (dChave.tpEmis != tpEmis)
                        return false;
                    else if (dChave.cNF != cNF)
                        return false;
                    else if (dChave.cDV != cDV)
                        return false;
                    else
                        return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Builds a 44-digit NF-e access key: UF (2) + year and month of the current clock (4) +
        /// CNPJ (14) + model (2) + series (3) + number (9) + emission type (1) + random code (8),
        /// which makes 43 digits, then the check digit from GerarDigitoVerificadorNFe. Missing
        /// input returns "", and any failure returns an error text instead of throwing.
        /// </summary>
        public string GerarChaveNfe(string codModeloFiscal, long nfNumero, string nfSerie, string codUF, string cnpj)
        {
            if (!string.IsNullOrEmpty(codModeloFiscal) && nfNumero > 0 && !string.IsNullOrEmpty(nfSerie) && !string.IsNullOrEmpty(codUF) && !string.IsNullOrEmpty(cnpj))
            {
                try
                {
                    StringBuilder key = new StringBuilder();
                    Random rnd = new Random();

                    // Substring takes only the first characters of UF, CNPJ and model. An input
                    // shorter than the slice throws and ends up in the catch below.
                    key.Append(codUF.Substring(0, 2));
                    key.Append(DateTime.Now.Year.ToString().Substring(2, 2) + DateTime.Now.Month.ToString().PadLeft(2, '0'));
                    key.Append(cnpj.Substring(0, 14));
                    key.Append(codModeloFiscal.Substring(0, 2));
                    // PadLeft pads but never truncates. Series "1" becomes "001" and number 123
                    // becomes "000000123", but a four-character series or a ten-digit number makes
                    // the key longer than 43 and it is rejected below.
                    key.Append(nfSerie.PadLeft(3, '0'));
                    key.Append(nfNumero.ToString().PadLeft(9, '0'));
                    key.Append("1"); //Codigo TIPO de Emissão (TEV) 1 = Normal, 2 = Contingência, etc...
                    // Random.Next excludes its upper bound, so the code lies between 0 and
                    // 99999998 and is always padded to 8 digits, which makes the key different on
                    // each call even for the same note.
                    key.Append(rnd.Next(0, 99999999).ToString().PadLeft(8, '0'));

                    // The length check is the only guard against over-long parts. A wrong length
                    // throws and is turned into the "Erro ao gerar a chave" text.
                    if (key.ToString().Length == 43)
                    {
                        int dv = GerarDigitoVerificadorNFe(key.ToString());
                        key.Append(dv);
                    }
                    else
                        throw new Exception("Informações inválidas para gerar a chave!");

                    return key.ToString();
                }
                catch (Exception ex)
                {
                    // Callers get a string in both the success and failure cases, so they have to
                    // tell a key from this message by its content.
                    return "Erro ao gerar a chave " + ex.Message;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Computes the NF-e modulo-11 check digit over the first 43 characters. Weights 2 to 9 are
        /// applied from the rightmost digit leftwards and restart at 2 after 9. A non-digit
        /// character makes Convert.ToInt32 throw.
        /// </summary>
        private int GerarDigitoVerificadorNFe(string chave)
        {
            string strChave = chave.Substring(0, 43);
            int soma = 0;
            int intResto = -1;
            int intDV = -1;
            int peso = 2;

            // The loop runs from the last index down to 0, so the rightmost digit gets weight 2,
            // the next weight 3, and the ninth from the right returns to weight 2.
            for (int i = (strChave.Length - 1); i != -1; i--)
            {
                int convertToInt = Convert.ToInt32((strChave[i]).ToString());
                soma += convertToInt * peso;

                if (peso < 9)
                    peso++;
                else
                    peso = 2;
            }

            // For a sum of 100 the remainder is 1, so the digit is 0. For a sum of 101 the
            // remainder is 2, so the digit is 11 - 2 = 9. Remainders 0 and 1 both give 0, which
            // keeps the digit a single character.
            intResto = soma % 11;
            if ((intResto == 0) || (intResto == 1))
                intDV = 0;
            else
                intDV = 11 - intResto;

            return intDV;
        }

        /// <summary>
        /// Uploads a single XML to the hub through NFeEntrada and, when the hub answers with one of
        /// the accepted codes, pulls that note back through
        /// ProcessarImportacaoNotasEntradaMIDEParaUX filtered by CNPJ, number and series. Invalid
        /// XML or encoding returns a message without contacting the hub.
        /// </summary>
        public string ImportaNotasEntradaXml(string xml, int? idOperacaoFinalidade = null)
        {
            string cnpj = string.Empty;
            string cnpjFilial = string.Empty;
            long nfNumero = 0;
            string nfSerie;
            bool validaEncoding = true;

            try
            {
                // The encoding check runs inside the try so that its exception shares the catch
                // below. validaEncoding is then used to pick the message shown.
                validaEncoding = ValidaEncodingXML(xml);
                if(!validaEncoding)
                    throw new Exception("O XML não pode ser importado com o encoding diferente de UTF-8.");

                // The emitter CNPJ is kept in cnpjFilial and is later sent as the emitter filter
                // of the hub query.
                cnpjFilial = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "emit"), "CNPJ");

                var dest = Xml.GetConteudoTag(xml, "dest");
                // For a foreign recipient (UF "EX") the emitter CNPJ doubles as the store CNPJ,
                // because the XML has no Brazilian recipient CNPJ to look up.
                if (Xml.GetConteudoTag(dest, "UF") == "EX")
                    cnpj = cnpjFilial;
                else
                    cnpj = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "dest"), "CNPJ");


                // A missing or non-numeric nNF throws here and returns "XML inválido.".
                nfNumero = Convert.ToInt64(Xml.GetConteudoTag(xml, "nNF"));

                nfSerie = Xml.GetConteudoTag(xml, "serie");
            }
            catch (Exception)
            {
                if(!validaEncoding)
                    return "XML inválido: O XML não pode ser importado com o encoding diferente de UTF-8.";
                else
                return "XML inválido.";
            }

            

            // This upload always goes through NFeEntrada, whatever UtilizaIntegracaoDome returns,
            // while the later pull uses the proxy that method selects.
            NFeEntrada mideUX = new NFeEntrada();
            DadosRetorno ret = mideUX.RecebeNFeEntrada(new DadosXml { xml = xml });

            // Only these four hub status codes continue to the import. Any other code returns the
            // hub's xMotivo text unchanged.
            if ((ret.cStat == "M0050") || (ret.cStat == "M0027") || (ret.cStat == "M0043") || (ret.cStat == "M0044"))
            {
                // Argument order matters: cnpj (recipient, or emitter for a foreign recipient)
                // fills the store parameter, and cnpjFilial (emitter) fills the emitter filter of
                // the hub query.
                string retornoImportacao = ProcessarImportacaoNotasEntradaMIDEParaUX(cnpj, cnpjFilial, nfNumero, nfSerie, idOperacaoFinalidade);

                // An empty result means ImportaNotasEntrada found no errors, and it is turned into
                // the success text here.
                if (retornoImportacao == "")
                    return "XML Importado com sucesso.";
                else
                    return retornoImportacao;
            }
            else
                return ret.xMotivo;
        }

        /// <summary>
        /// Seleção de Importação de notas de emissão própria (destinatário Exterior) em lote
        /// </summary>
        public string ImportaNotasEntradaXmlNoUX(List<KeyValuePair<string, string>> xmlList, bool indicaInversaoDestinatario)
        {
            // Validates and imports a batch of files one by one, each pair holding a file name and
            // its XML text. Failures per file are appended to one error text and successes to
            // another, and the two are combined at the end, so one bad file never stops the rest.
            var resultado = string.Empty;
            // The error text starts with its heading, and each failure adds a file name and
            // reason. retOk starts likewise, and each success adds its file name.
            var ret = "\n XML inválido. Ocorreu um erro na importação do(s) arquivo(s). ";
            var retOk = "XML Importado com sucesso. \n ";
            int qtdErro = 0;
            int qtdOk = 0;

            foreach (var xmlFileMapping in xmlList)
            {
                // These locals are declared inside the loop, so each file starts with fresh
                // values.
                string cnpj;
                string cnpjFilial;
                string nfNumero;
                string nfSerie;

                string xml = xmlFileMapping.Value;

                XmlDocument doc = new XmlDocument();

                var filename = xmlFileMapping.Key;

                try
                {
                    // Parsed inside the try, so malformed XML is counted as one failed file.
                    doc.LoadXml(xml);

                    // An encoding failure is thrown so that it lands in the per-file catch like
                    // any other validation error.
                    var validaEncoding = ValidaEncodingXML(xml);
                    if (!validaEncoding)
                        throw new Exception("O XML não pode ser importado com o encoding diferente de UTF-8.");

                    cnpjFilial = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "emit"), "CNPJ");
                    cnpj = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "dest"), "CNPJ");

                    // A note whose emitter and recipient CNPJ are equal is rejected, because this
                    // batch path does not accept own emissions.
                    if (cnpjFilial == cnpj)
                        throw new Exception("Não é possível importar uma NF-e própria");

                    var dest = Xml.GetConteudoTag(xml, "dest");
                    // The flag is copied per file, so forcing it to false for a foreign recipient
                    // affects only that file.
                    var inverteDestinatario = indicaInversaoDestinatario;
                    // A foreign recipient always imports under the emitter's CNPJ, whatever the
                    // flag says. This applies to the current file only.
                    if (Xml.GetConteudoTag(dest, "UF") == "EX")
                        inverteDestinatario = false;
                    else if (Xml.TagExists(dest, "CPF"))
                        throw new Exception("Destinatário da NF-e não é Pessoa Jurídica");

                    // With inversion the note is filed under the recipient CNPJ. Without it, it is
                    // filed under the emitter CNPJ, and that value selects the store in
                    // ImportaNotasEntrada.
                    if (inverteDestinatario)
                        cnpj = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "dest"), "CNPJ");
                    else
                        cnpj = cnpjFilial;

                    nfSerie = Xml.GetConteudoTag(xml, "serie");

                    doc.LoadXml(xml);

                    // A missing infNFe element or Id attribute throws a NullReferenceException,
                    // which the per-file catch records as that file's failure.
                    var chaveDanfeNFe = doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value;
                    var cUF = Xml.GetConteudoTag(xml, "cUF");
                    // AAMM is built from characters 2-3 and 5-6 of dhEmi, which for a yyyy-MM-dd…
                    // timestamp are the last two digits of the year followed by the month. A dhEmi
                    // shorter than 7 characters throws.
                    var AAMM = Xml.GetConteudoTag(xml, "dhEmi").Substring(2, 2) + Xml.GetConteudoTag(xml, "dhEmi").Substring(5, 2);
                    var mod = Xml.GetConteudoTag(xml, "mod");
                    nfSerie = Xml.GetConteudoTag(xml, "serie");
                    nfNumero = Xml.GetConteudoTag(xml, "nNF");
                    var tpEmis = Xml.GetConteudoTag(xml, "tpEmis");
                    var cNF = Xml.GetConteudoTag(xml, "cNF");
                    var cDV = Xml.GetConteudoTag(xml, "cDV");

                    // The key check is skipped when cUF is missing. It compares against
                    // cnpjFilial, the emitter CNPJ, because the NF-e key embeds the emitter's
                    // CNPJ.
                    if (!string.IsNullOrEmpty(cUF))
                    {
                        if (!ValidaChave(cUF, AAMM, cnpjFilial, mod, nfSerie, nfNumero, tpEmis, cNF, cDV, chaveDanfeNFe))
                            throw new Exception("As informações da Chave estão em desacordo com as informações da Nota.");
                    }
                }
                catch (Exception ex)
                {
                    // ex.Message is appended with the file name, and continue skips the import for
                    // that file only.
                    ret += ".\n \n Arquivo: " + filename + ". \n Motivo: " + ex.Message.ToString() + ".\n";
                    qtdErro++;
                    continue;
                }

                // nfNumero was validated only as text, so Convert.ToInt64 can still throw here,
                // outside the per-file catch.
                DadosNota dNota = new DadosNota()
                {
                    cnpj = cnpj,
                    numeroNf = Convert.ToInt64(nfNumero),
                    serieNf = nfSerie,
                    xmlRecebido = xml
                };

                var lstNotas = new List<DadosNota>();
                lstNotas.Add(dNota);

                // desconsiderarNotasJaExistem is true, so a note that already exists adds no error
                // as long as its hub status update succeeds.
                var retorno = ImportaNotasEntrada(lstNotas, true, false);
                if (retorno == "")
                {
                    var indicaGeracaoAutomaticaAtendimento = false;
                    try
                    {
                        // A parameter that cannot be read is treated as false, which turns off
                        // automatic service generation instead of failing the file.
                        indicaGeracaoAutomaticaAtendimento = BeltaroParameters.GetParameter<bool>("HABILITA_GERACAO_NOTA_MANUAL", null, 2);
                    }
                    catch
                    {
                        indicaGeracaoAutomaticaAtendimento = false;
                    }

                    //Gera atendimento e recebimentos automaticos pois a nota foi autorizada na importação diretamente no MID-e
                    if (indicaGeracaoAutomaticaAtendimento && dNota.lxStatusNota == Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value))
                    {
                        RepositorioPFJ repoPFJ = new RepositorioPFJ(contexto);
                        // The store is looked up again by the same CNPJ ImportaNotasEntrada used.
                        // If it has no TBC_FILIAL_LISTA, the procedure and the log row are skipped
                        // silently.
                        var possivelFilial = repoPFJ.BuscaFilial(cnpj);
                        if (possivelFilial?.TBC_FILIAL_LISTA != null)
                        {
                            var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
                            // Without a current economic group the procedure receives 0.
                            var gpeconObrigatorio = idGpecon ?? 0;

                            var videoCoupleId = possivelFilial.TBC_FILIAL_LISTA.ID_FILIAL_PFJ;

                            // The first 10 characters of dhEmi are its yyyy-MM-dd date part.
                            var emissao = Xml.GetConteudoTag(xml, "dhEmi").Substring(0, 10);

                            // ExecuteSqlCommand binds the {0}..{4} placeholders as parameters
                            // rather than inserting text. Number and series go as the strings read
                            // from the XML.
                            contexto.Database.ExecuteSqlCommand("EXEC [LX_FIN].[FIN_GERA_ATENDIMENTO_NOTA_MANUAL] {0}, {1}, {2}, {3}, {4}", gpeconObrigatorio, videoCoupleId, nfNumero, nfSerie, emissao);

                            var log = new LNF_NOTA_FISCAL_LOG()
                            {
                                DATA_LOG = DateTime.Now,
                                LOG = string.Format("XML Importado pelo usuário {0}", UserServiceHelper.GetCurrentUserName()),
                                ID_NOTA_FISCAL_ENTRADA = dNota.idNota
                            };

                            contexto.LNF_NOTA_FISCAL_LOG.Add(log);
                            // This log row is saved in its own SaveChanges, after the note itself
                            // was already saved by ImportaNotasEntrada.
                            contexto.SaveChanges();
                        }
                    }

                    retOk = retOk + "\n Arquivo: " + filename + " \n";
                    qtdOk++;
                }
                else {
                    ret = ret + "\n \n Arquivo: " + filename + ". \n Motivo: " + retorno;
                    qtdErro++;
                }
            }

            // Both texts are returned when some files failed and some passed. For example, with 2
            // passes and 1 failure the success list comes first and the error list follows. An
            // empty batch has qtdErro 0 and returns the bare success heading.
            if (qtdErro > 0 && qtdOk > 0)
                resultado = resultado = retOk + "\n \n" + ret;
            else if (qtdErro == 0)
                resultado = retOk;
            else if (qtdOk == 0)
                resultado = ret;

            return resultado;
        }

        /// <summary>
        /// Indica de Importação de notas de emissão própria (destinatário Exterior)
        /// </summary>
        public string ImportaNotasEntradaXmlImportacaoNoUX(string xml, bool validaInfoBasicaNota, bool validaItensNota)
        {
            this.validaInfoBasicaNota = validaInfoBasicaNota;
            this.validaItensNota = validaItensNota;

            return ImportaNotasEntradaXmlImportacaoNoUX(xml);
        }

        /// <summary>
        /// Importação de notas de emissão própria (destinatário Exterior)
        /// </summary>
        public string ImportaNotasEntradaXmlImportacaoNoUX(string xml)
        {
            string cnpj;
            string cnpjFilial;
            string nfSerie;
            string nfNumero;
            bool validaEncoding = true;

            try
            {
                // With validaInfoBasicaNota false, validaEncoding stays true, so a later parse
                // failure shows the generic "XML inválido." message.
                if (validaInfoBasicaNota)
                {
                    validaEncoding = ValidaEncodingXML(xml);
                    if (!validaEncoding)
                        throw new Exception("O XML não pode ser importado com o encoding diferente de UTF-8.");
                }

                cnpjFilial = Xml.GetConteudoTag(Xml.GetConteudoTag(xml, "emit"), "CNPJ");
                var dest = Xml.GetConteudoTag(xml, "dest");

                //verifica se é importação emissão mãe em caso de exterior
                if (string.IsNullOrEmpty(cnpjFilial) || Xml.GetConteudoTag(dest, "UF") != "EX")
                    return "Este xml não é Importação de emissão própria, utilize o botão 'Importar Xml no UX'";

                cnpj = cnpjFilial;

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);

                // A missing infNFe element or Id attribute throws a NullReferenceException, which
                // the catch below turns into "XML inválido.".
                var chaveDanfeNFe = doc.GetElementsByTagName("infNFe")[0].Attributes["Id"].Value;
                var cUF = Xml.GetConteudoTag(xml, "cUF");
                var AAMM = Xml.GetConteudoTag(xml, "dhEmi").Substring(2, 2) + Xml.GetConteudoTag(xml, "dhEmi").Substring(5, 2);
                var mod = Xml.GetConteudoTag(xml, "mod");
                nfSerie = Xml.GetConteudoTag(xml, "serie");
                nfNumero = Xml.GetConteudoTag(xml, "nNF");
                var tpEmis = Xml.GetConteudoTag(xml, "tpEmis");
                var cNF = Xml.GetConteudoTag(xml, "cNF");
                var cDV = Xml.GetConteudoTag(xml, "cDV");

                // As in the batch path, the key is checked only when cUF exists, and it is
                // compared with the emitter CNPJ.
                if (!string.IsNullOrEmpty(cUF))
                {
                    if (!ValidaChave(cUF, AAMM, cnpjFilial, mod, nfSerie, nfNumero, tpEmis, cNF, cDV, chaveDanfeNFe))
                        return "As informações da Chave estão em desacordo com as informações da Nota.";
                }
            }
            catch (Exception)
            {
                if (!validaEncoding)
                    return "XML inválido: O XML não pode ser importado com o encoding diferente de UTF-8.";
                else
                    return "XML inválido.";
            }

            // Convert.ToInt64 runs outside the try above, so a non-numeric nNF throws to the
            // caller here instead of returning "XML inválido.".
            DadosNota dNota = new DadosNota()
            {
                cnpj = cnpj,
                numeroNf = Convert.ToInt64(nfNumero),
                serieNf = nfSerie,
                xmlRecebido = xml
            };

            var lstNotas = new List<DadosNota>();
            lstNotas.Add(dNota);

            // notaPropria is true and desconsiderarNotasJaExistem is false, so an existing note
            // comes back as an error line.
            var retorno = ImportaNotasEntrada(lstNotas, false, true);
            if (retorno == "")
            {
                var indicaGeracaoAutomaticaAtendimento = false;
                try
                {
                    indicaGeracaoAutomaticaAtendimento = BeltaroParameters.GetParameter<bool>("HABILITA_GERACAO_NOTA_MANUAL", null, 2);
                }
                catch
                {
                    indicaGeracaoAutomaticaAtendimento = false;
                }

                //Gera atendimento e recebimentos automaticos pois a nota foi autorizada na importação diretamente no MID-e
                if (indicaGeracaoAutomaticaAtendimento && dNota.lxStatusNota == Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value))
                {
                    RepositorioPFJ repoPFJ = new RepositorioPFJ(contexto);
                    // The store is found by the emitter CNPJ, which is the same CNPJ the note was
                    // imported under.
                    var possivelFilial = repoPFJ.BuscaFilial(cnpjFilial);
                    if (possivelFilial?.TBC_FILIAL_LISTA != null)
                    {
                        var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
                        var gpeconObrigatorio = idGpecon ?? 0;

                        var videoCoupleId = possivelFilial.TBC_FILIAL_LISTA.ID_FILIAL_PFJ;

                        var emissao = Xml.GetConteudoTag(xml, "dhEmi").Substring(0, 10);

                        // Unlike the batch path, no log row is written after the procedure runs.
                        contexto.Database.ExecuteSqlCommand("EXEC [LX_FIN].[FIN_GERA_ATENDIMENTO_NOTA_MANUAL] {0}, {1}, {2}, {3}, {4}", gpeconObrigatorio, videoCoupleId, nfNumero, nfSerie, emissao);
                    }
                }

                return "XML Importado com sucesso.";
            }
            else
                return retorno;
        }

        /// <summary>
        /// Converts each DadosNota into an entrada entity, saves it and writes a log row. Depending
        /// on state and parameters it then builds romaneio and financial records, checks the items
        /// and reports the hub status. Notes are grouped by their cnpj field, which must match a
        /// store. Errors collect in dicErros keyed by note label or by "", and an empty result
        /// means that nothing was recorded.
        /// </summary>
        private string ImportaNotasEntrada(List<DadosNota> lstNotas, bool desconsiderarNotasJaExistem = true, bool? notaPropria = false, int? idOperacaoFinalidadeOpcional = null)
        {
            // Both XmlNF wrappers carry this origin value, and the invalid-item count below only
            // considers notes with this origin.
            const short origemNfOutroSistema = 3;

            // Keys are note labels such as "NF 123/1 - CNPJ …", fixed texts, or "" for messages
            // that are not tied to one note. Values with the same key are joined by AdicionaErro.
            Dictionary<string, string> dicErros = new Dictionary<string, string>();

            // The proxy is chosen once per call and then used for every hub status update in the
            // batch.
            var utilizaIntegracaoDome = UtilizaIntegracaoDome();
            INFEntrada mideUX;
            if (!utilizaIntegracaoDome)
                mideUX = new Proxy.MIDe.NFe();
            else
                mideUX = new Proxy.Dome.NFeEntrada();

            // Both caches are built once from all the XMLs of the batch and shared by the rule
            // object created for each note.
            var repoSku = new CacheSku(contexto, lstNotas.Select(n => n.xmlRecebido).ToList());
            var repoCacheFornecedores = new CacheFornecedores(contexto, lstNotas.Select(n => n.xmlRecebido).ToList());

            //#13984 - Carrega CFOPs de Eventual remessa com operações de finalidades diferentes
            List<string> lstCFOPsComDuplicidadeFinalidade = contexto.LCF_CFOP_OPERACAO_ENTRADA
                .Join(contexto.LCF_CODIGO_FISCAL_OPERACAO,
                    op => op.ID_CFOP,
                    cfop => cfop.ID_CFOP,
                    (op, cfop) => new { cfop.COD_CFOP, op.ID_CFOP })
                .GroupBy(g => g.COD_CFOP)
                .Where(g => g.Count() > 1)
                .Select(g => g.Key)
                .ToList();

            // The notes are processed per distinct store CNPJ, so one store lookup serves all of
            // that store's notes.
            foreach (string cnpjFilial in lstNotas.Select(n => n.cnpj).Distinct().ToList())
            {
                var repoNotaFiscal = new RepositorioNotaFiscal(contexto);
                var repoPFJ = new RepositorioPFJ(contexto);
                var filial = repoPFJ.BuscaFilial(cnpjFilial);

                // Notes of an unknown store are skipped with no hub status update, so they keep
                // whatever hub status the caller gave them.
                if (filial == null || filial.TBC_FILIAL_LISTA == null)
                {
                    // Keyed by a fixed text; further unknown stores are appended to the same entry.
                    if (dicErros.ContainsKey("Não foi encontrada uma Filial para o CNPJ "))
                        dicErros["Não foi encontrada uma Filial para o CNPJ "] += ", " + cnpjFilial;
                    else
                        dicErros.Add("Não foi encontrada uma Filial para o CNPJ ", cnpjFilial);
                    continue;
                }

                foreach (DadosNota nota in lstNotas.Where(n => n.cnpj == cnpjFilial))
                {
                    try
                    {
                        if (nota != null)
                        {
                            // Hub failures at this point are swallowed, so an unreachable hub
                            // never blocks the import itself.
                            nota.statusHubFiscal = Convert.ToByte(LX_STATUS_HUBFISCAL.EmProcessamento.Value);
                            try
                            {
                                mideUX.AlteraNFeEntradaStatusHubFiscal(nota);
                            }
                            catch
                            {
                            }
                        }

                        // A new rule object is made per note but shares the store's repositories
                        // and the batch caches.
                        var regra = new RegraNotaFiscalEntrada(repoNotaFiscal, repoPFJ);
                        regra.AdicionaFilial(filial);
                        regra.AdicionaCacheFinalidadeItemFiscal(repoSku);
                        regra.AdicionaCacheFornecedores(repoCacheFornecedores);

                        var xmlString = nota.xmlRecebido;

                        // This wrapper keeps the full XML, including the items, and is passed to
                        // the conversion as the original document.
                        var xmlNotaFiscalOriginal = new XmlNF()
                        {
                            IndicaNotaEspelho = true,
                            LX_ORIGEM_NF = origemNfOutroSistema,
                            xml = xmlString
                        };

                        //  Remove o DET para tirar o trafo das informações que não precisamos em NotaEspelho
                        nota.xmlRecebido = new ValidacaoXMLGerado().RemoverTodasTagsPorListaDeNosOrdenados(nota.xmlRecebido, new List<string> { "det", "prod", "DI" }, null);

                        // nota.xmlRecebido was replaced in place above, so this wrapper, and every
                        // later hub call with this DadosNota, carries the XML without det, prod
                        // and DI.
                        var xmlNotaFiscal = new XmlNF()
                        {
                            IndicaNotaEspelho = true,
                            LX_ORIGEM_NF = origemNfOutroSistema,
                            xml = nota.xmlRecebido
                        };

                        var indicaNotaNaoConfirmada = false;
                        // Every status except 14 and 15 counts as not confirmed, so 0 or 7 give
                        // true while 14 gives false.
                        indicaNotaNaoConfirmada = (nota.lxStatusNota == 0) || ((nota.lxStatusNota != 15) && (nota.lxStatusNota != 14)) ? true : false;

                        long? idNotaFiscal = null;
                        // An idNota of 0 is passed as null, so the conversion builds a new note
                        // instead of updating one.
                        if (nota.idNota != 0)
                            idNotaFiscal = nota.idNota;

                        // The conversion returns the entity in Item1 and an optional message in
                        // Item2. The message is recorded but does not stop the note.
                        var retornoConvert = regra.ToLNF_NOTA_FISCAL_ENTRADA(xmlNotaFiscal, indicaNotaNaoConfirmada, idNotaFiscal, notaPropria, null, 1, xmlNotaFiscalOriginal, idOperacaoFinalidadeOpcional);

                        var notaToPersist = retornoConvert.Item1;
                        regra.AdicionaNotaAoRepositorio(notaToPersist);

                        // Messages stored under the empty key are joined into one entry.
                        if (!string.IsNullOrEmpty(retornoConvert.Item2))
                            AdicionaErro(dicErros, "", retornoConvert.Item2);

                        // Counts items with neither ID_ITEM_FISCAL nor EX_ID_ITEM_FISCAL, but only
                        // on own notes with the origin above. Any such item throws before
                        // SaveChanges, so that note is not saved here and lands in the catch.
                        int qtdeItensComItemFiscalTotalmenteInvalido = notaToPersist.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => (w.ID_ITEM_FISCAL == null && w.EX_ID_ITEM_FISCAL == null) && (w.LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF == origemNfOutroSistema && w.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA == true)).Count();

                        if (qtdeItensComItemFiscalTotalmenteInvalido > 0)
                            throw new Exception("Existe item(s) fiscal não cadastrado.");

                        // The first save assigns ID_NOTA_FISCAL_ENTRADA, which the log row and
                        // every later step need.
                        contexto.SaveChanges();

                        // Grava LOG
                        var notaLog = new LNF_NOTA_FISCAL_LOG()
                        {
                            DATA_LOG = System.DateTime.Now,
                            LOG = string.Format("NF importada pelo usuário {0}", UserServiceHelper.GetCurrentUserName()),
                            ID_NOTA_FISCAL_ENTRADA = notaToPersist.ID_NOTA_FISCAL_ENTRADA
                        };

                        contexto.LNF_NOTA_FISCAL_LOG.Add(notaLog);
                        contexto.SaveChanges();

                        try
                        {
                            // A romaneio is built only for saved own notes whose recibo status is
                            // Finalizado. Its failure is rethrown with a wrapped message and
                            // handled like any other import error.
                            if (notaToPersist.ID_NOTA_FISCAL_ENTRADA > 0 && notaToPersist.LX_STATUS_RECEBIMENTO == Convert.ToByte(LX_STATUS_RECEBIMENTO.Finalizado.Value) && notaToPersist.INDICA_NF_PROPRIA)
                                regra.GeraRomaneio(notaToPersist.ID_NOTA_FISCAL_ENTRADA, false);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(string.Format("Não foi possível gerar o romaneio da nota. Erro: {0}. ", ex.Message.ToString()));
                        }

                        bool importacaoFinanceiro = false;
                        Dictionary<string, string> variacaoValores = new Dictionary<string, string>();
                        // Read per note with the same rule as UtilizaIntegracaoDome: the value
                        // counts only when it contains "TRUE" in any letter case.
                        var parameter = BeltaroParameters.GetParameterbyList(new List<Beltaro.Tools.ParameterRequestInfo>()
                        {
                         new Beltaro.Tools.ParameterRequestInfo{ Title = "NOTA_FISCAL_GERA_FINANCEIRO_APOS_IMPORTACAO" }
                        }, 2);

                        if (parameter != null)
                        {
                            var parametros = parameter.Where(w => w.Title == "NOTA_FISCAL_GERA_FINANCEIRO_APOS_IMPORTACAO");

                            if ((parametros.Count() == 0) || (parametros.First().Value.IsNullOrEmpty()))
                                importacaoFinanceiro = false;
                            else
                            {
                                var val = parametros.First().Value;
                                if (val.ToUpper().Contains("TRUE"))
                                    importacaoFinanceiro = true;
                            }
                        }

                        if (importacaoFinanceiro)
                        {
                            try
                            {
                                var regraNotaFiscal = new Beltaro.Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal(contexto);
                                // The note is reloaded from the database before the status check,
                                // so the check sees saved values rather than the in-memory entity.
                                var notaFiscalReconsultada = regraNotaFiscal.GetLNF_NOTA_FISCAL_XML(notaToPersist.ID_NOTA_FISCAL_ENTRADA, false);
                                if (notaFiscalReconsultada != null)
                                    notaToPersist = notaFiscalReconsultada.LNF_NOTA_FISCAL_ENTRADA;

                                // Rateio and financial records are built only when the NFe status
                                // is RecebimentoNFeEntrada and the recibo status is Finalizado. A
                                // failure is recorded under the note label and the import of the
                                // note goes on.
                                if ((notaToPersist.LX_STATUS_NFE == short.Parse(LX_STATUS_NFE.RecebimentoNFeEntrada.Value)) && (notaToPersist.LX_STATUS_RECEBIMENTO == short.Parse(LX_STATUS_RECEBIMENTO.Finalizado.Value)))
                                {
                                    regraNotaFiscal.ResolveRateio(notaToPersist, (LNF_NOTA_FISCAL_SAIDA)null);
                                    Beltaro.Administrativo.BM.Rules.NotaFiscal.RegraNotaFiscal.GeraFinanceiroNotaEntrada(repoNotaFiscal, notaToPersist);
                                    repoNotaFiscal.SaveChanges();
                                }
                            }
                            catch (Exception ex)
                            {
                                AdicionaErro(dicErros, "NF " + nota.numeroNf + "/" + nota.serieNf + " não gerou o financeiro. Erro: ", ex.Message.ToString());
                            }
                        }

                        if (nota != null)
                        {
                            // A note that reaches this point is marked Processado. If the hub
                            // cannot be told, a log row is written instead, but only when the
                            // DadosNota carries an idNota greater than zero.
                            nota.statusHubFiscal = Convert.ToByte(LX_STATUS_HUBFISCAL.Processado.Value);
                            try
                            {
                                mideUX.AlteraNFeEntradaStatusHubFiscal(nota);
                            }
                            catch
                            {
                                if (nota.idNota > 0)
                                {
                                    var notaLogHub = new LNF_NOTA_FISCAL_LOG()
                                    {
                                        DATA_LOG = System.DateTime.Now,
                                        LOG = "Não foi possível comunicar o Status com o MID - e, verifique a parametrização na tela Configuração de Conexões Externas.",
                                        ID_NOTA_FISCAL_ENTRADA = nota.idNota
                                    };

                                    contexto.LNF_NOTA_FISCAL_LOG.Add(notaLogHub);
                                    contexto.SaveChanges();
                                }
                            }
                        }

                        string strItemFiscalSemCadastro = "Existe item fiscal não cadastrado, verifique no Monitor.";
                        //#13984 - Informa erro de CFOP com operação de finalidade diferente e caso tenha precisa processar CFOP
                        string erroCFOPDuplicadoOperacaoFinalidade = "Existe item fiscal que possui CFOP associado a mais de uma Operação Finalidade, verifique na aba Duplicidade de Finalidade.";
                        // All fiscal items referenced by this note are loaded in one call, and the
                        // series check below looks each one up in that list.
                        var iFiscais = new RepositorioNotaFiscal(contexto).GetItemFiscal(notaToPersist.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(w => w.ID_ITEM_FISCAL != null).Select(s => s.ID_ITEM_FISCAL.Value).ToList());
                        foreach (var item in notaToPersist.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                        {
                            if ((item.ID_ITEM_FISCAL == null) && (item.EX_ID_ITEM_FISCAL == null))
                            {
                                // This message is added at most once per batch, because every
                                // value in dicErros is searched for it and not only this note's
                                // entry.
                                if (dicErros.Count(prop => prop.Value.Contains(strItemFiscalSemCadastro)) == 0)
                                    AdicionaErro(dicErros, "NF " + nota.numeroNf + "/" + nota.serieNf, strItemFiscalSemCadastro);
                            }

                            if (item.ID_ITEM_FISCAL != null)
                            {
                                PRD_ITEM_FISCAL iFiscalVerificaNumeroSerie = null;
                                if (iFiscais != null && iFiscais.Count() > 0)
                                    iFiscalVerificaNumeroSerie = iFiscais.Where(f => f.ID_ITEM_FISCAL == item.ID_ITEM_FISCAL).FirstOrDefault();

                                // An item whose fiscal item requires a serial number gets an error
                                // when its NUMERO_SERIE is null or blank.
                                if ((iFiscalVerificaNumeroSerie != null) && (iFiscalVerificaNumeroSerie.INDICA_NUMERO_SERIE) && ((item.NUMERO_SERIE == null) || (item.NUMERO_SERIE.Trim() == "")))
                                {
                                    // Keyed by invoice and item; a repeated code in the same
                                    // invoice is reported once.
                                    AdicionaErro(dicErros, "NF " + nota.numeroNf + "/" + nota.serieNf + "/" + item.COD_ITEM_FISCAL, "Existe item que é controlado por número de série e não esta preenchido. Preencha o campo Número de Série do Item com a informação correta");
                                }
                            }

                            // The log row and the message are written once per batch, yet every
                            // matching item still clears the note's finalidade, sets
                            // ErroRecebimento and saves again.
                            if (lstCFOPsComDuplicidadeFinalidade.Any() && lstCFOPsComDuplicidadeFinalidade.Contains(item.CFOP_SAIDA_RECEBIMENTO))
                            {
                                if (!this.ErroJadAdicionado(erroCFOPDuplicadoOperacaoFinalidade, dicErros))
                                {
                                    AdicionaErro(dicErros, "NF " + nota.numeroNf + "/" + nota.serieNf, erroCFOPDuplicadoOperacaoFinalidade);
                                    var mensagemLog = erroCFOPDuplicadoOperacaoFinalidade ?? "";
                                    var notaLogCfop = new LNF_NOTA_FISCAL_LOG()
                                    {
                                        DATA_LOG = System.DateTime.Now,
                                        LOG = mensagemLog,
                                        ID_NOTA_FISCAL_ENTRADA = notaToPersist.ID_NOTA_FISCAL_ENTRADA
                                    };

                                    contexto.LNF_NOTA_FISCAL_LOG.Add(notaLogCfop);
                                    contexto.SaveChanges();
                                }

                                notaToPersist.ID_OPERACAO_FINALIDADE = null;
                                notaToPersist.LX_STATUS_RECEBIMENTO = Convert.ToByte(LX_STATUS_RECEBIMENTO.ErroRecebimento.Value);

                                if (notaToPersist.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Any())
                                {
                                    // Only the entry with the current item's ID is touched, and
                                    // its finalidade is cleared only when its own CFOP is in the
                                    // list.
                                    foreach (var wt in notaToPersist.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Where(x => x.ID_NOTA_FISCAL_ITEM_ENTRADA == item.ID_NOTA_FISCAL_ITEM_ENTRADA))
                                    {
                                        if (lstCFOPsComDuplicidadeFinalidade.Contains(wt.CFOP_SAIDA_RECEBIMENTO))
                                            wt.ID_OPERACAO_FINALIDADE = null;
                                    }
                                }

                                // The note is marked Modified explicitly so that the cleared
                                // finalidade and the new status are written by SaveChanges.
                                contexto.Entry(notaToPersist).State = System.Data.Entity.EntityState.Modified;
                                contexto.SaveChanges();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is classified by its message text. A duplicate-key message
                        // is ignored completely. "já existe" marks the note Processado on the hub
                        // and is reported only when desconsiderarNotasJaExistem is false.
                        // "ERRAUT008" records a general hub error. Anything else resets the hub
                        // status to NaoProcessado and records the message under the note label.
                        bool statusHubFiscalAtualizado = false;
                        if (!ex.Message.ToString().Contains("An item with the same key has already been added"))
                        {
                            if (ex.Message.ToString().Contains("já existe"))
                            {
                                //  Caso a nota já exista, só atualiza o Hubfiscal
                                if (nota != null)
                                {
                                    nota.statusHubFiscal = Convert.ToByte(LX_STATUS_HUBFISCAL.Processado.Value);
                                    try
                                    {
                                        mideUX.AlteraNFeEntradaStatusHubFiscal(nota);
                                        statusHubFiscalAtualizado = true;
                                    }
                                    catch
                                    {
                                    }
                                }

                                if (!desconsiderarNotasJaExistem)
                                    dicErros.Add("NF " + nota.numeroNf + "/" + nota.serieNf + " - CNPJ " + nota.cnpj, ex.Message.ToString());
                            }

                            //  Caso dê problema no MID-e, informa como erro genérico de comunicação para eles poderem ver direitinho
                            if (ex.Message.ToString().Contains("ERRAUT008"))
                            {
                                // Here the status is only changed on the DadosNota object, and no
                                // hub call is made for it.
                                nota.statusHubFiscal = Convert.ToByte(LX_STATUS_HUBFISCAL.NaoProcessado.Value);
                                AdicionaErro(dicErros, "", "Erro de comunicação com o MID-e. Verifique a parametrização na tela Configuração de Conexões Externas.");
                            }
                            else
                            {
                                // A note already marked Processado by the "já existe" branch is
                                // not set back to NaoProcessado.
                                if (!statusHubFiscalAtualizado)
                                {
                                    if (nota != null)
                                    {
                                        nota.statusHubFiscal = Convert.ToByte(LX_STATUS_HUBFISCAL.NaoProcessado.Value);
                                        try
                                        {
                                            mideUX.AlteraNFeEntradaStatusHubFiscal(nota);
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    try
                                    {
                                        // A second error under the same note label makes Add
                                        // throw, and that exception is swallowed, so only the
                                        // first message per label is kept.
                                        dicErros.Add("NF " + nota.numeroNf + "/" + nota.serieNf + " - CNPJ " + nota.cnpj, ex.Message.ToString());
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                    }
                }
            }

            string resultado;
            // No recorded problem gives "", which the callers test for as success.
            if (dicErros.Count == 0)
                resultado = "";
            else
            {
                var dicComErroUnicoPorNotaFiscal = new Dictionary<string, string>();
                dicComErroUnicoPorNotaFiscal = dicErros.Distinct()
                                                       .ToDictionary(d => d.Key, d => d.Value);
                string strErros = String.Empty;
                strErros = "Ocorreram os seguintes problemas ao importar as notas: \n";

                foreach (KeyValuePair<string, string> item in dicComErroUnicoPorNotaFiscal)
                {
                    // Entries under the empty key are printed without a label or colon.
                    if (!string.IsNullOrEmpty(item.Key))
                    {
                        strErros += item.Key.ToString() + ": " + item.Value.ToString() + " \n";
                    }
                    else
                    {
                        strErros += item.Value.ToString() + " \n";
                    }
                }

                // Trim removes the trailing " \n" of the last entry, and Left then receives one
                // less than the trimmed length.
                strErros = strErros.Trim().Left((strErros.Trim().Length) - 1);

                resultado = strErros;
            }

            return resultado;
        }

        /// <summary>
        /// Verifica se o erro que vai ser incluido já está na lista. Caso esteja não realiza a inclusão.
        /// </summary>
        private bool ErroJadAdicionado(string erro, Dictionary<string, string> listaErros)
        {
            foreach (KeyValuePair<string, string> item in listaErros)
                if (item.Value.Contains(erro))
                    return true;

            return false;
        }

        /// <summary>
        /// Adds the message under the key, or appends it on a new line when the key already exists
        /// and does not yet contain it. For example, adding "B" to a key holding "A" gives "A \nB",
        /// and adding "A" again changes nothing.
        /// </summary>
        private void AdicionaErro(Dictionary<string, string> dicErros, string chave, string mensagem)
        {
            if (!dicErros.ContainsKey(chave))
                dicErros.Add(chave, mensagem);
            else if (!dicErros[chave].Contains(mensagem))
                dicErros[chave] += " \n" + mensagem;
        }

        /// <summary>
        /// Valida se o XML contém a tag encoding com o valor UTF-8, caso contenha, e esteja setado como true pela, constaste no banco, retorna falso, informando que o encoding não pode ser diferente do indicado.
        /// </summary>
        public bool ValidaEncodingXML(string xml)
        {
            bool validarEncoding = false;
            try
            {
                validarEncoding = BeltaroParameters.GetParameter<bool>("VALIDAR_ENCODE_UTF_8", null, 2);
            }
            catch
            {
                validarEncoding = false;
            }

            if (validarEncoding)
            {
                if (xml.Contains("encoding"))
                    if (!xml.Contains("UTF-8"))
                        return false;

            }

            return true;
        }

        public void EnviarFilaClassificacaoDome(LNF_NOTA_FISCAL_ENTRADA nota)
        {
            // Queues the note for classification using its access key and recipient CNPJ.
            Proxy.Dome.ServiceBus sb = new Proxy.Dome.ServiceBus();
            sb.AddFilaClassificacao(nota.NF_DANFE_CHAVE, nota.CNPJ_DESTINATARIO);
        }

        public ManifestacaoResponse EnviarManifestacaoRecusaDome(LNF_NOTA_FISCAL_ENTRADA item)
        {
            Proxy.Dome.NFeEntrada NfEntrada = new Proxy.Dome.NFeEntrada();
            // The 1 and 0 are passed unchanged to EnviarManifestacao, and the proxy response is
            // returned as is.
            var response = NfEntrada.EnviarManifestacao(item.NF_DANFE_CHAVE, item.CNPJ_DESTINATARIO, 1, 0);
            return response;
        }

        /// <summary>
        /// Sends a manifestation event for a saved note through the NFe proxy, with the environment
        /// taken from the INDICA_AMBIENTE_NFE parameter. A present list without that parameter
        /// throws. A null list leaves the environment as "", and Convert.ToByte then throws.
        /// </summary>
        public RetornoPadrao EnviaManifestacao(LNF_NOTA_FISCAL_ENTRADA item, int evento, string justificativa)
        {
            NFe proxy = new NFe();

            var lstRequestParameters = new List<Beltaro.Tools.ParameterRequestInfo>()
            {
                new Beltaro.Tools.ParameterRequestInfo{ Title = "INDICA_AMBIENTE_NFE" }
            };

            var lstParametros = BeltaroParameters.GetParameterbyList(lstRequestParameters, 2);

            string ambienteNFe = "";
            if (lstParametros != null)
            {
                if (lstParametros.Count(w => w.Title == "INDICA_AMBIENTE_NFE") > 0)
                    ambienteNFe = lstParametros.Where(w => w.Title == "INDICA_AMBIENTE_NFE").First().Value.ToString();
                else
                    throw new Exception("Parâmetro de Ambiente NFe não encontrado");
            }

            DadosEvento de = new DadosEvento();
            de.CNPJDest = item.CNPJ_DESTINATARIO;
            de.chNFe = item.NF_DANFE_CHAVE;

            // The zzz specifier writes the local UTC offset as ±hh:mm after the seconds.
            de.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            de.tpAmb = Convert.ToByte(ambienteNFe);
            de.tpEvento = evento;
            de.versao = "1.00";
            // xJust is set only when a justification was given. Otherwise it keeps whatever
            // DadosEvento starts with.
            if (justificativa != null)
                de.xJust = justificativa.ToString();

            return proxy.Manifesta(de);
        }

        /// <summary>
        /// Returns the next sequential number for a document type and store from RegraSequencial. A
        /// missing current economic group makes idGpecon.Value throw, and a sequence above Int32
        /// range makes Convert.ToInt32 overflow.
        /// </summary>
        public static int Get(short idDocumentoTipo, int IdFilialPfj)
        {
            var dic = new SecurityHelper().GetEnvironmentInfo(2, null);

            //  Documentos
            var regraSeqDoc = new RegraSequencial(2, dic);
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            var next = regraSeqDoc.GerarSequencial(idGpecon.Value, idDocumentoTipo, IdFilialPfj);

            return Convert.ToInt32(next);
        }

        public void ExcluirFinanceiroNota(long idNotaFiscalEntrada)
        {
            // Only the first summary link of the note is followed, and the movement document it
            // reaches is deleted. A note with no link leaves the database unchanged.
            var doc = (from u in contexto.MVD_DOCUMENTO_MOV_RESUMO_NF
                               .Include("MVD_DOCUMENTO_MOV_RESUMO")
                               .Include("MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_MOV")
                       where u.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada
                       select u).FirstOrDefault();
            if (doc != null)
            {
                contexto.MVD_DOCUMENTO_MOV.Remove(doc.MVD_DOCUMENTO_MOV_RESUMO.MVD_DOCUMENTO_MOV);
                contexto.SaveChanges();
            }
        }

        public void ExcluiRomaneioNotaFiscal(long idNotaFiscalEntrada)
        {
            // The romaneio helper is created without this instance's context.
            GeraRomaneioNotaFiscal g = new GeraRomaneioNotaFiscal();
            g.ExcluiRomaneioNotaFiscal(idNotaFiscalEntrada, false);
        }

        /// <summary>
        /// Moves a note still in recibo status 1 to the given operação finalidade: the note and
        /// every item take the new finalidade, items are marked as final consumption, CFOPs are
        /// recomputed and a log row is added. Everything runs in one ReadCommitted
        /// TransactionScope. Any failure is rethrown with a fixed prefix and leaves the scope
        /// uncompleted.
        /// </summary>
        public void TransformaParaConsumo(long idNotaFiscalEntrada, int? idOPFinalidade)
        {
            using (TransactionScope maintrans = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }))
            {
                try
                {
                    var de_para_laban = (from wt in contexto.LCF_OPERACAO_FINALIDADE
                                         where wt.ID_OPERACAO_FINALIDADE == idOPFinalidade
                                         select wt).FirstOrDefault();
                    // A null or unknown idOPFinalidade stops here, before the note is read.
                    if (de_para_laban == null)
                        throw new Exception("Operação Finalidade [Compra para Uso e Consumo] não encontrada.");

                    var nota = (from wt in contexto.LNF_NOTA_FISCAL_ENTRADA
                                where wt.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada
                                select wt).FirstOrDefault();

                    if (nota != null)
                    {
                        if (nota.LX_STATUS_RECEBIMENTO == 1)
                        {
                            MonitorRecebimentoItemUseCase monitorRecebimentoItemUseCase = new MonitorRecebimentoItemUseCase();                            
                            nota.ID_OPERACAO_FINALIDADE = de_para_laban.ID_OPERACAO_FINALIDADE;
                            nota.NATUREZA_OPERACAO = de_para_laban.DESC_OPERACAO_FINALIDADE;

                            // Items are updated before the CFOP recompute, because
                            // AtualizaCFOPPorOperacaoFinalidade receives the note with the new
                            // finalidade already applied.
                            foreach (var item in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                            {
                                item.ID_OPERACAO_FINALIDADE = de_para_laban.ID_OPERACAO_FINALIDADE;
                                item.LCF_OPERACAO_FINALIDADE = de_para_laban;
                                item.INDICA_CONSUMO_FINAL = true;
                            }

                            // The item list is replaced by the list the use case returns.
                            nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA = monitorRecebimentoItemUseCase.AtualizaCFOPPorOperacaoFinalidade(nota);

                            contexto.SaveChanges();

                            var notaLog = new LNF_NOTA_FISCAL_LOG()
                            {
                                DATA_LOG = System.DateTime.Now,
                                LOG = string.Format("NF definida como Compra para Uso e Consumo pelo usuário {0}", UserServiceHelper.GetCurrentUserName()),
                                ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA
                            };

                            contexto.LNF_NOTA_FISCAL_LOG.Add(notaLog);
                            contexto.SaveChanges();

                            // Complete runs only after both saves, so a failure in either one
                            // rolls the whole change back when the scope ends.
                            maintrans.Complete();
                        }
                        else
                            throw new Exception("Não é possível transformar esta nota fiscal em Compra de Consumo. A nota fiscal precisa estar com a Situação \"Pendente de Análise\" para continuar.");
                    }
                    else
                        throw new Exception("Nota não encontrada.");
                }
                catch (Exception ex)
                {
                    if (!maintrans.IsNullOrEmpty())
                        maintrans.Dispose();
                    throw new Exception("Ocorreu um problema ao definir a natureza operação " + ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Sets a note back to Pendente, then deletes its financial document and romaneio, unlinks
        /// its romaneio rows and logs the change, all in one ReadCommitted TransactionScope. The
        /// status is saved first and the deletions follow. A missing note or any failure rethrows
        /// with a fixed prefix and leaves the scope uncompleted.
        /// </summary>
        public void RetornarNFParaPendente(long idNotaFiscalEntrada)
        {
            using (TransactionScope maintrans = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }))
            {
                try
                {

                    var nota = (from wt in contexto.LNF_NOTA_FISCAL_ENTRADA
                                where wt.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada
                                select wt).FirstOrDefault();

                    if (nota != null)
                    {
                        nota.LX_STATUS_RECEBIMENTO = Convert.ToByte(LX_STATUS_RECEBIMENTO.Pendente.Value);
                        contexto.SaveChanges();
                        
                        ExcluirFinanceiroNota(idNotaFiscalEntrada);
                        ExcluiRomaneioNotaFiscal(idNotaFiscalEntrada);

                        var regra = new RegraNotaFiscalEntrada(contexto);

                        // Unlinking runs only when the romaneio collection is loaded and not null.
                        if (nota.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA != null)
                            regra.DesvinculaRomaneioDaNotaFiscal(nota.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA.ToList());

                        var notaLog = new LNF_NOTA_FISCAL_LOG()
                        {
                            DATA_LOG = System.DateTime.Now,
                            LOG = string.Format("NF retornada para status pendente pelo usuário {0}", UserServiceHelper.GetCurrentUserName()),
                            ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA
                        };

                        contexto.LNF_NOTA_FISCAL_LOG.Add(notaLog);
                        contexto.SaveChanges();

                        maintrans.Complete();
                    }
                    else
                        throw new Exception("Nota não encontrada.");
                }
                catch (Exception ex)
                {
                    maintrans.Dispose();
                    throw new Exception("Ocorreu um problema ao retornar a nota para Pendente: " + ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Sends an inutilização for the number of a directly imported XML, but only when its
        /// status is one of the four error or request states checked below. Any other status, or a
        /// null item, returns the item untouched. Both success and failure update the item's status
        /// through RegraNotaFiscal.
        /// </summary>
        public LNF_NOTA_FISCAL_XML_IMP_DIRETA InutilizaNotaFiscalImportada(LNF_NOTA_FISCAL_XML_IMP_DIRETA item, int idFilialPfj, string justificativa, string versaoXML, bool? indicaA3 = false, string xmlInutilizacao = null)
        {
            AssinaturaNotaCertificadoA3 assinaturaA3 = new AssinaturaNotaCertificadoA3();

            if (item != null)
            {
                if ((item.LX_STATUS_XML_NFE.ToString() == LX_STATUS_NFE.ErroComunicacaoMID.Value) ||
                    (item.LX_STATUS_XML_NFE.ToString() == LX_STATUS_NFE.ErroSEFAZ.Value) ||
                    (item.LX_STATUS_XML_NFE.ToString() == LX_STATUS_NFE.ErroSolicitarXML.Value) ||
                    (item.LX_STATUS_XML_NFE.ToString() == LX_STATUS_NFE.SolicitarXML.Value))
                {
                    //  Nova solução no Hubfiscal, recupera essa informação do Login
                    int idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;
                    int idUsuario = (int)UserServiceHelper.GetCurrentUserId();

                    var cnpj = "";
                    var tpAmb = "";
                    var versao = "";

                    // GetConteudoTag reads the first CNPJ, tpAmb and versao tags in XML_GERADO.
                    // The versao argument is used only when the XML has no version tag.
                    cnpj = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "CNPJ");
                    tpAmb = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "tpAmb");
                    versao = Beltaro.Business.Common.Xml.GetConteudoTag(item.XML_GERADO, "versao");

                    if (string.IsNullOrEmpty(versao))
                        versao = versaoXML;

                    NFe nfe = new NFe();

                    try
                    {
                        // The field is assigned here, which is what GravaComunicacaoMID needs
                        // before it can log.
                        regraNotaFiscal = new RegraNotaFiscal(contexto, false);
                        // The item is flagged by AtualizaIndicaCancelaInutilizaImportada before
                        // the request is sent.
                        regraNotaFiscal.AtualizaIndicaCancelaInutilizaImportada(item, false);

                        Proxy.Entidades.MIDe.RetornoPadrao ret = new Proxy.Entidades.MIDe.RetornoPadrao();

                        // With an A3 certificate the caller supplies an already signed
                        // inutilização XML. Otherwise the request is built here for the single
                        // number NF_NUMERO, in the current year.
                        if ((indicaA3 == true))
                        {
                            ret = nfe.Inutiliza(new Proxy.Entidades.MIDe.DadosXml
                            {
                                xml = xmlInutilizacao
                            });
                        }
                        else
                        {
                            ret = nfe.Inutiliza(new Proxy.Entidades.MIDe.DadosInutilizacao
                            {
                                ano = DateTime.Now.Year,
                                CNPJ = cnpj,
                                nNFIni = item.NF_NUMERO.Value,
                                nNFFin = item.NF_NUMERO.Value,
                                serie = !string.IsNullOrEmpty(item.NF_SERIE) ? Convert.ToInt32(item.NF_SERIE) : 0,
                                tpAmb = Convert.ToByte(tpAmb),
                                versao = versao,
                                xJust = justificativa
                            });
                        }

                        // The hub answer is logged before the status update, so a log row exists
                        // even when the update later fails.
                        GravaComunicacaoMID(item, ret, idUsuario, idBeltaro);

                        regraNotaFiscal.UpdateStatusNfeInutilizado(item, ret.cStat, ret.xMotivo, idUsuario, idBeltaro, ret.XmlCompactado, ret.nProt, ret.dhRetorno, justificativa);
                    }
                    catch (DomainException de)
                    {
                        // Both catch blocks store the fixed erro code with the exception text and
                        // no protocol data.
                        regraNotaFiscal.UpdateStatusNfeInutilizado(item, erro, de.Message, idUsuario, idBeltaro, null, null, null, null);
                    }
                    catch (Exception e)
                    {
                        regraNotaFiscal.UpdateStatusNfeInutilizado(item, erro, e.Message, idUsuario, idBeltaro, null, null, null, null);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Logs a hub answer as JSON holding the key, status, time, protocol, reason, event type,
        /// message and current user name. If serialisation fails, an error text is logged instead.
        /// The field regraNotaFiscal must already be set by InutilizaNotaFiscalImportada.
        /// </summary>
        public void GravaComunicacaoMID(LNF_NOTA_FISCAL_XML_IMP_DIRETA item, Proxy.Entidades.MIDe.RetornoPadrao ret, int idUsuario, int idBeltaro)
        {
            string msgMidE = "";
            try
            {
                // Only these fields are copied, so the JSON leaves out the other parts of the
                // answer, such as the compressed XML.
                var retornoMID = new Proxy.Entidades.MIDe.RetornoPadrao();
                retornoMID.chNFe = ret.chNFe;
                retornoMID.cStat = ret.cStat;
                retornoMID.dhRetorno = ret.dhRetorno;
                retornoMID.nProt = ret.nProt;
                retornoMID.xMotivo = ret.xMotivo;
                retornoMID.tpEvento = ret.tpEvento;
                retornoMID.MensagemInteresse = ret.MensagemInteresse;
                retornoMID.usuario = UserServiceHelper.GetCurrentUserName();

                msgMidE = Newtonsoft.Json.JsonConvert.SerializeObject(retornoMID);
            }
            catch (Exception ex)
            {
                msgMidE = "Não conseguiu desserializar o retorno do MID-e. " + ex.Message;
            }

            regraNotaFiscal.GravaLogComunicacaoMID(item, msgMidE, idUsuario, idBeltaro);
        }

        /// <summary>
        /// Sets a note's origin to Digitado and logs it, inside a ReadCommitted TransactionScope. A
        /// note in recibo status 3 is refused. A missing note or any failure rethrows with a fixed
        /// prefix and leaves the scope uncompleted.
        /// </summary>
        public void RetornarNFParaDigitacao(long idNotaFiscalEntrada)
        {
            using (TransactionScope maintrans = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }))
            {
                try
                {

                    var nota = (from wt in contexto.LNF_NOTA_FISCAL_ENTRADA
                                where wt.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada
                                select wt).FirstOrDefault();

                    if (nota != null)
                    {
                        if (nota.LX_STATUS_RECEBIMENTO == 3)
                        {
                            throw new Exception("A Nota não pode retornar para digitação, ela foi finalizada pelo processo.");
                        }
                        else
                        {
                            // The origin value is converted to byte and then to Int16 to fit the
                            // LX_ORIGEM_NF column type.
                            nota.LX_ORIGEM_NF = Convert.ToInt16(Convert.ToByte(LX_ORIGEM_NF.Digitado.Value));

                            var notaLog = new LNF_NOTA_FISCAL_LOG()
                            {
                                DATA_LOG = System.DateTime.Now,
                                LOG = string.Format("NF retornada para status de digitação pelo usuário {0}", UserServiceHelper.GetCurrentUserName()),
                                ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA
                            };

                            contexto.LNF_NOTA_FISCAL_LOG.Add(notaLog);
                            contexto.SaveChanges();

                            maintrans.Complete();
                        }
                    }
                    else
                        throw new Exception("Nota não encontrada.");
                }
                catch (Exception ex)
                {
                    maintrans.Dispose();
                    throw new Exception("Ocorreu um problema ao retornar a nota para Digitada: " + ex.Message.ToString());
                }
            }
        }


        /// <summary>
        /// Updates item serial numbers through RegraNotaFiscalEntrada inside a ReadCommitted
        /// TransactionScope. It returns true on success and otherwise rethrows with a prefix, so it
        /// never returns false.
        /// </summary>
        public bool AtualizarItemEntradaNumeroSerie(List<Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada.RegraNotaFiscalEntrada.DadosItemEntrada> lstParametros)
        {
            using (TransactionScope maintrans = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }))
            {
                try
                {
                    var regra = new RegraNotaFiscalEntrada(contexto);
                    regra.AtualizarItemEntradaNumeroSerie(lstParametros);
                    maintrans.Complete();
                    return true;
                }
                catch (Exception ex)
                {
                    maintrans.Dispose();
                    throw new Exception("Erro ao Atualizar o Número de Série: " + ex.Message.ToString());
                }
            }
        }


        /// <summary>
        /// Creates or resets an export pointer row that reports a note as accepted ("C") or refused
        /// ("R") for its store's bandeira, when the CONFIRMACAO_NF_RECEBIMENTO_CRIA_PONTEIRO
        /// parameter allows it. It uses new operational and administrative contexts rather than the
        /// instance's. It returns "" when disabled or on success, a message for a missing process,
        /// note or bandeira, and "" after logging any exception.
        /// </summary>
        public string CriaPonteiroConfirmaRecusaNF(long idNotaFiscalEntrada)
        {
            Beltaro.Operacional.BM.BeltaroOperacional contextoOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();
            Beltaro.Administrativo.BM.BeltaroAdministrativo contextoAdministrativo = new Beltaro.Administrativo.BM.BeltaroAdministrativo();
            bool indicaCriaPonteiroConfirmNFRecebimento = false;
            int idProcessoPonteiro = 0;

            try
            {
                // A parameter that cannot be read is treated as false, so nothing is created.
                indicaCriaPonteiroConfirmNFRecebimento = BeltaroParameters.GetParameter<bool>("CONFIRMACAO_NF_RECEBIMENTO_CRIA_PONTEIRO", null, 3);
            }
            catch
            {
                indicaCriaPonteiroConfirmNFRecebimento = false;
            }

            if (!indicaCriaPonteiroConfirmNFRecebimento)
                return "";

            try
            {
                // FirstOrDefault on an int column gives 0 when the process row is missing, and the
                // check below catches that.
                idProcessoPonteiro = (from wrtp in contextoOperacional.LJ_ETL_EXP_PROCESSO
                                      where wrtp.IDENTIFIC_SERVICE == "NFRECEBIDA_CONFIRM_REFUSE"
                                      select wrtp.ID_ETL_EXP_PROCESSO).FirstOrDefault();

                if (!(idProcessoPonteiro > 0))
                {
                    contextoAdministrativo.LNF_NOTA_FISCAL_LOG.Add(
                        new LNF_NOTA_FISCAL_LOG()
                        {
                            ID_NOTA_FISCAL_ENTRADA = idNotaFiscalEntrada,
                            LOG = "CriaPonteiroConfirmaRecusaNF - Ponteiro não foi criado. Identificação do Processo não encontrado. Na tabela LJ_ETL_EXP_PROCESSO o valor NFRECEBIDA_CONFIRM_REFUSE da coluna IDENTIFIC_SERVICE não foi localizado",
                            DATA_LOG = System.DateTime.Now
                        }
                    );
                    contextoAdministrativo.SaveChanges();
                    return "\nPonteiro não foi criado. Identificação do Processo não encontrado.";
                }

                var nota = (from wt in contextoAdministrativo.LNF_NOTA_FISCAL_ENTRADA
                                        .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                                        .Include("EMISSOR")
                                        .Include("DESTINATARIO")
                                        .Include("TRANSPORTADORA")
                            where wt.ID_NOTA_FISCAL_ENTRADA == idNotaFiscalEntrada
                            select wt).FirstOrDefault();

                if (nota == null)
                    return "\nPonteiro não foi criado. Nota não encontrada.";

                // DESTINATARIO is loaded by the Include above. Its CNPJ selects the store.
                string cnpjFilial = nota.DESTINATARIO.CNPJ_CPF;

                // Only an active store whose store-to-person link has this CNPJ is used. The first
                // match wins.
                var loja = (from wrl in contextoOperacional.LJV_LOJA
                            where wrl.TBC_FILIAL != null
                            where wrl.TBC_FILIAL.TBC_PFJ != null
                            where wrl.TBC_FILIAL.TBC_PFJ.CNPJ_CPF == cnpjFilial
                            where wrl.INATIVO == false
                            select wrl
                            ).FirstOrDefault();

                string bandeira = null;
                if (loja?.TBC_BANDEIRA_REDE?.COD_BANDEIRA_REDE != null)
                {
                    bandeira = loja.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE;
                }
                else
                {
                    return "Falha ao gerar ponteiro da nota, Bandeira não encontrada (" + cnpjFilial + ")";
                }

                // Codes "1", "2", "3" and "4" map to "LUX", "MUX", "EUX" and "TUX". Any other code
                // becomes the text "Bandeira não encontrada", which is still written into the
                // pointer.
                bandeira = bandeira == "1" ? "LUX" : bandeira == "2" ? "MUX" : bandeira == "4" ? "TUX" : bandeira == "3" ? "EUX" : "Bandeira não encontrada";

                // An existing pointer is matched by process, note number, series and store code,
                // so the same note is never queued twice.
                var ponteiro = (from wrlelp in contextoOperacional.LJ_ETL_EXP_LOTE_PROCESSAMENTO
                                where wrlelp.ID_ETL_EXP_PROCESSO == idProcessoPonteiro
                                where wrlelp.NF_NUMERO == nota.NF_NUMERO
                                where wrlelp.NF_SERIE == nota.NF_SERIE
                                where wrlelp.COD_LOJA == nota.TBC_FILIAL.CODIGO_FILIAL
                                select wrlelp).FirstOrDefault();

                if (ponteiro == null)
                {
                    ponteiro = new LJ_ETL_EXP_LOTE_PROCESSAMENTO();
                    ponteiro.ID_ETL_EXP_PROCESSO = idProcessoPonteiro;
                    // The value is the bandeira, a pipe, then "R" for a Recusada note or "C" for
                    // any other status. Bandeira "2" with a refused note gives "MUX|R".
                    ponteiro.VALOR_CAMPO_TABELA = bandeira + "|" + ((int?)nota.LX_STATUS_RECEBIMENTO == Convert.ToByte(LX_STATUS_RECEBIMENTO.Recusada.Value) ? "R" : "C");
                    ponteiro.NUMERO_LOTE = null;
                    ponteiro.PROCESSADO = 0;
                    ponteiro.DATA_PROCESSAMENTO = null;
                    ponteiro.LOG_ERRO = null;
                    // The cast requires DATA_EMISSAO to have a value. A null emission date throws
                    // and is logged by the catch.
                    ponteiro.DATA_HORA_CRIACAO = (DateTime)nota.DATA_EMISSAO;
                    ponteiro.COD_LOJA = nota.TBC_FILIAL.CODIGO_FILIAL;
                    ponteiro.CNPJ = nota.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;
                    ponteiro.ID_ATENDIMENTO = null;
                    ponteiro.ATENDIMENTO_CANCELADO = null;
                    ponteiro.COO = null;
                    ponteiro.CCF = null;
                    ponteiro.NF_NUMERO = nota.NF_NUMERO;
                    ponteiro.NF_SERIE = nota.NF_SERIE;
                    ponteiro.MODELO_DOCUMENTO = nota.LCF_MODELO_FISCAL?.COD_MODELO_FISCAL;
                    ponteiro.TIPO_DOCUMENTO = "NFE";
                    ponteiro.LX_STATUS_DADO = null;
                    ponteiro.SESSIONID_ORIGEM = null;
                    ponteiro.SESSIONID_DESTINO = null;
                    contextoOperacional.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Add(ponteiro);
                }
                else
                {
                    // Resetting PROCESSADO and DATA_PROCESSAMENTO lets the existing pointer be
                    // picked up again with the current accept or refuse value.
                    ponteiro.PROCESSADO = 0;
                    ponteiro.DATA_PROCESSAMENTO = null;
                    ponteiro.VALOR_CAMPO_TABELA = bandeira + "|" + ((int?)nota.LX_STATUS_RECEBIMENTO == Convert.ToByte(LX_STATUS_RECEBIMENTO.Recusada.Value) ? "R" : "C");
                }

                contextoOperacional.SaveChanges();
            }
            catch (Exception ex)
            {
                // The error is logged in the administrative database and not rethrown, so the
                // caller still receives "".
                contextoAdministrativo.LNF_NOTA_FISCAL_LOG.Add(
                    new LNF_NOTA_FISCAL_LOG()
                    {
                        ID_NOTA_FISCAL_ENTRADA = idNotaFiscalEntrada,
                        LOG = "Erro no processo CriaPonteiroConfirmaRecusaNF - " + (ex.InnerException?.Message ?? ex.Message),
                        DATA_LOG = System.DateTime.Now
                    }
                );
                contextoAdministrativo.SaveChanges();
            }
            return "";
        }

    }
}

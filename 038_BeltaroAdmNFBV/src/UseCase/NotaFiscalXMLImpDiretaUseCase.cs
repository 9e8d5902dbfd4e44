/*
 * Imports an NF-e XML whose recipient has UF "EX" as a note issued by the company's own branch.
 * Validation resolves the issuing branch and the document series. The next number is reserved and
 * a new access key built. The XML is rewritten to that key, then the row is saved, logged and sent
 * for authorization. The class also voids notes rejected by Sefaz, loads a stored note's items
 * into the UX, and returns stored rows or a base64 DANFE PDF. Validation fills FilialDaNota and
 * DocumentoSerie, and MontaObjNfXmlImpDireta fills ValorParametroTmpAmb. Later steps read these
 * fields, so validation, object building and XML rewriting must run in that order on one instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Tools;
using System.Xml;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.Domains;
using Xml = Beltaro.Business.Common.Xml;

namespace Beltaro.Adm.NF.BV.UseCase
{
    /// <summary>
    /// Keeps per-import state in instance fields (branch, series, environment parameter), so values
    /// from one import stay on the instance until a later call overwrites them.
    /// </summary>
    public class NotaFiscalXMLImpDiretaUseCase : INotaFiscalXMLImpDiretaUseCase
    {
        /// <summary>
        /// Every dependency field starts null and is created on first use by the matching private
        /// property below, which builds the concrete default class.
        /// </summary>
        private IParametroUseCase _IParametroUseCase;
        private INotaFiscalRepository _INotaFiscalRepository;
        private IItemFiscalUseCase _ItemFiscalUseCase;
        private IUnidadeFederacaoUseCase _IUnidadeFederacaoUseCase;
        private IDocumentoSerieUseCase _IDocumentoSerieUseCase;
        private IPfjUseCase _IPfjUseCase;
        private ISkuProdutoUseCase _ISkuProdutoUseCase;
        private INotaFiscalXMLImpDiretaRepository _INotaFiscalXMLImpDiretaRepository;
        private INotaFiscalXMLImpDiretaLogUseCase _INotaFiscalXMLImpDiretaLogUseCase;
        private XmlDocument _XmlDocumentImportado;
        /// <summary>
        /// Set by ValidaXMLePreenchePropriedades to the PFJ found for the emitter CNPJ, with
        /// CodUfIbge replaced by the XML's cUF. The import method and MontaObjNfXmlImpDireta read
        /// it afterwards.
        /// </summary>
        private PfjResponse _FilialDaNota = null;

        /// <summary>
        /// Caches for the user, Beltaro and Gpecon ids, where 0 means not yet loaded; see the
        /// comment on IdUsuario.
        /// </summary>
        private int _idBeltaro;
        private int _idGpecon;
        private int _idUsuario;
        private int _idFilialPfj = 0;
        private int _idDocSerie = 0;
        /// <summary>
        /// Its Data is replaced by the looked-up series only when the typed series matches the
        /// stored one, so an unmatched series leaves an empty Data whose IdDocSerie stays at its
        /// default.
        /// </summary>
        private DocumentoSerieResponse _DocumentoSerie = null;
        private INotaFiscalEntradaUseCase _NotaFiscalEntradaUseCase = null;
        /// <summary>
        /// Holds the INDICA_AMBIENTE_NFE value loaded by the last MontaObjNfXmlImpDireta on this
        /// instance, or whatever a caller assigned through the property. It is handed to the Xml
        /// rule constructor when rewriting or voiding.
        /// </summary>
        private string _ValorParametroTmpAmb = null;
        public int IdFilialPfj
        {
            get
            {
                return _idFilialPfj;
            }

            set
            {
                _idFilialPfj = value;
            }
        }
        public int IdDocSerie
        {
            get
            {
                return _idDocSerie;
            }

            set
            {
                _idDocSerie = value;
            }
        }

        public string ValorParametroTmpAmb
        {
            get
            {
                return _ValorParametroTmpAmb;
            }

            set
            {
                _ValorParametroTmpAmb = value;
            }
        }

        /// <summary>
        /// Lazily read from the current user. A real value of 0 is read again on every access,
        /// since 0 is treated as not yet loaded; the same applies to IdBeltaro and IdGpecon.
        /// </summary>
        public int IdUsuario
        {
            get
            {
                if (_idUsuario == 0)
                    _idUsuario = (int)UserServiceHelper.GetCurrentUserId();
                return _idUsuario;
            }
        }

        /// <summary>
        /// Same lazy pattern as IdUsuario; the id is resolved through the "connBeltaroOperacional"
        /// connection name.
        /// </summary>
        public int IdBeltaro
        {
            get
            {
                if (_idBeltaro == 0)
                    _idBeltaro = (int)UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
                return _idBeltaro;
            }
        }

        public int IdGpecon
        {
            get
            {
                if (_idGpecon == 0)
                    _idGpecon = (int)UserServiceHelper.GetCurrentIdGpecon();
                return _idGpecon;
            }
        }

        private PfjResponse FilialDaNota
        {
            get
            {
                return _FilialDaNota;
            }

            set
            {
                _FilialDaNota = value;
            }
        }

        /// <summary>
        /// Never returns null: on first read it creates a response with an empty Data. Checks like
        /// DocumentoSerie.Data.IdDocSerie &gt; 0 then fail quietly rather than throwing when no
        /// series was validated.
        /// </summary>
        private DocumentoSerieResponse DocumentoSerie
        {
            get
            {
                if (_DocumentoSerie == null)
                    _DocumentoSerie = new DocumentoSerieResponse()
                    {
                        Data = new DocumentoSerieResponseData()
                    };
                return _DocumentoSerie;
            }

            set
            {
                _DocumentoSerie = value;
            }
        }

        private XmlDocument XmlDocumentImportado
        {
            get
            {
                if (_XmlDocumentImportado == null)
                    _XmlDocumentImportado = new XmlDocument();
                return _XmlDocumentImportado;
            }
        }

        /// <summary>
        /// Lazy accessors like this one construct concrete classes directly, so each instance of
        /// this use case gets its own collaborators.
        /// </summary>
        private INotaFiscalEntradaUseCase NotaFiscalEntradaUseCase
        {
            get
            {
                if (_NotaFiscalEntradaUseCase == null)
                    _NotaFiscalEntradaUseCase = new NotaFiscalEntradaUseCase();
                return _NotaFiscalEntradaUseCase;
            }
        }

        private IParametroUseCase ParametroUseCase
        {
            get
            {
                if (_IParametroUseCase == null)
                    _IParametroUseCase = new ParametroUseCase();
                return _IParametroUseCase;
            }
        }

        private INotaFiscalRepository NotaFiscalRepository
        {
            get
            {
                if (_INotaFiscalRepository == null)
                    _INotaFiscalRepository = new NotaFiscalRepository();
                return _INotaFiscalRepository;
            }
        }

        private IItemFiscalUseCase ItemFiscalUseCase
        {
            get
            {
                if (_ItemFiscalUseCase == null)
                    _ItemFiscalUseCase = new ItemFiscalUseCase();
                return _ItemFiscalUseCase;
            }
        }

        private IUnidadeFederacaoUseCase UnidadeFederacaoUseCase
        {
            get
            {
                if (_IUnidadeFederacaoUseCase == null)
                    _IUnidadeFederacaoUseCase = new UnidadeFederacaoUseCase();
                return _IUnidadeFederacaoUseCase;
            }
        }

        private IDocumentoSerieUseCase DocumentoSerieUseCase
        {
            get
            {
                if (_IDocumentoSerieUseCase == null)
                    _IDocumentoSerieUseCase = new DocumentoSerieUseCase();
                return _IDocumentoSerieUseCase;
            }
        }

        private IPfjUseCase PfjUseCase
        {
            get
            {
                if (_IPfjUseCase == null)
                    _IPfjUseCase = new PfjUseCase();
                return _IPfjUseCase;
            }
        }

        private ISkuProdutoUseCase SkuProdutoUseCase
        {
            get
            {
                if (_ISkuProdutoUseCase == null)
                    _ISkuProdutoUseCase = new SkuProdutoUseCase();
                return _ISkuProdutoUseCase;
            }
        }

        private INotaFiscalXMLImpDiretaRepository NotaFiscalXMLImpDiretaRepository
        {
            get
            {
                if (_INotaFiscalXMLImpDiretaRepository == null)
                    _INotaFiscalXMLImpDiretaRepository = new NotaFiscalXMLImpDiretaRepository();

                return _INotaFiscalXMLImpDiretaRepository;
            }
        }

        private INotaFiscalXMLImpDiretaLogUseCase NotaFiscalXMLImpDiretaLogUseCase
        {
            get
            {
                if (_INotaFiscalXMLImpDiretaLogUseCase == null)
                    _INotaFiscalXMLImpDiretaLogUseCase = new NotaFiscalXMLImpDiretaLogUseCase();

                return _INotaFiscalXMLImpDiretaLogUseCase;
            }
        }
        /// <summary>
        /// modeloFiscal goes into ID_MODELO_FISCAL of the entry note used to reserve a number;
        /// modeloNfCod is the two-digit model code placed in the access key, 55 being the NF-e
        /// model.
        /// </summary>
        private int modeloFiscal = 1055;
        private string modeloNfCod = "55";
        /// <summary>
        /// Voids a stored import row. Parameters are checked first, then the row is loaded and must
        /// be in ErroSEFAZ status and not already voided. The Administrativo BM entry rule then
        /// sends the void using the XML version read from XML_GERADO.
        /// </summary>
        public NotaFiscalXMLImpDiretaResponse InutilizarNotaFiscalImportacao(long idNotaFiscalXmlImpDireta, string justitificativa, int idFilialPfj)
        {
            var retorno = new NotaFiscalXMLImpDiretaResponse();
            try
            {
                
                var validacaoParametro = this.ValidaParametroInutilizacaoNota(idNotaFiscalXmlImpDireta, justitificativa, idFilialPfj);

                // ValidaParametroInutilizacaoNota always returns an object with a list, so in
                // practice this only tests that no parameter error was found.
                if (validacaoParametro != null && validacaoParametro?.Errors?.Count == 0)
                {
                    // A row that does not exist comes back with Success not set and Data null, so
                    // it falls to the else branch further down.
                    var response = this.ObterNotaFiscalXMLImpDiretaPorId(idNotaFiscalXmlImpDireta);

                    if (response.Success && response.Data != null)
                    {
                        // Only rows whose LX_STATUS_XML_NFE equals ErroSEFAZ may be voided; any
                        // other status, including pending or authorized, gets the refusal message.
                        if (response.Data.LxStatusXmlNfe == Convert.ToInt16(LX_STATUS_NFE.ErroSEFAZ.Value))
                        {
                            // The response data is mapped back into the persistence entity because
                            // the void rule works on the entity, including its XML_GERADO and
                            // INDICA_CANC_INUT.
                            var entidadePersistencia = NotaFiscalXMLImpDiretaHelper.ToSingleResponse(response.Data);

                            if (entidadePersistencia != null && entidadePersistencia.INDICA_CANC_INUT == null || entidadePersistencia.INDICA_CANC_INUT == false)
                            {
                                var context = NotaFiscalRepository.ObterContextoParaUsoDeMetodosDoAdministrativoBm();
                                var regraEntrada = new EntradaDeNota(context);
                                var regraXml = new Beltaro.Administrativo.BM.Rules.NotaFiscal.Xml(this.ValorParametroTmpAmb);
                                // The version attribute of infNFe in the generated XML is passed
                                // on so the void request matches the layout version of the note
                                // being voided.
                                var versaoXmlNf = regraXml.LerXmlValorAtributoTag(entidadePersistencia.XML_GERADO, "infNFe", "versao");
                                var nota = regraEntrada.InutilizaNotaFiscalImportada(entidadePersistencia, idFilialPfj, justitificativa, versaoXmlNf, false);

                                // A null ERRO also takes this branch, since null differs from "".
                                // Both branches report Success true; a Sefaz failure shows only as
                                // the ValidationSummary message pointing to the log.
                                if (nota.ERRO != "")
                                {
                                    retorno.ValidationSummary = HelperBase.Validation("A Sefaz retornou um erro ao tentar inutilizar a nota, verifique o log");
                                    retorno.Success = true;
                                }
                                else
                                {
                                    retorno.Success = true;
                                }
                            }
                            else if (entidadePersistencia.INDICA_CANC_INUT == true)
                            {
                                retorno.ValidationSummary = HelperBase.Validation("Esta nota já se encontra inutilizada!");
                            }
                        }
                        else
                        {
                            retorno.ValidationSummary = HelperBase.Validation("Só é permitido inutilizar as nota com erro Sefaz!");
                        }
                    }
                    else
                    {
                        // Passes on whatever summary the lookup produced, including the exception
                        // text from ObterNotaFiscalXMLImpDiretaPorId.
                        retorno.ValidationSummary = HelperBase.Validation(response.ValidationSummary);
                        retorno.Success = false;
                    }
                }
                else
                {
                    retorno.ValidationSummary = HelperBase.Validation(validacaoParametro.Errors);
                    retorno.Success = false;
                }
            }
            catch (Exception e)
            {
                retorno.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar inutilizar a nota: " + e.Message);
                retorno.Success = false;
            }

            return retorno;
        }


        /// <summary>
        /// Full import pipeline: cheap parameter checks, then XML and database validation that
        /// fills FilialDaNota and DocumentoSerie. Next come building the entity with a fresh number
        /// and key, rewriting the XML to that key, inserting, logging and sending for
        /// authorization. Any exception, including one thrown after the insert, ends in the outer
        /// catch with Success false.
        /// </summary>
        public NotaFiscalXMLImpDiretaResponse ImportarNotaFiscalXmlImpDireta(string XmlConteudo, string serie, DateTime dataEmissao, int idDocSerie, int idFilialPfj)
        {
            var retorno = new NotaFiscalXMLImpDiretaResponse();
            var listaNfLog = new List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG>();
            try
            {
                var validacaoParametro = ValidaParametro(XmlConteudo, serie, dataEmissao, idDocSerie, idFilialPfj);

                // The XML validation runs only when the basic parameters are all valid, so
                // database lookups are skipped for empty content, empty series, bad dates or zero
                // ids.
                if (validacaoParametro.Errors.Count == 0)
                {
                    var validacaoXml = ValidaXMLePreenchePropriedades(XmlConteudo, serie, dataEmissao, idDocSerie, idFilialPfj);

                    if (validacaoXml.Errors?.Count > 0)
                    {
                        retorno.Success = false;
                        retorno.ValidationSummary = HelperBase.Validation(validacaoXml.Errors);
                    }
                    else if (FilialDaNota != null && FilialDaNota.Data != null)
                    {
                        // The branch id passed here is the emitter's PFJ from FilialDaNota, not
                        // the idFilialPfj argument; validation has already required the two to be
                        // the same.
                        var notaImpDireta = this.MontaObjNfXmlImpDireta(XmlConteudo, serie, FilialDaNota.Data.IdPfj, dataEmissao);

                        // MontaObjNfXmlImpDireta returns null when no valid series was set, in
                        // which case nothing is saved and the response keeps its defaults.
                        if (notaImpDireta != null)
                        {
                            // Must run after the entity is built because the rewrite takes every
                            // key-derived tag value from notaImpDireta.NF_DANFE_CHAVE.
                            var xmlAlterado = AlteraXMLImportadoParaPadraoXMLAprovacao(XmlConteudo, dataEmissao, notaImpDireta);
                            notaImpDireta.XML_GERADO = xmlAlterado;

                            var inseridoResponse = this.InserirNotaFiscalXMLImpDireta(notaImpDireta);

                            // The insert counts only when the repository returned a row with a
                            // positive id; that id is copied back so the authorization step and
                            // the log refer to the saved row.
                            if (inseridoResponse.Success && inseridoResponse?.Data?.IdNotaFiscalXmlImpDireta > 0)
                            {
                                notaImpDireta.ID_NOTA_FISCAL_XML_IMP_DIRETA = inseridoResponse.Data.IdNotaFiscalXmlImpDireta;
                                // The log entry is written as a one-element list. A log failure
                                // adds a warning but does not stop the note from being sent for
                                // authorization.
                                var notaLog = MontaObjNfXmlImpDirataLog(inseridoResponse);
                                listaNfLog.Add(notaLog);

                                var responseNfLog = this.NotaFiscalXMLImpDiretaLogUseCase.InserirNotaFiscalXMLImpDiretaLog(listaNfLog);
                                if (!responseNfLog.Success && responseNfLog?.ValidationSummary?.Errors != null)
                                {
                                    retorno.ValidationSummary = HelperBase.Validation("Nota de importação inserida na tabela de importação, porém ocorreu um erro ao tentar inserir o log da importação do XML.");
                                    retorno.ValidationSummary.Errors.AddRange(responseNfLog.ValidationSummary.Errors);
                                }

                                // Authorization happens after the insert, so a failure here leaves
                                // the saved row in place. EnviaNotaParaAutorizacao rethrows rule
                                // exceptions, which the outer catch reports as an import error.
                                LNF_NOTA_FISCAL_XML_IMP_DIRETA nfpendente = EnviaNotaParaAutorizacao(notaImpDireta);
                                // Assigning the summary here replaces any log warning set above.
                                // The second check relies on the authorization rule having written
                                // XML_DISTRIBUICAO onto this same entity object.
                                if (!string.IsNullOrEmpty(nfpendente?.ERRO))
                                {
                                    retorno.ValidationSummary = HelperBase.Validation("Nota fiscal validada e inserida nos dados de importação do UX, porém ocorreu um erro ao tentar autorizar a nota. Por favor, verifique o log para mais detalhes.");
                                }
                                else if (string.IsNullOrEmpty(nfpendente?.ERRO) && string.IsNullOrEmpty(notaImpDireta.XML_DISTRIBUICAO))
                                {
                                    retorno.ValidationSummary = HelperBase.Validation("Nota fiscal validada e inserida nos dados de importação do UX, porém o XML retorno da autorização não foi gravado!");
                                }

                                // The import counts as successful once the row is saved, even when
                                // one of the warnings above is present.
                                retorno.Data = inseridoResponse.Data;
                                retorno.Success = true;
                            }
                            else
                            {
                                var validacaoNota = new ValidationData() { Errors = new List<FieldErrorData>() };
                                var errosRetorno = inseridoResponse?.ValidationSummary?.Errors;

                                // Repository errors, when present, are appended one by one under
                                // the generic message, copying message and field name. Success is
                                // never set on this path.
                                var validationsummary = "Não foi possível salvar a nota de importação no banco de dados";
                                if (errosRetorno != null)
                                {
                                    retorno.ValidationSummary = HelperBase.Validation(validationsummary);
                                    foreach (var erro in errosRetorno)
                                    {
                                        retorno.ValidationSummary.Errors.Add(new FieldErrorData() { ErrorMessage = erro.ErrorMessage, FieldName = erro.FieldName });
                                    }
                                }
                                else
                                    retorno.ValidationSummary = HelperBase.Validation(validationsummary);
                            }
                        }
                    }
                }
                else
                {
                    retorno.Success = false;
                    retorno.ValidationSummary = HelperBase.Validation(validacaoParametro.Errors);
                }
            }
            catch (Exception e)
            {
                retorno.Success = false;
                retorno.ValidationSummary = HelperBase.Validation("Importação XML erro: " + e.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Loads a saved import row by id and checks its access key against notes already in the UX
        /// through ObterNotaFiscalSaidaPorChave. If the key is new, it imports the items from the
        /// row's distribution XML.
        /// </summary>
        public NotaFiscalXMLImpDiretaResponse CarregaItensNotadeImportacaoParaUX(long idNotaFiscalXmlImpDireta)
        {
            NotaFiscalXMLImpDiretaResponse retorno = new NotaFiscalXMLImpDiretaResponse();

            try
            {
                
                if (idNotaFiscalXmlImpDireta > 0)
                {
                    List<string> listChaves = new List<string>();
                    bool existeNotaNoUX = false;
                    NotaFiscalXMLImpDiretaResponse notaImportada = this.ObterNotaFiscalXMLImpDiretaPorId(idNotaFiscalXmlImpDireta);
                    if (notaImportada.Success && notaImportada.Data != null)
                    {
                        listChaves.Add(notaImportada.Data.NfDanfeChave);

                        var nfsChaveExistente = NotaFiscalEntradaUseCase.ObterNotaFiscalSaidaPorChave(listChaves);

                        // An existing key is reported as Success true with an informational
                        // message, so repeating the call does not import the items twice.
                        if (nfsChaveExistente.Success && nfsChaveExistente.Data.Count > 0)
                        {
                            existeNotaNoUX = true;
                            retorno.ValidationSummary = HelperBase.Validation("A nota de chave: " + notaImportada.Data.NfDanfeChave + ", já foi cadastrada anteriormente!");
                            retorno.Success = true;
                        }

                        // Any errors from the key lookup replace the summary, including the
                        // duplicate message set just above.
                        if (nfsChaveExistente?.ValidationSummary?.Errors != null && nfsChaveExistente?.ValidationSummary?.Errors.Count > 0)
                            retorno.ValidationSummary = HelperBase.Validation(nfsChaveExistente.ValidationSummary);

                        // Items are imported only when the lookup itself succeeded and found
                        // nothing. A failed lookup leaves Success unset with only the lookup's
                        // errors.
                        if (!existeNotaNoUX && nfsChaveExistente.Success)
                        {
                            if (!string.IsNullOrEmpty(notaImportada.Data?.XmlDistribuicao))
                            {
                                var response = CarregaItensNotaParaUXPorXml(notaImportada.Data.XmlDistribuicao);

                                // CarregaItensNotaParaUXPorXml always returns an object with a
                                // list, so an empty list is the only success case.
                                if (response != null && response.Errors?.Count == 0)
                                {
                                    retorno.Success = true;
                                }
                                else
                                {
                                    retorno.ValidationSummary = HelperBase.Validation(response.Errors);
                                    retorno.Success = false;
                                }
                            }
                            else
                            {
                                retorno.ValidationSummary = HelperBase.Validation("Xml da distribuição indisponível para inserção dos itens no sistema!");
                                retorno.Success = false;
                            }
                        }

                        
                    }
                    else
                    {
                        // Uses the lookup's own errors when it has any, otherwise a generic
                        // message, which also covers a row that was not found.
                        if (notaImportada?.ValidationSummary?.Errors != null)
                            retorno.ValidationSummary = HelperBase.Validation(notaImportada.ValidationSummary);
                        else
                            retorno.ValidationSummary = HelperBase.Validation("Houve um erro ao obter o XML autorizado da base de dados!");

                        retorno.Success = false;
                    }
                }
                else
                {
                    retorno.ValidationSummary = HelperBase.Validation("Id da nota importado inválido!");
                    retorno.Success = false;
                }
            }
            catch (Exception e)
            {
                retorno.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar localizar o registro da nota importada, " + e.Message);
                retorno.Success = false;
            }

            return retorno;
        }

        /// <summary>
        /// Runs the BM entry rule that imports the distribution XML into the UX and turns its
        /// textual result into errors. An empty result or one containing "Importado com sucesso."
        /// counts as success. Any other text becomes a single error, and an exception becomes two
        /// entries, a generic line plus the exception message.
        /// </summary>
        private ValidationData CarregaItensNotaParaUXPorXml(string XmlDistribuicao)
        {
            var retorno = new ValidationData() { Errors = new List<FieldErrorData>() };

            try
            {
                var context = NotaFiscalRepository.ObterContextoParaUsoDeMetodosDoAdministrativoBm();
                var regraEntrada = new EntradaDeNota(context);
                var validacoesImportacaoUX = regraEntrada.ImportaNotasEntradaXmlImportacaoNoUX(XmlDistribuicao, false, false);

                if (!string.IsNullOrEmpty(validacoesImportacaoUX) && !validacoesImportacaoUX.Contains("Importado com sucesso."))
                {
                    retorno.Errors.Add(new FieldErrorData() { ErrorMessage = validacoesImportacaoUX, FieldName = "Inserção de Itens no UX" });
                }

            }
            catch (Exception e)
            {
                retorno.Errors.Add(new FieldErrorData() { ErrorMessage = "Houve um erro ao tentar inserir os itens da nota para o UX", FieldName = "" });
                retorno.Errors.Add(new FieldErrorData() { ErrorMessage = e.Message, FieldName = "Erro" });
            }


            return retorno;
        }

        /// <summary>
        /// Sends the saved entity to the authorization rule and returns the rule's object, whose
        /// ERRO the caller inspects. The context is obtained before the try, so a failure there
        /// propagates unwrapped, while rule exceptions are rewrapped with a prefix.
        /// </summary>
        private LNF_NOTA_FISCAL_XML_IMP_DIRETA EnviaNotaParaAutorizacao(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaImp)
        {
            var context = NotaFiscalRepository.ObterContextoParaUsoDeMetodosDoAdministrativoBm();

            var regra = new RegraNotaFiscal(context, false);

            try
            {
                var retorno = regra.EnviaNotaPendenteAutorizacao(notaImp, IdUsuario, IdBeltaro, false);

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao tentar autorizar a nota, " + ex.Message);
            }
        }

        /// <summary>
        /// Builds the log row for a freshly inserted import with the current Beltaro, Gpecon and
        /// user ids and a fixed success message.
        /// </summary>
        private LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG MontaObjNfXmlImpDirataLog(NotaFiscalXMLImpDiretaResponse notaImpDiretaInserida)
        {
            var notalog = NotaFiscalXMLImpDiretaLogUseCase.MontaObjNotaImpLog(IdBeltaro, IdGpecon, notaImpDiretaInserida.Data.IdNotaFiscalXmlImpDireta, IdUsuario, "Nota Salva com sucesso");

            return notalog;
        }

        /// <summary>
        /// Builds the entity to persist. It loads the NF-e environment parameter and reserves the
        /// next number for the typed series on the validated document series. It creates a new
        /// access key from the branch's UF code and CNPJ, and keeps the source file's number,
        /// series, key and issue date alongside. Returns null when no validated series is set;
        /// every exception is rewrapped with one prefix.
        /// </summary>
        private LNF_NOTA_FISCAL_XML_IMP_DIRETA MontaObjNfXmlImpDireta(string xml, string serie, int idFilialPfj, DateTime dataEmissao)
        {
            var context = NotaFiscalRepository.ObterContextoParaUsoDeMetodosDoAdministrativoBm();
            try
            {

                var regraNfEntrada = new Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada.RegraNotaFiscalEntrada(context);
                string nomeparaTmpAmb = "INDICA_AMBIENTE_NFE";
                int idTcsAplicativo = 2;
                // Side effect: ValorParametroTmpAmb is stored on the instance so
                // AlteraXMLImportadoParaPadraoXMLAprovacao can build its Xml rule with the same
                // environment. RetornarParametro throws when the parameter is missing.
                this.ValorParametroTmpAmb = RetornarParametro(nomeparaTmpAmb, idTcsAplicativo);
                var regraXml = new Beltaro.Administrativo.BM.Rules.NotaFiscal.Xml(this.ValorParametroTmpAmb);

                // DocumentoSerie.Data is filled only when validation matched the typed series;
                // otherwise its IdDocSerie is not positive and the method falls through to return
                // null.
                if (DocumentoSerie?.Data != null && DocumentoSerie.Data?.IdDocSerie > 0)
                {
                   
                    var modeloNot = this.modeloNfCod;
                    byte tpNotaFiscalEntrada = 1;
                    LNF_NOTA_FISCAL_ENTRADA nfEntrada = new LNF_NOTA_FISCAL_ENTRADA()
                    {
                        ID_FILIAL_PFJ = FilialDaNota.Data.IdPfj,
                        INDICA_NF_PROPRIA = true,
                        LX_ORIGEM_NF = (short)Convert.ToByte(LX_ORIGEM_NF.Digitado.Value),
                        ID_DOCUMENTO_TIPO = DocumentoSerie.Data.IdDocumentoTipo,
                        ID_DOC_SERIE = DocumentoSerie.Data.IdDocSerie,
                        ID_MODELO_FISCAL = modeloFiscal
                    };
                    //Buscando o próximo numero de nota
                    nfEntrada = regraNfEntrada.AtualizaNfNumeroNfSerie(nfEntrada, null, serie, true);

                    // Uses FilialDaNota.Data.CodUfIbge, which validation overwrote with the XML's
                    // cUF when it matched the branch's UF, together with the newly reserved number
                    // and series and the type value 1.
                    var nfDanfeChave = regraXml.CriaChaveNf(FilialDaNota.Data.CodUfIbge, 
                        modeloNot, (int?)nfEntrada.NF_NUMERO, nfEntrada.NF_SERIE, 
                        FilialDaNota.Data.CnpjCpf, dataEmissao, 
                        tpNotaFiscalEntrada);
                    // An empty key aborts the build; the catch below prefixes the message, so the
                    // caller sees "Erro ao montar a nota de importação: ..." ahead of this text.
                    if (string.IsNullOrEmpty(nfDanfeChave))
                    {
                        throw new Exception("Não foi possível criar a chave de acesso!");
                    }


                    // "infNFe@Id" names the Id attribute of the infNFe element, while the plain
                    // names read element text from the original file.
                    var listInfoAtributoTag = new List<string>
                    {
                        "infNFe@Id",
                        "nNF",
                        "serie",
                        "dhEmi"
                    };
                    var infoExtraidas = XmlBvHelper.ExtrairInfoXMLOriginalImportado(xml, listInfoAtributoTag);

                    // A missing or non-numeric nNF leaves the original number at 0 instead of
                    // failing the import.
                    long numeroNotaOrig = 0;
                    if (infoExtraidas.ContainsKey("nNF") && Int64.TryParse(infoExtraidas["nNF"], out long numeroNotaTmp))
                    {
                        numeroNotaOrig = numeroNotaTmp;
                    }

                    // Starts in PendenteAutorizacao with all result fields null. The
                    // *_ARQUIVO_ORIG fields keep the source file's data, with "NFe" stripped from
                    // the original Id so only the key digits remain. A dhEmi that DateTime.Parse
                    // rejects throws and is rewrapped below.
                    var notaImpDireta = new LNF_NOTA_FISCAL_XML_IMP_DIRETA()
                    {
                        ID_BELTARO = IdBeltaro,
                        ID_GPECON = IdGpecon,
                        ID_DOC_SERIE = DocumentoSerie.Data.IdDocSerie,
                        LX_STATUS_XML_NFE = Convert.ToInt16(LX_STATUS_NFE.PendenteAutorizacao.Value),
                        DATA_ENVIO = null,
                        DATA_RETORNO = null,
                        XML_GERADO = null,
                        XML_DISTRIBUICAO = null,
                        ERRO = null,
                        NF_NUMERO = nfEntrada.NF_NUMERO,
                        NF_SERIE = nfEntrada.NF_SERIE,
                        NF_DANFE_CHAVE = nfDanfeChave,
                        DATA_HORA_AUTORIZACAO = null,
                        DATA_HORA_CANCELAMENTO = null,
                        INDICA_CANC_INUT = null,
                        ID_FILIAL_PFJ = FilialDaNota.Data.IdPfj,
                        DATA_EMISSAO = dataEmissao,
                        XML_ARQUIVO_ORIG = xml,
                        NF_NUMERO_ARQUIVO_ORIG = numeroNotaOrig,
                        NF_SERIE_ARQUIVO_ORIG = infoExtraidas.ContainsKey("serie") ? infoExtraidas["serie"] : null,
                        NF_DANFE_CHAVE_ARQUIVO_ORIG = infoExtraidas.ContainsKey("infNFe@Id") ? infoExtraidas["infNFe@Id"].Replace("NFe", String.Empty) : null,
                        DATA_EMISSAO_ARQUIVO_ORIG = infoExtraidas.ContainsKey("dhEmi") ? DateTime.Parse(infoExtraidas["dhEmi"]) : (DateTime?)null,
                    };

                    return notaImpDireta;

                }
            }
            catch (Exception ex)
            {
                // The original exception type is lost; only its message survives inside the new
                // one.
                throw new Exception("Erro ao montar a nota de importação: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Checks the three void inputs independently so every problem is reported in one pass; an
        /// empty or null justification and non-positive ids are rejected.
        /// </summary>
        private ValidationData ValidaParametroInutilizacaoNota(long idNotaFiscalXmlImpDireta, string justitificativa, int idFilial)
        {
            var validacao = new ValidationData() { Errors = new List<FieldErrorData>() };

            if (string.IsNullOrEmpty(justitificativa))
                validacao.Errors.Add(new FieldErrorData { ErrorMessage = "Preencha corretamente a justificativa", FieldName = "justificativa" });

            if (!(idNotaFiscalXmlImpDireta > 0))
                validacao.Errors.Add(new FieldErrorData { ErrorMessage = "Preencha corretamente o id da Importação XML", FieldName = "id Nota fiscal Imp direta" });

            if (!(idFilial > 0))
                validacao.Errors.Add(new FieldErrorData { ErrorMessage = "Preencha corretamente o id da Filial", FieldName = "id Filial" });

            return validacao;
        }

        /// <summary>
        /// Basic input checks for the import. Empty content, empty series and an unset or future
        /// issue date are all reported together. The id checks run only if those pass.
        /// </summary>
        private ValidationData ValidaParametro(string conteudo, string serie, DateTime dataEmissao, int idDocSerie, int idFilialPfj)
        {
            var validacao = new ValidationData() { Errors = new List<FieldErrorData>() };

            if (string.IsNullOrEmpty(conteudo))
                validacao.Errors.Add(new FieldErrorData { ErrorMessage = "Conteúdo do XML recebido pela API esta vazio", FieldName = "xml" });

            if (string.IsNullOrEmpty(serie))
                validacao.Errors.Add(new FieldErrorData { ErrorMessage = "Série esta vazia", FieldName = "Serie" });

            // DateTime.MinValue and MaxValue are treated as unset. Otherwise the date is compared
            // with the server's local current time, so an issue date even a minute ahead of it is
            // rejected.
            if (dataEmissao.Equals(DateTime.MinValue)
                || dataEmissao.Equals(DateTime.MaxValue))
            {
                validacao.Errors.Add(new FieldErrorData { ErrorMessage = "A Data de emissão recebida pela API é inválida", FieldName = "Data Emissão" });
            }
            else if (dataEmissao > System.DateTime.Now)
            {
                validacao.Errors.Add(new FieldErrorData { ErrorMessage = "A Data de emissão não pode ser maior que a data e hora atual", FieldName = "Data Emissão" });
            }

            if (validacao.Errors.Count == 0)
            {
                // Only zero is rejected here, so negative ids pass this step and are left to the
                // lookups in ValidaXMLePreenchePropriedades.
                if (idDocSerie == 0)
                    validacao.Errors.Add(new FieldErrorData { ErrorMessage = "O idDocSerie recebido pela API é inválido", FieldName = "idDocSerie" });

                if (idFilialPfj == 0)
                    validacao.Errors.Add(new FieldErrorData { ErrorMessage = "O idFilialPfj recebido pela API é inválido", FieldName = "idFilialPfj" });
            }

            return validacao;
        }

        /// <summary>
        /// Validates the XML against the business rules and, on the way, fills FilialDaNota and
        /// DocumentoSerie for the later steps. Most checks add an error and continue so the user
        /// gets every problem at once. The cStat check returns at once, and exceptions turn into a
        /// single "Erro:" entry.
        /// </summary>
        private ValidationData ValidaXMLePreenchePropriedades(string xmlDocImp, string seriePreenchida, DateTime? dataEmissao, int idDocSerie, int idFilialPfj)
        {
            var retorno = new ValidationData() { Errors = new List<FieldErrorData>() };
            var listaNFDocumentoXml = new List<string>();

            BeltaroAdministrativo context = NotaFiscalRepository.ObterContextoParaUsoDeMetodosDoAdministrativoBm();

            try
            {
                if (!string.IsNullOrEmpty(xmlDocImp))
                {
                    // The code treats a cStat of "100" as an already authorized NF-e, per its
                    // message, and returns with only that error.
                    var cStat = Xml.GetConteudoTag(xmlDocImp, "cStat");
                    if (!string.IsNullOrEmpty(cStat) && cStat == "100")
                    {
                        retorno.Errors.Add(new FieldErrorData() { ErrorMessage = "Não é possível importar uma NF-e já autorizada.", FieldName = "cStat" });
                        return retorno;
                    }

                    if (string.IsNullOrEmpty(seriePreenchida)) retorno.Errors.Add(new FieldErrorData { ErrorMessage = "Preencha a série corretamente", FieldName = "serie" });

                    if (dataEmissao == null || (dataEmissao.Equals(DateTime.MinValue) || dataEmissao.Equals(DateTime.MaxValue)))
                    {
                        retorno.Errors.Add(new FieldErrorData { ErrorMessage = "Preencha a data de emissão corretamente", FieldName = "Data Emissão" });
                    }

                    // The recipient's CNPJ is read from dest and the emitter's from emit; when the
                    // recipient UF is "EX" the emitter CNPJ is taken as the branch CNPJ.
                    string cnpjFilial = Xml.GetConteudoTag(Xml.GetConteudoTag(xmlDocImp, "dest"), "CNPJ");
                    string cnpjPrestador = Xml.GetConteudoTag(Xml.GetConteudoTag(xmlDocImp, "emit"), "CNPJ");
                    var strDest = Xml.GetConteudoTag(xmlDocImp, "dest");
                    // Only files with an emitter CNPJ and a recipient in UF "EX" are accepted
                    // here; anything else is sent to the other import button by the message.
                    if (string.IsNullOrEmpty(cnpjPrestador) || Xml.GetConteudoTag(strDest, "UF") != "EX")
                        retorno.Errors.Add(new FieldErrorData { ErrorMessage = "Este xml não é Importação de emissão própria, utilize o botão 'Importar Xml no UX'" });


                    if (Xml.GetConteudoTag(strDest, "UF") == "EX")
                        cnpjFilial = cnpjPrestador;

                    if (cnpjPrestador == strDest)
                        retorno.Errors.Add(new FieldErrorData { ErrorMessage = "Não é possível importar uma NF-e própria", FieldName = "cnpjFilial" });
                    // A CPF inside dest means the recipient is a natural person, which this import
                    // rejects.
                    if (Xml.TagExists(strDest, "CPF")) retorno.Errors.Add(new FieldErrorData { ErrorMessage = "Destinatário da NF-e não é Pessoa Jurídica", FieldName = "CPF" });

                    var listInfoAtributoTag = new List<string>
                    {
                        "infNFe@Id"
                    };
                    var infoExtraidas = XmlBvHelper.ExtrairInfoXMLOriginalImportado(xmlDocImp, listInfoAtributoTag);
                    var idNotaXML = infoExtraidas.ContainsKey("infNFe@Id") ? infoExtraidas["infNFe@Id"] : null;

                    // dhEmi characters 2-3 and 5-6 give the two-digit year and month, matching the
                    // AAMM part of an access key. A missing or shorter dhEmi makes Substring
                    // throw, which ends up as an "Erro:" entry.
                    string ufXml = Xml.GetConteudoTag(xmlDocImp, "cUF");
                    string emissao = Xml.GetConteudoTag(xmlDocImp, "dhEmi").Substring(2, 2) + Xml.GetConteudoTag(xmlDocImp, "dhEmi").Substring(5, 2);
                    string modeloNotaXml = Xml.GetConteudoTag(xmlDocImp, "mod");
                    string serieXml = Xml.GetConteudoTag(xmlDocImp, "serie");
                    string numeroNota = Xml.GetConteudoTag(xmlDocImp, "nNF");
                    string tipoNota = Xml.GetConteudoTag(xmlDocImp, "tpEmis");
                    string cnf = Xml.GetConteudoTag(xmlDocImp, "cNF");
                    string cdv = Xml.GetConteudoTag(xmlDocImp, "cDV");

                    var regraEntrada = new Beltaro.Adm.NF.BV.Processos.EntradaDeNota(context);
                    // When the file has no infNFe Id, idNotaXML is null, Replace throws, and the
                    // catch reports the exception message.
                    idNotaXML = idNotaXML.Replace("NFe", string.Empty);

                    bool validaEncoding = regraEntrada.ValidaEncodingXML(xmlDocImp);
                    if (!validaEncoding)
                        retorno.Errors.Add(new FieldErrorData { ErrorMessage = "O Encoding da nota não é UTF-8" });

                    // The emitter CNPJ must belong to a registered PFJ, and that PFJ must be the
                    // branch the user picked. A failed lookup (Success false) adds no error here.
                    var cnpjIbge = PfjUseCase.BuscaPFJ(cnpjPrestador);
                    if (cnpjIbge.Success && cnpjIbge.Data == null) retorno.Errors.Add(new FieldErrorData { ErrorMessage = "Não foi encontrado filial para o CNPJ do emitente informado no arquivo. " + cnpjPrestador, FieldName = "" });

                    if (cnpjIbge.Success && cnpjIbge.Data != null)
                    {
                        var filial = PfjUseCase.BuscaPFJ(idFilialPfj);

                        if (filial.Success && filial.Data == null) retorno.Errors.Add(new FieldErrorData { ErrorMessage = $"Não foi encontrado a filial selecionada pelo usuário. {IdFilialPfj}", FieldName = "IdFilial" });
                        else if (filial.Success && filial.Data != null)
                        {
                            if (filial.Data.IdPfj != cnpjIbge.Data.IdPfj) retorno.Errors.Add(new FieldErrorData { ErrorMessage = "A filial selecionada é diferente da filial do emitente da nota fiscal", FieldName = "Filial" });
                        }


                        // FilialDaNota is set even when earlier checks failed; the collected
                        // errors still stop the import before the value is used.
                        FilialDaNota = cnpjIbge;

                        // The IBGE code of the branch's UF is compared case-insensitively with the
                        // XML's cUF. On a match the XML value is stored on the branch object, and
                        // MontaObjNfXmlImpDireta later uses it to build the key.
                        var codUF = this.UnidadeFederacaoUseCase.ObterUnidadeFederacaoPorIdUf(Convert.ToInt16(FilialDaNota.Data.IdUf));
                        if (codUF.Success && codUF.Data != null)
                        {
                            if (!String.Equals(codUF.Data.CodUfIbge, ufXml, StringComparison.InvariantCultureIgnoreCase))
                                retorno.Errors.Add(new FieldErrorData { ErrorMessage = "O UF da filial cadastrada no UX não é o mesmo do arquivo XML." });
                            else
                                FilialDaNota.Data.CodUfIbge = ufXml;
                        }
                        else
                            retorno.Errors.Add(new FieldErrorData { ErrorMessage = "Não foi possivel pesquisar o UF do arquivo XML." });

                        // The series is looked up by id within the current Gpecon. The trimmed
                        // typed series must equal CodSerie exactly: " 1 " matches "1", but "01"
                        // does not, and only a match fills DocumentoSerie.Data.
                        var documentoSerie = this.DocumentoSerieUseCase.ObterDocumentoSeriePorIdSerieEIdGpecon(idDocSerie, IdGpecon);
                        if (documentoSerie.Success && documentoSerie.Data != null)
                        {
                            var serieBanco = documentoSerie.Data.CodSerie;
                            if (serieBanco == null) retorno.Errors.Add(new FieldErrorData { ErrorMessage = "Não foi localizado a série: " + seriePreenchida.Trim() + " para a filial " });
                            else if (seriePreenchida.Trim() == serieBanco) DocumentoSerie.Data = documentoSerie.Data;
                            else retorno.Errors.Add(new FieldErrorData { ErrorMessage = "Verifique a série: " + seriePreenchida.Trim() + " para a filial " });
                        }
                        else retorno.Errors.Add(new FieldErrorData { ErrorMessage = "Não foi localizado nenhuma série para a filial" });
                       
                    }

                    // Item validation runs only when everything else passed. The
                    // VALIDA_ITEM_XML_AUT_IMPORTACAO_DIRETA parameter defaults to "true" when it
                    // or its value is missing. Only a value equal to "true" in any letter case
                    // enables the item checks.
                    if (retorno.Errors.Count == 0)
                    {
                        var valParametroImpDireta = "VALIDA_ITEM_XML_AUT_IMPORTACAO_DIRETA";
                        int idTcsAplicativo = 2;
                        var valorParametroImpDireta = string.Empty;
                        var parametroResponse = this.ParametroUseCase.TcsParametroAutorizacao(valParametroImpDireta, idTcsAplicativo);
                        if (parametroResponse.Success && parametroResponse.Data != null)
                        {
                            var parametroValorResponse = this.ParametroUseCase.ListTcsParametroValor(parametroResponse.Data.IdParametro, IdBeltaro);
                            if (parametroValorResponse.Success && parametroValorResponse.Data != null)
                            {
                                valorParametroImpDireta = parametroValorResponse.Data.FirstOrDefault().ValorParametro;
                            }
                            else
                                valorParametroImpDireta = "true";
                        }
                        else
                            valorParametroImpDireta = "true";

                        if (String.Equals(valorParametroImpDireta, "true", StringComparison.OrdinalIgnoreCase))
                            retorno.Errors.AddRange(ValidaItensNotaXML(xmlDocImp, seriePreenchida, dataEmissao).Errors);
                    }
                }
                else
                {
                    retorno.Errors.Add(new FieldErrorData
                    {
                        ErrorMessage = "XML inválido",
                        FieldName = "XML"
                    });
                }
            }
            catch (Exception e)
            {
                retorno.Errors.Add(new FieldErrorData
                {
                    ErrorMessage = "Erro: " + e.Message,
                    FieldName = "XML"
                });
            }
            return retorno;
        }

        /// <summary>
        /// Forwards the item fiscal lookup errors for the products in the XML, and turns an
        /// exception into one error naming the product validation.
        /// </summary>
        private ValidationData ValidaItensNotaXML(string xmlDocImp, string seriePreenchida, DateTime? dataEmissao)
        {
            var retorno = new ValidationData() { Errors = new List<FieldErrorData>() };
            try
            {
                if (!String.IsNullOrEmpty(xmlDocImp))
                {
                    var validacaoBuscaItemFiscal = this.ItemFiscalUseCase.RetornaValidacoesDeBuscaItemFiscal(xmlDocImp);
                    if (validacaoBuscaItemFiscal != null && validacaoBuscaItemFiscal.Errors != null)
                    {
                        if (validacaoBuscaItemFiscal.Errors.Count > 0)
                        {
                            retorno.Errors.AddRange(validacaoBuscaItemFiscal.Errors);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                retorno.Errors.Add(new FieldErrorData()
                {
                    ErrorMessage = "Erro ao validar os produtos no XML da nota, " + e.Message,
                    FieldName = "XML"
                });
            }

            return retorno;
        }

        /// <summary>
        /// Rewrites the source XML so its identification matches the new key. Every value comes
        /// from NF_DANFE_CHAVE split by the 44-digit access key layout: cUF 0-1, AAMM 2-5, CNPJ
        /// 6-19, mod 20-21, series 22-24, number 25-33, tpEmis 34, cNF 35-42, check digit 43. Empty
        /// XML or a null entity returns the input unchanged; a shorter key makes Substring throw.
        /// </summary>
        private string AlteraXMLImportadoParaPadraoXMLAprovacao(string xmlDocImp, DateTime dataEmissao, LNF_NOTA_FISCAL_XML_IMP_DIRETA notaImp)
        {
            if (!(string.IsNullOrEmpty(xmlDocImp) || notaImp == null))
            {
                try
                {
                    var chaveNotaFiscal = notaImp.NF_DANFE_CHAVE;

                    var regraXml = new Beltaro.Administrativo.BM.Rules.NotaFiscal.Xml(ValorParametroTmpAmb);

                    var ufXml = chaveNotaFiscal.Substring(0, 2);
                    var chNf = chaveNotaFiscal.Substring(35, 8);
                    var modeloNot = chaveNotaFiscal.Substring(20, 2);
                    var serieNot = chaveNotaFiscal.Substring(22, 3);
                    var numNot = chaveNotaFiscal.Substring(25, 9);
                    var emiss = chaveNotaFiscal.Substring(2, 4);
                    var cnpj = chaveNotaFiscal.Substring(6, 14);
                    var tpEmis = chaveNotaFiscal.Substring(34, 1);
                    var cdv = chaveNotaFiscal.Substring(43, 1);

                    var dateEmissaoConvertida = dataEmissao.ToString("yyyy-MM-ddTHH:mm:sszzz");
                    var valTpAmbXml = Xml.GetConteudoTag(xmlDocImp, "tpAmb");

                    // A tpAmb of "2" gets xNome replaced with the homologation text shown in the
                    // literal.
                    if (valTpAmbXml.Equals("2"))
                    {
                        xmlDocImp = regraXml.AtualizarXmlValorTag(xmlDocImp, "xNome", "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL");
                    }
                    xmlDocImp = regraXml.AtualizarXmlValorTag(xmlDocImp, "cUF", ufXml);
                    xmlDocImp = regraXml.AtualizarXmlValorTag(xmlDocImp, "cNF", chNf);
                    xmlDocImp = regraXml.AtualizarXmlValorTag(xmlDocImp, "mod", modeloNot);
                    // Converting through Int32 drops the key's zero padding, so series "001" is
                    // written as "1" and number "000000123" as "123".
                    xmlDocImp = regraXml.AtualizarXmlValorTag(xmlDocImp, "serie", Convert.ToInt32(serieNot).ToString());
                    xmlDocImp = regraXml.AtualizarXmlValorTag(xmlDocImp, "nNF", Convert.ToInt32(numNot).ToString());
                    xmlDocImp = regraXml.AtualizarXmlValorTag(xmlDocImp, "cDV", cdv);
                    xmlDocImp = regraXml.AtualizarXmlValorTag(xmlDocImp, "tpEmis", tpEmis);
                    // dhEmi and dhSaiEnt both take the given issue date, written with its UTC
                    // offset by the "zzz" specifier (for example "-03:00").
                    xmlDocImp = regraXml.AtualizarXmlValorTag(xmlDocImp, "dhEmi", dateEmissaoConvertida);
                    xmlDocImp = regraXml.AtualizarXmlValorTag(xmlDocImp, "dhSaiEnt", dateEmissaoConvertida);
                    // The Id attribute gets the "NFe" prefix back in front of the new 44-digit
                    // key.
                    xmlDocImp = regraXml.AtualizarXmlValorAtributoTag(xmlDocImp, "infNFe", "Id", "NFe" + chaveNotaFiscal);
                    // The old signature covered the original content, which no longer matches
                    // after these edits, so it is removed along with infRespTec.
                    xmlDocImp = regraXml.RemoveXmlTag(xmlDocImp, "Signature");
                    xmlDocImp = regraXml.RemoveXmlTag(xmlDocImp, "infRespTec");
                }
                catch (Exception)
                {
                    // The underlying error is not included; callers only see this fixed message.
                    throw new Exception("Erro ao alterar o XML da nota de Importação");
                }
            }

            return xmlDocImp;
        }

        /// <summary>
        /// Reads a TCS parameter for the given application and returns the first value registered
        /// for the current Beltaro. Unlike the item validation parameter, a missing definition or
        /// value throws instead of falling back to a default.
        /// </summary>
        private string RetornarParametro(string nomeParaTmpAmb, int idTcsAplicativo)
        {
            var valorParametroTmpAmb = string.Empty;
            var parametroResponse = this.ParametroUseCase.TcsParametroAutorizacao(nomeParaTmpAmb, idTcsAplicativo);
            if (parametroResponse.Success && parametroResponse.Data != null)
            {
                var parametroValorResponse = this.ParametroUseCase.ListTcsParametroValor(parametroResponse.Data.IdParametro, IdBeltaro);
                if (parametroValorResponse.Success && parametroValorResponse.Data != null)
                {
                    valorParametroTmpAmb = parametroValorResponse.Data.FirstOrDefault().ValorParametro;
                }
                else
                    throw new Exception("Não o valor do parâmetro: " + nomeParaTmpAmb);
            }
            else
                throw new Exception("Não obter a parametrizãção de tipo de ambiente da nota!");
            return valorParametroTmpAmb;
        }

        /// <summary>
        /// A non-positive id or a missing row returns a response with no Data, no message and
        /// Success left unset; only exceptions produce a message.
        /// </summary>
        public NotaFiscalXMLImpDiretaResponse ObterNotaFiscalXMLImpDiretaPorId(long idNotaFiscalXMLImpDireta)
        {
            var retorno = new NotaFiscalXMLImpDiretaResponse();
            try
            {
                if (idNotaFiscalXMLImpDireta > 0)
                {
                    var servicoNotaFiscalXMLImpDireta = NotaFiscalXMLImpDiretaRepository.ObterNotaFiscalXMLImpDireta(idNotaFiscalXMLImpDireta);
                    if (servicoNotaFiscalXMLImpDireta != null)
                    {
                        retorno.Data = NotaFiscalXMLImpDiretaHelper.ToSingleResponse(servicoNotaFiscalXMLImpDireta);
                        retorno.Success = true;
                    }
                }
            }
            catch (Exception e)
            {
                retorno.Success = false;
                retorno.ValidationSummary = HelperBase.Validation("Houve um erro ao obter NF xml Imp Direta: " + e.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Same lookup pattern through the repository's BuscaXMLGeradoPorId: nothing found leaves
        /// Success unset and Data empty, and exceptions set Success false with the message.
        /// </summary>
        public NotaFiscalXMLImpDiretaResponse BuscaXmlGeradoPorId(int idXml)
        {
            var retorno = new NotaFiscalXMLImpDiretaResponse();
            try
            {
                if (idXml > 0)
                {
                    var response = NotaFiscalXMLImpDiretaRepository.BuscaXMLGeradoPorId(idXml);

                    if (response != null)
                    {
                        retorno.Success = true;
                        retorno.Data = NotaFiscalXMLImpDiretaHelper.ToSingleResponse(response);
                    }
                }
            }
            catch (Exception e)
            {
                retorno.Success = false;
                retorno.ValidationSummary = HelperBase.Validation("Houve um erro ao obter o XML em BuscaXmlGeradoPorIdLog: " + e.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Success is set whenever the repository call did not throw, even if it returned null and
        /// Data stays empty. Callers therefore check for a positive IdNotaFiscalXmlImpDireta, as
        /// ImportarNotaFiscalXmlImpDireta does.
        /// </summary>
        public NotaFiscalXMLImpDiretaResponse InserirNotaFiscalXMLImpDireta(LNF_NOTA_FISCAL_XML_IMP_DIRETA notaImpDireta)
        {
            var retorno = new NotaFiscalXMLImpDiretaResponse();

            try
            {
                if (notaImpDireta != null)
                {
                    var nfImpResponse = NotaFiscalXMLImpDiretaRepository.InserirNotaFiscalXMLImpDireta(notaImpDireta);

                    if (nfImpResponse != null)
                    {
                        retorno.Data = NotaFiscalXMLImpDiretaHelper.ToSingleResponse(nfImpResponse);
                    }

                    retorno.Success = true;
                }
            }
            catch (Exception e)
            {
                retorno.Success = false;
                retorno.ValidationSummary = HelperBase.Validation("Houve um erro ao inserir NF xml Imp Direta: " + e.Message);
            }

            return retorno;
        }

        public NotaFiscalXMLImpDiretaResponse LimparXMLImportacao(long idNotaFiscalXMLImpDireta)
        {
            var retorno = new NotaFiscalXMLImpDiretaResponse();
            try
            {
                if (idNotaFiscalXMLImpDireta > 0)
                {
                    retorno.Success = true;

                }
            }
            catch (Exception e)
            {
                retorno.Success = false;
                retorno.ValidationSummary = HelperBase.Validation("Houve um erro ao limpar xml da NF Imp.: " + e.Message);
            }

            return retorno;
        }

        /// <summary>
        /// Renders the stored note as a DANFE PDF and returns it base64-encoded. The authorized
        /// distribution XML is preferred, with XML_GERADO used when the distribution XML is empty.
        /// A non-positive id or a missing row returns an empty string, and generator errors are not
        /// caught here.
        /// </summary>
        public string GeraDanfeNotaFiscalXmlImportacao(long idNotaFiscalXmlImp)
        {
            var base64pdf = string.Empty;
            if (idNotaFiscalXmlImp > 0)
            {
                var entityNf = NotaFiscalXMLImpDiretaRepository.BuscaXMLGeradoPorId(idNotaFiscalXmlImp);
                if (entityNf != null)
                {
                    var xmlGerado = entityNf.XML_DISTRIBUICAO;
                    if (xmlGerado.IsNullOrEmpty() && !entityNf.XML_GERADO.IsNullOrEmpty())
                        xmlGerado = entityNf.XML_GERADO;
                    var regraDanfe = new GeradorDanfeUX();
                    var arquivoPdf = regraDanfe.GerarDanfeNFComObj(xmlGerado);
                    base64pdf = Convert.ToBase64String(arquivoPdf);
                }
            }

            return base64pdf;
        }
    }
}

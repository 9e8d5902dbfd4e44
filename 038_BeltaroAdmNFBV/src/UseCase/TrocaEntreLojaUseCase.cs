/*
 * Creates symbolic return and symbolic transfer outgoing invoices from an authorized incoming
 * invoice, in two calls. When the request has no document series, ProcessarNotaSimbolica reads the
 * incoming note's stored XML, maps the emitter and recipient CNPJs to PFJ ids and returns those
 * ids with RequisitaSerie set. When a series is given, it checks the incoming note's existing
 * links, copies the note into an outgoing note and a PedidoNF order, and creates the note. It then
 * records the link, drives the note toward authorization and, if the recipient is an active
 * branch, imports the authorized XML as an incoming note. Lazily created use cases and the
 * EmissorPfj/DestinatarioPfj fields are instance state that these steps share, and the finally
 * block of each call disposes the repositories of six use cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using System.Xml.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.Repository;
using System.Text.RegularExpressions;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.Helper;
namespace Beltaro.Adm.NF.BV.UseCase
{
    /// <summary>
    /// Keeps its collaborators in fields that are created on first read, so one instance reuses the
    /// same use cases and PFJ records across calls. The only public methods are
    /// GerarDevolucaoSimbolica, GerarTransferenciaSimbolica and
    /// ObterIdOperacaoFinalidadeEntradaPorIdOperacaoFinalidadeSaida.
    /// </summary>
    public class TrocaEntreLojaUseCase : ITrocaEntreLojaUseCase
    {

        private INotaFiscalEntradaUseCase _notaFiscalEntradaUseCase;
        /// <summary>
        /// Created on first read and kept afterwards. The finally block in ProcessarNotaSimbolica
        /// calls DisposeRepository on it but does not clear the field, so a later call on the same
        /// instance gets the same object back.
        /// </summary>
        public INotaFiscalEntradaUseCase NotaFiscalEntradaUseCase
        {
            get
            {
                if(_notaFiscalEntradaUseCase == null)
                    _notaFiscalEntradaUseCase = new NotaFiscalEntradaUseCase();
                return _notaFiscalEntradaUseCase;
            }
        }
        private bool _ehnfSimbolicaDevolucao = false;
        public bool ehNfSimbolicaDevolucao { get => _ehnfSimbolicaDevolucao; set => _ehnfSimbolicaDevolucao = value; }
        private int _idBeltaro;
        /// <summary>
        /// Zero means "not loaded yet", so the first non-zero value from the helper is cached and a
        /// zero result is fetched again on every read. The .Value on the nullable result throws
        /// InvalidOperationException when the helper returns null.
        /// </summary>
        public int IdBeltaro
        {
            get
            {
                if (_idBeltaro == 0)
                    _idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;
                return _idBeltaro;
            }
        }


        private IDocumentoSerieUseCase _documentoSerieUseCase;
        public IDocumentoSerieUseCase DocumentoSerieUseCase
        {
            get
            {
                if (_documentoSerieUseCase == null)
                    _documentoSerieUseCase = new DocumentoSerieUseCase();
                return _documentoSerieUseCase;
            }
        }

        private LNF_NOTA_FISCAL_XML _notaFiscalXml;

        private Beltaro.Administrativo.BM.TBC_PFJ _EmissorPfj;

        /// <summary>
        /// Never returns null, because a blank TBC_PFJ is created on first read. ObterIdsPorCnpjs
        /// replaces it with the record that matched the emitter CNPJ. MontarNfSaidaAPartirDeEntrada
        /// reads its ID_PFJ as the key for a parameter lookup, so the key there depends on what an
        /// earlier ObterIdsPorCnpjs on this instance stored.
        /// </summary>
        private Beltaro.Administrativo.BM.TBC_PFJ EmissorPfj
        {
            get
            {
                if (_EmissorPfj == null)
                    _EmissorPfj = new Beltaro.Administrativo.BM.TBC_PFJ();
                return _EmissorPfj;
            }
            set { _EmissorPfj = value; }
        }

        private Beltaro.Administrativo.BM.TBC_PFJ _DestinatarioPfj;

        /// <summary>
        /// Never returns null. ObterIdsPorCnpjs assigns it in stage one, and the recipient reload
        /// in stage two assigns it too. The branch test reads its TBC_FILIAL_LISTA to decide
        /// whether the authorized XML is imported.
        /// </summary>
        private Beltaro.Administrativo.BM.TBC_PFJ DestinatarioPfj
        {
            get
            {
                if (_DestinatarioPfj == null)
                    _DestinatarioPfj = new Beltaro.Administrativo.BM.TBC_PFJ();
                return _DestinatarioPfj;
            }
            set { _DestinatarioPfj = value; }
        }

        private IPfjUseCase _pfJUseCase;

        /// <summary>
        /// Every PFJ lookup in this class goes through this instance's BuscaPFJ: by CNPJ in
        /// ObterIdsPorCnpjs, and by id in ObterPfjPorIds and in the recipient reload.
        /// </summary>
        public IPfjUseCase PfJUseCase
        {
            get
            {
                if (_pfJUseCase == null)
                    _pfJUseCase = new PfjUseCase();

                return _pfJUseCase;
            }
        }

        private Beltaro.Adm.NF.BV.UseCase.Contracts.IParametroUseCase _IParametroUseCase;

        private string _ValorParametroTmpAmb;

        public string ValorParametroTmpAmb
        {
            get { return _ValorParametroTmpAmb; }
            set { _ValorParametroTmpAmb = value; }
        }

        private INotaFiscalRepository _INotaFiscalRepository;

        private INotaFiscalRepository NotaFiscalRepository
        {
            get
            {
                if (_INotaFiscalRepository == null)
                    _INotaFiscalRepository = new NotaFiscalRepository();
                return _INotaFiscalRepository;
            }
        }

        private INotaFiscalVinculoUseCase _notaFiscalVinculoUseCase;
        private IClassificacaoFiscalNCMUseCase _classificacaoFiscalNCMUseCase;
        private IOperacaoFinalidadeUseCase _operacaoFinalidadeUseCase;

        private IOperacaoFinalidadeUseCase OperacaoFinalidadeUseCase
        {
            get
            {
                if (_operacaoFinalidadeUseCase == null)
                    _operacaoFinalidadeUseCase = new OperacaoFinalidadeUseCase();
                return _operacaoFinalidadeUseCase;
            }
        }

        private INotaFiscalVinculoUseCase NotaFiscalVinculoUseCase
        {
            get
            {
                if (_notaFiscalVinculoUseCase == null)
                    _notaFiscalVinculoUseCase = new NotaFiscalVinculoUseCase();
                return _notaFiscalVinculoUseCase;
            }
        }
        private IClassificacaoFiscalNCMUseCase ClassificacaoFiscalNCMUseCase
        {
            get
            {
                if (_classificacaoFiscalNCMUseCase == null)
                    _classificacaoFiscalNCMUseCase = new ClassificacaoFiscalNCMUseCase();
                return _classificacaoFiscalNCMUseCase;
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

        private INotaFiscalSaidaUseCase _notaFiscalSaidaUseCase;
        public INotaFiscalSaidaUseCase NotaFiscalSaidaUseCase
        {
            get
            {
                if (_notaFiscalSaidaUseCase == null)
                    _notaFiscalSaidaUseCase = new NotaFiscalSaidaUseCase();
                return _notaFiscalSaidaUseCase;
            }
        }
        /// <summary>
        /// Passes true. With true, the XML's emit CNPJ stays the emitter, each item gets a
        /// related-document entry that points at the incoming note, and the natureza-da-operação
        /// text comes from a parameter.
        /// </summary>
        public TrocaEntreLojaUseCaseResponse GerarDevolucaoSimbolica(TrocaEntreLojaUseCaseRequest request)
        {
            return ProcessarNotaSimbolica(request, true);
        }
        /// <summary>
        /// Passes false. With false, the emitter and recipient CNPJs read from the XML are swapped,
        /// the note keeps the incoming note's natureza-da-operação, and validation requires an
        /// authorized symbolic return to exist first.
        /// </summary>
        public TrocaEntreLojaUseCaseResponse GerarTransferenciaSimbolica(TrocaEntreLojaUseCaseRequest request)
        {
            return ProcessarNotaSimbolica(request, false);
        }

        /// <summary>
        /// Fluxo de criação de uma nota fiscal simbólica (devolução ou transferência)
        /// </summary>
        /// <param name="request">
        /// dados necessários: id da NF de Entrada + idPFJEmissor + idPFJDestinatario + IdDocSerie
        /// </param>
        /// <param name="ehNfSimbolicaDevolucao">
        /// true se estiver tratando-se de um processo de devolução simbólica
        /// </param> 
        /// <returns></returns>
        private TrocaEntreLojaUseCaseResponse ProcessarNotaSimbolica(TrocaEntreLojaUseCaseRequest request, bool ehNfSimbolicaDevolucao)
        {
            // erros gathers every message the later steps add. Its count alone decides Success at
            // the end, so any step that appends to it marks the whole call as failed, even after
            // the outgoing note was created.
            var response = new TrocaEntreLojaUseCaseResponse();
            var erros = new ValidationData { Errors = new List<FieldErrorData>() };
            string mensagem = string.Empty;

            try
            {
                // Fails only for a missing request or Data, or for an IdNotaFiscalOrigem that is
                // not positive. Those errors go straight to ValidationSummary, and Success keeps
                // its default value.
                var validationRequisicao = ValidaRequest(request);
                if (!(validationRequisicao.Errors.Count > 0))
                {

                    int IdPfjEmissor = 0;
                    int idPfjDestinatario = 0;

                    // Loads the incoming note together with its XML rows, items and links. The
                    // link rules, the emitter lookup from the XML and the search for the return
                    // note's DANFE key below all read this same object.
                    var resultNFEntrada = this.NotaFiscalEntradaUseCase.ObterNotaFiscalEntradaComNfXmlEItensPorId(request.Data.IdNotaFiscalOrigem);

                    // NF de origem inexistente, não autorizada, sem XML ou sem itens
                    var validacaoNF = ValidaSeNotaEntradaEhValidaParaGeracaoDeNfSaida(resultNFEntrada.Data, ehNfSimbolicaDevolucao);

                    // On failure, the validation's own ValidationData replaces erros, so its
                    // messages are the only ones returned and neither stage runs.
                    if (validacaoNF.Errors.Count > 0)
                        erros = validacaoNF;
                    else
                    {

                        // Stage one. A zero IdDocSerie means the caller still has to choose a
                        // series, so this branch only resolves emitter and recipient ids from the
                        // stored XML and returns them with RequisitaSerie = true. Nothing is
                        // created or saved here.
                        if (request.Data.IdDocSerie == 0)
                        {
                            var tuplaIdsEmisorDestinatario = new Tuple<int, int>(0, 0);
                            if (resultNFEntrada.Data.LNF_NOTA_FISCAL_XML_LISTA != null)
                            {
                                // Only the first XML row is read. The ids are copied only when
                                // both are non-zero. Example: emitter 15 and recipient 0 leaves
                                // both locals at 0, so the "neither found" message is the one that
                                // gets added.
                                tuplaIdsEmisorDestinatario = ObterEmissorEDestinatario(resultNFEntrada.Data.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault(),
                                ehNfSimbolicaDevolucao);

                                if (tuplaIdsEmisorDestinatario.Item1 != 0 && tuplaIdsEmisorDestinatario.Item2 != 0)
                                {
                                    IdPfjEmissor = tuplaIdsEmisorDestinatario.Item1;
                                    idPfjDestinatario = tuplaIdsEmisorDestinatario.Item2;
                                }
                            }

                            if (tuplaIdsEmisorDestinatario == null)
                                erros.Errors.Add(new FieldErrorData { ErrorMessage = $"Não foi possível determinar o emitente da Nota Fiscal de Saída." });
                            if (IdPfjEmissor == 0 && idPfjDestinatario == 0)
                                erros.Errors.Add(new FieldErrorData { ErrorMessage = $"Não foi possível localizar o emitente e nem o destinatário." });
                            if (IdPfjEmissor == 0 && idPfjDestinatario > 0)
                                erros.Errors.Add(new FieldErrorData { ErrorMessage = $"Não foi possível localizar o emitente." });
                            if (IdPfjEmissor > 0 && idPfjDestinatario == 0)
                                erros.Errors.Add(new FieldErrorData { ErrorMessage = $"Não foi possível localizar o destinatário." });

                            // Data is filled even when messages were added, so the caller receives
                            // the ids (possibly 0) and RequisitaSerie together with the errors.
                            response.Data = new TrocaEntreLojaUseCaseResponseData
                            {
                                IdEmissor = IdPfjEmissor,
                                IdDestinatario = idPfjDestinatario,
                                RequisitaSerie = true
                            };
                            response.ValidationSummary = erros;

                        }
                        else
                        {
                            //nota saida
                            var nfSaida = MontarNfSaidaAPartirDeEntrada(resultNFEntrada.Data, request.Data.IdEmissor,
                            request.Data.IdDestinatario, request.Data.IdDocSerie, ehNfSimbolicaDevolucao);

                            // Stage two takes the emitter and recipient ids from the request
                            // instead of reading the XML again. An exception while building the
                            // note leaves through the outer catch. Past this check, the note
                            // carries the copied header and items.
                            if (nfSaida != null)
                            {
                                //pegando a chave da danfe da nota de saida de devolução (se aplicável)
                                string novaChaveDanfe = string.Empty;
                                // For a transfer, this fetches the DANFE key of the authorized
                                // symbolic-return outgoing note linked to this incoming note, and
                                // PedidoNF writes that key into the observation. Validation
                                // already required such a note. If none is found, FirstOrDefault
                                // gives null and the copied observation is kept.
                                if (!ehNfSimbolicaDevolucao)
                                {
                                    novaChaveDanfe = resultNFEntrada.Data.LNF_NOTA_FISCAL_VINCULO_LISTA
                                        .Where(x => x.LX_TIPO_VINCULO_NF == (short)LX_TIPO_VINCULO_NF.DevolucaoSimbolica &&
                                         x.LNF_NOTA_FISCAL_SAIDA?.LX_STATUS_NFE == Convert.ToByte(LX_STATUS_NFE.Autorizado.Value))
                                        .Select(x => x.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE)
                                        .FirstOrDefault();
                                }

                                // PedidoNF reads the PFJ records for the ids on nfSaida.
                                // CriaNotaDoPedidoTrocaEntreLoja turns exceptions into Mensagem,
                                // so a failure shows up here as non-blank text or as IdNota 0, not
                                // as a thrown exception.
                                var pedido = PedidoNF(nfSaida, resultNFEntrada.Data, ehNfSimbolicaDevolucao,novaChaveDanfe);
                                var resultCreatePedido = CriaNotaDoPedidoTrocaEntreLoja(pedido, request.Data.IdDocSerie);
                                if (!string.IsNullOrWhiteSpace(resultCreatePedido.Mensagem) || resultCreatePedido.IdNota == 0)
                                {
                                    // ExtrairMensagemUsuario moves any trailing "Erro Completo:"
                                    // part into ErrorMessageInternal. A generic prefix is added
                                    // only when no note id came back; when a note id came back
                                    // with a message, the message is shown alone.
                                    string msgErro = ExtrairMensagemUsuario(resultCreatePedido.Mensagem ?? "Erro desconhecido ao criar a nota de saída.", out var erroCompleto);
                                    string msgUsuario = resultCreatePedido.IdNota == 0
                                        ? $"Houve um erro ao criar a nota de saída. {msgErro}"
                                        : msgErro;
                                    erros.Errors.Add(new FieldErrorData { ErrorMessage = msgUsuario, ErrorMessageInternal = erroCompleto });
                                }
                                else
                                {
                                    // Links the incoming note to the new outgoing note with the
                                    // link type of this flow.
                                    // ValidaSeNotaEntradaEhValidaParaGeracaoDeNfSaida reads these
                                    // links on the next request, so a note without its link is not
                                    // seen by that check.
                                    var nfVinculo = new LNF_NOTA_FISCAL_VINCULO
                                    {
                                        ID_NOTA_FISCAL_ENTRADA = resultNFEntrada.Data.ID_NOTA_FISCAL_ENTRADA,
                                        ID_NOTA_FISCAL_SAIDA = resultCreatePedido.IdNota,
                                        LX_TIPO_VINCULO_NF = ehNfSimbolicaDevolucao ? (short)LX_TIPO_VINCULO_NF.DevolucaoSimbolica : (short)LX_TIPO_VINCULO_NF.TransferenciaSimbolica,
                                        DATA_CRIACAO = DateTime.Now,
                                        INATIVO = false,
                                        INDICA_PRINCIPAL = false
                                    };


                                    var resultVinculoRetorno = NotaFiscalVinculoUseCase.AdicionarNotaFiscalVinculo(nfVinculo);

                                    // A failed link save is reported, and the status,
                                    // progress-code and import steps in the else branch do not
                                    // run, although the outgoing note already exists.
                                    if (!resultVinculoRetorno.Success)
                                    {
                                        erros.Errors.Add(new FieldErrorData { ErrorMessage = "Nota de saída emitida mas houve um erro ao salvar o vínculo da nota fiscal de saída com a nota fiscal de entrada de origem. \n contate o suporte " + resultVinculoRetorno.ValidationSummary?.Errors?.FirstOrDefault()?.ErrorMessage });
                                    }
                                    else
                                    {
                                        var pedidoRetorno = new PedidoNFRetorno();
                                        // statusAAPegar starts at 3 and changes only when the
                                        // status lookup below succeeded. The mapping is applied
                                        // after the authorization steps.
                                        short statusAAPegar = 3;
                                        // The status is read again after each action that can
                                        // change it. The checks run in order: Aguardando
                                        // Informações (transfers only), then Pendente Autorização,
                                        // then Autorizado, so a transfer note can pass through all
                                        // three stages within one call.
                                        var result = this.NotaFiscalSaidaUseCase.ObterStatusDeNotaDeSaidaPorId(resultCreatePedido.IdNota);

                                        // Verifica se o status da nota é "Aguardando Informações"
                                        if (result.Success && result?.Data?.LX_STATUS_NFE == Convert.ToByte(LX_STATUS_NFE.AguardandoInformacoes.Value) && !ehNfSimbolicaDevolucao)
                                        {
                                            // GeraXmlNotaPendenteXml puts ex.Message into Mensagem
                                            // and sets Erro, so an exception there is
                                            // counted as an error at this point.
                                            pedidoRetorno = GeraXmlNotaPendenteXml(resultCreatePedido.IdNota, true);
                                            if (pedidoRetorno == null || pedidoRetorno.Erro == true)
                                            {
                                                erros.Errors.Add(new FieldErrorData { ErrorMessage = "Nota criada com sucesso, porém não foi possível gerar o XML da nota pendente." + (pedidoRetorno?.Mensagem != string.Empty ? ". \nMotivo: " + pedidoRetorno?.Mensagem : string.Empty) });

                                            }

                                            // Reading the status again lets the next check see a
                                            // note that moved to Pendente Autorização after its
                                            // XML was generated.
                                            result = this.NotaFiscalSaidaUseCase.ObterStatusDeNotaDeSaidaPorId(resultCreatePedido.IdNota);
                                        }

                                        // Both flows reach this check. For a return note it is the
                                        // first action taken after creation.
                                        if (result.Success && result?.Data?.LX_STATUS_NFE == Convert.ToByte(LX_STATUS_NFE.PendenteAutorizacao.Value))
                                        {
                                            // The send reports a fixed success text whenever it
                                            // does not throw, and only that text triggers a new
                                            // status read. On error, the earlier status result is
                                            // kept for the mapping below.
                                            pedidoRetorno = EnviaNotaPendenteAutorizacao(resultCreatePedido.IdNota, true, true);
                                            if (pedidoRetorno == null || pedidoRetorno.Erro == true)
                                            {
                                                erros.Errors.Add(new FieldErrorData { ErrorMessage = "Nota criada com sucesso, mas não foi possivel autorizar a nota" + (pedidoRetorno?.Mensagem != string.Empty ? ". \nMotivo: " + pedidoRetorno?.Mensagem : string.Empty) });
                                            }
                                            else if (pedidoRetorno.Mensagem.Contains("Nota Autorizada com sucesso!"))
                                                result = this.NotaFiscalSaidaUseCase.ObterStatusDeNotaDeSaidaPorId(resultCreatePedido.IdNota);
                                        }
                                        // Verifica se o status da nota é autorizado
                                        if (result.Success && result?.Data?.LX_STATUS_NFE != Convert.ToByte(LX_STATUS_NFE.Autorizado.Value))
                                        {
                                            // Mapping for LX_STATUS_GERACAO_NOTA_SIMBOLICA: return
                                            // not authorized gives 1, return authorized gives 2,
                                            // transfer not authorized gives 2, transfer authorized
                                            // gives 3. A successful lookup with null Data counts
                                            // as not authorized, and a failed lookup keeps the
                                            // initial 3. Example: a transfer that reaches
                                            // Autorizado stores 3.
                                            if (ehNfSimbolicaDevolucao)
                                                statusAAPegar = 1;
                                            else
                                                statusAAPegar = 2;
                                        }
                                        else
                                        {
                                            if (result.Success && result?.Data?.LX_STATUS_NFE == Convert.ToByte(LX_STATUS_NFE.Autorizado.Value))
                                            {
                                                if (ehNfSimbolicaDevolucao)
                                                    statusAAPegar = 2;
                                                else
                                                    statusAAPegar = 3;
                                            }

                                        }

                                        // Stores the progress code on the incoming note. Only the
                                        // id and this field are set on the entity passed in.
                                        var result2 = this.NotaFiscalEntradaUseCase.AtualizaStatusGeracaoSimbolica(new LNF_NOTA_FISCAL_ENTRADA
                                        {
                                            ID_NOTA_FISCAL_ENTRADA = resultNFEntrada.Data.ID_NOTA_FISCAL_ENTRADA,
                                            LX_STATUS_GERACAO_NOTA_SIMBOLICA = statusAAPegar
                                        });

                                        if (!result2.Success)
                                        {
                                            erros.Errors.Add(new FieldErrorData { ErrorMessage = "Nota de saída emitida mas houve um erro ao atualizar o status de geração de nota simbólica da nota fiscal de entrada. \n contate o suporte " + result2.ValidationSummary?.Errors?.FirstOrDefault()?.ErrorMessage });
                                        }

                                        // This text is used only as a prefix for the import
                                        // failure messages below. The success text for the caller
                                        // is built separately into mensagem.
                                        string mensagemEmissao = $"Nota fiscal de saída emitida com sucesso! \n(Número da Nota de Saída: {resultCreatePedido.NfNumero}, Série: {resultCreatePedido.NfSerie})\n";

                                        //importação de xml
                                        if (DestinatarioPfj?.TBC_FILIAL_LISTA == null && nfSaida.ID_PFJ_DESTINATARIO > 0)
                                        {
                                            var responsePfj = PfJUseCase.BuscaPFJ(new List<int> { nfSaida.ID_PFJ_DESTINATARIO });
                                            if (null != responsePfj?.Data)
                                                DestinatarioPfj = responsePfj.Data.FirstOrDefault().ToSingleResponse();
                                        }

                                        // Counts as a branch when a TBC_FILIAL_LISTA record exists
                                        // and is not marked inactive. A null INATIVO counts as
                                        // active.
                                        bool ehFilial = null != DestinatarioPfj?.TBC_FILIAL_LISTA && DestinatarioPfj?.TBC_FILIAL_LISTA?.INATIVO != true;

                                        string resultImportacaoXmlNota = string.Empty;
                                        
                                        // Automatic receipt runs only when no error has been
                                        // recorded, the stored code is 2 or 3, the note is
                                        // authorized and the recipient is an active branch.
                                        // Example: an authorized return (code 2) sent to a branch
                                        // is imported as well.
                                        if ((statusAAPegar == 3 || statusAAPegar == 2) && erros != null && erros.Errors?.Count() == 0 &&
                                            result?.Data?.LX_STATUS_NFE == Convert.ToByte(LX_STATUS_NFE.Autorizado.Value) && ehFilial)
                                        {
                                            //Nota de saída autorizada para filial, então importar XML para o recebimento da nota
                                            var idNotaFiscalSaida = resultCreatePedido.IdNota;
                                            var notaCommXml = this.NotaFiscalSaidaUseCase.ObterNotaFiscalSaidaEXmlPorId(idNotaFiscalSaida);
                                            if (notaCommXml.Success && notaCommXml.Data != null)
                                            {
                                                var xmlNota = notaCommXml?.Data?.LNF_NOTA_FISCAL_XML_LISTA;
                                                if (xmlNota != null && xmlNota.Any())
                                                {
                                                    var nfXml = xmlNota.FirstOrDefault();
                                                    if (nfXml != null && !string.IsNullOrWhiteSpace(nfXml.XML_DISTRIBUICAO))
                                                    {
                                                        // The entry operation-finality id is derived from
                                                        // the saved outgoing note's id. An unmapped value
                                                        // gives 0, which is passed to the import unchanged.
                                                        var idOperacaoFinalidade = ObterIdOperacaoFinalidadeEntradaPorIdOperacaoFinalidadeSaida(notaCommXml.Data.ID_OPERACAO_FINALIDADE);
                                                        // The import returns a text. When the final message
                                                        // is built, that text is compared with the exact
                                                        // success string.
                                                        resultImportacaoXmlNota = ImportaNotasEntradaXml(nfXml.XML_DISTRIBUICAO, idOperacaoFinalidade);
                                                    }
                                                    else
                                                    {
                                                        erros.Errors.Add(new FieldErrorData { ErrorMessage = $"{mensagemEmissao}O processo de importação automática da Nota Fiscal gerada não teve êxito: XML não localizado!" });
                                                    }
                                                }
                                                else
                                                {
                                                    erros.Errors.Add(new FieldErrorData { ErrorMessage = $"{mensagemEmissao}O processo de importação automática da Nota Fiscal gerada não teve êxito: Destinatário não identificado como filial." });
                                                }
                                            }                                            
                                        }                                        

                                        //primeiro criar a mensagem referente ao sucesso da criação da nota
                                        if ((!string.IsNullOrEmpty(resultCreatePedido.NfNumero) && !string.IsNullOrWhiteSpace(resultCreatePedido.NfSerie))
                                   && (erros != null && erros.Errors?.Count() == 0))
                                        {
                                            // mensagem is filled only when the note has a number
                                            // and a series and no error was recorded. Otherwise it
                                            // stays empty and the errors carry the outcome. For a
                                            // non-branch recipient, an authorized note still
                                            // reports that automatic import did not happen.
                                            if (!ehFilial)
                                            {
                                                if (result?.Data?.LX_STATUS_NFE != Convert.ToByte(LX_STATUS_NFE.Autorizado.Value))
                                                    mensagem = $" (Número da Nota de Saída: {resultCreatePedido.NfNumero}, Série: {resultCreatePedido.NfSerie})\nO processo de recebimento automático não teve êxito. Necessário avaliar situação da NF-e e recebimento manual.";
                                                else
                                                    mensagem = $" (Número da Nota de Saída: {resultCreatePedido.NfNumero}, Série: {resultCreatePedido.NfSerie})\n{(result?.Data?.LX_STATUS_NFE == Convert.ToByte(LX_STATUS_NFE.Autorizado.Value) ? "O processo de importação automática da Nota Fiscal gerada não teve êxito: Destinatário não identificado como filial." : string.Empty)}";
                                            }
                                            else
                                            {
                                                // For a branch: a note that is not authorized gives
                                                // a manual-receipt notice. An authorized note gives
                                                // a success sentence when the import returned the
                                                // exact success text, and the import's own text
                                                // otherwise.
                                                if (result?.Data?.LX_STATUS_NFE != Convert.ToByte(LX_STATUS_NFE.Autorizado.Value))
                                                    mensagem = $" (Número da Nota de Saída: {resultCreatePedido.NfNumero}, Série: {resultCreatePedido.NfSerie})\nO processo de recebimento automático não teve êxito. Necessário avaliar situação da NF-e e recebimento manual.";
                                                else
                                                    mensagem = $" (Número da Nota de Saída: {resultCreatePedido.NfNumero}, Série: {resultCreatePedido.NfSerie})\n{(resultImportacaoXmlNota == "XML Importado com sucesso." ? "O processo de importação automática da Nota Fiscal teve êxito." : resultImportacaoXmlNota != "XML Importado com sucesso." ? resultImportacaoXmlNota : string.Empty)}";
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                erros.Errors.Add(new FieldErrorData { ErrorMessage = $"Não foi possível montar a Nota Fiscal de Saída." });
                            }

                            // Every stage-two call that gets here ends with RequisitaSerie false,
                            // so the caller is not asked for a series again.
                            if (response.Data == null)
                                response.Data = new TrocaEntreLojaUseCaseResponseData();

                            response.Data.RequisitaSerie = false;

                            if (erros.Errors.Count > 0)
                                response.ValidationSummary = erros;
                        }
                    }

                    // Covers the path where validation of the incoming note failed and Data was
                    // never set.
                    if (response.Data == null)
                        response.Data = new TrocaEntreLojaUseCaseResponseData();

                    response.Data.MessagemRetorno = mensagem;

                    // Success depends only on erros being empty. A note that was created and
                    // authorized, but whose link save, status update or import failed, is reported
                    // as a failure.
                    if (erros.Errors.Count == 0)
                        response.Success = true;
                    else
                    {
                        response.Success = false;
                        response.ValidationSummary = erros;
                    }

                }
                else
                {
                    response.ValidationSummary = validationRequisicao;
                }

            }//fim do try
            catch (Exception ex)
            {
                // Exceptions from any helper end here, including the rewrapped ones from
                // MontarNfSaidaAPartirDeEntrada, PedidoNF and ObterEmissorEDestinatario. Only
                // ex.Message reaches the summary, and Data keeps whatever was set before the
                // throw.
                response.ValidationSummary = HelperBase.Validation("Houve um erro em GerarDevolucaoSimbolica", null, null, null, ex.Message);
                response.Success = false;
            }
            finally
            {
                // Runs on every exit. Each getter creates its use case if this call never used it,
                // so DisposeRepository is called on all six objects no matter how far the flow
                // got.
                NotaFiscalSaidaUseCase.DisposeRepository();
                NotaFiscalVinculoUseCase.DisposeRepository();
                OperacaoFinalidadeUseCase.DisposeRepository();
                DocumentoSerieUseCase.DisposeRepository();
                NotaFiscalEntradaUseCase.DisposeRepository();
                PfJUseCase.DisposeRepository();
            }

            return response;
        }

        /// <summary>
        /// Passes the distribution XML to the incoming-note process, which gets its EDM from a new
        /// monitor domain service. An empty or null XML returns an empty string without creating
        /// either object.
        /// </summary>
        private string ImportaNotasEntradaXml(string xml, int idOperacaoFinalidade)
        {
            if (!string.IsNullOrEmpty(xml))
            {
                var NotaFiscalDomainService = new MonitorRecebimentoNF.MonitorRecebimentoNFDomainService();
                var entradaNotasDomainService = new Beltaro.Adm.NF.BV.Processos.EntradaDeNota(NotaFiscalDomainService.GetEDM());
                return entradaNotasDomainService.ImportaNotasEntradaXml(xml, idOperacaoFinalidade);
            }
            else return string.Empty;
        }

        /// <summary>
        /// Valida se a Nota Fiscal de Entrada está em condições de gerar Nota Fiscal de Saída
        /// </summary>
        /// <param name="nfEntrada"></param>
        /// <param name="ehNfSimbolicaDevolucao"></param>
        /// <returns></returns>
        private ValidationData ValidaSeNotaEntradaEhValidaParaGeracaoDeNfSaida(LNF_NOTA_FISCAL_ENTRADA nfEntrada, bool ehNfSimbolicaDevolucao)
        {
            // Checks run in order: existence first, then three basic checks that are collected
            // together, then link rules that stop at the first match.
            var erros = new ValidationData { Errors = new List<FieldErrorData>() };

            // A null note returns at once, because every later check dereferences it.
            if (nfEntrada == null)
            {
                erros.Errors.Add(new FieldErrorData { ErrorMessage = $"Nota Fiscal de Entrada não encontrada." });
                return erros;
            }

            // Verifica se a nota está autorizada
            if (nfEntrada.LX_STATUS_NFE != Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value))
            {
                erros.Errors.Add(new FieldErrorData { ErrorMessage = $"Nota Fiscal de entrada não está autorizada." });
            }

            // Verifica se existem itens
            if (nfEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA == null || !nfEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Any())
            {
                erros.Errors.Add(new FieldErrorData { ErrorMessage = $"Nota Fiscal de entrada não possui itens." });
            }

            // Verifica se há XML associado
            if (nfEntrada.LNF_NOTA_FISCAL_XML_LISTA == null || !nfEntrada.LNF_NOTA_FISCAL_XML_LISTA.Any())
            {
                erros.Errors.Add(new FieldErrorData { ErrorMessage = $"Nota Fiscal de entrada não possui XML associado." });
            }

            // The link rules are skipped when any basic check failed, so the caller sees only the
            // basic messages.
            if (erros.Errors.Any()) return erros;

            // Verifica se existe nota não cancelada com vínculo do mesmo tipo
            var vinculos = nfEntrada.LNF_NOTA_FISCAL_VINCULO_LISTA ?? new List<LNF_NOTA_FISCAL_VINCULO>();

            // Função auxiliar para determinar se uma nota é válida para duplicação
            Func<LNF_NOTA_FISCAL_VINCULO, bool> ehNfValida = v =>
                v.LNF_NOTA_FISCAL_SAIDA != null &&
                v.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE != Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value) &&
                v.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE != Convert.ToInt16(LX_STATUS_NFE.Denegado.Value) &&
                v.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE != Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value);


            // The "autorizada" flags look only at the status of the linked output note. The
            // "aberta" flags also require ehNfValida: an output note that exists and is not
            // cancelled, denied or voided.
            bool temDevolucaoAutorizada = vinculos.Any(v =>
                v.LX_TIPO_VINCULO_NF == (short)LX_TIPO_VINCULO_NF.DevolucaoSimbolica &&
                v.LNF_NOTA_FISCAL_SAIDA?.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value)
            );

            bool temDevolucaoAberta = vinculos.Any(v =>
                v.LX_TIPO_VINCULO_NF == (short)LX_TIPO_VINCULO_NF.DevolucaoSimbolica &&
                ehNfValida(v) &&
                v.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE != Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value)
            );

            bool temTransferenciaAutorizada = vinculos.Any(v =>
                v.LX_TIPO_VINCULO_NF == (short)LX_TIPO_VINCULO_NF.TransferenciaSimbolica &&
                v.LNF_NOTA_FISCAL_SAIDA?.LX_STATUS_NFE == Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value)
            );

            bool temTransferenciaAberta = vinculos.Any(v =>
                v.LX_TIPO_VINCULO_NF == (short)LX_TIPO_VINCULO_NF.TransferenciaSimbolica &&
                ehNfValida(v) &&
                v.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE != Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value)
            );
            // Any link of either type whose output note is still valid but not yet authorized
            // blocks both flows. Example: a return note in Pendente Autorização blocks both a new
            // return and a transfer. Once that note is cancelled, it no longer counts.
            bool vinculoNaoFinalizado = vinculos.Any(v =>
                 ehNfValida(v) &&
                 v.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE != Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value)
             );

            if (vinculoNaoFinalizado)
            {
                erros.Errors.Add(new FieldErrorData { ErrorMessage = "Existe uma nota fiscal vinculada em andamento. Autorize, cancele ou inutilize antes de gerar uma nova nota simbólica." });
                return erros;
            }


            // A transfer needs an authorized return and no authorized transfer. Example: links to
            // one authorized return and one cancelled transfer produce no error, because the
            // cancelled note is neither authorized nor valid.
            if (!ehNfSimbolicaDevolucao)
            {
                // Regras para TRANSFERÊNCIA
                // Verifica se existe devolução simbólica autorizada
                if (!temDevolucaoAutorizada)
                {
                    erros.Errors.Add(new FieldErrorData { ErrorMessage = "Autorize uma nota fiscal de saída de devolução simbólica antes de uma nota de transferência simbólica." });
                    return erros;
                }

                // Se já existe uma nota de transferência simbólica autorizada
                else if (temTransferenciaAutorizada)
                {
                    erros.Errors.Add(new FieldErrorData { ErrorMessage = "Já existe uma nota fiscal de saída de transferência simbólica autorizada para esta nota." });
                    return erros;
                }
                else if (temTransferenciaAberta)
                {
                    erros.Errors.Add(new FieldErrorData { ErrorMessage = "É necessário autorizar uma nota fiscal de devolução simbólica antes de emitir uma nota de transferência simbólica." });
                    return erros;
                }
            }
            else
            {
                // Regras para DEVOLUÇÃO
                // Se já existe uma nota de devolução simbólica autorizada
                if (temDevolucaoAutorizada)
                {
                    // A return is refused once a return for this incoming note has been
                    // authorized. A cancelled, denied or voided return does not count.
                    erros.Errors.Add(new FieldErrorData { ErrorMessage = "Já existe uma nota fiscal de saída de devolução simbólica autorizada para esta nota." });
                    return erros;
                }
                else if (temDevolucaoAberta)
                {
                    erros.Errors.Add(new FieldErrorData { ErrorMessage = "Já existe uma nota fiscal de saída de devolução simbólica para esta nota." });
                    return erros;
                }
            }
            // An empty error list means the note may proceed.
            return erros;
        }

        /// <summary>
        /// Copies the incoming note's header into a new outgoing note with the given emitter,
        /// recipient and series. The new note has status SolicitarXML, no number and an empty DANFE
        /// key, and its items are rebuilt by MontaNfItemSaidaAPartirDeNfitemEntrada with the same
        /// operation-finality id.
        /// </summary>
        private LNF_NOTA_FISCAL_SAIDA MontarNfSaidaAPartirDeEntrada(LNF_NOTA_FISCAL_ENTRADA nfEntrada, int IdEmissor, int IdDestinatario,
                    int idDocSerie, bool ehNfSimbolicaDevolucao)
        {

            try
            {
                string natOperacao = string.Empty;
                string naturezaOperacao = string.Empty;
                LNF_NOTA_FISCAL_SAIDA nfSaida = null;

                DocumentoSerieResponseData documentoSerieResponseData = null;

                Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida.RegraNotaFiscalSaida notaFiscalSaidaRules = new Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida.RegraNotaFiscalSaida();

                // A failed series lookup leaves documentoSerieResponseData null. Reading
                // IdDocumentoTipo in the initializer then throws NullReferenceException, which the
                // catch rewraps under this method's name.
                var result = this.DocumentoSerieUseCase.ObterDocumentoSeriePorId(idDocSerie);
                if (result?.Data != null && result.Success)
                    documentoSerieResponseData = result.Data;


                // This parameter text is used only for returns; transfers keep the incoming note's
                // natureza-da-operação. The key is EmissorPfj.ID_PFJ, which in stage two holds
                // what an earlier ObterIdsPorCnpjs on this instance stored, or the value of the
                // blank instance.
                naturezaOperacao = this.ParametroUseCase.ObterValorParametro("NAT_OPERACAO_NF_DEVOL_SIMBOLICA", EmissorPfj.ID_PFJ.ToString(),
                                                     "string", Beltaro.Administrativo.BM.Aplicativo.Administrativo)?.Data?.ValorParametro;

                // This check runs after the two lookups above, so those lookups still happen when
                // nfEntrada is null.
                if (nfEntrada == null)
                    throw new ArgumentNullException("nfEntrada", "Nota Fiscal de Entrada não pode ser nula.");

                string numeroNota = string.Empty;

                int idPfjEmissor = IdEmissor;

                // ObterIdOperacaoFinalidadeEntradaPorIdOperacaoFinalidadeSaida maps these same two
                // ids back to their entry counterparts when the authorized XML is imported.
                int idOperacaoFinalidade = ehNfSimbolicaDevolucao ? 2550990 : 2250990; //aplicando a que já existe na AC para NFs de saída

                // DATA_EMISSAO and the authorization and cancellation fields are copied from the
                // incoming note. PedidoNF, which is what is actually sent for creation, sets its
                // own emission time and leaves the DANFE key empty.
                nfSaida = new LNF_NOTA_FISCAL_SAIDA
                {
                    ID_FILIAL_PFJ = nfEntrada.ID_FILIAL_PFJ,
                    ID_OPERACAO_FINALIDADE = idOperacaoFinalidade,
                    NATUREZA_OPERACAO = ehNfSimbolicaDevolucao ? naturezaOperacao : nfEntrada.NATUREZA_OPERACAO,
                    ID_PFJ_EMISSOR = IdEmissor,
                    ID_PFJ_DESTINATARIO = IdDestinatario,
                    ID_PFJ_SACADO = nfEntrada.ID_PFJ_SACADO,
                    ID_PFJ_A_ORDEM = nfEntrada.ID_PFJ_A_ORDEM,
                    ID_CONDICAO_PAGAMENTO = nfEntrada.ID_CONDICAO_PAGAMENTO,
                    INDICA_CONSUMO_FINAL = false,
                    LX_ORIGEM_NF = (short)Convert.ToByte(LX_ORIGEM_NF.Digitado.Value),
                    LX_FINALIDADE_EMISSAO_NF = null,
                    LX_INDICADOR_PRESENCA = 0,
                    DATA_FISCAL = DateTime.Now,
                    DATA_EMISSAO = nfEntrada.DATA_EMISSAO,
                    DATA_ENTRADA_SAIDA = null,
                    ID_DOC_SERIE = idDocSerie,
                    NF_SERIE = nfEntrada.NF_SERIE,
                    NF_NUMERO = null,
                    NF_DANFE_CHAVE = string.Empty,
                    EX_ID_MID_NF = nfEntrada.EX_ID_MID_NF,
                    VALOR_TOTAL_NF = nfEntrada.VALOR_TOTAL_NF,
                    LX_MODALIDADE_FRETE = nfEntrada.LX_MODALIDADE_FRETE,
                    VALOR_FRETE = nfEntrada.VALOR_FRETE,
                    VALOR_SEGURO = nfEntrada.VALOR_SEGURO,
                    VALOR_DESPESA = nfEntrada.VALOR_DESPESA,
                    VALOR_DESCONTO_ITEM = nfEntrada.VALOR_DESCONTO_ITEM,
                    VALOR_DESCONTO_NF = nfEntrada.VALOR_DESCONTO_NF,
                    VALOR_ACRESCIMO_ITEM = nfEntrada.VALOR_ACRESCIMO_ITEM,
                    VALOR_ACRESCIMO_NF = nfEntrada.VALOR_ACRESCIMO_NF,
                    VALOR_IMPOSTO_AGREGADO = nfEntrada.VALOR_IMPOSTO_AGREGADO,
                    OBS_NOTA_FISCAL = nfEntrada.OBS_NOTA_FISCAL,
                    OBS_SISTEMA = nfEntrada.OBS_SISTEMA,
                    LX_STATUS_NFE = Convert.ToInt16(LX_STATUS_NFE.SolicitarXML.Value),
                    QTDE_VOLUMES = null,
                    ESPECIE_VOLUMES = null,
                    NUMERO_VOLUMES = null,
                    MARCA_VOLUMES = null,
                    PESO_BRUTO = null,
                    PLACA_VEICULO = null,
                    UF_PLACA_VEICULO = null,
                    ID_TRANSPORTADORA = null,
                    ID_REDESPACHO = nfEntrada.ID_REDESPACHO,
                    INDICA_NF_INTEGRADA = false,
                    DATA_HORA_AUTORIZACAO_NFE = nfEntrada.DATA_HORA_AUTORIZACAO_NFE,
                    EX_ID_LOJA = null,
                    LX_STATUS_INTEGRACAO_FISCAL = nfEntrada.LX_STATUS_INTEGRACAO_FISCAL,
                    MOTIVO_CANCELAMENTO = nfEntrada.MOTIVO_CANCELAMENTO,
                    DATA_HORA_CANCELAMENTO = nfEntrada.DATA_HORA_CANCELAMENTO,
                    PROTOCOLO_AUTORIZACAO = nfEntrada.PROTOCOLO_AUTORIZACAO,
                    PROTOCOLO_CANCELAMENTO = nfEntrada.PROTOCOLO_CANCELAMENTO,
                    ID_REGISTRO_EXPORTACAO = null,
                    ID_UF_EMBARQUE = null,
                    LOCAL_EMBARQUE = null,
                    LOCAL_DESPACHO = null,
                    INDICA_CERTIFICADO_A3 = nfEntrada.INDICA_CERTIFICADO_A3,
                    LX_INDICADOR_FORMA_PGTO = nfEntrada.LX_INDICADOR_FORMA_PGTO,
                    ID_PFJ_ENDERECO_COLETA = null,
                    ID_PFJ_ENDERECO_ENTREGA = null,
                    ID_PFJ_ENDERECO_DESTINATARIO = null,
                    INDICA_NF_GERA = nfEntrada.INDICA_NF_GERA,
                    LX_INDICADOR_INTERMEDIADOR = nfEntrada.LX_INDICADOR_INTERMEDIADOR,
                    ID_INTERMEDIADOR_TRANSACAO = nfEntrada.ID_INTERMEDIADOR_TRANSACAO,
                    OBS_NOTA_FISCAL_FISCO = nfEntrada.OBS_NOTA_FISCAL_FISCO,
                    OBS_NOTA_FISCAL_FISCO_SISTEMA = nfEntrada.OBS_NOTA_FISCAL_FISCO_SISTEMA,
                    ID_DOCUMENTO_TIPO = documentoSerieResponseData.IdDocumentoTipo,
                    ID_BELTARO = IdBeltaro,
                    LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA = MontaNfItemSaidaAPartirDeNfitemEntrada(nfEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.ToList(), idOperacaoFinalidade),
                };
                return nfSaida;
            }
            catch (Exception ex)
            {
                // Rewraps any failure, including a null item field read with .Value, so the
                // message that reaches the outer catch starts with this method's name.
                throw new Exception($"Erro em MontarNfSaidaAPartirDeEntrada: {ex.Message}", ex);
            }
        }




        /// <summary>
        /// Returns null, not an empty list, for null or empty input. Validation has already
        /// required items, so ProcessarNotaSimbolica does not hit that case.
        /// </summary>
        private List<LNF_NOTA_FISCAL_ITEM_SAIDA> MontaNfItemSaidaAPartirDeNfitemEntrada(List<LNF_NOTA_FISCAL_ITEM_ENTRADA> nfItemEntrada,
                            int idOperacaoFinalidade)
        {
            var notaFiscalItemEntrada = new List<LNF_NOTA_FISCAL_ITEM_SAIDA>();
            if (nfItemEntrada != null && nfItemEntrada.Any())
            {
                foreach (var item in nfItemEntrada)
                {
                    // Each entry item becomes one outgoing item. The CFOP is the entry CFOP,
                    // VALOR_CUSTO comes from VALOR_IMPOSTO_CUSTO, and the operation-finality id is
                    // the header's. ID_ORIGEM_MERCADORIA, ID_FINALIDADE_ITEM and ID_UNIDADE_MEDIDA
                    // are read with .Value, so a null in any of them throws
                    // InvalidOperationException.
                    var notaItemFiscal = new LNF_NOTA_FISCAL_ITEM_SAIDA
                    {
                        ITEM_SEQUENCIA = item.ITEM_SEQUENCIA,
                        ID_ORIGEM_MERCADORIA = item.ID_ORIGEM_MERCADORIA.Value,
                        ID_CLASSIF_FISCAL = item.ID_CLASSIF_FISCAL,
                        ID_CLASSIF_FISCAL_SERVICO_MUN = item.ID_CLASSIF_FISCAL_SERVICO_MUN,
                        ID_OPERACAO_FINALIDADE = idOperacaoFinalidade, 
                        ID_FINALIDADE_ITEM = item.ID_FINALIDADE_ITEM.Value,
                        INDICA_CONSUMO_FINAL = item.INDICA_CONSUMO_FINAL,
                        ID_ITEM_FISCAL = item.ID_ITEM_FISCAL,
                        ID_CFOP = item.ID_CFOP_ENTRADA,
                        EX_ID_ITEM_FISCAL = item.EX_ID_ITEM_FISCAL,
                        COD_ITEM_FISCAL = item.COD_ITEM_FISCAL,
                        DESC_ITEM_FISCAL = item.DESC_ITEM_FISCAL,
                        NUMERO_SERIE = item.NUMERO_SERIE,
                        GTIN = item.GTIN,
                        QTDE_ITEM = item.QTDE_ITEM,
                        QTDE_ITEM_TRIB = item.QTDE_ITEM_TRIB,
                        ID_UNIDADE_MEDIDA = item.ID_UNIDADE_MEDIDA.Value,
                        VALOR_ITEM_ORIGINAL = item.VALOR_ITEM_ORIGINAL,
                        VALOR_ITEM = item.VALOR_ITEM,
                        VALOR_CUSTO = item.VALOR_IMPOSTO_CUSTO,
                        VALOR_FRETE = item.VALOR_FRETE,
                        VALOR_SEGURO = item.VALOR_SEGURO,
                        VALOR_DESPESA = item.VALOR_DESPESA,
                        VALOR_DESCONTO_ITEM = item.VALOR_DESCONTO_ITEM,
                        VALOR_DESCONTO_NF = item.VALOR_DESCONTO_NF,
                        VALOR_ACRESCIMO_ITEM = item.VALOR_ACRESCIMO_ITEM,
                        VALOR_ACRESCIMO_NF = item.VALOR_ACRESCIMO_NF,
                        VALOR_IMPOSTO_APURACAO = item.VALOR_IMPOSTO_APURACAO,
                        VALOR_IMPOSTO_AGREGADO = item.VALOR_IMPOSTO_AGREGADO,
                        INDICA_TOTAL_NF = item.INDICA_TOTAL_NF,
                        INDICA_FINANCEIRO = item.INDICA_FINANCEIRO,
                        OBS_NOTA_FISCAL_ITEM = item.OBS_NOTA_FISCAL_ITEM,
                        PESO_BRUTO = item.PESO_BRUTO,
                        PESO_LIQUIDO = item.PESO_LIQUIDO,
                        ID_CEST = item.ID_CEST,
                        INDICA_PRODUCAO_ESCALA_RELEVANTE = item.INDICA_PRODUCAO_ESCALA_RELEVANTE,
                        CNPJ_FABRICANTE = item.CNPJ_FABRICANTE,
                        CODIGO_BENEFICIO_FISCAL_UF = item.CODIGO_BENEFICIO_FISCAL_UF,
                        ID_CODIGO_BENEFICIO_FISCAL = item.ID_CODIGO_BENEFICIO_FISCAL,
                        OBS_NOTA_FISCAL_ITEM_SISTEMA = item.OBS_NOTA_FISCAL_ITEM_SISTEMA,
                        UNIDADE_MEDIDA_TRIB = item.UNIDADE_MEDIDA_TRIB,
                        VALOR_ITEM_TRIB = item.VALOR_ITEM_TRIB,                        
                        GTIN_TRIB = item.GTIN_TRIB,
                        
                    };
                    notaFiscalItemEntrada.Add(notaItemFiscal);
                }
                return notaFiscalItemEntrada;
            }

            else return null;
        }


        /// <summary>
        /// Only the request shape and the origin id are checked. The emitter and recipient ids are
        /// not, so zeros in them reach stage two unchanged.
        /// </summary>
        private ValidationData ValidaRequest(TrocaEntreLojaUseCaseRequest request)
        {
            var response = new ValidationData();

            response.Errors = new List<FieldErrorData>();

            if (request == null || request.Data == null)
            {
                response.Errors.Add(new FieldErrorData { ErrorMessage = $"Preencha corretamente a requisição " });
            }
            else
            {
                if (!(request.Data.IdNotaFiscalOrigem > 0))
                {
                    response.Errors.Add(new FieldErrorData { ErrorMessage = $"Preencha corretamente o id da Nota Fiscal de Entada" });
                }
            }

            return response;
        }

        /// <summary>
        /// Extrai os CNPJs do emissor e destinatário do XML da nota fiscal.
        /// </summary>
        /// <param name="nfXml">Objeto LNF_NOTA_FISCAL_XML contendo o XML gerado.</param>
        /// <returns>Tupla com CNPJ do emissor (Item1) e destinatário (Item2).</returns>
        private Tuple<string, string> ExtrairCnpjsNotaFiscal(LNF_NOTA_FISCAL_XML nfXml, bool ehNfSimbolicaDevolucao)
        {
            // A null XML row or an empty XML_GERADO yields (null, null), which ObterIdsPorCnpjs
            // turns into (0, 0).
            if (nfXml == null || string.IsNullOrEmpty(nfXml.XML_GERADO))
                return Tuple.Create<string, string>(null, null);

            // XDocument.Parse throws on malformed XML, and ObterEmissorEDestinatario rewraps that
            // exception. Elements are looked up in the NF-e namespace only, so tags outside it are
            // not found.
            var doc = XDocument.Parse(nfXml.XML_GERADO);
            XNamespace ns = "http://www.portalfiscal.inf.br/nfe";

            var cnpjEmissor = doc.Descendants(ns + "emit").Elements(ns + "CNPJ").FirstOrDefault()?.Value;

            // The first refNFe is an NF-e access key. In the standard layout, characters 0–1 are
            // the state code, 2–5 the year and month, and 6–19 the CNPJ of the referenced note's
            // issuer. A key shorter than 20 characters leaves the recipient CNPJ null.
            var chaveReferenciada = doc.Descendants(ns + "refNFe").FirstOrDefault()?.Value;
            string cnpjDestinatario = null;
            if (!string.IsNullOrEmpty(chaveReferenciada) && chaveReferenciada.Length >= 20)
            {
                // CNPJ está entre o 7º e 20º caractere (base 0: indexOf(6,14))
                cnpjDestinatario = chaveReferenciada.Substring(6, 14);
            }

            // For a return, the XML's emitter stays the emitter and the referenced note's issuer
            // becomes the recipient. For a transfer, the two are swapped.
            if (ehNfSimbolicaDevolucao)
                return Tuple.Create(cnpjEmissor, cnpjDestinatario);
            else return Tuple.Create(cnpjDestinatario, cnpjEmissor);
        }

        /// <summary>
        /// Busca os IDs de emissor e destinatário no repositório de PFJ com base nos CNPJs.
        /// </summary>
        /// <param name="cnpjEmissor">CNPJ do emissor.</param>
        /// <param name="cnpjDestinatario">CNPJ do destinatário.</param>
        /// <returns>Tupla com IdPfj do emissor e destinatário.</returns>
        private Tuple<int, int> ObterIdsPorCnpjs(string cnpjEmissor, string cnpjDestinatario)
        {
            // Both CNPJs go in one BuscaPFJ call; an equal pair is sent only once. Each matching
            // record also replaces EmissorPfj or DestinatarioPfj. Example: A→10 and B→20 gives
            // (10, 20); A equal to B gives (10, 10); a CNPJ that is not found stays 0.
            int idPfjEmissor = 0;
            int idPfjDestinatario = 0;

            var ids = new List<string>();
            if (!string.IsNullOrEmpty(cnpjEmissor)) ids.Add(cnpjEmissor);
            if (!string.IsNullOrEmpty(cnpjDestinatario) && cnpjDestinatario != cnpjEmissor) ids.Add(cnpjDestinatario);

            var response = PfJUseCase.BuscaPFJ(ids);
            if (response != null && response.Data != null)
            {
                foreach (var resultData in response.Data)
                {
                    if (resultData.CnpjCpf == cnpjEmissor)
                    {
                        idPfjEmissor = resultData.IdPfj;
                        EmissorPfj = resultData.ToSingleResponse();
                    }
                    if (resultData.CnpjCpf == cnpjDestinatario)
                    {
                        idPfjDestinatario = resultData.IdPfj;
                        DestinatarioPfj = resultData.ToSingleResponse();
                    }
                }
            }
            // Equal CNPJs, including both null, copy the emitter id into the recipient, so an
            // unmatched pair returns (0, 0).
            if (cnpjEmissor == cnpjDestinatario)
            {
                idPfjDestinatario = idPfjEmissor;
            }

            return Tuple.Create(idPfjEmissor, idPfjDestinatario);
        }

        /// <summary>
        /// Removes a duplicate id before the lookup. PedidoNF then picks each record back out by
        /// IdPfj, so one record can serve as both emitter and recipient.
        /// </summary>
        private PfjListResponse ObterPfjPorIds(int idCnpjEmissor, int idCnpjDestinatario)
        {
            var ids = new List<int>();
            if (idCnpjEmissor > 0) ids.Add(idCnpjEmissor);
            if (idCnpjDestinatario > 0 && idCnpjDestinatario != idCnpjEmissor) ids.Add(idCnpjDestinatario);

            var response = PfJUseCase.BuscaPFJ(ids);
            return response;
        }

        private Tuple<int, int> ObterEmissorEDestinatario(LNF_NOTA_FISCAL_XML nfXml, bool ehNfSimbolicaDevolucao)
        {
            try
            {
                // Any parsing or lookup failure is rethrown under this method's name.
                // ProcessarNotaSimbolica's catch turns it into a validation message.
                var cnpjs = ExtrairCnpjsNotaFiscal(nfXml, ehNfSimbolicaDevolucao);
                return ObterIdsPorCnpjs(cnpjs.Item1, cnpjs.Item2);
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro em ObterEmissorEDestinatario: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Makes two lookups: first the parameter definition for the name and application, then
        /// that definition's values under IdBeltaro, returning the first value. A failure at either
        /// step throws. An empty value list makes FirstOrDefault return null, so reading
        /// ValorParametro throws NullReferenceException.
        /// </summary>
        private string RetornarParametro(string nomeParaTmpAmb, int idTcsAplicativo)
        {
            string retorno = string.Empty;

            var responseAutorizacaoTpEmi = this.ParametroUseCase.TcsParametroAutorizacao(nomeParaTmpAmb, idTcsAplicativo);

            if (responseAutorizacaoTpEmi.Success && responseAutorizacaoTpEmi.Data != null)
            {
                var consultarParametroValor = this.ParametroUseCase.ListTcsParametroValor(responseAutorizacaoTpEmi.Data.IdParametro, IdBeltaro);

                if (consultarParametroValor.Success && consultarParametroValor.Data != null)
                {
                    retorno = consultarParametroValor.Data.FirstOrDefault().ValorParametro;
                }
                else
                {
                    throw new Exception("Não o valor do parâmetro: " + nomeParaTmpAmb);
                }
            }
            else
            {
                throw new Exception("Não obter a parametrizãção de tipo de ambiente da nota!");
            }

            return retorno;
        }

        private PedidoNF PedidoNF(LNF_NOTA_FISCAL_SAIDA nfSaida, LNF_NOTA_FISCAL_ENTRADA nfEntradaOrigem, bool ehNfSimbolicaDevolucao, string novaChaveDanfe)
        {
            TBC_PFJ dadosEmissorPfj = null;
            TBC_PFJ dadosDestintarioPfj = null;
            PedidoNF pedidoNF = null;

            try
            {
                // Emitter and recipient are fetched together by id. If the call fails or returns
                // no data, both records stay null, and the CNPJ reads in the initializer throw
                // inside this try.
                var responsePFJ = ObterPfjPorIds(nfSaida.ID_PFJ_EMISSOR, nfSaida.ID_PFJ_DESTINATARIO);
                if (responsePFJ.Success && responsePFJ.Data != null)
                {
                    dadosEmissorPfj = responsePFJ.Data.Where(p => p.IdPfj == nfSaida.ID_PFJ_EMISSOR).FirstOrDefault().ToSingleResponse();
                    dadosDestintarioPfj = responsePFJ.Data.Where(p => p.IdPfj == nfSaida.ID_PFJ_DESTINATARIO).FirstOrDefault().ToSingleResponse();
                }
                
                // Atualizar a chave da DANFE referenciada na observação da nota de saída (OBS_NOTA_FISCAL)
                string finalidadeObsNotaFiscal = string.Empty;
                // For a transfer, the observation is replaced entirely by a text that cites the
                // authorized return note's key. For a return, or when no key was found, the copied
                // observation is kept.
                if (!ehNfSimbolicaDevolucao && !string.IsNullOrEmpty(novaChaveDanfe))
                    nfSaida.OBS_NOTA_FISCAL = $"MD-5: - Devolucao de mercadoria referente ao documento: {novaChaveDanfe}";

                if (nfSaida != null)
                {
                    // The order carries no series or number, so those are left to RegraNotaFiscal
                    // when the note is created. The branch CNPJ is the emitter's CNPJ, and the
                    // recipient's address and tax data come from its PFJ record.
                    // LX_INDICADOR_PRESENCA is 0 from MontarNfSaidaAPartirDeEntrada, so it is sent
                    // as null.
                    pedidoNF = new PedidoNF
                    {
                        ID_PedidoNF = 0,
                        ID_DOCUMENTO_TIPO = nfSaida.ID_DOCUMENTO_TIPO,
                        ID_DOCUMENTO_SEQUENCIAL = null,
                        ID_MODELO_FISCAL = null,
                        ID_OPERACAO_FINALIDADE = nfSaida.ID_OPERACAO_FINALIDADE,
                        NATUREZA_OPERACAO = nfSaida.NATUREZA_OPERACAO,
                        LX_ORIGEM_NF = nfSaida.LX_ORIGEM_NF,
                        COD_MODELO_FISCAL = null,
                        NF_SERIE = null,
                        NF_NUMERO = null,
                        INDICA_NF_PROPRIA = true,
                        INDICA_NF_COMPLEMENTAR = false,
                        DATA_EMISSAO = DateTime.Now,
                        DATA_ENTRADA = null,
                        NF_DANFE_CHAVE = string.Empty,
                        LX_MODALIDADE_FRETE = nfSaida.LX_MODALIDADE_FRETE,
                        VALOR_FRETE = nfSaida.VALOR_FRETE,
                        VALOR_SEGURO = nfSaida.VALOR_SEGURO,
                        VALOR_DESPESA = nfSaida.VALOR_DESPESA,
                        VALOR_DESCONTO_NF = nfSaida.VALOR_DESCONTO_NF,
                        VALOR_ACRESCIMO_NF = nfSaida.VALOR_ACRESCIMO_NF,
                        VALOR_IMPOSTO_AGREGADO = nfSaida.VALOR_IMPOSTO_AGREGADO,
                        QTDE_VOLUMES = nfSaida.QTDE_VOLUMES,
                        ESPECIE_VOLUMES = nfSaida.ESPECIE_VOLUMES,
                        MARCA_VOLUMES = nfSaida.MARCA_VOLUMES,
                        NUMERO_VOLUMES = nfSaida.NUMERO_VOLUMES,
                        PESO_BRUTO = nfSaida.PESO_BRUTO,
                        OBS_NOTA_FISCAL = nfSaida.OBS_NOTA_FISCAL,
                        CNPJ_EMISSOR = dadosEmissorPfj.CNPJ_CPF,
                        CNPJ_FILIAL_PFJ = dadosEmissorPfj.CNPJ_CPF,
                        CNPJ_DESTINATARIO = dadosDestintarioPfj.CNPJ_CPF,
                        DestinatarioRazaoSocialNomeCompleto = dadosDestintarioPfj.RAZAO_SOCIAL_NOME_COMPLETO,
                        DestinatarioNomeFantasiaApelido = dadosDestintarioPfj.NOME_FANTASIA_APELIDO,
                        DestinatarioEndLogradouro = dadosDestintarioPfj.LOGRADOURO,
                        DestinatarioEndNumero = dadosDestintarioPfj.NUMERO,
                        DestinatarioEndComplemento = dadosDestintarioPfj.COMPLEMENTO,
                        DestinatarioEndBairro = dadosDestintarioPfj.BAIRRO,
                        DestinatarioEndDescMunicipio = dadosDestintarioPfj.MUNICIPIO,
                        DestinatarioEndSiglaUF = dadosDestintarioPfj.UF,
                        DestinatarioEndDescPais = dadosDestintarioPfj.PAIS,
                        DestinatarioEndCep = dadosDestintarioPfj.CEP,
                        DestinatarioEndIdMunicipio = (short)dadosDestintarioPfj.ID_MUNICIPIO,
                        DestinatarioEndIdUf = dadosDestintarioPfj.ID_UF,
                        DestinatarioEndIdPais = dadosDestintarioPfj.ID_PAIS,
                        DestinatarioEndIdCep = dadosDestintarioPfj.ID_CEP,
                        DestinatarioEndDDDTelefone = dadosDestintarioPfj.DDD_FIXO,
                        DestinatarioEndTelefone = dadosDestintarioPfj.TBC_PFJ_TELEFONE_LISTA?.FirstOrDefault()?.TELEFONE,
                        DestinatarioEndEmail = dadosDestintarioPfj.EMAIL,
                        DestinatarioInscMunicipal = dadosDestintarioPfj.INSCR_MUNICIPAL,
                        DestinatarioInscEstadual = dadosDestintarioPfj.INSCR_ESTADUAL,
                        DestinatarioIdIndicadorFiscalPfj = dadosDestintarioPfj.ID_INDICADOR_FISCAL_PFJ,
                        DestinatarioIdRegimeTributario = dadosDestintarioPfj.ID_REGIME_TRIBUTARIO,
                        CNPJ_TRANSPORTADORA = null,
                        TransportadoraRazaoSocialNomeCompleto =  nfSaida?.TRANSPORTADORA?.TBC_PFJ?.RAZAO_SOCIAL_NOME_COMPLETO,
                        TransportadoraNomeFantasiaApelido = string.Empty,
                        TransportadoraEndLogradouro = string.Empty,
                        TransportadoraEndNumero = string.Empty,
                        TransportadoraEndComplemento = string.Empty,
                        TransportadoraEndBairro = string.Empty,
                        TransportadoraEndDescMunicipio = string.Empty,
                        TransportadoraEndSiglaUF = string.Empty,
                        TransportadoraEndDescPais = string.Empty,
                        TransportadoraEndCep = string.Empty,
                        TransportadoraEndIdMunicipio = null,
                        TransportadoraEndIdUf = null,
                        TransportadoraEndIdPais = null,
                        TransportadoraEndIdCep = null,
                        TransportadoraEndTelefone = string.Empty,
                        TransportadoraEndEmail = string.Empty,
                        TransportadoraInscMunicipal = null,
                        TransportadoraInscEstadual = string.Empty,
                        TransportadoraIdIndicadorFiscalPfj = null,
                        TransportadoraIdRegimeTributario = null,
                        CNPJ_REDESPACHO = null,
                        RedespachoRazaoSocialNomeCompleto = null,
                        RedespachoNomeFantasiaApelido = null,
                        RedespachoEndLogradouro = null,
                        RedespachoEndNumero = null,
                        RedespachoEndComplemento = null,
                        RedespachoEndBairro = null,
                        RedespachoEndDescMunicipio = null,
                        RedespachoEndSiglaUF = null,
                        RedespachoEndDescPais = null,
                        RedespachoEndCep = null,
                        RedespachoEndIdMunicipio = null,
                        RedespachoEndIdUf = null,
                        RedespachoEndIdPais = null,
                        RedespachoEndIdCep = null,
                        RedespachoEndTelefone = null,
                        RedespachoEndEmail = null,
                        RedespachoInscMunicipal = null,
                        RedespachoInscEstadual = null,
                        RedespachoIdIndicadorFiscalPfj = null,
                        RedespachoIdRegimeTributario = null,
                        PLACA_VEICULO = null,
                        UF_PLACA_VEICULO = null,
                        RNTC_TRANSPORTADORA = null,
                        IndicaClienteLoja = false,
                        IndicaStatusAguardandoInformacoes = null,
                        ExIdLoja = null,
                        EX_ID_CONDICAO_PAGAMENTO = null,
                        LX_INDICADOR_PRESENCA = (nfSaida.LX_INDICADOR_PRESENCA != 0) ? nfSaida.LX_INDICADOR_PRESENCA : (short?)null,
                        IndicaConsumoFinal = true,
                        EntregaInscEstadual = null,
                        EntregaInscMunicipal = null,
                        EntregaEndEmail = null,
                        EntregaEndTelefone = null,
                        EntregaEndIdCep = null,
                        EntregaEndIdPais = null,
                        EntregaEndIdUf = null,
                        EntregaEndIdMunicipio = null,
                        EntregaEndCep = null,
                        EntregaEndSiglaUF = null,
                        EntregaEndDescPais = null,
                        EntregaEndDescMunicipio = null,
                        EntregaEndBairro = null,
                        EntregaEndComplemento = null,
                        EntregaEndNumero = null,
                        EntregaEndLogradouro = null,
                        ColetaInscEstadual = null,
                        ColetaInscMunicipal = null,
                        ColetaEndEmail = null,
                        ColetaEndTelefone = null,
                        ColetaEndIdCep = null,
                        ColetaEndIdPais = null,
                        ColetaEndIdUf = null,
                        ColetaEndIdMunicipio = null,
                        ColetaEndCep = null,
                        ColetaEndSiglaUF = null,
                        ColetaEndDescPais = null,
                        ColetaEndDescMunicipio = null,
                        ColetaEndBairro = null,
                        ColetaEndComplemento = null,
                        ColetaEndNumero = null,
                        ColetaEndLogradouro = null,
                        IdentificadorExterno = null,
                        SiglaUfEmbarque = null,
                        LocalEmbarque = null,
                        LocalDespacho = null,
                        IndicaCertificadoA3 = false,
                        IndicadorFormaPagto = null,
                        ID_PFJ_ENDERECO_COLETA = null,
                        ID_PFJ_ENDERECO_ENTREGA = null,
                        ID_PFJ_ENDERECO_DESTINATARIO = null,
                        IndicaNotaEspelho = false,
                        IntermediadorTransacaoCnpj = null,
                        IntermediadorTransacaoIdCadIntTran = null,
                        IndicadorIntermediador = null,
                        PedidoNFAtendimento_LISTA = null,
                        PedidoNFFatura_LISTA = null,
                        PedidoNFItem_LISTA = PedidoNFItems(nfSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.ToList(), nfEntradaOrigem, ehNfSimbolicaDevolucao),                        
                    };
                }

                return pedidoNF;
            }
            catch (Exception ex)
            {
                throw new Exception($"Erro em CriaNotaDoPedidoTrocaEntreLoja: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Substitui a única chave de DANFE encontrada na observação (se existir) e que seja válida para NFe (44 dígitos e válida) por uma nova chave válida.
        /// </summary>
        /// <param name="observacao">Texto da observação.</param>
        /// <param name="novaChaveDanfe">Chave substituta.</param>
        /// <returns>Observação corrigida, se aplicável.</returns>
        private string SubstituirChaveDanfe(string observacao, string novaChaveDanfe)
        {
            // A blank observation or a blank replacement returns the observation unchanged.
            if (string.IsNullOrWhiteSpace(observacao))
                return observacao;
            if (string.IsNullOrWhiteSpace(novaChaveDanfe))
                return observacao;

            // Busca sequência de 44 dígitos
            var regex = new Regex(@"\b\d{44}\b");
            // The pattern \b\d{44}\b matches only a standalone run of exactly 44 digits, so a
            // longer run of digits is not touched. With count 1, only the first match is examined:
            // if its check digit fails, it is kept and later runs are not tried.
            return regex.Replace(observacao, match =>
            {
                return ChaveDanfeEhValidaNfe(match.Value)
                  ? novaChaveDanfe
                  : match.Value; // Não substitui se não for válida
            }, 1); // Apenas a primeira ocorrência
        }

        /// <summary>
        /// Verifica se uma chave de DANFE é válida para NFe conforme manual.
        /// </summary>
        /// <param name="chave">Chave a validar.</param>
        /// <returns>true se válida para NFe, false caso contrário.</returns>
        private bool ChaveDanfeEhValidaNfe(string chave)
        {
            // Anything that is not exactly 44 digits is rejected before the check digit is
            // computed.
            if (string.IsNullOrWhiteSpace(chave) || chave.Length != 44 || !chave.All(char.IsDigit))
                return false;

            // Passo 1: Calcular DVmod11 dos 43 primeiros dígitos
            int soma = 0;
            // Weights 2 to 9 are applied from the 43rd digit leftward, going back to 2 after 9.
            // The 44th digit is the check digit that is compared at the end.
            int multiplicador = 2;
            for (int i = 42; i >= 0; i--)
            {
                soma += (chave[i] - '0') * multiplicador;
                multiplicador++;
                if (multiplicador > 9) multiplicador = 2;
            }
            int resto = soma % 11;
            // A remainder of 0 or 1 gives 0; any other remainder gives 11 minus the remainder.
            // Example: sum 100 gives 100 % 11 = 1, so the digit is 0; sum 105 gives remainder 6,
            // so the digit is 5.
            int dvCalculado = (resto == 0 || resto == 1) ? 0 : 11 - resto;

            int dvInformado = chave[43] - '0';
            return dvCalculado == dvInformado;
        }


        private List<PedidoNFItem> PedidoNFItems(List<LNF_NOTA_FISCAL_ITEM_SAIDA> lstItem, LNF_NOTA_FISCAL_ENTRADA nfEntradaOrigem, bool ehNfSimbolicaDevolucao)
        {
            var pedidoNFItem = new List<PedidoNFItem>();
            if (lstItem != null && lstItem.Any())
            {
                // Classification codes are fetched in one call for all items. A null
                // classification id is sent as 0 and matched as 0 below. If the call returns null
                // Data, the Where below throws.
                var classificacaoFiscal = ClassificacaoFiscalNCMUseCase.ObterClassificacaoFiscalPorId(
                    lstItem.Select(i => i.ID_CLASSIF_FISCAL ?? (short)0).ToList()).Data;

                foreach (var item in lstItem)
                {
                    // ID_PedidoNFItem is the item sequence cast to long, which throws
                    // InvalidOperationException when ITEM_SEQUENCIA is null. PedidoNFRelacionada
                    // builds the item's relation ids from the same sequence.
                    pedidoNFItem.Add(new PedidoNFItem
                    {
                        ID_PedidoNFItem = (long)item.ITEM_SEQUENCIA,
                        ID_PedidoNF = 0,
                        ID_ORIGEM_MERCADORIA = item.ID_ORIGEM_MERCADORIA,
                        ID_CLASSIF_FISCAL = item.ID_CLASSIF_FISCAL,
                        COD_CLASSIF_FISCAL = classificacaoFiscal
                            .Where(x => x.IdClassifFiscal == (item.ID_CLASSIF_FISCAL ?? 0))
                            .FirstOrDefault()?.CodClassifFiscal,
                        COD_EX_TIPI = string.Empty,
                        ID_CLASSIFICACAO_SERVICO = null,
                        ID_OPERACAO_FINALIDADE = item.ID_OPERACAO_FINALIDADE,
                        ID_FINALIDADE_ITEM = item.ID_FINALIDADE_ITEM,
                        INDICA_CONSUMO_FINAL = item.INDICA_CONSUMO_FINAL,
                        EX_ID_BELTARO_ORIGEM = item.ID_BELTARO,
                        EX_ID_SKU_ORIGEM = null,
                        NUMERO_PEDIDO = null,
                        NUMERO_PEDIDO_ITEM = null,
                        COD_ITEM_FISCAL = item.COD_ITEM_FISCAL,
                        DESC_ITEM_FISCAL = item.DESC_ITEM_FISCAL,
                        COD_CFOP_SAIDA_RECEBIMENTO = null,
                        GTIN = null,
                        QTDE_ITEM = item.QTDE_ITEM,
                        UNIDADE_MEDIDA = item?.TBC_UNIDADE_MEDIDA?.SIMBOLO_UNIDADE,
                        VALOR_ITEM = item.VALOR_ITEM,
                        VALOR_CUSTO = item.VALOR_CUSTO,
                        VALOR_DESCONTO_ITEM = item.VALOR_DESCONTO_ITEM,
                        VALOR_ACRESCIMO_ITEM = item.VALOR_ACRESCIMO_ITEM,
                        INDICA_TOTAL_NF = true,
                        INDICA_FINANCEIRO = false,
                        ID_UNIDADE_MEDIDA = item.ID_UNIDADE_MEDIDA,
                        PESO_BRUTO = null,
                        PESO_LIQUIDO = null,
                        VALOR_IMPOSTO_AGREGADO = null,
                        OBS_NOTA_FISCAL_ITEM = null,
                        ID_DI_ADICAO_ITEM = null,
                        NUMERO_SERIE = null,
                        INDICA_PRODUCAO_ESCALA_RELEVANTE = null,
                        CNPJ_FABRICANTE = null,
                        CODIGO_BENEFICIO_FISCAL_UF = null,

                        PedidoNF = null,
                        PedidoNFItemImposto_LISTA = null,
                        PedidoNFItemRastro_LISTA = null,
                        PedidoNFItemRelacionado_LISTA = PedidoNFRelacionada(item, nfEntradaOrigem, ehNfSimbolicaDevolucao),
                        PedidoNFItemRomaneio_LISTA = null,
                        PedidoNFItemVeiculoNovo_LISTA = null
                    });
                }
                return pedidoNFItem;
            }
            // Returns null for no items, matching MontaNfItemSaidaAPartirDeNfitemEntrada.
            return null;
        }


        private List<PedidoNFItemRelacionado> PedidoNFRelacionada(LNF_NOTA_FISCAL_ITEM_SAIDA item, LNF_NOTA_FISCAL_ENTRADA nfEntradaOrigem
            , bool ehNfSimbolicaDevolucao)
        {
            var PedidoNFItemRelacionados = new List<PedidoNFItemRelacionado>();
            // Only returns get a related-document entry. Transfers and null arguments get an empty
            // list, not null.
            if (item != null && nfEntradaOrigem != null && ehNfSimbolicaDevolucao)
            {
                // The item sequence is reused for every id in the relation, falling back to 1.
                // With several null sequences, those ids repeat across items.
                int idPedidoNFRelacionada = item.ITEM_SEQUENCIA.HasValue ? item.ITEM_SEQUENCIA.Value : 1;
                // The relation identifies the incoming note by its DANFE key, emitter CNPJ, model
                // code, number and series, with the return relation type. EMISSOR and
                // LCF_MODELO_FISCAL are dereferenced directly, so they must be loaded on
                // nfEntradaOrigem or a NullReferenceException follows.
                var pedidoNFItemRelacionada = new PedidoNFItemRelacionado
                {
                    ID_PedidoNFItemRelacionado = idPedidoNFRelacionada,
                    ID_PedidoNFItem = (long)idPedidoNFRelacionada,
                    ID_PedidoNFRelacionada = idPedidoNFRelacionada,
                    QTDE_ITEM_RELACIONADA = item.QTDE_ITEM,
                    PedidoNFRelacionada = new PedidoNFRelacionada
                    {
                        ID_PedidoNFRelacionada = idPedidoNFRelacionada,
                        LX_DOCTO_RELACIONADO = Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxIdNFE.Value), // inferred: an outgoing invoice relating a registered incoming one
                        LX_TIPO_NF_RELACAO = Convert.ToByte(LX_TIPO_NF_RELACAO.Devolucao.Value),
                        CHAVE_ACESSO_NF_RELACIONADA = nfEntradaOrigem.NF_DANFE_CHAVE,
                        DATA_EMISSAO_NF_RELACIONADA = null,
                        CNPJ_EMITENTE_NF_RELACIONADA = nfEntradaOrigem.EMISSOR.CNPJ_CPF,
                        MODELO_NF_RELACIONADA = nfEntradaOrigem.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                        NUMERO_NF_RELACIONADA = nfEntradaOrigem.NF_NUMERO.ToString(),
                        SERIE_NF_RELACIONADA = nfEntradaOrigem.NF_SERIE,
                        EX_ID_ATENDIMENTO = null,
                        ID_ATENDIMENTO = null,
                        VERSAO_NFE_IMPORTACAO = null,
                        PedidoNFItemRelacionado_LISTA = null
                    }
                };
                PedidoNFItemRelacionados.Add(pedidoNFItemRelacionada);
            }
            return PedidoNFItemRelacionados;
        }

        /// <summary>
        /// Splits at the first "Erro Completo:" (case-insensitive). The text before it, trimmed, is
        /// for the user; the rest, marker included, goes to erroCompleto. Example: "Falha ao
        /// gravar. Erro Completo: timeout" gives "Falha ao gravar." and "Erro Completo: timeout".
        /// Blank input returns an empty string with erroCompleto null.
        /// </summary>
        private static string ExtrairMensagemUsuario(string mensagemCompleta, out string erroCompleto)
        {
            erroCompleto = null;
            if (string.IsNullOrWhiteSpace(mensagemCompleta))
                return string.Empty;

            int index = mensagemCompleta.IndexOf("Erro Completo:", StringComparison.OrdinalIgnoreCase);
            if (index >= 0)
            {
                erroCompleto = mensagemCompleta.Substring(index);
                return mensagemCompleta.Substring(0, index).Trim();
            }
            return mensagemCompleta.Trim(); // Se não houver "Erro Completo:", retorna a mensagem inteira
        }

        private PedidoNFRetorno CriaNotaDoPedidoTrocaEntreLoja(PedidoNF pedido, int? IdDocSerie)
        {
            PedidoNFRetorno response = new PedidoNFRetorno();
            try
            {
                // With a series, RegraNotaFiscal receives it through
                // ParametrosNotaDevolucaoTransferencia. Without one, the rule object is built with
                // no parameters.
                if (IdDocSerie != null)
                {
                    var parametroNotaDevolucaoTransferencia = new ParametrosNotaDevolucaoTransferencia()
                    {
                        IdDocSerie = IdDocSerie
                    };
                    var notaFiscalSaidaRules = new RegraNotaFiscal(parametroNotaDevolucaoTransferencia);
                    response = notaFiscalSaidaRules.CriaNotaDoPedido(pedido);
                }
                else
                {
                    var notaFiscalSaidaRules = new RegraNotaFiscal();
                    response = notaFiscalSaidaRules.CriaNotaDoPedido(pedido);
                }

            }
            catch (Exception ex)
            {
                // An exception becomes the Mensagem of the response created above, which never
                // received an IdNota. ProcessarNotaSimbolica treats a non-blank Mensagem as
                // failure.
                response.Mensagem = $"Erro ao criar a Nota Fiscal do Pedido de Troca entre Lojas: {ex.Message}";
            }
            return response;
        }


        /// <summary>
        /// Sends a note in Pendente Autorização through SaidaDeNota. The outcome is expressed only
        /// through Mensagem and Erro.
        /// </summary>
        private PedidoNFRetorno EnviaNotaPendenteAutorizacao(long idNota, bool indicaSaida, bool preencheItensEImpostos)
        {
            PedidoNFRetorno response = new PedidoNFRetorno();
            try
            {
                var notaFiscalSaidaUseCase = new Beltaro.Adm.NF.BV.Processos.SaidaDeNota();
                // The returned value is not inspected. Any call that does not throw is reported
                // with the fixed success text that ProcessarNotaSimbolica looks for before it
                // reads the status again.
                var resulEnvio = notaFiscalSaidaUseCase.EnviaNotaPendenteAutorizacao(idNota, indicaSaida, preencheItensEImpostos);

                response = new PedidoNFRetorno { Mensagem = $"Nota Autorizada com sucesso!" };

            }
            catch (Exception ex)
            {
                // Erro set to true, with this text in Mensagem, is what ProcessarNotaSimbolica
                // checks to add its "could not authorize" message.
                response.Mensagem = $"EnviaNotaPendenteAutorizacao, erro: {ex.Message}";
                response.Erro = true;
            }

            return response;

        }

        /// <summary>
        /// Generates the XML for a note in Aguardando Informações through SaidaDeNota.
        /// ProcessarNotaSimbolica calls it only for transfers.
        /// </summary>
        private PedidoNFRetorno GeraXmlNotaPendenteXml(long idNota, bool indicaSaida)
        {
            PedidoNFRetorno response = new PedidoNFRetorno();
            try
            {
                var notaFiscalSaidaUseCase = new Beltaro.Adm.NF.BV.Processos.SaidaDeNota();
                var resulEnvio = notaFiscalSaidaUseCase.GeraXmlNotaPendenteXml(idNota, indicaSaida);
                // Failure is signalled by a non-empty Erro string on the result, not by an
                // exception. Success returns the "Aguardando Informações" text without Erro set.
                if (!string.IsNullOrEmpty(resulEnvio.Erro))
                {
                    response = new PedidoNFRetorno { Mensagem = response.Mensagem };
                    response.Erro = true;
                }
                else
                    response = new PedidoNFRetorno { Mensagem = $"Aguardando Informações" };

            }
            catch (Exception ex)
            {
                response.Mensagem = $"GeraXmlNotaPendenteXml, erro: {ex.Message}";
                response.Erro = true;
            }

            return response;

        }
        /// <summary>
        /// Retorna o identificador da operacao finalidade 
        /// de DEVOLUÇÃO OU TRANSFERÊNCIA(ENTRADA) com 
        /// base no identificador da operacao finalidade 
        /// de saída.
        /// </summary>
        /// <param name="idOperacafinalidade">identificador da operacao finalidade de DEVOLUÇÃO OU TRANSFERÊNCIA(SAÍDA)</param>
        public int ObterIdOperacaoFinalidadeEntradaPorIdOperacaoFinalidadeSaida(int idOperacafinalidade)
        {
            // Maps the two outgoing ids set by MontarNfSaidaAPartirDeEntrada to their entry
            // counterparts; any other value, including zero or a negative value, gives 0. Example:
            // 2250990 gives 1250990, and 1250990 itself gives 0.
            if (idOperacafinalidade > 0)
            {
                if (idOperacafinalidade == 2550990)
                    return 1550990;// devolucao simbolica

                if (idOperacafinalidade == 2250990)
                    return 1250990;// transferencia simbolica
            }
            return 0;
        }
    }
}

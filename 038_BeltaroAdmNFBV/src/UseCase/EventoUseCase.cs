/*
 * Checks an event request and forwards its JSON payload to a remote HTTP endpoint chosen from the
 * event type and the author type. EnviaEvento runs ValidaRequest first and only goes on when no
 * errors were collected. It then builds a relative URL from a base path plus the event's integer
 * code, converts the payload JObject into that event's typed class, and hands both to one private
 * sender. Every sender posts through a new MIDeHttpClient, reads a RetornoPadrao reply and reports
 * the outcome in an EventoReponse. Exceptions inside a sender are passed to
 * HelperBase.ValidationInternal and become Success = false instead of propagating. No state is
 * kept on the class between calls.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.Proxy.Entidades.MIDe;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public partial class EventoUseCase: IEventoUseCase
    {

        #region PRIVATE METHODS 

        /// <summary>
        /// Sends one typed event payload and wraps the outcome. EnviaEvento supplies both the
        /// payload and the full relative url. The other senders in this region follow the same
        /// create-client, post, copy-xMotivo, catch steps, so a change to this pattern usually has
        /// to be repeated in each of them.
        /// </summary>
        private EventoReponse EnviaInfoEfetivoPagamento(InfoEfetivoPagamento_112110 infoEfetivoPagamento, TipoEvento tipoEvento, string url)
        {
            // Starts as constructed, with no Data. Only the branch that runs below fills it in.
            EventoReponse response = new EventoReponse();
            try
            {
                // A client is created per call. No client instance is held by the class.
                var client = new MIDeHttpClient();
                // Posts the payload to the url built by EnviaEvento and reads the reply as
                // RetornoPadrao. The two boolean arguments are the same in every sender here. A
                // null payload, which comes from a non-object JSON payload, is passed through as
                // is.
                var responseService = client.Post<InfoEfetivoPagamento_112110, RetornoPadrao>(url, infoEfetivoPagamento, false, true);

                response.Success = true;
                // Only the reply's xMotivo is copied out. If Post returns null, reading xMotivo
                // throws and the catch reports failure instead.
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                // The exception text goes only to HelperBase.ValidationInternal. The returned
                // response carries no ValidationSummary and no Data, so the caller sees just
                // Success = false.
                HelperBase.ValidationInternal("Houve um erro em EnviaInfoEfetivoPagamento", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Same post-and-wrap steps as EnviaInfoEfetivoPagamento, for the ImportacaoALC_ZFM_112120
        /// payload, with xMotivo copied into Data on success.
        /// </summary>
        private EventoReponse EnviaImportacaoALC(ImportacaoALC_ZFM_112120 importacaoALC, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<ImportacaoALC_ZFM_112120, RetornoPadrao>(url, importacaoALC, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaImportacaoALC", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Same steps as the senders above, typed for PerecimentoPerdaRouboFurto_112130.
        /// EnviaEvento reaches it through the emitter-side base path when the author type matches.
        /// </summary>
        private EventoReponse EnviaPerecimentoPerdaRouboFurto(PerecimentoPerdaRouboFurto_112130 perecimentoPerdaRouboFurto, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<PerecimentoPerdaRouboFurto_112130, RetornoPadrao>(url, perecimentoPerdaRouboFurto, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaPerecimentoPerdaRouboFurto", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Same steps, typed for FornecimentoNaoRealizado_112140. A failure leaves Data unset, like
        /// every sender here.
        /// </summary>
        private EventoReponse EnviaFornecimentoNaoRealizado(FornecimentoNaoRealizado_112140 fornecimentoNaoRealizado, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<FornecimentoNaoRealizado_112140, RetornoPadrao>(url, fornecimentoNaoRealizado, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaFornecimentoNaoRealizado", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Same post as the others, but on a good reply it sets only Success. Data stays as
        /// constructed, so no XMotivo reaches the caller for this event.
        /// </summary>
        private EventoReponse EnviaAtualizacaoDataPrevEntrega(AtualizacaoDataPrevEntregaEmit_112150 atualizacaoDataPrevEntrega, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<AtualizacaoDataPrevEntregaEmit_112150, RetornoPadrao>(url, atualizacaoDataPrevEntrega, false, true);
                response.Success = true;
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaDestinacaoConsumoPessoal", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Like EnviaAtualizacaoDataPrevEntrega, it sets only Success on a good reply and leaves
        /// Data unset. The reply is still read, so a failing Post is reported as Success = false.
        /// </summary>
        private EventoReponse EnviaDestinacaoConsumoPessoal(DestinacaoItemConsumoPessoal_211120 destinacaoConsumoPessoal, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<DestinacaoItemConsumoPessoal_211120, RetornoPadrao>(url, destinacaoConsumoPessoal, false, true);
                response.Success = true;
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaDestinacaoConsumoPessoal", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Same post-and-wrap steps for SolicitacaoApropCreditoPresumidoDestinatario_211110. Its
        /// url comes from whichever base path RetornarAutor selected.
        /// </summary>
        private EventoReponse EnviaSolicitacaoApropCreditoPresumidoDestinatario(SolicitacaoApropCreditoPresumidoDestinatario_211110 payload, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<SolicitacaoApropCreditoPresumidoDestinatario_211110, RetornoPadrao>(url, payload, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaSolicitacaoApropCreditoPresumidoDestinatario", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Used for DestinacaoItemConsumoPessoalDestinatario_211120, whose url code is cut to six
        /// characters in EnviaEvento before it arrives here.
        /// </summary>
        private EventoReponse EnviaDestinacaoItemConsumoPessoalDestinatario(DestinacaoItemConsumoPessoalDestinatario_211120 payload, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<DestinacaoItemConsumoPessoalDestinatario_211120, RetornoPadrao>(url, payload, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaDestinacaoItemConsumoPessoalDestinatario", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Same steps, typed for PerdaRouboFurtoTransporteDestinatario_211124, with xMotivo copied
        /// into Data on success.
        /// </summary>
        private EventoReponse EnviaPerdaRouboFurtoTransporteDestinatario(PerdaRouboFurtoTransporteDestinatario_211124 payload, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<PerdaRouboFurtoTransporteDestinatario_211124, RetornoPadrao>(url, payload, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaPerdaRouboFurtoTransporteDestinatario", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Same steps, typed for AceiteDebitoApuracaoDestinatario_211128.
        /// </summary>
        private EventoReponse EnviaAceiteDebitoApuracaoDestinatario(AceiteDebitoApuracaoDestinatario_211128 payload, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<AceiteDebitoApuracaoDestinatario_211128, RetornoPadrao>(url, payload, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaAceiteDebitoApuracaoDestinatario", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Same steps, typed for ImobilizacaoItemDestinatario_211130.
        /// </summary>
        private EventoReponse EnviaImobilizacaoItemDestinatario(ImobilizacaoItemDestinatario_211130 payload, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<ImobilizacaoItemDestinatario_211130, RetornoPadrao>(url, payload, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaImobilizacaoItemDestinatario", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Same steps, typed for SolicitacaoApropCreditoCombustivelDestinatario_211140.
        /// </summary>
        private EventoReponse EnviaSolicitacaoApropCreditoCombustivelDestinatario(SolicitacaoApropCreditoCombustivelDestinatario_211140 payload, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<SolicitacaoApropCreditoCombustivelDestinatario_211140, RetornoPadrao>(url, payload, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaSolicitacaoApropCreditoCombustivelDestinatario", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Same steps, typed for SolicitacaoApropCreditoAtividadeAdDestinatario_211150.
        /// </summary>
        private EventoReponse EnviaSolicitacaoApropCreditoAtividadeAdDestinatario(SolicitacaoApropCreditoAtividadeAdDestinatario_211150 payload, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<SolicitacaoApropCreditoAtividadeAdDestinatario_211150, RetornoPadrao>(url, payload, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em EnviaSolicitacaoApropCreditoAtividadeAdDestinatario", ex.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Sender for cancellation. It receives a url under the cancellation base path rather than
        /// an Evento path, and otherwise follows the same steps.
        /// </summary>
        private EventoReponse EnviaCancelamento(CancelamentoEvento_110001 payload, TipoEvento tipoEvento, string url)
        {
            EventoReponse response = new EventoReponse();
            try
            {
                var client = new MIDeHttpClient();
                var responseService = client.Post<CancelamentoEvento_110001, RetornoPadrao>(url, payload, false, true);

                response.Success = true;
                response.Data = new EventoResponseData() { XMotivo = responseService.xMotivo };
            }
            catch (Exception ex)
            {
                HelperBase.ValidationInternal("Houve um erro em CancelamentoEvento_110001", ex.Message);
                response.Success = false;
            }
            return response;
        }

        #endregion 
        /// <summary>
        /// Entry point: validate, pick the base path from the author and event type, append the
        /// event code, deserialize the payload and delegate to the matching sender. For example, if
        /// a member's integer value were 7 and the author branch matched first, the url sent would
        /// be /api/NFWebApi/Evento/7. The method never throws; every failure comes back as Success
        /// = false.
        /// </summary>
        public EventoReponse EnviaEvento(EventoRequest request)
        {

            // Stays empty unless one of the base-path branches below matches.
            string url = string.Empty;

            // One response variable serves every path. It carries validation errors or an
            // unmatched type as is, or it is replaced by the sender's own response.
            EventoReponse responseService = new EventoReponse();

            try
            {

                // Errors accumulate rather than stopping at the first, so the summary can hold
                // more than one message.
                ValidationData validationData = ValidaRequest(request);

                // Attaches the collected errors. On a clean request ValidationSummary is left as
                // constructed.
                if (validationData.Errors.Count > 0)
                    responseService.ValidationSummary = validationData;

                // Every step below dereferences request.Data, so it must only run when validation
                // found nothing. A null request or null Data always adds an error.
                if (validationData.Errors.Count == 0)
                {
                    // RetornarAutor is defined elsewhere in this partial class. It receives the
                    // raw integer Tipo, and its result only chooses the base path below.
                    TipoAutorEvento? tipoAutorEvento = RetornarAutor(request.Data.Tipo);

                    // The cast does not check that Tipo names a defined TipoEvento member. An
                    // undefined positive value reaches the default case.
                    var tipoEnvioAN = (TipoEvento)request.Data.Tipo;

                    // Cancellation always takes its own base path, whatever the author type. If
                    // RetornarAutor returns neither listed author type for a non-cancel event, url
                    // stays empty and the switch appends only the code.
                    if (tipoAutorEvento == TipoAutorEvento.TomadorFornecedorManifestador && tipoEnvioAN != TipoEvento.CancelamentoEvento_110001)
                        url = $@"/api/NFWebApi/Evento/";
                    else if (tipoAutorEvento == TipoAutorEvento.Destinatario && tipoEnvioAN != TipoEvento.CancelamentoEvento_110001)
                        url = $@"/api/NFEntradaWebApi/Evento/Destinatario/";
                    else if(tipoEnvioAN == TipoEvento.CancelamentoEvento_110001)
                        url = $@"/api/NFWebApi/CancelamentoEvento";

                    // Each case appends the event's integer code, converts the payload to that
                    // event's class and calls the matching sender. The sender's response then
                    // replaces responseService.
                    switch (tipoEnvioAN)
                    {
                        case TipoEvento.InfoEfetivoPagamento_112110:
                            
                            // Appends the enum's integer value as decimal text directly after the
                            // base path's trailing slash.
                            url += (int)TipoEvento.InfoEfetivoPagamento_112110;
                            // Payload as JObject yields null for any other token or object type,
                            // and ?. then passes null to the sender instead of throwing. A field
                            // whose value cannot convert makes ToObject throw, and the outer catch
                            // handles that.
                            InfoEfetivoPagamento_112110 infoEfetivoPagamento = (request.Data.Payload as JObject)?.ToObject<InfoEfetivoPagamento_112110>();
                            responseService = EnviaInfoEfetivoPagamento(infoEfetivoPagamento, TipoEvento.InfoEfetivoPagamento_112110, url);

                            break;

                        case TipoEvento.ImportacaoALC_ZFM_112120:

                            url += (int)TipoEvento.ImportacaoALC_ZFM_112120;
                            ImportacaoALC_ZFM_112120 importacaoALC = (request.Data.Payload as JObject)?.ToObject<ImportacaoALC_ZFM_112120>();
                            responseService = EnviaImportacaoALC(importacaoALC, TipoEvento.ImportacaoALC_ZFM_112120, url);

                            break;

                        case TipoEvento.PerecimentoPerdaRouboFurto_112130:

                            url += (int)TipoEvento.PerecimentoPerdaRouboFurto_112130;
                            PerecimentoPerdaRouboFurto_112130 perecimentoPerdaRouboFurto = (request.Data.Payload as JObject)?.ToObject<PerecimentoPerdaRouboFurto_112130>();
                            responseService = EnviaPerecimentoPerdaRouboFurto(perecimentoPerdaRouboFurto, TipoEvento.PerecimentoPerdaRouboFurto_112130, url);

                            break;

                        case TipoEvento.FornecimentoNaoRealizado_112140:

                            url += (int)TipoEvento.FornecimentoNaoRealizado_112140;
                            FornecimentoNaoRealizado_112140 fornecimentoNaoRealizado = (request.Data.Payload as JObject)?.ToObject<FornecimentoNaoRealizado_112140>();
                            responseService = EnviaFornecimentoNaoRealizado(fornecimentoNaoRealizado, TipoEvento.FornecimentoNaoRealizado_112140, url);

                            break;

                        case TipoEvento.AtualizacaoDataPrevEntregaEmit_112150:

                            url += (int)TipoEvento.AtualizacaoDataPrevEntregaEmit_112150;
                            AtualizacaoDataPrevEntregaEmit_112150 atualizacaoDataPrevEntrega = (request.Data.Payload as JObject)?.ToObject<AtualizacaoDataPrevEntregaEmit_112150>();
                            responseService = EnviaAtualizacaoDataPrevEntrega(atualizacaoDataPrevEntrega, TipoEvento.AtualizacaoDataPrevEntregaEmit_112150, url);

                            break;

                        case TipoEvento.DestinacaoItemConsumoPessoal_211120:

                            url += (int)TipoEvento.DestinacaoItemConsumoPessoal_211120;
                            DestinacaoItemConsumoPessoal_211120 destinacaoConsumoPessoal = (request.Data.Payload as JObject)?.ToObject<DestinacaoItemConsumoPessoal_211120>();
                            responseService = EnviaDestinacaoConsumoPessoal(destinacaoConsumoPessoal, TipoEvento.DestinacaoItemConsumoPessoal_211120, url);

                            break;

                        case TipoEvento.CancelamentoEvento_110001:

                            // The cancellation base path has no trailing slash, so the code is
                            // appended straight onto that segment.
                            url += (int)TipoEvento.CancelamentoEvento_110001;
                            CancelamentoEvento_110001 cancelamentoEvento = (request.Data.Payload as JObject)?.ToObject<CancelamentoEvento_110001>();
                            responseService = EnviaCancelamento(cancelamentoEvento, TipoEvento.CancelamentoEvento_110001, url);

                            break;

                        case TipoEvento.SolicitacaoApropCreditoPresumidoDestinatario_211110:

                            url += (int)TipoEvento.SolicitacaoApropCreditoPresumidoDestinatario_211110;
                            SolicitacaoApropCreditoPresumidoDestinatario_211110 payload = (request.Data.Payload as JObject)?.ToObject<SolicitacaoApropCreditoPresumidoDestinatario_211110>();
                            responseService = EnviaSolicitacaoApropCreditoPresumidoDestinatario(payload, TipoEvento.SolicitacaoApropCreditoPresumidoDestinatario_211110, url);

                            break;

                        case TipoEvento.DestinacaoItemConsumoPessoalDestinatario_211120:

                            // Keeps only the first six characters of the value's decimal text; a
                            // value of 1234567 would add 123456. Text shorter than six characters
                            // makes Substring throw ArgumentOutOfRangeException, which the outer
                            // catch turns into a failed response.
                            url += ((int)TipoEvento.DestinacaoItemConsumoPessoalDestinatario_211120).ToString().Substring(0, 6);
                            DestinacaoItemConsumoPessoalDestinatario_211120 destinacaoItemConsumoPessoalDestinatario_211120 = (request.Data.Payload as JObject)?.ToObject<DestinacaoItemConsumoPessoalDestinatario_211120>();
                            responseService = EnviaDestinacaoItemConsumoPessoalDestinatario(destinacaoItemConsumoPessoalDestinatario_211120, TipoEvento.DestinacaoItemConsumoPessoalDestinatario_211120, url);

                            break;

                        case TipoEvento.PerdaRouboFurtoTransporteDestinatario_211124:

                            url += (int)TipoEvento.PerdaRouboFurtoTransporteDestinatario_211124;
                            PerdaRouboFurtoTransporteDestinatario_211124 perdaRouboFurtoTransporteDestinatario_211124 = (request.Data.Payload as JObject)?.ToObject<PerdaRouboFurtoTransporteDestinatario_211124>();
                            responseService = EnviaPerdaRouboFurtoTransporteDestinatario(perdaRouboFurtoTransporteDestinatario_211124, TipoEvento.PerdaRouboFurtoTransporteDestinatario_211124, url);

                            break;

                        case TipoEvento.AceiteDebitoApuracaoDestinatario_211128:

                            url += (int)TipoEvento.AceiteDebitoApuracaoDestinatario_211128;
                            AceiteDebitoApuracaoDestinatario_211128 aceiteDebitoApuracaoDestinatario_211128 = (request.Data.Payload as JObject)?.ToObject<AceiteDebitoApuracaoDestinatario_211128>();
                            responseService = EnviaAceiteDebitoApuracaoDestinatario(aceiteDebitoApuracaoDestinatario_211128, TipoEvento.AceiteDebitoApuracaoDestinatario_211128, url);

                            break;

                        case TipoEvento.ImobilizacaoItemDestinatario_211130:

                            url += (int)TipoEvento.ImobilizacaoItemDestinatario_211130;
                            ImobilizacaoItemDestinatario_211130 imobilizacaoItemDestinatario_211130 = (request.Data.Payload as JObject)?.ToObject<ImobilizacaoItemDestinatario_211130>();
                            responseService = EnviaImobilizacaoItemDestinatario(imobilizacaoItemDestinatario_211130, TipoEvento.ImobilizacaoItemDestinatario_211130, url);

                            break;

                        case TipoEvento.SolicitacaoApropCreditoCombustivelDestinatario_211140:

                            url += (int)TipoEvento.SolicitacaoApropCreditoCombustivelDestinatario_211140;
                            SolicitacaoApropCreditoCombustivelDestinatario_211140 solicitacaoApropCreditoCombustivelDestinatario_211140 = (request.Data.Payload as JObject)?.ToObject<SolicitacaoApropCreditoCombustivelDestinatario_211140>();
                            responseService = EnviaSolicitacaoApropCreditoCombustivelDestinatario(solicitacaoApropCreditoCombustivelDestinatario_211140, TipoEvento.SolicitacaoApropCreditoCombustivelDestinatario_211140, url);

                            break;

                        case TipoEvento.SolicitacaoApropCreditoAtividadeAdDestinatario_211150:

                            url += (int)TipoEvento.SolicitacaoApropCreditoAtividadeAdDestinatario_211150;
                            SolicitacaoApropCreditoAtividadeAdDestinatario_211150 SolicitacaoApropCreditoAtividadeAdDestinatario_211150 = (request.Data.Payload as JObject)?.ToObject<SolicitacaoApropCreditoAtividadeAdDestinatario_211150>();
                            responseService = EnviaSolicitacaoApropCreditoAtividadeAdDestinatario(SolicitacaoApropCreditoAtividadeAdDestinatario_211150, TipoEvento.SolicitacaoApropCreditoAtividadeAdDestinatario_211150, url);

                            break;

                        default:
                            // Unmatched event type: url is cleared and Success is false. No
                            // ValidationSummary is set, so the caller gets a failure without a
                            // message.
                            url = string.Empty;
                            responseService.Success = false;
                            break;

                    };
                }

                // This runs for every path that reached here without throwing. The sender's result
                // is kept, and the validation-error path is marked as failed.
                if (validationData.Errors.Count > 0)
                    responseService.Success = false;
            }
            catch (Exception ex)
            {
                // Reached by anything thrown outside a sender, such as RetornarAutor, ToObject or
                // Substring. Senders catch their own exceptions.
                responseService.Success = false;
                // The summary built here replaces any validation summary assigned earlier in the
                // call.
                responseService.ValidationSummary = HelperBase.Validation("Houve um erro em EnviaEvento", "", "", null, ex.Message);
            }

            // Never null: it is either the initial object or a sender's newly built response.
            return responseService;
        }

        /// <summary>
        /// Collects request errors without stopping early. A Tipo of 0 together with a null Payload
        /// yields two errors. A null request or null Data yields only the first message, because
        /// the later checks require Data.
        /// </summary>
        private ValidationData ValidaRequest(EventoRequest request)
        {

            // The list is always created, even when nothing is added, because EnviaEvento reads
            // Errors.Count directly.
            ValidationData validationData = new ValidationData
            {
                Errors = new List<FieldErrorData>(),
            };

            // A missing request or missing Data is the only failure reported when the envelope is
            // absent.
            if (request == null || request.Data == null)
                validationData.Errors.Add(new FieldErrorData { ErrorMessage = "Requests invalido" });

            // Written as !(Tipo > 0), so zero and negative values fail. If Tipo is nullable, null
            // fails too, because a lifted comparison with null is false.
            if (request?.Data != null && !(request.Data.Tipo > 0))
                validationData.Errors.Add(new FieldErrorData { ErrorMessage = "Id do tipo de envio é inválido" });

            // Only null is rejected here. Whether the payload is a JSON object is checked later by
            // the as JObject conversion in EnviaEvento.
            if (request?.Data != null && request.Data?.Payload == null)
                validationData.Errors.Add(new FieldErrorData { ErrorMessage = "Payload inválido, por favor valide os dados enviados" });

            // An empty Errors list means the request passed all three checks.
            return validationData;
        }
    }
}

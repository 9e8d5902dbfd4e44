/*
 * Validates and emits outgoing invoices that return consigned merchandise, and lists incoming
 * consignment invoices with the balances still open for return. Emissao checks the request with
 * ValidaRequestEmissao, then EmitirNotaFiscalDeConsignado builds one PedidoNF with one item per
 * note line, each item linked back to its source invoice. That PedidoNF goes to
 * RegraNotaFiscal.CriaNotaDoPedido and is then transmitted through AutorizarNotaSaida. The two
 * query methods validate the finalidade ids and call ObterNotasFiscaisDeConsignado. That method
 * loads entry notes, sets a return deadline per branch from the DIAS_LIMITE_CONSIGNACAO parameter,
 * reconciles SKU codes, and derives physical and symbolic balances from romaneio items, notes with
 * errors and symbolic notes. Repositories are created lazily by the properties on first read, and
 * their setters let a caller inject other implementations.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Models;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Adm.NF.BV.UseCase
{
    /// <summary>
    /// Classe de lógica referente aos assuntos de Consignado em Saída.
    /// </summary>
    public class SaidaConsignadoUseCase : ISaidaConsignadoUseCase
    {

        #region Atributos

        /// <summary>
        /// Backing fields for the lazy properties below; each stays null until its property is
        /// first read or set.
        /// </summary>
        INotaFiscalRepository _INotaFiscalRepository;
        IEstoqueRepository _IEstoqueRepository;
        ICadastroBaseRepository _ICadastroBaseRepository;
        /// <summary>
        /// Receives the list built by ObterNotasFiscaisDeConsignado when that method runs to its
        /// end.
        /// </summary>
        List<NotaFiscal> _NotasFiscaisConsultadas;
        INotaFiscalSaidaRepository _INotaFiscalSaidaRepository;
        INotaFiscalItemSaidaUseCase _notaFiscalItemSaidaUseCase;

        #endregion






        #region Properties
        /// <summary>
        /// Creates a default NotaFiscalItemSaidaUseCase on first read and reuses it afterwards;
        /// assigning null through the setter makes the next read create a fresh default.
        /// </summary>
        private INotaFiscalItemSaidaUseCase NotaFiscalItemSaidaUseCase
        {
            get
            {
                if (_notaFiscalItemSaidaUseCase == null)
                    _notaFiscalItemSaidaUseCase = new NotaFiscalItemSaidaUseCase();

                return _notaFiscalItemSaidaUseCase;
            }
            set
            {
                _notaFiscalItemSaidaUseCase = value;
            }
        }
        /// <summary>
        /// Same lazy pattern: the first read creates a NotaFiscalRepository, and later reads return
        /// the same instance unless the setter replaces it.
        /// </summary>
        public INotaFiscalRepository NotaFiscalRepository
        {
            get
            {

                if (_INotaFiscalRepository == null)
                {
                    _INotaFiscalRepository = new NotaFiscalRepository();
                }
                return _INotaFiscalRepository;
            }
            set
            {
                _INotaFiscalRepository = value;
            }
        }
        /// <summary>
        /// Lazily created stock repository, used for SKU products, romaneio items and notes with
        /// errors.
        /// </summary>
        public IEstoqueRepository EstoqueRepository
        {
            get
            {

                if (_IEstoqueRepository == null)
                {
                    _IEstoqueRepository = new EstoqueRepository();
                }
                return _IEstoqueRepository;
            }
            set
            {
                _IEstoqueRepository = value;
            }
        }
        /// <summary>
        /// Lazily created registry repository, used to load the destinatário's person record during
        /// emission.
        /// </summary>
        public ICadastroBaseRepository CadastroBaseRepository
        {
            get
            {
                if (_ICadastroBaseRepository == null)
                {
                    _ICadastroBaseRepository = new CadastroBaseRepository();
                }
                return _ICadastroBaseRepository;
            }
            set
            {
                _ICadastroBaseRepository = value;
            }
        }

        #endregion


        #region Metodos

        /// <summary>
        /// Responsável por emitir notas de saída de consignado mercantil.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SaidaNotaConsignadoResponse Emissao(SaidaNotaConsignadoRequest request)
        {

            // Validation runs before anything else, so an invalid request never reaches the
            // invoice creation or transmission steps.
            var response = new SaidaNotaConsignadoResponse();
            var erroValidacaoList = new List<FieldErrorData>(ValidaRequestEmissao(request));

            // Any validation error ends the call with Success false and no Data; the errors are
            // packed into ValidationSummary.
            if (erroValidacaoList.Count > 0)
            {
                response.ValidationSummary = HelperBase.Validation(null, null, null, erroValidacaoList, null);
                response.Success = false;
            }
            else
            {


                // Exceptions thrown during emission (different emitters, rejected authorization)
                // are not caught here and leave Emissao as exceptions, not as a failed response.
                var RetornoNota = EmitirNotaFiscalDeConsignado(request.Data.GetListaNotasMapped(), request.Data.IdOperacaoFinalidade, request.Data.IdDocSerie);

                response.Data = new SaidaNotaConsignadoResponseData(RetornoNota);

                // An IdNota of 0 counts as failure even without an exception; Data is still
                // filled, so the caller can read the Erro message carried in RetornoNota.
                if (RetornoNota.IdNota == 0)
                {
                    response.Success = false;
                }
                else
                    response.Success = true;


            }

            return response;
        }

        /// <summary>
        /// Consulta a disponibilidade de devolução dos itens das notas fiscais de consignado de
        /// acordo com as operações finalidade informadas. Este assunto é utilizado para poder exibir a lista de notas de
        /// consignado disponíveis para devolução.
        /// </summary>
        /// <param name="LstIdOperacaoFinalidade">Operações finalidade selecionada na aba "Saída" da emissão de "Nota Fiscal",
        ///que representam todas as operações de consignado mercantil,
        ///as quais apenas o método de emissão de "Saída de Consignado Mercantil" tem permissão de trabalhar.</param>
        public ConsultaNotaConsignadoResponse ConsultarNotasFiscaisDeConsignado(List<int> LstIdOperacaoFinalidade)
        {
            var response = new ConsultaNotaConsignadoResponse();

            var erroValidacaoList = new List<FieldErrorData>();

            // Every zero id adds its own error, so [5, 0, 0] produces two identical messages.
            foreach (var idFinalidade in LstIdOperacaoFinalidade)
            {
                if (idFinalidade == 0)
                {
                    erroValidacaoList.Add(HelperBase.FieldErrorData("IdOperacaoFinalidade", $"{idFinalidade}", "É Necessário passar um IdOperacaoFinalidade válido!",""));
                }
            }
            // An empty list skips the loop above and gets this single error instead.
            if (LstIdOperacaoFinalidade.Count == 0)
            {
                erroValidacaoList.Add(HelperBase.FieldErrorData("IdOperacaoFinalidade", null, "É Necessário passar ao menos uma IdOperacaoFinalidade válida!",""));
            }
            if (erroValidacaoList.Count == 0)
            {

                // The query runs only when no error was collected; the result items are wrapped
                // one by one into the response.
                var notasFiscaisDeConsignado = ObterNotasFiscaisDeConsignado(LstIdOperacaoFinalidade);

                foreach (var nota in notasFiscaisDeConsignado)
                {
                    response.Data.Add(new ConsultaNotaConsignadoResponseData(nota));
                }

                response.Success = true;

            }
            else
            {
                response.ValidationSummary = HelperBase.Validation(null, null, null, erroValidacaoList, null);
                response.Success = false;
            }


            return response;

        }




        /// <summary>
        /// Same validation and response building as ConsultarNotasFiscaisDeConsignado; the only
        /// difference is that entitySearchList is forwarded unchanged to the entry-note query.
        /// </summary>
        public ConsultaNotaConsignadoResponse ConsultarNotasFiscaisDeConsignadoComFiltro(List<int> LstIdOperacaoFinalidade, List<EntitySearch> entitySearchList)
        {
            var response = new ConsultaNotaConsignadoResponse();

            var erroValidacaoList = new List<FieldErrorData>();

            foreach (var idFinalidade in LstIdOperacaoFinalidade)
            {
                if (idFinalidade == 0)
                {
                    erroValidacaoList.Add(HelperBase.FieldErrorData("IdOperacaoFinalidade", $"{idFinalidade}", "É Necessário passar um IdOperacaoFinalidade válido!", ""));
                }
            }
            if (LstIdOperacaoFinalidade.Count == 0)
            {
                erroValidacaoList.Add(HelperBase.FieldErrorData("IdOperacaoFinalidade", null, "É Necessário passar ao menos uma IdOperacaoFinalidade válida!", ""));
            }
            if (erroValidacaoList.Count == 0)
            {

                var notasFiscaisDeConsignado = ObterNotasFiscaisDeConsignado(LstIdOperacaoFinalidade,entitySearchList);

                foreach (var nota in notasFiscaisDeConsignado)
                {
                    response.Data.Add(new ConsultaNotaConsignadoResponseData(nota));
                }

                response.Success = true;

            }
            else
            {
                response.ValidationSummary = HelperBase.Validation(null, null, null, erroValidacaoList, null);
                response.Success = false;
            }


            return response;

        }



        /// <summary>
        /// Consulta as notas de entrada que geraram a nota de saída que está sendo consultada.
        /// </summary>
        /// <param name="idNotaSaida"></param>
        public ConsultaNotaFiscalDeOrigemDaSaidaResponse ConsultarNotasFiscaisDeOrigemDaSaida(long idNotaSaida)
        {
            // The id is not validated; when the repository returns no notes, Data stays empty and
            // Success is still true.
            var response = new ConsultaNotaFiscalDeOrigemDaSaidaResponse();

            //Obtém as notas de entrada que geraram a nota de saída.
            var notasOrigem = NotaFiscalRepository.ObterNotasDeOrigemDaSaida(idNotaSaida);

            // Each origin entry note becomes one response item, in the order the repository
            // returns them.
            foreach (var NotaOrigem in notasOrigem)
            {
                response.Data.Add(new ConsultaNotaFiscalDeOrigemDaSaidaResponseData(NotaOrigem));
            }
            response.Success = true;

            return response;

        }

        #endregion





        #region Métodos privados

        /// <summary>
        /// Método responsável por emitir uma ou várias notas fiscais de consignado.
        /// </summary>
        /// <param name="notas">Notas fiscais que serão emitidas</param>
        /// <param name="idOperacaoFinalidade">ID da operação finalidade</param>
        /// <param name="idDocSerie">ID do documento serie</param>
        /// <returns>Retorno às informações da nota</returns>
        internal RetornoNota EmitirNotaFiscalDeConsignado(List<NotaFiscal> notas, int idOperacaoFinalidade, int idDocSerie)
        {
            // Used below as both gross and net weight, so every item carries a weight of 1.
            int valorTotalItem = 1;
            // Counts distinct emitter CNPJ/CPF values over every note in the list; two or more
            // emitters throw before any work is done.
            int diferentes = notas.Select(s => s.CnpjCpfEmissor) == null ? 0 : notas.Select(s => s.CnpjCpfEmissor).Distinct().Count();
            if (diferentes > 1)
                throw new Exception("Existem itens selecionados com Destinatários diferentes. Só podem ser selecionados itens para o mesmo Destinatário.");

            List<PedidoNFItem> listaItemPedido = new List<PedidoNFItem>();
            // Running counter that becomes each item's ID_PedidoNFItem: 1, 2, 3… in list order.
            int idContador = 0;
            short idDocumentoTipoNF = 2011; // É o código identificador da Nota Fiscal de Saída

            // The first note supplies the header data (destinatário, regimes, direction, own-note
            // flag) for the whole invoice; an empty list leaves it null and the registry lookup
            // below throws.
            NotaFiscal notaEscolhida = notas.FirstOrDefault();
            bool usarCFOPDestinatario = notas.Select(s => s.CnpjCpfEmissor.ToString()+s.CnpjCpfDestinatario.ToString()).Distinct().Count() > 1;
            Beltaro.Administrativo.BM.TBC_PFJ destinatario = CadastroBaseRepository.ConsultarPessoaFisicaJuridicaADM(notaEscolhida.IdPfjDestinatario);

            // Final consumer only when the destinatário is a natural person and the first note's
            // destinatário regime id is 99; the same flag goes onto the header and every item.
            bool consumoFinalDestinatario = destinatario.LX_PFJ_FISICA_JURIDICA == Convert.ToByte(LX_PFJ_FISICA_JURIDICA.FISICA.Value) && notaEscolhida.IdRegimeTributarioDestinatario == 99;

            foreach (NotaFiscal item in notas)
            {
                // Only the first fiscal item found supplies the classification; when none is found
                // ID_CLASSIF_FISCAL is set to null.
                List<PRD_ITEM_FISCAL> itensFiscais = this.NotaFiscalRepository.ConsultarItensFiscaisPorId(item.ExIdItemFiscal);

                short? idClassifFiscal = itensFiscais.FirstOrDefault()?.ID_CLASSIF_FISCAL;

                // Each item is tied to the single header through ID_PedidoNF 1. VALOR_ITEM is the
                // original unit value times the quantity returned, e.g. 12.50 × 4 = 50.00.
                idContador++;

                //Associa as informações à âncora de item de nota fiscal.
                var notaItem = new PedidoNFItem
                {
                    ID_PedidoNF = 1,
                    ID_PedidoNFItem = idContador,
                    QTDE_ITEM = item.QtdeItemContra,
                    ID_UNIDADE_MEDIDA = item.IdUnidadeMedida,
                    GTIN = item.Gtin,
                    DESC_ITEM_FISCAL = item.DescItemFiscal,
                    COD_ITEM_FISCAL = item.CodItemFiscal,
                    ID_CLASSIF_FISCAL = idClassifFiscal,
                    ID_CLASSIFICACAO_SERVICO = null,
                    ID_FINALIDADE_ITEM = item.IdFinalidade,
                    ID_OPERACAO_FINALIDADE = idOperacaoFinalidade,
                    ID_ORIGEM_MERCADORIA = item.IdOrigemMercadoria,
                    INDICA_FINANCEIRO = false,
                    INDICA_TOTAL_NF = true,
                    VALOR_ITEM = item.ValorItemOriginal * item.QtdeItemContra,
                    PESO_BRUTO = valorTotalItem,
                    PESO_LIQUIDO = valorTotalItem,
                    EX_ID_SKU_ORIGEM = item.ExIdSku,
                };

                // Each item gets exactly one relation to the invoice it returns, covering its
                // whole QtdeItemContra.
                List<PedidoNFItemRelacionado> NFItemRelacionados = new List<PedidoNFItemRelacionado>();

                // Every relation uses id 1 but carries its own PedidoNFRelacionada object. A
                // missing source emission date is replaced by the current time. The
                // related-document type depends on whether the source EntradaSaida text is exactly
                // "Saída".
                PedidoNFRelacionada NFRelacionada = new PedidoNFRelacionada
                {
                    ID_PedidoNFRelacionada = 1,
                    NUMERO_NF_RELACIONADA = item.NfNumero.ToString(),
                    SERIE_NF_RELACIONADA = item.NfSerie,
                    CNPJ_EMITENTE_NF_RELACIONADA = item.CnpjCpfEmissor,
                    MODELO_NF_RELACIONADA = "55",
                    DATA_EMISSAO_NF_RELACIONADA = item.DataEmissao == null ? DateTime.Now : item.DataEmissao,
                    LX_DOCTO_RELACIONADO = item.EntradaSaida == "Saída" ? Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFExIdNFS.Value) : Convert.ToInt16(LX_DOCTO_RELACIONADO.IdNFSxIdNFE.Value),
                    CHAVE_ACESSO_NF_RELACIONADA = item.NfDanfeChave,
                    VERSAO_NFE_IMPORTACAO = item.VersaoNFeImportacaoNfRelacionada
                };

                string nfRelacionadaNumero = NFRelacionada.NUMERO_NF_RELACIONADA;
                string nfRelacionadaSerie = NFRelacionada.SERIE_NF_RELACIONADA;
                string nfRelacionadaChave = NFRelacionada.CHAVE_ACESSO_NF_RELACIONADA;

                // The relation points to its item through the counter value and to its related
                // invoice both by id and by object reference.
                NFItemRelacionados.Add(new PedidoNFItemRelacionado()
                {
                    ID_PedidoNFItem = notaItem.ID_PedidoNFItem,
                    QTDE_ITEM_RELACIONADA = item.QtdeItemContra,
                    ID_PedidoNFRelacionada = NFRelacionada.ID_PedidoNFRelacionada,
                    PedidoNFRelacionada = NFRelacionada
                });



                notaItem.PedidoNFItemRelacionado_LISTA = NFItemRelacionados;

                // Set after the relations so each item stored in listaItemPedido carries the
                // destinatário's final-consumer flag.
                notaItem.INDICA_CONSUMO_FINAL = consumoFinalDestinatario;


                listaItemPedido.Add(notaItem);
            }



            //Associa as informações à âncora de nota fiscal.
            var nota = new PedidoNF
            {
                ID_PedidoNF = 1,
                ID_DOCUMENTO_TIPO = idDocumentoTipoNF,
                ID_DOCUMENTO_SEQUENCIAL = idDocSerie,
                ID_OPERACAO_FINALIDADE = idOperacaoFinalidade,
                ESPECIE_VOLUMES = "",
                INDICA_NF_COMPLEMENTAR = false,
                LX_MODALIDADE_FRETE = byte.Parse(LX_MODALIDADE_FRETE.SemFrete.Value),
                NF_DANFE_CHAVE = "",
                DATA_EMISSAO = DateTime.Now,
                ID_MODELO_FISCAL = 1055,
                OBS_NOTA_FISCAL = "",
                QTDE_VOLUMES = 1,
                INDICA_NF_PROPRIA = true,
                IndicaConsumoFinal = consumoFinalDestinatario
            };

            // When the source note is the company's own, emitter and destinatário are kept as they
            // were. Otherwise they are swapped, so a note received from X is returned to X, and
            // the destinatário's fiscal indicator and regime come from the source emitter.
            if (notaEscolhida.IndicaNotaPropria)
            {
                nota.CNPJ_DESTINATARIO = notaEscolhida.CnpjCpfDestinatario;
                nota.CNPJ_EMISSOR = notaEscolhida.CnpjCpfEmissor;
                nota.CNPJ_FILIAL_PFJ = notaEscolhida.CnpjCpfEmissor;
                nota.DestinatarioIdIndicadorFiscalPfj = notaEscolhida.IdIndicadorFiscalPfjDestinatario;
                nota.DestinatarioIdRegimeTributario = notaEscolhida.IdRegimeTributarioDestinatario;


            }
            else
            {
                nota.CNPJ_DESTINATARIO = notaEscolhida.CnpjCpfEmissor;
                nota.CNPJ_EMISSOR = notaEscolhida.CnpjCpfDestinatario;
                nota.CNPJ_FILIAL_PFJ = notaEscolhida.CnpjCpfDestinatario;
                nota.DestinatarioIdIndicadorFiscalPfj = notaEscolhida.IdIndicadorFiscalPfjEmissor;
                nota.DestinatarioIdRegimeTributario = notaEscolhida.IdRegimeTributarioEmissor;
            }


            // All items go into one invoice; the header values come from notaEscolhida only.
            nota.PedidoNFItem_LISTA = listaItemPedido;

            var regraNF = new RegraNotaFiscal();
            PedidoNFRetorno retorno = null;
            object retornoTransmissao = null;
            // Creation and authorization share one try block, and any exception from either is
            // discarded. In that case retornoTransmissao stays null and the success check below is
            // skipped.
            try
            {
                retorno = regraNF.CriaNotaDoPedido(nota);
                // Transmission starts right after creation, using the id returned by
                // CriaNotaDoPedido.
                retornoTransmissao = AutorizarNotaSaida(retorno.IdNota);

            }
            catch (Exception)
            {
            }
            // The result of AutorizarNotaSaida is an anonymous object, so its sucesso and erro
            // properties are read through reflection; a false sucesso throws with the transmission
            // error text.
            if (retornoTransmissao != null)
            {
                if (!(bool)retornoTransmissao.GetType().GetProperty("sucesso").GetValue(retornoTransmissao))
                {
                    throw new Exception(retornoTransmissao.GetType().GetProperty("erro").GetValue(retornoTransmissao).ToString());
                }
            }

            // Erro carries the creation message only when retorno.Erro is true. The number and id
            // are converted to long, and IndicaSaida comes from the first note's EntradaSaida
            // text.
            var returnData = new RetornoNota
            {
                Erro = retorno.Erro == true ? retorno.Mensagem : null,
                IdNota = Convert.ToInt64(retorno.IdNota),
                IndicaSaida = notaEscolhida.EntradaSaida == "Saída",
                NfNumeroGerada = Convert.ToInt64(retorno.NfNumero),
                NfSerieGerada = retorno.NfSerie
            };


            return returnData;
        }


        /// <summary>
        /// Metodo disponibilizado pra poder executar a transmissão passo a passo
        /// </summary>
        /// <param name="idNota"></param>
        /// <returns></returns>
        private object AutorizarNotaSaida(long? idNota)
        {
            List<LnfNotaFiscalXml> lnfNotaFiscalXml = new List<LnfNotaFiscalXml>();

            // idNota.Value throws InvalidOperationException when the id is null, before any call
            // to SaidaDeNota.
            var transmissao = new SaidaDeNota();
            var retorno = transmissao.AutorizaNota(idNota.Value, true, true, false);

            // A null or empty Erro means success; any other text, even whitespace, counts as
            // failure.
            bool erro = (retorno.Erro == null) || (retorno.Erro == "") ? false : true;


            // The caller reads the names sucesso and erro by reflection, so renaming either
            // property silently breaks the check in EmitirNotaFiscalDeConsignado.
            return new
            {
                sucesso = !erro,
                erro = retorno.Erro
            };


        }

        /// <summary>
        /// Este método retorna a quantidade de dias que uma nota fica disponivel pra gerar a devolução de ITENS.
        /// </summary>
        /// <param name="idFilial">Chave primaria da filial da pfj associada a nota</param>
        /// <returns>Retorna a quantidade de dias que a nota esta disponivel para devolução de ITENS</returns>
        private int RetornaParametroDias(string idFilial)
        {
            // The parameter is looked up for the given branch key under TBC_FILIAL.
            var parametros = new Dictionary<string, string>
            {
                { "TBC_FILIAL", idFilial }
            };


            // A value that fails to parse leaves 0, which falls back to 30 days just like an
            // explicit 0: "15" gives 15, while "abc" or "0" give 30.
            int.TryParse(BeltaroParameters.GetParameter<string>("DIAS_LIMITE_CONSIGNACAO", parametros, 3), out int retornoData);

            if (retornoData == 0)
                retornoData = 30;

            return retornoData;


        }


        /// <summary>
        /// Este método retorna a quantidade de dias que uma nota fica disponivel pra gerar a devolução de ITENS.
        /// </summary>
        /// <param name="idsFiliais">Chave primaria das filiais das pfj associada a nota</param>
        /// <returns>Retorna a quantidade de dias que a nota esta disponivel para devolução de ITENS para cada filial</returns>
        private List<Tuple<string, int>> RetornaParametroDias(List<string> idsFiliais)
        {

            // Produces one (branch id, days) tuple per id given, duplicates included, with the
            // same 30-day fallback as the single-branch overload.
            List<Tuple<string, int>> retornoData = new List<Tuple<string, int>>();

            //Monta os parametros pra consulta.
            foreach (var idFilial in idsFiliais)
            {

                var parametros = new Dictionary<string, string>
                {
                    { "TBC_FILIAL", idFilial }
                };


                // Each branch costs one parameter lookup; text that does not parse, or zero,
                // becomes 30 below.
                int.TryParse(BeltaroParameters.GetParameter<string>("DIAS_LIMITE_CONSIGNACAO", parametros, 3), out int dia);

                if (dia == 0)
                    dia = 30;

                retornoData.Add(new Tuple<string, int>(idFilial, dia));


            }

            // Sorting by the branch id text only changes the order of the tuples; the caller
            // matches branches by id, not by position.
            if (retornoData != null && retornoData.Count > 0)
                retornoData = retornoData.OrderBy(x => x.Item1).ToList();

            return retornoData;


        }
        /// <summary>
        /// Método responsável por consultar as notas fiscais de consignado mercantil para o usuário poder selecionas as notas para devolução,
        /// aqui são tratados alguns campos de quantidades de itens da nota.
        /// </summary>
        /// <param name="LstIdOperacaoFinalidade">Id's das operações finalidade que serão consultadas.</param>
        List<NotaFiscal> ObterNotasFiscaisDeConsignado(List<int> LstIdOperacaoFinalidade, List<EntitySearch> entitySearchList = null)
        {
            // Stays empty when no ids are given or no entry notes are found.
            List<NotaFiscal> itensNotasFiscaisDeConsignado = new List<NotaFiscal>();

            try
            {
                // An empty id list skips every query and returns the empty list.
                if (LstIdOperacaoFinalidade.Count > 0)
                {

                    List<NotaFiscal> itensNota = new List<NotaFiscal>();

                    // One finalidade record is fetched for the whole id list; when none is found
                    // the method throws.
                    Beltaro.Administrativo.BM.LCF_OPERACAO_FINALIDADE OperacaoFinalidade = NotaFiscalRepository.ObterOperacaoFinalidadePorId(LstIdOperacaoFinalidade);

                    if (OperacaoFinalidade == null)
                        throw new Exception("A Finalidade da Operação informada não foi encontrada.");

                    string descricaoFinalidade = OperacaoFinalidade.DESC_OPERACAO_FINALIDADE;
                    byte tipoOperacao = OperacaoFinalidade.LX_TIPO_OPERACAO;

                    // The related operations, not the requested ids themselves, are what filter
                    // the entry notes.
                    List<int> operacoesFinalidadeRelacionadas = NotaFiscalRepository.ObterOperacoesRelacionadasPorFinalidade(LstIdOperacaoFinalidade);

                    // Status codes used by the filters: authorized, the excluded set (cancelled,
                    // voided and denied), entry receipt and finished receipt.
                    short lxStatusNfeAutorizado = Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value);
                    List<short?> statusExcluir = new List<short?>
                    {
                        Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value),
                        Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value),
                        Convert.ToInt16(LX_STATUS_NFE.Denegado.Value),
                    };
                    short lxStatusNfeRecebimentoEntrada = Convert.ToInt16(LX_STATUS_NFE.RecebimentoNFeEntrada.Value);
                    short lxStatusRecebimentoFinalizado = Convert.ToInt16(LX_STATUS_RECEBIMENTO.Finalizado.Value);


                    FiltroNotas filtrosNota = new FiltroNotas
                    {
                        OperacoesRelacionadas = operacoesFinalidadeRelacionadas,
                        StatusParaExcluir = statusExcluir,
                        LxNfAutorizada = lxStatusNfeAutorizado,
                        LxNfRecebimentoEntrada = lxStatusNfeRecebimentoEntrada,
                        LxRecebFinalizado = lxStatusRecebimentoFinalizado

                    };

                    // Symbolic notes are always searched under finalidade id 2450520, whatever ids
                    // were requested; this is one of the two ids ValidaRequestEmissao accepts.
                    FiltroNotasSimbolicas filtroNotasSimbolicas = new FiltroNotasSimbolicas
                    {
                        IdOperacaoFinalidade = 2450520,
                        LxStatusNfeSaida = lxStatusNfeAutorizado,
                        LxStatusNfeEntrada = lxStatusNfeRecebimentoEntrada,
                        LxStatusRecebimento = lxStatusRecebimentoFinalizado
                    };



                    // entitySearchList is null when the call comes from
                    // ConsultarNotasFiscaisDeConsignado.
                    itensNota = NotaFiscalRepository.ObterNotasDeEntrada(filtrosNota, entitySearchList);

                    // The filial ids come from the entry notes' destinatários and the destinatário
                    // ids from their emitters. With no entry notes the method returns at once,
                    // which also skips updating _NotasFiscaisConsultadas.
                    if (itensNota.Count > 0)
                    {
                        filtroNotasSimbolicas.IdsFilialPfj = new List<int>();
                        filtroNotasSimbolicas.IdsFilialPfj.AddRange(itensNota.Select(x => x.IdPfjDestinatario).Distinct().ToList());
                        filtroNotasSimbolicas.IdsPfjDestinatario = new List<int>();
                        filtroNotasSimbolicas.IdsPfjDestinatario.AddRange(itensNota.Select(x => x.IdPfjEmissor).Distinct().ToList());
                    }
                    else
                        return itensNotasFiscaisDeConsignado;


                    // One deadline parameter per distinct destinatário id; each entry note of that
                    // branch then gets its emission date plus that many days, or now plus the days
                    // when the date is missing.
                    List<Tuple<string, int>> listaFiliaisComParametro = RetornaParametroDias(itensNota.Select(x => x.IdPfjDestinatario.ToString()).Distinct().ToList());

                    listaFiliaisComParametro.ForEach((x) =>
                    {

                        foreach (var item in itensNota.OrderBy(n => n.IdPfjDestinatario).Where(s => s.IdPfjDestinatario.ToString() == x.Item1.ToString()))
                        {
                            item.DataLimite = item.DataEmissao == null ? DateTime.Now.AddDays(x.Item2) : item.DataEmissao.Value.AddDays(x.Item2);
                        }
                    });


                    List<NotasSimbolicas> notasSimbolicasConsignado = NotaFiscalRepository.ConsultarTotaisNotasSimbolicas(filtroNotasSimbolicas);

                    // Distinct SKU ids, a null SKU included as its own key, used to load products
                    // with their fiscal items.
                    List<int?> skusIds = itensNota.GroupBy(f => f.ExIdSku).Select(f => f.Key).ToList();

                    // One romaneio item id per entry line, used to fetch the conferred romaneio
                    // quantities.
                    List<long> idItemRomaneio = itensNota.Select(f => f.IdItemRomaneio).ToList();

                    List<ProdutoFiscal> produtosItensFiscais = EstoqueRepository.ConsultarProdutosComItensFiscaisPorIdSku(skusIds);

                    List<STK_ROMANEIO_ITEM> ItensConferidos = EstoqueRepository.ConsultarItensDoRomaneio(idItemRomaneio);

                    List<long> idsNotaFiscalEntrada = itensNota.Select(s => s.IdNotaFiscal).Distinct()?.ToList() ?? new List<long>(); ;

                    List<NotaFiscalSaidaComErro> notasComErro = EstoqueRepository.ConsultarNotasComErro(idsNotaFiscalEntrada);

                    // Both lists are narrowed only when some romaneio item was found. Romaneio
                    // items are kept only with status EstoqueFinalizado, and notes with errors
                    // only when neither excluded nor authorized; with no romaneio items,
                    // notasComErro keeps every status.
                    if (ItensConferidos.Count > 0)
                    {
                        ItensConferidos = ItensConferidos.Where(w => w.LX_STATUS_ROMANEIO == int.Parse(Beltaro.Operacional.BM.Domains.LX_STATUS_ROMANEIO.EstoqueFinalizado.Value)).ToList();
                        notasComErro = notasComErro.Where(w => !statusExcluir.Contains(w.LxStatusNfe) && !(w.LxStatusNfe == int.Parse(LX_STATUS_NFE.Autorizado.Value))).ToList();
                    }

                    // SKU reconciliation: lines whose SKU has no product here receive no CodSku
                    // from this loop.
                    foreach (var sku in produtosItensFiscais)
                    {
                        // ToList snapshots the matching lines, so changing ExIdSku below does not
                        // disturb this loop. A line moved to another SKU can be visited again if
                        // that SKU's product comes later in the outer loop.
                        foreach (var item in itensNota.Where(f => f.ExIdSku == sku.IdSku).ToList())
                        {
                            // A mismatch exists when the product has a non-empty fiscal code
                            // different from the line's, or a positive fiscal item id different
                            // from the line's.
                            if ((!string.IsNullOrEmpty(sku.CodItemFiscal) && item.CodItemFiscal != sku.CodItemFiscal) || (sku.ExIdItemFiscal != null && (sku.ExIdItemFiscal > 0) && (item.IdItemFiscal != sku.ExIdItemFiscal)))
                            {
                                List<ProdutoFiscal> produtos = EstoqueRepository.ConsultarProdutosComItensFiscaisPorItemFiscal(item.CodItemFiscal);

                                if (produtos != null && produtos.Count() > 0)
                                {
                                    // With a known IdItemFiscal only a product with that exact
                                    // fiscal item is accepted; without it the first product found
                                    // is taken, and its fiscal item id then fills the line.
                                    var skuConsulta = item.IdItemFiscal != null ? produtos.Where(w => w.ExIdItemFiscal == item.IdItemFiscal).FirstOrDefault() : produtos.FirstOrDefault();
                                    if (skuConsulta != null)
                                    {
                                        item.CodSku = skuConsulta.CodSku;
                                        item.ExIdSku = skuConsulta.IdSku;
                                        if (item.IdItemFiscal == null)
                                            item.IdItemFiscal = skuConsulta.IdItemFiscal;
                                    }
                                    else
                                        item.CodSku = sku.CodSku;
                                }
                                else
                                {
                                    // No product for the line's fiscal code: the line keeps its
                                    // SKU id and takes the code of the product it was matched to.
                                    item.CodSku = sku.CodSku;
                                }
                            }
                            else
                            {
                                item.CodSku = sku.CodSku;
                            }
                        }
                    }

                    // Balances are computed per entry line from the romaneio items, notes with
                    // errors and symbolic notes gathered above.
                    foreach (var item in itensNota)
                    {

                        // Takes QTDE_ROMANEIO_ITEM_RETORNADO of the first romaneio item with the
                        // line's romaneio id, and the next query takes QTDE_VENDIDA. When no
                        // romaneio item matches, both are null.
                        decimal? qteVendida = ((from n in ItensConferidos
                                                where n.ID_STK_ROMANEIO_ITEM == item.IdItemRomaneio
                                                select new { QTDE_DEVOLVIDA = n.QTDE_ROMANEIO_ITEM_RETORNADO }).Select(s => s.QTDE_DEVOLVIDA)).FirstOrDefault();
                        decimal? qteDevolvida = (from n in ItensConferidos
                                                 where n.ID_STK_ROMANEIO_ITEM == item.IdItemRomaneio
                                                 select new { QTDE_DEVOLVIDA = n.QTDE_VENDIDA }).Select(s => s.QTDE_DEVOLVIDA).FirstOrDefault();


                        // Sum over an empty match is 0, never null, so the check below only fails
                        // when nothing matched or the quantities add to zero.
                        decimal? qteDevolvidaNotaAvulsa = notasComErro.Where(w =>
                                                               w.IdNotaFiscalRelacionada == item.IdNotaFiscal
                                                               && w.ExIdItemFiscal == item.ExIdItemFiscal
                                                           ).Sum(s => s.QtdeItem);

                        // Physical balance starts at the full line quantity and loses the returned
                        // and the sold quantities. For example, 10 − 3 returned − 2 sold gives 5;
                        // with no romaneio match it stays at 10.
                        item.SaldoARetornarFisico = item.QtdeItem;
                        if (qteVendida != null && qteVendida > 0)
                        {
                            // The returned-column value is stored in QtdeDevolvida and the
                            // sold-column value in QtdeVendida, each named after its source
                            // column.
                            item.QtdeDevolvida = (decimal)qteVendida;
                            item.SaldoARetornarFisico = item.SaldoARetornarFisico - item.QtdeDevolvida;
                        }
                        if (qteDevolvida != null && qteDevolvida > 0)
                        {
                            item.QtdeVendida = (decimal)qteDevolvida;
                            item.SaldoARetornarFisico = item.SaldoARetornarFisico - item.QtdeVendida;
                        }
                        if (qteDevolvidaNotaAvulsa != null && qteDevolvidaNotaAvulsa > 0)
                        {

                            // Added onto any value the line already carried, not assigned.
                            item.SaldoARetornarFisicoComErro += (decimal)qteDevolvidaNotaAvulsa;

                        }

                        // Symbolic notes of this entry note are split by status: authorized ones
                        // reduce the symbolic balance, and all others count as with error.
                        var notasSimbolicasAutorizadas = notasSimbolicasConsignado.Where(w => w.IdNotaFiscalEntrada == item.IdNotaFiscal && w.LxStatusNfe == Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value));
                        var notasSimbolicasComErro = notasSimbolicasConsignado.Where(w => w.IdNotaFiscalEntrada == item.IdNotaFiscal && w.LxStatusNfe != Convert.ToInt16(LX_STATUS_NFE.Autorizado.Value));



                        // Symbolic notes are matched to the line by comparing their ExIdItemFiscal
                        // with the line's IdItemFiscal.
                        item.QtdeDevolvidaSimbolica = notasSimbolicasAutorizadas
                            .Where(s => s.ExIdItemFiscal == item.IdItemFiscal)
                            .Sum(s => s.QtdeItemSaida);

                        decimal qtdeDevolvidaSimbolicaErro = notasSimbolicasComErro.Where(s => s.ExIdItemFiscal == item.IdItemFiscal).Sum(s => s.QtdeItemSaida);

                        // Symbolic balance is the sold quantity minus the authorized symbolic
                        // returns: 2 sold − 1 returned gives 1.
                        item.SaldoDevolucaoSimbolica = item.QtdeVendida;
                        item.SaldoDevolucaoSimbolica -= item.QtdeDevolvidaSimbolica;


                        // The error adjustments chain. Starting from zero fields, with 4 from
                        // notes with errors and 1 from symbolic notes with error: the symbolic
                        // error becomes 1, the physical error 4 − 1 = 3, the symbolic balance 1 −
                        // 1 = 0, and QtdeDevolvida loses 3.
                        if (qtdeDevolvidaSimbolicaErro > 0)
                            item.SaldoDevolucaoSimbolicaComErro += qtdeDevolvidaSimbolicaErro;

                        if (item.SaldoARetornarFisicoComErro > 0 && item.SaldoDevolucaoSimbolicaComErro > 0)
                            item.SaldoARetornarFisicoComErro -= item.SaldoDevolucaoSimbolicaComErro;

                        if (qtdeDevolvidaSimbolicaErro > 0)
                        {
                            item.SaldoDevolucaoSimbolica -= item.SaldoDevolucaoSimbolicaComErro;
                        }

                        if (item.SaldoARetornarFisicoComErro > 0)
                        {
                            item.QtdeDevolvida -= item.SaldoARetornarFisicoComErro;
                        }
                    }


                    // The lines are returned with their balances changed in place on the objects
                    // the repository returned.
                    itensNotasFiscaisDeConsignado.AddRange(itensNota);
                }

            }
            catch (Exception e)
            {
                throw e;
            }

            // Reached only when the method runs to its end, so the early return for no entry notes
            // leaves the previous list here.
            _NotasFiscaisConsultadas = itensNotasFiscaisDeConsignado;

            return itensNotasFiscaisDeConsignado;


        }

        /// <summary>
        /// Responsável por validar os dados de request para devolução de consignado.
        /// </summary>
        /// <param name="request">Objeto contendo os parâmetros para recuperar as informações de todas as notas de um consignado e seus itens.</param>
        /// <returns>Lista de erros com os dados inválidos de acordo com as informações de request.</returns>
        List<FieldErrorData> ValidaRequestEmissao(SaidaNotaConsignadoRequest request)
        {

            // Errors are collected and returned, not thrown, so one call reports every invalid
            // field at once.
            List<FieldErrorData> erroValidacaoList = new List<FieldErrorData>();

            try
            {

                // Every later check reads Data, so a null Data returns immediately with this
                // single error.
                if (request.Data == null)
                {
                    erroValidacaoList.Add(HelperBase.FieldErrorData("Data", null, $"É necessário selecionar alguma nota para emissão.", ""));
                    return erroValidacaoList;
                }
                // A zero id also fails the allowed-id check below, so it produces two errors.
                if (request.Data.IdOperacaoFinalidade == 0)
                    erroValidacaoList.Add(HelperBase.FieldErrorData("IdOperacaoFinalidade", $"{request.Data.IdOperacaoFinalidade}", $"A operação finalidade não foi informada.", ""));

                // Only the ids 2400520 and 2450520 pass; any other id, zero included, adds this
                // error.
                if (request.Data.IdOperacaoFinalidade != 2400520 && request.Data.IdOperacaoFinalidade != 2450520)
                    erroValidacaoList.Add(HelperBase.FieldErrorData("IdOperacaoFinalidade", $"{request.Data.IdOperacaoFinalidade}", $"Apenas as operações de 'Retorno de mercadoria recebida em consig.Mercantil' e 'Retorno simb.merc. recebida em consignação Mercantil' são permitidas.", ""));

                if (request.Data.IdDocSerie == 0)
                    erroValidacaoList.Add(HelperBase.FieldErrorData("IdDocSerie", $"{request.Data.IdDocSerie}", $"A série da nota não foi informada", ""));

                // Counts distinct emitter+destinatário concatenations among checked notes only.
                // ("A","B") and ("A","C") give 2 and add the error, while repeated identical pairs
                // give 1.
                int diferentes = request.Data.NotasFiscais.Where(f => f.Check == true)?.Select(s => s.CnpjCpfEmissor.ToString() + s.CnpjCpfDestinatario.ToString())?.Distinct()?.Count() ?? 0;
                if (diferentes > 1)
                    erroValidacaoList.Add(HelperBase.FieldErrorData("CnpjCpfEmissor & CnpjCpfDestinatario", null, $"Não é possível emitir notas para emissor ou destinatário múltiplos.", ""));

                // Every note is checked, checked or not, and each failing field adds its own error
                // rather than stopping at the first one.
                foreach (NotaFiscalData item in request.Data.NotasFiscais)
                {
                    if (item.QtdeItemContra == 0)
                        erroValidacaoList.Add(HelperBase.FieldErrorData("QtdeItemContra", $"{item.QtdeItemContra}", "É Necessário passar um QtdeItemContra válido!", ""));

                    if (item.IdUnidadeMedida == 0)
                        erroValidacaoList.Add(HelperBase.FieldErrorData("IdUnidadeMedida", $"{item.IdUnidadeMedida}", "É Necessário passar um IdUnidadeMedida válido!", ""));

                    if (item.DescItemFiscal == "" || item.DescItemFiscal == null)
                        erroValidacaoList.Add(HelperBase.FieldErrorData("DescItemFiscal", item.DescItemFiscal ?? "", "É Necessário passar um DescItemFiscal válido!", ""));

                    if (item.CodItemFiscal == "" || item.CodItemFiscal == null)
                        erroValidacaoList.Add(HelperBase.FieldErrorData("CodItemFiscal", item.CodItemFiscal ?? "", "É Necessário passar um CodItemFiscal válido!", ""));

                    // ExIdItemFiscal and ExIdSku are rejected both when null and when zero;
                    // CnpjCpfDestinatario gets no check of its own here.
                    if (item.ExIdItemFiscal == 0 || item.ExIdItemFiscal == null)
                        erroValidacaoList.Add(HelperBase.FieldErrorData("ExIdItemFiscal", $"{item.ExIdItemFiscal}", "É Necessário passar um ExIdItemFiscal válido!", ""));

                    if (item.IdFinalidade == 0)
                        erroValidacaoList.Add(HelperBase.FieldErrorData("IdFinalidade", $"{item.IdFinalidade}", "É Necessário passar um IdFinalidade válido!", ""));

                    if (item.IdOrigemMercadoria == 0)
                        erroValidacaoList.Add(HelperBase.FieldErrorData("IdOrigemMercadoria", $"{item.IdOrigemMercadoria}", "É Necessário passar um IdOrigemMercadoria válido!", ""));

                    if (item.ExIdSku == 0 || item.ExIdSku == null)
                        erroValidacaoList.Add(HelperBase.FieldErrorData("ExIdSku", $"{item.ExIdSku}", "É Necessário passar um ExIdSku válido!", ""));

                    if (item.CnpjCpfEmissor == "" || item.CnpjCpfEmissor == null)
                        erroValidacaoList.Add(HelperBase.FieldErrorData("CnpjCpfEmissor", item.CnpjCpfEmissor ?? "", "É Necessário passar um CnpjCpfEmissor válido!", ""));

                    if (item.EntradaSaida == "" || item.EntradaSaida == null)
                        erroValidacaoList.Add(HelperBase.FieldErrorData("EntradaSaida", item.EntradaSaida ?? "", "É Necessário passar um EntradaSaida válido!", ""));


                }

            }
            catch (Exception erro)
            {
                throw erro;
            }

            return erroValidacaoList;

        }




        #endregion
    }
}

/*
 * Builds the tax calculation for a fiscal note (nota fiscal) from two JSON strings: the note
 * header with its items, and a list linking each note item to an operation-purpose id.
 * GerarImposto first validates the input with ValidaDadosComplementar. It then fills the header
 * with issuer and counterparty data and the state (UF) ids, and resolves each item's fiscal item,
 * classification (NCM) and operation/purpose ids, working through the items in batches of 2400.
 * Only when no validation error was recorded does it call GeraImpostos on the header and convert
 * the result into the response. Each repository and the outgoing-note use case is created lazily
 * through its property on first access, so the class needs no constructor wiring.
 */
using Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Extensions;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using ItemNF = Beltaro.Administrativo.BM.ItemNF;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Beltaro.Adm.NF.BV.UseCase
{
    /// <summary>
    /// Repositories are reached only through the lazy properties below, never through the fields
    /// directly, so each instance builds its own concrete repositories on first use.
    /// </summary>
    public class ImpostoUseCase : IImpostoUseCase
    {
        #region Atributos
        private INotaFiscalEntradaRepository _INotaFiscalEntradaRepository;
        private INotaFiscalSaidaUseCase _NotaFiscalSaidaUseCase;
        private IUnidadeFederacaoRepository _unidadeFederacaoRepository;
        private IItemFiscalSkuRepository _IItemFiscalSkuRepository;
        private IClassificacaoFiscalRepository _iClassificacaoFiscalRepository;
        private IOperacaoFinalidadeRepository _operacaoFinalidadeRepository;
        #endregion

        #region Propriedades
        /// <summary>
        /// Creates a ClassificacaoFiscalRepository on first access and returns the same instance
        /// afterwards; the other properties in this region follow the same pattern.
        /// </summary>
        public IClassificacaoFiscalRepository ClassificacaoFiscalRepository
        {
            get
            {
                if (_iClassificacaoFiscalRepository == null)
                    _iClassificacaoFiscalRepository = new ClassificacaoFiscalRepository();
                return _iClassificacaoFiscalRepository;
            }
        }
        public INotaFiscalEntradaRepository NotaFiscalEntradaRepository
        {
            get
            {
                if (_INotaFiscalEntradaRepository == null)
                    _INotaFiscalEntradaRepository = new NotaFiscalEntradaRepository();
                return _INotaFiscalEntradaRepository;
            }
        }
        public IUnidadeFederacaoRepository UnidadeFederacaoRepository
        {
            get
            {
                if (_unidadeFederacaoRepository == null)
                    _unidadeFederacaoRepository = new UnidadeFederacaoRepository();
                return _unidadeFederacaoRepository;
            }
        }
        public IItemFiscalSkuRepository ItemFiscalSkuRepository
        {
            get
            {
                if (_IItemFiscalSkuRepository == null)
                    _IItemFiscalSkuRepository = new ItemFiscalSkuRepository();
                return _IItemFiscalSkuRepository;
            }
        }
        public IOperacaoFinalidadeRepository OperacaoFinalidadeRepository
        {
            get
            {
                if (_operacaoFinalidadeRepository == null)
                    _operacaoFinalidadeRepository = new OperacaoFinalidadeRepository();
                return _operacaoFinalidadeRepository;
            }
        }
        public INotaFiscalSaidaUseCase NotaFiscalSaidaUseCase
        {
            get
            {
                if (_NotaFiscalSaidaUseCase == null)
                    _NotaFiscalSaidaUseCase = new NotaFiscalSaidaUseCase();
                return _NotaFiscalSaidaUseCase;
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Returns a response whose Success is false, with errors in ValidationSummary, whenever
        /// input validation, item resolution or an exception fails. Data is set only on the success
        /// path, after GeraImpostos has run.
        /// </summary>
        public ImpostoResponse GerarImposto(NfOperacoesResponseData nfOperacoes, bool isNotaFiscalSaida)
        {
            ImpostoResponse resp = new ImpostoResponse
            {
                ValidationSummary = new ValidationData()
            };
            // The administrative context and the note repository built from it are passed to the
            // RegraNotaFiscal resolvers for every batch.
            BeltaroAdministrativo beltaroAdministrativo = new BeltaroAdministrativo();
            RepositorioNotaFiscal repositorioNotaFiscal = new RepositorioNotaFiscal(beltaroAdministrativo);
            PRD_ITEM_FISCAL_AUX itemFiscal = null;
            List<PRD_ITEM_FISCAL_AUX> listPRDItemFiscalAux = new List<PRD_ITEM_FISCAL_AUX>();
            List<ItemFiscalParametros> itensFiscais = new List<ItemFiscalParametros>();
            List<ListaItemXOperacaoFinalidade> listaOperacoes = null;
            List<ItemNF> itensProcessados = new List<ItemNF>();
            List<ItemNF> currentListItens = new List<ItemNF>();
            bool notaIndevida = false;
            // skip and take page through the fiscal item ids and then through the note items. For
            // example, 5000 items give three passes, at offsets 0, 2400 and 4800, the last taking
            // 200.
            int skip = 0;
            int take = 2400;
            try
            {
                // A null payload, or an empty nf or operacoes string, returns here before any JSON
                // is parsed.
                var validaDadosComplementar = ValidaDadosComplementar(nfOperacoes);

                if (validaDadosComplementar.Errors.Count > 0)
                {
                    resp.ValidationSummary = validaDadosComplementar;
                    resp.Success = false; 
                    return resp;
                }

                listaOperacoes = JsonConvert.DeserializeObject<List<ListaItemXOperacaoFinalidade>>(nfOperacoes.operacoes);
                listaOperacoes = listaOperacoes.Distinct().ToList();

                HeaderNF headerNf = null;
                // From here on the summary is the validator's result, whose Errors list is empty,
                // so later checks on Errors.Count start from zero.
                resp.ValidationSummary = validaDadosComplementar;

                long? idNotaRef = 0;
                idNotaRef = nfOperacoes.IdNotaFiscalSaidaOrigem;
                headerNf = JsonConvert.DeserializeObject<HeaderNF>(nfOperacoes.nf);
                // The header's IdBeltaro always comes from the current user, replacing any value
                // in the JSON.
                headerNf.IdBeltaro = UserServiceHelper.GetCurrentIdBeltaro();
                List<LCF_OPERACAO_FINALIDADE> listOperacaoFinalidade = new List<LCF_OPERACAO_FINALIDADE>();
                if (idNotaRef.HasValue)
                {
                    var notaFiscalSaida = NotaFiscalSaidaUseCase.ObterNotaFiscalSaidaEItensPorId(idNotaRef.Value);
                    if (notaFiscalSaida.Success && notaFiscalSaida?.Data != null)
                    {
                        if (notaFiscalSaida.Data.DATA_EMISSAO != null)
                        {
                            // The 15-day threshold is measured from the referenced outgoing note's
                            // emission date to the current local time.
                            if ((DateTime.Now - notaFiscalSaida.Data.DATA_EMISSAO.Value).TotalDays >= 15)
                            {
                                notaIndevida = true;
                            }
                        }
                    }
                }
                notaIndevida = true;
                // The entry note is looked up by the header's IdNf. When no note is found,
                // IndicaNotaPropria is set to false and the CNPJ/CPF swap below is skipped.
                var nota = NotaFiscalEntradaRepository.ObterNotaEntradaPorId(headerNf.IdNf);
                if (nota != null)
                    headerNf.IndicaNotaPropria = nota.INDICA_NF_PROPRIA;
                else
                    headerNf.IndicaNotaPropria = false;
                var auxFilialCnpjCpf = headerNf.FilialCnpjCpf;
                var auxTerceiroCnpjCpf = headerNf.TerceiroCnpjCpf;
                // For a note that exists but was not issued by the company itself, the branch
                // (filial) and third-party (terceiro) documents trade places. The UF lookup below
                // then uses the swapped values.
                if (nota != null && !nota.INDICA_NF_PROPRIA)
                {
                    headerNf.FilialCnpjCpf = auxTerceiroCnpjCpf;
                    headerNf.TerceiroCnpjCpf = auxFilialCnpjCpf;
                }
                List<string> cnpjCpfs = new List<string>();
                cnpjCpfs.Add(headerNf.TerceiroCnpjCpf);
                cnpjCpfs.Add(headerNf.FilialCnpjCpf);
                var listUfPorCnpjCps = UnidadeFederacaoRepository.ObterUnidadeFederacaoPorCnpjCpf(cnpjCpfs);
                if (listUfPorCnpjCps.IsNotNull())
                {
                    // Picks the UF id paired with the branch document, compared without regard to
                    // case. The result is null when no tuple matches or the matching tuple has no
                    // UF record.
                    headerNf.ParamIdUfFilial = listUfPorCnpjCps.Where(tuple => tuple.Item2.Equals(headerNf.FilialCnpjCpf, StringComparison.OrdinalIgnoreCase))
                                                            .Select(tuple => tuple.Item1?.ID_UF)
                                                            .FirstOrDefault();
                    headerNf.ParamIdUfTerceiro = listUfPorCnpjCps.Where(tuple => tuple.Item2.Equals(headerNf.TerceiroCnpjCpf, StringComparison.OrdinalIgnoreCase))
                                                            .Select(tuple => tuple.Item1?.ID_UF)
                                                            .FirstOrDefault();
                }
                // The third party's UF abbreviation is filled from its person id only when the
                // JSON left it empty and an id is present.
                if (headerNf.TerceiroEndSiglaUF == null && headerNf.TerceiroIdPfj != null)
                {
                    var result = UnidadeFederacaoRepository.ObterUnidadeFederacaoPorIdPfj(headerNf.TerceiroIdPfj.Value);
                    if (result != null)
                        headerNf.TerceiroEndSiglaUF = result.SIGLA_UF;
                }
                List<PRD_ITEM_FISCAL_SKU> listPrdItemFiscalSku = new List<PRD_ITEM_FISCAL_SKU>();
                // Only distinct, non-null external fiscal item ids are sent to the SKU repository,
                // in slices of at most 2400 ids per call.
                var idsItensFiscaisNota = headerNf.ItemNF_LISTA.Where(x => x.ExIdItemFiscal != null).Select(x => x.ExIdItemFiscal.Value).Distinct().ToList();
                while (skip < idsItensFiscaisNota.Count)
                {
                    var tempIds = idsItensFiscaisNota.Skip(skip).Take(take).ToList();

                    var itensEncontrados = ItemFiscalSkuRepository.ObterItemFiscalPorId(tempIds, skip, take);

                    listPrdItemFiscalSku.AddRange(itensEncontrados);

                    skip += take;
                }
                // skip and take are reset so the same variables can page the note items in the
                // loop below.
                skip = 0;
                take = 2400;
                if (notaIndevida)
                {


                    while (skip < headerNf.ItemNF_LISTA.Count)
                    {
                        var skippedItens = headerNf.ItemNF_LISTA.Skip(skip);
                        currentListItens = skippedItens.Take(take).ToList();

                        // Lists the SKU rows loaded earlier whose fiscal item id appears in the
                        // current batch, keeping the fiscal item id and the external source SKU
                        // id.
                        var idItensExistentesNotaFiscal = (from sku in listPrdItemFiscalSku
                                                           where currentListItens.Select(x => x.ExIdItemFiscal).Contains(sku.ID_ITEM_FISCAL)
                                                           select new { _idItemFiscal = sku.ID_ITEM_FISCAL, _idItemFiscalSkuExterno = sku.EX_ID_SKU_ORIGEM }).ToList();

                        foreach (ItemNF item in currentListItens)
                        {
                            // Each item takes the external SKU id of the first matching row. Items
                            // without a match keep their current ExIdSku.
                            var filteredItem = idItensExistentesNotaFiscal.FirstOrDefault(x => x._idItemFiscal == item.ExIdItemFiscal);
                            if (filteredItem != null)
                            {
                                item.ExIdSku = filteredItem._idItemFiscalSkuExterno;
                            }
                        }

                        // Splits the batch by whether an external fiscal item id is present. The
                        // two groups are resolved by different RegraNotaFiscal methods, though
                        // both build their parameters from the item code.
                        List<ItemNF> itensComIdItemFiscalNaoNulo = (from item in currentListItens
                                                                    where item.ExIdItemFiscal.HasValue
                                                                    select item).Distinct().ToList();
                        List<ItemNF> itensComIdItemFiscalNulo = (from item in currentListItens
                                                                 where !item.ExIdItemFiscal.HasValue
                                                                 select item).Distinct().ToList();
                        if (itensComIdItemFiscalNaoNulo != null && itensComIdItemFiscalNaoNulo.Count > 0)
                        {
                            itensComIdItemFiscalNaoNulo.ForEach(item =>
                            {
                                itensFiscais.Add(new ItemFiscalParametros() { CodItemFiscal = item.CodItem });
                            });

                            // The SKU resolver returns tuples, and only the first element, the
                            // fiscal item record, is kept.
                            var itensEncontradosPorItemSku = RegraNotaFiscal.ResolveItemFiscalPorIDSKU(repositorioNotaFiscal, itensFiscais);
                            var itensEncontradosPorItemSkuCurrent = itensEncontradosPorItemSku.Select(x => x.Item1).ToList();

                            listPRDItemFiscalAux.AddRange(itensEncontradosPorItemSkuCurrent);


                        }
                        if (itensComIdItemFiscalNulo != null && itensComIdItemFiscalNulo.Count > 0)
                        {
                            itensComIdItemFiscalNulo.ForEach(item =>
                            {
                                itensFiscais.Add(new ItemFiscalParametros() { CodItemFiscal = item.CodItem });
                            });

                            var itensEncontradosPorItemSku = RegraNotaFiscal.ResolveItemFiscalPorCodigoItemFiscal(repositorioNotaFiscal, itensFiscais);
                            listPRDItemFiscalAux.AddRange(itensEncontradosPorItemSku);
                        }



                        if (listPRDItemFiscalAux != null && listPRDItemFiscalAux.Count > 0)
                        {
                            // Collects the distinct classification ids of the resolved fiscal
                            // items so they can be loaded in one repository call.
                            var listIdClassificacaof = listPRDItemFiscalAux.Where(x => x.ID_CLASSIF_FISCAL != null).Select(x => x.ID_CLASSIF_FISCAL.Value).Distinct().ToList();
                            //buscar no banco Para ver se Existe codigo q nao foi encontrado
                            var classifLocalizadas = ClassificacaoFiscalRepository.ObterClassificacaoFiscalPorId(listIdClassificacaof);


                            // Flags the fiscal items whose classification id was not returned by
                            // the repository. For example, ids {10, 20} with only 10 found flags
                            // every item classified as 20.
                            var lstItemFiscalNotListaID = listPRDItemFiscalAux.Where(x => x.ID_CLASSIF_FISCAL != null &&
                                                       listIdClassificacaof.Except(classifLocalizadas.Select(c => c.ID_CLASSIF_FISCAL))
                                                                            .Contains(x.ID_CLASSIF_FISCAL.Value)).ToList();

                            // AddErro receives a summary with a non-null Errors list.
                            if (resp.ValidationSummary.Errors == null)
                                resp.ValidationSummary.Errors = new List<FieldErrorData>();
                            lstItemFiscalNotListaID.ForEach(x =>
                            {
                                resp.ValidationSummary = Helper.HelperBase.AddErro(x.COD_ITEM_FISCAL, resp.ValidationSummary
                                                                             , "Item {0} sem classificação fiscal.", nameof(x.COD_ITEM_FISCAL));
                            });

                            // Leaves the batch loop at once when any item lacks a classification,
                            // so no item from this or a later batch is added to the processed
                            // list.
                            if (resp.ValidationSummary != null && resp.ValidationSummary?.Errors?.Count > 0) break;

                            // Operation-purpose rows are loaded once, for every distinct id in the
                            // operations list, the first time a batch reaches this point. Later
                            // batches reuse them.
                            if (listOperacaoFinalidade == null
                             || listOperacaoFinalidade.Count == 0)
                                listOperacaoFinalidade = OperacaoFinalidadeRepository.ObterOperacaoFinalidadePorId(listaOperacoes.Select(x => x.IdOperacaoFinalidade).Distinct().ToList());

                            foreach (var item in currentListItens)
                            {
                                // Matches note items to fiscal items by code, and the first match
                                // wins.
                                itemFiscal = listPRDItemFiscalAux.FirstOrDefault(x => x.COD_ITEM_FISCAL == item.CodItem);
                                if (itemFiscal != null && itemFiscal.ID_CLASSIF_FISCAL != null)
                                {
                                    // The NCM code and the EX TIPI code come from the
                                    // classification loaded for the item's classification id. A
                                    // missing classification adds an error instead.
                                    var codNcm = classifLocalizadas.FirstOrDefault(c => c.ID_CLASSIF_FISCAL == itemFiscal.ID_CLASSIF_FISCAL);
                                    if (codNcm != null)
                                    {
                                        item.CodNcm = codNcm.COD_CLASSIF_FISCAL;
                                        item.CodNcmExTipi = codNcm.COD_EX_TIPI;
                                    }
                                    else
                                        resp.ValidationSummary = Helper.HelperBase.AddErro(itemFiscal.COD_ITEM_FISCAL, resp.ValidationSummary
                                                                             , "Item {0} sem classificação fiscal.", nameof(itemFiscal.COD_ITEM_FISCAL));
                                    // Operations are matched to the item by its note item id,
                                    // converting the operation's id to long. The first match wins.
                                    var op = listaOperacoes.Where(w => Convert.ToInt64(w.IdNfItem) == item.IdNfItem).FirstOrDefault();

                                    // Operation, purpose and item-purpose ids are set only when a
                                    // matching operation has a positive id. Otherwise the item
                                    // keeps its current values and no error is added.
                                    if (op != null && op.IdOperacaoFinalidade > 0)
                                    {
                                        var objOperacaoFinalidade = listOperacaoFinalidade.Where(w => w.ID_OPERACAO_FINALIDADE == op.IdOperacaoFinalidade).FirstOrDefault();
                                        if (objOperacaoFinalidade != null)
                                        {
                                            item.ParamIdFinalidade = objOperacaoFinalidade.ID_FINALIDADE;
                                            item.ParamIdOperacao = objOperacaoFinalidade.ID_OPERACAO;
                                            item.ParamIdFinalidadeItemFiscal = itemFiscal.ID_FINALIDADE;
                                        }
                                        else
                                            resp.ValidationSummary = Helper.HelperBase.AddErro(itemFiscal.COD_ITEM_FISCAL,
                                                                                resp.ValidationSummary, "Não foi possível definir a operação finalidade do item {0}.");
                                    }
                                    // Stops the item loop at the first recorded error; the check
                                    // at the end of the batch then stops the outer loop too.
                                    if (resp.ValidationSummary != null && resp.ValidationSummary?.Errors?.Count > 0) break;
                                }
                                else
                                {
                                    // An item without a resolved fiscal item or without a
                                    // classification id is reported by its own code.
                                    resp.ValidationSummary = Helper.HelperBase.AddErro(item.CodItem, resp.ValidationSummary, "Item fiscal {0} não encontrado!");
                                    if (resp.ValidationSummary != null && resp.ValidationSummary?.Errors?.Count > 0) break;
                                }
                            }
                        }

                        // The resolved fiscal items are cleared for each batch, so the code match
                        // above only sees the current batch's items.
                        listPRDItemFiscalAux.Clear();
                        skip += take;
                        // A batch is added to the processed list only when no error has been
                        // recorded.
                        if (resp.ValidationSummary != null && resp.ValidationSummary?.Errors?.Count > 0) break;
                        else itensProcessados.AddRange(currentListItens);
                    }
                }
                else
                {
                    itensProcessados.AddRange(currentListItens);
                }
                // The processed items are the header's own item objects, now filled in. The header
                // list is replaced only when at least one batch succeeded.
                if (itensProcessados != null && itensProcessados.Count > 0)
                    headerNf.ItemNF_LISTA = itensProcessados;

                // Taxes are calculated only on an error-free summary. Otherwise the response
                // carries the collected errors with Success false.
                if (resp.ValidationSummary == null || resp.ValidationSummary?.Errors?.Count == 0)
                {
                    var notaCompletaImposto = headerNf.GeraImpostos();
                    resp.Data = ImpostoHelper.ToSingleResponse(notaCompletaImposto);
                    resp.Success = true;
                }
                else
                    resp.Success = false;
            }
            catch (Exception ex)
            {
                resp.Success = false;
                var modelErroResp = new ValidationData();
                // The lowercased message is checked for the Portuguese "não"/"nao". When present,
                // it is put into the user-facing text; otherwise a generic text is used and the
                // message goes in the second argument.
                if (ex.Message.ToLower().Contains("não") || ex.Message.ToLower().Contains("nao"))
                    modelErroResp = HelperBase.ValidationInternal("Houve um erro ao gerar imposto: " + ex.Message, "");
                else
                    modelErroResp = HelperBase.ValidationInternal("Houve um erro ao gerar imposto", ex.Message);
                resp.ValidationSummary = modelErroResp;
            }

            return resp;
        }
        /// <summary>
        /// Collects every problem instead of stopping at the first. A null payload therefore yields
        /// all three messages, because the null-conditional accesses make both strings count as
        /// empty.
        /// </summary>
        private ValidationData ValidaDadosComplementar(NfOperacoesResponseData nfOperacoes)
        {
            ValidationData result = new ValidationData
            {
                Errors = new List<FieldErrorData>()
            };
            try
            {
                if (nfOperacoes == null)
                    result.Errors.Add(new FieldErrorData() { ErrorMessage = "Objeto de json da nota inválido!" });
                if (string.IsNullOrEmpty(nfOperacoes?.nf))
                    result.Errors.Add(new FieldErrorData() { ErrorMessage = "Dados da nota não encontrado." });
                if (string.IsNullOrEmpty(nfOperacoes?.operacoes))
                    result.Errors.Add(new FieldErrorData() { ErrorMessage = "Dados de operação da nota inválidos." });
            }
            catch (Exception ex)
            {
                // Any exception during the checks becomes one more error message rather than
                // leaving the method.
                result.Errors.Add(new FieldErrorData() { ErrorMessage = "Houve um erro os dados da nota complementar: " + ex.Message });
            }
            return result;
        }

        #endregion
    }
}

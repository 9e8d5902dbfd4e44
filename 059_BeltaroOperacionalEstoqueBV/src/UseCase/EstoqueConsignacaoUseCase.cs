using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request.SaldoSKU;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU;
using Beltaro.Operacional.Estoque.BV.EnumGeral;
using Beltaro.Operacional.Estoque.BV.Helper;
using Beltaro.Operacional.Estoque.BV.Repository;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using Beltaro.Operacional.Estoque.BV.UseCase.Interfaces;
using Beltaro.Operacional.Estoque.BV.Utils;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.UseCase
{
    public class EstoqueConsignacaoUseCase : IEstoqueConsignacaoUseCase
    {
        private IEstoqueRomaneioItemRepository _IEstoqueConsRepository;
        private IStkRequisicaoConsignacaoPDVRepository _IStkRequisicaoConsignacaoPDVRepository;
        private IEstoqueRomaneioNFRepository _IEstoqueRomaneioNFRepository;
        public IEstoqueRomaneioItemRepository EstoqueConsRepository
        {
            get
            {
                if (_IEstoqueConsRepository == null)
                {
                    _IEstoqueConsRepository = new EstoqueRomaneioItemRepository();
                }
                return _IEstoqueConsRepository;
            }

            set { _IEstoqueConsRepository = value; }
        }

        public IStkRequisicaoConsignacaoPDVRepository StkRequisicaoConsignacaoPDVRepository
        {
            get
            {
                if (_IStkRequisicaoConsignacaoPDVRepository == null)
                {
                    _IStkRequisicaoConsignacaoPDVRepository = new StkRequisicaoConsignacaoPDVRepository();
                }
                return _IStkRequisicaoConsignacaoPDVRepository;
            }

            set { _IStkRequisicaoConsignacaoPDVRepository = value;}
        }

        public IEstoqueRomaneioNFRepository EstoqueRomaneioNFRepository
        {
            get
            {
                if (_IEstoqueRomaneioNFRepository == null)
                {
                    _IEstoqueRomaneioNFRepository = new EstoqueRomaneioNFRepository();
                }
                return _IEstoqueRomaneioNFRepository;
            }
            set { _IEstoqueRomaneioNFRepository = value; }
        }


        /// <summary>
        /// Salva um STK_REQUISICAO_CONSIGNACAO_PDV
        /// </summary>
        /// <param name="stkRequisicaoConsignacao"></param>
        /// <returns></returns>
        public bool SalvarRequisicaoConsignacao(STK_REQUISICAO_CONSIGNACAO_PDV stkRequisicaoConsignacao)
        {
            try
            {
                return StkRequisicaoConsignacaoPDVRepository.SalvarRequisicaoConsignacao(stkRequisicaoConsignacao);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao salvar a reserva de uma nova consignação, SalvarRequisicaoConsignacao(): " + ex.Message);
            }
        }

        /// <summary>
        /// Salva uma list de STK_REQUISICAO_CONSIGNACAO_PDV
        /// </summary>
        /// <param name="stkRequisicaoConsignacao"></param>
        /// <returns></returns>
        public List<STK_REQUISICAO_CONSIGNACAO_PDV> SalvarRequisicaoConsignacao(List<STK_REQUISICAO_CONSIGNACAO_PDV> stkRequisicaoConsignacao)
        {
            try
            {
                if (stkRequisicaoConsignacao.Count > 0)
                {
                    return StkRequisicaoConsignacaoPDVRepository.SalvarRequisicaoConsignacao(stkRequisicaoConsignacao);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao salvar lista de reserva de consignações, SalvarRequisicaoConsignacao(): " + ex.Message);
            }
        }

        /// <summary>
        /// Método de consulta de saldo, válido para romaneio, nf e requisição de consignação pdv
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SaldoSKUSimpleListResponse ProcuraSaldoporIdSku(SaldoSKUIdFilialRequest request)
        {
            SaldoSKUSimpleListResponse saldoSkuResponse = new SaldoSKUSimpleListResponse { Data = new List<SaldoSKUSimpleResponseData>() };

            var err = new List<FieldErrorData>();
            
            DateTime dataInicio= new DateTime();
            // Start of the shipment window: today minus the configured number of days. Example: 30
            // days on the 31st gives the 1st of the same month.
            dataInicio = ObterDataPorQuantidadeDeDiasAnteriores(ObterParametrizacaoQtdeDiasMercadoriaPoderTerceiros());

            err.AddRange(ValidaRequisicaoSaldo(request));
            

            // The search runs only with a valid branch, a non-empty SKU list and a start date;
            // it is skipped when validation reports any error, and those errors are reported below.
            if (err.Count == 0 && request.Data != null && request.Data.IdFilial > 0 && request.Data.SaldoSku != null && request.Data.SaldoSku.Count > 0 && dataInicio!= DateTime.MinValue)
            {
                try
                {
                    List<int> operacoesFinalidade = new List<int>();

                    // Operation codes passed to the repository to filter which shipments count;
                    // kept as given.
                    operacoesFinalidade.Add(1400510);
                    operacoesFinalidade.Add(1400520);

                    var result = MontaSaldoSKUNecessarioParaPDV(request.Data.SaldoSku, request.Data.IdFilial,operacoesFinalidade, dataInicio);

                    var skus = result.Item1; //TODOS OS SKUS DO ROMANEIO
                    var romaneiosNf = result.Item2;//ROMANEIOS NFS
                    var reqconfirm = result.Item3;//LISTA DE RESERVA DE CONSIGNACAO


                    if (skus != null)
                    {
                        // Every requested SKU gets an entry; SKUs with no available stock appear
                        // with quantity 0 so the caller can tell them apart from missing data.
                        skus = MontaSaldoZeradoParaSkusNaoLocalidosEmConsultaDeSaldo(request.Data.SaldoSku, skus);

                        saldoSkuResponse.Data = skus.ToListSku(romaneiosNf, reqconfirm);
                        // Counts requested SKUs, not rows in Data, which may hold more than one
                        // row per SKU.
                        saldoSkuResponse.TotalRecords = request.Data.SaldoSku.Count;
                    }

                    saldoSkuResponse.Success = true;
                }
                catch (Exception ex)
                {
                    saldoSkuResponse.Success = false;
                    saldoSkuResponse.ValidationSummary = HelperBase.Validation("Erro ao consultar saldo sku por idSku método ProcuraSaldoporIdSku(): " + ex.Message + " ", "", "", null);
                }

            }

            // Validation errors override Success even if the search succeeded, and replace any
            // exception summary set above.
            if (err.Count > 0)
            {
                saldoSkuResponse.ValidationSummary = HelperBase.Validation(null, null, null, err);
                saldoSkuResponse.Success = false;
            }
            return saldoSkuResponse;
        }

        /// <summary>
        /// Monta a estrtura de saldo de sku de/para PDV
        /// </summary>
        /// <param name="listSaldoRequisitado"></param>
        /// <param name="idFilial"></param>
        /// <param name="operacoesFinalidade"></param>
        /// <param name="dataIniciopesquisa"></param>
        /// <returns></returns>
        Tuple<List<STK_ROMANEIO_ITEM>, List<STK_ROMANEIO_NF>, List<STK_REQUISICAO_CONSIGNACAO_PDV>>
            MontaSaldoSKUNecessarioParaPDV(List<SaldoSKURequestData> listSaldoRequisitado, int idFilial, List<int> operacoesFinalidade, DateTime dataIniciopesquisa)
        {



            if (listSaldoRequisitado != null && listSaldoRequisitado.Count > 0 && idFilial > 0)
            {
                const int topRegistros = 5;
                int skipRegistros = 0;
                decimal somaQtdeTemporaria = 0;
                bool idBreak = false;
                List<STK_REQUISICAO_CONSIGNACAO_PDV> reservaPDV = new List<STK_REQUISICAO_CONSIGNACAO_PDV>();
                List<STK_REQUISICAO_CONSIGNACAO_PDV> reqConfirmada = new List<STK_REQUISICAO_CONSIGNACAO_PDV>();
                List<STK_ROMANEIO_ITEM> listRomaneioPDV = null;
                List<STK_ROMANEIO_NF> listRomaneioPDVNF = null;
                try
                {
                    foreach (var s in listSaldoRequisitado)
                    {
                        var qtdRequicao = s.QtdeRequisicao;
                        var idSku = s.IdSku;
                        // Replaced on every page by the repository result; only the last page
                        // survives, and it is not part of the returned data.
                        listRomaneioPDV = new List<STK_ROMANEIO_ITEM>();
                        do //Lopp na lista da ordenada campo DATA_STK_MOV
                        {
                            // Pages of topRegistros (5) rows at offset skipRegistros; the offset
                            // grows by 5 after every page until a page comes back empty or the
                            // request is covered.
                            listRomaneioPDV = EstoqueConsRepository.ListarSaldoRomaneioItemPorIDSkueIDFilialeQtdRequicaoeOperacoesFinalidade(idSku, idFilial, operacoesFinalidade,dataIniciopesquisa,topRegistros, skipRegistros);
                            if (listRomaneioPDV != null && listRomaneioPDV.Count > 0)
                            {
                                // Within each page the items are taken oldest first by
                                // DATA_STK_MOV, so reservations consume the oldest consigned stock
                                // first.
                                foreach (var r in listRomaneioPDV.OrderBy(r => r.DATA_STK_MOV)) //Lopp na lista itens do romaneio
                                {
                                    decimal soma = 0;
                                    var consignadoPDV = ObterListaRequiscaoConsignacaoPDVReservadoPorIdRomaneioItem(r.ID_STK_ROMANEIO_ITEM);
                                    if (consignadoPDV != null && consignadoPDV.Count > 0)
                                    {
                                        // .Value throws if the sum is null, which Sum over
                                        // nullable decimals only gives for an empty sequence; the
                                        // Count check above keeps that from happening.
                                        soma = consignadoPDV.Sum(x => x.QTDE_REQUISICAO).Value;
                                    }
                                    var qtdRomaneio = r.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0;
                                    var qtdVendida = r.QTDE_VENDIDA ?? 0;
                                    // Free balance of the shipment item: shipped quantity minus
                                    // returned, sold and already reserved (status RESERVADO).
                                    // Example: 20 shipped, 3 returned, 5 sold, 4 reserved leaves
                                    // 8. Null returned or sold counts as zero.
                                    var _saldo = (r.QTDE_ROMANEIO_ITEM - qtdRomaneio - qtdVendida - soma);
                                    // Items with nothing free are skipped so they never produce a
                                    // zero-quantity reservation and never move the accumulated
                                    // sum.
                                    if (_saldo == 0) continue;

                                    var saldo = _saldo;
                                    // Only taken when nothing has been accumulated yet for this
                                    // SKU; once a partial sum exists, the branches below decide
                                    // instead, so one item covering the whole request is reserved
                                    // in full only when it is the first item with a non-zero
                                    // balance.
                                    if (saldo >= qtdRequicao && somaQtdeTemporaria == 0) // Caso o saldo do romaneio seja maior ou igual a qtde requerida, adicione na lista a ser reservada e pare o loop.
                                    {
                                        var itemPDnew = MontaObjetoRequisicaoConsignacao(r.ID_STK_ROMANEIO_ITEM, r.ID_SKU, qtdRequicao, StatusConsignacaoRequisicao.RESERVADO, r.ID_STK_ROMANEIO);
                                        if (itemPDnew != null)
                                            reservaPDV.Add(itemPDnew);
                                        idBreak = true;
                                        break;
                                    }



                                    //Caso o saldo do romaneio somado a soma temporaria seja menor que a qtde a requerida. Adicione na lista a ser reservada
                                    //Acumule o saldo na soma temporaria e pegue o item da proxima linha do romaneio.
                                    if (saldo + somaQtdeTemporaria < qtdRequicao)
                                    {
                                        var itemPDnew = MontaObjetoRequisicaoConsignacao(r.ID_STK_ROMANEIO_ITEM, r.ID_SKU, saldo, StatusConsignacaoRequisicao.RESERVADO, r.ID_STK_ROMANEIO);
                                        if (itemPDnew != null)
                                            reservaPDV.Add(itemPDnew);
                                        somaQtdeTemporaria = saldo + somaQtdeTemporaria;

                                    }
                                    //caso soma qtdeTemporaria seja igual a qtde requerida, adicione na lista a ser reservada e pare o loop
                                    else if (saldo + somaQtdeTemporaria == qtdRequicao)
                                    {
                                        var itemPDnew = MontaObjetoRequisicaoConsignacao(r.ID_STK_ROMANEIO_ITEM, r.ID_SKU, saldo, StatusConsignacaoRequisicao.RESERVADO, r.ID_STK_ROMANEIO);
                                        if (itemPDnew != null)
                                            reservaPDV.Add(itemPDnew);
                                        idBreak = true;
                                        break;
                                    }

                                    //Caso a soma qtdeTemporaria seja maior que a qtde solicitada faça a subtração da qtde requerida com a somaqtde atual 
                                    //(qtde requerida - somaQtdeTemporaria), adicione na lista para reservar e pare o LOOP
                                    else if (saldo + somaQtdeTemporaria > qtdRequicao)
                                    {
                                        decimal? tempoRegerQtde = 0;
                                        // This condition is always true for any non-null saldo, so
                                        // the reserved amount is the remainder qtdRequicao -
                                        // somaQtdeTemporaria. Example: requested 10, accumulated
                                        // 6, this item has 7 free; only 4 is reserved and the loop
                                        // stops.
                                        if (saldo >= qtdRequicao || saldo <= qtdRequicao)
                                        {
                                            tempoRegerQtde = qtdRequicao - somaQtdeTemporaria;
                                        }

                                        var itemPDnew = MontaObjetoRequisicaoConsignacao(r.ID_STK_ROMANEIO_ITEM, r.ID_SKU, tempoRegerQtde, StatusConsignacaoRequisicao.RESERVADO, r.ID_STK_ROMANEIO);
                                        if (itemPDnew != null)
                                            reservaPDV.Add(itemPDnew);

                                        idBreak = true;
                                        break;
                                    }

                                }


                            }
                            else
                            {
                                idBreak = true;
                            }
                            // Advances to the next page; the do-while only ends through idBreak,
                            // set either on an empty page or when the request is fully covered.
                            skipRegistros = skipRegistros + topRegistros;
                        } while (idBreak == false);

                        //Reinicia as variaveis de controle
                        idBreak = false;
                        somaQtdeTemporaria = 0;
                        skipRegistros = 0;

                    }

                    //Add List<STK_REQUISICAO_CONSIGNACAO_PDV> caso ela contenha algo
                    if (reservaPDV != null && reservaPDV.Count > 0)
                        reqConfirmada.AddRange(reservaPDV);


                    //Remova da lista a ser retornada do saldo os skus que não atendem a lista requisitada com os requisitos minimos.
                    reservaPDV = RetornaListaConsignacaoSomenteComItensAtendidos(reservaPDV, listSaldoRequisitado);

                    //Salve a reservaPDV.
                    if (reservaPDV != null && reservaPDV.Count > 0)
                        reservaPDV = SalvarRequisicaoConsignacao(reservaPDV);
                    

                    if (reqConfirmada != null && reqConfirmada.Count > 0)
                    {
                        listRomaneioPDVNF = EstoqueRomaneioNFRepository.ListarRomaneioNFPorIdStkRomaneioItem(
                            reqConfirmada.Where(s => s.QTDE_REQUISICAO > (decimal) 0)
                                .Select(x => x.ID_STK_ROMANEIO_ITEM)
                                .ToList());
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                // The third tuple element is the saved list, which is empty when no SKU was fully
                // covered or when the save was skipped.
                return AgrupaSkuESomaSaldo(reqConfirmada, listRomaneioPDVNF, reservaPDV ?? new List<STK_REQUISICAO_CONSIGNACAO_PDV>());

            }
            else
            {
                // Null, not an empty tuple; ProcuraSaldoporIdSku guards with a null check before
                // using the result.
                return null;
            }
        }



        /// <summary>
        /// Agrupa a lista sku verificando identificar o Id_sku e o Id_romaneio_item e altera a estrutura do objeto STK_ROMANEIO_ITEM de onde estão os skus
        /// </summary>
        /// <param name="listSkus"></param>
        /// <param name="romaneiosNf"></param>
        /// <param name="reqConsignado"></param>
        /// <returns></returns>
        private Tuple<List<STK_ROMANEIO_ITEM>, List<STK_ROMANEIO_NF>, List<STK_REQUISICAO_CONSIGNACAO_PDV>> AgrupaSkuESomaSaldo
            (List<STK_REQUISICAO_CONSIGNACAO_PDV> listSkus, List<STK_ROMANEIO_NF> romaneiosNf, List<STK_REQUISICAO_CONSIGNACAO_PDV> reqConsignado)
        {
            //Realize o GroupBy e adicione o valor de retorno na outra lista de romaneio item.
            var listRomaneioItem = (from sku in listSkus
                                    group sku by new { sku.ID_SKU, sku.ID_STK_ROMANEIO_ITEM, sku.ID_STK_ROMANEIO } into skuGroup
                                    select new STK_ROMANEIO_ITEM()
                                    {
                                        ID_SKU = skuGroup.Key.ID_SKU,
                                        ID_STK_ROMANEIO_ITEM = skuGroup.Key.ID_STK_ROMANEIO_ITEM,
                                        ID_STK_ROMANEIO = skuGroup.Key.ID_STK_ROMANEIO ?? 0L,
                                        QTDE_ROMANEIO_ITEM = skuGroup.Sum(x => x.QTDE_REQUISICAO ?? decimal.Zero)
                                    }).ToList();

            var result =
                new Tuple<List<STK_ROMANEIO_ITEM>, List<STK_ROMANEIO_NF>,
                    List<STK_REQUISICAO_CONSIGNACAO_PDV>>(listRomaneioItem, romaneiosNf, reqConsignado);
            return result;
        }

        /// <summary>
        /// retorna apenas a lista de sku que correspondem aos itens  não disponil pesquisado.
        /// </summary>
        /// <param name="saldoDisponivelAtendido"></param>
        /// <param name="saldoRequisitado"></param>
        /// <returns></returns>
        private List<STK_REQUISICAO_CONSIGNACAO_PDV> RetornaListaConsignacaoSomenteComItensAtendidos
            (List<STK_REQUISICAO_CONSIGNACAO_PDV> saldoDisponivelAtendido, List<SaldoSKURequestData> saldoRequisitado)
        {
            if (saldoDisponivelAtendido != null && saldoDisponivelAtendido.Count > 0 && saldoRequisitado != null && saldoRequisitado.Count > 0)
            {
                foreach (var skuSolicitado in saldoRequisitado)
                {
                    // Sum over nullable decimals treats nulls as absent; a SKU with no candidates
                    // sums to 0 and is removed since requests must be above zero.
                    var soma = saldoDisponivelAtendido.Where(x => x.ID_SKU == skuSolicitado.IdSku).Sum(s => s.QTDE_REQUISICAO);

                    if (soma != skuSolicitado.QtdeRequisicao)
                        saldoDisponivelAtendido.RemoveAll(x => x.ID_SKU == skuSolicitado.IdSku);
                }

                return saldoDisponivelAtendido;
            }
            // Returns null instead of an empty list when either input is empty, so callers must
            // check for null.
            return null;

        }

        /// <summary>
        /// Adds a zero-quantity entry for every requested SKU absent from the list; mutates and
        /// returns the same list, so it must not be null.
        /// </summary>
        private List<STK_ROMANEIO_ITEM> MontaSaldoZeradoParaSkusNaoLocalidosEmConsultaDeSaldo(
            List<SaldoSKURequestData> skusSolicitados, List<STK_ROMANEIO_ITEM> skusMontadosComSaudo)
        {
            if (skusSolicitados != null && skusSolicitados.Count > 0)
            {
                foreach (var sku in skusSolicitados)
                {
                    var result = skusMontadosComSaudo.Any(s => s.ID_SKU == sku.IdSku);

                    if (!result)
                    {
                        skusMontadosComSaudo.Add(new STK_ROMANEIO_ITEM() {ID_SKU = sku.IdSku, QTDE_ROMANEIO_ITEM = 0});
                    }

                }
            }

            return skusMontadosComSaudo;
        }


        /// <summary>
        /// Chama um objeto de requisição de consignação para salvar no banco.
        /// </summary>
        /// <param name="idSku"></param>
        /// <param name="qtdRequisicao"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        private STK_REQUISICAO_CONSIGNACAO_PDV MontaObjetoRequisicaoConsignacao
            (long idSktRomaneioItem, int idSku, decimal? qtdRequisicao, StatusConsignacaoRequisicao status, long idStkRomaneio)
        {
            try
            {
                // Null or non-positive quantities yield null, and callers add the object only when
                // it is not null.
                if (qtdRequisicao != null && qtdRequisicao > 0)
                {
                    var idGpecon = Utils.UtilsOperacional.ObterIdGpecon();
                    var idBeltaro = Utils.UtilsOperacional.ObterIdBeltaro();
                    var req = new STK_REQUISICAO_CONSIGNACAO_PDV()
                    {
                        DATA_REQUISICAO = DateTime.Now,
                        ID_GPECON = idGpecon,
                        ID_SKU = idSku,
                        ID_BELTARO = idBeltaro,
                        LX_STATUS_REQUISICAO = status.ToString(),
                        QTDE_REQUISICAO = qtdRequisicao,
                        ID_STK_ROMANEIO_ITEM = idSktRomaneioItem,
                        ID_STK_ROMANEIO = idStkRomaneio
                    };
                    return req;
                }
            }
            catch (Exception ex)
            {

                throw new Exception("Erro ao tentar criar um objeto de requisicao: " + ex.Message);
            }


            return null;

        }


        /// <summary>
        /// Obtém uma lista de Reserva para PDV de acordo com id do romaneio item.
        /// </summary>
        /// <param name="idRomaneioItem"></param>
        /// <returns></returns>
        public List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterListaRequiscaoConsignacaoPDVReservadoPorIdRomaneioItem(long idRomaneioItem)
        {
            List<STK_REQUISICAO_CONSIGNACAO_PDV> result = new List<STK_REQUISICAO_CONSIGNACAO_PDV>();
            try
            {
                // Ids of zero or less return an empty list rather than null, so the Count check in
                // the caller is safe.
                if (idRomaneioItem > 0)
                {
                    result = StkRequisicaoConsignacaoPDVRepository.ObterListaConsignacaoPDVPorIdRomaneioItemEStatus(idRomaneioItem, StatusConsignacaoRequisicao.RESERVADO);
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Houve um erro ao tentar obter requisição pdv - ObterConsignacaoPDVReservadoPorIdRomaneioItem(): " + ex.Message);
            }

            return result;
        }


        /// <summary>
        /// Obtém uma Reserva para PDV de acordo com id do romaneio item.
        /// </summary>
        /// <param name="idRomaneioItem"></param>
        /// <returns></returns>
        public STK_REQUISICAO_CONSIGNACAO_PDV ObterRequiscaoConsignacaoPDVReservadoPorIdRomaneioItem(long idRomaneioItem)
        {
            STK_REQUISICAO_CONSIGNACAO_PDV result = new STK_REQUISICAO_CONSIGNACAO_PDV();
            try
            {
                if (idRomaneioItem > 0)
                {
                    result = StkRequisicaoConsignacaoPDVRepository.ObterConsignacaoPDVPorIdRomaneioItemEStatus(idRomaneioItem, StatusConsignacaoRequisicao.RESERVADO);
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Houve um erro ao tentar obter requisição pcv - ObterConsignacaoPDVReservadoPorIdRomaneioItem(): " + ex.Message);
            }

            return result;
        }


        /// <summary>
        /// Valida a requisição devolvendo um response com o erro ou vazio
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private List<FieldErrorData> ValidaRequisicaoSaldo(SaldoSKUIdFilialRequest request)
        {
            List<FieldErrorData> err = new List<FieldErrorData>();
            try
            {
                //Se caso request for null igual a request.Data
                if (request.Data == null) err.Add(HelperBase.FieldErrorData("data", null, "Preenche a o request(Pay Load) corretamente!"));

                //Se caso request. Data não seja null, Data.IdFilial igual a zero, hidrattione um objeto FieldErrorData
                if (request.Data != null && request.Data.IdFilial <= 0)
                    err.Add(HelperBase.FieldErrorData("IdFilial", null, "É Necessário passar uma idFilial válido!"));

                //Se caso request.data não seja null e SaldoSku igual a null, hidrattione um objeto FieldErrorData
                if (request.Data != null && request.Data.SaldoSku == null)
                    err.Add(HelperBase.FieldErrorData("SaldoSku", null, "É Necessário preencher o saldo sku Corretamente"));

                if (request.Data != null && request.Data.SaldoSku != null)
                {
                    foreach (var e in request.Data.SaldoSku)
                    {
                        //Se caso o IdSku não seja válido, hidrattione um objeto FieldErrorData
                        if (e.IdSku <= 0)
                            err.Add(HelperBase.FieldErrorData("IdSku", string.Format("{0}", e.IdSku), "É Necessário passar um SKU válido!"));

                        //Se caso a quantidade requisitada não seja maior que zero, hidrattione um objeto FieldErrorData
                        if (e.QtdeRequisicao <= 0)
                            err.Add(HelperBase.FieldErrorData("QtdeEstoque", string.Format("{0}", e.QtdeRequisicao),
                                "É Necessário passar uma quantidade válida! valor acima de zero"));
                    }
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }

            return err;
        }

        /// <summary>
        /// Obtem a parametrização de validade de mercadoria em poder de terceiro
        /// </summary>
        /// <returns></returns>
        private int ObterParametrizacaoQtdeDiasMercadoriaPoderTerceiros()
        {
            // Falls back to the default when the parameter is missing, unreadable or not positive,
            // so the day count is always above zero unless the default itself is not.
            var valorRetorno =
                ParametrizacoesDefaultHelper.QtdeDiasMercadoriaPoderTerceirosValorPadrao;

            try
            {
                var idGer = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();

                var parametros = new Dictionary<string, string>
                {
                    {"TBC_GRUPO_ECONOMICO", idGer.ToString()}
                };
                try
                {
                    var result =
                        BeltaroParameters.GetParameter<int>("QTDE_DIA_MERCADORIA_PODER_TERCEIROS", parametros);
                    valorRetorno = Convert.ToInt32(result);
                    if (valorRetorno <= 0)
                        valorRetorno =
                            ParametrizacoesDefaultHelper
                                .QtdeDiasMercadoriaPoderTerceirosValorPadrao;
                }
                catch
                {
                    valorRetorno =
                        ParametrizacoesDefaultHelper.QtdeDiasMercadoriaPoderTerceirosValorPadrao;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return valorRetorno;

        }

        /// <summary>
        /// Obtém a data de acordo com a parametrização estabelecida.
        /// </summary>
        /// <param name="qtd"></param>
        /// <returns></returns>
        private DateTime ObterDataPorQuantidadeDeDiasAnteriores(int qtd)
        {
            // Non-positive counts return DateTime.MinValue, which the caller treats as no window
            // and skips the search.
            if (qtd > 0)
            {
                var data = DateTime.Now;
                data = data.AddDays(qtd * -1);
                return data;
            }

            return DateTime.MinValue;

        }

    }
}

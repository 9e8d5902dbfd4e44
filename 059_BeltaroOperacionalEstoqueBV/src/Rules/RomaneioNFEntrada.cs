/*
 * Builds a fiscal note request (PedidoNF) from stock romaneios and passes it to the administrative
 * service's CriaNotaDoPedido. The class also seeds conference rows for a romaneio, and creates a
 * new pending romaneio from the unreturned balance of related romaneios. Both note builders follow
 * the same path. First they build one PedidoNFRomaneio per source romaneio, with item links keyed
 * by negated ids. Then they copy header and recipient data, and finally build one PedidoNFItem per
 * item of the main romaneio, linked back to those source links and to related notes. The first
 * builder reads a flattened StkRomaneio; the second reads the STK_ROMANEIO entity graph, adds
 * carrier data, and picks the related document type by the operation's stock direction.
 */
using Beltaro.Administrativo.BM.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Domains;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Rules
{
    /// <summary>
    /// Stateless rule class with no fields: each call works only on its arguments and on the data
    /// contexts it creates itself.
    /// </summary>
    public class RomaneioNFEntrada
    {
        /// <summary>
        /// Builds the note from a flattened StkRomaneio. When lstRomaneio is null, only romaneio
        /// feeds the romaneio links; otherwise every romaneio in the list gets a link block, while
        /// header data and note items still come from romaneio alone. Returns the service result,
        /// or a PedidoNFRetorno with Erro set when a product has no fiscal classification. When the
        /// service throws, the message is written to romaneio.MensagemErro and the empty result is
        /// returned.
        /// </summary>
        public PedidoNFRetorno CriaNotaFiscal(StkRomaneio romaneio, List<StkRomaneio> lstRomaneio = null)
        {
            var edmBeltaro = new BeltaroOperacional();
            // The current id must have a value: it is read with .Value for every romaneio link
            // built below, which throws when it is empty.
            var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            // Service that turns the assembled PedidoNF into a note; it is called once, at the
            // very end, after all header, item and link data are in place.
            var pedidoNFInterface = ImplementationHelper<IAdministrativo>.GetInstance();

            // Result object returned as is on the early classification error or when the service
            // call fails; replaced by the service's own result on success.
            var notaFiscal = new PedidoNFRetorno();


            // Holds one PedidoNFRomaneio per source romaneio. The item loop later finds entries
            // here by EX_ID_STK_ROMANEIO and stamps their item links with the note item id, so
            // this list must be complete before that loop starts.
            var itensRomaneio = new List<PedidoNFRomaneio>();
            if (lstRomaneio == null)
            {
                // Negated ids mark records not yet saved while still letting item links point to
                // their parent; for example romaneio 150 becomes -150 and its item 3021 becomes
                // -3021, and the item link carries -150 as its parent id.
                var notaRomaneio = new PedidoNFRomaneio
                {
                    ID_PedidoNFRomaneio = romaneio.IdStkRomaneio * -1,
                    EX_ID_STK_ROMANEIO = romaneio.IdStkRomaneio,
                    EX_ID_STK_DEPOSITO = null,
                    LX_STATUS_NF_ROMANEIO = Convert.ToByte(romaneio.LxStatusRomaneio),
                    NUMERO_ROMANEIO = romaneio.NumeroRomaneio,
                    EX_ID_BELTARO = idBeltaro.Value,
                };

                var itensRomaneioOrigem = new List<PedidoNFItemRomaneio>();
                // Every item of the romaneio gets a link with its full quantity; ID_PedidoNFItem
                // is left unset here and is filled by the item loop further down.
                foreach (var itemrom in romaneio.StkRomaneioItemList)
                {
                    var itemRomaneioEntrada = new PedidoNFItemRomaneio
                    {
                        ID_PedidoNFRomaneio = romaneio.IdStkRomaneio * -1,
                        ID_PedidoNFItemRomaneio = itemrom.IdStkRomaneioItem * -1,
                        EX_ID_STK_ROMANEIO_ITEM = itemrom.IdStkRomaneioItem,
                        EX_ID_SKU = itemrom.IdSku,
                        QTDE_ITEM_ROMANEIO = itemrom.QtdeRomaneioItem
                    };
                    itensRomaneioOrigem.Add(itemRomaneioEntrada);
                }
                notaRomaneio.PedidoNFItemRomaneio_LISTA = itensRomaneioOrigem;
                itensRomaneio.Add(notaRomaneio);
            }
            else
            {
                // Same structure as the single case, repeated for each romaneio in the list; any
                // romaneio whose items the note items must match has to be in this list, since the
                // matching below looks blocks up here and dereferences them directly.
                foreach (var rom in lstRomaneio)
                {
                    var notaRomaneio = new PedidoNFRomaneio
                    {
                        ID_PedidoNFRomaneio = rom.IdStkRomaneio * -1,
                        EX_ID_STK_ROMANEIO = rom.IdStkRomaneio,
                        EX_ID_STK_DEPOSITO = null,
                        LX_STATUS_NF_ROMANEIO = Convert.ToByte(rom.LxStatusRomaneio),
                        NUMERO_ROMANEIO = rom.NumeroRomaneio,
                        EX_ID_BELTARO = idBeltaro.Value,
                    };
                    var itensRomaneioOrigem = new List<PedidoNFItemRomaneio>();
                    foreach (var itemrom in rom.StkRomaneioItemList)
                    {
                        var itemRomaneioEntrada = new PedidoNFItemRomaneio
                        {
                            ID_PedidoNFRomaneio = rom.IdStkRomaneio * -1,
                            ID_PedidoNFItemRomaneio = itemrom.IdStkRomaneioItem * -1,
                            EX_ID_STK_ROMANEIO_ITEM = itemrom.IdStkRomaneioItem,
                            EX_ID_SKU = itemrom.IdSku,
                            QTDE_ITEM_ROMANEIO = itemrom.QtdeRomaneioItem
                        };
                        itensRomaneioOrigem.Add(itemRomaneioEntrada);
                    }
                    notaRomaneio.PedidoNFItemRomaneio_LISTA = itensRomaneioOrigem;
                    itensRomaneio.Add(notaRomaneio);

                }
            }
           

            // The header is filled field by field from romaneio only, whatever lstRomaneio holds.
            var notaEntrada = new PedidoNF();
            var itensNF = new List<PedidoNFItem>();
            // Document type 2011 is fixed for notes built here; CriaNotaFiscalEntradaSada uses the
            // same value.
            notaEntrada.ID_DOCUMENTO_TIPO = 2011;
            notaEntrada.IndicaClienteLoja = false;
            // Marks the note's origin as generated via romaneio, converted to the short the header
            // expects.
            notaEntrada.LX_ORIGEM_NF = Convert.ToInt16(Administrativo.BM.Domains.LX_ORIGEM_NF.GeradoViaRomaneio.Value);
            notaEntrada.ID_OPERACAO_FINALIDADE = romaneio.IdOperacaoFinalidade;
            notaEntrada.DATA_EMISSAO = romaneio.DataStkMov;
            notaEntrada.INDICA_NF_COMPLEMENTAR = false;
            notaEntrada.NF_DANFE_CHAVE = romaneio.NfDanfeChave;
            notaEntrada.OBS_NOTA_FISCAL = romaneio.ObsNotaFiscal;
            // Nullable volume, vehicle and value fields fall back to 0 or an empty string, so the
            // header never carries null for them.
            notaEntrada.QTDE_VOLUMES = romaneio.QtdeVolumes == null ? 0 : romaneio.QtdeVolumes;
            notaEntrada.PLACA_VEICULO = romaneio.PlacaVeiculo == null ? "" : romaneio.PlacaVeiculo;
            notaEntrada.UF_PLACA_VEICULO = romaneio.UfPlacaVeiculo == null ? "" : romaneio.UfPlacaVeiculo;
            notaEntrada.NUMERO_VOLUMES = romaneio.NumeroVolumes == null ? "" : romaneio.NumeroVolumes;
            // A missing freight mode becomes byte 0; a present one is converted to byte, which
            // throws if it does not fit in 0 to 255.
            notaEntrada.LX_MODALIDADE_FRETE = romaneio.LxModalidadeFrete == null ? Convert.ToByte(0) : Convert.ToByte(romaneio.LxModalidadeFrete);
            notaEntrada.MARCA_VOLUMES = romaneio.MarcaVolumes == null ? "" : romaneio.MarcaVolumes;
            notaEntrada.VALOR_DESPESA = romaneio.ValorDespesa == null ? 0 : romaneio.ValorDespesa;
            notaEntrada.VALOR_SEGURO = romaneio.ValorSeguro == null ? 0 : romaneio.ValorSeguro;
            notaEntrada.VALOR_FRETE = romaneio.ValorFrete == null ? 0 : romaneio.ValorFrete;
            notaEntrada.ESPECIE_VOLUMES = romaneio.EspecieVolumes == null ? "" : romaneio.EspecieVolumes;
            notaEntrada.INDICA_NF_PROPRIA = true;
            notaEntrada.INDICA_NF_COMPLEMENTAR = false;
            // LxIndicadorPresenca must have a value: .Value throws when it is null.
            notaEntrada.LX_INDICADOR_PRESENCA = Convert.ToInt16(romaneio.LxIndicadorPresenca.Value);
            notaEntrada.DATA_PREV_ENTREGA = romaneio.DataPrevEntrega;
            notaEntrada.VALOR_ACRESCIMO_NF = romaneio.ValorAcrescimoNf;
            notaEntrada.VALOR_DESCONTO_NF = romaneio.ValorDescontoNf;
            // Aggregated tax value always starts at 0 here; discount and surcharge above are
            // copied without a null fallback.
            notaEntrada.VALOR_IMPOSTO_AGREGADO = 0;
            notaEntrada.EX_ID_CONDICAO_PAGAMENTO = romaneio.IdCondicaoPagamento;
            // Separate administrative context, used for the document series lookup and, later, for
            // the fiscal model of related exit notes.
            var notaEntradaEdm = new Administrativo.BM.BeltaroAdministrativo();
            // Series and fiscal model are set only when the romaneio names a series-branch record
            // and that record exists; otherwise both keep the defaults of a new PedidoNF.
            if (!romaneio.ExIdMvdDocumentoSerieFilial.IsNullOrEmpty())
            {
                // Include loads the parent series in the same query, so its ID_MODELO_FISCAL can
                // be read without another round trip.
                var documentoSerie = notaEntradaEdm.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE").Where(f => f.ID_MVD_DOCUMENTO_SERIE_FILIAL == romaneio.ExIdMvdDocumentoSerieFilial).FirstOrDefault();
                if (documentoSerie != null)
                {
                    notaEntrada.ID_DOCUMENTO_SEQUENCIAL = documentoSerie.ID_DOC_SERIE;
                    notaEntrada.ID_MODELO_FISCAL = documentoSerie.MVD_DOCUMENTO_SERIE.ID_MODELO_FISCAL;
                }

            }
            notaEntrada.NATUREZA_OPERACAO = romaneio.NaturezaOperacao;
            // The romaneio's CnpjCpf is used both as issuer document and as branch document.
            notaEntrada.CNPJ_EMISSOR = romaneio.CnpjCpf;
            notaEntrada.CNPJ_FILIAL_PFJ = romaneio.CnpjCpf;
            // Recipient data comes from the party record IdPfj; when none is found, every
            // recipient field is left unset and the note is still sent.
            var pfj = edmBeltaro.TBC_PFJ.Where(w => w.ID_PFJ == romaneio.IdPfj).FirstOrDefault();
            if (pfj != null)
            {
                notaEntrada.CNPJ_DESTINATARIO = pfj.CNPJ_CPF;
                notaEntrada.DestinatarioEndBairro = pfj.BAIRRO;
                notaEntrada.DestinatarioEndCep = pfj.CEP;
                notaEntrada.DestinatarioEndComplemento = pfj.COMPLEMENTO;
                notaEntrada.DestinatarioEndDescMunicipio = pfj.MUNICIPIO;
                notaEntrada.DestinatarioEndEmail = pfj.EMAIL;
                notaEntrada.DestinatarioEndIdCep = pfj.ID_CEP;
                // The municipality id is narrowed to short; a null id stays null instead of
                // becoming 0.
                notaEntrada.DestinatarioEndIdMunicipio = pfj.ID_MUNICIPIO == null ? (short?)null : (short)pfj.ID_MUNICIPIO;
                notaEntrada.DestinatarioEndIdPais = pfj.ID_PAIS;
                notaEntrada.DestinatarioEndIdUf = pfj.ID_UF;
                notaEntrada.DestinatarioEndLogradouro = pfj.LOGRADOURO;
                notaEntrada.DestinatarioEndNumero = pfj.NUMERO;
                notaEntrada.DestinatarioEndSiglaUF = pfj.UF;
                // A null area code becomes an empty string before trimming, so the field is never
                // null.
                notaEntrada.DestinatarioEndDDDTelefone = (pfj.DDD_FIXO ?? "").Trim();
                notaEntrada.DestinatarioEndTelefone = pfj.FONE_FIXO;
                notaEntrada.DestinatarioIdRegimeTributario = pfj.ID_REGIME_TRIBUTARIO;
                notaEntrada.DestinatarioInscEstadual = pfj.INSCR_ESTADUAL;
                notaEntrada.DestinatarioInscMunicipal = pfj.INSCR_MUNICIPAL;
                notaEntrada.DestinatarioNomeFantasiaApelido = pfj.NOME_FANTASIA_APELIDO;
                notaEntrada.DestinatarioRazaoSocialNomeCompleto = pfj.RAZAO_SOCIAL_NOME_COMPLETO;
                notaEntrada.DestinatarioIdIndicadorFiscalPfj = pfj.ID_INDICADOR_FISCAL_PFJ;
            }

            // Copies the new note's current ID_PedidoNF into each romaneio link, the value a
            // freshly created PedidoNF holds at this point.
            foreach (var rom in itensRomaneio)
            {
                rom.ID_PedidoNF = notaEntrada.ID_PedidoNF;
            }
           
            // The unit-of-measure table and all relation rows for this romaneio's items are loaded
            // once, before the item loop, so each item only filters lists already in memory.
            var edmRomaneio = new RomaneioNfSaida.RomaneioNfSaidaDomainService();
            var unidadeMedidaEdm = edmRomaneio.GetEDM().TBC_UNIDADE_MEDIDA.ToList();
            // Each Include path pulls data read later for PedidoNFRelacionada: the conventional
            // related note and its fiscal model, and for relations to another romaneio, that
            // romaneio's note data and its branch party.
            var itensRelacionaoEdm = edmRomaneio.GetEDM().STK_ROMANEIO_ITEM_RELACAO.Include("STK_ROMANEIO_NF_RELACIONADA").Include("NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA").Include("NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ").Include("STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL").Where(f => f.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO == romaneio.IdStkRomaneio).ToList();

            // One note item per item of romaneio, even when lstRomaneio holds several romaneios.
            foreach (var item in romaneio.StkRomaneioItemList)
            {
                // The stored item is read again to reach its product, classification and article;
                // it must exist, since its product is used without a null check.
                var itemRomaneio = edmBeltaro.STK_ROMANEIO_ITEM.Where(r => r.ID_STK_ROMANEIO_ITEM == item.IdStkRomaneioItem).FirstOrDefault();
                var notaEntradaItem = new PedidoNFItem();
                // The note item id reuses the romaneio item id, which is what ties note items to
                // their romaneio links and related-note entries.
                notaEntradaItem.ID_PedidoNFItem = item.IdStkRomaneioItem;
                notaEntradaItem.QTDE_ITEM = item.QtdeRomaneioItem;
                // Stops at the first product without fiscal classification: no note is created and
                // the items processed so far are dropped.
                if (itemRomaneio.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL == null)
                {
                    // The message names the product by its SKU code and description, so the user
                    // can find which product needs a classification.
                    notaFiscal.Mensagem = string.Format("O Produto: {0} - {1} não possui Classificação Fiscal cadastrada.", itemRomaneio.PRD_SKU_PRODUTO.COD_SKU, itemRomaneio.PRD_SKU_PRODUTO.DESC_SKU);
                    notaFiscal.Erro = true;
                    return notaFiscal;
                }
                notaEntradaItem.COD_CLASSIF_FISCAL = itemRomaneio.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL;
                notaEntradaItem.ID_CLASSIF_FISCAL = itemRomaneio.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL;
                // A missing item value becomes 0.
                notaEntradaItem.VALOR_ITEM = item.ValorRomaneioItem != null ? item.ValorRomaneioItem : 0;
                notaEntradaItem.DESC_ITEM_FISCAL = item.DescSku;
                notaEntradaItem.COD_ITEM_FISCAL = item.CodSku;
                notaEntradaItem.ID_FINALIDADE_ITEM = itemRomaneio.PRD_SKU_PRODUTO.ID_FINALIDADE;
                // Weights are the product's per-unit weight times the item quantity; for example
                // 0.5 per unit and 4 units give 2.0. A missing product weight gives 0.
                notaEntradaItem.PESO_BRUTO = itemRomaneio.PRD_SKU_PRODUTO.PESO_BRUTO != null ? itemRomaneio.PRD_SKU_PRODUTO.PESO_BRUTO * item.QtdeRomaneioItem : 0;
                notaEntradaItem.PESO_LIQUIDO = itemRomaneio.PRD_SKU_PRODUTO.PESO_LIQUIDO != null ? itemRomaneio.PRD_SKU_PRODUTO.PESO_LIQUIDO * item.QtdeRomaneioItem : 0;
                notaEntradaItem.INDICA_FINANCEIRO = false;
                // Each item counts in the note total but not in the financial side.
                notaEntradaItem.INDICA_TOTAL_NF = true;
                notaEntradaItem.ID_ORIGEM_MERCADORIA = itemRomaneio.PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA;
                notaEntradaItem.ID_OPERACAO_FINALIDADE = romaneio.IdOperacaoFinalidade;
                // The unit id comes from the product's article, which must be loaded, and is then
                // used to look up the unit symbol.
                notaEntradaItem.ID_UNIDADE_MEDIDA = itemRomaneio.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_UNIDADE_MEDIDA;
                notaEntradaItem.INDICA_CONSUMO_FINAL = item.IndicaConsumoFinal;
                // The symbol is looked up in the preloaded table; when the id is not found,
                // UNIDADE_MEDIDA stays unset.
                var unidade = unidadeMedidaEdm.Where(r => r.ID_UNIDADE_MEDIDA == notaEntradaItem.ID_UNIDADE_MEDIDA).FirstOrDefault();
                if (unidade != null)
                    notaEntradaItem.UNIDADE_MEDIDA = unidade.SIMBOLO_UNIDADE;
                // Item discount and surcharge are read from the stored item, not from the
                // flattened one.
                notaEntradaItem.VALOR_DESCONTO_ITEM = itemRomaneio.VALOR_DESCONTO_ITEM;
                notaEntradaItem.VALOR_ACRESCIMO_ITEM = itemRomaneio.VALOR_ACRESCIMO_ITEM;
                notaEntradaItem.EX_ID_SKU_ORIGEM = item.IdSku;
                // Keeps the nullable id as it is, unlike the romaneio links, which use .Value.
                notaEntradaItem.EX_ID_BELTARO_ORIGEM = idBeltaro;

                var itensRomItemEntrada = new List<PedidoNFItemRomaneio>();
                // With a single romaneio, the note item links to exactly its own romaneio item,
                // with the full item quantity.
                if (lstRomaneio == null)
                {
                    var romItem = new PedidoNFItemRomaneio
                    {
                        ID_PedidoNFRomaneio = romaneio.IdStkRomaneio * -1,
                        ID_PedidoNFItemRomaneio = item.IdStkRomaneioItem * -1,
                        EX_ID_STK_ROMANEIO_ITEM = item.IdStkRomaneioItem,
                        EX_ID_SKU = item.IdSku,
                        ID_PedidoNFItem = notaEntradaItem.ID_PedidoNFItem,
                        QTDE_ITEM_ROMANEIO = item.QtdeRomaneioItem
                    };
                    itensRomItemEntrada.Add(romItem);
                    // Also stamps the matching entry built earlier in itensRomaneio with this note
                    // item id, so both directions point to each other. The romaneio block is
                    // dereferenced directly, so an entry for item.IdStkRomaneio must exist.
                    var itemRomaneioEntrada = itensRomaneio.Where(f => f.EX_ID_STK_ROMANEIO == item.IdStkRomaneio).FirstOrDefault().PedidoNFItemRomaneio_LISTA.Where(f => f.EX_ID_STK_ROMANEIO_ITEM == item.IdStkRomaneioItem).FirstOrDefault();
                    if (itemRomaneioEntrada != null)
                        itemRomaneioEntrada.ID_PedidoNFItem = notaEntradaItem.ID_PedidoNFItem;

                }
                else
                {
                    // With several romaneios, the note item is matched against source items in all
                    // of them, by same SKU and same unit price.
                    foreach (var romOrigem in lstRomaneio)
                    {
                        // The note item's unit price is its value over its quantity, compared
                        // exactly with each source item's PrecoUnitario; for example value 30 for
                        // 3 units matches source items priced 10. Only the ids of matching items
                        // are kept.
                        List<long> ids = romOrigem.StkRomaneioItemList.Where(f => f.IdSku == item.IdSku && f.PrecoUnitario == item.ValorRomaneioItem / item.QtdeRomaneioItem).Select(f => f.IdStkRomaneioItem).ToList();
                        // EntradaRom is the link block built for romOrigem at the start; it is
                        // dereferenced directly, so every listed romaneio must have produced one.
                        var EntradaRom = itensRomaneio.Where(f => f.EX_ID_STK_ROMANEIO == romOrigem.IdStkRomaneio).FirstOrDefault();
                        var itensOrigem = EntradaRom.PedidoNFItemRomaneio_LISTA.Where(f => ids.Contains(f.EX_ID_STK_ROMANEIO_ITEM.Value)).ToList();
                        foreach (var itemOrig in itensOrigem)
                        {
                            // The new link keeps the source block's negated ids and quantity, and
                            // takes the SKU and the note item id from the current item.
                            var romItem = new PedidoNFItemRomaneio
                            {
                                ID_PedidoNFRomaneio = itemOrig.ID_PedidoNFRomaneio,
                                ID_PedidoNFItemRomaneio = itemOrig.ID_PedidoNFItemRomaneio,
                                EX_ID_STK_ROMANEIO_ITEM = itemOrig.EX_ID_STK_ROMANEIO_ITEM,
                                EX_ID_SKU = item.IdSku,
                                ID_PedidoNFItem = notaEntradaItem.ID_PedidoNFItem,
                                QTDE_ITEM_ROMANEIO = itemOrig.QTDE_ITEM_ROMANEIO
                            };
                            itensRomItemEntrada.Add(romItem);
                            // Also stamps the original entry in itensRomaneio so the romaneio
                            // block and the note item point to each other.
                            var itemRomaneioEntrada = itensRomaneio.Where(f => f.EX_ID_STK_ROMANEIO == romOrigem.IdStkRomaneio).FirstOrDefault().PedidoNFItemRomaneio_LISTA.Where(f => f.EX_ID_STK_ROMANEIO_ITEM == itemOrig.EX_ID_STK_ROMANEIO_ITEM).FirstOrDefault();
                            if (itemRomaneioEntrada != null)
                                itemRomaneioEntrada.ID_PedidoNFItem = notaEntradaItem.ID_PedidoNFItem;
                        }
                    }
                }
                // Links gathered for this note item; the list is empty when no source item
                // matched.
                notaEntradaItem.PedidoNFItemRomaneio_LISTA = itensRomItemEntrada;

                var itensRelacionado = new List<PedidoNFItemRelacionado>();
                // Relations come from the preloaded list, filtered by this romaneio item.
                var romaneioItemRelacoes = itensRelacionaoEdm.Where(f => f.ID_STK_ROMANEIO_ITEM == item.IdStkRomaneioItem).ToList();
                foreach (var romaneioItemRelacao in romaneioItemRelacoes)
                {

                    // Stays empty unless the relation points to another romaneio.
                    string modeloFiscal = "";
                    // For relations to another romaneio, the fiscal model code is read from the
                    // exit note recorded on that romaneio's note data; when none is found,
                    // FirstOrDefault gives null.
                    if (romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO != null)
                        modeloFiscal = notaEntradaEdm.LNF_NOTA_FISCAL_SAIDA.Where(f => f.ID_NOTA_FISCAL_SAIDA == romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA).Select(f => f.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL).FirstOrDefault();

                    // nfItemOrigem is set when the relation has a related romaneio item id;
                    // convencionalItemOrigem when the related item navigation is null, in which
                    // case the relation's own related-note record supplies the data.
                    STK_ROMANEIO_NF nfItemOrigem = romaneioItemRelacao.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA : null;
                    STK_ROMANEIO_NF_RELACIONADA convencionalItemOrigem = romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO == null ? romaneioItemRelacao.STK_ROMANEIO_NF_RELACIONADA : null;
                    //classifica se na relação de romaneio é nota normal ou convencinal                  
                    bool classificaOrigem = romaneioItemRelacao.ID_STK_ROMANEIO_ITEM_RELACIONADO != null;


                    // Each field takes the romaneio source or the conventional source by
                    // classificaOrigem; the conventional branch needs STK_ROMANEIO_NF_RELACIONADA
                    // and its fiscal model to be present.
                    var pedidoNfRelacionada = new PedidoNFRelacionada
                    {
                        CHAVE_ACESSO_NF_RELACIONADA = classificaOrigem ? nfItemOrigem.NF_DANFE_CHAVE : convencionalItemOrigem.CHAVE_ACESSO_NF,
                        CNPJ_EMITENTE_NF_RELACIONADA = classificaOrigem ? romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF : convencionalItemOrigem.CNPJ_EMITENTE_NF,
                        DATA_EMISSAO_NF_RELACIONADA = classificaOrigem ? romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : convencionalItemOrigem.DATA_EMISSAO_NF,
                        MODELO_NF_RELACIONADA = classificaOrigem ? modeloFiscal : convencionalItemOrigem.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                        NUMERO_NF_RELACIONADA = classificaOrigem ? nfItemOrigem.NF_NUMERO.ToString() : convencionalItemOrigem.NUMERO_NF.ToString(),
                        //Seta se é nota normal ou convencional
                        LX_DOCTO_RELACIONADO = classificaOrigem ? Convert.ToByte(Administrativo.BM.Domains.LX_DOCTO_RELACIONADO.IdNFExIdNFS.Value) : Convert.ToByte(Administrativo.BM.Domains.LX_DOCTO_RELACIONADO.IdNFExNFS.Value),
                        SERIE_NF_RELACIONADA = classificaOrigem ? nfItemOrigem.NF_SERIE : convencionalItemOrigem.SERIE_NF
                    };
                    // One related-item entry per relation, carrying the relation quantity (0 when
                    // null) and a back-reference to the note item it belongs to.
                    itensRelacionado.Add(
                        new PedidoNFItemRelacionado()
                        {
                            ID_PedidoNFItem = notaEntradaItem.ID_PedidoNFItem,
                            QTDE_ITEM_RELACIONADA = romaneioItemRelacao.QTDE_ROMANEIO_ITEM ?? 0,
                            PedidoNFRelacionada = pedidoNfRelacionada,
                            PedidoNFItem = notaEntradaItem,
                        });
                }
                // Attached even when empty, so every note item has a related-item list.
                notaEntradaItem.PedidoNFItemRelacionado_LISTA = itensRelacionado;
                itensNF.Add(notaEntradaItem);
            }

            // Header gross weight is left null; the weights are carried per item.
            notaEntrada.PESO_BRUTO = null;
            // Items and romaneio links are attached only after every item passed the
            // classification check.
            notaEntrada.PedidoNFItem_LISTA = itensNF;
            notaEntrada.PedidoNFRomaneio_LISTA = itensRomaneio;

            try
            {
                // The service receives the whole graph: header, items with their links and related
                // notes, and the romaneio blocks.
                notaFiscal = pedidoNFInterface.CriaNotaDoPedido(notaEntrada);

            }
            catch (Exception ex)
            {
                // Exceptions from the service are caught here: the message goes to
                // romaneio.MensagemErro and the method returns the empty PedidoNFRetorno created
                // at the start.
                romaneio.MensagemErro = "Ocorreu um erro ao gerar a nota: " + ex.Message.ToString();
            }
            return notaFiscal;
        }


        /// <summary>
        /// Same flow as CriaNotaFiscal, but reading the STK_ROMANEIO entity graph: header data
        /// comes from STK_ROMANEIO_NF_LISTA, the issuer from the branch party, and the recipient
        /// from a CRM customer when one is set. It adds carrier data when present, and the
        /// related-note model and document type depend on whether the operation moves stock in or
        /// out. On a service exception it returns the empty result and records nothing on the
        /// romaneio.
        /// </summary>
        public PedidoNFRetorno CriaNotaFiscalEntradaSada(STK_ROMANEIO romaneio, List<STK_ROMANEIO> lstRomaneio = null)
        {
            var edmBeltaro = new BeltaroOperacional();
            var idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            var pedidoNFInterface = ImplementationHelper<IAdministrativo>.GetInstance();

            var notaFiscal = new PedidoNFRetorno();


            var itensRomaneio = new List<PedidoNFRomaneio>();
            // Link blocks are built as in CriaNotaFiscal, from the entity's
            // STK_ROMANEIO_ITEM_LISTA and its entity ids.
            if (lstRomaneio == null)
            {
                var notaRomaneio = new PedidoNFRomaneio
                {
                    ID_PedidoNFRomaneio = romaneio.ID_STK_ROMANEIO * -1,
                    EX_ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO,
                    EX_ID_STK_DEPOSITO = null,
                    LX_STATUS_NF_ROMANEIO = Convert.ToByte(romaneio.LX_STATUS_ROMANEIO),
                    NUMERO_ROMANEIO = romaneio.NUMERO_ROMANEIO,
                    EX_ID_BELTARO = idBeltaro.Value,
                };

                var itensRomaneioOrigem = new List<PedidoNFItemRomaneio>();
                foreach (var itemrom in romaneio.STK_ROMANEIO_ITEM_LISTA)
                {
                    var itemRomaneioEntrada = new PedidoNFItemRomaneio
                    {
                        ID_PedidoNFRomaneio = romaneio.ID_STK_ROMANEIO * -1,
                        ID_PedidoNFItemRomaneio = itemrom.ID_STK_ROMANEIO_ITEM * -1,
                        EX_ID_STK_ROMANEIO_ITEM = itemrom.ID_STK_ROMANEIO_ITEM,
                        EX_ID_SKU = itemrom.ID_SKU,
                        QTDE_ITEM_ROMANEIO = itemrom.QTDE_ROMANEIO_ITEM
                    };
                    itensRomaneioOrigem.Add(itemRomaneioEntrada);
                }
                notaRomaneio.PedidoNFItemRomaneio_LISTA = itensRomaneioOrigem;
                itensRomaneio.Add(notaRomaneio);
            }
            else
            {
                // Every romaneio in the list gets its own block; the matching below looks blocks
                // up here by romaneio id and dereferences them directly.
                foreach (var rom in lstRomaneio)
                {
                    var notaRomaneio = new PedidoNFRomaneio
                    {
                        ID_PedidoNFRomaneio = rom.ID_STK_ROMANEIO * -1,
                        EX_ID_STK_ROMANEIO = rom.ID_STK_ROMANEIO,
                        EX_ID_STK_DEPOSITO = null,
                        LX_STATUS_NF_ROMANEIO = Convert.ToByte(rom.LX_STATUS_ROMANEIO),
                        NUMERO_ROMANEIO = rom.NUMERO_ROMANEIO,
                        EX_ID_BELTARO = idBeltaro.Value,
                    };
                    var itensRomaneioOrigem = new List<PedidoNFItemRomaneio>();
                    foreach (var itemrom in rom.STK_ROMANEIO_ITEM_LISTA)
                    {
                        var itemRomaneioEntrada = new PedidoNFItemRomaneio
                        {
                            ID_PedidoNFRomaneio = rom.ID_STK_ROMANEIO * -1,
                            ID_PedidoNFItemRomaneio = itemrom.ID_STK_ROMANEIO_ITEM * -1,
                            EX_ID_STK_ROMANEIO_ITEM = itemrom.ID_STK_ROMANEIO_ITEM,
                            EX_ID_SKU = itemrom.ID_SKU,
                            QTDE_ITEM_ROMANEIO = itemrom.QTDE_ROMANEIO_ITEM
                        };
                        itensRomaneioOrigem.Add(itemRomaneioEntrada);
                    }
                    notaRomaneio.PedidoNFItemRomaneio_LISTA = itensRomaneioOrigem;
                    itensRomaneio.Add(notaRomaneio);
                }
            }



            var notaEntrada = new PedidoNF();
            var itensNF = new List<PedidoNFItem>();
            notaEntrada.ID_DOCUMENTO_TIPO = 2011;
            // The note is marked as a store-customer note when its note data names a CRM customer;
            // the same test later chooses the recipient source.
            notaEntrada.IndicaClienteLoja = romaneio.STK_ROMANEIO_NF_LISTA.ID_CRM_PFJ != null ? true : false;
            notaEntrada.LX_ORIGEM_NF = Convert.ToInt16(Administrativo.BM.Domains.LX_ORIGEM_NF.GeradoViaRomaneio.Value);
            notaEntrada.ID_OPERACAO_FINALIDADE = romaneio.ID_OPERACAO_FINALIDADE;
            notaEntrada.DATA_EMISSAO = romaneio.DATA_STK_MOV;
            notaEntrada.INDICA_NF_COMPLEMENTAR = false;
            // Most header fields come from the romaneio's note data, which must be loaded, since
            // it is read without a null check.
            notaEntrada.NF_DANFE_CHAVE = romaneio.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE;
            notaEntrada.OBS_NOTA_FISCAL = romaneio.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL;
            // Nullable volume, vehicle and value fields fall back to 0 or an empty string, as in
            // CriaNotaFiscal.
            notaEntrada.QTDE_VOLUMES = romaneio.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES == null ? 0 : romaneio.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES;
            notaEntrada.PLACA_VEICULO = romaneio.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO == null ? "" : romaneio.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO;
            notaEntrada.UF_PLACA_VEICULO = romaneio.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO == null ? "" : romaneio.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO;
            notaEntrada.NUMERO_VOLUMES = romaneio.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES == null ? "" : romaneio.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES;
            notaEntrada.LX_MODALIDADE_FRETE = romaneio.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE == null ? Convert.ToByte(0) : Convert.ToByte(romaneio.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE);
            notaEntrada.MARCA_VOLUMES = romaneio.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES == null ? "" : romaneio.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES;
            notaEntrada.VALOR_DESPESA = romaneio.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA == null ? 0 : romaneio.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA;
            notaEntrada.VALOR_SEGURO = romaneio.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO == null ? 0 : romaneio.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO;
            notaEntrada.VALOR_FRETE = romaneio.STK_ROMANEIO_NF_LISTA.VALOR_FRETE == null ? 0 : romaneio.STK_ROMANEIO_NF_LISTA.VALOR_FRETE;
            notaEntrada.ESPECIE_VOLUMES = romaneio.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES == null ? "" : romaneio.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES;
            notaEntrada.INDICA_NF_PROPRIA = true;
            notaEntrada.INDICA_NF_COMPLEMENTAR = false;
            // Converted directly; Convert.ToInt16 turns a null value into 0.
            notaEntrada.LX_INDICADOR_PRESENCA = Convert.ToInt16(romaneio.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA);
            notaEntrada.DATA_PREV_ENTREGA = romaneio.STK_ROMANEIO_NF_LISTA.DATA_PREV_ENTREGA;
            notaEntrada.VALOR_ACRESCIMO_NF = romaneio.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF;
            notaEntrada.VALOR_DESCONTO_NF = romaneio.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF;
            notaEntrada.VALOR_IMPOSTO_AGREGADO = 0;
            notaEntrada.EX_ID_CONDICAO_PAGAMENTO = romaneio.STK_ROMANEIO_NF_LISTA.ID_CONDICAO_PAGAMENTO;
            var notaEntradaEdm = new Administrativo.BM.BeltaroAdministrativo();
            // As in CriaNotaFiscal, series and fiscal model are set only when the series-branch
            // record is named and found.
            if (!romaneio.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL.IsNullOrEmpty())
            {
                var documentoSerie = notaEntradaEdm.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE").Where(f => f.ID_MVD_DOCUMENTO_SERIE_FILIAL == romaneio.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL).FirstOrDefault();
                if (documentoSerie != null)
                {
                    notaEntrada.ID_DOCUMENTO_SEQUENCIAL = documentoSerie.ID_DOC_SERIE;
                    notaEntrada.ID_MODELO_FISCAL = documentoSerie.MVD_DOCUMENTO_SERIE.ID_MODELO_FISCAL;
                }

            }
            notaEntrada.NATUREZA_OPERACAO = romaneio.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO;
            // Issuer and branch document both come from the romaneio branch's party, so TBC_FILIAL
            // and its TBC_PFJ must be loaded.
            notaEntrada.CNPJ_EMISSOR = romaneio.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;
            notaEntrada.CNPJ_FILIAL_PFJ = romaneio.TBC_FILIAL.TBC_PFJ.CNPJ_CPF;

            // A CRM customer takes priority over the party in ID_PFJ; when the CRM record is not
            // found, all recipient fields stay unset, and the party is not tried.
            if (romaneio.STK_ROMANEIO_NF_LISTA.ID_CRM_PFJ != null)
            {
                var crmPfj = edmBeltaro.CRM_PFJ.Where(w => w.ID_CRM_PFJ == romaneio.STK_ROMANEIO_NF_LISTA.ID_CRM_PFJ).FirstOrDefault();
                if (crmPfj != null)
                {
                    notaEntrada.CNPJ_DESTINATARIO = crmPfj.CNPJ_CPF;
                    notaEntrada.DestinatarioEndBairro = crmPfj.BAIRRO;
                    notaEntrada.DestinatarioEndCep = crmPfj.CEP;
                    notaEntrada.DestinatarioEndComplemento = crmPfj.COMPLEMENTO;
                    notaEntrada.DestinatarioEndDescMunicipio = crmPfj.CIDADE;
                    notaEntrada.DestinatarioEndEmail = crmPfj.ENDERECO_ELETRONICO;
                    notaEntrada.DestinatarioEndIdCep = crmPfj.ID_CEP;
                    // Municipality, state id and state code come through the customer's GEO_CEP
                    // chain, which must be present; a null municipality id stays null.
                    notaEntrada.DestinatarioEndIdMunicipio = crmPfj.GEO_CEP.ID_MUNICIPIO == null ? (short?)null : (short)crmPfj.GEO_CEP.ID_MUNICIPIO;
                    notaEntrada.DestinatarioEndIdPais = crmPfj.ID_PAIS;
                    notaEntrada.DestinatarioEndIdUf = crmPfj.GEO_CEP.GEO_MUNICIPIO.ID_UF;
                    notaEntrada.DestinatarioEndLogradouro = crmPfj.LOGRADOURO;
                    notaEntrada.DestinatarioEndNumero = crmPfj.NUMERO;
                    notaEntrada.DestinatarioEndSiglaUF = crmPfj.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF;
                    notaEntrada.DestinatarioEndDDDTelefone = (crmPfj.DDD ?? "").Trim();
                    notaEntrada.DestinatarioEndTelefone = crmPfj.TELEFONE;
                    notaEntrada.DestinatarioIdRegimeTributario = crmPfj.ID_REGIME_TRIBUTARIO;
                    // For CRM customers the RG_IE field fills the state registration, and no
                    // municipal registration is set.
                    notaEntrada.DestinatarioInscEstadual = crmPfj.RG_IE;
                    notaEntrada.DestinatarioNomeFantasiaApelido = crmPfj.NOME_CLIENTE;
                    notaEntrada.DestinatarioRazaoSocialNomeCompleto = crmPfj.RAZAO_SOCIAL_NOME_COMPLETO;
                    notaEntrada.DestinatarioIdIndicadorFiscalPfj = crmPfj.ID_INDICADOR_FISCAL_PFJ;
                }
            }
            else
            {
                // Without a CRM customer, the recipient comes from the party record, as in
                // CriaNotaFiscal.
                var pfj = edmBeltaro.TBC_PFJ.Where(w => w.ID_PFJ == romaneio.STK_ROMANEIO_NF_LISTA.ID_PFJ).FirstOrDefault();
                if (pfj != null)
                {
                    notaEntrada.CNPJ_DESTINATARIO = pfj.CNPJ_CPF;
                    notaEntrada.DestinatarioEndBairro = pfj.BAIRRO;
                    notaEntrada.DestinatarioEndCep = pfj.CEP;
                    notaEntrada.DestinatarioEndComplemento = pfj.COMPLEMENTO;
                    notaEntrada.DestinatarioEndDescMunicipio = pfj.MUNICIPIO;
                    notaEntrada.DestinatarioEndEmail = pfj.EMAIL;
                    notaEntrada.DestinatarioEndIdCep = pfj.ID_CEP;
                    notaEntrada.DestinatarioEndIdMunicipio = pfj.ID_MUNICIPIO == null ? (short?)null : (short)pfj.ID_MUNICIPIO;
                    notaEntrada.DestinatarioEndIdPais = pfj.ID_PAIS;
                    notaEntrada.DestinatarioEndIdUf = pfj.ID_UF;
                    notaEntrada.DestinatarioEndLogradouro = pfj.LOGRADOURO;
                    notaEntrada.DestinatarioEndNumero = pfj.NUMERO;
                    notaEntrada.DestinatarioEndSiglaUF = pfj.UF;
                    notaEntrada.DestinatarioEndDDDTelefone = (pfj.DDD_FIXO ?? "").Trim();
                    notaEntrada.DestinatarioEndTelefone = pfj.FONE_FIXO;
                    notaEntrada.DestinatarioIdRegimeTributario = pfj.ID_REGIME_TRIBUTARIO;
                    notaEntrada.DestinatarioInscEstadual = pfj.INSCR_ESTADUAL;
                    notaEntrada.DestinatarioInscMunicipal = pfj.INSCR_MUNICIPAL;
                    notaEntrada.DestinatarioNomeFantasiaApelido = pfj.NOME_FANTASIA_APELIDO;
                    notaEntrada.DestinatarioRazaoSocialNomeCompleto = pfj.RAZAO_SOCIAL_NOME_COMPLETO;
                    notaEntrada.DestinatarioIdIndicadorFiscalPfj = pfj.ID_INDICADOR_FISCAL_PFJ;
                }
            }
            //Transporte
            if (romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA != null)
            {
            // Carrier fields are filled only when a carrier is linked; its document and RNTC are
            // trimmed, with null giving an empty string.
            notaEntrada.CNPJ_TRANSPORTADORA = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF != null ? romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF.Trim() : "";
            notaEntrada.RNTC_TRANSPORTADORA = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA != null ? romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA.Trim() : "";
            notaEntrada.TransportadoraNomeFantasiaApelido = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO;
            notaEntrada.TransportadoraRazaoSocialNomeCompleto = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO;
            notaEntrada.TransportadoraInscEstadual = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_ESTADUAL;
            notaEntrada.TransportadoraInscMunicipal = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.INSCR_MUNICIPAL;
            notaEntrada.TransportadoraEndLogradouro = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.LOGRADOURO;
            notaEntrada.TransportadoraEndNumero = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NUMERO;
            notaEntrada.TransportadoraEndComplemento = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.COMPLEMENTO;
            notaEntrada.TransportadoraEndBairro = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.BAIRRO;
            notaEntrada.TransportadoraEndCep = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CEP;
            notaEntrada.TransportadoraEndIdCep = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.ID_CEP;
            notaEntrada.TransportadoraEndDescMunicipio = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.MUNICIPIO;
            // Convert.ToInt16 turns a null municipality id into 0 rather than null, unlike the
            // recipient fields.
            notaEntrada.TransportadoraEndIdMunicipio = Convert.ToInt16(romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.ID_MUNICIPIO);
            notaEntrada.TransportadoraEndSiglaUF = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.UF;
            notaEntrada.TransportadoraEndIdUf = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.ID_UF;
            notaEntrada.TransportadoraEndIdPais = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.ID_PAIS;
            notaEntrada.TransportadoraEndEmail = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.EMAIL;
            // Joins the trimmed area code and number; for example "11 " and " 5550000" give
            // "115550000", and nulls become empty parts.
            notaEntrada.TransportadoraEndTelefone = (romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.DDD_FIXO ?? "").Trim() + (romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.FONE_FIXO ?? "").Trim();
            notaEntrada.TransportadoraIdIndicadorFiscalPfj = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ;
            notaEntrada.TransportadoraIdRegimeTributario = romaneio.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.ID_REGIME_TRIBUTARIO;
            }
            // Empty dispatch and boarding places become null rather than empty strings.
            notaEntrada.LocalDespacho = !string.IsNullOrEmpty(romaneio.STK_ROMANEIO_NF_LISTA.LOCAL_DESPACHO) ? romaneio.STK_ROMANEIO_NF_LISTA.LOCAL_DESPACHO : null;
            notaEntrada.LocalEmbarque = !string.IsNullOrEmpty(romaneio.STK_ROMANEIO_NF_LISTA.LOCAL_EMBARQUE) ? romaneio.STK_ROMANEIO_NF_LISTA.LOCAL_EMBARQUE : null;
            // Copies the new note's current ID_PedidoNF into each romaneio link, as in
            // CriaNotaFiscal.
            foreach (var rom in itensRomaneio)
            {
                rom.ID_PedidoNF = notaEntrada.ID_PedidoNF;
            }

            // Units and relations are preloaded once, with the same Include paths as in
            // CriaNotaFiscal.
            var edmRomaneio = new RomaneioNfSaida.RomaneioNfSaidaDomainService();
            var unidadeMedidaEdm = edmRomaneio.GetEDM().TBC_UNIDADE_MEDIDA.ToList();
            var itensRelacionaoEdm = edmRomaneio.GetEDM().STK_ROMANEIO_ITEM_RELACAO.Include("STK_ROMANEIO_NF_RELACIONADA").Include("NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA").Include("NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ").Include("STK_ROMANEIO_NF_RELACIONADA.LCF_MODELO_FISCAL").Where(f => f.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO == romaneio.ID_STK_ROMANEIO).ToList();

            // One note item per item of romaneio, even when lstRomaneio holds several romaneios.
            foreach (var item in romaneio.STK_ROMANEIO_ITEM_LISTA)
            {
                // The stored item is read again from the operational context to reach its product;
                // it must exist.
                var itemRomaneio = edmBeltaro.STK_ROMANEIO_ITEM.Where(r => r.ID_STK_ROMANEIO_ITEM == item.ID_STK_ROMANEIO_ITEM).FirstOrDefault();
                var notaEntradaItem = new PedidoNFItem();
                notaEntradaItem.ID_PedidoNFItem = item.ID_STK_ROMANEIO_ITEM;
                notaEntradaItem.QTDE_ITEM = item.QTDE_ROMANEIO_ITEM;
                // Stops at the first product without fiscal classification, with no note created.
                if (itemRomaneio.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL == null)
                {
                    notaFiscal.Mensagem = string.Format("O Produto: {0} - {1} não possui Classificação Fiscal cadastrada.", itemRomaneio.PRD_SKU_PRODUTO.COD_SKU, itemRomaneio.PRD_SKU_PRODUTO.DESC_SKU);
                    notaFiscal.Erro = true;
                    return notaFiscal;
                }
                notaEntradaItem.COD_CLASSIF_FISCAL = itemRomaneio.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL;
                notaEntradaItem.ID_CLASSIF_FISCAL = itemRomaneio.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL;
                notaEntradaItem.VALOR_ITEM = item.VALOR_ROMANEIO_ITEM != null ? item.VALOR_ROMANEIO_ITEM : 0;
                // Description and code come from the item's product navigation, which must be
                // loaded.
                notaEntradaItem.DESC_ITEM_FISCAL = item.PRD_SKU_PRODUTO.DESC_SKU;
                notaEntradaItem.COD_ITEM_FISCAL = item.PRD_SKU_PRODUTO.COD_SKU;
                notaEntradaItem.ID_FINALIDADE_ITEM = itemRomaneio.PRD_SKU_PRODUTO.ID_FINALIDADE;
                // Weight is the per-unit product weight times the item quantity, 0 when the
                // product has none.
                notaEntradaItem.PESO_BRUTO = itemRomaneio.PRD_SKU_PRODUTO.PESO_BRUTO != null ? itemRomaneio.PRD_SKU_PRODUTO.PESO_BRUTO * item.QTDE_ROMANEIO_ITEM : 0;
                notaEntradaItem.PESO_LIQUIDO = itemRomaneio.PRD_SKU_PRODUTO.PESO_LIQUIDO != null ? itemRomaneio.PRD_SKU_PRODUTO.PESO_LIQUIDO * item.QTDE_ROMANEIO_ITEM : 0;
                notaEntradaItem.INDICA_FINANCEIRO = false;
                notaEntradaItem.INDICA_TOTAL_NF = true;
                notaEntradaItem.ID_ORIGEM_MERCADORIA = itemRomaneio.PRD_SKU_PRODUTO.ID_ORIGEM_MERCADORIA;
                notaEntradaItem.ID_OPERACAO_FINALIDADE = romaneio.ID_OPERACAO_FINALIDADE;
                notaEntradaItem.ID_UNIDADE_MEDIDA = itemRomaneio.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_UNIDADE_MEDIDA;
                notaEntradaItem.INDICA_CONSUMO_FINAL = item.INDICA_CONSUMO_FINAL;
                // The serial number comes from the item's detail record, which must be loaded; an
                // empty number becomes null.
                notaEntradaItem.NUMERO_SERIE = !string.IsNullOrEmpty(item.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE) ? item.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE : null;
                // Unit symbol from the preloaded table; left unset when the id is not found.
                var unidade = unidadeMedidaEdm.Where(r => r.ID_UNIDADE_MEDIDA == notaEntradaItem.ID_UNIDADE_MEDIDA).FirstOrDefault();
                if (unidade != null)
                    notaEntradaItem.UNIDADE_MEDIDA = unidade.SIMBOLO_UNIDADE;
                notaEntradaItem.VALOR_DESCONTO_ITEM = itemRomaneio.VALOR_DESCONTO_ITEM;
                notaEntradaItem.VALOR_ACRESCIMO_ITEM = itemRomaneio.VALOR_ACRESCIMO_ITEM;
                notaEntradaItem.EX_ID_SKU_ORIGEM = item.ID_SKU;
                notaEntradaItem.EX_ID_BELTARO_ORIGEM = idBeltaro;

                var itensRomItemEntrada = new List<PedidoNFItemRomaneio>();
                // With a single romaneio, the note item links only to its own romaneio item.
                if (lstRomaneio == null)
                {
                    var romItem = new PedidoNFItemRomaneio
                    {
                        ID_PedidoNFRomaneio = romaneio.ID_STK_ROMANEIO * -1,
                        ID_PedidoNFItemRomaneio = item.ID_STK_ROMANEIO_ITEM * -1,
                        EX_ID_STK_ROMANEIO_ITEM = item.ID_STK_ROMANEIO_ITEM,
                        EX_ID_SKU = item.ID_SKU,
                        ID_PedidoNFItem = notaEntradaItem.ID_PedidoNFItem,
                        QTDE_ITEM_ROMANEIO = item.QTDE_ROMANEIO_ITEM
                    };
                    itensRomItemEntrada.Add(romItem);
                    // Stamps the earlier link entry with this note item id; the block for
                    // item.ID_STK_ROMANEIO must exist.
                    var itemRomaneioEntrada = itensRomaneio.Where(f => f.EX_ID_STK_ROMANEIO == item.ID_STK_ROMANEIO).FirstOrDefault().PedidoNFItemRomaneio_LISTA.Where(f => f.EX_ID_STK_ROMANEIO_ITEM == item.ID_STK_ROMANEIO_ITEM).FirstOrDefault();
                    if (itemRomaneioEntrada != null)
                        itemRomaneioEntrada.ID_PedidoNFItem = notaEntradaItem.ID_PedidoNFItem;

                }
                else
                {
                    // Here both sides compute the unit price as value over quantity; for example a
                    // note item of 50 for 5 units matches source items of 20 for 2 units. A source
                    // item with a null value does not match.
                    foreach (var romOrigem in lstRomaneio)
                    {
                        //como são romaneios diferentes com skus repetidos, pelo preço unitário é encontrado o item da origem
                        List<long> ids = romOrigem.STK_ROMANEIO_ITEM_LISTA.Where(f => f.ID_SKU == item.ID_SKU && f.VALOR_ROMANEIO_ITEM / f.QTDE_ROMANEIO_ITEM == item.VALOR_ROMANEIO_ITEM / item.QTDE_ROMANEIO_ITEM).Select(f => f.ID_STK_ROMANEIO_ITEM).ToList();

                        // The block built for romOrigem at the start; dereferenced directly.
                        var EntradaRom = itensRomaneio.Where(f => f.EX_ID_STK_ROMANEIO == romOrigem.ID_STK_ROMANEIO).FirstOrDefault();
                        var itensOrigem = EntradaRom.PedidoNFItemRomaneio_LISTA.Where(f => ids.Contains(f.EX_ID_STK_ROMANEIO_ITEM.Value)).ToList();
                        foreach (var itemOrig in itensOrigem)
                        {
                            // Keeps the source block's negated ids and quantity, with the current
                            // item's SKU and note item id.
                            var romItem = new PedidoNFItemRomaneio
                            {
                                ID_PedidoNFRomaneio = itemOrig.ID_PedidoNFRomaneio,
                                ID_PedidoNFItemRomaneio = itemOrig.ID_PedidoNFItemRomaneio,
                                EX_ID_STK_ROMANEIO_ITEM = itemOrig.EX_ID_STK_ROMANEIO_ITEM,
                                EX_ID_SKU = item.ID_SKU,
                                ID_PedidoNFItem = notaEntradaItem.ID_PedidoNFItem,
                                QTDE_ITEM_ROMANEIO = itemOrig.QTDE_ITEM_ROMANEIO
                            };
                            itensRomItemEntrada.Add(romItem);
                            // Also stamps the original entry in itensRomaneio, so the block and
                            // the note item point to each other.
                            var itemRomaneioEntrada = itensRomaneio.Where(f => f.EX_ID_STK_ROMANEIO == romOrigem.ID_STK_ROMANEIO).FirstOrDefault().PedidoNFItemRomaneio_LISTA.Where(f => f.EX_ID_STK_ROMANEIO_ITEM == itemOrig.EX_ID_STK_ROMANEIO_ITEM).FirstOrDefault();
                            if (itemRomaneioEntrada != null)
                                itemRomaneioEntrada.ID_PedidoNFItem = notaEntradaItem.ID_PedidoNFItem;
                        }
                    }
                }
                notaEntradaItem.PedidoNFItemRomaneio_LISTA = itensRomItemEntrada;

                var itensRelacionado = new List<PedidoNFItemRelacionado>();
                // Relations for this item, taken from the preloaded list.
                var romaneioItemRelacoes = itensRelacionaoEdm.Where(f => f.ID_STK_ROMANEIO_ITEM == item.ID_STK_ROMANEIO_ITEM).ToList();
                foreach (var romaneioItemRelacao in romaneioItemRelacoes)
                {

                    string modeloFiscal = "";
                    if (romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO != null)
                    {
                        // The direction of the operation decides where the fiscal model comes
                        // from: for incoming-stock operations, the related romaneio's exit note;
                        // otherwise, its entry note. Both need the operation to be loaded on
                        // romaneio.
                        if (romaneio.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToByte(LX_FATOR_STK_MOV.Entrada.Value))
                            modeloFiscal = notaEntradaEdm.LNF_NOTA_FISCAL_SAIDA.Where(f => f.ID_NOTA_FISCAL_SAIDA == romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA).Select(f => f.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL).FirstOrDefault();
                        else
                            modeloFiscal = notaEntradaEdm.LNF_NOTA_FISCAL_ENTRADA.Where(f => f.ID_NOTA_FISCAL_ENTRADA == romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA).Select(f => f.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL).FirstOrDefault();
                    }

                    // As in CriaNotaFiscal, the romaneio source is used when the related item id
                    // is set, and the conventional related note is used when the related item
                    // navigation is null.
                    STK_ROMANEIO_NF nfItemOrigem = romaneioItemRelacao.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA : null;
                    STK_ROMANEIO_NF_RELACIONADA convencionalItemOrigem = romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO == null ? romaneioItemRelacao.STK_ROMANEIO_NF_RELACIONADA : null;
                    //classifica se na relação de romaneio é nota normal ou convencinal                  
                    bool classificaOrigem = romaneioItemRelacao.ID_STK_ROMANEIO_ITEM_RELACIONADO != null;
                    // classificaSaida uses the same direction test as the model lookup above.
                    bool classificaSaida = romaneio.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE == Convert.ToByte(LX_FATOR_STK_MOV.Entrada.Value);


                    // For incoming-stock operations, relations to a romaneio get IdNFExIdNFS and
                    // conventional ones get IdNFExNFS; for other operations, both kinds get
                    // IdNFExIdNFE. The other fields follow classificaOrigem as in CriaNotaFiscal.
                    var pedidoNfRelacionada = new PedidoNFRelacionada
                    {
                        CHAVE_ACESSO_NF_RELACIONADA = classificaOrigem ? nfItemOrigem.NF_DANFE_CHAVE : convencionalItemOrigem.CHAVE_ACESSO_NF,
                        CNPJ_EMITENTE_NF_RELACIONADA = classificaOrigem ? romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF : convencionalItemOrigem.CNPJ_EMITENTE_NF,
                        DATA_EMISSAO_NF_RELACIONADA = classificaOrigem ? romaneioItemRelacao.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.DATA_STK_MOV : convencionalItemOrigem.DATA_EMISSAO_NF,
                        MODELO_NF_RELACIONADA = classificaOrigem ? modeloFiscal : convencionalItemOrigem.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                        NUMERO_NF_RELACIONADA = classificaOrigem ? nfItemOrigem.NF_NUMERO.ToString() : convencionalItemOrigem.NUMERO_NF.ToString(),
                        //Seta se é nota normal ou convencional
                        LX_DOCTO_RELACIONADO = classificaSaida ? (classificaOrigem ? Convert.ToByte(Administrativo.BM.Domains.LX_DOCTO_RELACIONADO.IdNFExIdNFS.Value) : Convert.ToByte(Administrativo.BM.Domains.LX_DOCTO_RELACIONADO.IdNFExNFS.Value)) : (classificaOrigem ? Convert.ToByte(Administrativo.BM.Domains.LX_DOCTO_RELACIONADO.IdNFExIdNFE.Value) : Convert.ToByte(Administrativo.BM.Domains.LX_DOCTO_RELACIONADO.IdNFExIdNFE.Value)),
                        SERIE_NF_RELACIONADA = classificaOrigem ? nfItemOrigem.NF_SERIE : convencionalItemOrigem.SERIE_NF
                    };
                    // One related-item entry per relation, with quantity 0 when the relation has
                    // none.
                    itensRelacionado.Add(
                        new PedidoNFItemRelacionado()
                        {
                            ID_PedidoNFItem = notaEntradaItem.ID_PedidoNFItem,
                            QTDE_ITEM_RELACIONADA = romaneioItemRelacao.QTDE_ROMANEIO_ITEM ?? 0,
                            PedidoNFRelacionada = pedidoNfRelacionada,
                            PedidoNFItem = notaEntradaItem,
                        });
                }
                notaEntradaItem.PedidoNFItemRelacionado_LISTA = itensRelacionado;
                itensNF.Add(notaEntradaItem);
            }

            // Header gross weight stays null; weights are carried per item.
            notaEntrada.PESO_BRUTO = null;
            notaEntrada.PedidoNFItem_LISTA = itensNF;
            notaEntrada.PedidoNFRomaneio_LISTA = itensRomaneio;

            // An exception from the service leaves notaFiscal as the empty result created at the
            // start, and nothing is written to the romaneio.
            try
            {
                notaFiscal = pedidoNFInterface.CriaNotaDoPedido(notaEntrada);

            }
            catch (Exception)
            {
            }
            return notaFiscal;

        }

        /// <summary>
        /// Adds one conference row per item of the romaneio and saves them all in one SaveChanges.
        /// Each row starts with conferred quantity 0, both status fields set to 1, and the current
        /// user, with the id defaulting to 0 when absent. VALOR_ROMANEIO_ITEM stores the unit
        /// price; for example 120 for 4 units stores 30. Calling it twice adds a second set of
        /// rows.
        /// </summary>
        public void InsereItensConferencia(int idRomaneio)
        {
            var edmBeltaro = new BeltaroOperacional();
            // Items are loaded by romaneio id; an unknown id gives an empty list, and the save
            // then writes nothing.
            var listaItens = edmBeltaro.STK_ROMANEIO_ITEM.Where(x => x.ID_STK_ROMANEIO == idRomaneio).ToList();
            foreach (var item in listaItens)
            {
                var itemConferencia = new STK_ROMANEIO_CONFERENCIA
                {
                    DATA_CONFERENCIA = DateTime.Now,
                    ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").GetValueOrDefault(0),
                    NOME_CONFERENTE = UserServiceHelper.GetCurrentUserName(),
                    ID_SKU = item.ID_SKU,
                    ID_STK_ROMANEIO = item.ID_STK_ROMANEIO,
                    LX_STATUS_CONFERENCIA = 1,
                    LX_STATUS_CONFRONTO = 1,
                    QTDE_CONFERENCIA = 0,
                    ID_STK_ROMANEIO_ITEM = item.ID_STK_ROMANEIO_ITEM,
                    VALOR_ROMANEIO_ITEM = item.VALOR_ROMANEIO_ITEM / item.QTDE_ROMANEIO_ITEM,
                    PRD_SKU_PRODUTO = item.PRD_SKU_PRODUTO,
                    STK_ROMANEIO = item.STK_ROMANEIO,
                };
                // Rows are only tracked here; nothing is written until the SaveChanges after the
                // loop.
                edmBeltaro.STK_ROMANEIO_CONFERENCIA.Add(itemConferencia);
            }

            edmBeltaro.SaveChanges();
        }

        /// <summary>
        /// Creates a new pending romaneio holding what is still unreturned on the romaneios that
        /// idRomaneio's items relate to, grouped by SKU and unit price. It marks those source items
        /// fully returned and saves everything in one SaveChanges. It returns the new id and
        /// number, or null when no balance is left.
        /// </summary>
        public RetornoRomaneio GerarRomaneioComSaldo(long idRomaneio)
        {
            var edmBeltaro = new BeltaroOperacional();
            // The romaneio must exist and have its note data, since both are read without null
            // checks.
            var romaneio = edmBeltaro.STK_ROMANEIO.Where(f => f.ID_STK_ROMANEIO == idRomaneio).FirstOrDefault();
            // -1 marks the header as new; after SaveChanges its generated id is read back into the
            // result.
            var stkNovo = new STK_ROMANEIO
            {
                ID_STK_ROMANEIO = -1,
                DATA_ROMANEIO = DateTime.Now,
                DATA_STK_MOV = DateTime.Now,
                ID_DOCUMENTO_TIPO = romaneio.ID_DOCUMENTO_TIPO,
                ID_FILIAL_PFJ = romaneio.ID_FILIAL_PFJ,
                ID_FILIAL_PFJ_DESTINO = romaneio.ID_FILIAL_PFJ_DESTINO,
                ID_GPECON = romaneio.ID_GPECON,
                ID_BELTARO = romaneio.ID_BELTARO,
                ID_LOJA = romaneio.ID_LOJA,
                ID_LOJA_DESTINO = romaneio.ID_LOJA_DESTINO,
                ID_OPERACAO_FINALIDADE = romaneio.ID_OPERACAO_FINALIDADE,
                ID_TAB_PRECO = romaneio.ID_TAB_PRECO,
                LX_STATUS_ROMANEIO = (int)Convert.ToByte(LX_STATUS_ROMANEIO.EstoquePendente.Value)
            };
            // Note data copies series, payment, party, freight mode and nature from the source,
            // with grouped emission off and fixed NF-e status and issue type.
            stkNovo.STK_ROMANEIO_NF_LISTA = new STK_ROMANEIO_NF
            {
                EX_ID_MVD_DOCUMENTO_SERIE_FILIAL = romaneio.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL,
                ID_CONDICAO_PAGAMENTO = romaneio.STK_ROMANEIO_NF_LISTA.ID_CONDICAO_PAGAMENTO,
                ID_BELTARO = romaneio.ID_BELTARO,
                ID_PFJ = romaneio.STK_ROMANEIO_NF_LISTA.ID_PFJ,
                INDICA_EMISSAO_AGRUPADA = false,
                LX_MODALIDADE_FRETE = romaneio.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE,
                LX_STATUS_NFE = (short)Convert.ToByte(LX_STATUS_NFE.SolicitarXML.Value),
                LX_TIPO_EMISSAO = Convert.ToByte(LX_TIPO_EMISSAO.Propria.Value),
                NATUREZA_OPERACAO = romaneio.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO,
            };
            // The number is drawn from the sequence for the source's group, document type and
            // branch before the balance is checked.
            stkNovo.NUMERO_ROMANEIO = NumeroSequencial.Get(romaneio.ID_GPECON, romaneio.ID_DOCUMENTO_TIPO, romaneio.ID_FILIAL_PFJ);
            // Collects the ids of the romaneios this romaneio's items relate to, skipping
            // relations without a related item; repeated ids only feed a Contains test.
            var idsRomaneiosRelacionado = edmBeltaro.STK_ROMANEIO_ITEM_RELACAO.Where(f => f.ID_STK_ROMANEIO_ITEM_RELACIONADO != null && f.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO == idRomaneio).Select(f => (long)f.NTS_ROMANEIO_ITEM_RELACIONADO.ID_STK_ROMANEIO).ToList();
            // Loads items of those romaneios with a positive balance (quantity minus returned,
            // null returned as 0), then groups them in memory by SKU and unit price rounded to 2
            // places, dividing by 1 when quantity is 0. Each group yields a new item whose
            // quantity is the summed balance and whose value is that balance times the rounded
            // price; for example, balances 3 and 2 at 10.004 give quantity 5 and value 50.00.
            // Deposits and flags take the group minimum.
            var itens = edmBeltaro.STK_ROMANEIO_ITEM.Where(f => idsRomaneiosRelacionado.Contains(f.ID_STK_ROMANEIO) && f.QTDE_ROMANEIO_ITEM - (f.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) > 0).ToList().GroupBy(r => new { r.ID_SKU, PRECO_UNITARIO = Math.Round((r.VALOR_ROMANEIO_ITEM ?? 0) / (r.QTDE_ROMANEIO_ITEM == 0 ? 1 : r.QTDE_ROMANEIO_ITEM), 2) }).ToList().Select(f => new { f.Key.ID_SKU, f.Key.PRECO_UNITARIO, itens = f.Select(g => g), novo = new STK_ROMANEIO_ITEM { DATA_STK_MOV = romaneio.DATA_STK_MOV, QTDE_ROMANEIO_ITEM = f.Sum(g => g.QTDE_ROMANEIO_ITEM - (g.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0)), ID_BELTARO = romaneio.ID_BELTARO, ID_SKU = f.Key.ID_SKU, ID_STK_DEPOSITO = f.Min(g => g.ID_STK_DEPOSITO), ID_STK_DEPOSITO_DESTINO = f.Min(g => g.ID_STK_DEPOSITO_DESTINO), ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, INDICA_CONSUMO_FINAL = f.Min(g => g.INDICA_CONSUMO_FINAL), LX_FATOR_STK_MOV_QTDE = f.Min(g => g.LX_FATOR_STK_MOV_QTDE), LX_FATOR_STK_MOV_VALOR = f.Min(g => g.LX_FATOR_STK_MOV_VALOR), LX_STATUS_ROMANEIO = romaneio.LX_STATUS_ROMANEIO, VALOR_ROMANEIO_ITEM = f.Sum(g => g.QTDE_ROMANEIO_ITEM - (g.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0)) * f.Key.PRECO_UNITARIO } }).ToList();
            RetornoRomaneio retorno;
            // A header is saved only when at least one group remains.
            if (itens.Count > 0)
            {
                stkNovo.STK_ROMANEIO_ITEM_LISTA = itens.Select(f => f.novo).ToList();
                int i = 0;
                foreach (var item in itens)
                {
                    // New items get descending negative ids, -1, -2 and so on, so their relations
                    // can point to them before saving.
                    i--;
                    item.novo.ID_STK_ROMANEIO_ITEM = i;
                    var romaneioItemRelacao = new List<STK_ROMANEIO_ITEM_RELACAO>();
                    foreach (var itemNovo in item.itens)
                    {
                        // One relation per source item, holding the balance taken from it. It is
                        // computed before the next line overwrites the returned quantity; swapping
                        // the two lines would record 0.
                        var relacao = new STK_ROMANEIO_ITEM_RELACAO { ID_BELTARO = romaneio.ID_BELTARO, ID_STK_ROMANEIO_ITEM = item.novo.ID_STK_ROMANEIO_ITEM, ID_STK_ROMANEIO_ITEM_RELACIONADO = itemNovo.ID_STK_ROMANEIO_ITEM, QTDE_ROMANEIO_ITEM = itemNovo.QTDE_ROMANEIO_ITEM - (itemNovo.QTDE_ROMANEIO_ITEM_RETORNADO ?? 0) };
                        romaneioItemRelacao.Add(relacao);
                        // Marks the source item fully returned, so a later call finds no balance
                        // for it; this change is saved with the new romaneio.
                        itemNovo.QTDE_ROMANEIO_ITEM_RETORNADO = itemNovo.QTDE_ROMANEIO_ITEM;
                    }
                    item.novo.STK_ROMANEIO_ITEM_RELACAO_LISTA = romaneioItemRelacao;
                }
                // Header, note data, items and relations are added through the header and saved
                // together with the updated source items.
                edmBeltaro.STK_ROMANEIO.Add(stkNovo);
                edmBeltaro.SaveChanges();
                retorno = new RetornoRomaneio { IdStkRomaneio = stkNovo.ID_STK_ROMANEIO, NumeroRomaneio = stkNovo.NUMERO_ROMANEIO };
            }
            else
            {
                // When nothing remains, no header is added and nothing is saved.
                retorno = null;
            }
            return retorno;
        }

        public STK_ROMANEIO ConvertStkRomaneioEadToBm(StkRomaneio stkRomaneio)
        {

            var stkRomaneioBm = new STK_ROMANEIO();

            return stkRomaneioBm;
        }

        public STK_ROMANEIO ConvertStkRomaneioEadToBm(RomaneioNfSaida.StkRomaneio stkRomaneio)
        {
            var stkRomaneioBm = new STK_ROMANEIO();

            return stkRomaneioBm;
        }
    }
}

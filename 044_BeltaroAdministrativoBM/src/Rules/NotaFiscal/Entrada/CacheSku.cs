/*
 * Builds an in-memory lookup of fiscal items for the product lines of incoming nota fiscal XML
 * documents, keyed by supplier item code (cProd), GTIN (cEAN) and issuer CNPJ. Each constructor
 * stores the context and XML list and immediately runs a load pass. That pass parses every
 * document, resolves all its det lines in one batch through the list overload of
 * VerificaItemFiscal, then walks the lines again, falling back to single-item lookups. Resolved
 * entries go to cacheProduto and unresolved keys to produtosNaoLocalizados. Callers then read
 * results through GetItemFiscal, GetAllInCache and the not-found accessors, while the static
 * VerificaItemFiscal overloads can also be used on their own.
 */
using Beltaro.Administrativo.BM.Domains;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
	/// <summary>
	/// All lookups run inside the constructor; the public instance methods only read the lists it
	/// filled.
	/// </summary>
	public class CacheSku
    {
        private IList<string> produtosNaoLocalizados = new List<string>();
        private IList<string> produtosNaoLocalizadosValidacaoBasica = new List<string>();
        /// <summary>
        /// Passed to the static VerificaItemFiscal overloads, which hand it to
        /// RepositorioItemFiscal for the non-productive and unit-of-measure lookups.
        /// </summary>
        private BeltaroAdministrativo contexoBeltaroAdm = null;
        /// <summary>
        /// Resolved entries in the order they were found; GetItemFiscal scans it linearly by the
        /// refFornecedor, cnpjFornecedor and gtin triple.
        /// </summary>
        private IList<PRD_ITEM_FISCAL_CACHE> cacheProduto = new List<PRD_ITEM_FISCAL_CACHE>();
        private IList<PRD_ITEM_FISCAL_CACHE> cacheProdutoValidacaoBasica = new List<PRD_ITEM_FISCAL_CACHE>();
        /// <summary>
        /// Raw XML strings; each one is parsed once during loading and not kept as a parsed
        /// document.
        /// </summary>
        private IList<string> listaXmls = null;

        #region Construtores

        /// <summary>
        /// Loads every document in the list, then discards the not-found keys, so
        /// ProdutosNaoLocalizados returns an empty list afterwards.
        /// </summary>
        public CacheSku(BeltaroAdministrativo contexto, IList<string> listaXmls)
        {
            contexoBeltaroAdm = contexto;
            this.listaXmls = listaXmls;
            CarregaCache();
        }

        /// <summary>
        /// A call with only a context and an XML string binds here rather than to the overload with
        /// the optional flag, because C# prefers the candidate that fills no default parameters.
        /// </summary>
        public CacheSku(BeltaroAdministrativo contexto, string xml)
        {
            contexoBeltaroAdm = contexto;
            listaXmls = new List<string>(1) { xml };
            CarregaCache();
        }

        /// <summary>
        /// Passing false is the only way to keep the not-found keys after loading, so that
        /// ProdutosNaoLocalizados can report them.
        /// </summary>
        public CacheSku(BeltaroAdministrativo contexto, string xml, bool limpaCacheNaoLocalizados = true)
        {
            contexoBeltaroAdm = contexto;
            listaXmls = new List<string>(1) { xml };
            CarregaCache(limpaCacheNaoLocalizados);
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Runs the full search and always clears the not-found lists afterwards.
        /// </summary>
        private void CarregaCache()
        {
            BuscaItemFiscal();
            EsvaziaFinalidadesNaoLocalizadas();
        }

        /// <summary>
        /// A call to CarregaCache() with no arguments binds to the parameterless overload, so this
        /// one runs only when the flag is passed explicitly.
        /// </summary>
        private void CarregaCache(bool limpaCacheNaoLocalizados = true)
        {
            BuscaItemFiscalEValidaDeFormaBasica();

            if (limpaCacheNaoLocalizados)
                EsvaziaFinalidadesNaoLocalizadas();
        }

        #region Metodo Cache

        /// <summary>
        /// Faz a pesquisa do código do item fiscal, código de barra e CNPJ do fornecedor
        /// </summary>
        private void BuscaItemFiscal()
        {
            // The cache and the not-found list are shared across documents, so a line whose triple
            // was already handled in an earlier document is skipped.
            foreach (var xml in listaXmls)
            {
                XmlDocument documento = new XmlDocument();

                // LoadXml and the CNPJ read sit outside the try block, so malformed XML or a
                // missing emit/CNPJ element throws out of the constructor instead of skipping the
                // document.
                documento.LoadXml(xml);

                // Only the first emit element's CNPJ is read, and it is applied to every det line
                // of the document.
                var cnpjFornecedor = documento.GetElementsByTagName("emit")[0]["CNPJ"].InnerText;

                var lItensParaBusca = new List<Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.ItemFiscalVerificar>();

                // The first pass only collects the keys so that every line can be resolved in a
                // single batch call.
                foreach (XmlNode itemNF in documento.GetElementsByTagName("det"))
                {
                    var codigoItemFiscal = Business.Common.Xml.GetConteudoTag(itemNF.OuterXml, "cProd");
                    var gtin = Business.Common.Xml.GetConteudoTag(itemNF.OuterXml, "cEAN");
                    lItensParaBusca.Add(new Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.ItemFiscalVerificar()
                    {
                        CnpjFornecedor = cnpjFornecedor,
                        CodigoItemFiscal = codigoItemFiscal,
                        Gtin = gtin
                    });
                }
                // This call returns null as soon as any one line cannot be resolved, which is why
                // every check below first tests for null or an empty list.
                var lItensFiscalCache = VerificaItemFiscal(contexoBeltaroAdm, lItensParaBusca);
                // The second pass re-reads cProd and cEAN from each line so it can apply the
                // per-line fallbacks.
                foreach (XmlNode itemNF in documento.GetElementsByTagName("det"))
                {
                    string _codigoItemFiscal = Business.Common.Xml.GetConteudoTag(itemNF.OuterXml, "cProd");
                    string _gtin = Business.Common.Xml.GetConteudoTag(itemNF.OuterXml, "cEAN");

                    bool eanDuplicadoEmProdutos = false;
                    // A batch entry whose Obs_Log equals this line's GTIN marks the GTIN as
                    // duplicated, which disables every GTIN-based match below.
                    if (lItensFiscalCache != null && lItensFiscalCache.Count > 0 && !string.IsNullOrEmpty(_gtin)
                        && lItensFiscalCache.Where(w => w.PRD_ITEM_FISCAL_AUX.Obs_Log != null && w.PRD_ITEM_FISCAL_AUX.Obs_Log != "").Select(s => s.PRD_ITEM_FISCAL_AUX.Obs_Log).Contains(_gtin))
                        eanDuplicadoEmProdutos = true;

                    // This runs only when the batch gave nothing back: more than one SKU
                    // registered under the same barcode also counts as a duplicate.
                    if ((lItensFiscalCache == null || lItensFiscalCache.Count == 0) && !eanDuplicadoEmProdutos && !string.IsNullOrEmpty(_gtin))
                    {
                        var skusEan = Operacional.BM.PRD_SKU_PRODUTO.ValidaSkuCodigoBarra(_gtin);
                        if (skusEan != null && skusEan.Count > 1)
                            eanDuplicadoEmProdutos = true;
                    }

                    // Skips repeated lines. For example, a second det with cProd "X1", cEAN "G1"
                    // under CNPJ "C1" hits either the cache or the "X1|G1|C1" not-found key.
                    if (CacheContemItemFiscal(_codigoItemFiscal, _gtin, cnpjFornecedor) || JaPesquisadoAnteriormente(_codigoItemFiscal, _gtin, cnpjFornecedor))
                        continue;

                    try
                    {
                        PRD_ITEM_FISCAL_CACHE _itemFiscalCache = null;

                        // The first choice is the batch entry with the same CNPJ and item code;
                        // the GTIN is not compared here.
                        if (lItensFiscalCache != null && lItensFiscalCache.Count > 0)
                            _itemFiscalCache = lItensFiscalCache.Where(w => w.cnpjFornecedor == cnpjFornecedor && w.PRD_ITEM_FISCAL_AUX.COD_ITEM_FISCAL == _codigoItemFiscal).FirstOrDefault();

                        // A GTIN-only match is tried only for a real, non-duplicated barcode; the
                        // literal "SEM GTIN" is never used as a key.
                        if (_itemFiscalCache == null && !eanDuplicadoEmProdutos && !string.IsNullOrEmpty(_gtin) && _gtin != "SEM GTIN" && lItensFiscalCache != null && lItensFiscalCache.Count > 0)
                            _itemFiscalCache = lItensFiscalCache.Where(w => w.gtin == _gtin).FirstOrDefault();

                        if (_itemFiscalCache == null)
                        {
                            // A duplicated GTIN is sent as null so that the single lookup relies
                            // on the item code and CNPJ alone.
                            _itemFiscalCache = VerificaItemFiscal(contexoBeltaroAdm, _codigoItemFiscal, (eanDuplicadoEmProdutos ? null : _gtin), cnpjFornecedor);
                            // The document's GTIN is restored on the entry so that GetItemFiscal,
                            // which compares gtin exactly, finds it with the XML value even when
                            // null was sent.
                            if (_itemFiscalCache != null)
                                _itemFiscalCache.gtin = _gtin;
                        }

                        // An entry without PRD_ITEM_FISCAL_AUX counts as not found.
                        if (_itemFiscalCache != null && _itemFiscalCache.PRD_ITEM_FISCAL_AUX != null)
                            cacheProduto.Add(_itemFiscalCache);
                        else
                            produtosNaoLocalizados.Add(_codigoItemFiscal + "|" + _gtin + "|" + cnpjFornecedor);
                    }
                    catch
                    {
                        // A failure during a line's lookup skips it without recording a key, so
                        // that line ends up neither in the cache nor in the not-found list.
                        continue;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// It follows the same steps as BuscaItemFiscal and fills the same two lists, cacheProduto
        /// and produtosNaoLocalizados.
        /// </summary>
        private void BuscaItemFiscalEValidaDeFormaBasica()
        {
            foreach (var xml in listaXmls)
            {
                XmlDocument documento = new XmlDocument();
                documento.LoadXml(xml);

                var cnpjFornecedor = documento.GetElementsByTagName("emit")[0]["CNPJ"].InnerText;

                var lItensParaBusca = new List<Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.ItemFiscalVerificar>();

                foreach (XmlNode itemNF in documento.GetElementsByTagName("det"))
                {
                    var codigoItemFiscal = Business.Common.Xml.GetConteudoTag(itemNF.OuterXml, "cProd");
                    var gtin = Business.Common.Xml.GetConteudoTag(itemNF.OuterXml, "cEAN");
                    lItensParaBusca.Add(new Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.ItemFiscalVerificar()
                    {
                        CnpjFornecedor = cnpjFornecedor,
                        CodigoItemFiscal = codigoItemFiscal,
                        Gtin = gtin
                    });
                }
                var lItensFiscalCache = VerificaItemFiscal(contexoBeltaroAdm, lItensParaBusca);
                foreach (XmlNode itemNF in documento.GetElementsByTagName("det"))
                {
                    string _codigoItemFiscal = Business.Common.Xml.GetConteudoTag(itemNF.OuterXml, "cProd");
                    string _gtin = Business.Common.Xml.GetConteudoTag(itemNF.OuterXml, "cEAN");

                    bool eanDuplicadoEmProdutos = false;
                    if (lItensFiscalCache != null && lItensFiscalCache.Count > 0 && !string.IsNullOrEmpty(_gtin) 
                        && lItensFiscalCache.Where(w => w.PRD_ITEM_FISCAL_AUX.Obs_Log != null && w.PRD_ITEM_FISCAL_AUX.Obs_Log != "").Select(s => s.PRD_ITEM_FISCAL_AUX.Obs_Log).Contains(_gtin))
                        eanDuplicadoEmProdutos = true;

                    if ((lItensFiscalCache == null || lItensFiscalCache.Count == 0) && !eanDuplicadoEmProdutos && !string.IsNullOrEmpty(_gtin))
                    {
                        var skusEan = Operacional.BM.PRD_SKU_PRODUTO.ValidaSkuCodigoBarra(_gtin);
                        if (skusEan != null && skusEan.Count > 1)
                            eanDuplicadoEmProdutos = true;
                    }

                    // Both checks are evaluated before the skip, and either one being true is
                    // enough to move on to the next line.
                    bool _existeCacheItemFiscal = CacheContemItemFiscal(_codigoItemFiscal, _gtin, cnpjFornecedor);
                    bool _existeItemLocalizado = JaPesquisadoAnteriormente(_codigoItemFiscal, _gtin, cnpjFornecedor);

                    if (_existeCacheItemFiscal || _existeItemLocalizado)
                        continue;

                    try
                    {
                        PRD_ITEM_FISCAL_CACHE _itemFiscalCache = null;

                        //Busca Cnpj + Ref Cache
                        if (lItensFiscalCache != null && lItensFiscalCache.Count > 0)
                            _itemFiscalCache = lItensFiscalCache.Where(w => w.cnpjFornecedor == cnpjFornecedor && w.PRD_ITEM_FISCAL_AUX.COD_ITEM_FISCAL == _codigoItemFiscal).FirstOrDefault();

                        if (_itemFiscalCache == null && !eanDuplicadoEmProdutos && !string.IsNullOrEmpty(_gtin) && _gtin != "SEM GTIN" && lItensFiscalCache != null && lItensFiscalCache.Count > 0)
                            _itemFiscalCache = lItensFiscalCache.Where(w => w.gtin == _gtin).FirstOrDefault();

                        if (_itemFiscalCache == null)
                        {
                           _itemFiscalCache = VerificaItemFiscal(contexoBeltaroAdm, _codigoItemFiscal, (eanDuplicadoEmProdutos ? null : _gtin), cnpjFornecedor);
                           if (_itemFiscalCache != null)
                               _itemFiscalCache.gtin = _gtin;
                        }

                        if (_itemFiscalCache != null && _itemFiscalCache.PRD_ITEM_FISCAL_AUX != null)
                            cacheProduto.Add(_itemFiscalCache);
                        else
                            produtosNaoLocalizados.Add(_codigoItemFiscal + "|" + _gtin + "|" + cnpjFornecedor);
                    }
                    catch
                    {
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// This must run only after loading ends, because JaPesquisadoAnteriormente dereferences
        /// produtosNaoLocalizados; afterwards the accessors return new empty lists.
        /// </summary>
        private void EsvaziaFinalidadesNaoLocalizadas()
        {
            produtosNaoLocalizados.Clear();
            produtosNaoLocalizados = null;

            produtosNaoLocalizadosValidacaoBasica.Clear();
            produtosNaoLocalizadosValidacaoBasica = null;
        }

        /// <summary>
        /// It uses the same code|gtin|cnpj string format as the not-found list, compared exactly
        /// and case-sensitively.
        /// </summary>
        private bool JaPesquisadoAnteriormente(string codigoItemFiscal, string gtin, string cnpj)
        {
            return produtosNaoLocalizados.Contains(codigoItemFiscal + "|" + gtin + "|" + cnpj);
        }

        /// <summary>
        /// An item counts as cached only when all three of code, GTIN and CNPJ match an entry in
        /// cacheProduto.
        /// </summary>
        private bool CacheContemItemFiscal(string codigoItemFiscal, string gtin, string cnpj)
        {
            if (GetItemFiscal(codigoItemFiscal, gtin, cnpj) != null)
                return true;

            return false;
        }
        #endregion

        #region Metodos Publicos
        /// <summary>
        /// Retorna o objeto do item fiscal contido no cache
        /// </summary>
        /// <param name="codigoItemFiscal">Código do item fiscal</param>
        /// <param name="gtin">Código de Barra</param>
        /// <param name="cnpj">CNPJ do Fornecedor</param>
        /// <returns></returns>
        public PRD_ITEM_FISCAL_CACHE GetItemFiscal(string codigoItemFiscal, string gtin, string cnpj)
        {
            // All three fields must match exactly, so the same code with a different GTIN is a
            // separate entry; with several matches, the earliest added wins.
            var getItemCache = cacheProduto.Where(p => p.refFornecedor == codigoItemFiscal
                                        && p.cnpjFornecedor == cnpj
                                        && p.gtin == gtin).FirstOrDefault();

            if (getItemCache != null)
                return getItemCache;

            return null;
        }

        /// <summary>
        /// It returns the live internal list while it still exists, so changes made by the caller
        /// affect it.
        /// </summary>
        public IList<string> ProdutosNaoLocalizados()
        {
            if (produtosNaoLocalizados != null)
                return produtosNaoLocalizados;

            return new List<string>();
        }

        /// <summary>
        /// It returns the internal list or, once that has been set to null, a new empty list.
        /// </summary>
        public IList<string> ProdutosNaoLocalizadosBuscaSimples()
        {
            if (produtosNaoLocalizadosValidacaoBasica != null)
                return produtosNaoLocalizadosValidacaoBasica;

            return new List<string>();
        }

        /// <summary>
        /// ToList returns a new list, so adding or removing items does not touch the cache, but the
        /// entries themselves are shared.
        /// </summary>
        public List<PRD_ITEM_FISCAL_CACHE> GetAllInCache()
        {
            return cacheProduto.ToList();
        }

        #endregion


        #region Verificação item fiscal

        /// <summary>
        /// Carrega o item cache e verifica todos os itens de nota
        /// </summary>
        /// <param name="contexto"></param>
        /// <param name="codigoItemFiscal"></param>
        /// <param name="gtin"></param>
        /// <param name="cnpjFornecedor"></param>
        /// <returns></returns>
        public static PRD_ITEM_FISCAL_CACHE VerificaItemFiscal(BeltaroAdministrativo contexto, string codigoItemFiscal, string gtin, string cnpjFornecedor, int? idBeltaroOrigem = null, int? idSkuOrigem = null)
        {
            // The key fields are set from the arguments so that the result can be matched later by
            // GetItemFiscal.
            var itemCache = new PRD_ITEM_FISCAL_CACHE { cnpjFornecedor = cnpjFornecedor, gtin = gtin, refFornecedor = codigoItemFiscal };

            // The external lookup receives the optional origin ids unchanged.
            itemCache.PRD_ITEM_FISCAL_AUX = Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.VerificacaoItemFiscal.VerificaItemFiscal(codigoItemFiscal, gtin, cnpjFornecedor, idBeltaroOrigem, idSkuOrigem);

            if (itemCache.PRD_ITEM_FISCAL_AUX == null)
            {
                //Busca de item fiscal que não seja produto
                if (!string.IsNullOrEmpty(codigoItemFiscal))
                    itemCache.PRD_ITEM_FISCAL_AUX = new RepositorioItemFiscal(contexto).ResolveItemFiscalNaoProdutivo(codigoItemFiscal);

                // A null return means neither lookup found the item; the callers treat that as not
                // found.
                if (itemCache.PRD_ITEM_FISCAL_AUX == null)
                    return null;
            }

            // Only productive items get their unit of measure resolved here, while non-productive
            // ones are returned as the fallback produced them.
            if (itemCache.PRD_ITEM_FISCAL_AUX != null && itemCache.PRD_ITEM_FISCAL_AUX.LX_TIPO_ITEM_FISCAL == Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value))
                itemCache.PRD_ITEM_FISCAL_AUX = new RepositorioItemFiscal(contexto).ResolveUnidadeMedida(itemCache.PRD_ITEM_FISCAL_AUX);

            return itemCache;
        }

        /// <summary>
        /// It returns only the key fields of each resolved entry, without PRD_ITEM_FISCAL_AUX. If
        /// the batch returns null, the result is an empty list.
        /// </summary>
        public static List<PRD_ITEM_FISCAL_CACHE> VerificaItemFiscalBuscaSimples(BeltaroAdministrativo contexto, List<Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.ItemFiscalVerificar> lItensVerificar)
        {
            var listaRetorno = new List<PRD_ITEM_FISCAL_CACHE>();

            if (lItensVerificar != null && lItensVerificar.Count > 0)
            {
                var _itensCacheVerificados = VerificaItemFiscal(contexto, lItensVerificar);
                if (_itensCacheVerificados != null)
                {
                    foreach (var iItemFiscalCache in _itensCacheVerificados)
                    {
                        var itemCache = new PRD_ITEM_FISCAL_CACHE { cnpjFornecedor = iItemFiscalCache.cnpjFornecedor, gtin = iItemFiscalCache.gtin, refFornecedor = iItemFiscalCache.refFornecedor };
                        listaRetorno.Add(itemCache);
                    }
                }
            }

            return listaRetorno;
        }

        /// <summary>
        /// Carrega o item cache e verifica todos os itens de nota
        /// </summary>
        /// <param name="contexto"></param>
        /// <param name="lItensVerificar"></param>
        /// <returns></returns>
        public static List<PRD_ITEM_FISCAL_CACHE> VerificaItemFiscal(BeltaroAdministrativo contexto, List<Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.ItemFiscalVerificar> lItensVerificar)
        {
            var listaRetorno = new List<PRD_ITEM_FISCAL_CACHE>();

            // Null or empty input returns null rather than an empty list.
            if (lItensVerificar != null && lItensVerificar.Count() > 0)
            {
                // A single batch query covers all the items, and the loop below falls back to one
                // query per item only where the batch had no match.
                var _itensCacheVerificados = Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.VerificacaoItemFiscal.VerificaItemFiscal(lItensVerificar);

                foreach (var item in lItensVerificar)
                {
                    bool eanDuplicadoEmProdutos = false;
                    // As in the instance search, a batch record whose Obs_Log equals the item's
                    // GTIN marks that GTIN as duplicated.
                    if (_itensCacheVerificados != null && _itensCacheVerificados.Count() > 0 && !string.IsNullOrEmpty(item.Gtin)
                        && _itensCacheVerificados.Where(w => w.Obs_Log != null && w.Obs_Log != "").Select(s => s.Obs_Log).Contains(item.Gtin))
                        eanDuplicadoEmProdutos = true;

                    if ((_itensCacheVerificados == null || _itensCacheVerificados.Count() == 0) && !eanDuplicadoEmProdutos && !string.IsNullOrEmpty(item.Gtin))
                    {
                        var skusEan = Operacional.BM.PRD_SKU_PRODUTO.ValidaSkuCodigoBarra(item.Gtin);
                        if (skusEan != null && skusEan.Count > 1) eanDuplicadoEmProdutos = true;
                    }

                    var itemCache = new PRD_ITEM_FISCAL_CACHE
                    {
                        cnpjFornecedor = item.CnpjFornecedor,
                        gtin = item.Gtin,
                        refFornecedor = item.CodigoItemFiscal
                    };

                    // A match needs the same code and SKU origin id, plus a matching barcode
                    // unless the GTIN is duplicated. A record with a null barcode matches "SEM
                    // GTIN", since both sides become null, but it does not match "G1".
                    if (_itensCacheVerificados != null && _itensCacheVerificados.Count() > 0)
                        itemCache.PRD_ITEM_FISCAL_AUX = _itensCacheVerificados.Where(w => w.COD_ITEM_FISCAL == item.CodigoItemFiscal &&
                             (eanDuplicadoEmProdutos || w.CODIGO_BARRA_GTIN == ((w.CODIGO_BARRA_GTIN == null && item.Gtin == "SEM GTIN") ? null : item.Gtin)) &&
                             w.EX_ID_SKU_ORIGEM == item.IdSkuOrigem).FirstOrDefault();

                    // The fallback sends a null GTIN when it is duplicated, together with the
                    // origin ids.
                    if (itemCache.PRD_ITEM_FISCAL_AUX == null)
                        itemCache.PRD_ITEM_FISCAL_AUX = Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.VerificacaoItemFiscal.VerificaItemFiscal(item.CodigoItemFiscal, (eanDuplicadoEmProdutos ? null : item.Gtin), item.CnpjFornecedor, item.IdBeltaroOrigem, item.IdSkuOrigem);

                    // One unresolved item makes the whole call return null, and the items already
                    // built are dropped.
                    if (itemCache.PRD_ITEM_FISCAL_AUX == null)
                        return null;

                    // Unlike the single-item overload, this one resolves the unit of measure for
                    // every item, whatever its type.
                    itemCache.PRD_ITEM_FISCAL_AUX = new RepositorioItemFiscal(contexto).ResolveUnidadeMedida(itemCache.PRD_ITEM_FISCAL_AUX);

                    listaRetorno.Add(itemCache);
                }
                return listaRetorno;
            }
            // Reached only for null or empty input.
            return null;
        }

        #endregion

    }
}

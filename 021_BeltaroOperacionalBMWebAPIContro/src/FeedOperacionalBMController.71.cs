/*
 * Serves the related records of one product, found by its ID_SKU, as OData navigation results,
 * with one action for each related entity type. Every action takes the same path. It queries
 * PRD_SKU_PRODUTO with the requested navigation included, takes the first row whose ID_SKU equals
 * key, and reads that navigation's value by name. It then shapes the value into an IQueryable of
 * the target type: one related object becomes a one-item sequence, a collection passes through,
 * and null becomes an empty sequence. The only shared state is the Context of the partial class,
 * and the same navigation string drives both the Include and the property read.
 */
using System.Linq;
using Beltaro.Business.Tools;

using System.Web.Http.OData;
using System.Collections.Generic;
using System.Web.Http;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the PRD_SKU_CODIGO_BARRA values reached from the product whose ID_SKU equals
        /// key, through the property named by navigation; every action here carries this same
        /// authorization attribute.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_CODIGO_BARRA> GetPRD_SKU_PRODUTO__PRD_SKU_CODIGO_BARRA([FromODataUri]int key, string navigation)
        {
            // FirstOrDefault gives null when no product has this ID_SKU; Include(navigation) sits
            // before the filter so the named related data is asked for together with the product
            // row.
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                // The value is read off the loaded product by property name, so navigation must
                // name a property of PRD_SKU_PRODUTO; it arrives typed as object, which is why the
                // next two lines test and cast it.
                var relatedObject = product.GetPropertyValue(navigation);
                // A to-one navigation yields one PRD_SKU_CODIGO_BARRA, and wrapping it in a
                // one-item array lets the action keep its IQueryable return type.
                if (relatedObject is PRD_SKU_CODIGO_BARRA) return new[] { (PRD_SKU_CODIGO_BARRA)relatedObject }.AsQueryable<PRD_SKU_CODIGO_BARRA>();
                // A collection passes the cast with its items unchanged. A null value fails the is
                // test, casts to null and is replaced by an empty sequence, so the caller gets
                // zero items rather than null. Any other type makes the cast throw
                // InvalidCastException.
                return ((IEnumerable<PRD_SKU_CODIGO_BARRA>)relatedObject ?? Enumerable.Empty<PRD_SKU_CODIGO_BARRA>()).AsQueryable<PRD_SKU_CODIGO_BARRA>();
            }
            // Null here means no product matched key, which differs from the empty sequence
            // returned for a product that has no related rows.
            return null;
        }
        /// <summary>
        /// Same pattern as the barcode action above, with PRD_SKU_CONVERSAO as the element type;
        /// only the type in the is test, the casts and the return differ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_CONVERSAO> GetPRD_SKU_PRODUTO__PRD_SKU_CONVERSAO([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                // Worked example: if the named property holds one PRD_SKU_CONVERSAO, the is test
                // succeeds and the caller gets a sequence of exactly one item.
                if (relatedObject is PRD_SKU_CONVERSAO) return new[] { (PRD_SKU_CONVERSAO)relatedObject }.AsQueryable<PRD_SKU_CONVERSAO>();
                return ((IEnumerable<PRD_SKU_CONVERSAO>)relatedObject ?? Enumerable.Empty<PRD_SKU_CONVERSAO>()).AsQueryable<PRD_SKU_CONVERSAO>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_COORDENADO values for one product; FromODataUri binds key from the OData
        /// URI.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_COORDENADO> GetPRD_SKU_PRODUTO__PRD_SKU_COORDENADO([FromODataUri]int key, string navigation)
        {
            // The filter is on ID_SKU, so key must be a product's ID_SKU, not the key of a
            // PRD_SKU_COORDENADO row.
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is PRD_SKU_COORDENADO) return new[] { (PRD_SKU_COORDENADO)relatedObject }.AsQueryable<PRD_SKU_COORDENADO>();
                // Worked example: a collection of three PRD_SKU_COORDENADO items passes the cast
                // unchanged, and AsQueryable exposes those same three items.
                return ((IEnumerable<PRD_SKU_COORDENADO>)relatedObject ?? Enumerable.Empty<PRD_SKU_COORDENADO>()).AsQueryable<PRD_SKU_COORDENADO>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_EMBALAGEM values; the body accepts a navigation to one object or to a
        /// collection, because it handles both shapes.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_EMBALAGEM> GetPRD_SKU_PRODUTO__PRD_SKU_EMBALAGEM([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is PRD_SKU_EMBALAGEM) return new[] { (PRD_SKU_EMBALAGEM)relatedObject }.AsQueryable<PRD_SKU_EMBALAGEM>();
                // An empty collection gives an empty sequence, the same result a null value gives.
                return ((IEnumerable<PRD_SKU_EMBALAGEM>)relatedObject ?? Enumerable.Empty<PRD_SKU_EMBALAGEM>()).AsQueryable<PRD_SKU_EMBALAGEM>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_FILIAL values for the product whose ID_SKU equals key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_FILIAL> GetPRD_SKU_PRODUTO__PRD_SKU_FILIAL([FromODataUri]int key, string navigation)
        {
            // Include and the later property read both use navigation, so changing one without the
            // other would load one property and read a different one.
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is PRD_SKU_FILIAL) return new[] { (PRD_SKU_FILIAL)relatedObject }.AsQueryable<PRD_SKU_FILIAL>();
                return ((IEnumerable<PRD_SKU_FILIAL>)relatedObject ?? Enumerable.Empty<PRD_SKU_FILIAL>()).AsQueryable<PRD_SKU_FILIAL>();
            }
            // No product matched: null is returned instead of a sequence, so callers must tell
            // this apart from an empty result.
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_FORNECEDOR values for one product through the named navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_FORNECEDOR> GetPRD_SKU_PRODUTO__PRD_SKU_FORNECEDOR([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                // The is test also matches types derived from PRD_SKU_FORNECEDOR, so a derived
                // single object is still wrapped as one item.
                if (relatedObject is PRD_SKU_FORNECEDOR) return new[] { (PRD_SKU_FORNECEDOR)relatedObject }.AsQueryable<PRD_SKU_FORNECEDOR>();
                return ((IEnumerable<PRD_SKU_FORNECEDOR>)relatedObject ?? Enumerable.Empty<PRD_SKU_FORNECEDOR>()).AsQueryable<PRD_SKU_FORNECEDOR>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_LIMITE_DESCONTO values for one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_LIMITE_DESCONTO> GetPRD_SKU_PRODUTO__PRD_SKU_LIMITE_DESCONTO([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                // Because the value comes back as object, nothing at compile time ties navigation
                // to PRD_SKU_LIMITE_DESCONTO; the type is checked only in the next two lines.
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is PRD_SKU_LIMITE_DESCONTO) return new[] { (PRD_SKU_LIMITE_DESCONTO)relatedObject }.AsQueryable<PRD_SKU_LIMITE_DESCONTO>();
                return ((IEnumerable<PRD_SKU_LIMITE_DESCONTO>)relatedObject ?? Enumerable.Empty<PRD_SKU_LIMITE_DESCONTO>()).AsQueryable<PRD_SKU_LIMITE_DESCONTO>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_LOJA values for one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_LOJA> GetPRD_SKU_PRODUTO__PRD_SKU_LOJA([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is PRD_SKU_LOJA) return new[] { (PRD_SKU_LOJA)relatedObject }.AsQueryable<PRD_SKU_LOJA>();
                // Worked example: navigation names a property that is null on the loaded product,
                // so the is test fails, the cast gives null, and ?? substitutes Enumerable.Empty,
                // giving zero items.
                return ((IEnumerable<PRD_SKU_LOJA>)relatedObject ?? Enumerable.Empty<PRD_SKU_LOJA>()).AsQueryable<PRD_SKU_LOJA>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_NVE values for one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_NVE> GetPRD_SKU_PRODUTO__PRD_SKU_NVE([FromODataUri]int key, string navigation)
        {
            // If several rows shared this ID_SKU, FirstOrDefault would take only the first and
            // ignore the rest.
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is PRD_SKU_NVE) return new[] { (PRD_SKU_NVE)relatedObject }.AsQueryable<PRD_SKU_NVE>();
                return ((IEnumerable<PRD_SKU_NVE>)relatedObject ?? Enumerable.Empty<PRD_SKU_NVE>()).AsQueryable<PRD_SKU_NVE>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_PRECO_HISTORICO values for one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_PRECO_HISTORICO> GetPRD_SKU_PRODUTO__PRD_SKU_PRECO_HISTORICO([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is PRD_SKU_PRECO_HISTORICO) return new[] { (PRD_SKU_PRECO_HISTORICO)relatedObject }.AsQueryable<PRD_SKU_PRECO_HISTORICO>();
                // A value that is neither a PRD_SKU_PRECO_HISTORICO nor an IEnumerable of them
                // makes this cast throw InvalidCastException rather than return an empty result.
                return ((IEnumerable<PRD_SKU_PRECO_HISTORICO>)relatedObject ?? Enumerable.Empty<PRD_SKU_PRECO_HISTORICO>()).AsQueryable<PRD_SKU_PRECO_HISTORICO>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_PRECO values for one product through the same lookup, read and shaping
        /// steps.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_PRECO> GetPRD_SKU_PRODUTO__PRD_SKU_PRECO([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                // Only an object whose runtime type is PRD_SKU_PRECO or derives from it takes this
                // single-item branch; a list of prices goes on to the cast.
                if (relatedObject is PRD_SKU_PRECO) return new[] { (PRD_SKU_PRECO)relatedObject }.AsQueryable<PRD_SKU_PRECO>();
                return ((IEnumerable<PRD_SKU_PRECO>)relatedObject ?? Enumerable.Empty<PRD_SKU_PRECO>()).AsQueryable<PRD_SKU_PRECO>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_REMARCACAO values for one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_REMARCACAO> GetPRD_SKU_PRODUTO__PRD_SKU_REMARCACAO([FromODataUri]int key, string navigation)
        {
            // Include only builds the query; FirstOrDefault runs it, so the product and the
            // requested navigation are fetched in that one call.
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is PRD_SKU_REMARCACAO) return new[] { (PRD_SKU_REMARCACAO)relatedObject }.AsQueryable<PRD_SKU_REMARCACAO>();
                return ((IEnumerable<PRD_SKU_REMARCACAO>)relatedObject ?? Enumerable.Empty<PRD_SKU_REMARCACAO>()).AsQueryable<PRD_SKU_REMARCACAO>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRD_SKU_VENDA_SUGESTAO values for one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_VENDA_SUGESTAO> GetPRD_SKU_PRODUTO__PRD_SKU_VENDA_SUGESTAO([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                // The property read happens only after the null check, because reading it from a
                // missing product would fail.
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is PRD_SKU_VENDA_SUGESTAO) return new[] { (PRD_SKU_VENDA_SUGESTAO)relatedObject }.AsQueryable<PRD_SKU_VENDA_SUGESTAO>();
                return ((IEnumerable<PRD_SKU_VENDA_SUGESTAO>)relatedObject ?? Enumerable.Empty<PRD_SKU_VENDA_SUGESTAO>()).AsQueryable<PRD_SKU_VENDA_SUGESTAO>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRM_PROMOCAO_ARTIGO_BRINDE values; the element type is outside the PRD_SKU
        /// group, but the lookup still starts at PRD_SKU_PRODUTO by ID_SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRM_PROMOCAO_ARTIGO_BRINDE> GetPRD_SKU_PRODUTO__PRM_PROMOCAO_ARTIGO_BRINDE([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is PRM_PROMOCAO_ARTIGO_BRINDE) return new[] { (PRM_PROMOCAO_ARTIGO_BRINDE)relatedObject }.AsQueryable<PRM_PROMOCAO_ARTIGO_BRINDE>();
                return ((IEnumerable<PRM_PROMOCAO_ARTIGO_BRINDE>)relatedObject ?? Enumerable.Empty<PRM_PROMOCAO_ARTIGO_BRINDE>()).AsQueryable<PRM_PROMOCAO_ARTIGO_BRINDE>();
            }
            return null;
        }
        /// <summary>
        /// Returns PRM_PROMOCAO_FILTRO_PRODUTO values reached from one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRM_PROMOCAO_FILTRO_PRODUTO> GetPRD_SKU_PRODUTO__PRM_PROMOCAO_FILTRO_PRODUTO([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                // A single PRM_PROMOCAO_FILTRO_PRODUTO is returned as a one-item sequence so that
                // single and collection navigations share one return shape.
                if (relatedObject is PRM_PROMOCAO_FILTRO_PRODUTO) return new[] { (PRM_PROMOCAO_FILTRO_PRODUTO)relatedObject }.AsQueryable<PRM_PROMOCAO_FILTRO_PRODUTO>();
                return ((IEnumerable<PRM_PROMOCAO_FILTRO_PRODUTO>)relatedObject ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_PRODUTO>()).AsQueryable<PRM_PROMOCAO_FILTRO_PRODUTO>();
            }
            return null;
        }
        /// <summary>
        /// Returns STK_COLETA_ITEM values reached from one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_COLETA_ITEM> GetPRD_SKU_PRODUTO__STK_COLETA_ITEM([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is STK_COLETA_ITEM) return new[] { (STK_COLETA_ITEM)relatedObject }.AsQueryable<STK_COLETA_ITEM>();
                return ((IEnumerable<STK_COLETA_ITEM>)relatedObject ?? Enumerable.Empty<STK_COLETA_ITEM>()).AsQueryable<STK_COLETA_ITEM>();
            }
            return null;
        }
        /// <summary>
        /// Returns STK_CUSTO values reached from one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_CUSTO> GetPRD_SKU_PRODUTO__STK_CUSTO([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is STK_CUSTO) return new[] { (STK_CUSTO)relatedObject }.AsQueryable<STK_CUSTO>();
                // Worked example: a product with no loaded STK_CUSTO value and a product with an
                // empty STK_CUSTO collection both give a sequence of zero items.
                return ((IEnumerable<STK_CUSTO>)relatedObject ?? Enumerable.Empty<STK_CUSTO>()).AsQueryable<STK_CUSTO>();
            }
            return null;
        }
        /// <summary>
        /// Returns STK_INVENTARIO_DOME_ITEM values reached from one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_INVENTARIO_DOME_ITEM> GetPRD_SKU_PRODUTO__STK_INVENTARIO_DOME_ITEM([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is STK_INVENTARIO_DOME_ITEM) return new[] { (STK_INVENTARIO_DOME_ITEM)relatedObject }.AsQueryable<STK_INVENTARIO_DOME_ITEM>();
                return ((IEnumerable<STK_INVENTARIO_DOME_ITEM>)relatedObject ?? Enumerable.Empty<STK_INVENTARIO_DOME_ITEM>()).AsQueryable<STK_INVENTARIO_DOME_ITEM>();
            }
            return null;
        }
        /// <summary>
        /// Returns STK_LOJA_SORTIMENTO_FILTRO_SKU values reached from one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_LOJA_SORTIMENTO_FILTRO_SKU> GetPRD_SKU_PRODUTO__STK_LOJA_SORTIMENTO_FILTRO_SKU([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is STK_LOJA_SORTIMENTO_FILTRO_SKU) return new[] { (STK_LOJA_SORTIMENTO_FILTRO_SKU)relatedObject }.AsQueryable<STK_LOJA_SORTIMENTO_FILTRO_SKU>();
                return ((IEnumerable<STK_LOJA_SORTIMENTO_FILTRO_SKU>)relatedObject ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_FILTRO_SKU>()).AsQueryable<STK_LOJA_SORTIMENTO_FILTRO_SKU>();
            }
            return null;
        }
        /// <summary>
        /// Returns STK_LOJA_SORTIMENTO_SKU values reached from one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_LOJA_SORTIMENTO_SKU> GetPRD_SKU_PRODUTO__STK_LOJA_SORTIMENTO_SKU([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is STK_LOJA_SORTIMENTO_SKU) return new[] { (STK_LOJA_SORTIMENTO_SKU)relatedObject }.AsQueryable<STK_LOJA_SORTIMENTO_SKU>();
                return ((IEnumerable<STK_LOJA_SORTIMENTO_SKU>)relatedObject ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_SKU>()).AsQueryable<STK_LOJA_SORTIMENTO_SKU>();
            }
            return null;
        }
        /// <summary>
        /// Returns STK_MOV_SKU_INTEGRACAO_LOG values reached from one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_MOV_SKU_INTEGRACAO_LOG> GetPRD_SKU_PRODUTO__STK_MOV_SKU_INTEGRACAO_LOG([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is STK_MOV_SKU_INTEGRACAO_LOG) return new[] { (STK_MOV_SKU_INTEGRACAO_LOG)relatedObject }.AsQueryable<STK_MOV_SKU_INTEGRACAO_LOG>();
                return ((IEnumerable<STK_MOV_SKU_INTEGRACAO_LOG>)relatedObject ?? Enumerable.Empty<STK_MOV_SKU_INTEGRACAO_LOG>()).AsQueryable<STK_MOV_SKU_INTEGRACAO_LOG>();
            }
            return null;
        }
        /// <summary>
        /// Returns STK_MOV_SKU_INTEGRACAO values reached from one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_MOV_SKU_INTEGRACAO> GetPRD_SKU_PRODUTO__STK_MOV_SKU_INTEGRACAO([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is STK_MOV_SKU_INTEGRACAO) return new[] { (STK_MOV_SKU_INTEGRACAO)relatedObject }.AsQueryable<STK_MOV_SKU_INTEGRACAO>();
                return ((IEnumerable<STK_MOV_SKU_INTEGRACAO>)relatedObject ?? Enumerable.Empty<STK_MOV_SKU_INTEGRACAO>()).AsQueryable<STK_MOV_SKU_INTEGRACAO>();
            }
            return null;
        }
        /// <summary>
        /// Returns STK_NUMERO_SERIE values reached from one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_NUMERO_SERIE> GetPRD_SKU_PRODUTO__STK_NUMERO_SERIE([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is STK_NUMERO_SERIE) return new[] { (STK_NUMERO_SERIE)relatedObject }.AsQueryable<STK_NUMERO_SERIE>();
                return ((IEnumerable<STK_NUMERO_SERIE>)relatedObject ?? Enumerable.Empty<STK_NUMERO_SERIE>()).AsQueryable<STK_NUMERO_SERIE>();
            }
            return null;
        }
        /// <summary>
        /// Returns STK_REQUISICAO_CONSIGNACAO_PDV values reached from one product; like the 23
        /// actions before it, it returns null when key matches no ID_SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_REQUISICAO_CONSIGNACAO_PDV> GetPRD_SKU_PRODUTO__STK_REQUISICAO_CONSIGNACAO_PDV([FromODataUri]int key, string navigation)
        {
            var product = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (product != null)
            {
                var relatedObject = product.GetPropertyValue(navigation);
                if (relatedObject is STK_REQUISICAO_CONSIGNACAO_PDV) return new[] { (STK_REQUISICAO_CONSIGNACAO_PDV)relatedObject }.AsQueryable<STK_REQUISICAO_CONSIGNACAO_PDV>();
                return ((IEnumerable<STK_REQUISICAO_CONSIGNACAO_PDV>)relatedObject ?? Enumerable.Empty<STK_REQUISICAO_CONSIGNACAO_PDV>()).AsQueryable<STK_REQUISICAO_CONSIGNACAO_PDV>();
            }
            return null;
        }


    }
}

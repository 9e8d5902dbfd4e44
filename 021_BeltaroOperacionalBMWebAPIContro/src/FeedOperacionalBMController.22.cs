using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.WebAPI;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.DataService;


namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetLCF_MODELO_FISCAL__MVD_DOCUMENTO_TIPO(int key, string navigation)
        {
            // The navigation name is passed to Include as a string path, so the related rows for
            // this one parent are loaded eagerly in the same query. The name must be a navigation
            // property of LCF_MODELO_FISCAL. Only the first row whose ID_MODELO_FISCAL equals the
            // key is taken.
            var parent = Context.LCF_MODELO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_MODELO_FISCAL == key);
            if (parent != null)
            {
                // The related value is read by name from the already loaded parent, so the
                // database is not queried again here. Because of this, the returned IQueryable
                // wraps objects in memory, and any further composition on it runs in process
                // rather than in SQL.
                var related = parent.GetPropertyValue(navigation);

                // A reference navigation yields one MVD_DOCUMENTO_TIPO, which is wrapped in a
                // one-element array. Anything else is treated as a collection, and each element is
                // cast to MVD_DOCUMENTO_TIPO. So the navigation must name either a single
                // MVD_DOCUMENTO_TIPO or a collection of them. A null value (an empty link) gives
                // an empty sequence.
                if (related is MVD_DOCUMENTO_TIPO)
                    return new[] { (MVD_DOCUMENTO_TIPO)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).Cast<MVD_DOCUMENTO_TIPO>().AsQueryable();
            }
            // An unknown key gives null rather than an empty query. Callers get no sequence at
            // all, which is different from a parent that has no related rows.
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_NF_RELACIONADA> GetLCF_MODELO_FISCAL__STK_ROMANEIO_NF_RELACIONADA(int key, string navigation)
        {
            // This is the same load-then-read pattern as the MVD_DOCUMENTO_TIPO lookup. The
            // navigation must name a property of LCF_MODELO_FISCAL.
            var parent = Context.LCF_MODELO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_MODELO_FISCAL == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one STK_ROMANEIO_NF_RELACIONADA or a collection
                // of them.
                if (related is STK_ROMANEIO_NF_RELACIONADA)
                    return new[] { (STK_ROMANEIO_NF_RELACIONADA)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<STK_ROMANEIO_NF_RELACIONADA>()).Cast<STK_ROMANEIO_NF_RELACIONADA>().AsQueryable();
            }
            // A missing parent returns null, not an empty sequence.
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado em uma chave específica
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_NVE_ATRIBUTO> GetLCF_NVE_ATRIBUTO(int key)
        {
            // This uses Where instead of FirstOrDefault, so the result stays a deferred database
            // query of zero or one row. An unknown key gives an empty result, not null.
            return Context.LCF_NVE_ATRIBUTO.Where(e => e.ID_NVE_ATRIBUTO == key).AsQueryable();
        }
        /// <summary>
        /// Retorna todos os registros
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_NVE_ATRIBUTO> GetLCF_NVE_ATRIBUTO()
        {
            // This returns the whole set as a deferred query. Nothing is read until the result is
            // enumerated, and any filtering or paging composed on top still runs in the database.
            return Context.LCF_NVE_ATRIBUTO.AsQueryable();
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CLASSIFICACAO_FISCAL> GetLCF_NVE_ATRIBUTO__LCF_CLASSIFICACAO_FISCAL(int key, string navigation)
        {
            // The parent is an LCF_NVE_ATRIBUTO matched on ID_NVE_ATRIBUTO, and the named
            // navigation is included in the same query.
            var parent = Context.LCF_NVE_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_NVE_ATRIBUTO == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one LCF_CLASSIFICACAO_FISCAL or a collection of
                // them.
                if (related is LCF_CLASSIFICACAO_FISCAL)
                    return new[] { (LCF_CLASSIFICACAO_FISCAL)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LCF_CLASSIFICACAO_FISCAL>()).Cast<LCF_CLASSIFICACAO_FISCAL>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_NVE_ESPECIFICACAO> GetLCF_NVE_ATRIBUTO__LCF_NVE_ESPECIFICACAO(int key, string navigation)
        {
            // This loads the same parent as the previous action, including whichever navigation is
            // named.
            var parent = Context.LCF_NVE_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_NVE_ATRIBUTO == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one LCF_NVE_ESPECIFICACAO or a collection of
                // them.
                if (related is LCF_NVE_ESPECIFICACAO)
                    return new[] { (LCF_NVE_ESPECIFICACAO)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LCF_NVE_ESPECIFICACAO>()).Cast<LCF_NVE_ESPECIFICACAO>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_NVE> GetLCF_NVE_ATRIBUTO__PRD_SKU_NVE(int key, string navigation)
        {
            // This loads the same parent, with the named navigation included.
            var parent = Context.LCF_NVE_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_NVE_ATRIBUTO == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one PRD_SKU_NVE or a collection of them.
                if (related is PRD_SKU_NVE)
                    return new[] { (PRD_SKU_NVE)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<PRD_SKU_NVE>()).Cast<PRD_SKU_NVE>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado em uma chave específica
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_NVE_ESPECIFICACAO> GetLCF_NVE_ESPECIFICACAO(int key)
        {
            // This returns zero or one row as a deferred query, so an unknown key yields an empty
            // result.
            return Context.LCF_NVE_ESPECIFICACAO.Where(e => e.ID_NVE_ESPECIFICACAO == key).AsQueryable();
        }
        /// <summary>
        /// Retorna todos os registros
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_NVE_ESPECIFICACAO> GetLCF_NVE_ESPECIFICACAO()
        {
            return Context.LCF_NVE_ESPECIFICACAO.AsQueryable();
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_NVE_ATRIBUTO> GetLCF_NVE_ESPECIFICACAO__LCF_NVE_ATRIBUTO(int key, string navigation)
        {
            // The parent is an LCF_NVE_ESPECIFICACAO matched on ID_NVE_ESPECIFICACAO.
            var parent = Context.LCF_NVE_ESPECIFICACAO.Include(navigation).FirstOrDefault(e => e.ID_NVE_ESPECIFICACAO == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one LCF_NVE_ATRIBUTO or a collection of them.
                if (related is LCF_NVE_ATRIBUTO)
                    return new[] { (LCF_NVE_ATRIBUTO)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LCF_NVE_ATRIBUTO>()).Cast<LCF_NVE_ATRIBUTO>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_NVE> GetLCF_NVE_ESPECIFICACAO__PRD_SKU_NVE(int key, string navigation)
        {
            // This loads the same parent, with the named navigation included.
            var parent = Context.LCF_NVE_ESPECIFICACAO.Include(navigation).FirstOrDefault(e => e.ID_NVE_ESPECIFICACAO == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one PRD_SKU_NVE or a collection of them.
                if (related is PRD_SKU_NVE)
                    return new[] { (PRD_SKU_NVE)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<PRD_SKU_NVE>()).Cast<PRD_SKU_NVE>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado em uma chave específica
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO> GetLCF_OPERACAO(short key)
        {
            // The key is a short because ID_OPERACAO is compared against it. A route key that does
            // not fit in a short cannot reach this action.
            return Context.LCF_OPERACAO.Where(e => e.ID_OPERACAO == key).AsQueryable();
        }
        /// <summary>
        /// Retorna todos os registros
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO> GetLCF_OPERACAO()
        {
            return Context.LCF_OPERACAO.AsQueryable();
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO_FINALIDADE> GetLCF_OPERACAO__LCF_OPERACAO_FINALIDADE(short key, string navigation)
        {
            // This follows the same pattern as the model lookup above, but the key is a short to
            // match ID_OPERACAO. The navigation must name a property of LCF_OPERACAO.
            var parent = Context.LCF_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // A single LCF_OPERACAO_FINALIDADE is wrapped in an array, and a collection is
                // cast element by element.
                if (related is LCF_OPERACAO_FINALIDADE)
                    return new[] { (LCF_OPERACAO_FINALIDADE)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LCF_OPERACAO_FINALIDADE>()).Cast<LCF_OPERACAO_FINALIDADE>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO_PERFIL> GetLCF_OPERACAO__LCF_OPERACAO_PERFIL(short key, string navigation)
        {
            // The key is a short here as well, matching ID_OPERACAO.
            var parent = Context.LCF_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one LCF_OPERACAO_PERFIL or a collection of them.
                if (related is LCF_OPERACAO_PERFIL)
                    return new[] { (LCF_OPERACAO_PERFIL)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LCF_OPERACAO_PERFIL>()).Cast<LCF_OPERACAO_PERFIL>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<MVD_DOC_TIPO_OPERACAO> GetLCF_OPERACAO__MVD_DOC_TIPO_OPERACAO(short key, string navigation)
        {
            // This loads the same LCF_OPERACAO parent, with the named navigation included.
            var parent = Context.LCF_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one MVD_DOC_TIPO_OPERACAO or a collection of
                // them.
                if (related is MVD_DOC_TIPO_OPERACAO)
                    return new[] { (MVD_DOC_TIPO_OPERACAO)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<MVD_DOC_TIPO_OPERACAO>()).Cast<MVD_DOC_TIPO_OPERACAO>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_CEST> GetLCF_OPERACAO__PRD_SKU_CEST(short key, string navigation)
        {
            // This loads the same LCF_OPERACAO parent, with the named navigation included.
            var parent = Context.LCF_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one PRD_SKU_CEST or a collection of them.
                if (related is PRD_SKU_CEST)
                    return new[] { (PRD_SKU_CEST)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<PRD_SKU_CEST>()).Cast<PRD_SKU_CEST>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado em uma chave específica
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO_FINALIDADE> GetLCF_OPERACAO_FINALIDADE(int key)
        {
            // The key is an int here, matching ID_OPERACAO_FINALIDADE, even though the
            // LCF_OPERACAO actions take a short.
            return Context.LCF_OPERACAO_FINALIDADE.Where(e => e.ID_OPERACAO_FINALIDADE == key).AsQueryable();
        }
        /// <summary>
        /// Retorna todos os registros
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO_FINALIDADE> GetLCF_OPERACAO_FINALIDADE()
        {
            return Context.LCF_OPERACAO_FINALIDADE.AsQueryable();
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_FINALIDADE> GetLCF_OPERACAO_FINALIDADE__LCF_FINALIDADE(int key, string navigation)
        {
            // The parent is an LCF_OPERACAO_FINALIDADE matched on ID_OPERACAO_FINALIDADE. The
            // named navigation is loaded with it.
            var parent = Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one LCF_FINALIDADE or a collection of them.
                if (related is LCF_FINALIDADE)
                    return new[] { (LCF_FINALIDADE)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LCF_FINALIDADE>()).Cast<LCF_FINALIDADE>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO> GetLCF_OPERACAO_FINALIDADE__LCF_OPERACAO(int key, string navigation)
        {
            var parent = Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // Going from a purpose back to its operation is usually a single reference, so
                // this normally takes the one-element array branch.
                if (related is LCF_OPERACAO)
                    return new[] { (LCF_OPERACAO)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LCF_OPERACAO>()).Cast<LCF_OPERACAO>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO_PRAZO_RETORNO> GetLCF_OPERACAO_FINALIDADE__LCF_OPERACAO_PRAZO_RETORNO(int key, string navigation)
        {
            var parent = Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one LCF_OPERACAO_PRAZO_RETORNO or a collection of
                // them.
                if (related is LCF_OPERACAO_PRAZO_RETORNO)
                    return new[] { (LCF_OPERACAO_PRAZO_RETORNO)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LCF_OPERACAO_PRAZO_RETORNO>()).Cast<LCF_OPERACAO_PRAZO_RETORNO>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO_RELACIONADA> GetLCF_OPERACAO_FINALIDADE__LCF_OPERACAO_RELACIONADA(int key, string navigation)
        {
            var parent = Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one LCF_OPERACAO_RELACIONADA or a collection of
                // them.
                if (related is LCF_OPERACAO_RELACIONADA)
                    return new[] { (LCF_OPERACAO_RELACIONADA)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LCF_OPERACAO_RELACIONADA>()).Cast<LCF_OPERACAO_RELACIONADA>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_ITEM> GetLCF_OPERACAO_FINALIDADE__GALRALIO_PEDIDO_ITEM(int key, string navigation)
        {
            var parent = Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one GALRALIO_PEDIDO_ITEM or a collection of them.
                if (related is GALRALIO_PEDIDO_ITEM)
                    return new[] { (GALRALIO_PEDIDO_ITEM)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<GALRALIO_PEDIDO_ITEM>()).Cast<GALRALIO_PEDIDO_ITEM>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO> GetLCF_OPERACAO_FINALIDADE__GALRALIO_PEDIDO(int key, string navigation)
        {
            var parent = Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one GALRALIO_PEDIDO or a collection of them.
                if (related is GALRALIO_PEDIDO)
                    return new[] { (GALRALIO_PEDIDO)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<GALRALIO_PEDIDO>()).Cast<GALRALIO_PEDIDO>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO> GetLCF_OPERACAO_FINALIDADE__GALRALIO_REQUISICAO(int key, string navigation)
        {
            var parent = Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one GALRALIO_REQUISICAO or a collection of them.
                if (related is GALRALIO_REQUISICAO)
                    return new[] { (GALRALIO_REQUISICAO)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<GALRALIO_REQUISICAO>()).Cast<GALRALIO_REQUISICAO>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ATENDIMENTO_DOC_FISCAL> GetLCF_OPERACAO_FINALIDADE__LJV_ATENDIMENTO_DOC_FISCAL(int key, string navigation)
        {
            var parent = Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one LJV_ATENDIMENTO_DOC_FISCAL or a collection of
                // them.
                if (related is LJV_ATENDIMENTO_DOC_FISCAL)
                    return new[] { (LJV_ATENDIMENTO_DOC_FISCAL)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LJV_ATENDIMENTO_DOC_FISCAL>()).Cast<LJV_ATENDIMENTO_DOC_FISCAL>().AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Retorna um resultado baseado na navegação específica de um Id especifico
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LANCAMENTO_TIPO> GetLCF_OPERACAO_FINALIDADE__LJV_LANCAMENTO_TIPO(int key, string navigation)
        {
            var parent = Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);
            if (parent != null)
            {
                var related = parent.GetPropertyValue(navigation);

                // The navigation must resolve to one LJV_LANCAMENTO_TIPO or a collection of them.
                if (related is LJV_LANCAMENTO_TIPO)
                    return new[] { (LJV_LANCAMENTO_TIPO)related }.AsQueryable();
                else
                    return ((System.Collections.IEnumerable)related ?? Enumerable.Empty<LJV_LANCAMENTO_TIPO>()).Cast<LJV_LANCAMENTO_TIPO>().AsQueryable();
            }
            // As in every navigation action here, a missing parent returns null rather than an
            // empty sequence.
            return null;
        }
    }
}

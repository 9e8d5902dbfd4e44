/*
 * Serves read-only OData queries over loyalty-program tables and the links between their rows, all
 * read through the shared Context. Some methods return a whole table or the rows matching a key as
 * an IQueryable that has not run yet, so OData options applied afterwards become part of the same
 * database query. The other methods follow one named link from a single row. They first load that
 * row with the link included, then read the property back by the same name and turn its value into
 * an IQueryable of the link's type. Every method carries the same
 * FeedOperacionalBMControllerAuthorize attribute.
 */
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Routing;
    using Microsoft.Data.Edm;
    using Beltaro.Business.Tools;    
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;

    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Loads the CRM_FID_PROGRAMA row whose ID_FID_PROGRAMA equals key and returns what its
        /// navigation property holds, typed as CRM_FID_PREMIO_BRINDE. For key 5 and a navigation
        /// naming a collection, the loaded collection comes back as it is. If no program has ID 5
        /// the result is null, not an empty sequence, so a missing parent and an empty link reach
        /// the caller differently.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PREMIO_BRINDE> GetCRM_FID_PROGRAMA__CRM_FID_PREMIO_BRINDE(int key, string navigation)
        {
            // The same navigation string is used for Include here and for GetPropertyValue below,
            // so the link is loaded together with its parent. FirstOrDefault runs the query at
            // this point, so whatever is later applied to the returned IQueryable runs in memory
            // over the loaded rows.
            CRM_FID_PROGRAMA relatedItem = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
            if (relatedItem != null)
            {
                // The value is read by the same name that was included above; the shape of the
                // result depends on whether that property holds one entity or a collection.
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                // A single related entity is wrapped in a one-element array. Any other value is
                // treated as a collection of the target type by the cast in the else branch, and
                // a null value (an empty link) as an empty one.
                if (propertyValue is CRM_FID_PREMIO_BRINDE)
                    return new[] { (CRM_FID_PREMIO_BRINDE)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PREMIO_BRINDE>)propertyValue ?? Enumerable.Empty<CRM_FID_PREMIO_BRINDE>()).AsQueryable();
            }
            else
            {
                // Null signals that no parent row exists for key.
                return null;
            }
        }

        /// <summary>
        /// Same lookup on CRM_FID_PROGRAMA, typed as CRM_FID_PROGRAMA_CONFIG_VALOR. If navigation
        /// names a property whose value is neither one of these nor a sequence of them, the cast in
        /// the else branch throws InvalidCastException instead of returning an empty result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_CONFIG_VALOR> GetCRM_FID_PROGRAMA__CRM_FID_PROGRAMA_CONFIG_VALOR(int key, string navigation)
        {
            CRM_FID_PROGRAMA relatedItem = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                // The is test is false for null, so a null link always goes to the else branch.
                if (propertyValue is CRM_FID_PROGRAMA_CONFIG_VALOR)
                    return new[] { (CRM_FID_PROGRAMA_CONFIG_VALOR)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA_CONFIG_VALOR>)propertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA_CONFIG_VALOR>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows navigation from the CRM_FID_PROGRAMA row with ID_FID_PROGRAMA equal to key and
        /// returns the value as CRM_FID_PROGRAMA_FILIAL, with null for a missing program.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_FILIAL> GetCRM_FID_PROGRAMA__CRM_FID_PROGRAMA_FILIAL(int key, string navigation)
        {
            CRM_FID_PROGRAMA relatedItem = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_PROGRAMA_FILIAL)
                    return new[] { (CRM_FID_PROGRAMA_FILIAL)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA_FILIAL>)propertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA_FILIAL>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows navigation from the program row with ID_FID_PROGRAMA equal to key and returns
        /// the value as CRM_FID_PROGRAMA_MENSAGEM, with null for a missing program.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_MENSAGEM> GetCRM_FID_PROGRAMA__CRM_FID_PROGRAMA_MENSAGEM(int key, string navigation)
        {
            CRM_FID_PROGRAMA relatedItem = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_PROGRAMA_MENSAGEM)
                    return new[] { (CRM_FID_PROGRAMA_MENSAGEM)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA_MENSAGEM>)propertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA_MENSAGEM>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows navigation from the program row with ID_FID_PROGRAMA equal to key and returns
        /// the value as CRM_FID_PROGRAMA_OPERACAO_VENDA, with null for a missing program.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_OPERACAO_VENDA> GetCRM_FID_PROGRAMA__CRM_FID_PROGRAMA_OPERACAO_VENDA(int key, string navigation)
        {
            CRM_FID_PROGRAMA relatedItem = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_PROGRAMA_OPERACAO_VENDA)
                    return new[] { (CRM_FID_PROGRAMA_OPERACAO_VENDA)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA_OPERACAO_VENDA>)propertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA_OPERACAO_VENDA>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows navigation from the program row with ID_FID_PROGRAMA equal to key and returns
        /// the value as CRM_FID_SITE_PAGINA_CONTEUDO, with null for a missing program.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_SITE_PAGINA_CONTEUDO> GetCRM_FID_PROGRAMA__CRM_FID_SITE_PAGINA_CONTEUDO(int key, string navigation)
        {
            CRM_FID_PROGRAMA relatedItem = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_SITE_PAGINA_CONTEUDO)
                    return new[] { (CRM_FID_SITE_PAGINA_CONTEUDO)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_SITE_PAGINA_CONTEUDO>)propertyValue ?? Enumerable.Empty<CRM_FID_SITE_PAGINA_CONTEUDO>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows navigation from the program row with ID_FID_PROGRAMA equal to key and returns
        /// the value as CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA, with null for a missing program.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA> GetCRM_FID_PROGRAMA__CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA(int key, string navigation)
        {
            CRM_FID_PROGRAMA relatedItem = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA)
                    return new[] { (CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA>)propertyValue ?? Enumerable.Empty<CRM_FID_SITE_REDES_SOCIAIS_PROGRAMA>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Filters on a two-part key: key must equal ID_FID_PROGRAMA and key1 must equal
        /// ID_FID_CONFIG. For key 3 and key1 7, only rows with both values match, and the sequence
        /// is empty when none do. The Where is not run here, so the caller's query options are
        /// added to it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_CONFIG_VALOR> GetCRM_FID_PROGRAMA_CONFIG_VALOR(int key, int key1)
        {
            return Context.CRM_FID_PROGRAMA_CONFIG_VALOR.Where(e => e.ID_FID_PROGRAMA == key && e.ID_FID_CONFIG == key1);
        }

        /// <summary>
        /// Returns the whole table unfiltered. Any narrowing comes only from what is composed onto
        /// the returned query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_CONFIG_VALOR> GetCRM_FID_PROGRAMA_CONFIG_VALOR()
        {
            return Context.CRM_FID_PROGRAMA_CONFIG_VALOR;
        }

        /// <summary>
        /// Loads the CRM_FID_PROGRAMA_CONFIG_VALOR row by the same key pair as the filter above and
        /// returns its navigation value as CRM_FID_CONFIG. It returns null when the pair matches no
        /// row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CONFIG> GetCRM_FID_PROGRAMA_CONFIG_VALOR__CRM_FID_CONFIG(int key, int key1, string navigation)
        {
            // Both parts of the key must match. FirstOrDefault keeps only the first row even if
            // the pair matched more than one.
            CRM_FID_PROGRAMA_CONFIG_VALOR relatedItem = Context.CRM_FID_PROGRAMA_CONFIG_VALOR.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key && e.ID_FID_CONFIG == key1);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_CONFIG)
                    return new[] { (CRM_FID_CONFIG)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_CONFIG>)propertyValue ?? Enumerable.Empty<CRM_FID_CONFIG>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same composite-key load, returning the navigation value as CRM_FID_PROGRAMA. A single
        /// program comes back as a one-element sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_PROGRAMA_CONFIG_VALOR__CRM_FID_PROGRAMA(int key, int key1, string navigation)
        {
            CRM_FID_PROGRAMA_CONFIG_VALOR relatedItem = Context.CRM_FID_PROGRAMA_CONFIG_VALOR.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key && e.ID_FID_CONFIG == key1);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_PROGRAMA)
                    return new[] { (CRM_FID_PROGRAMA)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA>)propertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same composite-key load, returning the navigation value as
        /// CRM_FID_PROGRAMA_CONFIG_VALOR_LOG rows, with null when the pair matches no row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG> GetCRM_FID_PROGRAMA_CONFIG_VALOR__CRM_FID_PROGRAMA_CONFIG_VALOR_LOG(int key, int key1, string navigation)
        {
            CRM_FID_PROGRAMA_CONFIG_VALOR relatedItem = Context.CRM_FID_PROGRAMA_CONFIG_VALOR.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key && e.ID_FID_CONFIG == key1);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_PROGRAMA_CONFIG_VALOR_LOG)
                    return new[] { (CRM_FID_PROGRAMA_CONFIG_VALOR_LOG)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG>)propertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Filters the log on three key parts: program ID, config ID and DATA_ALTERACAO. key2 is
        /// compared with ==, so a timestamp that differs from the stored value by any fraction
        /// matches nothing.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG> GetCRM_FID_PROGRAMA_CONFIG_VALOR_LOG(int key, int key1, System.DateTime key2)
        {
            return Context.CRM_FID_PROGRAMA_CONFIG_VALOR_LOG.Where(e => e.ID_FID_PROGRAMA == key && e.ID_FID_CONFIG == key1 && e.DATA_ALTERACAO == key2);
        }

        /// <summary>
        /// Returns the whole log table unfiltered, for composition by the caller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_CONFIG_VALOR_LOG> GetCRM_FID_PROGRAMA_CONFIG_VALOR_LOG()
        {
            return Context.CRM_FID_PROGRAMA_CONFIG_VALOR_LOG;
        }

        /// <summary>
        /// Loads one log row by program ID, config ID and exact DATA_ALTERACAO and returns its
        /// navigation value as CRM_FID_PROGRAMA_CONFIG_VALOR. It returns null when no log row has
        /// that exact timestamp.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_CONFIG_VALOR> GetCRM_FID_PROGRAMA_CONFIG_VALOR_LOG__CRM_FID_PROGRAMA_CONFIG_VALOR(int key, int key1, System.DateTime key2, string navigation)
        {
            CRM_FID_PROGRAMA_CONFIG_VALOR_LOG relatedItem = Context.CRM_FID_PROGRAMA_CONFIG_VALOR_LOG.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key && e.ID_FID_CONFIG == key1 && e.DATA_ALTERACAO == key2);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_PROGRAMA_CONFIG_VALOR)
                    return new[] { (CRM_FID_PROGRAMA_CONFIG_VALOR)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA_CONFIG_VALOR>)propertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA_CONFIG_VALOR>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Filters on ID_PROGRAMA_FILIAL alone. The result is a deferred query that may be empty,
        /// never null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_FILIAL> GetCRM_FID_PROGRAMA_FILIAL(int key)
        {
            return Context.CRM_FID_PROGRAMA_FILIAL.Where(e => e.ID_PROGRAMA_FILIAL == key);
        }

        /// <summary>
        /// Returns the whole CRM_FID_PROGRAMA_FILIAL table unfiltered.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_FILIAL> GetCRM_FID_PROGRAMA_FILIAL()
        {
            return Context.CRM_FID_PROGRAMA_FILIAL;
        }

        /// <summary>
        /// Loads the CRM_FID_PROGRAMA_FILIAL row with ID_PROGRAMA_FILIAL equal to key and returns
        /// its navigation value as CRM_FID_PROGRAMA, or null if the row is absent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_PROGRAMA_FILIAL__CRM_FID_PROGRAMA(int key, string navigation)
        {
            CRM_FID_PROGRAMA_FILIAL relatedItem = Context.CRM_FID_PROGRAMA_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_PROGRAMA_FILIAL == key);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_PROGRAMA)
                    return new[] { (CRM_FID_PROGRAMA)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA>)propertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same row lookup as above, but the navigation value is typed as LJV_LOJA. A single
        /// related store is wrapped in a one-element sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetCRM_FID_PROGRAMA_FILIAL__LJV_LOJA(int key, string navigation)
        {
            CRM_FID_PROGRAMA_FILIAL relatedItem = Context.CRM_FID_PROGRAMA_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_PROGRAMA_FILIAL == key);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is LJV_LOJA)
                    return new[] { (LJV_LOJA)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_LOJA>)propertyValue ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Filters on ID_FID_PROGRAMA_MENSAGEM. Nothing runs until the caller enumerates the
        /// result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_MENSAGEM> GetCRM_FID_PROGRAMA_MENSAGEM(int key)
        {
            return Context.CRM_FID_PROGRAMA_MENSAGEM.Where(e => e.ID_FID_PROGRAMA_MENSAGEM == key);
        }

        /// <summary>
        /// Returns the whole CRM_FID_PROGRAMA_MENSAGEM table unfiltered.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_MENSAGEM> GetCRM_FID_PROGRAMA_MENSAGEM()
        {
            return Context.CRM_FID_PROGRAMA_MENSAGEM;
        }

        /// <summary>
        /// Loads the message row with ID_FID_PROGRAMA_MENSAGEM equal to key and returns its
        /// navigation value as CRM_FID_PROGRAMA, or null if the row is absent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_PROGRAMA_MENSAGEM__CRM_FID_PROGRAMA(int key, string navigation)
        {
            CRM_FID_PROGRAMA_MENSAGEM relatedItem = Context.CRM_FID_PROGRAMA_MENSAGEM.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA_MENSAGEM == key);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_PROGRAMA)
                    return new[] { (CRM_FID_PROGRAMA)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA>)propertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The key order differs from the config-value methods. Here the string key is
        /// OPERACAO_VENDA and key1 is the program ID. Swapping them would not compile, but passing
        /// values meant for another order matches nothing.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_OPERACAO_VENDA> GetCRM_FID_PROGRAMA_OPERACAO_VENDA(string key, int key1)
        {
            return Context.CRM_FID_PROGRAMA_OPERACAO_VENDA.Where(e => e.OPERACAO_VENDA == key && e.ID_FID_PROGRAMA == key1);
        }

        /// <summary>
        /// Returns the whole CRM_FID_PROGRAMA_OPERACAO_VENDA table unfiltered.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA_OPERACAO_VENDA> GetCRM_FID_PROGRAMA_OPERACAO_VENDA()
        {
            return Context.CRM_FID_PROGRAMA_OPERACAO_VENDA;
        }

        /// <summary>
        /// Loads one row by OPERACAO_VENDA and program ID, in the same order as the filter above,
        /// and returns its navigation value as CRM_FID_PROGRAMA. It returns null when no row
        /// matches both.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_PROGRAMA_OPERACAO_VENDA__CRM_FID_PROGRAMA(string key, int key1, string navigation)
        {
            CRM_FID_PROGRAMA_OPERACAO_VENDA relatedItem = Context.CRM_FID_PROGRAMA_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.OPERACAO_VENDA == key && e.ID_FID_PROGRAMA == key1);
            if (relatedItem != null)
            {
                var propertyValue = relatedItem.GetPropertyValue(navigation);
                if (propertyValue is CRM_FID_PROGRAMA)
                    return new[] { (CRM_FID_PROGRAMA)propertyValue }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA>)propertyValue ?? Enumerable.Empty<CRM_FID_PROGRAMA>()).AsQueryable();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Filters on ID_FID_SITE_AREA_CUSTOMIZADA. Unlike the link methods, an unmatched key gives
        /// an empty sequence rather than null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_SITE_AREA_CUSTOMIZADA> GetCRM_FID_SITE_AREA_CUSTOMIZADA(int key)
        {
            return Context.CRM_FID_SITE_AREA_CUSTOMIZADA.Where(e => e.ID_FID_SITE_AREA_CUSTOMIZADA == key);
        }

        /// <summary>
        /// Returns the whole CRM_FID_SITE_AREA_CUSTOMIZADA table unfiltered.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_SITE_AREA_CUSTOMIZADA> GetCRM_FID_SITE_AREA_CUSTOMIZADA()
        {
            // The table is returned as the context exposes it, so OData options run as part of the
            // database query.
            return Context.CRM_FID_SITE_AREA_CUSTOMIZADA;
        }
    }
}

/*
 * Exposes entity sets from Context as read-only OData actions, each marked with
 * FeedOperacionalBMControllerAuthorize. Most entity types get a by-key action that filters the set
 * by its identifier and a list action that returns the whole set. Some types also get navigation
 * actions. These load one entity together with the path named by the navigation argument, then
 * return whatever that property holds, typed as the element type in the method name. The list and
 * by-key actions return deferred queries that run only when enumerated, while the navigation
 * actions query at once and hand back an in-memory queryable. No action here writes to Context.
 */
#region using directives

using System.Web.Http;
using System.Web.Http.OData;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Linq.Expressions;
using System.Web.Http.OData.Extensions;
using System.Data.Entity.Infrastructure;
using System.Data;
using Breeze.WebApi2;
using System.Data.Entity;
using System.Data.Entity.Validation;
using Beltaro.Tools;

using Microsoft.Data.Edm;

#endregion

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the whole CRM_CATEGORIA_FAIXA_FREQUENCIA set with no filter. Nothing runs here,
        /// so any operators later composed on the returned IQueryable are translated together with
        /// it by the query provider.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CATEGORIA_FAIXA_FREQUENCIA> GetCRM_CATEGORIA_FAIXA_FREQUENCIA()
        {
            return Context.CRM_CATEGORIA_FAIXA_FREQUENCIA.AsQueryable<CRM_CATEGORIA_FAIXA_FREQUENCIA>();
        }

        /// <summary>
        /// Navigation action: key picks the CRM_CATEGORIA_FAIXA_FREQUENCIA and navigation names the
        /// property to load and read. The result is typed as TBC_BANDEIRA_REDE whichever property
        /// is named. Example: if the key matches and the named property holds one
        /// TBC_BANDEIRA_REDE, the caller gets a queryable with exactly that element; if it holds a
        /// collection of three, the queryable has those three.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CATEGORIA_FAIXA_FREQUENCIA__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
        {
            // Include(navigation) loads the named path in this same query so the property read
            // below is already filled. FirstOrDefault runs the query immediately and yields null
            // when no row has this ID_CATEGORIA_FAIXA_FREQUENCIA.
            var result = Context.CRM_CATEGORIA_FAIXA_FREQUENCIA.Include(navigation).FirstOrDefault(e => e.ID_CATEGORIA_FAIXA_FREQUENCIA == key);
            // An unknown key is the only case that returns null rather than a queryable. Callers
            // must treat null and an empty result as different outcomes.
            if (result != null)
            {
              // The same navigation string is passed to Include and to GetPropertyValue, so the
              // path that was loaded is the one that is read.
              var value = result.GetPropertyValue(navigation);
              // Anything that is not a TBC_BANDEIRA_REDE is cast to
              // IEnumerable<TBC_BANDEIRA_REDE>. A null reference (an empty link) gives an empty
              // queryable, and a property of some other type throws on the cast.
              if (value is TBC_BANDEIRA_REDE)
                return (new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)value }).AsQueryable();
              else
                return ((IEnumerable<TBC_BANDEIRA_REDE>)value ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable<TBC_BANDEIRA_REDE>();

            }
            else
                return null;
        }

        /// <summary>
        /// Filters CRM_CATEGORIA_FAIXA_RECENCIA by ID_CATEGORIA_FAIXA_RECENCIA and returns the
        /// query unexecuted. A key that matches nothing gives an empty queryable, not null, unlike
        /// the navigation actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CATEGORIA_FAIXA_RECENCIA> GetCRM_CATEGORIA_FAIXA_RECENCIA([FromODataUri] int key)
        {
            return Context.CRM_CATEGORIA_FAIXA_RECENCIA.Where(e => e.ID_CATEGORIA_FAIXA_RECENCIA == key);
        }

        /// <summary>
        /// Unfiltered list of CRM_CATEGORIA_FAIXA_RECENCIA, deferred like the other list actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CATEGORIA_FAIXA_RECENCIA> GetCRM_CATEGORIA_FAIXA_RECENCIA()
        {
            return Context.CRM_CATEGORIA_FAIXA_RECENCIA.AsQueryable<CRM_CATEGORIA_FAIXA_RECENCIA>();
        }

        /// <summary>
        /// Same pattern as the frequency-band navigation, starting from
        /// CRM_CATEGORIA_FAIXA_RECENCIA. It returns null for an unknown key and otherwise a
        /// one-element, many-element or empty queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CATEGORIA_FAIXA_RECENCIA__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
        {
            var result = Context.CRM_CATEGORIA_FAIXA_RECENCIA.Include(navigation).FirstOrDefault(e => e.ID_CATEGORIA_FAIXA_RECENCIA == key);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is TBC_BANDEIRA_REDE)
                return (new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)value }).AsQueryable();
              else
                return ((IEnumerable<TBC_BANDEIRA_REDE>)value ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable<TBC_BANDEIRA_REDE>();

            }
            else
                return null;
        }

        /// <summary>
        /// By-key action for CRM_CATEGORIA_FAIXA_VALOR; matching uses ID_CATEGORIA_FAIXA_VALOR
        /// only.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CATEGORIA_FAIXA_VALOR> GetCRM_CATEGORIA_FAIXA_VALOR([FromODataUri] int key)
        {
            return Context.CRM_CATEGORIA_FAIXA_VALOR.Where(e => e.ID_CATEGORIA_FAIXA_VALOR == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CATEGORIA_FAIXA_VALOR> GetCRM_CATEGORIA_FAIXA_VALOR()
        {
            return Context.CRM_CATEGORIA_FAIXA_VALOR.AsQueryable<CRM_CATEGORIA_FAIXA_VALOR>();
        }

        /// <summary>
        /// Navigation from a value band to TBC_BANDEIRA_REDE. The entity is already materialized
        /// when its property is read, so operators applied to the returned queryable run in memory
        /// through LINQ to Objects, not in the database.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CATEGORIA_FAIXA_VALOR__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
        {
            var result = Context.CRM_CATEGORIA_FAIXA_VALOR.Include(navigation).FirstOrDefault(e => e.ID_CATEGORIA_FAIXA_VALOR == key);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is TBC_BANDEIRA_REDE)
                return (new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)value }).AsQueryable();
              else
                return ((IEnumerable<TBC_BANDEIRA_REDE>)value ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable<TBC_BANDEIRA_REDE>();

            }
            else
                return null;
        }

        /// <summary>
        /// Both navigation actions for CRM_CLASSIFICACAO_CLIENTE below load the entity through this
        /// same ID_CRM_CLASSIFICACAO_CLIENTE match.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CLASSIFICACAO_CLIENTE> GetCRM_CLASSIFICACAO_CLIENTE([FromODataUri] int key)
        {
            return Context.CRM_CLASSIFICACAO_CLIENTE.Where(e => e.ID_CRM_CLASSIFICACAO_CLIENTE == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CLASSIFICACAO_CLIENTE> GetCRM_CLASSIFICACAO_CLIENTE()
        {
            return Context.CRM_CLASSIFICACAO_CLIENTE.AsQueryable<CRM_CLASSIFICACAO_CLIENTE>();
        }

        /// <summary>
        /// Loads the classification with the named path and reads that property as
        /// TBC_BANDEIRA_REDE. The action that follows differs only in the element type it returns.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CLASSIFICACAO_CLIENTE__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
        {
            var result = Context.CRM_CLASSIFICACAO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_CLASSIFICACAO_CLIENTE == key);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is TBC_BANDEIRA_REDE)
                return (new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)value }).AsQueryable();
              else
                return ((IEnumerable<TBC_BANDEIRA_REDE>)value ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable<TBC_BANDEIRA_REDE>();

            }
            else
                return null;
        }

        /// <summary>
        /// Same lookup as the action above, but typed for CRM_PFJ. The navigation argument decides
        /// which related rows are loaded, and the method decides how they are cast. Example: a
        /// property holding two CRM_PFJ rows yields a queryable of those two.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetCRM_CLASSIFICACAO_CLIENTE__CRM_PFJ([FromODataUri] int key, string navigation)
        {
            var result = Context.CRM_CLASSIFICACAO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_CLASSIFICACAO_CLIENTE == key);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is CRM_PFJ)
                return (new CRM_PFJ[] { (CRM_PFJ)value }).AsQueryable();
              else
                return ((IEnumerable<CRM_PFJ>)value ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable<CRM_PFJ>();

            }
            else
                return null;
        }

        /// <summary>
        /// CRM_CONTA_BANDEIRA_CICLO_DE_VIDA is matched on ID_CICLO_DE_VIDA_CONTA, and the
        /// navigation action below uses the same column.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CONTA_BANDEIRA_CICLO_DE_VIDA> GetCRM_CONTA_BANDEIRA_CICLO_DE_VIDA([FromODataUri] int key)
        {
            return Context.CRM_CONTA_BANDEIRA_CICLO_DE_VIDA.Where(e => e.ID_CICLO_DE_VIDA_CONTA == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CONTA_BANDEIRA_CICLO_DE_VIDA> GetCRM_CONTA_BANDEIRA_CICLO_DE_VIDA()
        {
            return Context.CRM_CONTA_BANDEIRA_CICLO_DE_VIDA.AsQueryable<CRM_CONTA_BANDEIRA_CICLO_DE_VIDA>();
        }

        /// <summary>
        /// Navigation from a lifecycle row to TBC_BANDEIRA_REDE; it returns null when no row has
        /// the given ID_CICLO_DE_VIDA_CONTA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CONTA_BANDEIRA_CICLO_DE_VIDA__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
        {
            var result = Context.CRM_CONTA_BANDEIRA_CICLO_DE_VIDA.Include(navigation).FirstOrDefault(e => e.ID_CICLO_DE_VIDA_CONTA == key);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is TBC_BANDEIRA_REDE)
                return (new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)value }).AsQueryable();
              else
                return ((IEnumerable<TBC_BANDEIRA_REDE>)value ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable<TBC_BANDEIRA_REDE>();

            }
            else
                return null;
        }

        /// <summary>
        /// CRM_CORRECAO_VALORES_RFV is matched on ID_CORRECAO_VALOR_RFV. The column name is
        /// singular while the set name is plural.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CORRECAO_VALORES_RFV> GetCRM_CORRECAO_VALORES_RFV([FromODataUri] int key)
        {
            return Context.CRM_CORRECAO_VALORES_RFV.Where(e => e.ID_CORRECAO_VALOR_RFV == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CORRECAO_VALORES_RFV> GetCRM_CORRECAO_VALORES_RFV()
        {
            return Context.CRM_CORRECAO_VALORES_RFV.AsQueryable<CRM_CORRECAO_VALORES_RFV>();
        }

        /// <summary>
        /// Navigation from a correction-value row to TBC_BANDEIRA_REDE; the lookup runs at once
        /// through FirstOrDefault.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CORRECAO_VALORES_RFV__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
        {
            var result = Context.CRM_CORRECAO_VALORES_RFV.Include(navigation).FirstOrDefault(e => e.ID_CORRECAO_VALOR_RFV == key);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is TBC_BANDEIRA_REDE)
                return (new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)value }).AsQueryable();
              else
                return ((IEnumerable<TBC_BANDEIRA_REDE>)value ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable<TBC_BANDEIRA_REDE>();

            }
            else
                return null;
        }

        /// <summary>
        /// Filters CRM_DATA_PROCESSAMENTO by ID_DATA_PROCESSAMENTO. No match gives an empty
        /// queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_DATA_PROCESSAMENTO> GetCRM_DATA_PROCESSAMENTO([FromODataUri] int key)
        {
            return Context.CRM_DATA_PROCESSAMENTO.Where(e => e.ID_DATA_PROCESSAMENTO == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_DATA_PROCESSAMENTO> GetCRM_DATA_PROCESSAMENTO()
        {
            return Context.CRM_DATA_PROCESSAMENTO.AsQueryable<CRM_DATA_PROCESSAMENTO>();
        }


        /// <summary>
        /// Filters CRM_DATAS by ID_CRM_DATAS and returns the deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_DATAS> GetCRM_DATAS([FromODataUri] int key)
        {
            return Context.CRM_DATAS.Where(e => e.ID_CRM_DATAS == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_DATAS> GetCRM_DATAS()
        {
            return Context.CRM_DATAS.AsQueryable<CRM_DATAS>();
        }


        /// <summary>
        /// CRM_DATAS_EVENTO_CALENDARIO is matched on ID_CRM_DATAS_EVENTO_CALENDARIO. The two
        /// navigation actions below, to CRM_EVENTO_CALENDARIO and to LJV_LOJA, use the same match.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_DATAS_EVENTO_CALENDARIO> GetCRM_DATAS_EVENTO_CALENDARIO([FromODataUri] int key)
        {
            return Context.CRM_DATAS_EVENTO_CALENDARIO.Where(e => e.ID_CRM_DATAS_EVENTO_CALENDARIO == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_DATAS_EVENTO_CALENDARIO> GetCRM_DATAS_EVENTO_CALENDARIO()
        {
            return Context.CRM_DATAS_EVENTO_CALENDARIO.AsQueryable<CRM_DATAS_EVENTO_CALENDARIO>();
        }

        /// <summary>
        /// Reads the named property of a calendar-event date as CRM_EVENTO_CALENDARIO. A single
        /// reference becomes a one-element queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_EVENTO_CALENDARIO> GetCRM_DATAS_EVENTO_CALENDARIO__CRM_EVENTO_CALENDARIO([FromODataUri] int key, string navigation)
        {
            var result = Context.CRM_DATAS_EVENTO_CALENDARIO.Include(navigation).FirstOrDefault(e => e.ID_CRM_DATAS_EVENTO_CALENDARIO == key);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is CRM_EVENTO_CALENDARIO)
                return (new CRM_EVENTO_CALENDARIO[] { (CRM_EVENTO_CALENDARIO)value }).AsQueryable();
              else
                return ((IEnumerable<CRM_EVENTO_CALENDARIO>)value ?? Enumerable.Empty<CRM_EVENTO_CALENDARIO>()).AsQueryable<CRM_EVENTO_CALENDARIO>();

            }
            else
                return null;
        }

        /// <summary>
        /// Same lookup as the action above, typed for LJV_LOJA. The loaded entity is queried again
        /// here rather than shared between the two actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetCRM_DATAS_EVENTO_CALENDARIO__LJV_LOJA([FromODataUri] int key, string navigation)
        {
            var result = Context.CRM_DATAS_EVENTO_CALENDARIO.Include(navigation).FirstOrDefault(e => e.ID_CRM_DATAS_EVENTO_CALENDARIO == key);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is LJV_LOJA)
                return (new LJV_LOJA[] { (LJV_LOJA)value }).AsQueryable();
              else
                return ((IEnumerable<LJV_LOJA>)value ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable<LJV_LOJA>();

            }
            else
                return null;
        }


        /// <summary>
        /// Filters CRM_ESCOLARIDADE by ID_CRM_ESCOLARIDADE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_ESCOLARIDADE> GetCRM_ESCOLARIDADE([FromODataUri] int key)
        {
            return Context.CRM_ESCOLARIDADE.Where(e => e.ID_CRM_ESCOLARIDADE == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_ESCOLARIDADE> GetCRM_ESCOLARIDADE()
        {
            return Context.CRM_ESCOLARIDADE.AsQueryable<CRM_ESCOLARIDADE>();
        }

        /// <summary>
        /// Navigation from an education level to CRM_PFJ; an education row with no linked people
        /// gives an empty queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetCRM_ESCOLARIDADE__CRM_PFJ([FromODataUri] int key, string navigation)
        {
            var result = Context.CRM_ESCOLARIDADE.Include(navigation).FirstOrDefault(e => e.ID_CRM_ESCOLARIDADE == key);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is CRM_PFJ)
                return (new CRM_PFJ[] { (CRM_PFJ)value }).AsQueryable();
              else
                return ((IEnumerable<CRM_PFJ>)value ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable<CRM_PFJ>();

            }
            else
                return null;
        }


        /// <summary>
        /// Composite key: key, key1 and key2 bind in that order to ID_ACAO_CAMPANHA, ID_CRM_PFJ (a
        /// long) and ID_EVENTO, and all three must match. Example: key=5, key1=1200, key2=3 selects
        /// rows whose campaign-action id is 5, person id 1200 and event id 3. Swapping the two int
        /// arguments would match different rows without any error.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_EVENTO_ACAO_ITEM> GetCRM_EVENTO_ACAO_ITEM([FromODataUri] int key, [FromODataUri] long key1, [FromODataUri] int key2)
        {
            return Context.CRM_EVENTO_ACAO_ITEM.Where(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1 && e.ID_EVENTO == key2);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_EVENTO_ACAO_ITEM> GetCRM_EVENTO_ACAO_ITEM()
        {
            return Context.CRM_EVENTO_ACAO_ITEM.AsQueryable<CRM_EVENTO_ACAO_ITEM>();
        }

        /// <summary>
        /// Uses the same three-part match as the by-key action, so its argument order must stay
        /// aligned with it. FirstOrDefault takes the first matching row only.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CAMPANHA_ACAO_ITEM> GetCRM_EVENTO_ACAO_ITEM__CRM_CAMPANHA_ACAO_ITEM([FromODataUri] int key, [FromODataUri] long key1, [FromODataUri] int key2, string navigation)
        {
            var result = Context.CRM_EVENTO_ACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1 && e.ID_EVENTO == key2);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is CRM_CAMPANHA_ACAO_ITEM)
                return (new CRM_CAMPANHA_ACAO_ITEM[] { (CRM_CAMPANHA_ACAO_ITEM)value }).AsQueryable();
              else
                return ((IEnumerable<CRM_CAMPANHA_ACAO_ITEM>)value ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_ITEM>()).AsQueryable<CRM_CAMPANHA_ACAO_ITEM>();

            }
            else
                return null;
        }

        /// <summary>
        /// Same three-part lookup as above, typed for CRM_EVENTO_MAIL_MARKETING; an unknown
        /// combination of keys returns null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_EVENTO_MAIL_MARKETING> GetCRM_EVENTO_ACAO_ITEM__CRM_EVENTO_MAIL_MARKETING([FromODataUri] int key, [FromODataUri] long key1, [FromODataUri] int key2, string navigation)
        {
            var result = Context.CRM_EVENTO_ACAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ACAO_CAMPANHA == key && e.ID_CRM_PFJ == key1 && e.ID_EVENTO == key2);
            if (result != null)
            {
              var value = result.GetPropertyValue(navigation);
              if (value is CRM_EVENTO_MAIL_MARKETING)
                return (new CRM_EVENTO_MAIL_MARKETING[] { (CRM_EVENTO_MAIL_MARKETING)value }).AsQueryable();
              else
                return ((IEnumerable<CRM_EVENTO_MAIL_MARKETING>)value ?? Enumerable.Empty<CRM_EVENTO_MAIL_MARKETING>()).AsQueryable<CRM_EVENTO_MAIL_MARKETING>();

            }
            else
                return null;
        }


        /// <summary>
        /// Filters CRM_EVENTO_CALENDARIO by ID_CRM_EVENTO_CALENDARIO. This is the same entity type
        /// that the calendar-event-date navigation above returns.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_EVENTO_CALENDARIO> GetCRM_EVENTO_CALENDARIO([FromODataUri] int key)
        {
            return Context.CRM_EVENTO_CALENDARIO.Where(e => e.ID_CRM_EVENTO_CALENDARIO == key);
        }

        /// <summary>
        /// Unfiltered, deferred list of CRM_EVENTO_CALENDARIO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_EVENTO_CALENDARIO> GetCRM_EVENTO_CALENDARIO()
        {
            return Context.CRM_EVENTO_CALENDARIO.AsQueryable<CRM_EVENTO_CALENDARIO>();
        }


    }
}

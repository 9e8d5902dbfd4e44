/*
 * Serves read-only OData GET actions over the BeltaroOperacional entity sets ADT_LOG_OCORRENCIA,
 * ADT_LOG_OCORRENCIA_DETALHE, CRM_ACAO_CONTATO_FEEDBACK, CRM_ACAO_CONTATO_STATUS,
 * CRM_ACAO_LOG_CONTATO and CRM_BANDEIRA_MAIL_MARKETING. Each set has a key lookup filtered by its
 * primary key, an unfiltered listing, and navigation actions that load one parent row with Include
 * and return its related entity or collection. All actions go through the Context property, which
 * creates one context on first use and reuses it for the rest of the controller instance. Key
 * lookups and listings return deferred queries, while navigation actions query the database
 * immediately.
 */
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.BM;
    using System.Linq;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Linq.Expressions;
    using Microsoft.Data.OData;
    using System.Net.Http;
    using System.Web.Http.ModelBinding;

    using Beltaro.Tools;
    [ODataBasicAuthenticationFilter]
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Stays null until Context is first read, then holds the one context shared by every
        /// action on this controller instance.
        /// </summary>
        private BeltaroOperacional _context;

        /// <summary>
        /// Lazy accessor; the first action to run creates the context, and later actions in the
        /// same instance see the same object and its tracked entities.
        /// </summary>
        public BeltaroOperacional Context
        {
            get
            {
                // Creation happens only when the field is still null, so repeated reads within one
                // instance do not open new contexts.
                if (_context == null)
                {
                    // The cast gives the null argument a type, so the call binds to the
                    // constructor overload that takes a Dictionary<string, string>.
                    _context = new BeltaroOperacional("", (System.Collections.Generic.Dictionary<string, string>)null);
                }
                return _context;
            }
        }

        // GET: api/ADT_LOG_OCORRENCIA
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<ADT_LOG_OCORRENCIA> GetADT_LOG_OCORRENCIA(int key)
        {
            // Deferred: nothing runs until the result is enumerated. An unknown key, for example 5
            // with no matching ID_LOG_OCORRENCIA, yields an empty sequence rather than null.
            return Context.ADT_LOG_OCORRENCIA.Where(e => e.ID_LOG_OCORRENCIA == key).AsQueryable();
        }

        // GET: api/ADT_LOG_OCORRENCIA
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<ADT_LOG_OCORRENCIA> GetADT_LOG_OCORRENCIA()
        {
            // Returns the entire set as a deferred query; this method applies no filter or row
            // limit of its own.
            return Context.ADT_LOG_OCORRENCIA.AsQueryable();
        }

        // GET: api/ADT_LOG_OCORRENCIA/5/TCS_USUARIO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_USUARIO> GetADT_LOG_OCORRENCIA__TCS_USUARIO(int key, string navigation)
        {
            // The same navigation string is passed to Include and to the later property read, so
            // it must name a navigation property of ADT_LOG_OCORRENCIA. Unlike the key lookup,
            // FirstOrDefault runs the query here, and t is null when no row has this key.
            var t = Context.ADT_LOG_OCORRENCIA.Include(navigation).FirstOrDefault(e => e.ID_LOG_OCORRENCIA == key);
            // A missing parent row makes the action return null instead of an empty sequence,
            // which differs from the key lookup above.
            if (t != null)
            {
                // The value read for navigation is either a single related entity, a collection of
                // them, or null when nothing is loaded.
                var nav = t.GetPropertyValue(navigation);
                // A reference navigation arrives as one TCS_USUARIO and is wrapped in a
                // one-element array. Anything else is cast to IEnumerable<TCS_USUARIO>: null
                // becomes an empty array, and a value of any other type makes the cast throw
                // InvalidCastException.
                if (nav is TCS_USUARIO)
                    return new TCS_USUARIO[] { (TCS_USUARIO)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<TCS_USUARIO>)nav ?? new TCS_USUARIO[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/ADT_LOG_OCORRENCIA/5/MVD_DOCUMENTO_TIPO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetADT_LOG_OCORRENCIA__MVD_DOCUMENTO_TIPO(int key, string navigation)
        {
            // Same load-then-read pattern as the TCS_USUARIO action, keyed on ID_LOG_OCORRENCIA,
            // with MVD_DOCUMENTO_TIPO as the expected related type.
            var t = Context.ADT_LOG_OCORRENCIA.Include(navigation).FirstOrDefault(e => e.ID_LOG_OCORRENCIA == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                // The type test decides the shape: one MVD_DOCUMENTO_TIPO gives a single-row
                // result, a collection or null goes through the cast with an empty fallback.
                if (nav is MVD_DOCUMENTO_TIPO)
                    return new MVD_DOCUMENTO_TIPO[] { (MVD_DOCUMENTO_TIPO)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<MVD_DOCUMENTO_TIPO>)nav ?? new MVD_DOCUMENTO_TIPO[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/ADT_LOG_OCORRENCIA/5/TBC_FILIAL
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_FILIAL> GetADT_LOG_OCORRENCIA__TBC_FILIAL(int key, string navigation)
        {
            // Loads the occurrence with the requested path included; the result depends on
            // navigation naming a property whose value is TBC_FILIAL or a sequence of it.
            var t = Context.ADT_LOG_OCORRENCIA.Include(navigation).FirstOrDefault(e => e.ID_LOG_OCORRENCIA == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is TBC_FILIAL)
                    return new TBC_FILIAL[] { (TBC_FILIAL)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<TBC_FILIAL>)nav ?? new TBC_FILIAL[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/ADT_LOG_OCORRENCIA/5/TBC_GRUPO_ECONOMICO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetADT_LOG_OCORRENCIA__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            // Same pattern for TBC_GRUPO_ECONOMICO; a navigation name that resolves to another
            // entity type fails at the cast below rather than returning empty.
            var t = Context.ADT_LOG_OCORRENCIA.Include(navigation).FirstOrDefault(e => e.ID_LOG_OCORRENCIA == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is TBC_GRUPO_ECONOMICO)
                    return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<TBC_GRUPO_ECONOMICO>)nav ?? new TBC_GRUPO_ECONOMICO[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/ADT_LOG_OCORRENCIA/5/ADT_LOG_OCORRENCIA_DETALHE
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<ADT_LOG_OCORRENCIA_DETALHE> GetADT_LOG_OCORRENCIA__ADT_LOG_OCORRENCIA_DETALHE(int key, string navigation)
        {
            // Here the related side is ADT_LOG_OCORRENCIA_DETALHE, so the collection branch is the
            // one taken when the value is a list of details, for example three details give three
            // rows.
            var t = Context.ADT_LOG_OCORRENCIA.Include(navigation).FirstOrDefault(e => e.ID_LOG_OCORRENCIA == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is ADT_LOG_OCORRENCIA_DETALHE)
                    return new ADT_LOG_OCORRENCIA_DETALHE[] { (ADT_LOG_OCORRENCIA_DETALHE)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<ADT_LOG_OCORRENCIA_DETALHE>)nav ?? new ADT_LOG_OCORRENCIA_DETALHE[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/ADT_LOG_OCORRENCIA_DETALHE
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<ADT_LOG_OCORRENCIA_DETALHE> GetADT_LOG_OCORRENCIA_DETALHE(int key)
        {
            // Deferred filter on ID_LOG_OCORRENCIA_DETALHE; an absent key produces an empty result
            // when enumerated.
            return Context.ADT_LOG_OCORRENCIA_DETALHE.Where(e => e.ID_LOG_OCORRENCIA_DETALHE == key).AsQueryable();
        }

        // GET: api/ADT_LOG_OCORRENCIA_DETALHE
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<ADT_LOG_OCORRENCIA_DETALHE> GetADT_LOG_OCORRENCIA_DETALHE()
        {
            // Unfiltered, deferred listing of every detail row.
            return Context.ADT_LOG_OCORRENCIA_DETALHE.AsQueryable();
        }

        // GET: api/ADT_LOG_OCORRENCIA_DETALHE/5/ADT_LOG_OCORRENCIA
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<ADT_LOG_OCORRENCIA> GetADT_LOG_OCORRENCIA_DETALHE__ADT_LOG_OCORRENCIA(int key, string navigation)
        {
            // Walks from a detail back to its parent occurrence; the parent usually arrives as a
            // single ADT_LOG_OCORRENCIA and is wrapped in a one-element array.
            var t = Context.ADT_LOG_OCORRENCIA_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_LOG_OCORRENCIA_DETALHE == key);
            // No detail with this key means a null return, not an empty query.
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is ADT_LOG_OCORRENCIA)
                    return new ADT_LOG_OCORRENCIA[] { (ADT_LOG_OCORRENCIA)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<ADT_LOG_OCORRENCIA>)nav ?? new ADT_LOG_OCORRENCIA[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/CRM_ACAO_CONTATO_FEEDBACK
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_ACAO_CONTATO_FEEDBACK> GetCRM_ACAO_CONTATO_FEEDBACK(int key)
        {
            // Feedback rows are keyed by ID_FEEDBACK; the filter is applied when the query
            // executes, not here.
            return Context.CRM_ACAO_CONTATO_FEEDBACK.Where(e => e.ID_FEEDBACK == key).AsQueryable();
        }

        // GET: api/CRM_ACAO_CONTATO_FEEDBACK
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_ACAO_CONTATO_FEEDBACK> GetCRM_ACAO_CONTATO_FEEDBACK()
        {
            // Whole CRM_ACAO_CONTATO_FEEDBACK set, not yet executed.
            return Context.CRM_ACAO_CONTATO_FEEDBACK.AsQueryable();
        }

        // GET: api/CRM_ACAO_CONTATO_FEEDBACK/5/CRM_ACAO_LOG_CONTATO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_ACAO_LOG_CONTATO> GetCRM_ACAO_CONTATO_FEEDBACK__CRM_ACAO_LOG_CONTATO(int key, string navigation)
        {
            // Loads one feedback row by ID_FEEDBACK with the requested navigation included,
            // running the query immediately.
            var t = Context.CRM_ACAO_CONTATO_FEEDBACK.Include(navigation).FirstOrDefault(e => e.ID_FEEDBACK == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is CRM_ACAO_LOG_CONTATO)
                    return new CRM_ACAO_LOG_CONTATO[] { (CRM_ACAO_LOG_CONTATO)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_ACAO_LOG_CONTATO>)nav ?? new CRM_ACAO_LOG_CONTATO[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/CRM_ACAO_CONTATO_FEEDBACK/5/CRM_CAMPANHA_ACAO_ITEM
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_CAMPANHA_ACAO_ITEM> GetCRM_ACAO_CONTATO_FEEDBACK__CRM_CAMPANHA_ACAO_ITEM(int key, string navigation)
        {
            // Same feedback lookup, this time expecting CRM_CAMPANHA_ACAO_ITEM as the related
            // type; null navigation values come back as an empty array.
            var t = Context.CRM_ACAO_CONTATO_FEEDBACK.Include(navigation).FirstOrDefault(e => e.ID_FEEDBACK == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is CRM_CAMPANHA_ACAO_ITEM)
                    return new CRM_CAMPANHA_ACAO_ITEM[] { (CRM_CAMPANHA_ACAO_ITEM)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_CAMPANHA_ACAO_ITEM>)nav ?? new CRM_CAMPANHA_ACAO_ITEM[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/CRM_ACAO_CONTATO_STATUS
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_ACAO_CONTATO_STATUS> GetCRM_ACAO_CONTATO_STATUS(int key)
        {
            // Status rows are matched on ID_STATUS_CONTATO and the query stays deferred.
            return Context.CRM_ACAO_CONTATO_STATUS.Where(e => e.ID_STATUS_CONTATO == key).AsQueryable();
        }

        // GET: api/CRM_ACAO_CONTATO_STATUS
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_ACAO_CONTATO_STATUS> GetCRM_ACAO_CONTATO_STATUS()
        {
            // Returns all status rows as a deferred query.
            return Context.CRM_ACAO_CONTATO_STATUS.AsQueryable();
        }

        // GET: api/CRM_ACAO_CONTATO_STATUS/5/CRM_ACAO_LOG_CONTATO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_ACAO_LOG_CONTATO> GetCRM_ACAO_CONTATO_STATUS__CRM_ACAO_LOG_CONTATO(int key, string navigation)
        {
            // A status row can relate to many contact logs, so the cast to
            // IEnumerable<CRM_ACAO_LOG_CONTATO> is the expected branch when navigation names a
            // collection.
            var t = Context.CRM_ACAO_CONTATO_STATUS.Include(navigation).FirstOrDefault(e => e.ID_STATUS_CONTATO == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is CRM_ACAO_LOG_CONTATO)
                    return new CRM_ACAO_LOG_CONTATO[] { (CRM_ACAO_LOG_CONTATO)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_ACAO_LOG_CONTATO>)nav ?? new CRM_ACAO_LOG_CONTATO[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/CRM_ACAO_CONTATO_STATUS/5/CRM_CAMPANHA_ACAO_ITEM
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_CAMPANHA_ACAO_ITEM> GetCRM_ACAO_CONTATO_STATUS__CRM_CAMPANHA_ACAO_ITEM(int key, string navigation)
        {
            // Same status lookup with CRM_CAMPANHA_ACAO_ITEM as the related type.
            var t = Context.CRM_ACAO_CONTATO_STATUS.Include(navigation).FirstOrDefault(e => e.ID_STATUS_CONTATO == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is CRM_CAMPANHA_ACAO_ITEM)
                    return new CRM_CAMPANHA_ACAO_ITEM[] { (CRM_CAMPANHA_ACAO_ITEM)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_CAMPANHA_ACAO_ITEM>)nav ?? new CRM_CAMPANHA_ACAO_ITEM[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/CRM_ACAO_LOG_CONTATO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_ACAO_LOG_CONTATO> GetCRM_ACAO_LOG_CONTATO(int key)
        {
            // Contact logs are matched on ID_LOG_CONTATO; unknown keys give an empty sequence.
            return Context.CRM_ACAO_LOG_CONTATO.Where(e => e.ID_LOG_CONTATO == key).AsQueryable();
        }

        // GET: api/CRM_ACAO_LOG_CONTATO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_ACAO_LOG_CONTATO> GetCRM_ACAO_LOG_CONTATO()
        {
            // Unfiltered listing of every contact log, deferred.
            return Context.CRM_ACAO_LOG_CONTATO.AsQueryable();
        }

        // GET: api/CRM_ACAO_LOG_CONTATO/5/CRM_ACAO_CONTATO_FEEDBACK
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_ACAO_CONTATO_FEEDBACK> GetCRM_ACAO_LOG_CONTATO__CRM_ACAO_CONTATO_FEEDBACK(int key, string navigation)
        {
            // First of four navigation actions from a contact log; each loads the log by
            // ID_LOG_CONTATO before reading the named navigation.
            var t = Context.CRM_ACAO_LOG_CONTATO.Include(navigation).FirstOrDefault(e => e.ID_LOG_CONTATO == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is CRM_ACAO_CONTATO_FEEDBACK)
                    return new CRM_ACAO_CONTATO_FEEDBACK[] { (CRM_ACAO_CONTATO_FEEDBACK)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_ACAO_CONTATO_FEEDBACK>)nav ?? new CRM_ACAO_CONTATO_FEEDBACK[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/CRM_ACAO_LOG_CONTATO/5/CRM_ACAO_CONTATO_STATUS
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_ACAO_CONTATO_STATUS> GetCRM_ACAO_LOG_CONTATO__CRM_ACAO_CONTATO_STATUS(int key, string navigation)
        {
            // Reads the status linked to the log; a single CRM_ACAO_CONTATO_STATUS becomes a
            // one-row result.
            var t = Context.CRM_ACAO_LOG_CONTATO.Include(navigation).FirstOrDefault(e => e.ID_LOG_CONTATO == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is CRM_ACAO_CONTATO_STATUS)
                    return new CRM_ACAO_CONTATO_STATUS[] { (CRM_ACAO_CONTATO_STATUS)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_ACAO_CONTATO_STATUS>)nav ?? new CRM_ACAO_CONTATO_STATUS[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/CRM_ACAO_LOG_CONTATO/5/CRM_CAMPANHA_ACAO_ITEM
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_CAMPANHA_ACAO_ITEM> GetCRM_ACAO_LOG_CONTATO__CRM_CAMPANHA_ACAO_ITEM(int key, string navigation)
        {
            // Same log lookup, expecting CRM_CAMPANHA_ACAO_ITEM on the named navigation.
            var t = Context.CRM_ACAO_LOG_CONTATO.Include(navigation).FirstOrDefault(e => e.ID_LOG_CONTATO == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is CRM_CAMPANHA_ACAO_ITEM)
                    return new CRM_CAMPANHA_ACAO_ITEM[] { (CRM_CAMPANHA_ACAO_ITEM)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_CAMPANHA_ACAO_ITEM>)nav ?? new CRM_CAMPANHA_ACAO_ITEM[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/CRM_ACAO_LOG_CONTATO/5/CRM_CARTEIRA
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_CARTEIRA> GetCRM_ACAO_LOG_CONTATO__CRM_CARTEIRA(int key, string navigation)
        {
            // Same log lookup, expecting CRM_CARTEIRA; a value of another type throws at the cast
            // instead of returning an empty result.
            var t = Context.CRM_ACAO_LOG_CONTATO.Include(navigation).FirstOrDefault(e => e.ID_LOG_CONTATO == key);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is CRM_CARTEIRA)
                    return new CRM_CARTEIRA[] { (CRM_CARTEIRA)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_CARTEIRA>)nav ?? new CRM_CARTEIRA[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/CRM_BANDEIRA_MAIL_MARKETING
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_BANDEIRA_MAIL_MARKETING> GetCRM_BANDEIRA_MAIL_MARKETING(int key, int key1, byte key2)
        {
            // Composite key: all three parts must match. For key 5, key1 5 and key2 5, as in the
            // route comment below, only rows with ID_PARCEIRO_ENVIO 5, ID_BANDEIRA_REDE 5 and
            // LX_MEIO_COMUNICACAO 5 are returned; key2 is a byte, so it ranges 0 to 255.
            return Context.CRM_BANDEIRA_MAIL_MARKETING.Where(e => e.ID_PARCEIRO_ENVIO == key && e.ID_BANDEIRA_REDE == key1 && e.LX_MEIO_COMUNICACAO == key2).AsQueryable();
        }

        // GET: api/CRM_BANDEIRA_MAIL_MARKETING
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_BANDEIRA_MAIL_MARKETING> GetCRM_BANDEIRA_MAIL_MARKETING()
        {
            // Deferred listing of the whole CRM_BANDEIRA_MAIL_MARKETING set.
            return Context.CRM_BANDEIRA_MAIL_MARKETING.AsQueryable();
        }

        // GET: api/CRM_BANDEIRA_MAIL_MARKETING(5,5,5)/CRM_PARCEIRO_ENVIO
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_PARCEIRO_ENVIO> GetCRM_BANDEIRA_MAIL_MARKETING__CRM_PARCEIRO_ENVIO(int key, int key1, byte key2, string navigation)
        {
            // Loads the single row matching all three key parts, then returns its
            // CRM_PARCEIRO_ENVIO navigation; no matching row gives null.
            var t = Context.CRM_BANDEIRA_MAIL_MARKETING.Include(navigation).FirstOrDefault(e => e.ID_PARCEIRO_ENVIO == key && e.ID_BANDEIRA_REDE == key1 && e.LX_MEIO_COMUNICACAO == key2);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                if (nav is CRM_PARCEIRO_ENVIO)
                    return new CRM_PARCEIRO_ENVIO[] { (CRM_PARCEIRO_ENVIO)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_PARCEIRO_ENVIO>)nav ?? new CRM_PARCEIRO_ENVIO[0]).AsQueryable();
            }
            else
                return null;
        }

        // GET: api/CRM_BANDEIRA_MAIL_MARKETING(5,5,5)/TBC_BANDEIRA_REDE
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_BANDEIRA_MAIL_MARKETING__TBC_BANDEIRA_REDE(int key, int key1, byte key2, string navigation)
        {
            // Same three-part lookup, returning the TBC_BANDEIRA_REDE side of the row.
            var t = Context.CRM_BANDEIRA_MAIL_MARKETING.Include(navigation).FirstOrDefault(e => e.ID_PARCEIRO_ENVIO == key && e.ID_BANDEIRA_REDE == key1 && e.LX_MEIO_COMUNICACAO == key2);
            if (t != null)
            {
                var nav = t.GetPropertyValue(navigation);
                // A single TBC_BANDEIRA_REDE becomes a one-element result; otherwise the value is
                // treated as a sequence, with null mapped to an empty array.
                if (nav is TBC_BANDEIRA_REDE)
                    return new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)nav }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<TBC_BANDEIRA_REDE>)nav ?? new TBC_BANDEIRA_REDE[0]).AsQueryable();
            }
            else
                return null;
        }
    }
}

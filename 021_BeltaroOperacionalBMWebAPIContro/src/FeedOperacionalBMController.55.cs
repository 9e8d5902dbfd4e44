/*
 * Exposes read-only OData GET actions over tables reached through the controller's Context, each
 * marked with the FeedOperacionalBMControllerAuthorize attribute. Three shapes repeat. A keyless
 * getter returns a whole set. A keyed getter filters that set by its key column. A navigation
 * getter loads one parent row by key with a named related property and returns that property as a
 * sequence. Keyed and keyless getters return queries that have not run yet, while navigation
 * getters run their query immediately and return objects already in memory.
 */
using Beltaro.Business.Tools;
using System.Linq;
using Beltaro.Business;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        #region ACTIONS

        #region  GETTERS
        /// <summary>
        /// Navigation getter for tenant main rows. It finds the parent by ID_TENANT and returns
        /// whichever related property the navigation string names, typed as
        /// LJV_ZENRATIX_TENANT_GPECON.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ZENRATIX_TENANT_GPECON> GetLJV_ZENRATIX_TENANT_MAIN__LJV_ZENRATIX_TENANT_GPECON(int key, string navigation)
        {
            // Include is given the navigation string so the named related data is loaded with the
            // parent and the property read below already holds it. FirstOrDefault runs the query
            // here: it gives null when no row has this ID_TENANT, or the first match if several
            // do.
            var navigationResult = this.Context.LJV_ZENRATIX_TENANT_MAIN.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);
            // A missing parent returns null rather than an empty sequence, so callers can tell a
            // key that does not exist from a key that exists with nothing related.
            if (navigationResult != null)
            {
                // The same string drives both the include and this read, so it has to name
                // something GetPropertyValue can resolve on the tenant main object.
                var resultValue = navigationResult.GetPropertyValue(navigation);
                // A single entity is wrapped in a one-element array so both cases return
                // IQueryable. A collection is cast straight to IEnumerable of the expected type.
                // If the property holds some other type, the cast throws. A to-one relationship
                // with no related row gives null, which yields an empty sequence.
                // The returned sequence is already in memory, so further OData query
                // options run over loaded objects, not as SQL.
                return resultValue is LJV_ZENRATIX_TENANT_GPECON ? new LJV_ZENRATIX_TENANT_GPECON[] { (LJV_ZENRATIX_TENANT_GPECON)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ZENRATIX_TENANT_GPECON>)resultValue ?? new LJV_ZENRATIX_TENANT_GPECON[0]).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ZENRATIX_TENANT_USUARIO> GetLJV_ZENRATIX_TENANT_MAIN__LJV_ZENRATIX_TENANT_USUARIO(int key, string navigation)
        {
            // Same lookup as the tenant navigation above. The caller must name a relationship
            // whose type is LJV_ZENRATIX_TENANT_USUARIO or a collection of it.
            var navigationResult = this.Context.LJV_ZENRATIX_TENANT_MAIN.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);
            // As above, taking the else branch means no tenant main row has ID_TENANT equal to
            // key.
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                // Example: key 7 with a navigation naming a collection of three users returns
                // those three. Naming a single user property returns one element, and naming a
                // property of some other type fails at the cast.
                return resultValue is LJV_ZENRATIX_TENANT_USUARIO ? new LJV_ZENRATIX_TENANT_USUARIO[] { (LJV_ZENRATIX_TENANT_USUARIO)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ZENRATIX_TENANT_USUARIO>)resultValue ?? new LJV_ZENRATIX_TENANT_USUARIO[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Keyed getter over tenant types, matched on the ID column with a short key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ZENRATIX_TENANT_TYPE> GetLJV_ZENRATIX_TENANT_TYPE(short key)
        {
            // Where only builds the query, and rows are read when the result is enumerated after
            // return. A key with no match yields an empty sequence, not null. AsQueryable returns
            // an IQueryable unchanged, so the filter stays part of the query.
            return this.Context.LJV_ZENRATIX_TENANT_TYPE.Where(e => e.ID == key).AsQueryable();
        }

        /// <summary>
        /// Keyless overload of the getter above; the two share a name and differ only in the key
        /// parameter.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ZENRATIX_TENANT_TYPE> GetLJV_ZENRATIX_TENANT_TYPE()
        {
            // Returns the entire tenant type set as a deferred query. No filter, order or limit is
            // applied here, so every row is included unless something outside this method narrows
            // it.
            return this.Context.LJV_ZENRATIX_TENANT_TYPE.AsQueryable();
        }

        /// <summary>
        /// Navigation from a tenant type to LJV_ZENRATIX_TENANT, with the parent found by its short
        /// ID.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ZENRATIX_TENANT> GetLJV_ZENRATIX_TENANT_TYPE__LJV_ZENRATIX_TENANT(short key, string navigation)
        {
            // Runs at once and loads the tenant type together with the named relation, or gives
            // null if no row has this ID.
            var navigationResult = this.Context.LJV_ZENRATIX_TENANT_TYPE.Include(navigation).FirstOrDefault(e => e.ID == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                // A collection that holds no children still passes the cast and comes back as an
                // empty sequence.
                return resultValue is LJV_ZENRATIX_TENANT ? new LJV_ZENRATIX_TENANT[] { (LJV_ZENRATIX_TENANT)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ZENRATIX_TENANT>)resultValue ?? new LJV_ZENRATIX_TENANT[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Same tenant type lookup as above, but the result is typed as LJV_ZENRATIX_TENANT_MAIN,
        /// so the navigation must name a relation of that type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ZENRATIX_TENANT_MAIN> GetLJV_ZENRATIX_TENANT_TYPE__LJV_ZENRATIX_TENANT_MAIN(short key, string navigation)
        {
            // The parent is queried again on every call, so two navigation requests for the same
            // key each read it separately.
            var navigationResult = this.Context.LJV_ZENRATIX_TENANT_TYPE.Include(navigation).FirstOrDefault(e => e.ID == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_ZENRATIX_TENANT_MAIN ? new LJV_ZENRATIX_TENANT_MAIN[] { (LJV_ZENRATIX_TENANT_MAIN)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ZENRATIX_TENANT_MAIN>)resultValue ?? new LJV_ZENRATIX_TENANT_MAIN[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Keyed getter over tenant users, matched on ID_TENANT_USUARIO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ZENRATIX_TENANT_USUARIO> GetLJV_ZENRATIX_TENANT_USUARIO(int key)
        {
            // Same deferred pattern as the tenant type filter: nothing runs until the result is
            // enumerated.
            return this.Context.LJV_ZENRATIX_TENANT_USUARIO.Where(e => e.ID_TENANT_USUARIO == key).AsQueryable();
        }

        /// <summary>
        /// Returns every tenant user row as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ZENRATIX_TENANT_USUARIO> GetLJV_ZENRATIX_TENANT_USUARIO()
        {
            return this.Context.LJV_ZENRATIX_TENANT_USUARIO.AsQueryable();
        }

        /// <summary>
        /// Starts from a user row and returns the tenant main side, the opposite direction of the
        /// tenant main to user getter above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ZENRATIX_TENANT_MAIN> GetLJV_ZENRATIX_TENANT_USUARIO__LJV_ZENRATIX_TENANT_MAIN(int key, string navigation)
        {
            // Keyed by ID_TENANT_USUARIO; when no user has this ID, the method returns null below.
            var navigationResult = this.Context.LJV_ZENRATIX_TENANT_USUARIO.Include(navigation).FirstOrDefault(e => e.ID_TENANT_USUARIO == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                // For a to-one relation, such as a user pointing at one tenant main row, the
                // result has one element, or none when the relation is unset.
                return resultValue is LJV_ZENRATIX_TENANT_MAIN ? new LJV_ZENRATIX_TENANT_MAIN[] { (LJV_ZENRATIX_TENANT_MAIN)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ZENRATIX_TENANT_MAIN>)resultValue ?? new LJV_ZENRATIX_TENANT_MAIN[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Keyed getter over the TEF log, where a long key is matched against ID_TEF_LOG.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_TEF_LOG> GetLJV_TEF_LOG(long key)
        {
            // Deferred filter; an absent ID gives an empty result.
            return this.Context.LJV_TEF_LOG.Where(e => e.ID_TEF_LOG == key).AsQueryable();
        }

        /// <summary>
        /// The whole TEF log set, unfiltered and not yet executed.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_TEF_LOG> GetLJV_TEF_LOG()
        {
            return this.Context.LJV_TEF_LOG.AsQueryable();
        }

        /// <summary>
        /// Navigation from a TEF log entry to LJV_ATENDIMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ATENDIMENTO> GetLJV_TEF_LOG__LJV_ATENDIMENTO(long key, string navigation)
        {
            // Loads the log entry and the named relation in one immediate query.
            var navigationResult = this.Context.LJV_TEF_LOG.Include(navigation).FirstOrDefault(e => e.ID_TEF_LOG == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_ATENDIMENTO ? new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO>)resultValue ?? new LJV_ATENDIMENTO[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Keyed getter whose key is a string code, compared with LX_COD_TEF_REDE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_TEF_REDE> GetLJV_TEF_REDE(string key)
        {
            // Deferred like the other keyed getters; an unknown code yields an empty sequence.
            return this.Context.LJV_TEF_REDE.Where(e => e.LX_COD_TEF_REDE == key).AsQueryable();
        }

        /// <summary>
        /// All TEF network rows as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_TEF_REDE> GetLJV_TEF_REDE()
        {
            return this.Context.LJV_TEF_REDE.AsQueryable();
        }

        /// <summary>
        /// First of five navigation getters that start from a TEF network row found by
        /// LX_COD_TEF_REDE. They differ only in the element type expected from the navigation; this
        /// one expects FIN_TEF_REDE_BANDEIRA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<FIN_TEF_REDE_BANDEIRA> GetLJV_TEF_REDE__FIN_TEF_REDE_BANDEIRA(string key, string navigation)
        {
            // The parent is matched by code here, and the method returns null below when no row
            // has it.
            var navigationResult = this.Context.LJV_TEF_REDE.Include(navigation).FirstOrDefault(e => e.LX_COD_TEF_REDE == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is FIN_TEF_REDE_BANDEIRA ? new FIN_TEF_REDE_BANDEIRA[] { (FIN_TEF_REDE_BANDEIRA)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<FIN_TEF_REDE_BANDEIRA>)resultValue ?? new FIN_TEF_REDE_BANDEIRA[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Expects the navigation to yield LJV_ATENDIMENTO_PGTO items.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_TEF_REDE__LJV_ATENDIMENTO_PGTO(string key, string navigation)
        {
            var navigationResult = this.Context.LJV_TEF_REDE.Include(navigation).FirstOrDefault(e => e.LX_COD_TEF_REDE == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                // If the network row exists but has no related payment rows, the result is empty.
                // An unknown code gives null instead.
                return resultValue is LJV_ATENDIMENTO_PGTO ? new LJV_ATENDIMENTO_PGTO[] { (LJV_ATENDIMENTO_PGTO)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_PGTO>)resultValue ?? new LJV_ATENDIMENTO_PGTO[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Expects the navigation to yield LJV_CAIXA_RECEBIMENTO_DOC items.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_CAIXA_RECEBIMENTO_DOC> GetLJV_TEF_REDE__LJV_CAIXA_RECEBIMENTO_DOC(string key, string navigation)
        {
            var navigationResult = this.Context.LJV_TEF_REDE.Include(navigation).FirstOrDefault(e => e.LX_COD_TEF_REDE == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_CAIXA_RECEBIMENTO_DOC ? new LJV_CAIXA_RECEBIMENTO_DOC[] { (LJV_CAIXA_RECEBIMENTO_DOC)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_CAIXA_RECEBIMENTO_DOC>)resultValue ?? new LJV_CAIXA_RECEBIMENTO_DOC[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Expects the navigation to yield LJV_CAIXA_RECEBIMENTO items.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_CAIXA_RECEBIMENTO> GetLJV_TEF_REDE__LJV_CAIXA_RECEBIMENTO(string key, string navigation)
        {
            var navigationResult = this.Context.LJV_TEF_REDE.Include(navigation).FirstOrDefault(e => e.LX_COD_TEF_REDE == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_CAIXA_RECEBIMENTO ? new LJV_CAIXA_RECEBIMENTO[] { (LJV_CAIXA_RECEBIMENTO)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_CAIXA_RECEBIMENTO>)resultValue ?? new LJV_CAIXA_RECEBIMENTO[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Expects LJV_CTRL_CONFERENCIA items; a terminal getter below returns the same element
        /// type from a different parent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_CTRL_CONFERENCIA> GetLJV_TEF_REDE__LJV_CTRL_CONFERENCIA(string key, string navigation)
        {
            var navigationResult = this.Context.LJV_TEF_REDE.Include(navigation).FirstOrDefault(e => e.LX_COD_TEF_REDE == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_CTRL_CONFERENCIA ? new LJV_CTRL_CONFERENCIA[] { (LJV_CTRL_CONFERENCIA)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_CTRL_CONFERENCIA>)resultValue ?? new LJV_CTRL_CONFERENCIA[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Keyed getter over terminals, matched on ID_TERMINAL.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_TERMINAL> GetLJV_TERMINAL(int key)
        {
            return this.Context.LJV_TERMINAL.Where(e => e.ID_TERMINAL == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_TERMINAL> GetLJV_TERMINAL()
        {
            // Every terminal row as an unexecuted query.
            return this.Context.LJV_TERMINAL.AsQueryable();
        }

        /// <summary>
        /// First of seven navigation getters that start from a terminal found by ID_TERMINAL, each
        /// expecting a different element type; this one expects LJV_LOJA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_LOJA> GetLJV_TERMINAL__LJV_LOJA(int key, string navigation)
        {
            var navigationResult = this.Context.LJV_TERMINAL.Include(navigation).FirstOrDefault(e => e.ID_TERMINAL == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                // Example: for key 12 and a navigation naming the terminal's LJV_LOJA property,
                // terminal 12 with a store gives one element. Terminal 12 with no store gives an
                // empty sequence, and no terminal 12 gives null.
                return resultValue is LJV_LOJA ? new LJV_LOJA[] { (LJV_LOJA)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_LOJA>)resultValue ?? new LJV_LOJA[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Expects the navigation to yield LJV_CAIXA_CTRL items.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_CAIXA_CTRL> GetLJV_TERMINAL__LJV_CAIXA_CTRL(int key, string navigation)
        {
            var navigationResult = this.Context.LJV_TERMINAL.Include(navigation).FirstOrDefault(e => e.ID_TERMINAL == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_CAIXA_CTRL ? new LJV_CAIXA_CTRL[] { (LJV_CAIXA_CTRL)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_CAIXA_CTRL>)resultValue ?? new LJV_CAIXA_CTRL[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Same element type as the TEF network getter above, but reached from a terminal.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_CTRL_CONFERENCIA> GetLJV_TERMINAL__LJV_CTRL_CONFERENCIA(int key, string navigation)
        {
            var navigationResult = this.Context.LJV_TERMINAL.Include(navigation).FirstOrDefault(e => e.ID_TERMINAL == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_CTRL_CONFERENCIA ? new LJV_CTRL_CONFERENCIA[] { (LJV_CTRL_CONFERENCIA)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_CTRL_CONFERENCIA>)resultValue ?? new LJV_CTRL_CONFERENCIA[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Expects the navigation to yield LJV_ECF_OPERACAO_DETALHE items.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ECF_OPERACAO_DETALHE> GetLJV_TERMINAL__LJV_ECF_OPERACAO_DETALHE(int key, string navigation)
        {
            var navigationResult = this.Context.LJV_TERMINAL.Include(navigation).FirstOrDefault(e => e.ID_TERMINAL == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_ECF_OPERACAO_DETALHE ? new LJV_ECF_OPERACAO_DETALHE[] { (LJV_ECF_OPERACAO_DETALHE)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ECF_OPERACAO_DETALHE>)resultValue ?? new LJV_ECF_OPERACAO_DETALHE[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Expects the navigation to yield LJV_ID_PAF_ECF_AUTORIZADO items.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ID_PAF_ECF_AUTORIZADO> GetLJV_TERMINAL__LJV_ID_PAF_ECF_AUTORIZADO(int key, string navigation)
        {
            var navigationResult = this.Context.LJV_TERMINAL.Include(navigation).FirstOrDefault(e => e.ID_TERMINAL == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_ID_PAF_ECF_AUTORIZADO ? new LJV_ID_PAF_ECF_AUTORIZADO[] { (LJV_ID_PAF_ECF_AUTORIZADO)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ID_PAF_ECF_AUTORIZADO>)resultValue ?? new LJV_ID_PAF_ECF_AUTORIZADO[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Expects the navigation to yield LJV_LOTE_BANCO_LOJA_ARQUIVO items.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_LOTE_BANCO_LOJA_ARQUIVO> GetLJV_TERMINAL__LJV_LOTE_BANCO_LOJA_ARQUIVO(int key, string navigation)
        {
            var navigationResult = this.Context.LJV_TERMINAL.Include(navigation).FirstOrDefault(e => e.ID_TERMINAL == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_LOTE_BANCO_LOJA_ARQUIVO ? new LJV_LOTE_BANCO_LOJA_ARQUIVO[] { (LJV_LOTE_BANCO_LOJA_ARQUIVO)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_LOTE_BANCO_LOJA_ARQUIVO>)resultValue ?? new LJV_LOTE_BANCO_LOJA_ARQUIVO[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Expects the navigation to yield LJV_LOTE_BANCO_LOJA_UPLOAD items.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_LOTE_BANCO_LOJA_UPLOAD> GetLJV_TERMINAL__LJV_LOTE_BANCO_LOJA_UPLOAD(int key, string navigation)
        {
            var navigationResult = this.Context.LJV_TERMINAL.Include(navigation).FirstOrDefault(e => e.ID_TERMINAL == key);
            if (navigationResult != null)
            {
                var resultValue = navigationResult.GetPropertyValue(navigation);
                return resultValue is LJV_LOTE_BANCO_LOJA_UPLOAD ? new LJV_LOTE_BANCO_LOJA_UPLOAD[] { (LJV_LOTE_BANCO_LOJA_UPLOAD)resultValue }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_LOTE_BANCO_LOJA_UPLOAD>)resultValue ?? new LJV_LOTE_BANCO_LOJA_UPLOAD[0]).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Keyed getter over payment types. The key is a byte, so only values 0 to 255 can be
        /// requested.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_TIPO_PGTO> GetLJV_TIPO_PGTO(byte key)
        {
            // Deferred filter on LX_ID_TIPO_PGTO; a value with no row gives an empty sequence.
            return this.Context.LJV_TIPO_PGTO.Where(e => e.LX_ID_TIPO_PGTO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_TIPO_PGTO> GetLJV_TIPO_PGTO()
        {
            // Every payment type row as an unexecuted query.
            return this.Context.LJV_TIPO_PGTO.AsQueryable();
        }
        #endregion
        #endregion
    }
}

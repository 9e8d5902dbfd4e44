using System.Collections.Generic;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Operacional.BM;
using System.Linq;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web.Http.OData.Query;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        #region Lancamento

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO> GetCRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO()
        {
            // Returning the IQueryable without materializing it lets the OData layer compose
            // $filter, $orderby and paging into the SQL sent to the database.
            return Context.CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO.AsQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>();
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CLIENTE> GetCRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO__CRM_FID_CLIENTE(int key, string navigation)
        {
            // Include takes the navigation segment from the route as a property path, so the
            // related rows load in the same query. The segment must name a real navigation
            // property of this entity, or Entity Framework throws when the query runs.
            var objResult = Context.CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO.Include(navigation).FirstOrDefault(e => e.ID_TRANSFERENCIA_PARA_PARCEIRO == key);
            // A missing key returns null here, while the keyed Get methods return an empty
            // sequence for the same case.
            if (objResult != null)
            {
                // The navigation is read back by name. A to-one link returns the entity itself and
                // a to-many link returns a collection, which is why both branches below exist.
                var inResult = objResult.GetPropertyValue(navigation);
                // A single related entity is wrapped in a one-element array so the caller always
                // receives IQueryable, whatever the link's multiplicity.
                if (inResult is CRM_FID_CLIENTE)
                    return new CRM_FID_CLIENTE[] { (CRM_FID_CLIENTE)inResult }.AsQueryable<CRM_FID_CLIENTE>();
                else return ((IEnumerable<CRM_FID_CLIENTE>)inResult ?? Enumerable.Empty<CRM_FID_CLIENTE>()).AsQueryable<CRM_FID_CLIENTE>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PREMIO_PONTOS> GetCRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO__CRM_FID_PREMIO_PONTOS(int key, string navigation)
        {
            // Same pattern as the client link. The navigation name picks which premium link is
            // loaded and read back.
            var objResult = Context.CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO.Include(navigation).FirstOrDefault(e => e.ID_TRANSFERENCIA_PARA_PARCEIRO == key);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is CRM_FID_PREMIO_PONTOS)
                    return new CRM_FID_PREMIO_PONTOS[] { (CRM_FID_PREMIO_PONTOS)inResult }.AsQueryable<CRM_FID_PREMIO_PONTOS>();
                else return ((IEnumerable<CRM_FID_PREMIO_PONTOS>)inResult ?? Enumerable.Empty<CRM_FID_PREMIO_PONTOS>()).AsQueryable<CRM_FID_PREMIO_PONTOS>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO__CRM_FID_LANCAMENTO(int key, string navigation)
        {
            // Same pattern. The posting link may be a single row or a set, depending on the model.
            var objResult = Context.CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO.Include(navigation).FirstOrDefault(e => e.ID_TRANSFERENCIA_PARA_PARCEIRO == key);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is CRM_FID_LANCAMENTO)
                    return new CRM_FID_LANCAMENTO[] { (CRM_FID_LANCAMENTO)inResult }.AsQueryable<CRM_FID_LANCAMENTO>();
                else return ((IEnumerable<CRM_FID_LANCAMENTO>)inResult ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable<CRM_FID_LANCAMENTO>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG> GetCRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO__CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG(int key, string navigation)
        {
            // Loads the transfer with its status-log navigation, so the whole history for this key
            // comes back in one round trip.
            var objResult = Context.CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO.Include(navigation).FirstOrDefault(e => e.ID_TRANSFERENCIA_PARA_PARCEIRO == key);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG)
                    return new CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG[] { (CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG)inResult }.AsQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG>();
                else return ((IEnumerable<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG>)inResult ?? Enumerable.Empty<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG>()).AsQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG> GetCRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG(int key, byte key1, System.DateTime key2)
        {
            // The status log has a three-part key: transfer id, status byte and change timestamp.
            // The DateTime must equal the stored value exactly, so a timestamp that has been
            // rounded or shifted to another time zone matches no row.
            return Context.CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG.Where(e => e.ID_TRANSFERENCIA_PARA_PARCEIRO == key && e.LX_STATUS_RESGATE_PREMIO == key1 && e.DATA_ALTERACAO_STATUS == key2).AsQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG>();
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG> GetCRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG()
        {
            // Unfiltered set. Paging or limits, if any, come from the OData query options applied
            // to this IQueryable.
            return Context.CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG.AsQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG>();
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO> GetCRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG__CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO(int key, byte key1, System.DateTime key2, string navigation)
        {
            // The lookup uses the same three-part key as the keyed status-log Get, so both resolve
            // to the same row for the same route values.
            var objResult = Context.CRM_FID_TRANSFERENCIA_PONTOS_PARCEIRO_STATUS_LOG.Include(navigation).FirstOrDefault(e => e.ID_TRANSFERENCIA_PARA_PARCEIRO == key && e.LX_STATUS_RESGATE_PREMIO == key1 && e.DATA_ALTERACAO_STATUS == key2);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO)
                    return new CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO[] { (CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO)inResult }.AsQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>();
                else return ((IEnumerable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>)inResult ?? Enumerable.Empty<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>()).AsQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>();
            }
            else return null;
        }


        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_GRUPO_EVENTO_CALENDARIO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_GRUPO_EVENTO_CALENDARIO> GetCRM_GRUPO_EVENTO_CALENDARIO(int key)
        {
            // Returns a sequence rather than a single entity. An unknown key yields an empty
            // result, not null.
            return Context.CRM_GRUPO_EVENTO_CALENDARIO.Where(e => e.ID_CRM_GRUPO_EVENTO == key).AsQueryable<CRM_GRUPO_EVENTO_CALENDARIO>();
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_GRUPO_EVENTO_CALENDARIO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_GRUPO_EVENTO_CALENDARIO> GetCRM_GRUPO_EVENTO_CALENDARIO()
        {
            // Deferred query, so OData options are translated to SQL.
            return Context.CRM_GRUPO_EVENTO_CALENDARIO.AsQueryable<CRM_GRUPO_EVENTO_CALENDARIO>();
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_GRUPO_EVENTO_CALENDARIO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_EVENTO_CALENDARIO> GetCRM_GRUPO_EVENTO_CALENDARIO__CRM_EVENTO_CALENDARIO(int key, string navigation)
        {
            // Loads the calendar group with the requested event navigation, resolved by name.
            var objResult = Context.CRM_GRUPO_EVENTO_CALENDARIO.Include(navigation).FirstOrDefault(e => e.ID_CRM_GRUPO_EVENTO == key);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is CRM_EVENTO_CALENDARIO)
                    return new CRM_EVENTO_CALENDARIO[] { (CRM_EVENTO_CALENDARIO)inResult }.AsQueryable<CRM_EVENTO_CALENDARIO>();
                else return ((IEnumerable<CRM_EVENTO_CALENDARIO>)inResult ?? Enumerable.Empty<CRM_EVENTO_CALENDARIO>()).AsQueryable<CRM_EVENTO_CALENDARIO>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_LISTA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_LISTA> GetCRM_LISTA(int key)
        {
            // Keyed lookup stays an IQueryable, so $select and $expand still compose on the
            // server.
            return Context.CRM_LISTA.Where(e => e.ID_LISTA == key).AsQueryable<CRM_LISTA>();
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_LISTA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_LISTA> GetCRM_LISTA()
        {
            // Deferred query over all lists.
            return Context.CRM_LISTA.AsQueryable<CRM_LISTA>();
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_LISTA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_LISTA__TBC_BANDEIRA_REDE(int key, string navigation)
        {
            // The list-to-chain link is followed by name. The chain may come back as one entity or
            // a set.
            var objResult = Context.CRM_LISTA.Include(navigation).FirstOrDefault(e => e.ID_LISTA == key);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is TBC_BANDEIRA_REDE)
                    return new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)inResult }.AsQueryable<TBC_BANDEIRA_REDE>();
                else return ((IEnumerable<TBC_BANDEIRA_REDE>)inResult ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable<TBC_BANDEIRA_REDE>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_LISTA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_LISTA__CRM_CAMPANHA_ACAO(int key, string navigation)
        {
            // Same load-then-read pattern, used for the campaign actions tied to the list.
            var objResult = Context.CRM_LISTA.Include(navigation).FirstOrDefault(e => e.ID_LISTA == key);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is CRM_CAMPANHA_ACAO)
                    return new CRM_CAMPANHA_ACAO[] { (CRM_CAMPANHA_ACAO)inResult }.AsQueryable<CRM_CAMPANHA_ACAO>();
                else return ((IEnumerable<CRM_CAMPANHA_ACAO>)inResult ?? Enumerable.Empty<CRM_CAMPANHA_ACAO>()).AsQueryable<CRM_CAMPANHA_ACAO>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_LISTA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_LISTA_FILTRO> GetCRM_LISTA__CRM_LISTA_FILTRO(int key, string navigation)
        {
            // Loads the list's filters through the named navigation.
            var objResult = Context.CRM_LISTA.Include(navigation).FirstOrDefault(e => e.ID_LISTA == key);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is CRM_LISTA_FILTRO)
                    return new CRM_LISTA_FILTRO[] { (CRM_LISTA_FILTRO)inResult }.AsQueryable<CRM_LISTA_FILTRO>();
                else return ((IEnumerable<CRM_LISTA_FILTRO>)inResult ?? Enumerable.Empty<CRM_LISTA_FILTRO>()).AsQueryable<CRM_LISTA_FILTRO>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_LISTA_FILTRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_LISTA_FILTRO> GetCRM_LISTA_FILTRO(int key)
        {
            // An unknown filter id gives an empty sequence.
            return Context.CRM_LISTA_FILTRO.Where(e => e.ID_LISTA_FILTRO == key).AsQueryable<CRM_LISTA_FILTRO>();
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_LISTA_FILTRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_LISTA_FILTRO> GetCRM_LISTA_FILTRO()
        {
            // Deferred query over all filters.
            return Context.CRM_LISTA_FILTRO.AsQueryable<CRM_LISTA_FILTRO>();
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_LISTA_FILTRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_LISTA> GetCRM_LISTA_FILTRO__CRM_LISTA(int key, string navigation)
        {
            // Follows the filter back to its list. This is normally to-one, so the first branch
            // below wraps it.
            var objResult = Context.CRM_LISTA_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_LISTA_FILTRO == key);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is CRM_LISTA)
                    return new CRM_LISTA[] { (CRM_LISTA)inResult }.AsQueryable<CRM_LISTA>();
                else return ((IEnumerable<CRM_LISTA>)inResult ?? Enumerable.Empty<CRM_LISTA>()).AsQueryable<CRM_LISTA>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_LOG_CARGA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_LOG_CARGA> GetCRM_LOG_CARGA(int key)
        {
            // Load logs are only exposed by key or as the full set. No navigation handler exists
            // for them here.
            return Context.CRM_LOG_CARGA.Where(e => e.ID_LOG == key).AsQueryable<CRM_LOG_CARGA>();
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_LOG_CARGA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_LOG_CARGA> GetCRM_LOG_CARGA()
        {
            // Deferred query over all load logs.
            return Context.CRM_LOG_CARGA.AsQueryable<CRM_LOG_CARGA>();
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_PARAMETRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PARAMETRO> GetCRM_PARAMETRO(int key)
        {
            // Keyed parameter lookup, returned as a sequence.
            return Context.CRM_PARAMETRO.Where(e => e.ID_PARAMETRO == key).AsQueryable<CRM_PARAMETRO>();
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_PARAMETRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PARAMETRO> GetCRM_PARAMETRO()
        {
            // Deferred query over all parameters.
            return Context.CRM_PARAMETRO.AsQueryable<CRM_PARAMETRO>();
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_PARAMETRO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PARAMETRO_REDE_VALOR> GetCRM_PARAMETRO__CRM_PARAMETRO_REDE_VALOR(int key, string navigation)
        {
            // Loads the per-chain values of a parameter through the named navigation.
            var objResult = Context.CRM_PARAMETRO.Include(navigation).FirstOrDefault(e => e.ID_PARAMETRO == key);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is CRM_PARAMETRO_REDE_VALOR)
                    return new CRM_PARAMETRO_REDE_VALOR[] { (CRM_PARAMETRO_REDE_VALOR)inResult }.AsQueryable<CRM_PARAMETRO_REDE_VALOR>();
                else return ((IEnumerable<CRM_PARAMETRO_REDE_VALOR>)inResult ?? Enumerable.Empty<CRM_PARAMETRO_REDE_VALOR>()).AsQueryable<CRM_PARAMETRO_REDE_VALOR>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_PARAMETRO_REDE_VALOR
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PARAMETRO_REDE_VALOR> GetCRM_PARAMETRO_REDE_VALOR(int key, int key1)
        {
            // The per-chain value is keyed by parameter id first, then chain id. Swapping the
            // route values matches a different row or none.
            return Context.CRM_PARAMETRO_REDE_VALOR.Where(e => e.ID_PARAMETRO == key && e.ID_BANDEIRA_REDE == key1).AsQueryable<CRM_PARAMETRO_REDE_VALOR>();
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_PARAMETRO_REDE_VALOR
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PARAMETRO_REDE_VALOR> GetCRM_PARAMETRO_REDE_VALOR()
        {
            // Deferred query over all per-chain values.
            return Context.CRM_PARAMETRO_REDE_VALOR.AsQueryable<CRM_PARAMETRO_REDE_VALOR>();
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_PARAMETRO_REDE_VALOR
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_PARAMETRO_REDE_VALOR__TBC_BANDEIRA_REDE(int key, int key1, string navigation)
        {
            // Uses the same two-part key order as the keyed Get for this set.
            var objResult = Context.CRM_PARAMETRO_REDE_VALOR.Include(navigation).FirstOrDefault(e => e.ID_PARAMETRO == key && e.ID_BANDEIRA_REDE == key1);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is TBC_BANDEIRA_REDE)
                    return new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)inResult }.AsQueryable<TBC_BANDEIRA_REDE>();
                else return ((IEnumerable<TBC_BANDEIRA_REDE>)inResult ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable<TBC_BANDEIRA_REDE>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição para pegar o navigation bindings de CRM_PARAMETRO_REDE_VALOR
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PARAMETRO> GetCRM_PARAMETRO_REDE_VALOR__CRM_PARAMETRO(int key, int key1, string navigation)
        {
            // Same two-part key, here followed back to the owning parameter.
            var objResult = Context.CRM_PARAMETRO_REDE_VALOR.Include(navigation).FirstOrDefault(e => e.ID_PARAMETRO == key && e.ID_BANDEIRA_REDE == key1);
            if (objResult != null)
            {
                // Reads the loaded navigation by name, as a single entity or as a collection.
                var inResult = objResult.GetPropertyValue(navigation);
                if (inResult is CRM_PARAMETRO)
                    return new CRM_PARAMETRO[] { (CRM_PARAMETRO)inResult }.AsQueryable<CRM_PARAMETRO>();
                else return ((IEnumerable<CRM_PARAMETRO>)inResult ?? Enumerable.Empty<CRM_PARAMETRO>()).AsQueryable<CRM_PARAMETRO>();
            }
            else return null;
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_PARCEIRO_ENVIO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PARCEIRO_ENVIO> GetCRM_PARCEIRO_ENVIO(int key)
        {
            // Keyed lookup of a partner send. An unknown id returns an empty sequence.
            return Context.CRM_PARCEIRO_ENVIO.Where(e => e.ID_PARCEIRO_ENVIO == key).AsQueryable<CRM_PARCEIRO_ENVIO>();
        }

        /// <summary>
        /// Executa quando feito uma requisição do tipo Get usando como rota o EntitySet CRM_PARCEIRO_ENVIO
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PARCEIRO_ENVIO> GetCRM_PARCEIRO_ENVIO()
        {
            // Deferred query over all partner sends.
            return Context.CRM_PARCEIRO_ENVIO.AsQueryable<CRM_PARCEIRO_ENVIO>();
        }

        #endregion
    }
}

/*
 * Serves read-only OData GET actions over several entity sets, and every action carries the same
 * authorize attribute. Each set has a lookup by key, which filters with Where and returns the
 * query without running it, and a parameterless action that returns the whole set. The remaining
 * actions follow one link from a parent row. They load the parent by key, passing the caller's
 * navigation name to Include, read that same named property back with GetPropertyValue, and
 * reshape whatever it holds into an IQueryable of the target type. All data access goes through
 * the shared Context member, which these actions only read from.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using Beltaro.Business.Tools;

    public partial class FeedOperacionalBMController : ODataController
    {
        #region LJV_CAIXA_RECEBIMENTO_PGTO

        /// <summary>
        /// Parent rows in LJV_CAIXA_RECEBIMENTO_PGTO are matched on a long key, so every navigation
        /// action in this region takes a long. The result type is fixed by the method, while the
        /// property name comes from the navigation argument.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CAIXA_RECEBIMENTO> GetLJV_CAIXA_RECEBIMENTO_PGTO__LJV_CAIXA_RECEBIMENTO(long key, string navigation)
        {
            // The same navigation string is given to Include here and to GetPropertyValue below,
            // so the property read back is the one named in the query. FirstOrDefault yields null
            // when no row has this ID_CAIXA_RECEBIMENTO_PGTO.
            var Entity = Context.LJV_CAIXA_RECEBIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO_PGTO == key);
            // A missing parent gives null, while a parent that exists but has an empty link falls
            // through to an empty sequence further down, so the two cases stay distinct.
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            // A reference to one row is wrapped in a one-item list so the action keeps its
            // IQueryable return type. For example, a found LJV_CAIXA_RECEBIMENTO yields a sequence
            // whose count is 1.
            if(Result is LJV_CAIXA_RECEBIMENTO)
                return new List<LJV_CAIXA_RECEBIMENTO>(){ Result as LJV_CAIXA_RECEBIMENTO }.AsQueryable();

            // Anything that is not a single LJV_CAIXA_RECEBIMENTO is treated as a collection of
            // them. If the named property holds some other type, this cast throws
            // InvalidCastException. A null value (an empty link) gives an empty sequence.
            return ((System.Collections.Generic.IEnumerable<LJV_CAIXA_RECEBIMENTO>)Result ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO>()).AsQueryable();
        }

        /// <summary>
        /// Same parent lookup as the action above, but the link read is expected to hold
        /// LJV_ECF_OPERACAO rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_OPERACAO> GetLJV_CAIXA_RECEBIMENTO_PGTO__LJV_ECF_OPERACAO(long key, string navigation)
        {
            var Entity = Context.LJV_CAIXA_RECEBIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO_PGTO == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            // The single-entity test runs first, and only values that fail it reach the collection
            // cast below.
            if(Result is LJV_ECF_OPERACAO)
                return new List<LJV_ECF_OPERACAO>(){ Result as LJV_ECF_OPERACAO }.AsQueryable();

            // Casting a null reference to IEnumerable succeeds and yields null, so an empty link
            // reaches the ?? fallback instead of throwing. A collection holding three
            // LJV_ECF_OPERACAO rows comes back as those three.
            return ((System.Collections.Generic.IEnumerable<LJV_ECF_OPERACAO>)Result ?? Enumerable.Empty<LJV_ECF_OPERACAO>()).AsQueryable();
        }

        /// <summary>
        /// The parent key is still the long ID_CAIXA_RECEBIMENTO_PGTO; only the element type of the
        /// result changes to TCS_MOEDA_INDICADOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_MOEDA_INDICADOR> GetLJV_CAIXA_RECEBIMENTO_PGTO__TCS_MOEDA_INDICADOR(long key, string navigation)
        {
            var Entity = Context.LJV_CAIXA_RECEBIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO_PGTO == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is TCS_MOEDA_INDICADOR)
                return new List<TCS_MOEDA_INDICADOR>(){ Result as TCS_MOEDA_INDICADOR }.AsQueryable();

            // When the value is a plain in-memory collection, AsQueryable wraps it, so any later
            // query operators run over the loaded objects rather than as a new database query.
            return ((System.Collections.Generic.IEnumerable<TCS_MOEDA_INDICADOR>)Result ?? Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ADM_CARTAO> GetLJV_CAIXA_RECEBIMENTO_PGTO__LJV_ADM_CARTAO(long key, string navigation)
        {
            // Each call runs its own query for the parent, so following two links of one row means
            // two separate loads.
            var Entity = Context.LJV_CAIXA_RECEBIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO_PGTO == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is LJV_ADM_CARTAO)
                return new List<LJV_ADM_CARTAO>(){ Result as LJV_ADM_CARTAO }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<LJV_ADM_CARTAO>)Result ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_TIPO_PGTO> GetLJV_CAIXA_RECEBIMENTO_PGTO__LJV_TIPO_PGTO(long key, string navigation)
        {
            var Entity = Context.LJV_CAIXA_RECEBIMENTO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_CAIXA_RECEBIMENTO_PGTO == key);
            if(Entity == null)
                return null;

            // The runtime type of the value read back, not the method name, decides which of the
            // two returns below is taken.
            var Result = Entity.GetPropertyValue(navigation);
            if(Result is LJV_TIPO_PGTO)
                return new List<LJV_TIPO_PGTO>(){ Result as LJV_TIPO_PGTO }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<LJV_TIPO_PGTO>)Result ?? Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
        }
        #endregion

        #region LJV_CANAL_VENDA

        /// <summary>
        /// LJV_CANAL_VENDA rows are matched on the int ID_LJV_CANAL_VENDA, so each action in this
        /// region takes an int key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CANAL_VENDA> GetLJV_CANAL_VENDA(int key)
        {
            // A key that matches no row gives an empty result here, not null as in the navigation
            // actions.
            return Context.LJV_CANAL_VENDA.Where(e => e.ID_LJV_CANAL_VENDA == key);
        }

        /// <summary>
        /// With no key parameter, this overload answers requests for the whole set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CANAL_VENDA> GetLJV_CANAL_VENDA()
        {
            // The set is returned with no filter or limit applied in this action.
            return Context.LJV_CANAL_VENDA;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_CANAL_VENDA__LJV_LOJA(int key, string navigation)
        {
            // FirstOrDefault stops at the first row matching ID_LJV_CANAL_VENDA; if several rows
            // matched, only the first would be followed.
            var Entity = Context.LJV_CANAL_VENDA.Include(navigation).FirstOrDefault(e => e.ID_LJV_CANAL_VENDA == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            // A channel's link to LJV_LOJA is handled whether it holds one store or several,
            // through the two returns.
            if(Result is LJV_LOJA)
                return new List<LJV_LOJA>(){ Result as LJV_LOJA }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<LJV_LOJA>)Result ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
        }

        /// <summary>
        /// Same pattern for the PRD_ARTIGO_CANAL_VENDA link, still keyed by the channel's int ID.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_ARTIGO_CANAL_VENDA> GetLJV_CANAL_VENDA__PRD_ARTIGO_CANAL_VENDA(int key, string navigation)
        {
            var Entity = Context.LJV_CANAL_VENDA.Include(navigation).FirstOrDefault(e => e.ID_LJV_CANAL_VENDA == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is PRD_ARTIGO_CANAL_VENDA)
                return new List<PRD_ARTIGO_CANAL_VENDA>(){ Result as PRD_ARTIGO_CANAL_VENDA }.AsQueryable();

            // Suppose a channel with two PRD_ARTIGO_CANAL_VENDA rows: the is test fails, the cast
            // succeeds, and the response holds both rows.
            return ((System.Collections.Generic.IEnumerable<PRD_ARTIGO_CANAL_VENDA>)Result ?? Enumerable.Empty<PRD_ARTIGO_CANAL_VENDA>()).AsQueryable();
        }

        /// <summary>
        /// Follows the channel's link to PRD_CATALOGO_CANAL_VENDA, reusing the same parent lookup.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_CATALOGO_CANAL_VENDA> GetLJV_CANAL_VENDA__PRD_CATALOGO_CANAL_VENDA(int key, string navigation)
        {
            var Entity = Context.LJV_CANAL_VENDA.Include(navigation).FirstOrDefault(e => e.ID_LJV_CANAL_VENDA == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is PRD_CATALOGO_CANAL_VENDA)
                return new List<PRD_CATALOGO_CANAL_VENDA>(){ Result as PRD_CATALOGO_CANAL_VENDA }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<PRD_CATALOGO_CANAL_VENDA>)Result ?? Enumerable.Empty<PRD_CATALOGO_CANAL_VENDA>()).AsQueryable();
        }

        /// <summary>
        /// Follows the channel's link to PRD_REMARCACAO with the same parent lookup.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_REMARCACAO> GetLJV_CANAL_VENDA__PRD_REMARCACAO(int key, string navigation)
        {
            var Entity = Context.LJV_CANAL_VENDA.Include(navigation).FirstOrDefault(e => e.ID_LJV_CANAL_VENDA == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is PRD_REMARCACAO)
                return new List<PRD_REMARCACAO>(){ Result as PRD_REMARCACAO }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<PRD_REMARCACAO>)Result ?? Enumerable.Empty<PRD_REMARCACAO>()).AsQueryable();
        }

        /// <summary>
        /// Follows the channel's link to PRM_PROMOCAO_FILTRO_LOJA; a null link yields an empty
        /// sequence, as in the other actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRM_PROMOCAO_FILTRO_LOJA> GetLJV_CANAL_VENDA__PRM_PROMOCAO_FILTRO_LOJA(int key, string navigation)
        {
            var Entity = Context.LJV_CANAL_VENDA.Include(navigation).FirstOrDefault(e => e.ID_LJV_CANAL_VENDA == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is PRM_PROMOCAO_FILTRO_LOJA)
                return new List<PRM_PROMOCAO_FILTRO_LOJA>(){ Result as PRM_PROMOCAO_FILTRO_LOJA }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<PRM_PROMOCAO_FILTRO_LOJA>)Result ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_LOJA>()).AsQueryable();
        }
        #endregion

        #region LJV_CANAL_VENDA_LOJA

        /// <summary>
        /// Rows are matched on ID_CANAL_VENDA_LOJA, an int whose name lacks the LJV_ prefix used by
        /// the neighbouring key properties.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CANAL_VENDA_LOJA> GetLJV_CANAL_VENDA_LOJA(int key)
        {
            // Returns an unexecuted filtered query; nothing is read until the result is
            // enumerated.
            return Context.LJV_CANAL_VENDA_LOJA.Where(e => e.ID_CANAL_VENDA_LOJA == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CANAL_VENDA_LOJA> GetLJV_CANAL_VENDA_LOJA()
        {
            // Whole-set overload without a key.
            return Context.LJV_CANAL_VENDA_LOJA;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ATENDIMENTO> GetLJV_CANAL_VENDA_LOJA__LJV_ATENDIMENTO(int key, string navigation)
        {
            // Loads the channel-store row with the requested link; the next action differs only in
            // its target type.
            var Entity = Context.LJV_CANAL_VENDA_LOJA.Include(navigation).FirstOrDefault(e => e.ID_CANAL_VENDA_LOJA == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is LJV_ATENDIMENTO)
                return new List<LJV_ATENDIMENTO>(){ Result as LJV_ATENDIMENTO }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO>)Result ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable();
        }

        /// <summary>
        /// The link read here targets LJV_CANAL_VENDA_LOJA_AUTORIZACAO; the reverse path is served
        /// in the next region.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> GetLJV_CANAL_VENDA_LOJA__LJV_CANAL_VENDA_LOJA_AUTORIZACAO(int key, string navigation)
        {
            var Entity = Context.LJV_CANAL_VENDA_LOJA.Include(navigation).FirstOrDefault(e => e.ID_CANAL_VENDA_LOJA == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is LJV_CANAL_VENDA_LOJA_AUTORIZACAO)
                return new List<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>(){ Result as LJV_CANAL_VENDA_LOJA_AUTORIZACAO }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>)Result ?? Enumerable.Empty<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>()).AsQueryable();
        }
        #endregion

        #region LJV_CANAL_VENDA_LOJA_AUTORIZACAO

        /// <summary>
        /// Authorisation rows are matched on the int ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> GetLJV_CANAL_VENDA_LOJA_AUTORIZACAO(int key)
        {
            return Context.LJV_CANAL_VENDA_LOJA_AUTORIZACAO.Where(e => e.ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> GetLJV_CANAL_VENDA_LOJA_AUTORIZACAO()
        {
            // Whole-set overload without a key.
            return Context.LJV_CANAL_VENDA_LOJA_AUTORIZACAO;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_CANAL_VENDA_LOJA_AUTORIZACAO__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            // Parent lookup shared in shape by the three navigation actions of this region, each
            // starting from the same authorisation row.
            var Entity = Context.LJV_CANAL_VENDA_LOJA_AUTORIZACAO.Include(navigation).FirstOrDefault(e => e.ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is TBC_GRUPO_ECONOMICO)
                return new List<TBC_GRUPO_ECONOMICO>(){ Result as TBC_GRUPO_ECONOMICO }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<TBC_GRUPO_ECONOMICO>)Result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_CANAL_VENDA_LOJA_AUTORIZACAO__LJV_LOJA(int key, string navigation)
        {
            // Reads a link to LJV_LOJA, the same target type the channel region can return, but
            // starting from an authorisation row.
            var Entity = Context.LJV_CANAL_VENDA_LOJA_AUTORIZACAO.Include(navigation).FirstOrDefault(e => e.ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is LJV_LOJA)
                return new List<LJV_LOJA>(){ Result as LJV_LOJA }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<LJV_LOJA>)Result ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
        }

        /// <summary>
        /// Walks back from an authorisation row to its LJV_CANAL_VENDA_LOJA, the reverse of the
        /// channel-store action that lists authorisations.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CANAL_VENDA_LOJA> GetLJV_CANAL_VENDA_LOJA_AUTORIZACAO__LJV_CANAL_VENDA_LOJA(int key, string navigation)
        {
            var Entity = Context.LJV_CANAL_VENDA_LOJA_AUTORIZACAO.Include(navigation).FirstOrDefault(e => e.ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            // A single parent row, when held as one reference, returns as a one-item sequence.
            if(Result is LJV_CANAL_VENDA_LOJA)
                return new List<LJV_CANAL_VENDA_LOJA>(){ Result as LJV_CANAL_VENDA_LOJA }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<LJV_CANAL_VENDA_LOJA>)Result ?? Enumerable.Empty<LJV_CANAL_VENDA_LOJA>()).AsQueryable();
        }
        #endregion

        #region LJV_CARGA_ZENRATIX_MERCADOLOGICO

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CARGA_ZENRATIX_MERCADOLOGICO> GetLJV_CARGA_ZENRATIX_MERCADOLOGICO(long key)
        {
            // The key is a long for load records, matching ID_CARGA_ZENRATIX_MERCADOLOGICO.
            return Context.LJV_CARGA_ZENRATIX_MERCADOLOGICO.Where(e => e.ID_CARGA_ZENRATIX_MERCADOLOGICO == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CARGA_ZENRATIX_MERCADOLOGICO> GetLJV_CARGA_ZENRATIX_MERCADOLOGICO()
        {
            // Whole-set overload without a key.
            return Context.LJV_CARGA_ZENRATIX_MERCADOLOGICO;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_CARGA_ZENRATIX_MERCADOLOGICO__TBC_GRUPO_ECONOMICO(long key, string navigation)
        {
            // Loads the load record by its long key with the requested link included; a missing
            // key gives null.
            var Entity = Context.LJV_CARGA_ZENRATIX_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_CARGA_ZENRATIX_MERCADOLOGICO == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is TBC_GRUPO_ECONOMICO)
                return new List<TBC_GRUPO_ECONOMICO>(){ Result as TBC_GRUPO_ECONOMICO }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<TBC_GRUPO_ECONOMICO>)Result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
        }

        /// <summary>
        /// Same parent lookup, reading a link expected to hold TBC_BANDEIRA_REDE rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetLJV_CARGA_ZENRATIX_MERCADOLOGICO__TBC_BANDEIRA_REDE(long key, string navigation)
        {
            var Entity = Context.LJV_CARGA_ZENRATIX_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_CARGA_ZENRATIX_MERCADOLOGICO == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is TBC_BANDEIRA_REDE)
                return new List<TBC_BANDEIRA_REDE>(){ Result as TBC_BANDEIRA_REDE }.AsQueryable();

            return ((System.Collections.Generic.IEnumerable<TBC_BANDEIRA_REDE>)Result ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
        }

        /// <summary>
        /// Same parent lookup, reading a link expected to hold TCS_ATRIBUTO_DEFINICAO rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetLJV_CARGA_ZENRATIX_MERCADOLOGICO__TCS_ATRIBUTO_DEFINICAO(long key, string navigation)
        {
            var Entity = Context.LJV_CARGA_ZENRATIX_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_CARGA_ZENRATIX_MERCADOLOGICO == key);
            if(Entity == null)
                return null;

            var Result = Entity.GetPropertyValue(navigation);
            if(Result is TCS_ATRIBUTO_DEFINICAO)
                return new List<TCS_ATRIBUTO_DEFINICAO>(){ Result as TCS_ATRIBUTO_DEFINICAO }.AsQueryable();

            // As in every navigation action here, a null link gives an empty sequence rather than
            // null.
            return ((System.Collections.Generic.IEnumerable<TCS_ATRIBUTO_DEFINICAO>)Result ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
        }
        #endregion

    }
}

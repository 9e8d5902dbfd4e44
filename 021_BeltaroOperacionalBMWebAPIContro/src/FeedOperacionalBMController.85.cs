/*
 * Serves read-only OData endpoints that return rows of several entity sets, and the entities
 * reachable from one row through a caller-named navigation property. Each key method filters its
 * set by an ID column and returns the query unexecuted, and each parameterless method returns the
 * whole set. Each navigation method loads the parent row with the named navigation included, reads
 * that property by name through GetPropertyValue, and reshapes it into an IQueryable whether it
 * holds one entity, a collection, or nothing. All members read the shared Context and carry the
 * FeedOperacionalBMControllerAuthorize attribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Data;
using System.Net.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Dynamic;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the PRD_REMARCACAO_STG entities found under the named navigation of the
        /// TBC_BANDEIRA_REDE row whose ID_BANDEIRA_REDE equals key. It returns null when no parent
        /// row matches, and an empty sequence when the parent exists but the property is null, so
        /// the two outcomes stay distinguishable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_REMARCACAO_STG> GetTBC_BANDEIRA_REDE__PRD_REMARCACAO_STG(int key, string navigation)
        {
            // The same navigation string is passed to Include here and to GetPropertyValue below,
            // so it must name a property of TBC_BANDEIRA_REDE for both steps. FirstOrDefault runs
            // the query at once, so the parent and its included navigation are materialized before
            // the property is read.
            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);

            // A missing parent short-circuits to null, and the property read is skipped.
            if (obj != null)
            {
                // The property is read by name at run time, so its static type is only object. The
                // type tests that follow decide whether it is a single entity or a collection.
                var result = obj.GetPropertyValue(navigation);

                // This branch lets one method serve both a reference navigation and a collection
                // navigation. A single PRD_REMARCACAO_STG becomes a one-element array. A
                // collection is cast to IEnumerable. A null reference fails the is test, the cast
                // of null yields null, and ?? substitutes an empty sequence. A non-null value of
                // any other type makes the explicit cast throw InvalidCastException.
                if (result is PRD_REMARCACAO_STG)
                    return new[] {(PRD_REMARCACAO_STG)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<PRD_REMARCACAO_STG>)result ?? Enumerable.Empty<PRD_REMARCACAO_STG>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Same lookup as the method above, but yields PRD_SKU_LOJA entities from the named
        /// navigation of a TBC_BANDEIRA_REDE row, with null for a missing parent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_LOJA> GetTBC_BANDEIRA_REDE__PRD_SKU_LOJA(int key, string navigation)
        {
            // Include with the caller's string brings the navigation in with the parent, so the
            // property read below sees loaded data.
            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // If one PRD_SKU_LOJA comes back, the result has one element; if nothing is set,
                // the result is empty; if a collection of 3 comes back, all 3 are returned.
                if (result is PRD_SKU_LOJA)
                    return new[] {(PRD_SKU_LOJA)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<PRD_SKU_LOJA>)result ?? Enumerable.Empty<PRD_SKU_LOJA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Resolves a TBC_BANDEIRA_REDE by key and exposes its named navigation as PRD_TABELA_PRECO
        /// entities, following the same null-for-missing-parent rule.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_TABELA_PRECO> GetTBC_BANDEIRA_REDE__PRD_TABELA_PRECO(int key, string navigation)
        {
            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // A single reference and a collection both end up as an IQueryable, so callers can
                // compose further query operators without knowing the navigation's multiplicity.
                if (result is PRD_TABELA_PRECO)
                    return new[] {(PRD_TABELA_PRECO)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<PRD_TABELA_PRECO>)result ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the PRM_PROMOCAO entities under the named navigation of the TBC_BANDEIRA_REDE
        /// matching key, or null when that row is absent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRM_PROMOCAO> GetTBC_BANDEIRA_REDE__PRM_PROMOCAO(int key, string navigation)
        {
            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // The wrapping happens in memory on data already loaded. Further operators applied
                // to the returned IQueryable run over these objects rather than producing a new
                // database query.
                if (result is PRM_PROMOCAO)
                    return new[] {(PRM_PROMOCAO)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<PRM_PROMOCAO>)result ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the STK_LOJA_SORTIMENTO entities under the named navigation of a
        /// TBC_BANDEIRA_REDE row, using the same load, read and reshape steps.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_LOJA_SORTIMENTO> GetTBC_BANDEIRA_REDE__STK_LOJA_SORTIMENTO(int key, string navigation)
        {
            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is STK_LOJA_SORTIMENTO)
                    return new[] {(STK_LOJA_SORTIMENTO)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<STK_LOJA_SORTIMENTO>)result ?? Enumerable.Empty<STK_LOJA_SORTIMENTO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Filters TBC_CLIENTE_ATACADO by ID_CLIENTE_ATACADO without running the query. A key with
        /// no match gives an empty result rather than null, unlike the navigation methods.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_CLIENTE_ATACADO> GetTBC_CLIENTE_ATACADO(int key)
        {
            return Context.TBC_CLIENTE_ATACADO.Where(e => e.ID_CLIENTE_ATACADO == key);
        }

        /// <summary>
        /// Returns the entire TBC_CLIENTE_ATACADO set unfiltered. Any narrowing must be composed
        /// onto the returned IQueryable before it is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_CLIENTE_ATACADO> GetTBC_CLIENTE_ATACADO()
        {
            return Context.TBC_CLIENTE_ATACADO;
        }

        /// <summary>
        /// Loads the TBC_CLIENTE_ATACADO whose ID_CLIENTE_ATACADO equals key and returns the
        /// LCF_AGRUPADOR_REGRA entities under the named navigation, or null when no client row
        /// matches.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_AGRUPADOR_REGRA> GetTBC_CLIENTE_ATACADO__LCF_AGRUPADOR_REGRA(int key, string navigation)
        {
            // The parent lookup here keys on ID_CLIENTE_ATACADO, whereas the key method above
            // filters on the same column, so both accept the same key value.
            var obj = Context.TBC_CLIENTE_ATACADO.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_ATACADO == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is LCF_AGRUPADOR_REGRA)
                    return new[] {(LCF_AGRUPADOR_REGRA)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LCF_AGRUPADOR_REGRA>)result ?? Enumerable.Empty<LCF_AGRUPADOR_REGRA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Yields LNF_CONDICAO_PAGAMENTO entities from the named navigation of a
        /// TBC_CLIENTE_ATACADO row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LNF_CONDICAO_PAGAMENTO> GetTBC_CLIENTE_ATACADO__LNF_CONDICAO_PAGAMENTO(int key, string navigation)
        {
            var obj = Context.TBC_CLIENTE_ATACADO.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_ATACADO == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // A navigation that resolves to null yields an empty sequence through the ??
                // fallback.
                if (result is LNF_CONDICAO_PAGAMENTO)
                    return new[] {(LNF_CONDICAO_PAGAMENTO)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LNF_CONDICAO_PAGAMENTO>)result ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Yields TBC_PFJ entities from the named navigation of a TBC_CLIENTE_ATACADO row. A single
        /// related TBC_PFJ is returned as a one-element sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ> GetTBC_CLIENTE_ATACADO__TBC_PFJ(int key, string navigation)
        {
            var obj = Context.TBC_CLIENTE_ATACADO.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_ATACADO == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is TBC_PFJ)
                    return new[] {(TBC_PFJ)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<TBC_PFJ>)result ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Yields TCS_MOEDA_INDICADOR entities from the named navigation of a TBC_CLIENTE_ATACADO
        /// row, or null when the client is absent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_MOEDA_INDICADOR> GetTBC_CLIENTE_ATACADO__TCS_MOEDA_INDICADOR(int key, string navigation)
        {
            var obj = Context.TBC_CLIENTE_ATACADO.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_ATACADO == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is TCS_MOEDA_INDICADOR)
                    return new[] {(TCS_MOEDA_INDICADOR)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<TCS_MOEDA_INDICADOR>)result ?? Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Yields LNF_CONDICAO_PAGAMENTO_FILTRO entities from the named navigation of a
        /// TBC_CLIENTE_ATACADO row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_FILTRO> GetTBC_CLIENTE_ATACADO__LNF_CONDICAO_PAGAMENTO_FILTRO(int key, string navigation)
        {
            var obj = Context.TBC_CLIENTE_ATACADO.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_ATACADO == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is LNF_CONDICAO_PAGAMENTO_FILTRO)
                    return new[] {(LNF_CONDICAO_PAGAMENTO_FILTRO)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LNF_CONDICAO_PAGAMENTO_FILTRO>)result ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO_FILTRO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Filters TBC_DATA_VIEW on ID_TBC_DATA_VIEW and returns the deferred query. No navigation
        /// method for this set appears alongside it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_DATA_VIEW> GetTBC_DATA_VIEW(int key)
        {
            return Context.TBC_DATA_VIEW.Where(e => e.ID_TBC_DATA_VIEW == key);
        }

        /// <summary>
        /// Returns the whole TBC_DATA_VIEW set as a composable query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_DATA_VIEW> GetTBC_DATA_VIEW()
        {
            return Context.TBC_DATA_VIEW;
        }

        /// <summary>
        /// Filters TBC_FILIAL on ID_FILIAL_PFJ, the same column that every TBC_FILIAL navigation
        /// method below uses to find its parent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FILIAL> GetTBC_FILIAL(int key)
        {
            return Context.TBC_FILIAL.Where(e => e.ID_FILIAL_PFJ == key);
        }

        /// <summary>
        /// Returns the whole TBC_FILIAL set without filtering.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FILIAL> GetTBC_FILIAL()
        {
            return Context.TBC_FILIAL;
        }

        /// <summary>
        /// The navigation target here is the same TBC_FILIAL type as the parent, so it covers a
        /// link from one TBC_FILIAL row to other TBC_FILIAL rows. Either a single linked row or a
        /// collection is accepted.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FILIAL> GetTBC_FILIAL__TBC_FILIAL(int key, string navigation)
        {
            // The loaded parent row is discarded after its property is read. Only the navigation's
            // contents reach the caller.
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is TBC_FILIAL)
                    return new[] {(TBC_FILIAL)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<TBC_FILIAL>)result ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the TBC_GRUPO_ECONOMICO entities under the named navigation of the TBC_FILIAL
        /// matching key, or null when no such row exists.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetTBC_FILIAL__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is TBC_GRUPO_ECONOMICO)
                    return new[] {(TBC_GRUPO_ECONOMICO)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<TBC_GRUPO_ECONOMICO>)result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the TBC_PFJ entities reached from a TBC_FILIAL row. The element type is the same
        /// as in the TBC_CLIENTE_ATACADO variant, but the parent lookup uses ID_FILIAL_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ> GetTBC_FILIAL__TBC_PFJ(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is TBC_PFJ)
                    return new[] {(TBC_PFJ)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<TBC_PFJ>)result ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the LCF_AGRUPADOR_REGRA_FILIAL entities under the named navigation of a
        /// TBC_FILIAL row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_AGRUPADOR_REGRA_FILIAL> GetTBC_FILIAL__LCF_AGRUPADOR_REGRA_FILIAL(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is LCF_AGRUPADOR_REGRA_FILIAL)
                    return new[] {(LCF_AGRUPADOR_REGRA_FILIAL)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LCF_AGRUPADOR_REGRA_FILIAL>)result ?? Enumerable.Empty<LCF_AGRUPADOR_REGRA_FILIAL>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the ADT_LOG_OCORRENCIA entities under the named navigation of a TBC_FILIAL row.
        /// A collection navigation is passed through the IEnumerable cast unchanged.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<ADT_LOG_OCORRENCIA> GetTBC_FILIAL__ADT_LOG_OCORRENCIA(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is ADT_LOG_OCORRENCIA)
                    return new[] {(ADT_LOG_OCORRENCIA)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<ADT_LOG_OCORRENCIA>)result ?? Enumerable.Empty<ADT_LOG_OCORRENCIA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the CRM_CARGA_LOJA_VENDA entities under the named navigation of a TBC_FILIAL
        /// row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA> GetTBC_FILIAL__CRM_CARGA_LOJA_VENDA(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is CRM_CARGA_LOJA_VENDA)
                    return new[] {(CRM_CARGA_LOJA_VENDA)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<CRM_CARGA_LOJA_VENDA>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the GALRALIO_PEDIDO entities under the named navigation of a TBC_FILIAL row, or
        /// null for an unknown key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO> GetTBC_FILIAL__GALRALIO_PEDIDO(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is GALRALIO_PEDIDO)
                    return new[] {(GALRALIO_PEDIDO)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<GALRALIO_PEDIDO>)result ?? Enumerable.Empty<GALRALIO_PEDIDO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the GALRALIO_REQUISICAO entities under the named navigation of a TBC_FILIAL row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO> GetTBC_FILIAL__GALRALIO_REQUISICAO(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is GALRALIO_REQUISICAO)
                    return new[] {(GALRALIO_REQUISICAO)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<GALRALIO_REQUISICAO>)result ?? Enumerable.Empty<GALRALIO_REQUISICAO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the LJ_ETL_PROCESSO_CALCULA_ESTOQUE entities under the named navigation of a
        /// TBC_FILIAL row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJ_ETL_PROCESSO_CALCULA_ESTOQUE> GetTBC_FILIAL__LJ_ETL_PROCESSO_CALCULA_ESTOQUE(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is LJ_ETL_PROCESSO_CALCULA_ESTOQUE)
                    return new[] {(LJ_ETL_PROCESSO_CALCULA_ESTOQUE)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJ_ETL_PROCESSO_CALCULA_ESTOQUE>)result ?? Enumerable.Empty<LJ_ETL_PROCESSO_CALCULA_ESTOQUE>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the LJV_ATENDIMENTO entities under the named navigation of a TBC_FILIAL row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ATENDIMENTO> GetTBC_FILIAL__LJV_ATENDIMENTO(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is LJV_ATENDIMENTO)
                    return new[] {(LJV_ATENDIMENTO)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO>)result ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the LJV_ATENDIMENTO_PENDENTE entities under the named navigation of a TBC_FILIAL
        /// row, with the same empty-versus-null distinction as the others.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ATENDIMENTO_PENDENTE> GetTBC_FILIAL__LJV_ATENDIMENTO_PENDENTE(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is LJV_ATENDIMENTO_PENDENTE)
                    return new[] {(LJV_ATENDIMENTO_PENDENTE)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_PENDENTE>)result ?? Enumerable.Empty<LJV_ATENDIMENTO_PENDENTE>()).AsQueryable();
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the LJV_BLOCOX_CERTIFICADO_DIGITAL entities under the named navigation of the
        /// TBC_FILIAL matching key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_BLOCOX_CERTIFICADO_DIGITAL> GetTBC_FILIAL__LJV_BLOCOX_CERTIFICADO_DIGITAL(int key, string navigation)
        {
            var obj = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // If the named property holds a type other than LJV_BLOCOX_CERTIFICADO_DIGITAL or
                // a collection of it, the explicit cast throws instead of returning an empty
                // result.
                if (result is LJV_BLOCOX_CERTIFICADO_DIGITAL)
                    return new[] {(LJV_BLOCOX_CERTIFICADO_DIGITAL)result}.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_BLOCOX_CERTIFICADO_DIGITAL>)result ?? Enumerable.Empty<LJV_BLOCOX_CERTIFICADO_DIGITAL>()).AsQueryable();
            }
            else
                return null;
        }
    }
}

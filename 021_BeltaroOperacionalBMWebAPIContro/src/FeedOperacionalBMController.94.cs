/*
 * Exposes attribute definitions, attribute filters, attribute types, attribute values and currency
 * indicators as read-only query endpoints on this.Context, each guarded by
 * FeedOperacionalBMControllerAuthorizeAttribute. Set methods return the whole context set, and key
 * methods filter it on one or two key columns, both as deferred queries. Navigation methods load
 * one parent row by key with the named navigation included, then read that navigation back from
 * the row by name. A single related object becomes a one-item array, a collection passes through,
 * and a null value becomes an empty sequence. When no parent row matches the key, navigation
 * methods return null instead of a sequence.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    #region Usings

    // Modelo de Conectividade
    using Beltaro.Operacional.BM;
    #endregion
    
    #region Controllers

    public partial class FeedOperacionalBMController : ODataController
    {
        #region Methods

        /// <summary>
        /// Returns the related rows of the attribute definition whose ID_ATRIBUTO_DEFINICAO equals
        /// key, and navigation must name a property of that entity. For key 5, if the definition
        /// holds three filters, those three come back. If no definition 5 exists, the result is
        /// null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO_FILTRO> GetTCS_ATRIBUTO_DEFINICAO__TCS_ATRIBUTO_DEFINICAO_FILTRO(int key, string navigation)
        {
            // FirstOrDefault runs the query at this point. Include receives the same navigation
            // string that GetPropertyValue reads afterwards, so both calls always name the same
            // path.
            var TCS_ATRIBUTO_DEFINICAO = this.Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);

            // A missing parent skips to the null return below, not to an empty sequence.
            if (TCS_ATRIBUTO_DEFINICAO != null)
            {
                // The property is read by name at run time, so its type is only known when the
                // value is tested below.
                var PropertyValue = TCS_ATRIBUTO_DEFINICAO.GetPropertyValue(navigation);

                // A single object is wrapped in a one-element array. Otherwise the value is cast
                // as a collection, and a null value becomes an empty sequence. A value of any
                // other type makes the cast throw InvalidCastException.
                if (PropertyValue is TCS_ATRIBUTO_DEFINICAO_FILTRO)
                    return new TCS_ATRIBUTO_DEFINICAO_FILTRO[] { (TCS_ATRIBUTO_DEFINICAO_FILTRO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO_FILTRO>)PropertyValue ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO_FILTRO>()).AsQueryable();
            }

            // Reached only when no definition has this key.
            return null;
        }

        /// <summary>
        /// Does the same lookup as the method above, but the value read from the named navigation
        /// is typed as TCS_ATRIBUTO, either one attribute or a collection of them.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetTCS_ATRIBUTO_DEFINICAO__TCS_ATRIBUTO(int key, string navigation)
        {
            var TCS_ATRIBUTO_DEFINICAO = this.Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);

            if (TCS_ATRIBUTO_DEFINICAO != null)
            {
                var PropertyValue = TCS_ATRIBUTO_DEFINICAO.GetPropertyValue(navigation);

                // The is test is false for null, so a null navigation falls through to the else
                // branch and ends as an empty queryable.
                if (PropertyValue is TCS_ATRIBUTO)
                    return new TCS_ATRIBUTO[] { (TCS_ATRIBUTO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO>)PropertyValue ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Reads the named navigation of an attribute definition as TCS_ATRIBUTO_VALOR items. Only
        /// the element type differs from the two methods above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_VALOR> GetTCS_ATRIBUTO_DEFINICAO__TCS_ATRIBUTO_VALOR(int key, string navigation)
        {
            var TCS_ATRIBUTO_DEFINICAO = this.Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);

            if (TCS_ATRIBUTO_DEFINICAO != null)
            {
                var PropertyValue = TCS_ATRIBUTO_DEFINICAO.GetPropertyValue(navigation);

                // Casting a null reference succeeds, which is why the ?? after the cast can turn
                // an empty navigation into Enumerable.Empty.
                if (PropertyValue is TCS_ATRIBUTO_VALOR)
                    return new TCS_ATRIBUTO_VALOR[] { (TCS_ATRIBUTO_VALOR)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO_VALOR>)PropertyValue ?? Enumerable.Empty<TCS_ATRIBUTO_VALOR>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Looks up by composite key: key is matched against ID_ATRIBUTO_DEFINICAO and key1 against
        /// ID_ATRIBUTO_DEFINICAO_FILTRO. Swapping them selects a different row or none.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO_FILTRO> GetTCS_ATRIBUTO_DEFINICAO_FILTRO(int key, int key1)
        {
            // The result is a deferred sequence, not a single entity, so no match gives an empty
            // sequence rather than null.
            return this.Context.TCS_ATRIBUTO_DEFINICAO_FILTRO.Where(e => e.ID_ATRIBUTO_DEFINICAO == key && e.ID_ATRIBUTO_DEFINICAO_FILTRO == key1).AsQueryable();
        }
        
        /// <summary>
        /// Returns the whole filter set as an unexecuted query, so nothing is read until the result
        /// is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO_FILTRO> GetTCS_ATRIBUTO_DEFINICAO_FILTRO()
        {
            return this.Context.TCS_ATRIBUTO_DEFINICAO_FILTRO;
        }

        /// <summary>
        /// Walks from a filter row, found by the same key/key1 pair as
        /// GetTCS_ATRIBUTO_DEFINICAO_FILTRO, to the definition named by navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetTCS_ATRIBUTO_DEFINICAO_FILTRO__TCS_ATRIBUTO_DEFINICAO(int key, int key1, string navigation)
        {
            // Both key parts must match for the parent to load. A correct definition key paired
            // with a wrong filter key gives null.
            var TCS_ATRIBUTO_DEFINICAO_FILTRO = this.Context.TCS_ATRIBUTO_DEFINICAO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key && e.ID_ATRIBUTO_DEFINICAO_FILTRO == key1);

            if (TCS_ATRIBUTO_DEFINICAO_FILTRO != null)
            {
                var PropertyValue = TCS_ATRIBUTO_DEFINICAO_FILTRO.GetPropertyValue(navigation);

                // When the navigation holds a single definition, this branch returns it as a
                // one-item array so the method can still return a queryable.
                if (PropertyValue is TCS_ATRIBUTO_DEFINICAO)
                    return new TCS_ATRIBUTO_DEFINICAO[] { (TCS_ATRIBUTO_DEFINICAO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>)PropertyValue ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Key order differs from the definition filter lookup: here key is ID_ATRIBUTO_FILTRO and
        /// key1 is ID_ATRIBUTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_FILTRO> GetTCS_ATRIBUTO_FILTRO(int key, int key1)
        {
            // For key 2 and key1 7, the query keeps rows with ID_ATRIBUTO_FILTRO 2 and ID_ATRIBUTO
            // 7. AsQueryable leaves the already queryable Where result as it is.
            return this.Context.TCS_ATRIBUTO_FILTRO.Where(e => e.ID_ATRIBUTO_FILTRO == key && e.ID_ATRIBUTO == key1).AsQueryable();
        }
        
        /// <summary>
        /// Returns the unfiltered set of attribute filters exactly as the context exposes it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_FILTRO> GetTCS_ATRIBUTO_FILTRO()
        {
            return this.Context.TCS_ATRIBUTO_FILTRO;
        }

        /// <summary>
        /// Uses the same key/key1 order as GetTCS_ATRIBUTO_FILTRO, so both endpoints address the
        /// same row for the same pair of numbers.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetTCS_ATRIBUTO_FILTRO__TCS_ATRIBUTO(int key, int key1, string navigation)
        {
            // Loads the filter with the named navigation included. With no row for the pair, the
            // method ends in the null return.
            var TCS_ATRIBUTO_FILTRO = this.Context.TCS_ATRIBUTO_FILTRO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_FILTRO == key && e.ID_ATRIBUTO == key1);

            if (TCS_ATRIBUTO_FILTRO != null)
            {
                var PropertyValue = TCS_ATRIBUTO_FILTRO.GetPropertyValue(navigation);

                if (PropertyValue is TCS_ATRIBUTO)
                    return new TCS_ATRIBUTO[] { (TCS_ATRIBUTO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO>)PropertyValue ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// The attribute type key is a short, unlike the int keys used for definitions, filters and
        /// values.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_TIPO> GetTCS_ATRIBUTO_TIPO(short key)
        {
            // Returns an empty sequence when the type does not exist. The sibling navigation
            // method returns null in that case.
            return this.Context.TCS_ATRIBUTO_TIPO.Where(e => e.ID_ATRIBUTO_TIPO == key).AsQueryable();
        }
        
        /// <summary>
        /// Returns the whole attribute type set as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_TIPO> GetTCS_ATRIBUTO_TIPO()
        {
            return this.Context.TCS_ATRIBUTO_TIPO;
        }

        /// <summary>
        /// Reads the navigation of an attribute type as definitions. For an existing type with a
        /// null or empty navigation the result is empty, while an unknown type gives null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetTCS_ATRIBUTO_TIPO__TCS_ATRIBUTO_DEFINICAO(short key, string navigation)
        {
            var TCS_ATRIBUTO_TIPO = this.Context.TCS_ATRIBUTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_TIPO == key);

            if (TCS_ATRIBUTO_TIPO != null)
            {
                var PropertyValue = TCS_ATRIBUTO_TIPO.GetPropertyValue(navigation);

                // A single definition is returned as a one-item array, and anything else is
                // treated as a collection of definitions.
                if (PropertyValue is TCS_ATRIBUTO_DEFINICAO)
                    return new TCS_ATRIBUTO_DEFINICAO[] { (TCS_ATRIBUTO_DEFINICAO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>)PropertyValue ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Looks up attribute values by ID_ATRIBUTO_VALOR and, like the other key methods, returns
        /// a sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_VALOR> GetTCS_ATRIBUTO_VALOR(int key)
        {
            return this.Context.TCS_ATRIBUTO_VALOR.Where(e => e.ID_ATRIBUTO_VALOR == key).AsQueryable();
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_VALOR> GetTCS_ATRIBUTO_VALOR()
        {
            // Returns every attribute value row as a deferred query.
            return this.Context.TCS_ATRIBUTO_VALOR;
        }

        /// <summary>
        /// Loads one attribute value and returns whatever TCS_ATRIBUTO items its named navigation
        /// holds.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetTCS_ATRIBUTO_VALOR__TCS_ATRIBUTO(int key, string navigation)
        {
            var TCS_ATRIBUTO_VALOR = this.Context.TCS_ATRIBUTO_VALOR.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_VALOR == key);

            if (TCS_ATRIBUTO_VALOR != null)
            {
                var PropertyValue = TCS_ATRIBUTO_VALOR.GetPropertyValue(navigation);

                // This branch handles a navigation that holds one attribute object; the else
                // branch handles a collection or null.
                if (PropertyValue is TCS_ATRIBUTO)
                    return new TCS_ATRIBUTO[] { (TCS_ATRIBUTO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO>)PropertyValue ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Uses the same value row as the method above, but reads the navigation as definitions.
        /// The navigation string decides which property is read, and the method decides the element
        /// type it must have.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetTCS_ATRIBUTO_VALOR__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            var TCS_ATRIBUTO_VALOR = this.Context.TCS_ATRIBUTO_VALOR.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_VALOR == key);

            if (TCS_ATRIBUTO_VALOR != null)
            {
                var PropertyValue = TCS_ATRIBUTO_VALOR.GetPropertyValue(navigation);

                // If navigation names a property of another type, neither the is test nor the cast
                // matches, and the cast throws.
                if (PropertyValue is TCS_ATRIBUTO_DEFINICAO)
                    return new TCS_ATRIBUTO_DEFINICAO[] { (TCS_ATRIBUTO_DEFINICAO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>)PropertyValue ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Looks up a currency indicator by its short key and returns an empty sequence when none
        /// matches.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_MOEDA_INDICADOR> GetTCS_MOEDA_INDICADOR(short key)
        {
            return this.Context.TCS_MOEDA_INDICADOR.Where(e => e.ID_MOEDA_INDICADOR == key).AsQueryable();
        }
        
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_MOEDA_INDICADOR> GetTCS_MOEDA_INDICADOR()
        {
            // Returns all currency indicators as a deferred query.
            return this.Context.TCS_MOEDA_INDICADOR;
        }

        /// <summary>
        /// This method and every method below it load one currency indicator by ID_MOEDA_INDICADOR
        /// and return a different related set. They differ only in the element type the navigation
        /// value is tested and cast against.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_CARGA_LOJA_VENDA_PGTO> GetTCS_MOEDA_INDICADOR__CRM_CARGA_LOJA_VENDA_PGTO(short key, string navigation)
        {
            // Each of these methods runs its own FirstOrDefault query for the indicator, and
            // nothing in this code keeps the loaded row between calls.
            var TCS_MOEDA_INDICADOR = this.Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);

            if (TCS_MOEDA_INDICADOR != null)
            {
                var PropertyValue = TCS_MOEDA_INDICADOR.GetPropertyValue(navigation);

                if (PropertyValue is CRM_CARGA_LOJA_VENDA_PGTO)
                    return new CRM_CARGA_LOJA_VENDA_PGTO[] { (CRM_CARGA_LOJA_VENDA_PGTO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CARGA_LOJA_VENDA_PGTO>)PropertyValue ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_PGTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LJV_ATENDIMENTO_PGTO items reached from the indicator, or null when the
        /// indicator key is absent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_PGTO> GetTCS_MOEDA_INDICADOR__LJV_ATENDIMENTO_PGTO(short key, string navigation)
        {
            var TCS_MOEDA_INDICADOR = this.Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);

            if (TCS_MOEDA_INDICADOR != null)
            {
                var PropertyValue = TCS_MOEDA_INDICADOR.GetPropertyValue(navigation);

                // A single linked row becomes a one-item array, so callers always receive a
                // sequence when the indicator exists.
                if (PropertyValue is LJV_ATENDIMENTO_PGTO)
                    return new LJV_ATENDIMENTO_PGTO[] { (LJV_ATENDIMENTO_PGTO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_PGTO>)PropertyValue ?? Enumerable.Empty<LJV_ATENDIMENTO_PGTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LJV_CAIXA_FECHAMENTO items reached from the indicator through the named
        /// navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_FECHAMENTO> GetTCS_MOEDA_INDICADOR__LJV_CAIXA_FECHAMENTO(short key, string navigation)
        {
            var TCS_MOEDA_INDICADOR = this.Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);

            if (TCS_MOEDA_INDICADOR != null)
            {
                var PropertyValue = TCS_MOEDA_INDICADOR.GetPropertyValue(navigation);

                // A null navigation value ends as an empty queryable, which keeps it distinct from
                // the null returned for a missing indicator.
                if (PropertyValue is LJV_CAIXA_FECHAMENTO)
                    return new LJV_CAIXA_FECHAMENTO[] { (LJV_CAIXA_FECHAMENTO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_FECHAMENTO>)PropertyValue ?? Enumerable.Empty<LJV_CAIXA_FECHAMENTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LJV_CAIXA_RECEBIMENTO items for the indicator. A navigation naming a property of
        /// another type throws at the cast.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO> GetTCS_MOEDA_INDICADOR__LJV_CAIXA_RECEBIMENTO(short key, string navigation)
        {
            var TCS_MOEDA_INDICADOR = this.Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);

            if (TCS_MOEDA_INDICADOR != null)
            {
                var PropertyValue = TCS_MOEDA_INDICADOR.GetPropertyValue(navigation);

                if (PropertyValue is LJV_CAIXA_RECEBIMENTO)
                    return new LJV_CAIXA_RECEBIMENTO[] { (LJV_CAIXA_RECEBIMENTO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_RECEBIMENTO>)PropertyValue ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LJV_CAIXA_RECEBIMENTO_PGTO items for the indicator. For key 1 with two linked
        /// rows, those two rows are returned.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAIXA_RECEBIMENTO_PGTO> GetTCS_MOEDA_INDICADOR__LJV_CAIXA_RECEBIMENTO_PGTO(short key, string navigation)
        {
            var TCS_MOEDA_INDICADOR = this.Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);

            if (TCS_MOEDA_INDICADOR != null)
            {
                var PropertyValue = TCS_MOEDA_INDICADOR.GetPropertyValue(navigation);

                if (PropertyValue is LJV_CAIXA_RECEBIMENTO_PGTO)
                    return new LJV_CAIXA_RECEBIMENTO_PGTO[] { (LJV_CAIXA_RECEBIMENTO_PGTO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CAIXA_RECEBIMENTO_PGTO>)PropertyValue ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO_PGTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LJV_PEDIDO_PGTO items reached from the indicator through the named navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_PEDIDO_PGTO> GetTCS_MOEDA_INDICADOR__LJV_PEDIDO_PGTO(short key, string navigation)
        {
            var TCS_MOEDA_INDICADOR = this.Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);

            if (TCS_MOEDA_INDICADOR != null)
            {
                var PropertyValue = TCS_MOEDA_INDICADOR.GetPropertyValue(navigation);

                if (PropertyValue is LJV_PEDIDO_PGTO)
                    return new LJV_PEDIDO_PGTO[] { (LJV_PEDIDO_PGTO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_PEDIDO_PGTO>)PropertyValue ?? Enumerable.Empty<LJV_PEDIDO_PGTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LNF_CONDICAO_PAGAMENTO items reached from the indicator through the named
        /// navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LNF_CONDICAO_PAGAMENTO> GetTCS_MOEDA_INDICADOR__LNF_CONDICAO_PAGAMENTO(short key, string navigation)
        {
            var TCS_MOEDA_INDICADOR = this.Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);

            if (TCS_MOEDA_INDICADOR != null)
            {
                var PropertyValue = TCS_MOEDA_INDICADOR.GetPropertyValue(navigation);

                if (PropertyValue is LNF_CONDICAO_PAGAMENTO)
                    return new LNF_CONDICAO_PAGAMENTO[] { (LNF_CONDICAO_PAGAMENTO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LNF_CONDICAO_PAGAMENTO>)PropertyValue ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns PRD_TABELA_PRECO items for the indicator. Only the tested and cast element type
        /// distinguishes this method from its neighbours.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO> GetTCS_MOEDA_INDICADOR__PRD_TABELA_PRECO(short key, string navigation)
        {
            var TCS_MOEDA_INDICADOR = this.Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);

            if (TCS_MOEDA_INDICADOR != null)
            {
                var PropertyValue = TCS_MOEDA_INDICADOR.GetPropertyValue(navigation);

                if (PropertyValue is PRD_TABELA_PRECO)
                    return new PRD_TABELA_PRECO[] { (PRD_TABELA_PRECO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_TABELA_PRECO>)PropertyValue ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns TBC_CLIENTE_ATACADO items for the indicator, with the same null-versus-empty
        /// rules as the other navigation methods.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_CLIENTE_ATACADO> GetTCS_MOEDA_INDICADOR__TBC_CLIENTE_ATACADO(short key, string navigation)
        {
            var TCS_MOEDA_INDICADOR = this.Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);

            if (TCS_MOEDA_INDICADOR != null)
            {
                var PropertyValue = TCS_MOEDA_INDICADOR.GetPropertyValue(navigation);

                if (PropertyValue is TBC_CLIENTE_ATACADO)
                    return new TBC_CLIENTE_ATACADO[] { (TBC_CLIENTE_ATACADO)PropertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_CLIENTE_ATACADO>)PropertyValue ?? Enumerable.Empty<TBC_CLIENTE_ATACADO>()).AsQueryable();
            }

            // Reached only when no indicator has the given key.
            return null;
        }

        #endregion
    }
    #endregion
}

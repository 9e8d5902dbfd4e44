/*
 * Turns query-by-example objects and key values into serialized EntitySearch lists, then passes
 * them to the matching ByEntitySearch or ByEntitySearchNoAssociations getter of this domain
 * service, so all filtering goes through the string-based search path. Each ByExample method reads
 * the filled-in properties of the sample entity with EntitySearch.ReadQueryFromEntityObject,
 * serializes the resulting list with SerializationManager and returns whatever the called getter
 * returns. GetVResumoVendas_VendaByKey builds a one-condition search by hand instead of reading it
 * from an entity. GetVResumoVendasFiltroByEntitySearch runs an authorization check once per
 * instance, deserializes the search, computes per-property flag arrays, applies excluded filters
 * and aliases, builds an Entity SQL expression with its parameters, appends an optional second
 * expression, and hands the result to VResumoVendasFiltro.OnSearchingReplacement.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Processor overview DomainService class for ConsResumoVendasUpsellDomainService.
    /// </summary>
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Gets the VResumoVendas_MesAno entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByExample(VResumoVendas_MesAno entity)
        {
            // The sample entity is read into a list of search conditions, and the called getter
            // then applies them as filters. Which properties count as set is decided inside
            // ReadQueryFromEntityObject, so a property left at its default may or may not become a
            // condition.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            // The conditions are serialized to a string because the ByEntitySearch getters accept
            // only the serialized form. This is the same form a client sends, so example searches
            // and client searches are parsed by one code path.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // The result is the getter's IQueryable as returned, so it stays composable and the
            // caller can add further Where or OrderBy clauses before enumeration.
            return GetVResumoVendas_MesAnoByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// Gets the VResumoVendas_Kit entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByExample(VResumoVendas_Kit entity)
        {
            // Same read, serialize and forward sequence as the MesAno example search, here for
            // VResumoVendas_Kit. Any change to how a sample entity becomes conditions belongs in
            // EntitySearch, not in these wrappers.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the getter that keeps associations, unlike the NoAssociations overloads
            // that appear later for the same type.
            return GetVResumoVendas_KitByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// Gets the VResumoVendas_KitSku entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByExample(VResumoVendas_KitSku entity)
        {
            // Converts the VResumoVendas_KitSku sample into search conditions in the same way as
            // the Kit search.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Uses the association-loading getter for KitSku. A NoAssociations counterpart for the
            // same type is declared further down.
            return GetVResumoVendas_KitSkuByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// Gets the VResumoVendasFiltro entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByExampleNoAssociations(VResumoVendasFiltro entity)
        {
            // Conversion step for VResumoVendasFiltro, identical in form to the other example
            // searches.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Unlike the other example methods, this one returns IEnumerable because the
            // NoAssociations getter it calls for VResumoVendasFiltro returns IEnumerable. Callers
            // therefore cannot compose further LINQ-to-Entities operators onto it.
            return GetVResumoVendasFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Gets the VResumoVendas_Loja entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByExampleNoAssociations(VResumoVendas_Loja entity)
        {
            // From here on, each example method forwards to a NoAssociations getter, which is
            // expected to return rows without their related entities.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Returns the getter's IQueryable unchanged for VResumoVendas_Loja.
            return GetVResumoVendas_LojaByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Gets the VResumoVendas_Data entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByExampleNoAssociations(VResumoVendas_Data entity)
        {
            // The same pattern applies to VResumoVendas_Data.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards the serialized conditions to the NoAssociations Data getter.
            return GetVResumoVendas_DataByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Gets the VResumoVendas_FaixaHoraria entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByExampleNoAssociations(VResumoVendas_FaixaHoraria entity)
        {
            // The same pattern applies to VResumoVendas_FaixaHoraria.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations FaixaHoraria getter.
            return GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the VResumoVendas_Atributo01 entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByExampleNoAssociations(VResumoVendas_Atributo01 entity)
        {
            // The same pattern applies to VResumoVendas_Atributo01.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations Atributo01 getter.
            return GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the VResumoVendas_Vendedor entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByExampleNoAssociations(VResumoVendas_Vendedor entity)
        {
            // The same pattern applies to VResumoVendas_Vendedor.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations Vendedor getter.
            return GetVResumoVendas_VendedorByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Gets the VResumoVendas_Sku entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByExampleNoAssociations(VResumoVendas_Sku entity)
        {
            // The same pattern applies to VResumoVendas_Sku.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations Sku getter.
            return GetVResumoVendas_SkuByEntitySearchNoAssociations(serializedEntitySearch);
        }
        

        /// <summary>
        /// Gets the VResumoVendas_Operador entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByExampleNoAssociations(VResumoVendas_Operador entity)
        {
            // The same pattern applies to VResumoVendas_Operador.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations Operador getter.
            return GetVResumoVendas_OperadorByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Gets the VResumoVendas_Venda entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByExampleNoAssociations(VResumoVendas_Venda entity)
        {
            // The same pattern applies to VResumoVendas_Venda. GetVResumoVendas_VendaByKey below
            // reaches the same getter with a hand-built condition list.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations Venda getter.
            return GetVResumoVendas_VendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the VResumoVendas_Cancelamento entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByExampleNoAssociations(VResumoVendas_Cancelamento entity)
        {
            // The same pattern applies to VResumoVendas_Cancelamento.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations Cancelamento getter.
            return GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the VResumoVendas_Devolucao entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByExampleNoAssociations(VResumoVendas_Devolucao entity)
        {
            // The same pattern applies to VResumoVendas_Devolucao.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations Devolucao getter.
            return GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the VResumoVendas_OperacaoVenda entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByExampleNoAssociations(VResumoVendas_OperacaoVenda entity)
        {
            // The same pattern applies to VResumoVendas_OperacaoVenda.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations OperacaoVenda getter.
            return GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the VResumoVendas_TipoPagamento entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByExampleNoAssociations(VResumoVendas_TipoPagamento entity)
        {
            // The same pattern applies to VResumoVendas_TipoPagamento.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations TipoPagamento getter.
            return GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the VResumoVendas_TipoPagamentoPorTerminal entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByExampleNoAssociations(VResumoVendas_TipoPagamentoPorTerminal entity)
        {
            // The same pattern applies to VResumoVendas_TipoPagamentoPorTerminal.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations TipoPagamentoPorTerminal getter.
            return GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the VResumoVendas_TipoPagamentoDetalhado entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByExampleNoAssociations(VResumoVendas_TipoPagamentoDetalhado entity)
        {
            // The same pattern applies to VResumoVendas_TipoPagamentoDetalhado.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations TipoPagamentoDetalhado getter.
            return GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets the VResumoVendas_DevolucaoPorDia entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByExampleNoAssociations(VResumoVendas_DevolucaoPorDia entity)
        {
            // The same pattern applies to VResumoVendas_DevolucaoPorDia.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations DevolucaoPorDia getter.
            return GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets the VResumoVendas_DevolucaoPorTerminal entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByExampleNoAssociations(VResumoVendas_DevolucaoPorTerminal entity)
        {
            // The same pattern applies to VResumoVendas_DevolucaoPorTerminal.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations DevolucaoPorTerminal getter.
            return GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets the VResumoVendas_DevolucaoPorOperador entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByExampleNoAssociations(VResumoVendas_DevolucaoPorOperador entity)
        {
            // The same pattern applies to VResumoVendas_DevolucaoPorOperador.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations DevolucaoPorOperador getter.
            return GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets the VResumoVendas_MesAno entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByExampleNoAssociations(VResumoVendas_MesAno entity)
        {
            // NoAssociations variant of the MesAno example search at the top. The conversion is
            // identical, and only the target getter differs.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations MesAno getter rather than the association-loading
            // one.
            return GetVResumoVendas_MesAnoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets the VResumoVendas_Kit entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByExampleNoAssociations(VResumoVendas_Kit entity)
        {
            // NoAssociations variant of the Kit example search. The conversion is identical.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations Kit getter.
            return GetVResumoVendas_KitByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Gets the VResumoVendas_KitSku entity for the example.
        /// </summary>
        /// <param name="entity">The entity object.</param>
        /// <returns>The entities filtered by example.</returns>
        [Ignore]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByExampleNoAssociations(VResumoVendas_KitSku entity)
        {
            // NoAssociations variant of the KitSku example search. The conversion is identical.
            List<EntitySearch> queryObject = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // Forwards to the NoAssociations KitSku getter.
            return GetVResumoVendas_KitSkuByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the VResumoVendas_Venda entity identified by the key composed by IdAtendimento.
        /// </summary>
        /// <param name="idAtendimento">The IdAtendimento key value.</param>
        /// <returns>The matching VResumoVendas_Venda entity if it's found in the database.</returns>
        [Ignore]
        public VResumoVendas_Venda GetVResumoVendas_VendaByKey(long idAtendimento)
        {
            // The key lookup builds its search list by hand instead of reading it from an entity,
            // so only IdAtendimento is filtered, whatever else the type holds.
            List<EntitySearch> queryObject = new List<EntitySearch>();

            // The search is tagged with the entity name VResumoVendas_Venda, and its expressions
            // form a Field, Criterion, Value triple in that order.
            EntitySearch entitySearch4 = new EntitySearch("VResumoVendas_Venda");
            // For idAtendimento = 42, the three expressions read as IdAtendimento, ==, 42, which
            // is a single equality condition on the key.
            entitySearch4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
            entitySearch4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Criterion, "=="));
            entitySearch4.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimento));
            // The list holds exactly one EntitySearch, so the serialized form carries one
            // condition.
            queryObject.Add(entitySearch4);
            // The list is serialized because the NoAssociations getter accepts only the string
            // form, just like the example searches.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryObject);
            // FirstOrDefault returns null when no row has that IdAtendimento. If several rows
            // share it, the first one the query yields is returned, with no ordering applied.
            return GetVResumoVendas_VendaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }



        #region Custom filter for auto getters methods

        /// <summary>
        /// Executes a query and returns a collection of VResumoVendasFiltro entity from the queryable source.
        /// </summary>
        /// <returns>Return a VResumoVendasFiltro collection entity</returns>
        [VResumoVendasFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs only while IsSecure is false and either there is no
            // AuthorizationContext or the current service operation is not named
            // GetVResumoVendasFiltroByEntitySearch. When this method is itself the invoked
            // operation, the attribute on the method covers it. When another method calls it
            // internally, the check happens here instead.
            if ((this.IsSecure == false) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetVResumoVendasFiltroByEntitySearch"))))
            {
                // A new attribute instance is created and authorized against this service. Any
                // result other than Allowed stops the search before any query is built.
                AuthorizationResult authorizeResult = (new VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if ((authorizeResult != AuthorizationResult.Allowed))
                {
                    // The attribute's error message is passed to the client as a DomainException.
                    throw new DomainException(authorizeResult.ErrorMessage);
                }
                // Marks the instance as checked, so later calls on the same service object skip
                // the authorization block entirely.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty list, so the search proceeds with no
            // conditions instead of failing in deserialization.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The flag lines below use only the length of this array and whether it contains a
            // given property name.
            string[] validProperties = EntitySearch.GetValidProperties(entitySearchList);

            // Each property gets a complementary pair of flags. The even-numbered variable gets
            // _trueMetaCondition unless the array is non-empty and lacks the name, and the
            // odd-numbered one gets the other array. For an empty array, every even variable is
            // true and every odd one false. For validProperties = ["CodLoja"], condition4 is true
            // and condition5 false, while condition and condition1 (CodCanalVenda) are false and
            // true.
            System.Boolean[] condition = (!(validProperties.Length > 0 && !validProperties.Contains("CodCanalVenda"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition1 = (!(validProperties.Length > 0 && !validProperties.Contains("CodCanalVenda"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition2 = (!(validProperties.Length > 0 && !validProperties.Contains("CodCatalogo"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition3 = (!(validProperties.Length > 0 && !validProperties.Contains("CodCatalogo"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition4 = (!(validProperties.Length > 0 && !validProperties.Contains("CodLoja"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition5 = (!(validProperties.Length > 0 && !validProperties.Contains("CodLoja"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition6 = (!(validProperties.Length > 0 && !validProperties.Contains("CodOperador"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition7 = (!(validProperties.Length > 0 && !validProperties.Contains("CodOperador"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition8 = (!(validProperties.Length > 0 && !validProperties.Contains("CodSku"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition9 = (!(validProperties.Length > 0 && !validProperties.Contains("CodSku"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition10 = (!(validProperties.Length > 0 && !validProperties.Contains("CodVendedor"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition11 = (!(validProperties.Length > 0 && !validProperties.Contains("CodVendedor"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition12 = (!(validProperties.Length > 0 && !validProperties.Contains("DataAtendimento"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition13 = (!(validProperties.Length > 0 && !validProperties.Contains("DataAtendimento"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition14 = (!(validProperties.Length > 0 && !validProperties.Contains("DescCanalVenda"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition15 = (!(validProperties.Length > 0 && !validProperties.Contains("DescCanalVenda"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition16 = (!(validProperties.Length > 0 && !validProperties.Contains("DescCatalogo"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition17 = (!(validProperties.Length > 0 && !validProperties.Contains("DescCatalogo"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition18 = (!(validProperties.Length > 0 && !validProperties.Contains("DescLoja"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition19 = (!(validProperties.Length > 0 && !validProperties.Contains("DescLoja"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition20 = (!(validProperties.Length > 0 && !validProperties.Contains("DescSku"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition21 = (!(validProperties.Length > 0 && !validProperties.Contains("DescSku"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition22 = (!(validProperties.Length > 0 && !validProperties.Contains("IdBandeiraRede"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition23 = (!(validProperties.Length > 0 && !validProperties.Contains("IdBandeiraRede"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition24 = (!(validProperties.Length > 0 && !validProperties.Contains("IdCatalogo"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition25 = (!(validProperties.Length > 0 && !validProperties.Contains("IdCatalogo"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition26 = (!(validProperties.Length > 0 && !validProperties.Contains("IdLjvCanalVenda"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition27 = (!(validProperties.Length > 0 && !validProperties.Contains("IdLjvCanalVenda"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition28 = (!(validProperties.Length > 0 && !validProperties.Contains("IdLoja"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition29 = (!(validProperties.Length > 0 && !validProperties.Contains("IdLoja"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition30 = (!(validProperties.Length > 0 && !validProperties.Contains("IdOperador"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition31 = (!(validProperties.Length > 0 && !validProperties.Contains("IdOperador"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition32 = (!(validProperties.Length > 0 && !validProperties.Contains("IdSku"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition33 = (!(validProperties.Length > 0 && !validProperties.Contains("IdSku"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition34 = (!(validProperties.Length > 0 && !validProperties.Contains("IdVendedor"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition35 = (!(validProperties.Length > 0 && !validProperties.Contains("IdVendedor"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition36 = (!(validProperties.Length > 0 && !validProperties.Contains("IndicaParametroUpsellAtivo"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition37 = (!(validProperties.Length > 0 && !validProperties.Contains("IndicaParametroUpsellAtivo"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition38 = (!(validProperties.Length > 0 && !validProperties.Contains("IndicaParametroAbaVendedorUpsellAtivo"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition39 = (!(validProperties.Length > 0 && !validProperties.Contains("IndicaParametroAbaVendedorUpsellAtivo"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition40 = (!(validProperties.Length > 0 && !validProperties.Contains("IndicaVendaAGranel"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition41 = (!(validProperties.Length > 0 && !validProperties.Contains("IndicaVendaAGranel"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition42 = (!(validProperties.Length > 0 && !validProperties.Contains("NomeOperador"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition43 = (!(validProperties.Length > 0 && !validProperties.Contains("NomeOperador"))) ? _falseMetaCondition : _trueMetaCondition;
            System.Boolean[] condition44 = (!(validProperties.Length > 0 && !validProperties.Contains("NomeVendedor"))) ? _trueMetaCondition : _falseMetaCondition;
            System.Boolean[] condition45 = (!(validProperties.Length > 0 && !validProperties.Contains("NomeVendedor"))) ? _falseMetaCondition : _trueMetaCondition;

            // customExpression and customParameters are filled in place by
            // GetEntityQueryExpression and by the optional second expression, so both must exist
            // before those calls.
            string customExpression = string.Empty;
            List<ObjectParameter> customParameters = new List<ObjectParameter>();

            // Trata os filtros (excludeFilters)
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            // Field names are replaced by their filter-data keys for VResumoVendasFiltro. The
            // aliased list is used only to build the expression, while the unaliased
            // entitySearchList is what OnSearchingReplacement receives.
            var entitySearchListWithAliases = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(VResumoVendasFiltro), true);

            // Writes the Entity SQL text into customExpression by reference and adds its
            // parameters to customParameters. The "it" alias is the default row alias of an Entity
            // SQL ObjectQuery.
            entitySearchListWithAliases.GetEntityQueryExpression(ref customExpression, customParameters, "", "it", 0);

            // The optional second search string is converted only when it is non-empty. Its
            // parameters are added to the same list, so parameter names must not collide with
            // those already produced.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The conversion needs the model context, so GetEDM() is cast to DbContext. That
                // cast throws if GetEDM returns some other type.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, customParameters);
                // An empty conversion result is ignored. Otherwise it is joined with " And ". With
                // an existing expression A and a converted B the result is "A And B", and with no
                // existing expression it is just "B".
                if (!jExpression.IsNullOrEmpty())
                    customExpression += ((customExpression.IsNullOrEmpty()) ? "" : " And ") + jExpression;
            }

            // With no conditions at all, the literal "true" makes the filter match every row,
            // because an empty Entity SQL predicate would not be valid.
            if (customExpression.IsNullOrEmpty()) customExpression = "true";
            // OnSearchingReplacement receives the context, the built expression, its parameters
            // and the original conditions, and its result is cast element by element. Because
            // Select is deferred, the cast runs only during enumeration, and a row that is not a
            // VResumoVendasFiltro throws InvalidCastException at that point.
            IEnumerable<VResumoVendasFiltro> result = VResumoVendasFiltro.OnSearchingReplacement(this.DbContext, customExpression, customParameters, entitySearchList).AsEnumerable().Select(entity0 => (VResumoVendasFiltro)entity0);

            // The sequence is returned unevaluated, so any database work inside it happens when
            // the caller enumerates it, which must be while DbContext is still usable.
            return result;
        }

        #endregion
    }
}

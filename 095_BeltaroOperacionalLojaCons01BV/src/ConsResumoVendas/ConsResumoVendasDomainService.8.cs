/*
 * Adds query methods to the sales-summary domain service that filter its view entities either from
 * an example object or from serialized search conditions. Each by-example method turns the example
 * entity into a list of EntitySearch conditions, serializes that list to a string, and passes it
 * with an empty JSON filter to the matching ByEntitySearch method, so both entry points share one
 * filtering path. GetVResumoVendas_VendaByKey builds a single equality condition by hand and keeps
 * the first match. GetVResumoVendasFiltroByEntitySearch shows the full path: an authorization
 * check, deserialization, per-field flags, adjustment of excluded filters, construction of the
 * Entity SQL predicate and its parameters, and the final query against DbContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data;
using Microsoft.AnalysisServices.AdomdClient;
using System.ComponentModel.Composition;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {


        #region Consultas


        /// <summary>
        /// Runs a VResumoVendas_MesAno search from an example entity through the ByEntitySearch
        /// query. The NoAssociations variant further down calls the NoAssociations query instead.
        /// In WCF RIA Services, the Ignore attribute keeps the method from being exposed as a
        /// domain operation, so it can only be called from server code.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByExample(VResumoVendas_MesAno entity)
        {
            // The conditions come only from the example entity, so the result matches whatever
            // ReadQueryFromEntityObject reads from it.
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            // The target query takes its conditions only as a string, so the list is serialized
            // even though it was built in memory.
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // The empty second argument means no JSON filter is combined with the example's
            // conditions.
            return this.GetVResumoVendas_MesAnoByEntitySearch(serializedCondition, "");
        }

        /// <summary>
        /// Does the same for VResumoVendas_Kit and targets the Kit query that does not carry the
        /// NoAssociations suffix.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByExample(VResumoVendas_Kit entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // The result stays an IQueryable, so further composition happens on whatever the
            // ByEntitySearch query returns.
            return this.GetVResumoVendas_KitByEntitySearch(serializedCondition, "");
        }

        /// <summary>
        /// Does the same for VResumoVendas_KitSku and targets the KitSku query that does not carry
        /// the NoAssociations suffix.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByExample(VResumoVendas_KitSku entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_KitSkuByEntitySearch(serializedCondition, "");
        }

        /// <summary>
        /// This is the only example-based method here that returns IEnumerable rather than
        /// IQueryable, because its NoAssociations counterpart returns IEnumerable.
        /// </summary>
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByExampleNoAssociations(VResumoVendasFiltro entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // Any authorization check in the counterpart applies here too, since this method only
            // forwards to it.
            return this.GetVResumoVendasFiltroByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_Loja that forwards to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByExampleNoAssociations(VResumoVendas_Loja entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_LojaByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_Data that forwards to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByExampleNoAssociations(VResumoVendas_Data entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_DataByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_FaixaHoraria that forwards to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByExampleNoAssociations(VResumoVendas_FaixaHoraria entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_Atributo01 that forwards to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByExampleNoAssociations(VResumoVendas_Atributo01 entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_Vendedor that forwards to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByExampleNoAssociations(VResumoVendas_Vendedor entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_VendedorByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_Sku that forwards to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByExampleNoAssociations(VResumoVendas_Sku entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_SkuByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_Operador that forwards to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByExampleNoAssociations(VResumoVendas_Operador entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_OperadorByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_Venda. It reaches the same query that
        /// GetVResumoVendas_VendaByKey uses.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByExampleNoAssociations(VResumoVendas_Venda entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_VendaByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_Cancelamento that forwards to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByExampleNoAssociations(VResumoVendas_Cancelamento entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_Devolucao that forwards to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByExampleNoAssociations(VResumoVendas_Devolucao entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_OperacaoVenda that forwards to the NoAssociations
        /// query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByExampleNoAssociations(VResumoVendas_OperacaoVenda entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_TipoPagamento that forwards to the NoAssociations
        /// query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByExampleNoAssociations(VResumoVendas_TipoPagamento entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_TipoPagamentoPorTerminal that forwards to the
        /// NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByExampleNoAssociations(VResumoVendas_TipoPagamentoPorTerminal entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_TipoPagamentoDetalhado that forwards to the
        /// NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByExampleNoAssociations(VResumoVendas_TipoPagamentoDetalhado entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_DevolucaoPorDia that forwards to the NoAssociations
        /// query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByExampleNoAssociations(VResumoVendas_DevolucaoPorDia entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_DevolucaoPorTerminal that forwards to the
        /// NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByExampleNoAssociations(VResumoVendas_DevolucaoPorTerminal entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Example search for VResumoVendas_DevolucaoPorOperador that forwards to the
        /// NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByExampleNoAssociations(VResumoVendas_DevolucaoPorOperador entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Counterpart of the MesAno example method above. It builds the same conditions but sends
        /// them to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByExampleNoAssociations(VResumoVendas_MesAno entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Counterpart of the Kit example method above. It builds the same conditions but sends
        /// them to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByExampleNoAssociations(VResumoVendas_Kit entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return this.GetVResumoVendas_KitByEntitySearchNoAssociations(serializedCondition, "");
        }

        /// <summary>
        /// Counterpart of the KitSku example method above. It builds the same conditions but sends
        /// them to the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByExampleNoAssociations(VResumoVendas_KitSku entity)
        {
            List<EntitySearch> searches = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // Apart from the target query, the three steps here are identical to those of the
            // KitSku method above, so both produce the same serialized condition for the same
            // example.
            return this.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(serializedCondition, "");
        }


        /// <summary>
        /// Looks up one VResumoVendas_Venda by IdAtendimento. It writes the condition by hand
        /// instead of reading it from an example entity, then reuses the NoAssociations query.
        /// </summary>
        [Ignore]
        public VResumoVendas_Venda GetVResumoVendas_VendaByKey(long idAtendimento)
        {
            // For example, idAtendimento 42 yields one EntitySearch on VResumoVendas_Venda whose
            // expressions hold property IdAtendimento, operator == and value 42.
            List<EntitySearch> searches = new List<EntitySearch>
            {
                new EntitySearch("VResumoVendas_Venda")
                {
                    // The property name, operator and value together form a single equality
                    // condition, so the search has no other criteria.
                    Expressions =
                    {
                        new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdAtendimento"),
                        new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="),
                        new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimento)
                    }
                }
            };
            // The condition is serialized because the target query only accepts conditions as a
            // string.
            string serializedCondition = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // FirstOrDefault returns null when no row matches. If several rows share the same
            // IdAtendimento, only the first one returned is kept.
            return this.GetVResumoVendas_VendaByEntitySearchNoAssociations(serializedCondition, "").Select((r) => r).FirstOrDefault();
        }

        // Filtro - Operacional - Tela Resumo de Vendas - Loja
        [VResumoVendasFiltroQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Verifica se a query já foi testada
            if (!IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null && this.ServiceContext.Operation != null) && this.ServiceContext.Operation.Name == "GetVResumoVendasFiltroByEntitySearch")))
            {
                // The check runs only when the service is not yet marked secure and the call is
                // not being dispatched as the GetVResumoVendasFiltroByEntitySearch operation with
                // an authorization context, for example when another method calls it. In that case
                // the authorization attribute is created and applied here directly.
                AuthorizationResult authorizationResult = new VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException that
                // carries the result's error message.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Once IsSecure is set, later calls on the same service instance skip the check
                // entirely.
                IsSecure = true;
            }

            // Recupera Standard Queries
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // An empty serialized string yields an empty condition list instead of being
            // deserialized. fields holds the property names that GetValidProperties returns for
            // those conditions, and an empty array counts as all fields.
            string[] fields = EntitySearch.GetValidProperties(entitySearch);
            // Each field gets a pair of flags. The first is _trueMetaCondition when no field is
            // named or this field is named, and the second holds the opposite. For example, with
            // fields equal to {"CodLoja"}, _4 is true and _5 is false, while the CodCanalVenda
            // pair flips to false and _1 true.
            bool[] hasSelectStandardQuery = fields.Length == 0 || fields.Contains("CodCanalVenda") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_1 = !(fields.Length == 0 || fields.Contains("CodCanalVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            // The same pairing repeats for every field of VResumoVendasFiltro. With an empty
            // fields array, every even-numbered flag is true and every odd-numbered flag is false.
            bool[] hasSelectStandardQuery_2 = fields.Length == 0 || fields.Contains("CodCatalogo") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_3 = !(fields.Length == 0 || fields.Contains("CodCatalogo")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_4 = fields.Length == 0 || fields.Contains("CodLoja") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_5 = !(fields.Length == 0 || fields.Contains("CodLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_6 = fields.Length == 0 || fields.Contains("CodOperador") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_7 = !(fields.Length == 0 || fields.Contains("CodOperador")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_8 = fields.Length == 0 || fields.Contains("CodSku") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_9 = !(fields.Length == 0 || fields.Contains("CodSku")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_10 = fields.Length == 0 || fields.Contains("CodVendedor") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_11 = !(fields.Length == 0 || fields.Contains("CodVendedor")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_12 = fields.Length == 0 || fields.Contains("DataAtendimento") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_13 = !(fields.Length == 0 || fields.Contains("DataAtendimento")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_14 = fields.Length == 0 || fields.Contains("DescCanalVenda") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_15 = !(fields.Length == 0 || fields.Contains("DescCanalVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_16 = fields.Length == 0 || fields.Contains("DescCatalogo") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_17 = !(fields.Length == 0 || fields.Contains("DescCatalogo")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_18 = fields.Length == 0 || fields.Contains("DescLoja") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_19 = !(fields.Length == 0 || fields.Contains("DescLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_20 = fields.Length == 0 || fields.Contains("DescSku") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_21 = !(fields.Length == 0 || fields.Contains("DescSku")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_22 = fields.Length == 0 || fields.Contains("IdBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_23 = !(fields.Length == 0 || fields.Contains("IdBandeiraRede")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_24 = fields.Length == 0 || fields.Contains("IdCatalogo") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_25 = !(fields.Length == 0 || fields.Contains("IdCatalogo")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_26 = fields.Length == 0 || fields.Contains("IdLjvCanalVenda") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_27 = !(fields.Length == 0 || fields.Contains("IdLjvCanalVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_28 = fields.Length == 0 || fields.Contains("IdLoja") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_29 = !(fields.Length == 0 || fields.Contains("IdLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_30 = fields.Length == 0 || fields.Contains("IdOperador") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_31 = !(fields.Length == 0 || fields.Contains("IdOperador")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_32 = fields.Length == 0 || fields.Contains("IdSku") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_33 = !(fields.Length == 0 || fields.Contains("IdSku")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_34 = fields.Length == 0 || fields.Contains("IdVendedor") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_35 = !(fields.Length == 0 || fields.Contains("IdVendedor")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_36 = fields.Length == 0 || fields.Contains("IndicaParametroUpsellAtivo") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_37 = !(fields.Length == 0 || fields.Contains("IndicaParametroUpsellAtivo")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_38 = fields.Length == 0 || fields.Contains("IndicaVendaAGranel") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_39 = !(fields.Length == 0 || fields.Contains("IndicaVendaAGranel")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_40 = fields.Length == 0 || fields.Contains("NomeOperador") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_41 = !(fields.Length == 0 || fields.Contains("NomeOperador")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_42 = fields.Length == 0 || fields.Contains("NomeVendedor") ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] hasSelectStandardQuery_43 = !(fields.Length == 0 || fields.Contains("NomeVendedor")) ? this._trueMetaCondition : this._falseMetaCondition;
            // selectFilter and parameters are filled by the builders below and travel together to
            // the final query, so the predicate text and its parameter values must stay in step.
            string selectFilter = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Tratamento EntitySearch para usuário com Tenant Operacional
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // AdjustExcludedFilters returns nothing, so its effect reaches this step only through
            // entitySearch itself and must run first. The replaced list entitySearchS is used only
            // to build the predicate, while the unreplaced list goes to OnSearchingReplacement.
            var entitySearchS = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendasFiltro), true);
            // GetEntityQueryExpression writes the predicate text into selectFilter through ref and
            // adds its values to the shared parameters list.
            DbContextExtensions.GetEntityQueryExpression(entitySearchS, ref selectFilter, parameters);
            // The optional JSON filter is ANDed onto the condition predicate. An empty
            // jEntitySearch, which every example-based caller passes, skips this step.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The translation uses the model from GetEDM and the same parameters list, so the
                // values for both fragments end up in one collection.
                string query = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // For example, predicate A plus JSON fragment B gives "A And B", and with no A the
                // result is just "B". An empty translation leaves selectFilter unchanged.
                if (!query.IsNullOrEmpty())
                    selectFilter += (selectFilter.IsNullOrEmpty() ? "" : " And ") + query;
            }

            // With no conditions at all, "true" keeps the predicate valid and matches every row,
            // instead of passing an empty filter.
            if (selectFilter.IsNullOrEmpty())
                selectFilter = "true";
            // OnSearchingReplacement receives the DbContext, the predicate text, the parameters
            // and the original conditions. The identity Select passes the rows through unchanged
            // as an IEnumerable.
            return VResumoVendasFiltro.OnSearchingReplacement(this.DbContext, selectFilter, parameters, entitySearch).Select((entity0) => entity0);
        }
        #endregion

    }
}

#pragma warning disable 1591

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration;
    using System.Data.Entity.SqlServer;
    using System.Data.Entity.Validation;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using System.Net.Http;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Newtonsoft.Json;
    using Beltaro.Data;

    /// <summary>
    /// Processador de codigo para o serviço de domínio <c>PedidoCompraProdutoDomainService</c>.
    /// <code>
    /// public class MyProcessorOverviewPedidoCompraProdutoDomainService : ProcessorOverviewPedidoCompraProdutoDomainService
    /// {
    ///          Adicione aqui seus metodos no processador.
    /// }
    /// </code>
    /// </summary>
    public partial class PedidoCompraProdutoDomainService
    {
        #region Metodos de serviço de dominio (standard/buscas/contagens/limpeza)

        #region LookUpLnfCondicaoPagamentoItemDigitacao

        /// <summary>
        /// Query para o método <c>LookUpLnfCondicaoPagamentoItemDigitacao</c> através de uma Entidade de busca serializada.
        /// </summary>
        /// <param name="propertyName">Propriedade para realizar o filtro.</param>
        /// <param name="serializedEntitySearch">Entidade de busca.</param>
        /// <returns>Consulta para o cliente.</returns>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> GetLookUpLnfCondicaoPagamentoItemDigitacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // This passes string.Empty as the serialized property value, so the main method always
            // leaves propertyValue null and adds no field condition. propertyName therefore has no
            // effect here, and only the conditions already inside the serialized search shape the
            // query.
            return GetLookUpLnfCondicaoPagamentoItemDigitacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query LookUpLnfCondicaoPagamentoItemDigitacao
        /// </summary>
        /// <param name="propertyName">Propriedade para realizar o filtro</param>
        /// <param name="serializedPropertyValue">Valor da propriedade para realizar o filtro</param>
        /// <param name="serializedEntitySearch">Filtro serializado para complementar na consult</param>
        /// <returns>Consulta resultante da LookUpLnfCondicaoPagamentoItemDigitacao</returns>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> GetLookUpLnfCondicaoPagamentoItemDigitacao(
            string propertyName,
            string serializedPropertyValue,
            string serializedEntitySearch)
        {
            // With no serialized search, a new search aimed at the LNF_CONDICAO_PAGAMENTO model
            // entity is created. Otherwise the client's search is deserialized, and its
            // EdmEntityName and existing expressions are kept exactly as they were sent.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new EntitySearch() { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" }
                : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // This is set on both paths, so any EntityName the client put in the serialized search
            // is always replaced with the lookup's own name.
            entitySearch.EntityName = "LookUpLnfCondicaoPagamentoItemDigitacao";

            // A value is deserialized only when both the property name and the serialized value
            // are non-empty. Its runtime type is whatever the serializer produces for an object
            // target, and that type decides the operator chosen further down.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()
                    ? SerializationManager<object>.StringToObject(serializedPropertyValue)
                    : null;

            // When no value was supplied, the search is left exactly as built above, so a call
            // without a property filter only runs the client's own conditions.
            if (!propertyValue.IsNullOrEmpty())
            {
                // A connector is added only when earlier expressions exist, so the list never
                // opens with "&&". For example, a search that already holds one
                // Field/Operator/Value triple has Count 3; this adds Condition "&&" and then the
                // new triple, for 7 entries in all.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value that contains "%" gets the Like operator and anything else gets
                // equality. For example, "30%" gives Like, "30" gives ==, and a deserialized
                // number 30 also gives == because it is not a string.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                // The Value entry carries the deserialized object itself rather than its text, so
                // its type reaches the expression builder unchanged.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // These two start empty and are filled only by GetEntityQueryExpression: the text
            // comes back through the ref argument and the parameters are appended to the same
            // list, so both must exist before that call.
            string filterExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // The expression builder runs only when there is at least one condition. An empty
            // search skips it and falls through to the catch-all predicate.
            if (entitySearch.Expressions.Count > 0)
            {
                // The builder takes a list of searches, so the single search is wrapped in a
                // one-element list.
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // The list is rewritten against the LookUpLnfCondicaoPagamentoItemDigitacao type
                // before translation. The returned list, not the original wrapper, is the one
                // passed to the builder.
                List<EntitySearch> entitySearchList2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLnfCondicaoPagamentoItemDigitacao), true);
                // This fills filterExpression with predicate text and adds matching
                // ObjectParameter entries to parameters. The two must stay paired, because the
                // Where call below binds that text to exactly these parameters.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList2, ref filterExpression, parameters);
            }

            // With no conditions, or with a builder result that comes back empty, the literal
            // predicate "true" makes the Where clause match every row instead of getting an empty
            // string.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // The string predicate and its parameter array filter the entity set, and the
            // projection copies only the id, code and description columns. IdFilialPfj,
            // IdFornecedor, IdGpecon, IdLoja and IdSku are fixed at 0 for every row returned by
            // this lookup.
            IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> iq = DbContext.LNF_CONDICAO_PAGAMENTO.Where(filterExpression, parameters.ToArray()).Select(entity => new LookUpLnfCondicaoPagamentoItemDigitacao() { IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO, CodigoCondPagto = entity.CODIGO_COND_PAGTO, DescCondicaoPgto = entity.DESC_CONDICAO_PGTO, IdFilialPfj = 0, IdFornecedor = 0, IdGpecon = 0, IdLoja = 0, IdSku = 0 });

            // The result is still an IQueryable, so the caller can add paging or ordering before
            // it is enumerated and sent to the database.
            return iq;
        }

        #endregion

        #region Retorno do cache de dados BM

        /// <summary>
        /// Retorna os dados do BM para cache.
        /// </summary>
        /// <param name="entityName">Nome da entidade com o namespace no BV.</param>
        /// <param name="parentDataPath">Data path da entidade pai.</param>
        /// <returns>Objeto com os dados do BM.</returns>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // GetEDM's result is cast to DbContext. If the object it returns is not a DbContext,
            // the cast throws InvalidCastException before the helper runs.
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        #endregion

        #region GetMetaData
        /// <summary>
        /// Retorna o metado da entidade.
        /// </summary>
        /// <param name="entityName">Namespace da entidade.</param>
        /// <param name="forceAll">Se marcar true retorna todos.</param>
        /// <returns>Metadados da entidade.</returns>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // removeParentComposition keeps its default false here, so the serialized metadata
            // always names the item entry with the ParentComposition suffix. Callers that need the
            // plain item names must use GetMetaDataObject directly.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Retorna os dados da entidade solicitada.
        /// </summary>
        /// <param name="entityName">Namespace da entidade.</param>
        /// <param name="forceAll">Se marcar true, retorna todos.</param>
        /// <param name="removeParentComposition">Se marcar true, retorna parentComposition.</param>
        /// <returns>Objeto com os metadados.</returns>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // The list stays empty for any name that matches no block below, and GetMetaData then
            // serializes an empty list. Because the blocks run in a fixed order, a request for
            // GalralioPedido yields 11 entries, and each parent comes before its children.
            List<BeltaroEntityReferenceInfo> returnList = new List<BeltaroEntityReferenceInfo>();

            // Asking for GalralioPedido returns the root entry and every child entry below it. Asking
            // for a child name returns only that child's entry, because each block below also
            // matches the child's own full name.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido"))
            {
                // The root entry is the only one whose ParentClassName is null. The other entries
                // hang below it by class name, some directly and some through GalralioPedidoItem
                // or SimulacaoCondicaoPagamento.
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "GalralioPedido",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "GalralioPedido",
                    ClearMethodName = "ClearGalralioPedido",
                    QueryMethodName = "GetPagedGalralioPedido",
                    CountingMethodName = "GetGalralioPedidoCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido).GetFunctionalPoints(false, forceAll)
                });
            }

            // The suffix changes four names together. With removeParentComposition false, the
            // class becomes GalralioPedidoItemParentComposition and counting becomes
            // GetGalralioPedidoItemParentCompositionCounting. With true, they are
            // GalralioPedidoItem and GetGalralioPedidoItemCounting.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem"))
            {
                // EdmEntityName is always read from GalralioPedidoItem, but Properties come from a
                // type looked up by its composed name. Type.GetType with a name that is not
                // assembly-qualified searches only the calling assembly and mscorlib, and returns
                // null when nothing matches.
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "GalralioPedidoItem" + (removeParentComposition ? "" : "ParentComposition"),
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = "GalralioPedido",
                    DisplayName = "Itens",
                    ClearMethodName = "ClearGalralioPedidoItem" + (removeParentComposition ? "" : "ParentComposition"),
                    QueryMethodName = "GetPagedGalralioPedidoItem" + (removeParentComposition ? "" : "ParentComposition"),
                    CountingMethodName = "GetGalralioPedidoItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = Type.GetType("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
                });
            }

            // This entry's parent is named plain GalralioPedidoItem even when the item entry above
            // is published as GalralioPedidoItemParentComposition. Consumers that link entries by
            // ParentClassName see the unsuffixed name.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem"))
            {
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LogPedidoItem",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = "GalralioPedidoItem",
                    DisplayName = "Histórico do Item",
                    ClearMethodName = "ClearLogPedidoItem",
                    QueryMethodName = "GetPagedLogPedidoItem",
                    CountingMethodName = "GetLogPedidoItemCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem).GetFunctionalPoints(false, forceAll)
                });
            }

            // Item movements sit at the same depth as the item log: both are children of
            // GalralioPedidoItem and grandchildren of the root.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao"))
            {
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LogPedidoItemMovimentacao",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = "GalralioPedidoItem",
                    DisplayName = "Movimentações do Item",
                    ClearMethodName = "ClearLogPedidoItemMovimentacao",
                    QueryMethodName = "GetPagedLogPedidoItemMovimentacao",
                    CountingMethodName = "GetLogPedidoItemMovimentacaoCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao).GetFunctionalPoints(false, forceAll)
                });
            }

            // The quick SKU entry hangs directly under the root and uses the class name as its
            // display name.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU"))
            {
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "DigitacaoRapidaSKU",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = "GalralioPedido",
                    DisplayName = "DigitacaoRapidaSKU",
                    ClearMethodName = "ClearDigitacaoRapidaSKU",
                    QueryMethodName = "GetPagedDigitacaoRapidaSKU",
                    CountingMethodName = "GetDigitacaoRapidaSKUCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU).GetFunctionalPoints(false, forceAll)
                });
            }

            // The SKU criticism entry is a direct child of the root and, like every entry here,
            // has HasQuickSearch set to false.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU"))
            {
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "CriticasSKU",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = "GalralioPedido",
                    DisplayName = "CriticasSKU",
                    ClearMethodName = "ClearCriticasSKU",
                    QueryMethodName = "GetPagedCriticasSKU",
                    CountingMethodName = "GetCriticasSKUCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.CriticasSKU).GetFunctionalPoints(false, forceAll)
                });
            }

            // The order-level log entry is a direct child of the root, separate from the
            // item-level LogPedidoItem entry above.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido"))
            {
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LogPedido",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = "GalralioPedido",
                    DisplayName = "LogPedido",
                    ClearMethodName = "ClearLogPedido",
                    QueryMethodName = "GetPagedLogPedido",
                    CountingMethodName = "GetLogPedidoCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido).GetFunctionalPoints(false, forceAll)
                });
            }

            // Order-level movements are a direct child of the root and follow the same naming
            // pattern for their Clear, paged query and counting methods.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao"))
            {
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LogPedidoMovimentacao",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = "GalralioPedido",
                    DisplayName = "LogPedidoMovimentacao",
                    ClearMethodName = "ClearLogPedidoMovimentacao",
                    QueryMethodName = "GetPagedLogPedidoMovimentacao",
                    CountingMethodName = "GetLogPedidoMovimentacaoCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao).GetFunctionalPoints(false, forceAll)
                });
            }

            // The payment-condition simulation is a direct child of the root and the parent of the
            // installment entry that follows.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento"))
            {
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "SimulacaoCondicaoPagamento",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = "GalralioPedido",
                    DisplayName = "SimulacaoCondicaoPagamento",
                    ClearMethodName = "ClearSimulacaoCondicaoPagamento",
                    QueryMethodName = "GetPagedSimulacaoCondicaoPagamento",
                    CountingMethodName = "GetSimulacaoCondicaoPagamentoCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento).GetFunctionalPoints(false, forceAll)
                });
            }

            // Installments are three levels deep, below SimulacaoCondicaoPagamento, so this block
            // must stay after the simulation block to keep each parent ahead of its children in
            // the list.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas"))
            {
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "SimulacaoCondicaoPamentoParcelas",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = "SimulacaoCondicaoPagamento",
                    DisplayName = "SimulacaoCondicaoPamentoParcelas",
                    ClearMethodName = "ClearSimulacaoCondicaoPamentoParcelas",
                    QueryMethodName = "GetPagedSimulacaoCondicaoPamentoParcelas",
                    CountingMethodName = "GetSimulacaoCondicaoPamentoParcelasCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas).GetFunctionalPoints(false, forceAll)
                });
            }

            // The map entry is the last direct child of the root and the eleventh entry when the
            // root is requested.
            if (entityName.InList("Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", "Beltaro.Operacional.Compra.BV.PedidoCompraProduto.MapaPedidoCompraProduto"))
            {
                returnList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MapaPedidoCompraProduto",
                    NameSpace = "Beltaro.Operacional.Compra.BV.PedidoCompraProduto",
                    HasQuickSearch = false,
                    ParentClassName = "GalralioPedido",
                    DisplayName = "MapaPedidoCompraProduto",
                    ClearMethodName = "ClearMapaPedidoCompraProduto",
                    QueryMethodName = "GetPagedMapaPedidoCompraProduto",
                    CountingMethodName = "GetMapaPedidoCompraProdutoCounting",
                    EdmEntityName = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.MapaPedidoCompraProduto).GetFunctionalPointOfType<string>("EdmEntityName"),
                    Properties = typeof(Beltaro.Operacional.Compra.BV.PedidoCompraProduto.MapaPedidoCompraProduto).GetFunctionalPoints(false, forceAll)
                });
            }


            // The caller gets the entries in block order. Asking for one child name gives a
            // one-element list, because only the root name appears in every block.
            return returnList;
        }
        #endregion

        #region Retorno do cliente

        /// <summary>
        /// Retornar os dados dos clientes da entidade <c>PedidoCompraProduto</c>
        /// </summary>
        /// <param name="erp">Se marcado como verdadeiro os dados solicitados deverão for para o cliente do erp, se não os dados deve-serão para o cliente mobile.</param>
        /// <returns>Dados em ordem de criação do composite DataDomain [0] name, [1] data.</returns>
        [Ignore]
        public String[] GetClientDomains(Boolean erp)
        {
            // Both branches return a two-element array: the data-domain name at index 0 and the
            // text of an embedded resource at index 1. The resource is read from the assembly that
            // runs this code, so the manifest name must match the embedded file exactly.
            if (erp)
            {
                return new string[]
                    {
                        "OperacionalCompra_ClientErpDataDomainsFactory"
                        , AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
                    };
            }
            else
            {
                return new string[]
                    {
                        "OperacionalCompra_MobileDataDomains"
                        , AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
                    };
            }
        }

        /// <summary>
        /// Retornar os dados do cliente da entidade <c>PedidoCompraProduto</c>
        /// </summary>
        /// <param name="erp">Se marcado como verdadeiro os dados solicitados deverão for para o cliente do erp, se não os dados deve-serão para o cliente mobile.</param>
        /// <returns>Dados em ordem de criação do composite Service [0] name, [1] data.</returns>
        [Ignore]
        public String[] GetClientService(Boolean erp)
        {
            // This has the same [name, content] layout as GetClientDomains, but each branch reads
            // the service resource for its client type instead of the shared data-domain resource.
            if (erp)
            {
                return new String[]
                    {
                        "OperacionalCompra_PedidoCompraProdutoClientErpService"
                        ,AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.PedidoCompraProdutoClientErpService.res", Assembly.GetExecutingAssembly())
                    };
            }
            else
            {

                // The mobile name and its resource name both start with a lowercase
                // "pedidoCompraProdutoService", and that casing must match the embedded resource
                // exactly.
                return new String[]
                    {
                        "OperacionalCompra_pedidoCompraProdutoService"
                        ,AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.pedidoCompraProdutoService.res", Assembly.GetExecutingAssembly())    
                    };
            }
        }

        /// <summary>
        /// Retorna o factory da entidade <c>PedidoCompraProduto</c>
        /// </summary>
        /// <param name="erp">Se marcado como verdadeiro os dados solicitados deverão for para o cliente do erp, se não os dados deve-serão para o cliente mobile.</param>
        /// <param name="entityName">nome da entidade</param>
        /// <returns>Dados em ordem de criação do factory [0] name, [1] data.</returns>
        [Ignore]
        public String[] GetClientFactory(string entityName, Boolean erp)
        {
            // Each switch holds only a default case, so every entity name gets a zero-length array
            // on both branches. Callers receive no [name, data] pair from this method.
            if (erp)
            {
                switch (entityName)
                {
                    default:
                        return new String[0];
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        return new String[0];
                }
            }
        }

        /// <summary>
        /// Retorna o factory da entidade <c>PedidoCompraProduto</c>
        /// </summary>
        /// <param name="erp">Se marcado como verdadeiro os dados solicitados deverão for para o cliente do erp, se não os dados deve-serão para o cliente mobile.</param>
        /// <param name="entityName">nome da entidade</param>
        /// <returns>Dados em ordem de criação do factory [0] name, [1] data.</returns>
        [Ignore]
        public String[] GetClientFactoryCustomEvents(string entityName, Boolean erp)
        {
            // As in GetClientFactory, both branches reach only the default case and return a
            // zero-length array for every entity name.
            if (erp)
            {
                switch (entityName)
                {
                    default:
                        return new String[0];
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        return new String[0];
                }
            }
        }
        #endregion

        #region ClearObjects

        /// <summary>
        /// Retorna os dados da entidade com o devido cascade para entidades relacionadas.
        /// </summary>
        /// <returns>Entidade com os dados retornados.</returns>
        [Ignore]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido> ClearGalralioPedido()
        {
            // The result is a one-element list whose single record is the root of a full blank
            // tree. Each child list holds one new element, and nested lists are built the same way
            // under the item and the simulation.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido> newList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido>();
            // The false argument is passed to the constructors of GalralioPedido, GalralioPedidoItem and
            // DigitacaoRapidaSKU, while the log and simulation types use their parameterless
            // constructors.
            newList.Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido(false) { });
            // The child list property is read back and cast to List<> so Add can be called. The
            // cast works only because a List was assigned to that property on the line before, so
            // each assignment must stay ahead of its Add.
            newList[0].GalralioPedidoItemList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem>)newList[0].GalralioPedidoItemList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem(false) { });
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem>)newList[0].GalralioPedidoItemList)[0].LogPedidoItemList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem>)((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem>)newList[0].GalralioPedidoItemList)[0].LogPedidoItemList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem() { });
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem>)newList[0].GalralioPedidoItemList)[0].LogPedidoItemMovimentacaoList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao>)((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem>)newList[0].GalralioPedidoItemList)[0].LogPedidoItemMovimentacaoList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao() { });
            // The quick SKU template receives the same false constructor argument as the root and
            // the item, unlike the log rows built next.
            newList[0].DigitacaoRapidaSKUList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU>)newList[0].DigitacaoRapidaSKUList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU(false) { });
            // The order-level log list gets one blank row, built with the parameterless
            // constructor.
            newList[0].LogPedidoList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido>)newList[0].LogPedidoList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido() { });
            // Order-level movements also get a single blank row, so every child collection of the
            // root is non-empty in the template.
            newList[0].LogPedidoMovimentacaoList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao>)newList[0].LogPedidoMovimentacaoList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao() { });
            // The simulation row gets its own installment list on the next lines, which gives the
            // template a third level under the root.
            newList[0].SimulacaoCondicaoPagamentoList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento>)newList[0].SimulacaoCondicaoPagamentoList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento() { });
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento>)newList[0].SimulacaoCondicaoPagamentoList)[0].SimulacaoCondicaoPamentoParcelasList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas>)((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento>)newList[0].SimulacaoCondicaoPagamentoList)[0].SimulacaoCondicaoPamentoParcelasList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas() { });
            // The hook runs only after the whole tree is built, so the extension sees and can
            // change every nested blank row. It is skipped when IsNull reports no extension or
            // when the Has flag is false.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedGalralioPedidoUser)
            {
                // Only the root hook is called here. The item, log and simulation hooks used by
                // the separate Clear methods are not called for the rows nested in this template.
                DomainServiceExtension.OnClearedGalralioPedidoUser(newList[0]);
            }

            // The list holds only the root record; its children are reached through the child list
            // properties set above.
            return newList;
        }

        /// <summary>
        /// Retorna os dados da entidade com o devido cascade para entidades relacionadas.
        /// </summary>
        /// <returns>Entidade com os dados retornados.</returns>
        [Ignore]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem> ClearGalralioPedidoItem()
        {
            // This repeats the item subtree built inside ClearGalralioPedido as a standalone
            // one-element list, with the item constructed using the false argument.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem> newList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem>();
            // The blank item is created before its two child lists so the lines below can assign
            // and fill them.
            newList.Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem(false) { });
            // The item log list is assigned a List first, so the cast on the next line works when
            // the blank log row is added.
            newList[0].LogPedidoItemList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem>)newList[0].LogPedidoItemList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem() { });
            // The movement list follows the same assign-then-cast order, and gives the item
            // template two non-empty child lists.
            newList[0].LogPedidoItemMovimentacaoList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao>)newList[0].LogPedidoItemMovimentacaoList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao() { });
            // This is the item-specific hook. It sees the item with its blank log and movement
            // rows already attached.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedGalralioPedidoItemUser)
            {
                DomainServiceExtension.OnClearedGalralioPedidoItemUser(newList[0]);
            }

            // The list holds the single blank item record with its two child lists.
            return newList;
        }

        /// <summary>
        /// Retorna os dados da entidade com o devido cascade para entidades relacionadas.
        /// </summary>
        /// <returns>Entidade com os dados retornados.</returns>
        [Ignore]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem> ClearLogPedidoItem()
        {
            // Log rows have no child lists, so this template is just one blank record.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem> newList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem>();
            // Log rows use the parameterless constructor, as in the nested template built by
            // ClearGalralioPedidoItem.
            newList.Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItem() { });
            // The hook is optional and runs only when an extension exists and reports a handler
            // for cleared item logs.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedLogPedidoItemUser)
            {
                DomainServiceExtension.OnClearedLogPedidoItemUser(newList[0]);
            }

            // The list holds the single blank log record, or that record as changed by the hook.
            return newList;
        }

        /// <summary>
        /// Retorna os dados da entidade com o devido cascade para entidades relacionadas.
        /// </summary>
        /// <returns>Entidade com os dados retornados.</returns>
        [Ignore]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao> ClearLogPedidoItemMovimentacao()
        {
            // Item movements have no child lists, so the template is one blank record built with
            // the parameterless constructor.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao> newList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao>();
            newList.Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoItemMovimentacao() { });
            // The movement hook is called only when an extension is present and its Has flag is
            // true.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedLogPedidoItemMovimentacaoUser)
            {
                DomainServiceExtension.OnClearedLogPedidoItemMovimentacaoUser(newList[0]);
            }

            // The list holds the one blank movement record.
            return newList;
        }

        /// <summary>
        /// Retorna os dados da entidade com o devido cascade para entidades relacionadas.
        /// </summary>
        /// <returns>Entidade com os dados retornados.</returns>
        [Ignore]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU> ClearDigitacaoRapidaSKU()
        {
            // The quick SKU template is a single record, built with the false argument like the
            // SKU row nested under the root.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU> newList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU>();
            newList.Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.DigitacaoRapidaSKU(false) { });
            // The quick SKU hook can change the blank row before it is returned, and is skipped
            // when there is no extension or no handler.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedDigitacaoRapidaSKUUser)
            {
                DomainServiceExtension.OnClearedDigitacaoRapidaSKUUser(newList[0]);
            }

            // The list holds the one blank quick SKU record.
            return newList;
        }

        /// <summary>
        /// Retorna os dados da entidade com o devido cascade para entidades relacionadas.
        /// </summary>
        /// <returns>Entidade com os dados retornados.</returns>
        [Ignore]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido> ClearLogPedido()
        {
            // The order-level log template is one record with no nested lists.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido> newList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido>();
            newList.Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedido() { });
            // This hook is used only for standalone order-log templates and is never called from
            // ClearGalralioPedido.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedLogPedidoUser)
            {
                DomainServiceExtension.OnClearedLogPedidoUser(newList[0]);
            }

            // The list holds the one blank order log record.
            return newList;
        }

        /// <summary>
        /// Retorna os dados da entidade com o devido cascade para entidades relacionadas.
        /// </summary>
        /// <returns>Entidade com os dados retornados.</returns>
        [Ignore]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> ClearLogPedidoMovimentacao()
        {
            // The order-level movement template is one record with no nested lists.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao> newList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao>();
            newList.Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LogPedidoMovimentacao() { });
            // The movement hook runs only when an extension is present and reports a handler for
            // this entity.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedLogPedidoMovimentacaoUser)
            {
                DomainServiceExtension.OnClearedLogPedidoMovimentacaoUser(newList[0]);
            }

            // The list holds the one blank order movement record.
            return newList;
        }

        /// <summary>
        /// Retorna os dados da entidade com o devido cascade para entidades relacionadas.
        /// </summary>
        /// <returns>Entidade com os dados retornados.</returns>
        [Ignore]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento> ClearSimulacaoCondicaoPagamento()
        {
            // The simulation gets one blank installment row, which is the same nesting used inside
            // ClearGalralioPedido.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento> newList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento>();
            // The simulation is created with the parameterless constructor before its installment
            // list is attached.
            newList.Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPagamento() { });
            // The installment list must be assigned before the cast and Add on the next line,
            // because the cast relies on the property holding a List.
            newList[0].SimulacaoCondicaoPamentoParcelasList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas>();
            ((List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas>)newList[0].SimulacaoCondicaoPamentoParcelasList).Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas() { });
            // The simulation hook sees the simulation with its blank installment row already in
            // place.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedSimulacaoCondicaoPagamentoUser)
            {
                DomainServiceExtension.OnClearedSimulacaoCondicaoPagamentoUser(newList[0]);
            }

            // The list holds the single simulation record and its one installment row.
            return newList;
        }

        /// <summary>
        /// Retorna os dados da entidade com o devido cascade para entidades relacionadas.
        /// </summary>
        /// <returns>Entidade com os dados retornados.</returns>
        [Ignore]
        public IEnumerable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> ClearSimulacaoCondicaoPamentoParcelas()
        {
            // Installments are the deepest level and have no children, so the template is one
            // blank record.
            List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas> newList = new List<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas>();
            newList.Add(new Beltaro.Operacional.Compra.BV.PedidoCompraProduto.SimulacaoCondicaoPamentoParcelas() { });
            // The installment hook runs only when an extension is present and its Has flag is
            // true.
            if (!DomainServiceExtension.IsNull() && DomainServiceExtension.HasOnClearedSimulacaoCondicaoPamentoParcelasUser)
            {
                DomainServiceExtension.OnClearedSimulacaoCondicaoPamentoParcelasUser(newList[0]);
            }

            // The list holds the one blank installment record.
            return newList;
        }
        #endregion


        #endregion
    }


    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
    }
}

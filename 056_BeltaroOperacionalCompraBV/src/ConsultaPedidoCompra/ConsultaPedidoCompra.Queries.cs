/*
 * Serves read-only searches over purchase orders (GALRALIO_PEDIDO), their items
 * (GALRALIO_PEDIDO_ITEM), an item view carrying its order's header totals, and two lookups for
 * stores and SKUs. Each public query turns the client's serialized EntitySearch list and optional
 * JSON filter into one Entity SQL clause with parameters. The view's OnSearchingReplacement
 * applies that clause to its table and projects the rows into the view type, and OnSearching is
 * the last hook before the query is returned. AuthorizeQuery runs before any clause is built, and
 * the IsSecure flag it sets is shared by every later query on the same service instance.
 * GalralioPedido can load its items afterwards through FillDetails and tie client-sent items to
 * itself in a change set through AdjustHierarchyForSaving.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class GalralioPedido
    {
        private int _IdGpecon;
        private int _IdGpeconFilial;
        private int _IdGalralioPedido;
        private int? _IdLjvCanalVenda;
        private int? _IdLoja;
        private int _IdOperacaoFinalidade;
        private int _IdPedidoStatus;
        private int? _IdStkDeposito;
        private int? _IdTabPreco;
        private int? _IdTabPrecoLoja;
        private bool? _Inativo;
        private byte _LxModalidadeFrete;
        private int _LxStatusGalralioPedido;
        private byte _LxTipoOperacao;
        private string _lxModalidadeFreteName;
        private string _lxStatusGalralioPedidoName;
        private string _lxTipoOperacaoName;
        private IEnumerable<GalralioPedidoItem> _GalralioPedidoItemList;
        private bool _PedidoPendente;
        private decimal _QtdeTotalCancelada;
        private decimal _QtdeTotalEntregar;
        private decimal _QtdeTotalPedido;
        private decimal? _PorcAcrescimoPedido;
        private decimal? _PorcDescontoPedido;
        private decimal? _ValorAcrescimoItem;
        private int _NumeroPedido;
        private string _DescDeposito;
        private string _DescDocumentoTipo;
        private string _DescGrupoEconomico;
        private string _DescGrupoEconomicoFilial;
        private string _DescLoja;
        private string _DescOperacaoFinalidade;
        private string _DescStatus;
        private string _NomeFilial;
        private string _NomeFornecedor;
        private string _NumPedidoFornecedor;
        private string _Obs;
        private string _SiglaDocumentoTipo;

        /// <summary>
        /// Chains to the bool constructor with true, so both constructors run the same body.
        /// </summary>
        public GalralioPedido() : this(true) { }

        public GalralioPedido(bool setDefaults) { }

        /// <summary>Filter-only flag of the screen's search (the status change applies to the items too); never read from the table.</summary>
        [DataMember]
        public bool AplicarStatusItens { get; set; }

        /// <summary>The order's items (composition GALRALIO_PEDIDO_ITEM_LISTA).</summary>
        [DataMember]
        [Include]
        [Composition]
        [Association("GalralioPedido_GalralioPedidoItem", "IdGalralioPedido", "IdGalralioPedido")]
        public IEnumerable<GalralioPedidoItem> GalralioPedidoItemList
        {
            // Created lazily, so the getter never returns null. If the setter assigns null, the
            // next read replaces it with a new empty list.
            get { return _GalralioPedidoItemList ?? (_GalralioPedidoItemList = new List<GalralioPedidoItem>()); }
            set { _GalralioPedidoItemList = value; }
        }

        /// <summary>Default search: the GALRALIO_PEDIDO rows filtered by the Entity SQL clause built from the client's search, projected on the view.</summary>
        public static IQueryable<GalralioPedido> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The clause is applied to the table's rows before the projection, so the field names
            // in dynQuery must match the table's entity.
            IQueryable<GALRALIO_PEDIDO> source = context.GALRALIO_PEDIDO;
            // An empty clause or the literal "true" means no filter, and the Where is skipped.
            // ViewQueryExpression returns "true" for an empty search, so a search with no filters
            // reads the whole table. A null parameter list is treated as an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The projection runs in the database. Columns read through a navigation (TBC_FILIAL,
            // GALRALIO_PEDIDO_STATUS) are cast to nullable and given 0 when the related row is
            // missing; for example, an order with no TBC_FILIAL row gets IdGpeconFilial 0 instead
            // of failing to materialize. AplicarStatusItens is set to a constant false.
            return source.Select(entity => new GalralioPedido()
            {
                IdGalralioPedido = entity.ID_GALRALIO_PEDIDO,
                IdGpecon = entity.ID_GPECON,
                IdGpeconFilial = ((int?)entity.TBC_FILIAL.ID_GPECON) ?? 0,
                IdLjvCanalVenda = (int?)entity.LJV_LOJA.ID_LJV_CANAL_VENDA,
                IdLoja = entity.ID_LOJA,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                IdTabPreco = entity.ID_TAB_PRECO,
                LxModalidadeFrete = entity.LX_MODALIDADE_FRETE,
                LxStatusGalralioPedido = ((int?)entity.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO) ?? 0,
                NumeroPedido = entity.NUMERO_PEDIDO,
                NumPedidoFornecedor = entity.NUM_PEDIDO_FORNECEDOR,
                NomeFornecedor = entity.TBC_FORNECEDOR.NOME_FORNECEDOR,
                DescLoja = entity.LJV_LOJA.DESC_LOJA,
                DescStatus = entity.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescOperacaoFinalidade = entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                Obs = entity.OBS,
                PorcDescontoPedido = entity.PORC_DESCONTO_PEDIDO,
                PorcAcrescimoPedido = entity.PORC_ACRESCIMO_PEDIDO,
                ValorAcrescimoItem = entity.VALOR_ACRESCIMO_ITEM,
                QtdeTotalPedido = entity.QTDE_TOTAL_PEDIDO,
                QtdeTotalEntregar = entity.QTDE_TOTAL_ENTREGAR,
                QtdeTotalCancelada = entity.QTDE_TOTAL_CANCELADA,
                AplicarStatusItens = false,
            });
        }

        /// <summary>
        /// Empty body: the query reaches the caller unchanged. It takes the query by ref, so code
        /// placed here could replace it, and it receives the noAssociations flag and the searches
        /// the clause was built from.
        /// </summary>
        public static void OnSearching(ref IQueryable<GalralioPedido> query, bool associations, List<EntitySearch> entitySearches) { }

        /// <summary>
        /// A header sent without its links brings its items in GalralioPedidoItemList: each item that is in the change set
        /// is tied to this header (parent reference and the association the submit reads). True when an entry was tied.
        /// </summary>
        public bool AdjustHierarchyForSaving(ChangeSetEntry parentEntry, ChangeSet changeSet)
        {
            var changed = false;
            // Only items already in GalralioPedidoItemList are looked at; change set entries
            // outside this list are never tied here.
            foreach (var child in GalralioPedidoItemList)
            {
                // Matches by object reference, not by key, so the item must be the same instance
                // the change set holds. This is a linear scan of the entries for each item.
                var childEntry = changeSet.ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, child));
                // Items missing from the change set are skipped, and so are entries that already
                // carry associations, whose links are left as sent. A second call therefore ties
                // nothing new and returns false. Example: with 3 items, 2 of them in the change
                // set and 1 of those already associated, one entry is tied and the method returns
                // true.
                if (childEntry == null || childEntry.Associations != null) continue;
                child.GalralioPedido = this;
                // The array holds the parent's change set entry Id, not the database key. Any
                // other associations on the entry are replaced by this single one.
                childEntry.Associations = new Dictionary<string, int[]> { { "GalralioPedido", new[] { parentEntry.Id } } };
                changed = true;
            }
            return changed;
        }
    }

    public partial class GalralioPedidoItem
    {
        /// <summary>Default search: the GALRALIO_PEDIDO_ITEM rows filtered by the Entity SQL clause built from the client's search, projected on the view.</summary>
        public static IQueryable<GalralioPedidoItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Same steps as the header search: "true" or an empty clause skips the Where, and a
            // null parameter list becomes an empty array.
            IQueryable<GALRALIO_PEDIDO_ITEM> source = context.GALRALIO_PEDIDO_ITEM;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Store columns are copied directly. The SKU code and description and the status
            // description come through navigations, and a missing related row gives null for those
            // string fields.
            return source.Select(entity => new GalralioPedidoItem()
            {
                IdGalralioPedidoItem = entity.ID_GALRALIO_PEDIDO_ITEM,
                IdGalralioPedido = entity.ID_GALRALIO_PEDIDO,
                IdSku = entity.ID_SKU,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                IdStkDeposito = entity.ID_STK_DEPOSITO,
                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                DescStatus = entity.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                NumItemFornecedor = entity.NUM_ITEM_FORNECEDOR,
                DataEntregaLimite = entity.DATA_ENTREGA_LIMITE,
                DataEntregaOriginal = entity.DATA_ENTREGA_ORIGINAL,
                DataEntregaPrevista = entity.DATA_ENTREGA_PREVISTA,
                PorcAcrescimoItem = entity.PORC_ACRESCIMO_ITEM,
                PorcDescontoItem = entity.PORC_DESCONTO_ITEM,
                PrecoUnitarioBruto = entity.PRECO_UNITARIO_BRUTO,
                QtdeCancelada = entity.QTDE_CANCELADA,
                QtdeEntregar = entity.QTDE_ENTREGAR,
                QtdePedido = entity.QTDE_PEDIDO,
                RateioAcrescimoPedido = entity.RATEIO_ACRESCIMO_PEDIDO,
                RateioDescontoPedido = entity.RATEIO_DESCONTO_PEDIDO,
                RateioOutrasDespesas = entity.RATEIO_OUTRAS_DESPESAS,
                ValorAcrescimoItem = entity.VALOR_ACRESCIMO_ITEM,
                ValorDescontoItem = entity.VALOR_DESCONTO_ITEM,
                ValorPedidoBruto = entity.VALOR_PEDIDO_BRUTO,
                ValorPedidoLiquido = entity.VALOR_PEDIDO_LIQUIDO,
            });
        }

        /// <summary>
        /// Empty body: the item query is returned as built.
        /// </summary>
        public static void OnSearching(ref IQueryable<GalralioPedidoItem> query, bool associations, List<EntitySearch> entitySearches) { }
    }
}

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;

    public partial class ConsultaPedidoCompraDomainService
    {
        /// <summary>Builds the lookup's Entity SQL clause: the client's search plus "propertyName == value" (Like when the value holds %).</summary>
        private static string LookUpQueryExpression(string edmEntityName, string lookUpName, Type lookUpType, string propertyName, string serializedPropertyValue, string serializedEntitySearch, List<ObjectParameter> parameterList)
        {
            // With no serialized search, a new search is made for the lookup's table. A
            // deserialized search keeps whatever EdmEntityName the client sent. In both cases
            // EntityName is then overwritten with the lookup's name.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = edmEntityName } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            entitySearch.EntityName = lookUpName;
            // The value is deserialized only when both the property name and the serialized value
            // are present; otherwise no property condition is added.
            object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
            if (!propValue.IsNullOrEmpty())
            {
                // The "&&" connector is added only when the client's search already has
                // expressions, so a lone property condition does not start with a connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // Example: propertyName "CodLoja" with the string "12%" yields Field CodLoja,
                // Like, "12%". A number, or a string without %, yields ==.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, ((propValue is string && ((string)propValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propValue));
            }
            string entityQueryExpression = String.Empty;
            // The clause is built only when there is at least one expression. Fields are mapped
            // through the lookup type, and the parameters are appended to the caller's
            // parameterList.
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, lookUpType, true).GetEntityQueryExpression(ref entityQueryExpression, parameterList);
            // Returns "true" when nothing was built, so the lookup's Where keeps every row.
            return entityQueryExpression.IsNullOrEmpty() ? "true" : entityQueryExpression;
        }

        [Ignore()]
        public IQueryable<LookUpLjvLojaPedido> GetLookUpLjvLojaPedido(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The same list is filled by LookUpQueryExpression and then handed to Where, so the
            // clause's parameter names resolve against it.
            var parameterList = new List<ObjectParameter>();
            string queryExpression = LookUpQueryExpression("LJV_LOJA", "LookUpLjvLojaPedido", typeof(LookUpLjvLojaPedido), propertyName, serializedPropertyValue, serializedEntitySearch, parameterList);
            // Here the Where is always applied, even when the clause is "true". Columns from
            // STK_DEPOSITO, TBC_FILIAL and the price table are read through navigations, and
            // IdTabPrecoLoja is cast to nullable so a store with no price table gives null.
            return this.DbContext.LJV_LOJA.Where(queryExpression, parameterList.ToArray()).Select(entity => new LookUpLjvLojaPedido()
            {
                CodDeposito = entity.STK_DEPOSITO.COD_DEPOSITO,
                CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = entity.COD_LOJA,
                CodTabelaPrecoLoja = entity.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                DescBandeiraRede = entity.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                DescCanalVenda = entity.LJV_CANAL_VENDA.DESC_CANAL_VENDA,
                DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO,
                DescLoja = entity.DESC_LOJA,
                DescTabelaPrecoLoja = entity.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                IdBandeiraRede = entity.ID_BANDEIRA_REDE,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IdGpecon = entity.ID_GPECON,
                IdLjvCanalVenda = entity.ID_LJV_CANAL_VENDA,
                IdLoja = entity.ID_LOJA,
                IdStkDeposito = entity.ID_STK_DEPOSITO,
                IdTabPrecoLoja = (int?)entity.PRD_TABELA_PRECO.ID_TAB_PRECO,
                Inativo = entity.INATIVO,
            });
        }

        [Ignore()]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Built the same way as the store lookup, with the SKU table and the
            // LookUpPrdSkuProduto field mapping.
            var parameterList = new List<ObjectParameter>();
            string queryExpression = LookUpQueryExpression("PRD_SKU_PRODUTO", "LookUpPrdSkuProduto", typeof(LookUpPrdSkuProduto), propertyName, serializedPropertyValue, serializedEntitySearch, parameterList);
            // Artigo and status fields are read through PRD_ARTIGO and its PRD_STATUS navigation,
            // so the SKU row must reach those related rows for those fields to be filled.
            return this.DbContext.PRD_SKU_PRODUTO.Where(queryExpression, parameterList.ToArray()).Select(entity => new LookUpPrdSkuProduto()
            {
                CodSku = entity.COD_SKU,
                DescSku = entity.DESC_SKU,
                IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
                IdSku = entity.ID_SKU,
                IdStatus = entity.PRD_ARTIGO.PRD_STATUS.ID_STATUS,
                Inativo = entity.PRD_ARTIGO.INATIVO,
                IndicaSkuCompra = entity.INDICA_SKU_COMPRA,
                LxStatus = entity.PRD_ARTIGO.PRD_STATUS.LX_STATUS,
                QtdeMinCompra = entity.QTDE_MIN_COMPRA,
            });
        }

        /// <summary>
        /// Entity SQL clause of a view search: client filters (minus the switched-off ones) mapped to FilterDataKey, plus the JSON filter.
        /// Fields named with the view's root table (edmEntityName, for views that do not name it) are read from the root row.
        /// </summary>
        private string ViewQueryExpression(Type viewType, string serializedEntitySearch, string jEntitySearch, List<ObjectParameter> entityParameters, out List<EntitySearch> entitySearchs, string edmEntityName = null)
        {
            string sEntityQuery = string.Empty;
            // An empty serialized search gives an empty list. The list is returned through the out
            // parameter so OnSearchingReplacement and OnSearching receive the same searches the
            // clause came from.
            entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only fills EdmEntityName where the client left it null. When edmEntityName is also
            // null, the names stay null.
            entitySearchs.ForEach(s => s.EdmEntityName = s.EdmEntityName ?? edmEntityName);
            // Runs before the clause is built, so the excluded filters never reach the Entity SQL.
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            // Writes the clause into sEntityQuery through ref and appends its parameters to
            // entityParameters. The JSON filter's parameters are appended after them in the same
            // list.
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, viewType).GetEntityQueryExpression(ref sEntityQuery, entityParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parsed against this service's EDM; the resulting parameters go into the same
                // list that the client's clause uses.
                var queryStr = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityParameters);
                if (!queryStr.IsNullOrEmpty())
                    sEntityQuery = sEntityQuery + (sEntityQuery.IsNullOrEmpty() ? "" : " And ") + queryStr;
            }
            // "true" is the no-filter marker that OnSearchingReplacement recognizes and skips.
            return sEntityQuery.IsNullOrEmpty() ? "true" : sEntityQuery;
        }

        /// <summary>Authorizes a call that does not come in as the RIA operation itself (then IsSecure stays true for this instance).</summary>
        private void AuthorizeQuery(string operationName, Func<System.ComponentModel.DataAnnotations.AuthorizationResult> authorize)
        {
            // The explicit check is skipped when IsSecure is already set, or when the current
            // service operation is present and has the same name. It runs when the authorization
            // context is null, when there is no current operation, or when the method is reached
            // from another operation, such as FillDetails calling an item query while
            // GetGalralioPedido is running.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != operationName))
            {
                var result = authorize();
                // Any result other than Allowed stops the query before a clause is built, using
                // the result's message as the DomainException's message.
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Once set, every later query on this instance skips the check; for example, all
                // item queries that FillDetails makes after the first one passes.
                this.IsSecure = true;
            }
        }

        private IQueryable<GalralioPedido> QueryGalralioPedido(string operationName, bool noAssociations, string serializedEntitySearch, string jEntitySearch)
        {
            // The attribute is created inside the lambda, so it is only built and asked when
            // AuthorizeQuery decides to check.
            AuthorizeQuery(operationName, () => new GalralioPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var entityParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchs;
            // "GALRALIO_PEDIDO" fills the searches that give no EdmEntityName. The item query
            // below passes none, so its searches keep only the names the client sent.
            string sEntityQuery = ViewQueryExpression(typeof(GalralioPedido), serializedEntitySearch, jEntitySearch, entityParameters, out entitySearchs, "GALRALIO_PEDIDO");
            IQueryable<GalralioPedido> entity = GalralioPedido.OnSearchingReplacement(this.DbContext, sEntityQuery, entityParameters, entitySearchs).Select(entity0 => entity0);
            // The noAssociations flag is passed here, but the OnSearching shown leaves the query
            // unchanged, so both variants return the same rows.
            GalralioPedido.OnSearching(ref entity, noAssociations, entitySearchs);
            return entity;
        }

        private IQueryable<GalralioPedidoItem> QueryGalralioPedidoItem(string operationName, bool noAssociations, string serializedEntitySearch, string jEntitySearch)
        {
            AuthorizeQuery(operationName, () => new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var entityParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchs;
            // No root table name is given, so EdmEntityName stays as the client sent it.
            string sEntityQuery = ViewQueryExpression(typeof(GalralioPedidoItem), serializedEntitySearch, jEntitySearch, entityParameters, out entitySearchs);
            IQueryable<GalralioPedidoItem> entity = GalralioPedidoItem.OnSearchingReplacement(this.DbContext, sEntityQuery, entityParameters, entitySearchs).Select(entity0 => entity0);
            GalralioPedidoItem.OnSearching(ref entity, noAssociations, entitySearchs);
            return entity;
        }

        [Ignore()]
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The public operation name is passed so AuthorizeQuery can tell whether the call
            // arrived as this operation itself.
            return QueryGalralioPedido("GetGalralioPedidoByEntitySearch", false, serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Same rows as the variant with associations; only the flag passed to OnSearching
            // differs.
            return QueryGalralioPedido("GetGalralioPedidoByEntitySearchNoAssociations", true, serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryGalralioPedidoItem("GetGalralioPedidoItemByEntitySearch", false, serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            return QueryGalralioPedidoItem("GetGalralioPedidoItemByEntitySearchNoAssociations", true, serializedEntitySearch, jEntitySearch);
        }
    }
}

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class GalralioPedidoItemParentComposition
    {
        /// <summary>Default search: the GALRALIO_PEDIDO_ITEM rows (with their order's header columns) filtered by the Entity SQL clause built from the client's search.</summary>
        public static IQueryable<GalralioPedidoItemParentComposition> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<GALRALIO_PEDIDO_ITEM> source = context.GALRALIO_PEDIDO_ITEM;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return source.Select(entity => new GalralioPedidoItemParentComposition()
            {
                CodDeposito = entity.STK_DEPOSITO.COD_DEPOSITO,
                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                CodigoCondPagto = entity.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                DataEntregaLimite = entity.DATA_ENTREGA_LIMITE,
                DataEntregaOriginal = entity.DATA_ENTREGA_ORIGINAL,
                DataEntregaPrevista = entity.DATA_ENTREGA_PREVISTA,
                DescCondicaoPgto = entity.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                DescDeposito = entity.STK_DEPOSITO.DESC_DEPOSITO,
                DescOperacaoFinalidade = entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                DescStatus = entity.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                IdArtigo = ((int?)entity.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO) ?? default(int),
                IdCondicaoPagamento = (Nullable<int>)entity.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO,
                IdGalralioPedido = ((int?)entity.GALRALIO_PEDIDO.ID_GALRALIO_PEDIDO) ?? default(int),
                IdGalralioPedidoItem = entity.ID_GALRALIO_PEDIDO_ITEM,
                IdOperacaoFinalidade = ((int?)entity.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE) ?? default(int),
                IdPedidoStatus = ((int?)entity.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS) ?? default(int),
                IdSku = ((int?)entity.PRD_SKU_PRODUTO.ID_SKU) ?? default(int),
                IdStatus = ((short?)entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS) ?? default(short),
                IdStkDeposito = (System.Nullable<int>)entity.STK_DEPOSITO.ID_STK_DEPOSITO,
                Inativo = ((bool?)entity.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO) ?? default(bool),
                InativoOperacaoFinalidade = ((bool?)entity.LCF_OPERACAO_FINALIDADE.INATIVO) ?? default(bool),
                InativoStatus = ((bool?)entity.GALRALIO_PEDIDO_STATUS.INATIVO) ?? default(bool),
                IndicaSkuCompra = ((bool?)entity.PRD_SKU_PRODUTO.INDICA_SKU_COMPRA) ?? default(bool),
                LxStatus = ((byte?)entity.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS) ?? default(byte),
                LxStatusGalralioPedido = ((int?)entity.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO) ?? default(int),
                LxTipoOperacao = ((byte?)entity.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO) ?? default(byte),
                NumItemFornecedor = entity.NUM_ITEM_FORNECEDOR,
                PorcAcrescimoItem = entity.PORC_ACRESCIMO_ITEM,
                PorcDescontoItem = entity.PORC_DESCONTO_ITEM,
                PrecoUnitarioBruto = entity.PRECO_UNITARIO_BRUTO,
                QtdeCancelada = entity.QTDE_CANCELADA,
                QtdeEntregar = entity.QTDE_ENTREGAR,
                QtdeMinCompra = (decimal?)entity.PRD_SKU_PRODUTO.QTDE_MIN_COMPRA,
                QtdePedido = entity.QTDE_PEDIDO,
                QtdeTotalCancelada = ((decimal?)entity.GALRALIO_PEDIDO.QTDE_TOTAL_CANCELADA) ?? default(decimal),
                QtdeTotalEntregar = ((decimal?)entity.GALRALIO_PEDIDO.QTDE_TOTAL_ENTREGAR) ?? default(decimal),
                QtdeTotalPedido = ((decimal?)entity.GALRALIO_PEDIDO.QTDE_TOTAL_PEDIDO) ?? default(decimal),
                RateioAcrescimoPedido = entity.RATEIO_ACRESCIMO_PEDIDO,
                RateioDescontoPedido = entity.RATEIO_DESCONTO_PEDIDO,
                RateioOutrasDespesas = entity.RATEIO_OUTRAS_DESPESAS,
                SiglaDocumentoTipo = entity.GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
                ValorAcrescimoItem = entity.VALOR_ACRESCIMO_ITEM,
                ValorAcrescimoPedido = (decimal?)entity.GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO,
                ValorDescontoPedido = (decimal?)entity.GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO,
                ValorDespesa = (decimal?)entity.GALRALIO_PEDIDO.VALOR_DESPESA,
                ValorEntregarTotal = ((decimal?)entity.GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL) ?? default(decimal),
                ValorFrete = (decimal?)entity.GALRALIO_PEDIDO.VALOR_FRETE,
                ValorOriginalTotal = ((decimal?)entity.GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL) ?? default(decimal),
                ValorSeguro = (decimal?)entity.GALRALIO_PEDIDO.VALOR_SEGURO,
            });
        }

        public static void OnSearching(ref IQueryable<GalralioPedidoItemParentComposition> query, bool associations, List<EntitySearch> entitySearches) { }
    }

    public partial class GalralioPedido
    {
        /// <summary>
        /// Loads the detail lists named in details (all of them when null) that are still empty: the order's items,
        /// filtered further by the caller's searches; take &gt; 0 loads only the first take rows.
        /// </summary>
        public virtual void FillDetails(ConsultaPedidoCompraDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] details = null, int take = 0)
        {
            // Loads only when the list is empty. A list already filled, for example by the client
            // or by an earlier call, is left as it is, and details without "GalralioPedidoItem"
            // skip the load.
            if ((details == null || details.Contains("GalralioPedidoItem")) && (GalralioPedidoItemList == null || !GalralioPedidoItemList.Any()))
            {
                // The caller's searches are kept, and the parent condition is added as a separate
                // search in the same list, so both apply.
                var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var entitySearch = new EntitySearch("GalralioPedidoItem");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The condition uses this header's IdGalralioPedido, so the header must already
                // have its key set; with 0 it matches only items whose IdGalralioPedido is 0.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdGalralioPedido));
                entitySearches.Add(entitySearch);
                // Goes through the public item operation, so AuthorizeQuery runs under that
                // operation's name and checks the item authorization unless IsSecure is already
                // set.
                var items = context.GetGalralioPedidoItemByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), jEntitySearch);
                // ToList runs the query now. With take 5, only the first 5 rows the query returns
                // are loaded; with take 0 or less, every matching item is loaded.
                GalralioPedidoItemList = (take > 0 ? items.Take(take) : items).ToList();
            }
        }
    }

    public partial class ConsultaPedidoCompraDomainService
    {
        private static string SerializeSearch(EntitySearch entitySearch)
        {
            // A null search gives an empty string, which ViewQueryExpression treats as no client
            // search. A search that is present is wrapped in a one-element list, the shape the
            // string overloads deserialize.
            return entitySearch == null ? string.Empty : SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { entitySearch });
        }

        [Ignore()]
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Checked against the item authorization attribute, the same one the plain item
            // queries use.
            AuthorizeQuery("GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations", () => new GalralioPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var entityParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchs;
            // No root table name is passed, so fields are resolved only through the view type's
            // FilterDataKey mapping.
            string sEntityQuery = ViewQueryExpression(typeof(GalralioPedidoItemParentComposition), serializedEntitySearch, jEntitySearch, entityParameters, out entitySearchs);
            IQueryable<GalralioPedidoItemParentComposition> entity = GalralioPedidoItemParentComposition.OnSearchingReplacement(this.DbContext, sEntityQuery, entityParameters, entitySearchs).Select(entity0 => entity0);
            // Always passes true, as the other NoAssociations queries do.
            GalralioPedidoItemParentComposition.OnSearching(ref entity, true, entitySearchs);
            return entity;
        }

        /// <summary>
        /// Overload for server-side callers holding one EntitySearch. It serializes the search and
        /// delegates, so authorization still uses the string operation's name.
        /// </summary>
        [Ignore()]
        public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        [Ignore()]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return GetGalralioPedidoByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        [Ignore()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return GetGalralioPedidoItemByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>
        /// With a null search and an empty JSON filter, the clause is "true" and every order row is
        /// projected.
        /// </summary>
        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetGalralioPedido() { return QueryGalralioPedido("GetGalralioPedido", false, null, ""); }

        [GalralioPedidoQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations() { return QueryGalralioPedido("GetGalralioPedidoNoAssociations", true, null, ""); }

        /// <summary>
        /// The same unfiltered read for item rows, run through the item authorization.
        /// </summary>
        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem() { return QueryGalralioPedidoItem("GetGalralioPedidoItem", false, null, ""); }

        [GalralioPedidoItemQueryCustomAuthorizationAuto()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemNoAssociations() { return QueryGalralioPedidoItem("GetGalralioPedidoItemNoAssociations", true, null, ""); }
    }
}

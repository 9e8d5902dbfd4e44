/*
 * Holds one row of the LNF_NOTA_FISCAL_ITEM_SAIDA table as a serializable data-contract entity:
 * its column values, a reference to its LnfNotaFiscalSaida parent and five child collections. The
 * constructor can seed model defaults. LoadParent fills the parent through the
 * NotaFiscalSaidaDomainService by matching IdNotaFiscalSaida. FillDetails fills each selected
 * child collection with rows whose IdNotaFiscalItemSaida equals this item's key. GetFlatEntities
 * and ResetDetails then walk whatever FillDetails or the caller has loaded, either flattening it
 * into one list or clearing it so a later FillDetails call queries again.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// This class maps the LNF_NOTA_FISCAL_ITEM_SAIDA table.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LnfNotaFiscalItemSaida];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemSaida];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_SAIDA:IdNotaFiscalItemSaida|PRD_ITEM_FISCAL:IdItemFiscal|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|:IdCest];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_SAIDA];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [DataContract(Name = nameof(LnfNotaFiscalItemSaida), IsReference = false)]
    public partial class LnfNotaFiscalItemSaida : Entity
    {
        #region Fields

        private string _CodClassifFiscal;
        private string _CodClassifFiscalServ;
        private string _CodItemFiscal;
        private string _CodOrigemMercadoria;
        private string _DescClassifFiscal;
        private string _DescClassifFiscalServ;
        private string _DescFinalidade;
        private string _DescItemFiscal;
        private string _DescOperacaoFinalidade;
        private string _DescOrigemMercadoria;
        private string _Gtin;
        private Nullable<short> _IdClassifFiscalServicoMun;
        private short _IdFinalidade;
        private Nullable<int> _IdItemFiscal;
        // Primary key of the row; FillDetails uses it as the right-hand value of every child
        // filter, so it must be set before child collections are loaded.
        private Int64 _IdNotaFiscalItemSaida;
        // Foreign key to the parent row; LoadParent searches LnfNotaFiscalSaida by this value.
        private Int64 _IdNotaFiscalSaida;
        private int _IdOperacaoFinalidade;
        private byte _IdOrigemMercadoria;
        private short _IdUnidadeMedida;
        private bool _IndicaTotalNf;
        private string _NomeUnidade;
        private string _ObsNotaFiscalItem;
        private Nullable<decimal> _PesoBruto;
        private Nullable<decimal> _PesoLiquido;
        private Decimal _QtdeItem;
        private Nullable<decimal> _ValorAcrescimoItem;
        private Nullable<decimal> _ValorDescontoItem;
        private Nullable<decimal> _ValorDespesa;
        private Nullable<decimal> _ValorFrete;
        private Nullable<decimal> _ValorImpostoAgregado;
        private Nullable<decimal> _ValorImpostoApuracao;
        private Nullable<decimal> _ValorItem;
        private Nullable<decimal> _ValorSeguro;
        private Decimal _ValorUnitarioItem;
        private Nullable<short> _IdClassifFiscal;
        private string _CodCfop;
        private Nullable<short> _IdCfop;
        private Decimal _ValorItemOriginal;
        private bool _IndicaConsumoFinal;
        private Nullable<int> _ItemSequencia;
        private string _CodCest;
        private string _DescCest;
        private Nullable<int> _IdCest;
        private Nullable<int> _ExIdItemFiscal;
        private string _NumeroSerie;
        private bool _IndicaProdutivo;
        private Nullable<decimal> _ValorTotal;
        private Nullable<decimal> _ValorAcrescimoNf;
        private Nullable<decimal> _ValorDescontoNf;
        private bool _IndicaUnicoSKUProdutivo;
        private string _CodigoBeneficioFiscalUf;
        private Nullable<decimal> _ValorItemTrib;
        private string _UnidadeMedidaTrib;
        private Nullable<decimal> _QtdeItemTrib;
        private string _GtinTrib;
        private string _SimboloUnidade;
        private string _ChaveAcessoNfReferenciado;
        private Nullable<int> _ItemSequenciaReferenciado;
        private Decimal _Total;
        private Int64 _TemporaryIdNotaFiscalItemSaida;
        // Parent entity, assigned by LoadParent; ResetDetails leaves it untouched.
        private LnfNotaFiscalSaida _LnfNotaFiscalSaida;
        // The five child collections are typed as IEnumerable, but FillDetails always stores
        // arrays in them; a null collection means "not loaded" to every method below.
        private IEnumerable<LnfNotaFiscalItemObsFiscoCont> _LnfNotaFiscalItemObsFiscoContList;
        private IEnumerable<LnfNotaFiscalItemRateio> _LnfNotaFiscalItemRateioList;
        private IEnumerable<LnfNotaFiscalItemSaidaImpostoPorItem> _LnfNotaFiscalItemSaidaImpostoPorItemList;
        private IEnumerable<LnfNotaFiscalItemSaidaRomaneio> _LnfNotaFiscalItemSaidaRomaneioList;
        private IEnumerable<LnfNotaFiscalItemSaidaVeiculo> _LnfNotaFiscalItemSaidaVeiculoList;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public LnfNotaFiscalItemSaida() : this(true) { }

        /// <summary>
        /// Constructor. If 'setDefaults' is true, model's defaults will be set while creating the entity.
        /// </summary>
        /// <param name="setDefaults">Use model's default values.</param>
        public LnfNotaFiscalItemSaida(bool setDefaults)
        {
            // With setDefaults false none of the four assignments below runs, so for example
            // IndicaTotalNf is not forced to true; the parameterless constructor always passes
            // true.
            if (setDefaults)
            {
                IndicaTotalNf = true;

                ValorUnitarioItem = 0M;

                IndicaProdutivo = false;

                // ValorTotal is nullable, so this makes the default an explicit 0 rather than no
                // value.
                ValorTotal = 0M;

            }
        }

        #endregion

        // Replaces LnfNotaFiscalSaida with the first row the domain service returns for
        // IdNotaFiscalSaida; the returned parent comes from the NoAssociations query, and with no
        // match the property becomes null, discarding any parent set before.
        public void LoadParent(NotaFiscalSaidaDomainService context)
        {
            var queryFilter = new List<EntitySearch>();
            var firstEntitySearch = new EntitySearch("LnfNotaFiscalSaida");
            // A search condition is three expressions added in order: left operand (property
            // name), operator, right operand (value); here it reads IdNotaFiscalSaida ==
            // this.IdNotaFiscalSaida.
            firstEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionLeft, "IdNotaFiscalSaida"));
            firstEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            firstEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionRight, this.IdNotaFiscalSaida));
            queryFilter.Add(firstEntitySearch);

            // The domain service takes the filter as a serialized string, so the list is converted
            // before the call.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryFilter);
            // Select(r => r) passes rows through unchanged; FirstOrDefault keeps only the first
            // match when several rows share the key.
            this.LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        // Returns this item followed by each loaded child's own flattened list, child kinds in the
        // order impostos, romaneios, veiculos, rateios, observations. Example: an item holding two
        // impostos whose GetFlatEntities return only themselves and one rateio yields [item,
        // imposto1, imposto2, rateio]. Collections that are null or empty add nothing, so without
        // a prior FillDetails the result is just [this].
        public virtual List<object> GetFlatEntities()
        {
            // The item itself is always the first element, ahead of all its details.
            var entities = new List<object>() { this };

            #region 1:N [LnfNotaFiscalItemSaidaImpostoPorItemList]
            // The null check skips collections never loaded; the Count() test also skips empty
            // ones, which would add nothing anyway.
            if (LnfNotaFiscalItemSaidaImpostoPorItemList != null && LnfNotaFiscalItemSaidaImpostoPorItemList.Count() > 0)
            {
                foreach (var Item in this.LnfNotaFiscalItemSaidaImpostoPorItemList)
                {
                    // Recursing through each child's GetFlatEntities pulls in that child's own
                    // nested details as well, not just the child.
                    entities.AddRange(Item.GetFlatEntities());
                }
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemSaidaRomaneioList]
            if (LnfNotaFiscalItemSaidaRomaneioList != null && LnfNotaFiscalItemSaidaRomaneioList.Count() > 0)
            {
                foreach (var Item in this.LnfNotaFiscalItemSaidaRomaneioList)
                {
                    entities.AddRange(Item.GetFlatEntities());
                }
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemSaidaVeiculoList]
            if (LnfNotaFiscalItemSaidaVeiculoList != null && LnfNotaFiscalItemSaidaVeiculoList.Count() > 0)
            {
                foreach (var Item in this.LnfNotaFiscalItemSaidaVeiculoList)
                {
                    entities.AddRange(Item.GetFlatEntities());
                }
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemRateioList]
            if (LnfNotaFiscalItemRateioList != null && LnfNotaFiscalItemRateioList.Count() > 0)
            {
                foreach (var Item in this.LnfNotaFiscalItemRateioList)
                {
                    entities.AddRange(Item.GetFlatEntities());
                }
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemObsFiscoContList]
            if (LnfNotaFiscalItemObsFiscoContList != null && LnfNotaFiscalItemObsFiscoContList.Count() > 0)
            {
                foreach (var Item in this.LnfNotaFiscalItemObsFiscoContList)
                {
                    entities.AddRange(Item.GetFlatEntities());
                }
            }
            #endregion

            // The list is freshly built on every call; changing it does not change the entity's
            // collections.
            return entities;
        }

        // Clears every child collection depth-first: each child's ResetDetails runs before its
        // collection is set to null, so nested details are dropped too. Scalar fields and
        // LnfNotaFiscalSaida are kept. A following FillDetails reloads all the cleared kinds,
        // because it only queries when a collection is null or empty.
        public virtual void ResetDetails()
        {

            #region 1:N [LnfNotaFiscalItemSaidaImpostoPorItemList]
            if (LnfNotaFiscalItemSaidaImpostoPorItemList != null)
            {
                foreach (var Item in this.LnfNotaFiscalItemSaidaImpostoPorItemList)
                {
                    Item.ResetDetails();
                }
                // Nulling the collection, not only its children, is what makes the next
                // FillDetails query this kind again.
                this.LnfNotaFiscalItemSaidaImpostoPorItemList = null;
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemSaidaRomaneioList]
            if (LnfNotaFiscalItemSaidaRomaneioList != null)
            {
                foreach (var Item in this.LnfNotaFiscalItemSaidaRomaneioList)
                {
                    Item.ResetDetails();
                }
                // Same reset as above, for the romaneio children.
                this.LnfNotaFiscalItemSaidaRomaneioList = null;
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemSaidaVeiculoList]
            if (LnfNotaFiscalItemSaidaVeiculoList != null)
            {
                foreach (var Item in this.LnfNotaFiscalItemSaidaVeiculoList)
                {
                    Item.ResetDetails();
                }
                // Same reset for the veiculo children.
                this.LnfNotaFiscalItemSaidaVeiculoList = null;
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemRateioList]
            if (LnfNotaFiscalItemRateioList != null)
            {
                foreach (var Item in this.LnfNotaFiscalItemRateioList)
                {
                    Item.ResetDetails();
                }
                // Same reset for the rateio children.
                this.LnfNotaFiscalItemRateioList = null;
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemObsFiscoContList]
            if (LnfNotaFiscalItemObsFiscoContList != null)
            {
                foreach (var Item in this.LnfNotaFiscalItemObsFiscoContList)
                {
                    Item.ResetDetails();
                }
                // Same reset for the observation children, the last kind handled.
                this.LnfNotaFiscalItemObsFiscoContList = null;
            }
            #endregion
        }

        // For each child kind, in the same order as GetFlatEntities, loads rows matching the
        // caller's serialized filter plus IdNotaFiscalItemSaida == this key. viewNames null loads
        // all five kinds; otherwise only those whose exact type name is listed. take > 0 asks for
        // the first take rows through the paged query; take 0 or less loads every match.
        // jEntitySearch is passed through unchanged to each query. Example: viewNames =
        // {"LnfNotaFiscalItemRateio"}, take = 10 calls only
        // GetPagedLnfNotaFiscalItemRateio(filter, 0, 10, jEntitySearch).
        public virtual void FillDetails(NotaFiscalSaidaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {

            #region 1:N [LnfNotaFiscalItemSaidaImpostoPorItemList]
            // Contains here is the LINQ array test with default string equality, so names must
            // match case and spelling exactly.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemSaidaImpostoPorItem"))
            {
                // The caller's filter is deserialized afresh in every block, so the condition
                // appended for one child kind never leaks into the next kind's query.
                var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var serializedEntitySearchFilho = new EntitySearch("LnfNotaFiscalItemSaidaImpostoPorItem");
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionLeft, "IdNotaFiscalItemSaida"));
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // Ties the child search to this item; IdNotaFiscalItemSaida must already hold the
                // saved key or the query returns other items' rows or none.
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionRight, this.IdNotaFiscalItemSaida));
                filter.Add(serializedEntitySearchFilho);

                // The combined list holds the caller's searches followed by this child condition,
                // serialized back because the service takes strings.
                var entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
                // A collection that already has rows is kept as is, even if the filter differs;
                // call ResetDetails first to force a reload. The filter above is still built when
                // this test skips the query.
                if (this.LnfNotaFiscalItemSaidaImpostoPorItemList == null || this.LnfNotaFiscalItemSaidaImpostoPorItemList.Count() == 0)
                {
                    // Paging always starts at offset 0, so take only limits how many rows this
                    // first page returns.
                    if (take > 0)
                        this.LnfNotaFiscalItemSaidaImpostoPorItemList = context.GetPagedLnfNotaFiscalItemSaidaImpostoPorItem(entitySearchString, 0, take, jEntitySearch).ToArray();
                    else
                        this.LnfNotaFiscalItemSaidaImpostoPorItemList = context.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(entitySearchString, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemSaidaRomaneioList]
            // Same pattern for romaneio children, keyed by the same IdNotaFiscalItemSaida
            // condition.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemSaidaRomaneio"))
            {
                var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var serializedEntitySearchFilho = new EntitySearch("LnfNotaFiscalItemSaidaRomaneio");
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionLeft, "IdNotaFiscalItemSaida"));
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionRight, this.IdNotaFiscalItemSaida));
                filter.Add(serializedEntitySearchFilho);

                var entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
                if (this.LnfNotaFiscalItemSaidaRomaneioList == null || this.LnfNotaFiscalItemSaidaRomaneioList.Count() == 0)
                {
                    // Paged and unpaged branches both end in ToArray, so the stored collection is
                    // materialized and later Count() calls do not query again.
                    if (take > 0)
                        this.LnfNotaFiscalItemSaidaRomaneioList = context.GetPagedLnfNotaFiscalItemSaidaRomaneio(entitySearchString, 0, take, jEntitySearch).ToArray();
                    else
                        this.LnfNotaFiscalItemSaidaRomaneioList = context.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(entitySearchString, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemSaidaVeiculoList]
            // Same pattern for veiculo children.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemSaidaVeiculo"))
            {
                var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var serializedEntitySearchFilho = new EntitySearch("LnfNotaFiscalItemSaidaVeiculo");
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionLeft, "IdNotaFiscalItemSaida"));
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionRight, this.IdNotaFiscalItemSaida));
                filter.Add(serializedEntitySearchFilho);

                var entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
                if (this.LnfNotaFiscalItemSaidaVeiculoList == null || this.LnfNotaFiscalItemSaidaVeiculoList.Count() == 0)
                {
                    // take is applied per child kind, so with take = 10 each selected kind can
                    // receive up to ten rows.
                    if (take > 0)
                        this.LnfNotaFiscalItemSaidaVeiculoList = context.GetPagedLnfNotaFiscalItemSaidaVeiculo(entitySearchString, 0, take, jEntitySearch).ToArray();
                    else
                        this.LnfNotaFiscalItemSaidaVeiculoList = context.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(entitySearchString, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemRateioList]
            // Same pattern for rateio children.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemRateio"))
            {
                var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var serializedEntitySearchFilho = new EntitySearch("LnfNotaFiscalItemRateio");
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionLeft, "IdNotaFiscalItemSaida"));
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionRight, this.IdNotaFiscalItemSaida));
                filter.Add(serializedEntitySearchFilho);

                var entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
                if (this.LnfNotaFiscalItemRateioList == null || this.LnfNotaFiscalItemRateioList.Count() == 0)
                {
                    // The unpaged branch uses the NoAssociations query, so the loaded rows come
                    // from that query rather than the paged one.
                    if (take > 0)
                        this.LnfNotaFiscalItemRateioList = context.GetPagedLnfNotaFiscalItemRateio(entitySearchString, 0, take, jEntitySearch).ToArray();
                    else
                        this.LnfNotaFiscalItemRateioList = context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(entitySearchString, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion

            #region 1:N [LnfNotaFiscalItemObsFiscoContList]
            // Same pattern for observation children, the last kind loaded.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemObsFiscoCont"))
            {
                var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var serializedEntitySearchFilho = new EntitySearch("LnfNotaFiscalItemObsFiscoCont");
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionLeft, "IdNotaFiscalItemSaida"));
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                serializedEntitySearchFilho.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionRight, this.IdNotaFiscalItemSaida));
                filter.Add(serializedEntitySearchFilho);

                var entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(filter);
                if (this.LnfNotaFiscalItemObsFiscoContList == null || this.LnfNotaFiscalItemObsFiscoContList.Count() == 0)
                {
                    // As in each block, a query that returns nothing leaves an empty array, so a
                    // later call queries this kind again.
                    if (take > 0)
                        this.LnfNotaFiscalItemObsFiscoContList = context.GetPagedLnfNotaFiscalItemObsFiscoCont(entitySearchString, 0, take, jEntitySearch).ToArray();
                    else
                        this.LnfNotaFiscalItemObsFiscoContList = context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(entitySearchString, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion
        }

    }
}

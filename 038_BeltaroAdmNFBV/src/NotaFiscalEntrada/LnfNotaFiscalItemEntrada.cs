/*
 * Represents one item line of an entry fiscal note: scalar backing fields, one parent reference,
 * and five child collections. LoadParent fills the parent by sending the domain service a
 * serialized equality filter on IdNotaFiscalEntrada. FillDetails fills each requested child
 * collection the same way, filtering on IdNotaFiscalItemEntrada. GetFlatEntities walks the loaded
 * tree into one list, and ResetDetails empties it again. Both id properties must hold their values
 * before the loading methods run, because the filters copy them when they are built.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    // The attributes declare the entity's mapping: the primary key column, IsUpdatable = false,
    // the EDM model name, and a metadata string naming the temporary key, the joined entities, and
    // LNF_NOTA_FISCAL_ENTRADA as parent. DataContract fixes the serialized contract name as
    // LnfNotaFiscalItemEntrada.
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemEntrada];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_ENTRADA:IdNotaFiscalItemEntrada|PRD_ITEM_FISCAL:IdItemFiscal|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|:IdCest];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];EntityRelations[LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemEntrada")]
    public partial class LnfNotaFiscalItemEntrada : Entity
    {
        #region Campos
        // Backing fields for the class's properties. Reference types start as null, Nullable ones
        // as null, and plain value types as zero or false until a setter or the defaults
        // constructor assigns them.
        private string _CodClassifFiscal;
        private string _CodItemFiscal;
        private string _CodOrigemMercadoria;
        private string _DescClassifFiscal;
        private string _DescFinalidadeItem;
        private string _DescItemFiscal;
        private string _DescOperacaoFinalidade;
        private string _DescOrigemMercadoria;
        private string _Gtin;
        private Nullable<short> _IdClassifFiscal;
        private Nullable<short> _IdFinalidadeItem;
        private Nullable<int> _IdItemFiscal;
        // Id of the parent note. LoadParent copies it into its search filter, so it must be set
        // before that call.
        private long _IdNotaFiscalEntrada;
        // Key of this item. FillDetails puts it into every child filter, so each child query only
        // matches rows of this item.
        private long _IdNotaFiscalItemEntrada;
        private Nullable<int> _IdOperacaoFinalidade;
        private Nullable<byte> _IdOrigemMercadoria;
        private Nullable<short> _IdUnidadeMedida;
        private bool _IndicaTotalNf;
        private string _NomeUnidade;
        private string _NumeroPedido;
        private string _NumeroPedidoItem;
        private string _ObsNotaFiscalItem;
        private Nullable<decimal> _PesoBruto;
        private Nullable<decimal> _PesoLiquido;
        // Unlike most numeric fields here, quantity is not nullable. An unset item therefore reads
        // as 0 rather than null.
        private decimal _QtdeItem;
        private Nullable<decimal> _ValorAcrescimoItem;
        private Nullable<decimal> _ValorDescontoItem;
        private Nullable<decimal> _ValorDespesa;
        private Nullable<decimal> _ValorFrete;
        private Nullable<decimal> _ValorImpostoAgregado;
        private Nullable<decimal> _ValorImpostoApuracao;
        private Nullable<decimal> _ValorItem;
        private Nullable<decimal> _ValorSeguro;
        private decimal _ValorUnitarioItem;
        private string _CfopSaidaRecebimento;
        private string _CodCfop;
        private Nullable<short> _IdCfop;
        private bool _Selecionado;
        private bool _IndicaConsumoFinal;
        // Non-nullable, so it reads 0 until assigned. No method in this class sets it.
        private decimal _ValorItemOriginal;
        private Nullable<int> _ItemSequencia;
        private Nullable<int> _ExIdItemFiscal;
        private Nullable<int> _IdCest;
        private string _DescCest;
        private string _CodCest;
        private string _RefFornecedor;
        private string _DescRefFornecedor;
        private string _NumeroSerie;
        private bool _IndicaProdutivo;
        private bool _IndicaUnicoSKUProdutivo;
        private Nullable<decimal> _ValorTotal;
        private Nullable<decimal> _ValorAcrescimoNf;
        private Nullable<decimal> _ValorDescontoNf;
        private string _CodigoBeneficioFiscalUf;
        private decimal _Total;
        // Kept apart from the real key. The metadata string names IdNotaFiscalItemEntrada as the
        // temporary key.
        private long _TemporaryIdNotaFiscalItemEntrada;
        // Parent reference. It stays null until LoadParent runs, and is null again after
        // LoadParent if the query matched nothing.
        private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;
        // The five child collections stay null until FillDetails loads them as arrays.
        // ResetDetails sets them back to null, and GetFlatEntities reads them.
        private IEnumerable<LnfNotaFiscalItemEntradaImpostoPorItem> _LnfNotaFiscalItemEntradaImpostoPorItemList;
        private IEnumerable<LnfNotaFiscalItemEntradaRomaneio> _LnfNotaFiscalItemEntradaRomaneioList;
        private IEnumerable<LnfNotaFiscalItemEntradaVeiculo> _LnfNotaFiscalItemEntradaVeiculoList;
        private IEnumerable<LnfNotaFiscalItemObsFiscoCont> _LnfNotaFiscalItemObsFiscoContList;
        private IEnumerable<LnfNotaFiscalItemRateio> _LnfNotaFiscalItemRateioList;
        #endregion Campos

        #region Construtores
        // Chains to the bool overload with true, so a plain new always applies the defaults below.
        public LnfNotaFiscalItemEntrada() : this(true)
        {
        }
        // Passing false skips every assignment below and leaves CLR defaults. For example,
        // IndicaTotalNf stays false and ValorTotal stays null instead of true and 0.
        public LnfNotaFiscalItemEntrada(bool setDefaults) 
        {
            if (setDefaults)
            {
                // The values go through the properties rather than the fields, so any logic in the
                // setters also runs at construction.
                IndicaTotalNf = true;
                ValorUnitarioItem = decimal.Zero;
                Selecionado = false;
                IndicaProdutivo = false;
                // ValorTotal is nullable. Assigning default(decimal) makes it 0m instead of null,
                // so a new item reads as a zero total.
                var ValorTotal_Default = default(decimal); ValorTotal = ValorTotal_Default;
            }
        }
        // Builds a one-condition search, IdNotaFiscalEntrada == this item's value, serializes it,
        // and asks the service for matching notes without associations. The first match replaces
        // the current parent reference. An empty second argument passes no JSON search.
        public void LoadParent(NotaFiscalEntradaDomainService context)
        {
            var es = new List<EntitySearch>();
            // A search entry holds three parts in order: the field name, the comparison operator,
            // and the value. The detail filters in FillDetails use the same shape.
            var esExpression = new EntitySearch("LnfNotaFiscalEntrada");
            esExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityName, "IdNotaFiscalEntrada"));
            esExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
            esExpression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightValue, IdNotaFiscalEntrada));
            es.Add(esExpression);
            // The service method takes the search as a string, so the list is serialized with the
            // same SerializationManager that FillDetails uses to read caller searches.
            string esString = SerializationManager<List<EntitySearch>>.ObjectToString(es);
            // FirstOrDefault sets the parent to null when nothing matches, and that null
            // overwrites any parent loaded before.
            LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(esString, "").Select(r => r).FirstOrDefault();
        }
        #endregion Construtores

        #region Métodos
        // Returns this item first. Then it appends each child's own flattened list, in the order
        // tax per item, romaneio, vehicle, rateio, then obs fisco/cont. For example, an item with
        // two romaneio children, each returning only itself, yields [this, r1, r2].
        public virtual List<object> GetFlatEntities()
        {
            var entities = new List<object>{this};
            // The null check guards the foreach, because a collection that FillDetails never
            // loaded is null. Count() enumerates the sequence once more before the loop does.
            if (LnfNotaFiscalItemEntradaImpostoPorItemList != null && LnfNotaFiscalItemEntradaImpostoPorItemList.Count() > 0 ) 
            {
                foreach (var item in LnfNotaFiscalItemEntradaImpostoPorItemList) 
                {
                    // Calls GetFlatEntities on each child, so grandchildren appear right after
                    // their own parent in the list.
                    entities.AddRange(item.GetFlatEntities());
                }
            }            if (LnfNotaFiscalItemEntradaRomaneioList != null && LnfNotaFiscalItemEntradaRomaneioList.Count() > 0 ) 
            {
                foreach (var item in LnfNotaFiscalItemEntradaRomaneioList) 
                {
                    entities.AddRange(item.GetFlatEntities());
                }
            }            if (LnfNotaFiscalItemEntradaVeiculoList != null && LnfNotaFiscalItemEntradaVeiculoList.Count() > 0 ) 
            {
                foreach (var item in LnfNotaFiscalItemEntradaVeiculoList) 
                {
                    entities.AddRange(item.GetFlatEntities());
                }
            }            if (LnfNotaFiscalItemRateioList != null && LnfNotaFiscalItemRateioList.Count() > 0 ) 
            {
                foreach (var item in LnfNotaFiscalItemRateioList) 
                {
                    entities.AddRange(item.GetFlatEntities());
                }
            }            if (LnfNotaFiscalItemObsFiscoContList != null && LnfNotaFiscalItemObsFiscoContList.Count() > 0 ) 
            {
                foreach (var item in LnfNotaFiscalItemObsFiscoContList) 
                {
                    entities.AddRange(item.GetFlatEntities());
                }
            }            return entities;
        }
        // Clears the five child collections. Each child clears its own details first, then the
        // collection is set to null. The parent reference and the scalar fields are left
        // untouched.
        public virtual void ResetDetails()
        {
            if (LnfNotaFiscalItemEntradaImpostoPorItemList != null)
            {
                foreach (var item in LnfNotaFiscalItemEntradaImpostoPorItemList)
                {
                    // Children are reset before the collection is dropped, so their own nested
                    // collections are cleared too and not only detached from this item.
                    item.ResetDetails();
                }
                // Nulling the collection lets a later FillDetails load it again, because
                // FillDetails only queries when a collection is null or empty.
                LnfNotaFiscalItemEntradaImpostoPorItemList = null;
            }            if (LnfNotaFiscalItemEntradaRomaneioList != null)
            {
                foreach (var item in LnfNotaFiscalItemEntradaRomaneioList)
                {
                    item.ResetDetails();
                }
                LnfNotaFiscalItemEntradaRomaneioList = null;
            }            if (LnfNotaFiscalItemEntradaVeiculoList != null)
            {
                foreach (var item in LnfNotaFiscalItemEntradaVeiculoList)
                {
                    item.ResetDetails();
                }
                LnfNotaFiscalItemEntradaVeiculoList = null;
            }            if (LnfNotaFiscalItemRateioList != null)
            {
                foreach (var item in LnfNotaFiscalItemRateioList)
                {
                    item.ResetDetails();
                }
                LnfNotaFiscalItemRateioList = null;
            }            if (LnfNotaFiscalItemObsFiscoContList != null)
            {
                foreach (var item in LnfNotaFiscalItemObsFiscoContList)
                {
                    item.ResetDetails();
                }
                LnfNotaFiscalItemObsFiscoContList = null;
            }        }
        // Loads each child kind that viewNames asks for, or all five when viewNames is null. Each
        // query combines the caller's serialized search with an equality filter on this item's
        // key. A take above 0 fetches one page of at most take rows from offset 0. Otherwise all
        // matching rows are fetched without associations. Only one level is loaded, since the
        // children's own FillDetails is not called.
        public virtual void FillDetails(NotaFiscalEntradaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // viewNames matches exact class names. A name left out of the array leaves that
            // collection as it is.
            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntradaImpostoPorItem"))
            {
                // The caller's search string is deserialized again for each kind. That gives every
                // kind a fresh list, so the filter added for one kind never reaches the next
                // kind's query. A null or empty string starts from an empty list.
                var esList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var esItemDetail = new EntitySearch("LnfNotaFiscalItemEntradaImpostoPorItem");
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityName, "IdNotaFiscalItemEntrada"));
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                // The right value is this item's key at the moment of the call, so the key must be
                // set before FillDetails.
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightValue, IdNotaFiscalItemEntrada));
                esList.Add(esItemDetail);
                // The caller's conditions and the key filter travel together as one serialized
                // string. jEntitySearch is passed through unchanged as the service's second search
                // argument.
                string esDetailString = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
                // An already loaded, non-empty collection is kept. The filter built above is then
                // not used, so a new search or take only applies after ResetDetails or on a
                // collection that came back empty.
                if (LnfNotaFiscalItemEntradaImpostoPorItemList == null || LnfNotaFiscalItemEntradaImpostoPorItemList.Count() == 0)
                {
              // With take = 20, the paged service call is asked for rows starting at 0 with a page
              // size of 20. With take = 0 or a negative value, the unpaged method returns every
              // match. ToArray materializes the result.
              if (take > 0)
                LnfNotaFiscalItemEntradaImpostoPorItemList = context.GetPagedLnfNotaFiscalItemEntradaImpostoPorItem(esDetailString, 0, take, jEntitySearch).ToArray();
              else
                LnfNotaFiscalItemEntradaImpostoPorItemList = context.GetLnfNotaFiscalItemEntradaImpostoPorItemByEntitySearchNoAssociations(esDetailString, jEntitySearch).Select(r => r).ToArray();
                }
            }            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntradaRomaneio"))
            {
                // Same steps for the romaneio children: a fresh copy of the caller's search plus
                // the item-key filter.
                var esList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var esItemDetail = new EntitySearch("LnfNotaFiscalItemEntradaRomaneio");
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityName, "IdNotaFiscalItemEntrada"));
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightValue, IdNotaFiscalItemEntrada));
                esList.Add(esItemDetail);
                string esDetailString = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
                // The romaneio query only runs when that collection is null or empty.
                if (LnfNotaFiscalItemEntradaRomaneioList == null || LnfNotaFiscalItemEntradaRomaneioList.Count() == 0)
                {
              if (take > 0)
                LnfNotaFiscalItemEntradaRomaneioList = context.GetPagedLnfNotaFiscalItemEntradaRomaneio(esDetailString, 0, take, jEntitySearch).ToArray();
              else
                LnfNotaFiscalItemEntradaRomaneioList = context.GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(esDetailString, jEntitySearch).Select(r => r).ToArray();
                }
            }            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemEntradaVeiculo"))
            {
                // Same steps for the vehicle children, again with their own copy of the caller's
                // search.
                var esList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var esItemDetail = new EntitySearch("LnfNotaFiscalItemEntradaVeiculo");
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityName, "IdNotaFiscalItemEntrada"));
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightValue, IdNotaFiscalItemEntrada));
                esList.Add(esItemDetail);
                string esDetailString = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
                if (LnfNotaFiscalItemEntradaVeiculoList == null || LnfNotaFiscalItemEntradaVeiculoList.Count() == 0)
                {
              if (take > 0)
                LnfNotaFiscalItemEntradaVeiculoList = context.GetPagedLnfNotaFiscalItemEntradaVeiculo(esDetailString, 0, take, jEntitySearch).ToArray();
              else
                LnfNotaFiscalItemEntradaVeiculoList = context.GetLnfNotaFiscalItemEntradaVeiculoByEntitySearchNoAssociations(esDetailString, jEntitySearch).Select(r => r).ToArray();
                }
            }            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemRateio"))
            {
                // Same steps for the rateio children. This kind and the next come in the same
                // order that GetFlatEntities and ResetDetails use.
                var esList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var esItemDetail = new EntitySearch("LnfNotaFiscalItemRateio");
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityName, "IdNotaFiscalItemEntrada"));
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightValue, IdNotaFiscalItemEntrada));
                esList.Add(esItemDetail);
                string esDetailString = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
                if (LnfNotaFiscalItemRateioList == null || LnfNotaFiscalItemRateioList.Count() == 0)
                {
              if (take > 0)
                LnfNotaFiscalItemRateioList = context.GetPagedLnfNotaFiscalItemRateio(esDetailString, 0, take, jEntitySearch).ToArray();
              else
                LnfNotaFiscalItemRateioList = context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(esDetailString, jEntitySearch).Select(r => r).ToArray();
                }
            }            if (viewNames == null || viewNames.Contains("LnfNotaFiscalItemObsFiscoCont"))
            {
                // Last kind loaded: the obs fisco/cont children, built with the same filter shape.
                var esList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var esItemDetail = new EntitySearch("LnfNotaFiscalItemObsFiscoCont");
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EntityName, "IdNotaFiscalItemEntrada"));
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisonOperator, "=="));
                esItemDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightValue, IdNotaFiscalItemEntrada));
                esList.Add(esItemDetail);
                string esDetailString = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
                // As with the other kinds, an already loaded obs fisco/cont collection is left as
                // it is.
                if (LnfNotaFiscalItemObsFiscoContList == null || LnfNotaFiscalItemObsFiscoContList.Count() == 0)
                {
              if (take > 0)
                LnfNotaFiscalItemObsFiscoContList = context.GetPagedLnfNotaFiscalItemObsFiscoCont(esDetailString, 0, take, jEntitySearch).ToArray();
              else
                LnfNotaFiscalItemObsFiscoContList = context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(esDetailString, jEntitySearch).Select(r => r).ToArray();
                }
            }        }
        #endregion Métodos
    }
}

/*
 * Represents one stock balance row, keyed by deposit and SKU, and carries four lists of detail
 * rows that hang off that pair. The constructor can seed the three display flags and the
 * table-price flag. FillDetails queries the domain service for each requested detail list,
 * filtering on this row's IdStkDeposito and IdSku after any searches the caller passes in.
 * GetFlatEntities then walks this row and whatever details are loaded into one flat list,
 * ResetDetails recursively drops the loaded lists, and ResetChangeState marks this row and every
 * loaded detail with "N". Details exist only after FillDetails or an assignment has filled the
 * lists, so flattening an unfilled row yields just the row itself.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Business;
using System.ComponentModel.Composition;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    // The publication attribute marks STK_SALDO_SKU.ID_STK_SALDO_SKU as the primary key, and
    // CompositionHierarchy names the same four child types that FillDetails, GetFlatEntities,
    // ResetDetails and ResetChangeState handle. Export(typeof(object)) with the ImplementationName
    // metadata publishes the class to MEF composition under the object contract, identified by its
    // full type name.
    [Serializable]
    [DataContract(IsReference = false, Name = "StkSaldoSku")]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "STK_SALDO_SKU.ID_STK_SALDO_SKU")]
    [FunctionalPoint("ClassDescription[ ];" +
                     "DisplayName[];" +
                     "SizeGridConfigurations[];" +
                     "ReplicationKey[];" +
                     "CompositionHierarchy[StkSaldoSku,StkSaldoSku.StkRomaneioItem,StkSaldoSku.StkRomaneioItem2,StkSaldoSku.StkRomaneioExtratoConsolidado,StkSaldoSku.StkRomaneioItemPendente];" +
                     "IsOlap[false];" +
                     "OlapCatalogName[];" +
                     "CubeName[];" +
                     "IsAggregationView[false];" +
                     "ForceAggregationPaging[false];" +
                     "HasLocalResultEntityAdapters[false];" +
                     "TemporaryKeyName[];" +
                     "ReadOnly[false];" +
                     "SubQueryInfo[];" +
                     "EdmEntityName[STK_SALDO_SKU];" +
                     "EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#STK_DEPOSITO(STK_DEPOSITO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)];" +
                     "EdmParentEntityName[];" +
                     "IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku")]
    public partial class StkSaldoSku : Entity
    {

        #region Class Members

        // Backing fields for the row's columns; the nullable types are the ones that can hold no
        // value, while the int ids and the three decimal quantities always carry a number, zero by
        // default.
        private string _CodArtigo;
        private string _CodAtributo;
        private string _CodBarra;
        private string _CodDeposito;
        private string _CodigoFilial;
        private string _CodLoja;
        private string _CodSku;
        private string _CodTabelaPreco;
        private decimal? _CustoMedio;
        private DateTime? _DataAjuste;
        private DateTime? _DataBloqueio;
        private string _DescArtigo;
        private string _DescAtributo;
        private string _DescAtributo01;
        private string _DescAtributo02;
        private string _DescAtributo03;
        private string _DescAtributo04;
        private string _DescAtributo05;
        private string _DescAtributo06;
        private string _DescAtributo07;
        private string _DescDeposito;
        private string _DescGrupoEconomico;
        private string _DescLoja;
        private string _DescPrdGrupoMercadologico;
        private string _DescSku;
        private string _DescTabelaPreco;
        // The three display flags are nullable, so they stay null unless the defaulting
        // constructor or a caller sets them.
        private bool? _ExibirNegativos;
        private bool? _ExibirPositivos;
        private bool? _ExibirZerados;
        private int _IdArtigo;
        private int? _IdAtributo;
        private int? _IdBandeiraRede;
        private int _IdFilialPfj;
        private int _IdGpecon;
        private int? _IdLoja;
        private int? _IdPrdGrupoMercadologico;
        private int _IdSku;
        private int _IdStkDeposito;
        private int _IdStkSaldoSku;
        private int _IdTabPreco;
        private bool? _InativoDeposito;
        private string _NomeFilial;
        private DateTime? _PrimeiraEntrada;
        private DateTime? _PrimeiraSaida;
        private decimal _QtdeEntradaPendente;
        private decimal _QtdeEstoque;
        private decimal _QtdeSaidaPendente;
        private decimal? _SaldoProprio;
        private decimal? _SaldoQtdeEntradaFinalizado;
        private decimal? _SaldoQtdeEntradaPendente;
        private decimal? _SaldoQtdeSaidaFinalizado;
        private decimal? _SaldoQtdeSaidaPendente;
        private decimal? _SaldoQtdeTotal;
        private decimal? _SaldoTerceiro;
        private decimal? _SaldoValorCustoMedio;
        private decimal? _SaldoValorTotal;
        private DateTime? _UltimaEntrada;
        private DateTime? _UltimaSaida;
        // Unlike the display flags this is a plain bool, so it reads false even when the
        // constructor skips the defaults.
        private bool _ValorizarTabPreco;
        private decimal? _ValorTotalTabPreco;
        private decimal? _ValorUnitarioTabPreco;
        private string _DescAtributo08;
        private string _CodSkuAdd;
        private decimal? _SaldoBloqueado;
        // Starts as "N", the same value ResetChangeState assigns through ChangeState to this row
        // and its loaded details.
        private string _changeState = "N";

        // The detail lists stay null until FillDetails or a caller assigns them; FillDetails
        // always stores materialized arrays, so later Count() calls do not re-run a query.
        private IEnumerable<StkRomaneioExtratoConsolidado> _StkRomaneioExtratoConsolidadoList;
        private IEnumerable<StkRomaneioItem> _StkRomaneioItemList;
        private IEnumerable<StkRomaneioItem2> _StkRomaneioItem2List;
        private IEnumerable<StkRomaneioItemPendente> _StkRomaneioItemPendenteList;

        #endregion Class Members

        #region Class Constructors

        // Chains to the defaulting constructor, so a row built with new() shows negatives,
        // positives and zero balances and does not value by price table.
        public StkSaldoSku() : this(true)
        {
        }
        // With setDefaults false the display flags are left null and ValorizarTabPreco keeps the
        // bool default false.
        public StkSaldoSku(bool setDefaults)
        {
            if (setDefaults)
            {
                ExibirNegativos = true;
                ExibirPositivos = true;
                ExibirZerados = true;
                ValorizarTabPreco = false;
            }
        }
        #endregion Class Constructors
        
        #region Serialization Handling

        // Builds a preorder list: this row first, then for each child the child's own flattened
        // list, in the order items, items 2, consolidated statement, pending items. Example: two
        // loaded items that each return only themselves and one pending item give [this, item A,
        // item B, pending], four entries.
        public virtual List<object> GetFlatEntities()
        {
          var entities = new List<object>() { this };
          #region StkRomaneioItemList
          // The is test is false when the list is null, so an unloaded list is skipped, and
          // Count() > 0 skips an empty one; both cases add nothing.
          if (StkRomaneioItemList is IEnumerable<StkRomaneioItem> && ((IEnumerable<StkRomaneioItem>)StkRomaneioItemList).Count() > 0) 
          {
             foreach (StkRomaneioItem obj in (IEnumerable<StkRomaneioItem>)StkRomaneioItemList)
             {
                  entities.AddRange(obj.GetFlatEntities());
             }
          }
          #endregion StkRomaneioItemList
          #region StkRomaneioItem2List
          // Same skip rules as the item list, applied to the second item list.
          if (StkRomaneioItem2List is IEnumerable<StkRomaneioItem2> && ((IEnumerable<StkRomaneioItem2>)StkRomaneioItem2List).Count() > 0) 
          {
             foreach (StkRomaneioItem2 obj in (IEnumerable<StkRomaneioItem2>)StkRomaneioItem2List)
             {
                  entities.AddRange(obj.GetFlatEntities());
             }
          }
          #endregion StkRomaneioItem2List
          #region StkRomaneioExtratoConsolidadoList
          // Same skip rules, applied to the consolidated statement list.
          if (StkRomaneioExtratoConsolidadoList is IEnumerable<StkRomaneioExtratoConsolidado> && ((IEnumerable<StkRomaneioExtratoConsolidado>)StkRomaneioExtratoConsolidadoList).Count() > 0) 
          {
             foreach (StkRomaneioExtratoConsolidado obj in (IEnumerable<StkRomaneioExtratoConsolidado>)StkRomaneioExtratoConsolidadoList)
             {
                  entities.AddRange(obj.GetFlatEntities());
             }
          }
          #endregion StkRomaneioExtratoConsolidadoList
          #region StkRomaneioItemPendenteList
          // Same skip rules, applied to the pending item list; it is the last group added.
          if (StkRomaneioItemPendenteList is IEnumerable<StkRomaneioItemPendente> && ((IEnumerable<StkRomaneioItemPendente>)StkRomaneioItemPendenteList).Count() > 0) 
          {
             foreach (StkRomaneioItemPendente obj in (IEnumerable<StkRomaneioItemPendente>)StkRomaneioItemPendenteList)
             {
                  entities.AddRange(obj.GetFlatEntities());
             }
          }
          #endregion StkRomaneioItemPendenteList
          // The returned list is new on every call, so callers can change it without touching the
          // detail lists.
          return entities;
        }

        // Clears each loaded list only after asking every child to clear its own details, so the
        // whole subtree is released. A list left null here is exactly the state in which
        // FillDetails will query it again.
        public virtual void ResetDetails()
        {
          // A null list is skipped outright; no child is touched.
          if (StkRomaneioItemList != null)
          {
              foreach (StkRomaneioItem obj in (IEnumerable<StkRomaneioItem>)StkRomaneioItemList)
              {
                  obj.ResetDetails();
              }
              // Nulling rather than emptying makes GetFlatEntities skip the list and lets
              // FillDetails reload it.
              StkRomaneioItemList = null;
          }
          if (StkRomaneioItem2List != null)
          {
              foreach (StkRomaneioItem2 obj in (IEnumerable<StkRomaneioItem2>)StkRomaneioItem2List)
              {
                  obj.ResetDetails();
              }
              StkRomaneioItem2List = null;
          }
          if (StkRomaneioExtratoConsolidadoList != null)
          {
              foreach (StkRomaneioExtratoConsolidado obj in (IEnumerable<StkRomaneioExtratoConsolidado>)StkRomaneioExtratoConsolidadoList)
              {
                  obj.ResetDetails();
              }
              StkRomaneioExtratoConsolidadoList = null;
          }
          if (StkRomaneioItemPendenteList != null)
          {
              foreach (StkRomaneioItemPendente obj in (IEnumerable<StkRomaneioItemPendente>)StkRomaneioItemPendenteList)
              {
                  obj.ResetDetails();
              }
              StkRomaneioItemPendenteList = null;
          }
        }

        // Sets this row to "N" first and then each loaded child, leaving the detail lists in
        // place, unlike ResetDetails.
        public virtual void ResetChangeState()
        {
          ChangeState = "N";
          if (StkRomaneioItemList != null)
          {
              // Loops over a ToArray snapshot, so the reset of each child does not run while the
              // live sequence is being enumerated.
              foreach (StkRomaneioItem obj in ((IEnumerable<StkRomaneioItem>)StkRomaneioItemList).ToArray())
              {
                  obj.ResetChangeState();
              }
          }
          if (StkRomaneioItem2List != null)
          {
              foreach (StkRomaneioItem2 obj in ((IEnumerable<StkRomaneioItem2>)StkRomaneioItem2List).ToArray())
              {
                  obj.ResetChangeState();
              }
          }
          if (StkRomaneioExtratoConsolidadoList != null)
          {
              foreach (StkRomaneioExtratoConsolidado obj in ((IEnumerable<StkRomaneioExtratoConsolidado>)StkRomaneioExtratoConsolidadoList).ToArray())
              {
                  obj.ResetChangeState();
              }
          }
          if (StkRomaneioItemPendenteList != null)
          {
              foreach (StkRomaneioItemPendente obj in ((IEnumerable<StkRomaneioItemPendente>)StkRomaneioItemPendenteList).ToArray())
              {
                  obj.ResetChangeState();
              }
          }
        }

        // For each detail type selected by viewNames (null selects all four) it builds a search
        // list, serializes it and, if that list is still unloaded or empty, fetches it from
        // context. serializedEntitySearch holds a serialized List<EntitySearch> from the caller
        // and may be null or empty; jEntitySearch is passed through to every query unchanged; take
        // > 0 asks for only the first take rows. IdStkDeposito and IdSku are read at call time, so
        // they must be set before this runs.
        public virtual void FillDetails(ExtratoMovimentacaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames=null, int take=0)
        {
            #region StkRomaneioItemList
            // viewNames.Contains is the LINQ exact string match on the array, so a name differing
            // only in case does not select the block.
            if((viewNames == null || viewNames.Contains("StkRomaneioItem")))
            {    
                // The caller's searches are deserialized into a new list in each block, so the
                // deposit-and-SKU filter added here is not carried into the next block's query.
                List<EntitySearch> entitySearchPagedList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                
                // The expressions form one infix sequence: property, operator, constant, joined by
                // &&. With deposit 7 and SKU 1203 it reads IdStkDeposito == 7 && IdSku == 1203
                // against the StkRomaneioItem entity.
                var entitySearch = new EntitySearch("StkRomaneioItem");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdStkDeposito"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CONSTANT, IdStkDeposito));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdSku"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CONSTANT, IdSku));

                // The filter for this row is added after any caller searches, so it is the last
                // entry in the serialized list.
                entitySearchPagedList.Add(entitySearch);

                // The serialized string is built even when the list below is already loaded and
                // the query is skipped.
                string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchPagedList);
                   
                // A list that already holds rows is kept as is, so a second call does not refresh
                // it; a list that came back empty is queried again on every call. Call
                // ResetDetails first to force a reload.
                if (StkRomaneioItemList == null || ((IEnumerable<StkRomaneioItem>)StkRomaneioItemList).Count() == 0) 
                {
                   // Any take of zero or below goes to the unpaged query, which returns every
                   // matching row; a positive take reads the first page starting at offset 0.
                   if(take > 0)
                       StkRomaneioItemList = context.GetPagedStkRomaneioItem(entitySearchString, 0, take, jEntitySearch).ToArray();
                   else
                       StkRomaneioItemList = context.GetStkRomaneioItemByEntitySearchNoAssociations(entitySearchString, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion StkRomaneioItemList

            #region StkRomaneioItem2List
            // Same steps as the item block, built against StkRomaneioItem2 and its own paged and
            // unpaged queries.
            if((viewNames == null || viewNames.Contains("StkRomaneioItem2")))
            {    
                // Deserialized again here for the same reason as in the first block.
                List<EntitySearch> entitySearchPagedList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                
                var entitySearch = new EntitySearch("StkRomaneioItem2");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdStkDeposito"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CONSTANT, IdStkDeposito));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdSku"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CONSTANT, IdSku));

                entitySearchPagedList.Add(entitySearch);

                string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchPagedList);
                   
                // Same rule: only an unloaded or empty second item list is queried.
                if (StkRomaneioItem2List == null || ((IEnumerable<StkRomaneioItem2>)StkRomaneioItem2List).Count() == 0) 
                {
                   if(take > 0)
                       StkRomaneioItem2List = context.GetPagedStkRomaneioItem2(entitySearchString, 0, take, jEntitySearch).ToArray();
                   else
                       StkRomaneioItem2List = context.GetStkRomaneioItem2ByEntitySearchNoAssociations(entitySearchString, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion StkRomaneioItem2List

            #region StkRomaneioExtratoConsolidadoList
            // Same steps for the consolidated statement, filtered on this row's deposit and SKU.
            if((viewNames == null || viewNames.Contains("StkRomaneioExtratoConsolidado")))
            {    
                List<EntitySearch> entitySearchPagedList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                
                var entitySearch = new EntitySearch("StkRomaneioExtratoConsolidado");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdStkDeposito"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CONSTANT, IdStkDeposito));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdSku"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CONSTANT, IdSku));

                entitySearchPagedList.Add(entitySearch);

                string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchPagedList);
                   
                // Only an unloaded or empty consolidated list is queried; take decides between
                // paged and full reads.
                if (StkRomaneioExtratoConsolidadoList == null || ((IEnumerable<StkRomaneioExtratoConsolidado>)StkRomaneioExtratoConsolidadoList).Count() == 0) 
                {
                   if(take > 0)
                       StkRomaneioExtratoConsolidadoList = context.GetPagedStkRomaneioExtratoConsolidado(entitySearchString, 0, take, jEntitySearch).ToArray();
                   else
                       StkRomaneioExtratoConsolidadoList = context.GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations(entitySearchString, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion StkRomaneioExtratoConsolidadoList

            #region StkRomaneioItemPendenteList
            // Last block, for pending items; it follows the same build, serialize and
            // load-if-empty steps.
            if((viewNames == null || viewNames.Contains("StkRomaneioItemPendente")))
            {    
                List<EntitySearch> entitySearchPagedList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                
                var entitySearch = new EntitySearch("StkRomaneioItemPendente");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdStkDeposito"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CONSTANT, IdStkDeposito));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdSku"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.CONSTANT, IdSku));

                entitySearchPagedList.Add(entitySearch);

                string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchPagedList);
                   
                // Only an unloaded or empty pending list is queried, the paged query again
                // starting at offset 0.
                if (StkRomaneioItemPendenteList == null || ((IEnumerable<StkRomaneioItemPendente>)StkRomaneioItemPendenteList).Count() == 0) 
                {
                   if(take > 0)
                       StkRomaneioItemPendenteList = context.GetPagedStkRomaneioItemPendente(entitySearchString, 0, take, jEntitySearch).ToArray();
                   else
                       StkRomaneioItemPendenteList = context.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(entitySearchString, jEntitySearch).Select(r => r).ToArray();
                }
            }
            #endregion StkRomaneioItemPendenteList

        }

        #endregion Serialization Handling
    }
}

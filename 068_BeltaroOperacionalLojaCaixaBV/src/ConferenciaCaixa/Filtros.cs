/*
 * Describes a set of cash-check filter values over the LJV_LOJA entity set, keyed by Id, together
 * with five child collections that are linked to it through the same Id. FillDetails loads the
 * children through ConferenciaCaixaDomainService by adding an Id equality search to the caller's
 * serialized search. GetFlatEntities and ResetDetails walk the same collections to flatten or
 * discard them. AdjustHierarchyForSaving links loose child entries in a RIA ChangeSet back to this
 * parent by change-set index. CreateMetaDataMaps maps Id to ID_LOJA, and TipoConferenciaCaixaName
 * turns the numeric type into display text from its domain.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    // The publication attributes mark this view as not updatable (IsUpdatable = false) and not
    // database-backed (UseDatabase = false), with LJV_LOJA.ID_LOJA as its primary key. The
    // CompositionHierarchy list in the FunctionalPoint string names the same child views that the
    // collection properties and FillDetails handle. The class is exported through MEF as object,
    // with its full type name as ImplementationName metadata.
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LJV_LOJA.ID_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[" + " " + "];DisplayName[" + "]" + ";" + "SizeGridConfigurations[" + "]" + ";" + "ReplicationKey[" + "]" + ";" + "CompositionHierarchy[" + "Filtros" + "," + "Filtros.ConferenciaFiliais" + "," + "ConferenciaFiliais.ConferenciaFiliaisAtendimento" + "," + "Filtros.ConferenciaValores" + "," + "Filtros.FiltrosLojas" + "," + "Filtros.TotalPorPagamento" + "," + "Filtros.ConferenciaCaixas" + "," + "ConferenciaCaixas.ConferenciaCaixaLancamento" + "];" + "IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[Id];ReadOnly[false];Entities[LJV_LOJA:Id];SubQueryInfo[];EdmEntityName[LJV_LOJA];EntityRelations[TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationEntityAttribute(UseDatabase = false)]
    [DataContract(IsReference = false,Name = "Filtros")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros")]    
    public class Filtros: Entity
    {	
		#region Constructor
		// Delegates to the overload with setDefaults = true, so code that uses new Filtros() gets
		// TipoConferenciaCaixa = 1 and IndicaIntegracaoFinanceira = true. DataContractSerializer
		// does not run constructors, so deserialized instances take their values from the payload
		// instead.
		public Filtros() : this(true) 
		{
		}

		// When setDefaults is false, the fields keep the CLR defaults: TipoConferenciaCaixa stays
		// 0 and IndicaIntegracaoFinanceira stays false.
		public Filtros(bool setDefaults)
		{
			if(setDefaults)
			{
				// Assigning through the properties rather than the fields runs ValidateProperty
				// and raises the change events. The value moves from 0 to 1 here, so the setter's
				// inequality check lets it through. These values match DefaultValue[1] and
				// DefaultValue[true] in the property metadata.
				TipoConferenciaCaixa = 1;
				IndicaIntegracaoFinanceira = true;
			}
		}
        #endregion
        #region Base Classes
        // Builds a pre-order list. This entity comes first, then each child's own flattened list,
        // in the order ConferenciaFiliais, ConferenciaValores, FiltrosLojas, TotalPorPagamento and
        // ConferenciaCaixas. An empty collection adds nothing. Callers that depend on position in
        // the result depend on this fixed order.
        public virtual List<object> GetFlatEntities()
        {
            var listEntities = new List<object>{this};

            // Count() enumerates the sequence, which may be an array, a List or any IEnumerable
            // assigned through the setter. An empty sequence skips the loop.
            if (ConferenciaFiliaisList != null && ConferenciaFiliaisList.Count() > 0)
            {
                foreach (var item in ConferenciaFiliaisList)
                    listEntities.AddRange(item.GetFlatEntities());
            }
            if (ConferenciaValoresList != null && ConferenciaValoresList.Count() > 0)
            {
                foreach (var item in ConferenciaValoresList)
                    listEntities.AddRange(item.GetFlatEntities());
            }
            if (FiltrosLojasList != null && FiltrosLojasList.Count() > 0)
            {
                foreach (var item in FiltrosLojasList)
                    listEntities.AddRange(item.GetFlatEntities());
            }
            if (TotalPorPagamentoList != null && TotalPorPagamentoList.Count() > 0)
            {
                foreach (var item in TotalPorPagamentoList)
                    listEntities.AddRange(item.GetFlatEntities());
            }
            if (ConferenciaCaixasList != null && ConferenciaCaixasList.Count() > 0)
            {
                foreach (var item in ConferenciaCaixasList)
                    listEntities.AddRange(item.GetFlatEntities());
            }
            return listEntities;
        }
        // Resets each child's own details before dropping the collection, so the whole subtree is
        // released. The getters recreate an empty List when the field is null, so a later read
        // returns an empty collection, never null. Setting null raises PropertyChanged for each
        // collection that held a different reference.
        public virtual void ResetDetails()
        {
            if (ConferenciaFiliaisList != null)
            {
                foreach (var item in ConferenciaFiliaisList)
                    item.ResetDetails();

                // After this, a FillDetails call sees an empty collection and queries the domain
                // service again for this view.
                ConferenciaFiliaisList = null;
            }
            if (ConferenciaValoresList != null)
            {
                foreach (var item in ConferenciaValoresList)
                    item.ResetDetails();

                ConferenciaValoresList = null;
            }
            if (FiltrosLojasList != null)
            {
                foreach (var item in FiltrosLojasList)
                    item.ResetDetails();

                FiltrosLojasList = null;
            }
            if (TotalPorPagamentoList != null)
            {
                foreach (var item in TotalPorPagamentoList)
                    item.ResetDetails();

                TotalPorPagamentoList = null;
            }
            if (ConferenciaCaixasList != null)
            {
                foreach (var item in ConferenciaCaixasList)
                    item.ResetDetails();

                ConferenciaCaixasList = null;
            }
        }
        // Loads the child collections named in viewNames, or all five when viewNames is null.
        // serializedEntitySearch carries the caller's extra search criteria and jEntitySearch is
        // passed through unchanged to the domain service. take > 0 asks for only the first take
        // rows of each view. Collections that already hold items are kept and not re-queried. Only
        // ConferenciaFiliais and ConferenciaCaixas recurse into their children.
        public virtual void FillDetails(ConferenciaCaixaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0 )
        {
            // A null viewNames selects every view. Otherwise only views whose exact name is in the
            // array are loaded. For example, { "ConferenciaCaixas" } loads only that collection
            // and its own details.
            if (viewNames == null || viewNames.Contains("ConferenciaFiliais"))
            {
                // The caller's criteria are deserialized again for each view. The Id condition
                // added for this view then never carries over into the search built for the next
                // one. A null or empty string starts from an empty search list.
                var lConferenciaFiliaisEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Appends a search named after the child view that matches its Id to this entity's
                // Id. The children therefore come out as the rows sharing this key, the same
                // pairing that the Association attribute on ConferenciaFiliaisList declares.
                var eConferenciaFiliaisEntitySearch = new EntitySearch("ConferenciaFiliais");
                eConferenciaFiliaisEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
                eConferenciaFiliaisEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
                eConferenciaFiliaisEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Id));
                lConferenciaFiliaisEntitySearch.Add(eConferenciaFiliaisEntitySearch);

			    // The domain service takes the criteria as a serialized string, so the combined
			    // list is serialized back before the call.
			    var sConferenciaFiliaisEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lConferenciaFiliaisEntitySearch);

                // Querying only an empty collection keeps children that are already loaded or were
                // assigned by the caller. It also means a changed Id does not reload them until
                // ResetDetails clears the collection.
                if (ConferenciaFiliaisList == null || ConferenciaFiliaisList.Count() == 0)
				{
					// With take = 50 the paged call is GetPagedConferenciaFiliais(s, 0, 50, j),
					// which asks for rows starting at offset 0 with a page size of 50. With take
					// <= 0 the NoAssociations query returns all matching rows. Both results are
					// materialized with ToArray.
					if(take > 0)
                    	ConferenciaFiliaisList = context.GetPagedConferenciaFiliais(sConferenciaFiliaisEntitySearch, 0, take, jEntitySearch).ToArray();
					else
                    	ConferenciaFiliaisList = context.GetConferenciaFiliaisByEntitySearchNoAssociations(sConferenciaFiliaisEntitySearch, jEntitySearch).Select(r => r ).ToArray();
				}

                // Passes the caller's original serializedEntitySearch, not the one with this
                // level's Id condition, so each child adds its own Id condition for its sub-views.
                // viewNames and take also flow down unchanged.
                foreach (var item in ConferenciaFiliaisList)
                    item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
            }
            // Same pattern as ConferenciaFiliais, but the loaded ConferenciaValores items are not
            // asked to fill their own details.
            if (viewNames == null || viewNames.Contains("ConferenciaValores"))
            {
                var lConferenciaValoresEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var eConferenciaValoresEntitySearch = new EntitySearch("ConferenciaValores");
                eConferenciaValoresEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
                eConferenciaValoresEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
                eConferenciaValoresEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Id));
                lConferenciaValoresEntitySearch.Add(eConferenciaValoresEntitySearch);

			    var sConferenciaValoresEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lConferenciaValoresEntitySearch);

                if (ConferenciaValoresList == null || ConferenciaValoresList.Count() == 0)
				{
					if(take > 0)
                    	ConferenciaValoresList = context.GetPagedConferenciaValores(sConferenciaValoresEntitySearch, 0, take, jEntitySearch).ToArray();
					else
                    	ConferenciaValoresList = context.GetConferenciaValoresByEntitySearchNoAssociations(sConferenciaValoresEntitySearch, jEntitySearch).Select(r => r ).ToArray();
				}
            }
            // Same pattern for FiltrosLojas. The loaded items are not filled any further.
            if (viewNames == null || viewNames.Contains("FiltrosLojas"))
            {
                var lFiltrosLojasEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var eFiltrosLojasEntitySearch = new EntitySearch("FiltrosLojas");
                eFiltrosLojasEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
                eFiltrosLojasEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
                eFiltrosLojasEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Id));
                lFiltrosLojasEntitySearch.Add(eFiltrosLojasEntitySearch);

			    var sFiltrosLojasEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lFiltrosLojasEntitySearch);

                if (FiltrosLojasList == null || FiltrosLojasList.Count() == 0)
				{
					if(take > 0)
                    	FiltrosLojasList = context.GetPagedFiltrosLojas(sFiltrosLojasEntitySearch, 0, take, jEntitySearch).ToArray();
					else
                    	FiltrosLojasList = context.GetFiltrosLojasByEntitySearchNoAssociations(sFiltrosLojasEntitySearch, jEntitySearch).Select(r => r ).ToArray();
				}
            }
            // Same pattern for TotalPorPagamento. The loaded items are not filled any further.
            if (viewNames == null || viewNames.Contains("TotalPorPagamento"))
            {
                var lTotalPorPagamentoEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var eTotalPorPagamentoEntitySearch = new EntitySearch("TotalPorPagamento");
                eTotalPorPagamentoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
                eTotalPorPagamentoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
                eTotalPorPagamentoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Id));
                lTotalPorPagamentoEntitySearch.Add(eTotalPorPagamentoEntitySearch);

			    var sTotalPorPagamentoEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lTotalPorPagamentoEntitySearch);

                if (TotalPorPagamentoList == null || TotalPorPagamentoList.Count() == 0)
				{
					if(take > 0)
                    	TotalPorPagamentoList = context.GetPagedTotalPorPagamento(sTotalPorPagamentoEntitySearch, 0, take, jEntitySearch).ToArray();
					else
                    	TotalPorPagamentoList = context.GetTotalPorPagamentoByEntitySearchNoAssociations(sTotalPorPagamentoEntitySearch, jEntitySearch).Select(r => r ).ToArray();
				}
            }
            // Same pattern for ConferenciaCaixas. The loaded items recurse below, like
            // ConferenciaFiliais.
            if (viewNames == null || viewNames.Contains("ConferenciaCaixas"))
            {
                var lConferenciaCaixasEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var eConferenciaCaixasEntitySearch = new EntitySearch("ConferenciaCaixas");
                eConferenciaCaixasEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
                eConferenciaCaixasEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
                eConferenciaCaixasEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Id));
                lConferenciaCaixasEntitySearch.Add(eConferenciaCaixasEntitySearch);

			    var sConferenciaCaixasEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lConferenciaCaixasEntitySearch);

                if (ConferenciaCaixasList == null || ConferenciaCaixasList.Count() == 0)
				{
					if(take > 0)
                    	ConferenciaCaixasList = context.GetPagedConferenciaCaixas(sConferenciaCaixasEntitySearch, 0, take, jEntitySearch).ToArray();
					else
                    	ConferenciaCaixasList = context.GetConferenciaCaixasByEntitySearchNoAssociations(sConferenciaCaixasEntitySearch, jEntitySearch).Select(r => r ).ToArray();
				}

                foreach (var item in ConferenciaCaixasList)
                    item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
            }
        }
        #endregion

        #region Additional Methods
        // Given this parent's own entry in the change set, finds child entries that arrived
        // unlinked and wires them to this parent. Returns true if at least one child type was
        // linked. Example: with the parent at index 0 and two ConferenciaFiliais entries at 3 and
        // 5, the parent entry gets "ConferenciaFiliaisList" = [3, 5], and each child entry gets
        // "Filtros" = [0].
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var result = false;

            // A candidate has no Filtros reference, no Associations and no OriginalAssociations,
            // and shares this entity's Id. Entries linked earlier now have Associations set, so a
            // repeated call does not pick them up again.
            var entitiesConferenciaFiliais = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaFiliais
                && ((ConferenciaFiliais)e.Entity).Filtros == null
                && e.Associations == null 
                && e.OriginalAssociations == null
                && ((ConferenciaFiliais)e.Entity).Id == Id).ToList();

            // Linking only happens when this parent's collection is empty. A parent that already
            // holds ConferenciaFiliais keeps them, and the matching loose entries are left
            // untouched.
            if (entitiesConferenciaFiliais.Count > 0 && ConferenciaFiliaisList.Count() == 0)
            {
                this.ConferenciaFiliaisList = entitiesConferenciaFiliais.Select(e => (ConferenciaFiliais)e.Entity).ToList();

                var associationsListConferenciaFiliais = new List<int>();
                // IndexOf returns the position of the parent's entry in ChangeSetEntries. Every
                // child's "Filtros" association points back to that position.
                var associationsIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in entitiesConferenciaFiliais)
                {
                    associationsListConferenciaFiliais.Add(changeSet.ChangeSetEntries.IndexOf(e));
			        ((ConferenciaFiliais)e.Entity).Filtros = this;

                    // A fresh dictionary is safe to assign because the filter above only admits
                    // entries whose Associations was null.
                    e.Associations = new Dictionary<string, int[]>();
                    e.Associations.Add("Filtros", new int[] { associationsIndex });

                    
                ((ConferenciaFiliais)e.Entity).AdjustHierarchyForSaving(e, changeSet);
                }   
                result = true;
                
                // Dictionary.Add throws ArgumentException if the parent entry already holds a
                // "ConferenciaFiliaisList" key. Each list key is expected to be added once per
                // entry.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("ConferenciaFiliaisList", associationsListConferenciaFiliais.ToArray());
            }
            // Same linking for ConferenciaValores, without recursion into the children.
            var entitiesConferenciaValores = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaValores
                && ((ConferenciaValores)e.Entity).Filtros == null
                && e.Associations == null 
                && e.OriginalAssociations == null
                && ((ConferenciaValores)e.Entity).Id == Id).ToList();

            if (entitiesConferenciaValores.Count > 0 && ConferenciaValoresList.Count() == 0)
            {
                this.ConferenciaValoresList = entitiesConferenciaValores.Select(e => (ConferenciaValores)e.Entity).ToList();

                var associationsListConferenciaValores = new List<int>();
                var associationsIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in entitiesConferenciaValores)
                {
                    associationsListConferenciaValores.Add(changeSet.ChangeSetEntries.IndexOf(e));
			        ((ConferenciaValores)e.Entity).Filtros = this;

                    e.Associations = new Dictionary<string, int[]>();
                    e.Associations.Add("Filtros", new int[] { associationsIndex });

                    
                }   
                result = true;
                
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("ConferenciaValoresList", associationsListConferenciaValores.ToArray());
            }
            // Same linking for FiltrosLojas, without recursion into the children.
            var entitiesFiltrosLojas = changeSet.ChangeSetEntries.Where(e => e.Entity is FiltrosLojas
                && ((FiltrosLojas)e.Entity).Filtros == null
                && e.Associations == null 
                && e.OriginalAssociations == null
                && ((FiltrosLojas)e.Entity).Id == Id).ToList();

            if (entitiesFiltrosLojas.Count > 0 && FiltrosLojasList.Count() == 0)
            {
                this.FiltrosLojasList = entitiesFiltrosLojas.Select(e => (FiltrosLojas)e.Entity).ToList();

                var associationsListFiltrosLojas = new List<int>();
                var associationsIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in entitiesFiltrosLojas)
                {
                    associationsListFiltrosLojas.Add(changeSet.ChangeSetEntries.IndexOf(e));
			        ((FiltrosLojas)e.Entity).Filtros = this;

                    e.Associations = new Dictionary<string, int[]>();
                    e.Associations.Add("Filtros", new int[] { associationsIndex });

                    
                }   
                result = true;
                
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("FiltrosLojasList", associationsListFiltrosLojas.ToArray());
            }
            // Same linking for TotalPorPagamento, without recursion into the children.
            var entitiesTotalPorPagamento = changeSet.ChangeSetEntries.Where(e => e.Entity is TotalPorPagamento
                && ((TotalPorPagamento)e.Entity).Filtros == null
                && e.Associations == null 
                && e.OriginalAssociations == null
                && ((TotalPorPagamento)e.Entity).Id == Id).ToList();

            if (entitiesTotalPorPagamento.Count > 0 && TotalPorPagamentoList.Count() == 0)
            {
                this.TotalPorPagamentoList = entitiesTotalPorPagamento.Select(e => (TotalPorPagamento)e.Entity).ToList();

                var associationsListTotalPorPagamento = new List<int>();
                var associationsIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in entitiesTotalPorPagamento)
                {
                    associationsListTotalPorPagamento.Add(changeSet.ChangeSetEntries.IndexOf(e));
			        ((TotalPorPagamento)e.Entity).Filtros = this;

                    e.Associations = new Dictionary<string, int[]>();
                    e.Associations.Add("Filtros", new int[] { associationsIndex });

                    
                }   
                result = true;
                
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("TotalPorPagamentoList", associationsListTotalPorPagamento.ToArray());
            }
            // Same linking for ConferenciaCaixas, with recursion so that each ConferenciaCaixas
            // entry links its own children.
            var entitiesConferenciaCaixas = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaCaixas
                && ((ConferenciaCaixas)e.Entity).Filtros == null
                && e.Associations == null 
                && e.OriginalAssociations == null
                && ((ConferenciaCaixas)e.Entity).Id == Id).ToList();

            if (entitiesConferenciaCaixas.Count > 0 && ConferenciaCaixasList.Count() == 0)
            {
                this.ConferenciaCaixasList = entitiesConferenciaCaixas.Select(e => (ConferenciaCaixas)e.Entity).ToList();

                var associationsListConferenciaCaixas = new List<int>();
                var associationsIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var e in entitiesConferenciaCaixas)
                {
                    associationsListConferenciaCaixas.Add(changeSet.ChangeSetEntries.IndexOf(e));
			        ((ConferenciaCaixas)e.Entity).Filtros = this;

                    e.Associations = new Dictionary<string, int[]>();
                    e.Associations.Add("Filtros", new int[] { associationsIndex });

                    
                ((ConferenciaCaixas)e.Entity).AdjustHierarchyForSaving(e, changeSet);
                }   
                result = true;
                
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("ConferenciaCaixasList", associationsListConferenciaCaixas.ToArray());
            }

            // Each child type sets result independently, so true means any of the five types was
            // linked in this call.
            return result;
        }
        #endregion
        
        #region Private Fields
        private DateTime? _DataFinal;
        private DateTime? _DataInicial;
        private Int32 _Id;
        private Int32 _IdBandeiraRede;
        private Int32 _TipoConferenciaCaixa;
        private Boolean _IndicaIntegracaoFinanceira;

		// Backing field for TemporaryId. Its getter fills it from _Id when the IsNullOrEmpty
		// extension reports it as empty.
		private int _TemporaryId;
		
		// Backing fields for the child collections. The properties replace a null field with an
		// empty List on read.
		private IEnumerable<ConferenciaCaixas> _ConferenciaCaixasList;
		private IEnumerable<ConferenciaFiliais> _ConferenciaFiliaisList;
		private IEnumerable<ConferenciaValores> _ConferenciaValoresList;
		private IEnumerable<FiltrosLojas> _FiltrosLojasList;
		private IEnumerable<TotalPorPagamento> _TotalPorPagamentoList;
		#endregion
		#region Default Properties
		#region Public Properties
        [DataMember(Name = "DataFinal", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data final", Description = "", Order = 0, AutoGenerateField = true,GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[DataInicial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public DateTime? DataFinal
        {
            get
            {
                return _DataFinal;
            }
            
            // The setter acts only when the value changes. It validates first, then raises
            // DataMemberChanging, stores the value and raises DataMemberChanged. Assigning the
            // current value raises nothing. The other scalar properties below follow the same
            // sequence.
            set 
            {
                if (_DataFinal != value)
                {
                    ValidateProperty("DataFinal", value);
                    RaiseDataMemberChanging("DataFinal");
                    _DataFinal = value;
                    RaiseDataMemberChanged("DataFinal");
                }
            }
        }

        [DataMember(Name = "DataInicial", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Inicial", Description = "", Order = 0, AutoGenerateField = true,GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public DateTime? DataInicial
        {
            get
            {
                return _DataInicial;
            }
            
            set 
            {
                if (_DataInicial != value)
                {
                    ValidateProperty("DataInicial", value);
                    RaiseDataMemberChanging("DataInicial");
                    _DataInicial = value;
                    RaiseDataMemberChanged("DataInicial");
                }
            }
        }

        // Id is the entity key mapped to LJV_LOJA.ID_LOJA. FillDetails uses it as the filter value
        // for every child view, and AdjustHierarchyForSaving uses it to match child entries.
        [DataMember(IsRequired = true,Name = "Id", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name ="", Description = "", Order = 28, AutoGenerateField = false,GroupName = "", ResourceType = null)]
		[Key()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.ID_LOJA")]
        public Int32 Id
        {
            get
            {
                return _Id;
            }
            
            set 
            {
                if (_Id != value)
                {
                    ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }

        [DataMember(IsRequired = true,Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name ="", Description = "", Order = 28, AutoGenerateField = false,GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Int32 IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            
            set 
            {
                if (_IdBandeiraRede != value)
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        // Holds a key of the DmvTipoConferenciaCaixa domain, set to 1 by the default constructor.
        // TipoConferenciaCaixaName resolves it to display text.
        [DataMember(IsRequired = true,Name = "TipoConferenciaCaixa", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Informe a Opção Desejada", Description = "", Order = 28, AutoGenerateField = true,GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvTipoConferenciaCaixa];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "1")]
        public Int32 TipoConferenciaCaixa
        {
            get
            {
                return _TipoConferenciaCaixa;
            }
            
            set 
            {
                if (_TipoConferenciaCaixa != value)
                {
                    ValidateProperty("TipoConferenciaCaixa", value);
                    RaiseDataMemberChanging("TipoConferenciaCaixa");
                    _TipoConferenciaCaixa = value;
                    RaiseDataMemberChanged("TipoConferenciaCaixa");
                }
            }
        }

        [DataMember(IsRequired = true,Name = "IndicaIntegracaoFinanceira", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name = "Integração Financeira (temporário)", Description = "", Order = 0, AutoGenerateField = true,GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "true")]
        public Boolean IndicaIntegracaoFinanceira
        {
            get
            {
                return _IndicaIntegracaoFinanceira;
            }
            
            set 
            {
                if (_IndicaIntegracaoFinanceira != value)
                {
                    ValidateProperty("IndicaIntegracaoFinanceira", value);
                    RaiseDataMemberChanging("IndicaIntegracaoFinanceira");
                    _IndicaIntegracaoFinanceira = value;
                    RaiseDataMemberChanged("IndicaIntegracaoFinanceira");
                }
            }
        }

		[DataMember(Name = "TemporaryId", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = " (Tmp)", Description = "Temporary Key", Order = 28, AutoGenerateField = false,GroupName = "", ResourceType = null)]
        public int TemporaryId
        {
            // Reads lazily: when the IsNullOrEmpty extension reports the field as empty, the
            // getter copies _Id into it before returning. A TemporaryId that was never set
            // therefore reads back as the current Id.
            get 
			{
				if (_TemporaryId.IsNullOrEmpty())
					_TemporaryId = _Id;

                return _TemporaryId;
            }
            
            // Unlike the data-member properties, this setter does no validation and raises no
            // change events.
            set 
            { 
                if(_TemporaryId != value)
                    _TemporaryId = value;
            }
        }

		// The Association pairs this entity's Id with the child's Id, the same key FillDetails
		// filters on. XmlIgnore and SoapIgnore keep the collection out of XML and SOAP
		// serialization, while DataMember keeps it in the data contract.
		[XmlIgnore]
		[XmlAttribute]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_Filtros_ConferenciaCaixas", "Id", "Id", IsForeignKey = false)]
		[DataMember(Name = "ConferenciaCaixasList", EmitDefaultValue = true)]
		public IEnumerable<ConferenciaCaixas> ConferenciaCaixasList
		{
			get
			{
				// Lazy creation means the property never returns null. Code that reads through the
				// property can enumerate it without a null check.
				if (_ConferenciaCaixasList == null)
					_ConferenciaCaixasList = new List<ConferenciaCaixas>();

				return _ConferenciaCaixasList;
			}
			set
			{
				// Compares references only, so assigning a different collection with equal items
				// still raises PropertyChanged. This uses RaisePropertyChanged instead of the
				// DataMemberChanging/Changed pair the scalar properties use.
				if (_ConferenciaCaixasList != value)
				{
					_ConferenciaCaixasList = value;
					RaisePropertyChanged("ConferenciaCaixasList");
				}
			}
		}

		[XmlIgnore]
		[XmlAttribute]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_Filtros_ConferenciaFiliais", "Id", "Id", IsForeignKey = false)]
		[DataMember(Name = "ConferenciaFiliaisList", EmitDefaultValue = true)]
		public IEnumerable<ConferenciaFiliais> ConferenciaFiliaisList
		{
			get
			{
				// Same lazy empty-list rule as ConferenciaCaixasList. AdjustHierarchyForSaving
				// calls Count() through this getter, so a null field is read as zero items.
				if (_ConferenciaFiliaisList == null)
					_ConferenciaFiliaisList = new List<ConferenciaFiliais>();

				return _ConferenciaFiliaisList;
			}
			set
			{
				if (_ConferenciaFiliaisList != value)
				{
					_ConferenciaFiliaisList = value;
					RaisePropertyChanged("ConferenciaFiliaisList");
				}
			}
		}

		[XmlIgnore]
		[XmlAttribute]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_Filtros_ConferenciaValores", "Id", "Id", IsForeignKey = false)]
		[DataMember(Name = "ConferenciaValoresList", EmitDefaultValue = true)]
		public IEnumerable<ConferenciaValores> ConferenciaValoresList
		{
			get
			{
				// Same lazy empty-list rule as ConferenciaCaixasList.
				if (_ConferenciaValoresList == null)
					_ConferenciaValoresList = new List<ConferenciaValores>();

				return _ConferenciaValoresList;
			}
			set
			{
				if (_ConferenciaValoresList != value)
				{
					_ConferenciaValoresList = value;
					RaisePropertyChanged("ConferenciaValoresList");
				}
			}
		}

		[XmlIgnore]
		[XmlAttribute]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_Filtros_FiltrosLojas", "Id", "Id", IsForeignKey = false)]
		[DataMember(Name = "FiltrosLojasList", EmitDefaultValue = true)]
		public IEnumerable<FiltrosLojas> FiltrosLojasList
		{
			get
			{
				// Same lazy empty-list rule as ConferenciaCaixasList.
				if (_FiltrosLojasList == null)
					_FiltrosLojasList = new List<FiltrosLojas>();

				return _FiltrosLojasList;
			}
			set
			{
				if (_FiltrosLojasList != value)
				{
					_FiltrosLojasList = value;
					RaisePropertyChanged("FiltrosLojasList");
				}
			}
		}

		[XmlIgnore]
		[XmlAttribute]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_Filtros_TotalPorPagamento", "Id", "Id", IsForeignKey = false)]
		[DataMember(Name = "TotalPorPagamentoList", EmitDefaultValue = true)]
		public IEnumerable<TotalPorPagamento> TotalPorPagamentoList
		{
			get
			{
				// Same lazy empty-list rule as ConferenciaCaixasList.
				if (_TotalPorPagamentoList == null)
					_TotalPorPagamentoList = new List<TotalPorPagamento>();

				return _TotalPorPagamentoList;
			}
			set
			{
				if (_TotalPorPagamentoList != value)
				{
					_TotalPorPagamentoList = value;
					RaisePropertyChanged("TotalPorPagamentoList");
				}
			}
		}
        #endregion
        #region Metadata Information
        // Starts from the base class list and finds the "BeltaroOperacional.LJV_LOJA" entity set.
        // If the base list has no entry for it, a new one is created with CheckExistence = false.
        // Either way, a key mapping from the Id property to the ID_LOJA column is then added to
        // that entry.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {

            var objEdmEntityMetaDataList = base.CreateMetaDataMaps();

            EdmEntityMetaData objEdmEntityMetaData;
            objEdmEntityMetaData = objEdmEntityMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA").FirstOrDefault();
            // When the base list already has this entity set, its existing settings are kept and
            // only the property map is appended.
            if (objEdmEntityMetaData == null)
            {
                objEdmEntityMetaData = new EdmEntityMetaData();
                objEdmEntityMetaData.CheckExistence = false;
                objEdmEntityMetaData.EdmEntityType = typeof(LJV_LOJA);
                objEdmEntityMetaData.QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA";
                objEdmEntityMetaDataList.Add(objEdmEntityMetaData);
            }
            // IsKey = true marks ID_LOJA as the key column, matching the Key attribute on Id and
            // the view's PrimaryKeys.
            objEdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_LOJA.ID_LOJA", Source = "Id", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
            

            return objEdmEntityMetaDataList;
        }
		#endregion
		#region Domains

		// Returns the domain's key-to-text pairs. Keys are strings, so callers must convert the
		// numeric TipoConferenciaCaixa with ToString before looking it up.
		public Dictionary<string, string> GetTipoConferenciaCaixaValues()
		{			
			return DmvTipoConferenciaCaixa.GetValues();
		}
        #endregion
		#endregion
		#region TransientProperties
		#region Public Properties
        [DataMember(IsRequired = false, Name = "TipoConferenciaCaixaName", EmitDefaultValue = true)]
        [XmlAttribute]
		[Editable(false)]
		[Display(Name = "Informe a Opção Desejada", Description = "", Order = 0, AutoGenerateField = true,GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string TipoConferenciaCaixaName
        {
            // Recomputes the name on every read. For example, TipoConferenciaCaixa = 1 becomes key
            // "1" and returns the text the domain maps to "1". A value the domain does not contain
            // yields an empty string.
            get
            {
                // IsNull is an extension from Beltaro.Tools applied to the int value. When it
                // reports the value as null, the name is an empty string.
                if (TipoConferenciaCaixa.IsNull())
                    _tipoConferenciaCaixaName = string.Empty;
                
                else
                {
                    string value = TipoConferenciaCaixa.ToString();
                    Dictionary<string, string> domainValues = GetTipoConferenciaCaixaValues();
                    string returnValue = domainValues.ContainsKey(value) ? domainValues[value] : string.Empty;
                    
                    if(returnValue != _tipoConferenciaCaixaName)
                        _tipoConferenciaCaixaName = returnValue;
                }
                return _tipoConferenciaCaixaName;
            }            
            // The getter recomputes the name on every read, so a value assigned here is replaced
            // as soon as the property is read again.
            set 
            {
                _tipoConferenciaCaixaName = value;
            }
        }
        #endregion
		#region Private Fields
        // Holds the last name the getter computed or the setter assigned. It has no DataMember or
        // property attributes of its own.
        private string _tipoConferenciaCaixaName;
        #endregion
		#endregion
    }
}

/*
 * Extends TbcPfj with the TbcFilial record. It adds the TBC_FILIAL fields, six child collections,
 * and hooks for searching, saving and copying the record into other data stores. FillDetails loads
 * the children by IdPfj or IdFilialPfj, and AdjustHierarchyForSaving attaches unlinked child
 * entries in a change set to this entity; GetFlatEntities, ResetDetails and ResetChangeState walk
 * the same six lists. CreateMetaDataMaps lists which property feeds which TBC_PFJ or TBC_FILIAL
 * column. OnSavingChanges derives fields and enforces the matriz, loja and depósito rules, while
 * OnTransactedChanges, OnSavedChanges and CadastraFilialAdministrativo write to the Operacional
 * and Administrativo models and to other CadastroPfjDomainService contexts, several steps only
 * when the current application id is 3. Current user ids from UserServiceHelper decide the search
 * filter, the lookup rows and whether the Administrativo copy runs.
 */
using System;
using System.Linq;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.CadastroBase.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.Business.Tools;
using Beltaro.Contabilidade.BL.Contracts;
using Beltaro.Contabilidade.BL;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Administrativo.BM;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	
    // Exports the view through MEF under its ImplementationName, names TBC_PFJ.ID_PFJ as the
    // primary key and marks it updatable. The CompositionHierarchy text lists the same six child
    // views, in the same order, that GetFlatEntities, ResetDetails, ResetChangeState, FillDetails
    // and AdjustHierarchyForSaving handle one by one. A new child would need its own block in each
    // of those methods and a collection property further down, with an Association naming the key
    // it joins on.
    [Serializable()]
    [DataContract(Name = "TbcFilial", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys="TBC_PFJ.ID_PFJ",IsUpdatable=true, EdmName="Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TbcFilial,TbcFilial.TbcPfjTelefone,TbcFilial.TbcPfjEndEletronico,TbcFilial.LjvLoja,TbcFilial.StkDeposito,TbcFilial.TbcFilialIestUf,TbcFilial.TbcPfjEndereco];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[TBC_PFJ:IdPfj|TBC_FILIAL:IdFilialPfj|LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegra|GEO_CEP:IdCep|GEO_MUNICIPIO:IdMunicipio];SubQueryInfo[];EdmEntityName[TBC_PFJ];EntityRelations[GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL_LISTA(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
	
    public class TbcFilial : TbcPfj
    {
        #region Construtores

		
		
        // Parameterless creation takes the defaulting path, exactly as if TbcFilial(true) had been
        // called.
        public TbcFilial() : this(true) {}
		
		
        // The base constructor runs first with the same flag, so TbcPfj's own defaults are in
        // place before the four flags below are touched.
        public TbcFilial(bool setDefaults) : base(setDefaults)
        {
            if (setDefaults)
            {
				// The four flags are set through their public setters, which return early when the
				// value already matches, so no validation or change events fire for an unchanged
				// value.
				CtrlStkLocalizacao = false;
                CtrlStkLote = false;
                IndicaEcommerce = false;
                IndicaFranquia = false;
            }
        }
        #endregion

        #region Detalhes
        // Builds one flat list from the base entities followed by the flattened entities of every
        // child, in the order TbcPfjTelefone, TbcPfjEndEletronico, LjvLoja, StkDeposito,
        // TbcFilialIestUf, TbcPfjEndereco. Each child adds its own GetFlatEntities result, so
        // grandchildren appear as deep as each child flattens itself. Example: a base list holding
        // B, two telephones T1 and T2 and one loja L give B, then T1's list, T2's list, then L's
        // list.
        public override List<object> GetFlatEntities()
        {
            // The list returned by the base is extended in place and handed back, so the caller
            // gets that same list object with the children appended.
            var flatEntities = base.GetFlatEntities();

            // The collection getters replace a null field with an empty List, so this null test
            // never fails; only the Count check decides whether the loop runs.
            if (TbcPfjTelefoneList != null && TbcPfjTelefoneList.Count() > 0)
				foreach (var item in TbcPfjTelefoneList)
					flatEntities.AddRange(item.GetFlatEntities());
				
            if (TbcPfjEndEletronicoList != null && TbcPfjEndEletronicoList.Count() > 0)
				foreach (var item in TbcPfjEndEletronicoList)
					flatEntities.AddRange(item.GetFlatEntities());
				
            if (LjvLojaList != null && LjvLojaList.Count() > 0)
				foreach (var item in LjvLojaList)
					flatEntities.AddRange(item.GetFlatEntities());
				
            if (StkDepositoList != null && StkDepositoList.Count() > 0)
				foreach (var item in StkDepositoList)
					flatEntities.AddRange(item.GetFlatEntities());
				
            if (TbcFilialIestUfList != null && TbcFilialIestUfList.Count() > 0)
				foreach (var item in TbcFilialIestUfList)
					flatEntities.AddRange(item.GetFlatEntities());
				
            if (TbcPfjEnderecoList != null && TbcPfjEnderecoList.Count() > 0)
				foreach (var item in TbcPfjEnderecoList)
					flatEntities.AddRange(item.GetFlatEntities());
				
            return flatEntities;
        }
			
		// Discards the loaded child graph. Each child first resets its own details, then the
		// property is set to null. A later read of that property goes through the lazy getter and
		// yields a new empty List, so after this call every child list reads as empty and
		// FillDetails will load it again.
		public override void ResetDetails()
        {
            // TbcPfj's details are reset before any child list is touched.
            base.ResetDetails();

            if (TbcPfjTelefoneList != null)
            {
                foreach (var item in TbcPfjTelefoneList)
                    item.ResetDetails();
				
                // The null check above read the property through its getter, which stores a list
                // when the field was empty, so the field is not null at this point and this
                // assignment always raises PropertyChanged for TbcPfjTelefoneList.
                TbcPfjTelefoneList = null;
            }
        
            if (TbcPfjEndEletronicoList != null)
            {
                foreach (var item in TbcPfjEndEletronicoList)
                    item.ResetDetails();
				
                TbcPfjEndEletronicoList = null;
            }
        
            if (LjvLojaList != null)
            {
                foreach (var item in LjvLojaList)
                    item.ResetDetails();
				
                LjvLojaList = null;
            }
        
            if (StkDepositoList != null)
            {
                foreach (var item in StkDepositoList)
                    item.ResetDetails();
				
                StkDepositoList = null;
            }
        
            if (TbcFilialIestUfList != null)
            {
                foreach (var item in TbcFilialIestUfList)
                    item.ResetDetails();
				
                TbcFilialIestUfList = null;
            }
        
            if (TbcPfjEnderecoList != null)
            {
                foreach (var item in TbcPfjEnderecoList)
                    item.ResetDetails();
				
                TbcPfjEnderecoList = null;
            }
        }
		
		// Resets change tracking on this entity and then on every loaded child. Unlike
		// ResetDetails, the lists stay loaded; only their items' change state is cleared.
		public override void ResetChangeState()
        {
            base.ResetChangeState();

            // Each list is copied with ToArray before the loop, so a child whose ResetChangeState
            // alters the collection does not disturb the loop walking the copy.
            if (TbcPfjTelefoneList != null)
                foreach (var item in TbcPfjTelefoneList.ToArray())
                    item.ResetChangeState();
        
            if (TbcPfjEndEletronicoList != null)
                foreach (var item in TbcPfjEndEletronicoList.ToArray())
                    item.ResetChangeState();
        
            if (LjvLojaList != null)
                foreach (var item in LjvLojaList.ToArray())
                    item.ResetChangeState();
        
            if (StkDepositoList != null)
                foreach (var item in StkDepositoList.ToArray())
                    item.ResetChangeState();
        
            if (TbcFilialIestUfList != null)
                foreach (var item in TbcFilialIestUfList.ToArray())
                    item.ResetChangeState();
        
            if (TbcPfjEnderecoList != null)
                foreach (var item in TbcPfjEnderecoList.ToArray())
                    item.ResetChangeState();
        
        }
		#endregion

        #region Search
        // Loads each child collection named in viewNames, or all six when viewNames is null. Each
        // filter uses the key that child's Association declares: IdPfj for TbcPfjTelefone,
        // TbcPfjEndEletronico and TbcPfjEndereco, and IdFilialPfj for LjvLoja, StkDeposito and
        // TbcFilialIestUf. A list that already has items is kept as it is, so calling this twice
        // doesn't reload or replace anything. With take above zero the paged query is used;
        // otherwise the NoAssociations query returns all matches.
        public override void FillDetails(CadastroPfjDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // The base is called with viewNames null and take left at its default, so neither the
            // subset nor the page size chosen here is passed on to TbcPfj's own loading.
            base.FillDetails(context, serializedEntitySearch, jEntitySearch, null);
			
			// Contains on the string array compares whole names exactly, so "TbcPfjTelefone"
			// selects this block while a partial or differently cased name does not.
			if (viewNames == null || viewNames.Contains("TbcPfjTelefone"))
            {
                // The caller's filter list is deserialized again for every child, so the key
                // filter added below stays out of the next child's search. A null or empty
                // serializedEntitySearch starts from an empty list.
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                // The three expressions together form one condition, IdPfj == this.IdPfj, appended
                // after the caller's filters. Example: caller filters [F1] with IdPfj 25 become
                // [F1, TbcPfjTelefone IdPfj == 25].
                EntitySearch entitySearch = new EntitySearch("TbcPfjTelefone");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPfj"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPfj));
                entitySearchList.Add(entitySearch);

                // The combined list is serialized back to a string, the form that the
                // domain-service query methods accept.
                string serializedEntitySearchDetail = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                // Only an empty list is filled, which includes the list the getter has just
                // created. A list already set before this call, such as one set by
                // AdjustHierarchyForSaving, is left as it is.
                if (TbcPfjTelefoneList == null || TbcPfjTelefoneList.Count() == 0)
                {
					// take above zero passes 0 and take to GetPagedTbcPfjTelefone. Zero or a
					// negative take falls to the unpaged query.
					if (take > 0)
						TbcPfjTelefoneList = context.GetPagedTbcPfjTelefone(serializedEntitySearchDetail, 0, take, jEntitySearch).ToArray();
                    else
						TbcPfjTelefoneList = context.GetTbcPfjTelefoneByEntitySearchNoAssociations(serializedEntitySearchDetail, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // Same steps for TbcPfjEndEletronico, still keyed on IdPfj.
            if (viewNames == null || viewNames.Contains("TbcPfjEndEletronico"))
            {
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch entitySearch = new EntitySearch("TbcPfjEndEletronico");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPfj"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPfj));
                entitySearchList.Add(entitySearch);

                string serializedEntitySearchDetail = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                if (TbcPfjEndEletronicoList == null || TbcPfjEndEletronicoList.Count() == 0)
                {
					if (take > 0)
						TbcPfjEndEletronicoList = context.GetPagedTbcPfjEndEletronico(serializedEntitySearchDetail, 0, take, jEntitySearch).ToArray();
                    else
						TbcPfjEndEletronicoList = context.GetTbcPfjEndEletronicoByEntitySearchNoAssociations(serializedEntitySearchDetail, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // From this block on, the filter property is IdFilialPfj, matching the LjvLoja
            // association. A record whose IdFilialPfj is still 0 filters on 0.
            if (viewNames == null || viewNames.Contains("LjvLoja"))
            {
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch entitySearch = new EntitySearch("LjvLoja");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdFilialPfj"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdFilialPfj));
                entitySearchList.Add(entitySearch);

                string serializedEntitySearchDetail = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                // The same keep-if-loaded rule applies: lojas already in LjvLojaList are not
                // requeried.
                if (LjvLojaList == null || LjvLojaList.Count() == 0)
                {
					if (take > 0)
						LjvLojaList = context.GetPagedLjvLoja(serializedEntitySearchDetail, 0, take, jEntitySearch).ToArray();
                    else
						LjvLojaList = context.GetLjvLojaByEntitySearchNoAssociations(serializedEntitySearchDetail, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // StkDeposito children are keyed on IdFilialPfj like LjvLoja.
            if (viewNames == null || viewNames.Contains("StkDeposito"))
            {
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch entitySearch = new EntitySearch("StkDeposito");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdFilialPfj"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdFilialPfj));
                entitySearchList.Add(entitySearch);

                string serializedEntitySearchDetail = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                if (StkDepositoList == null || StkDepositoList.Count() == 0)
                {
					if (take > 0)
						StkDepositoList = context.GetPagedStkDeposito(serializedEntitySearchDetail, 0, take, jEntitySearch).ToArray();
                    else
						StkDepositoList = context.GetStkDepositoByEntitySearchNoAssociations(serializedEntitySearchDetail, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // TbcFilialIestUf children are keyed on IdFilialPfj as well.
            if (viewNames == null || viewNames.Contains("TbcFilialIestUf"))
            {
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch entitySearch = new EntitySearch("TbcFilialIestUf");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdFilialPfj"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdFilialPfj));
                entitySearchList.Add(entitySearch);

                string serializedEntitySearchDetail = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                if (TbcFilialIestUfList == null || TbcFilialIestUfList.Count() == 0)
                {
					if (take > 0)
						TbcFilialIestUfList = context.GetPagedTbcFilialIestUf(serializedEntitySearchDetail, 0, take, jEntitySearch).ToArray();
                    else
						TbcFilialIestUfList = context.GetTbcFilialIestUfByEntitySearchNoAssociations(serializedEntitySearchDetail, jEntitySearch).Select(r => r).ToArray();
                }
            }
            // The last block returns to IdPfj for TbcPfjEndereco, so addresses follow the TbcPfj
            // key, not the filial key.
            if (viewNames == null || viewNames.Contains("TbcPfjEndereco"))
            {
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                EntitySearch entitySearch = new EntitySearch("TbcPfjEndereco");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPfj"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPfj));
                entitySearchList.Add(entitySearch);

                string serializedEntitySearchDetail = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                if (TbcPfjEnderecoList == null || TbcPfjEnderecoList.Count() == 0)
                {
					if (take > 0)
						TbcPfjEnderecoList = context.GetPagedTbcPfjEndereco(serializedEntitySearchDetail, 0, take, jEntitySearch).ToArray();
                    else
						TbcPfjEnderecoList = context.GetTbcPfjEnderecoByEntitySearchNoAssociations(serializedEntitySearchDetail, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }
        #endregion

        #region AdjustHierarchyForSaving
        // Links child entries that arrived in the change set with no association to this entity's
        // entry. For each child type it picks entries whose entity has no TbcFilial reference,
        // whose Associations and OriginalAssociations are both null, and whose key equals this
        // entity's IdPfj or IdFilialPfj. It then sets the child's TbcFilial, records the parent's
        // index on each child entry and the children's indexes on the parent entry. The result is
        // true if the base returned true or if at least one group was linked here.
        public override bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool performNextCommand = false;
            // The base result is the starting value; the blocks below can only turn it to true,
            // never back to false.
            performNextCommand = base.AdjustHierarchyForSaving(entity, changeSet);

            // Requiring both Associations and OriginalAssociations to be null skips entries that
            // already carry links, so an entry is never wired twice.
            List<ChangeSetEntry> tbcPfjTelefoneChangeSetList = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjTelefone 
								&& ((TbcPfjTelefone)e.Entity).TbcFilial == null 
								&& e.Associations == null
								&& e.OriginalAssociations == null
								&& ((TbcPfjTelefone)e.Entity).IdPfj == this.IdPfj
							).ToList();

            // A group is linked only while this entity's list is empty. If TbcPfjTelefoneList
            // already holds items, matching entries are left as they are and no association key is
            // added for them.
            if (tbcPfjTelefoneChangeSetList.Count > 0 && TbcPfjTelefoneList.Count() == 0)
            {
                // The list is replaced with the matched entities in change-set order.
                TbcPfjTelefoneList = tbcPfjTelefoneChangeSetList.Select(e => (TbcPfjTelefone)e.Entity).ToList();

                List<int> tbcPfjTelefoneChangesetEntryIndexes = new List<int>();
                // IndexOf finds this entity's own position, which every linked child will point
                // back to. Example: parent at index 0 with telephones at 2 and 5 gives each
                // telephone Associations["TbcFilial"] = [0] and the parent
                // Associations["TbcPfjTelefoneList"] = [2, 5].
                int tbcFilialChangesetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry item in tbcPfjTelefoneChangeSetList)
                {
	               // Child indexes are collected in the same order as the matched list above.
	               tbcPfjTelefoneChangesetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
	               ((TbcPfjTelefone)item.Entity).TbcFilial = this;
	               // A fresh dictionary discards nothing, since the filter only chose entries
	               // whose Associations was null.
	               item.Associations = new Dictionary<string, int[]>();
	               item.Associations.Add("TbcFilial", new int[] { tbcFilialChangesetEntryIndex });
                }

                // Linking any group makes the method return true, whatever the base returned.
                performNextCommand = true;

                // The parent's dictionary is created once and shared by all six groups below.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // Dictionary.Add throws ArgumentException when the key is already present, so each
                // list key can be added only once per parent entry.
                entity.Associations.Add("TbcPfjTelefoneList", tbcPfjTelefoneChangesetEntryIndexes.ToArray());
            }

            // Same selection for TbcPfjEndEletronico, matched on IdPfj.
            List<ChangeSetEntry> tbcPfjEndEletronicoChangeSetList = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjEndEletronico 
								&& ((TbcPfjEndEletronico)e.Entity).TbcFilial == null 
								&& e.Associations == null
								&& e.OriginalAssociations == null
								&& ((TbcPfjEndEletronico)e.Entity).IdPfj == this.IdPfj
							).ToList();

            // Skipped when TbcPfjEndEletronicoList already has items, as for telephones.
            if (tbcPfjEndEletronicoChangeSetList.Count > 0 && TbcPfjEndEletronicoList.Count() == 0)
            {
                TbcPfjEndEletronicoList = tbcPfjEndEletronicoChangeSetList.Select(e => (TbcPfjEndEletronico)e.Entity).ToList();

                List<int> tbcPfjEndEletronicoChangesetEntryIndexes = new List<int>();
                // The parent index is looked up again for each group; it is the same value each
                // time, since the change-set list is not reordered here.
                int tbcFilialChangesetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry item in tbcPfjEndEletronicoChangeSetList)
                {
	               tbcPfjEndEletronicoChangesetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
	               ((TbcPfjEndEletronico)item.Entity).TbcFilial = this;
	               item.Associations = new Dictionary<string, int[]>();
	               // Each electronic-address entry points to the one parent index under the key
	               // "TbcFilial".
	               item.Associations.Add("TbcFilial", new int[] { tbcFilialChangesetEntryIndex });
                }

                performNextCommand = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // Adds the TbcPfjEndEletronicoList key beside any key added by the telephone
                // block.
                entity.Associations.Add("TbcPfjEndEletronicoList", tbcPfjEndEletronicoChangesetEntryIndexes.ToArray());
            }

            // LjvLoja entries are matched on IdFilialPfj, the key of the loja association, not on
            // IdPfj.
            List<ChangeSetEntry> ljvLojaChangeSetList = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvLoja 
								&& ((LjvLoja)e.Entity).TbcFilial == null 
								&& e.Associations == null
								&& e.OriginalAssociations == null
								&& ((LjvLoja)e.Entity).IdFilialPfj == this.IdFilialPfj
							).ToList();

            // Linking happens only when LjvLojaList is still empty.
            if (ljvLojaChangeSetList.Count > 0 && LjvLojaList.Count() == 0)
            {
                LjvLojaList = ljvLojaChangeSetList.Select(e => (LjvLoja)e.Entity).ToList();

                List<int> ljvLojaChangesetEntryIndexes = new List<int>();
                int tbcFilialChangesetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry item in ljvLojaChangeSetList)
                {
	               ljvLojaChangesetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
	               ((LjvLoja)item.Entity).TbcFilial = this;
	               item.Associations = new Dictionary<string, int[]>();
	               // Each loja entry points back to the parent's index under "TbcFilial".
	               item.Associations.Add("TbcFilial", new int[] { tbcFilialChangesetEntryIndex });
                }

                performNextCommand = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // The parent records the loja indexes under "LjvLojaList".
                entity.Associations.Add("LjvLojaList", ljvLojaChangesetEntryIndexes.ToArray());
            }

            // StkDeposito entries are matched on IdFilialPfj too.
            List<ChangeSetEntry> stkDepositoChangeSetList = changeSet.ChangeSetEntries.Where(e => e.Entity is StkDeposito 
								&& ((StkDeposito)e.Entity).TbcFilial == null 
								&& e.Associations == null
								&& e.OriginalAssociations == null
								&& ((StkDeposito)e.Entity).IdFilialPfj == this.IdFilialPfj
							).ToList();

            // Linking happens only when StkDepositoList is still empty.
            if (stkDepositoChangeSetList.Count > 0 && StkDepositoList.Count() == 0)
            {
                StkDepositoList = stkDepositoChangeSetList.Select(e => (StkDeposito)e.Entity).ToList();

                List<int> stkDepositoChangesetEntryIndexes = new List<int>();
                int tbcFilialChangesetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry item in stkDepositoChangeSetList)
                {
	               stkDepositoChangesetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
	               ((StkDeposito)item.Entity).TbcFilial = this;
	               item.Associations = new Dictionary<string, int[]>();
	               item.Associations.Add("TbcFilial", new int[] { tbcFilialChangesetEntryIndex });
                }

                performNextCommand = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // The parent records the depósito indexes under "StkDepositoList".
                entity.Associations.Add("StkDepositoList", stkDepositoChangesetEntryIndexes.ToArray());
            }

            // TbcFilialIestUf entries are matched on IdFilialPfj.
            List<ChangeSetEntry> tbcFilialIestUfChangeSetList = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcFilialIestUf 
								&& ((TbcFilialIestUf)e.Entity).TbcFilial == null 
								&& e.Associations == null
								&& e.OriginalAssociations == null
								&& ((TbcFilialIestUf)e.Entity).IdFilialPfj == this.IdFilialPfj
							).ToList();

            // Linking happens only when TbcFilialIestUfList is still empty.
            if (tbcFilialIestUfChangeSetList.Count > 0 && TbcFilialIestUfList.Count() == 0)
            {
                TbcFilialIestUfList = tbcFilialIestUfChangeSetList.Select(e => (TbcFilialIestUf)e.Entity).ToList();

                List<int> tbcFilialIestUfChangesetEntryIndexes = new List<int>();
                int tbcFilialChangesetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry item in tbcFilialIestUfChangeSetList)
                {
	               tbcFilialIestUfChangesetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
	               ((TbcFilialIestUf)item.Entity).TbcFilial = this;
	               item.Associations = new Dictionary<string, int[]>();
	               item.Associations.Add("TbcFilial", new int[] { tbcFilialChangesetEntryIndex });
                }

                performNextCommand = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // The parent records these indexes under "TbcFilialIestUfList".
                entity.Associations.Add("TbcFilialIestUfList", tbcFilialIestUfChangesetEntryIndexes.ToArray());
            }

            // TbcPfjEndereco entries go back to matching on IdPfj.
            List<ChangeSetEntry> tbcPfjEnderecoChangeSetList = changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfjEndereco 
								&& ((TbcPfjEndereco)e.Entity).TbcFilial == null 
								&& e.Associations == null
								&& e.OriginalAssociations == null
								&& ((TbcPfjEndereco)e.Entity).IdPfj == this.IdPfj
							).ToList();

            // Linking happens only when TbcPfjEnderecoList is still empty.
            if (tbcPfjEnderecoChangeSetList.Count > 0 && TbcPfjEnderecoList.Count() == 0)
            {
                TbcPfjEnderecoList = tbcPfjEnderecoChangeSetList.Select(e => (TbcPfjEndereco)e.Entity).ToList();

                List<int> tbcPfjEnderecoChangesetEntryIndexes = new List<int>();
                int tbcFilialChangesetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry item in tbcPfjEnderecoChangeSetList)
                {
	               tbcPfjEnderecoChangesetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
	               ((TbcPfjEndereco)item.Entity).TbcFilial = this;
	               item.Associations = new Dictionary<string, int[]>();
	               item.Associations.Add("TbcFilial", new int[] { tbcFilialChangesetEntryIndex });
                }

                performNextCommand = true;

                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // The parent records the address indexes under "TbcPfjEnderecoList".
                entity.Associations.Add("TbcPfjEnderecoList", tbcPfjEnderecoChangesetEntryIndexes.ToArray());
            }

            // True means at least one step, in the base or here, changed the change-set
            // associations.
            return performNextCommand;
        }
		#endregion
		
		#region CreateMetaDataMaps
		// Extends the base property maps with the TbcFilial columns. It adds one foreign-key entry
		// to the TBC_PFJ metadata, then the TBC_FILIAL columns and its foreign keys to
		// TBC_GRUPO_ECONOMICO, the MATRIZ_CONTABIL self relation, CTB_CENTRO_RESULTADO and
		// LCF_AGRUPADOR_REGRA. Each map pairs a property (Source) with a column (Target).
		// Properties with no entry here, such as CodBandeiraRede, IncluiLoja or CtrlStkLote, get
		// no map from this method.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaList = base.CreateMetaDataMaps();
			
			// Reuses the TBC_PFJ metadata if the base produced one; otherwise it appends a new
			// entry with CheckExistence false. Either way the foreign key below is added to that
			// entry.
			var meta= metaList.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_PFJ").FirstOrDefault();
			if (meta == null)
			{
				meta = new EdmEntityMetaData{CheckExistence = false, EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_PFJ), QualifiedEntitySetName = "BeltaroCadastroBase.TBC_PFJ"};
				metaList.Add(meta);
			}
			// IdFilialPfj is recorded on the TBC_PFJ side as a foreign key through the
			// TBC_FILIAL_LISTA relation.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.ID_FILIAL_PFJ", Source="IdFilialPfj",Target="ID_FILIAL_PFJ",TargetKeyName="",NoUpdatable=false, IsKey=false,IsFK=true,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL",RelationPropertyName="TBC_FILIAL_LISTA"});
			
			// Same find-or-create step for TBC_FILIAL, which receives the remaining maps.
			meta= metaList.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_FILIAL").FirstOrDefault();
			if (meta == null)
			{
				meta = new EdmEntityMetaData{CheckExistence = false, EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_FILIAL), QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL"};
				metaList.Add(meta);
			}
			// Each map carries RelationPropertyName TBC_FILIAL_LISTA, tying these columns to the
			// TBC_PFJ to TBC_FILIAL relation named in the EdmKey path.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.INATIVO", Source="Inativo",Target="INATIVO",NoUpdatable=false, IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL",RelationPropertyName="TBC_FILIAL_LISTA"});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.INDICA_LOJA", Source="IndicaLoja",Target="INDICA_LOJA",NoUpdatable=false, IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL",RelationPropertyName="TBC_FILIAL_LISTA"});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.NOME_FILIAL", Source="NomeFilial",Target="NOME_FILIAL",NoUpdatable=false, IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL",RelationPropertyName="TBC_FILIAL_LISTA"});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.CODIGO_FILIAL", Source="CodigoFilial",Target="CODIGO_FILIAL",NoUpdatable=false, IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL",RelationPropertyName="TBC_FILIAL_LISTA"});
			// IdFilialPfj appears twice in total: here as the TBC_FILIAL key, and above as the
			// TBC_PFJ foreign key.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.ID_FILIAL_PFJ", Source="IdFilialPfj",Target="ID_FILIAL_PFJ",TargetKeyName="",NoUpdatable=false, IsKey=true,IsFK=false,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL",RelationPropertyName="TBC_FILIAL_LISTA"});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.INDICA_HUBFISCAL", Source="IndicaHubfiscal",Target="INDICA_HUBFISCAL",NoUpdatable=false, IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL",RelationPropertyName="TBC_FILIAL_LISTA"});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.INDICA_MATRIZ_CONTABIL", Source="IndicaMatrizContabil",Target="INDICA_MATRIZ_CONTABIL",NoUpdatable=false, IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL",RelationPropertyName="TBC_FILIAL_LISTA"});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.INDICA_HUBFISCAL_ATUALIZADO", Source="IndicaHubfiscalAtualizado",Target="INDICA_HUBFISCAL_ATUALIZADO",NoUpdatable=false, IsKey=false,IsFK=false,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL",RelationPropertyName="TBC_FILIAL_LISTA"});
			// IdGpecon is stored as a foreign key to TBC_GRUPO_ECONOMICO; DescGrupoEconomico has
			// no map of its own.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO.ID_GPECON", Source="IdGpecon",Target="ID_GPECON",TargetKeyName="",NoUpdatable=false, IsKey=false,IsFK=true,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_GRUPO_ECONOMICO",RelationPropertyName="TBC_GRUPO_ECONOMICO"});
			// IdMatrizContabil points at ID_FILIAL_PFJ of another TBC_FILIAL row through
			// MATRIZ_CONTABIL, so the matriz is itself a TbcFilial record. OnSavedChanges sets
			// this id to the row's own IdFilialPfj when IndicaMatrizContabil is true.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.MATRIZ_CONTABIL.ID_FILIAL_PFJ", Source="IdMatrizContabil",Target="ID_FILIAL_PFJ",TargetKeyName="",NoUpdatable=false, IsKey=false,IsFK=true,QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL",RelationPropertyName="MATRIZ_CONTABIL"});
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO", Source="IdCentroResultado",Target="ID_CENTRO_RESULTADO",TargetKeyName="",NoUpdatable=false, IsKey=false,IsFK=true,QualifiedEntitySetName = "BeltaroCadastroBase.CTB_CENTRO_RESULTADO",RelationPropertyName="CTB_CENTRO_RESULTADO"});
			// Only the id of the regra grouping is stored; CodAgrupadorRegraFilial and
			// DescAgrupadorRegraFilial get no map.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="TBC_PFJ.TBC_FILIAL_LISTA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA", Source="IdAgrupadorRegraFilial",Target="ID_AGRUPADOR_REGRA",TargetKeyName="",NoUpdatable=false, IsKey=false,IsFK=true,QualifiedEntitySetName = "BeltaroCadastroBase.LCF_AGRUPADOR_REGRA",RelationPropertyName="LCF_AGRUPADOR_REGRA_FILIAL"});
            
			// List.Reverse reverses in place, so entries appended last come first. Example: base
			// [A, TBC_PFJ] plus a new TBC_FILIAL entry gives [TBC_FILIAL, TBC_PFJ, A].
			metaList.Reverse();
            return metaList;
		}
		#endregion
		
        #region Propriedades

        // Nullable id picked through the LookUpTbcBandeiraRedeLoja lookup, whose rows
        // OnLookingUpLookUpTbcBandeiraRedeLoja limits to the current GetCurrentIdBeltaro value. On
        // insert with IncluiLoja true, OnSavingChanges rejects a null value, and
        // OnTransactedChanges copies it to ID_BANDEIRA_REDE of the new LJV_LOJA row.
        // CreateMetaDataMaps adds no column map for it.
        private int? _BandeiraRede;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdBandeiraRede#true##12:0##Id Bandeira Rede#2#false##::LookUpTbcBandeiraRedeLoja##false#false##TBC_BANDEIRA_REDE#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "0")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcBandeiraRedeLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRedeLoja];LookUpFinalize[finalizeLookUpTbcBandeiraRedeLoja];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código\", \"DescBandeiraRede\" : \"Descrição\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : false}];FilterDataKey[0];IsMeasure[false]")]
        [DataMember(Name = "BandeiraRede", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Id Bandeira Rede", Description = "", GroupName = "", Order = 5, AutoGenerateField = true)]
        public int? BandeiraRede
        {
            get
            {
                return _BandeiraRede;
            }

            // All scalar setters below follow this order: return early on an equal value, so no
            // validation or events run; call ValidateProperty with the incoming value while the
            // field still holds the old one; raise the changing notice; store; raise the changed
            // notice.
            set
            {
                if (_BandeiraRede == value)
                    return;

                ValidateProperty("BandeiraRede", value);
                RaiseDataMemberChanging("BandeiraRede");
                _BandeiraRede = value;
                RaiseDataMemberChanged("BandeiraRede");
            }
        }
        
        // Code of the regra grouping, limited to 5 characters by BeltaroStringLength.
        // CreateMetaDataMaps maps only IdAgrupadorRegraFilial, not this code.
        private string _CodAgrupadorRegraFilial;
        [BeltaroStringLength(5)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAgrupadorRegraFilial#false##5:0##Código#0#true##::LookUpLcfAgrupadorRegraFilial##false#false#LCF_AGRUPADOR_REGRA_FILIAL#LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Código Agrupador Regra)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraFilial\" : \"Código\", \"DescAgrupadorRegraFilial\" : \"Descrição\", \"IdAgrupadorRegraFilial\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraFilial\" : true, \"DescAgrupadorRegraFilial\" : true, \"IdAgrupadorRegraFilial\" : false}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [DataMember(Name = "CodAgrupadorRegraFilial", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Código Agrupador Regra", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        public string CodAgrupadorRegraFilial
        {
            get
            {
                return _CodAgrupadorRegraFilial;
            }

            set
            {
                if (_CodAgrupadorRegraFilial == value)
                    return;

                ValidateProperty("CodAgrupadorRegraFilial", value);
                RaiseDataMemberChanging("CodAgrupadorRegraFilial");
                _CodAgrupadorRegraFilial = value;
                RaiseDataMemberChanged("CodAgrupadorRegraFilial");
            }
        }
        
        // Display code from the same lookup as BandeiraRede, up to 25 characters. No other method
        // in this class reads it.
        private string _CodBandeiraRede;
        [BeltaroStringLength(25)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodBandeiraRede#false##250##Código#0#true##::LookUpTbcBandeiraRedeLoja##false#false##TBC_BANDEIRA_REDE#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "\"\"")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcBandeiraRedeLoja];LookUpTitle[Seleção de (Código Bandeira / Rede)];LookUpQuery[executeLookUpTbcBandeiraRedeLoja];LookUpFinalize[finalizeLookUpTbcBandeiraRedeLoja];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código\", \"DescBandeiraRede\" : \"Descrição\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [DataMember(Name = "CodBandeiraRede", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Código Bandeira / Rede", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        public string CodBandeiraRede
        {
            get
            {
                return _CodBandeiraRede;
            }

            set
            {
                if (_CodBandeiraRede == value)
                    return;

                ValidateProperty("CodBandeiraRede", value);
                RaiseDataMemberChanging("CodBandeiraRede");
                _CodBandeiraRede = value;
                RaiseDataMemberChanged("CodBandeiraRede");
            }
        }
        
        // Display code paired with IdLjvCanalVenda through LookUpLjvCanalVendaLoja, up to 6
        // characters. Only the id reaches the LJV_LOJA row.
        private string _CodCanalVenda;
        [BeltaroStringLength(6)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCanalVenda#false##60##Código#0#true##::LookUpLjvCanalVendaLoja##false#false##LJV_CANAL_VENDA#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "\"\"")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvCanalVendaLoja];LookUpTitle[Seleção de (Código Canal Venda)];LookUpQuery[executeLookUpLjvCanalVendaLoja];LookUpFinalize[finalizeLookUpLjvCanalVendaLoja];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código\", \"DescCanalVenda\" : \"Descrição\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [DataMember(Name = "CodCanalVenda", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Código Canal Venda", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        public string CodCanalVenda
        {
            get
            {
                return _CodCanalVenda;
            }

            set
            {
                if (_CodCanalVenda == value)
                    return;

                ValidateProperty("CodCanalVenda", value);
                RaiseDataMemberChanging("CodCanalVenda");
                _CodCanalVenda = value;
                RaiseDataMemberChanged("CodCanalVenda");
            }
        }
        
        // Code for the STK_DEPOSITO row that an insert with IncluiDeposito true creates.
        // OnSavingChanges rejects only null, so an empty string passes. OnTransactedChanges writes
        // it to COD_DEPOSITO and uses it again to find the saved row.
        private string _CodDeposito;
        [BeltaroStringLength(6)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Código do Depósito", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        public string CodDeposito
        {
            get
            {
                return _CodDeposito;
            }

            set
            {
                if (_CodDeposito == value)
                    return;

                ValidateProperty("CodDeposito", value);
                RaiseDataMemberChanging("CodDeposito");
                _CodDeposito = value;
                RaiseDataMemberChanged("CodDeposito");
            }
        }
        
        // Mapped to CODIGO_FILIAL, yet OnSavingChanges overwrites it with CodigoPfj on every call,
        // so a client value does not survive a save. OnTransactedChanges calls Trim on it for
        // COD_LOJA, so it has to be non-null there.
        private string _CodigoFilial;
        [BeltaroStringLength(18)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.CODIGO_FILIAL")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.CODIGO_FILIAL];IsMeasure[false]")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Código Filial", Description = "", GroupName = "", Order = 1, AutoGenerateField = false)]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }

            set
            {
                if (_CodigoFilial == value)
                    return;

                ValidateProperty("CodigoFilial", value);
                RaiseDataMemberChanging("CodigoFilial");
                _CodigoFilial = value;
                RaiseDataMemberChanged("CodigoFilial");
            }
        }
        
        // Code of the matriz row. OnSavedChanges copies CodigoFilial into it when this row is its
        // own matriz; otherwise it keeps the value the lookup supplied.
        private string _CodigoMatrizContabil;
        [BeltaroStringLength(18)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoMatrizContabil#false##18:0##Código#0#true##::LookUpMatrizContabil##false#false#MATRIZ_CONTABIL#TBC_FILIAL#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.MATRIZ_CONTABIL.CODIGO_FILIAL")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Código da Matriz Contábil)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"CodigoMatrizContabil\" : \"Código\", \"IdMatrizContabil\" : \"Id Filial Pfj\", \"NomeMatrizContabil\" : \"Nome\"}];LookUpColumns[{\"CodigoMatrizContabil\" : true, \"IdMatrizContabil\" : false, \"NomeMatrizContabil\" : true}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.MATRIZ_CONTABIL.CODIGO_FILIAL];IsMeasure[false]")]
        [DataMember(Name = "CodigoMatrizContabil", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Código da Matriz Contábil", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        public string CodigoMatrizContabil
        {
            get
            {
                return _CodigoMatrizContabil;
            }

            set
            {
                if (_CodigoMatrizContabil == value)
                    return;

                ValidateProperty("CodigoMatrizContabil", value);
                RaiseDataMemberChanging("CodigoMatrizContabil");
                _CodigoMatrizContabil = value;
                RaiseDataMemberChanged("CodigoMatrizContabil");
            }
        }
        
        // Display code for IdRegiaoComercial, up to 6 characters; only the id is copied to the
        // LJV_LOJA row.
        private string _CodRegiaoComercial;
        [BeltaroStringLength(6)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodRegiaoComercial#false##6:0##Código da Região Comercial#0#true##::LookUpTbcRegiaoComercialFilial##false#true#TBC_REGIAO_COMERCIAL#TBC_REGIAO_COMERCIAL#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "\"\"")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcRegiaoComercialFilial];LookUpTitle[Seleção de (Código Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercialFilial];LookUpFinalize[finalizeLookUpTbcRegiaoComercialFilial];LookUpDisplayColumns[{\"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\", \"IdRegiaoComercial\" : \"Id Regiao Comercial\"}];LookUpColumns[{\"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true, \"IdRegiaoComercial\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [DataMember(Name = "CodRegiaoComercial", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Código Região Comercial", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        public string CodRegiaoComercial
        {
            get
            {
                return _CodRegiaoComercial;
            }

            set
            {
                if (_CodRegiaoComercial == value)
                    return;

                ValidateProperty("CodRegiaoComercial", value);
                RaiseDataMemberChanging("CodRegiaoComercial");
                _CodRegiaoComercial = value;
                RaiseDataMemberChanged("CodRegiaoComercial");
            }
        }
        
        // Non-nullable flag copied to CTRL_STK_LOCALIZACAO of the STK_DEPOSITO row created on
        // insert when IncluiDeposito is true.
        private bool _CtrlStkLocalizacao;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [DataMember(Name = "CtrlStkLocalizacao", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Controle de Localização de Estoque", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        public bool CtrlStkLocalizacao
        {
            get
            {
                return _CtrlStkLocalizacao;
            }

            set
            {
                if (_CtrlStkLocalizacao == value)
                    return;

                ValidateProperty("CtrlStkLocalizacao", value);
                RaiseDataMemberChanging("CtrlStkLocalizacao");
                _CtrlStkLocalizacao = value;
                RaiseDataMemberChanged("CtrlStkLocalizacao");
            }
        }
        
        // Non-nullable flag copied to CTRL_STK_LOTE of that same STK_DEPOSITO row.
        private bool _CtrlStkLote;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [DataMember(Name = "CtrlStkLote", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Controle de Lote de Estoque", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        public bool CtrlStkLote
        {
            get
            {
                return _CtrlStkLote;
            }

            set
            {
                if (_CtrlStkLote == value)
                    return;

                ValidateProperty("CtrlStkLote", value);
                RaiseDataMemberChanging("CtrlStkLote");
                _CtrlStkLote = value;
                RaiseDataMemberChanged("CtrlStkLote");
            }
        }
        
        // Description shown next to CodAgrupadorRegraFilial, up to 60 characters; like the code,
        // it has no map in CreateMetaDataMaps.
        private string _DescAgrupadorRegraFilial;
        [BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescAgrupadorRegraFilial#false##60:0##Descrição#1#true##::LookUpLcfAgrupadorRegraFilial##false#false#LCF_AGRUPADOR_REGRA_FILIAL#LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodAgrupadorRegraFilial];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Agrupador Regra)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraFilial\" : \"Código\", \"DescAgrupadorRegraFilial\" : \"Descrição\", \"IdAgrupadorRegraFilial\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraFilial\" : true, \"DescAgrupadorRegraFilial\" : true, \"IdAgrupadorRegraFilial\" : false}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA];IsMeasure[false]")]
        [DataMember(Name = "DescAgrupadorRegraFilial", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Agrupador Regra", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        public string DescAgrupadorRegraFilial
        {
            get
            {
                return _DescAgrupadorRegraFilial;
            }

            set
            {
                if (_DescAgrupadorRegraFilial == value)
                    return;

                ValidateProperty("DescAgrupadorRegraFilial", value);
                RaiseDataMemberChanging("DescAgrupadorRegraFilial");
                _DescAgrupadorRegraFilial = value;
                RaiseDataMemberChanged("DescAgrupadorRegraFilial");
            }
        }

        // Description from the LookUpTbcBandeiraRedeLoja lookup; no other method here reads it.
        private string _DescBandeiraRede;
        [BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescBandeiraRede#false##600##Descrição#1#true##::LookUpTbcBandeiraRedeLoja##false#false##TBC_BANDEIRA_REDE#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "\"\"")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodBandeiraRede];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcBandeiraRedeLoja];LookUpTitle[Seleção de (Bandeira / Rede)];LookUpQuery[executeLookUpTbcBandeiraRedeLoja];LookUpFinalize[finalizeLookUpTbcBandeiraRedeLoja];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código\", \"DescBandeiraRede\" : \"Descrição\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [DataMember(Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Bandeira / Rede", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
        public string DescBandeiraRede
        {
            get
            {
                return _DescBandeiraRede;
            }

            set
            {
                if (_DescBandeiraRede == value)
                    return;

                ValidateProperty("DescBandeiraRede", value);
                RaiseDataMemberChanging("DescBandeiraRede");
                _DescBandeiraRede = value;
                RaiseDataMemberChanged("DescBandeiraRede");
            }
        }
        
        // Description from the LookUpLjvCanalVendaLoja lookup; no other method here reads it.
        private string _DescCanalVenda;
        [BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCanalVenda#false##600##Descrição#1#true##::LookUpLjvCanalVendaLoja##false#false##LJV_CANAL_VENDA#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "\"\"")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodCanalVenda];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvCanalVendaLoja];LookUpTitle[Seleção de (Canal de Venda)];LookUpQuery[executeLookUpLjvCanalVendaLoja];LookUpFinalize[finalizeLookUpLjvCanalVendaLoja];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código\", \"DescCanalVenda\" : \"Descrição\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [DataMember(Name = "DescCanalVenda", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Canal de Venda", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        public string DescCanalVenda
        {
            get
            {
                return _DescCanalVenda;
            }

            set
            {
                if (_DescCanalVenda == value)
                    return;

                ValidateProperty("DescCanalVenda", value);
                RaiseDataMemberChanging("DescCanalVenda");
                _DescCanalVenda = value;
                RaiseDataMemberChanged("DescCanalVenda");
            }
        }
        
        // Description of the group held in IdGpecon; only IdGpecon is mapped to a column here.
        private string _DescGrupoEconomico;
        [BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##60:0##Descrição#1#true##::LookUpTbcGrupoEconomicoFilial##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomicoFilial];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomicoFilial];LookUpFinalize[finalizeLookUpTbcGrupoEconomicoFilial];LookUpDisplayColumns[{\"IdGpecon\" : \"Código\", \"DescGrupoEconomico\" : \"Descrição\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Grupo Econômico", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }

            set
            {
                if (_DescGrupoEconomico == value)
                    return;

                ValidateProperty("DescGrupoEconomico", value);
                RaiseDataMemberChanging("DescGrupoEconomico");
                _DescGrupoEconomico = value;
                RaiseDataMemberChanged("DescGrupoEconomico");
            }
        }
        
        // Description paired with CodRegiaoComercial; no other method here reads it.
        private string _DescRegiaoComercial;
        [BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescRegiaoComercial#false##60:0##Região Comercial#1#true##::LookUpTbcRegiaoComercialFilial##false#true#TBC_REGIAO_COMERCIAL#TBC_REGIAO_COMERCIAL#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "\"\"")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodRegiaoComercial];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcRegiaoComercialFilial];LookUpTitle[Seleção de (Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercialFilial];LookUpFinalize[finalizeLookUpTbcRegiaoComercialFilial];LookUpDisplayColumns[{\"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\", \"IdRegiaoComercial\" : \"Id Regiao Comercial\"}];LookUpColumns[{\"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true, \"IdRegiaoComercial\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [DataMember(Name = "DescRegiaoComercial", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Região Comercial", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        public string DescRegiaoComercial
        {
            get
            {
                return _DescRegiaoComercial;
            }

            set
            {
                if (_DescRegiaoComercial == value)
                    return;

                ValidateProperty("DescRegiaoComercial", value);
                RaiseDataMemberChanging("DescRegiaoComercial");
                _DescRegiaoComercial = value;
                RaiseDataMemberChanged("DescRegiaoComercial");
            }
        }

        // Foreign key mapped in CreateMetaDataMaps to ID_AGRUPADOR_REGRA of LCF_AGRUPADOR_REGRA
        // through the LCF_AGRUPADOR_REGRA_FILIAL relation.
        private int? _IdAgrupadorRegraFilial;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdAgrupadorRegraFilial#true##12:0##Id#2#false##::LookUpLcfAgrupadorRegraFilial##false#false#LCF_AGRUPADOR_REGRA_FILIAL#LCF_AGRUPADOR_REGRA_FILIAL#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraFilial];LookUpTitle[Seleção de (Id Agrupador Regra)];LookUpQuery[executeLookUpLcfAgrupadorRegraFilial];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraFilial];LookUpDisplayColumns[{\"CodAgrupadorRegraFilial\" : \"Código\", \"DescAgrupadorRegraFilial\" : \"Descrição\", \"IdAgrupadorRegraFilial\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraFilial\" : true, \"DescAgrupadorRegraFilial\" : true, \"IdAgrupadorRegraFilial\" : false}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        [DataMember(Name = "IdAgrupadorRegraFilial", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Id Agrupador Regra", Description = "", GroupName = "", Order = 3, AutoGenerateField = true)]
        public int? IdAgrupadorRegraFilial
        {
            get
            {
                return _IdAgrupadorRegraFilial;
            }

            set
            {
                if (_IdAgrupadorRegraFilial == value)
                    return;

                ValidateProperty("IdAgrupadorRegraFilial", value);
                RaiseDataMemberChanging("IdAgrupadorRegraFilial");
                _IdAgrupadorRegraFilial = value;
                RaiseDataMemberChanged("IdAgrupadorRegraFilial");
            }
        }
        
        // Key of the TBC_FILIAL row and the value that LjvLoja, StkDeposito and TbcFilialIestUf
        // children are matched on in FillDetails and AdjustHierarchyForSaving.
        // CadastraFilialAdministrativo replaces it with the target context's id, or with -1 when
        // the row doesn't exist there yet.
        private int _IdFilialPfj;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.ID_FILIAL_PFJ")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.ID_FILIAL_PFJ];IsMeasure[false]")]
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true, IsRequired=true)]
        [Editable(true), Display(Name = "Id Filial PFJ", Description = "", GroupName = "", Order = 17, AutoGenerateField = true)]
        public int IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }

            set
            {
                if (_IdFilialPfj == value)
                    return;

                ValidateProperty("IdFilialPfj", value);
                RaiseDataMemberChanging("IdFilialPfj");
                _IdFilialPfj = value;
                RaiseDataMemberChanged("IdFilialPfj");
            }
        }
        
        // Group id that OnSearching compares with the user's group id; a user whose two ids differ
        // sees only rows holding that group here. On insert with IncluiLoja true it is required
        // and copied to ID_GPECON.
        private int? _IdGpecon;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdGpecon#true##12:0##Código#0#true##::LookUpTbcGrupoEconomicoFilial##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomicoFilial];LookUpTitle[Seleção de (Código Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomicoFilial];LookUpFinalize[finalizeLookUpTbcGrupoEconomicoFilial];LookUpDisplayColumns[{\"IdGpecon\" : \"Código\", \"DescGrupoEconomico\" : \"Descrição\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Código Grupo Econômico", Description = "", GroupName = "", Order = 7, AutoGenerateField = true)]
        public int? IdGpecon
        {
            get
            {
                return _IdGpecon;
            }

            set
            {
                if (_IdGpecon == value)
                    return;

                ValidateProperty("IdGpecon", value);
                RaiseDataMemberChanging("IdGpecon");
                _IdGpecon = value;
                RaiseDataMemberChanged("IdGpecon");
            }
        }
        
        // Id of the sales channel from LookUpLjvCanalVendaLoja. On insert with IncluiLoja true it
        // is required and copied to ID_LJV_CANAL_VENDA.
        private int? _IdLjvCanalVenda;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLjvCanalVenda#true##12:0##Id Ljv Canal Venda#2#false##::LookUpLjvCanalVendaLoja##false#false##LJV_CANAL_VENDA#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "0")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvCanalVendaLoja];LookUpTitle[Seleção de (Id Loja Canal Venda)];LookUpQuery[executeLookUpLjvCanalVendaLoja];LookUpFinalize[finalizeLookUpLjvCanalVendaLoja];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código\", \"DescCanalVenda\" : \"Descrição\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[0];IsMeasure[false]")]
        [DataMember(Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Id Loja Canal Venda", Description = "", GroupName = "", Order = 3, AutoGenerateField = true)]
        public int? IdLjvCanalVenda
        {
            get
            {
                return _IdLjvCanalVenda;
            }

            set
            {
                if (_IdLjvCanalVenda == value)
                    return;

                ValidateProperty("IdLjvCanalVenda", value);
                RaiseDataMemberChanging("IdLjvCanalVenda");
                _IdLjvCanalVenda = value;
                RaiseDataMemberChanged("IdLjvCanalVenda");
            }
        }
        
        // Id of the TbcFilial row acting as matriz for this one, null when there is none.
        // OnSavingChanges turns 0 into null on insert, and a row that is its own matriz holds its
        // own IdFilialPfj, set in OnSavedChanges.
        private int? _IdMatrizContabil;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdMatrizContabil#true##12:0##Id Filial Pfj#1#false##::LookUpMatrizContabil##false#false#MATRIZ_CONTABIL#TBC_FILIAL#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.MATRIZ_CONTABIL.ID_FILIAL_PFJ")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Id Filial PFJ)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"CodigoMatrizContabil\" : \"Código\", \"IdMatrizContabil\" : \"Id Filial Pfj\", \"NomeMatrizContabil\" : \"Nome\"}];LookUpColumns[{\"CodigoMatrizContabil\" : true, \"IdMatrizContabil\" : false, \"NomeMatrizContabil\" : true}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.MATRIZ_CONTABIL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [DataMember(Name = "IdMatrizContabil", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Id Filial PFJ", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        public int? IdMatrizContabil
        {
            get
            {
                return _IdMatrizContabil;
            }

            set
            {
                if (_IdMatrizContabil == value)
                    return;

                ValidateProperty("IdMatrizContabil", value);
                RaiseDataMemberChanging("IdMatrizContabil");
                _IdMatrizContabil = value;
                RaiseDataMemberChanged("IdMatrizContabil");
            }
        }
        
        // Copied unchanged, null included, to ID_REGIAO_COMERCIAL of the LJV_LOJA row made on
        // insert.
        private int? _IdRegiaoComercial;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdRegiaoComercial#true##12:0##Id Regiao Comercial#2#false##::LookUpTbcRegiaoComercialFilial##false#true#TBC_REGIAO_COMERCIAL#TBC_REGIAO_COMERCIAL#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "0")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcRegiaoComercialFilial];LookUpTitle[Seleção de (Id Região Comercial)];LookUpQuery[executeLookUpTbcRegiaoComercialFilial];LookUpFinalize[finalizeLookUpTbcRegiaoComercialFilial];LookUpDisplayColumns[{\"CodRegiaoComercial\" : \"Código da Região Comercial\", \"DescRegiaoComercial\" : \"Região Comercial\", \"IdRegiaoComercial\" : \"Id Regiao Comercial\"}];LookUpColumns[{\"CodRegiaoComercial\" : true, \"DescRegiaoComercial\" : true, \"IdRegiaoComercial\" : false}];FilterDataKey[0];IsMeasure[false]")]
        [DataMember(Name = "IdRegiaoComercial", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Id Região Comercial", Description = "", GroupName = "", Order = 5, AutoGenerateField = true)]
        public int? IdRegiaoComercial
        {
            get
            {
                return _IdRegiaoComercial;
            }

            set
            {
                if (_IdRegiaoComercial == value)
                    return;

                ValidateProperty("IdRegiaoComercial", value);
                RaiseDataMemberChanging("IdRegiaoComercial");
                _IdRegiaoComercial = value;
                RaiseDataMemberChanged("IdRegiaoComercial");
            }
        }
        
        // Nullable state mapped to INATIVO of TBC_FILIAL. Existing LJV_LOJA rows take their
        // INATIVO from each loja's InativoLoja, not from this value.
        private bool? _Inativo;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.INATIVO")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.INATIVO];IsMeasure[false]")]
        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Inativo", Description = "", GroupName = "", Order = 9, AutoGenerateField = true)]
        public bool? Inativo
        {
            get
            {
                return _Inativo;
            }

            set
            {
                if (_Inativo == value)
                    return;

                ValidateProperty("Inativo", value);
                RaiseDataMemberChanging("Inativo");
                _Inativo = value;
                RaiseDataMemberChanged("Inativo");
            }
        }
        
        // Request flag only: it has no column map and is read only on insert. Only true triggers
        // the depósito; null and false behave the same.
        private bool? _IncluiDeposito;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [DataMember(Name = "IncluiDeposito", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Incluir Depósito", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        public bool? IncluiDeposito
        {
            get
            {
                return _IncluiDeposito;
            }

            set
            {
                if (_IncluiDeposito == value)
                    return;

                ValidateProperty("IncluiDeposito", value);
                RaiseDataMemberChanging("IncluiDeposito");
                _IncluiDeposito = value;
                RaiseDataMemberChanged("IncluiDeposito");
            }
        }
        
        // Same kind of flag for the LJV_LOJA row. When true on insert it also makes BandeiraRede,
        // IdGpecon and IdLjvCanalVenda required.
        private bool? _IncluiLoja;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [DataMember(Name = "IncluiLoja", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Incluir Loja", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        public bool? IncluiLoja
        {
            get
            {
                return _IncluiLoja;
            }

            set
            {
                if (_IncluiLoja == value)
                    return;

                ValidateProperty("IncluiLoja", value);
                RaiseDataMemberChanging("IncluiLoja");
                _IncluiLoja = value;
                RaiseDataMemberChanged("IncluiLoja");
            }
        }
        
        // Copied to INDICA_ECOMMERCE of the LJV_LOJA row created on insert.
        private bool _IndicaEcommerce;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [DataMember(Name = "IndicaEcommerce", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "E-Commerce", Description = "", GroupName = "", Order = 23, AutoGenerateField = true)]
        public bool IndicaEcommerce
        {
            get
            {
                return _IndicaEcommerce;
            }

            set
            {
                if (_IndicaEcommerce == value)
                    return;

                ValidateProperty("IndicaEcommerce", value);
                RaiseDataMemberChanging("IndicaEcommerce");
                _IndicaEcommerce = value;
                RaiseDataMemberChanged("IndicaEcommerce");
            }
        }
        
        // Copied to INDICA_FRANQUIA of the LJV_LOJA row created on insert.
        private bool _IndicaFranquia;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [DataMember(Name = "IndicaFranquia", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Franquia", Description = "", GroupName = "", Order = 24, AutoGenerateField = true)]
        public bool IndicaFranquia
        {
            get
            {
                return _IndicaFranquia;
            }

            set
            {
                if (_IndicaFranquia == value)
                    return;

                ValidateProperty("IndicaFranquia", value);
                RaiseDataMemberChanging("IndicaFranquia");
                _IndicaFranquia = value;
                RaiseDataMemberChanged("IndicaFranquia");
            }
        }

        // When true on a row whose IndicaMatrizContabil is false, OnSavingChanges requires a
        // matriz id; null here counts as not true.
        private bool? _IndicaHubfiscal;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.INDICA_HUBFISCAL")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.INDICA_HUBFISCAL];IsMeasure[false]")]
        [DataMember(Name = "IndicaHubfiscal", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Indica Hubfiscal", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
        public bool? IndicaHubfiscal
        {
            get
            {
                return _IndicaHubfiscal;
            }

            set
            {
                if (_IndicaHubfiscal == value)
                    return;

                ValidateProperty("IndicaHubfiscal", value);
                RaiseDataMemberChanging("IndicaHubfiscal");
                _IndicaHubfiscal = value;
                RaiseDataMemberChanged("IndicaHubfiscal");
            }
        }
        
        // OnSavingChanges sets this to false on every save, so a value sent by the client is
        // replaced.
        private bool? _IndicaHubfiscalAtualizado;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.INDICA_HUBFISCAL_ATUALIZADO")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.INDICA_HUBFISCAL_ATUALIZADO];IsMeasure[false]")]
        [DataMember(Name = "IndicaHubfiscalAtualizado", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Indica Hubfiscal Atualizado", Description = "", GroupName = "", Order = 5, AutoGenerateField = true)]
        public bool? IndicaHubfiscalAtualizado
        {
            get
            {
                return _IndicaHubfiscalAtualizado;
            }

            set
            {
                if (_IndicaHubfiscalAtualizado == value)
                    return;

                ValidateProperty("IndicaHubfiscalAtualizado", value);
                RaiseDataMemberChanging("IndicaHubfiscalAtualizado");
                _IndicaHubfiscalAtualizado = value;
                RaiseDataMemberChanged("IndicaHubfiscalAtualizado");
            }
        }

        // Mapped to INDICA_LOJA. Creating a loja on insert depends on IncluiLoja, not on this
        // flag.
        private bool? _IndicaLoja;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.INDICA_LOJA")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.INDICA_LOJA];IsMeasure[false]")]
        [DataMember(Name = "IndicaLoja", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Loja", Description = "", GroupName = "", Order = 16, AutoGenerateField = true)]
        public bool? IndicaLoja
        {
            get
            {
                return _IndicaLoja;
            }

            set
            {
                if (_IndicaLoja == value)
                    return;

                ValidateProperty("IndicaLoja", value);
                RaiseDataMemberChanging("IndicaLoja");
                _IndicaLoja = value;
                RaiseDataMemberChanged("IndicaLoja");
            }
        }

        // Three-state flag. true makes the row its own matriz in OnSavedChanges; false enables the
        // matriz-required check for hubfiscal rows and the dependent-row check on update; null
        // enables neither.
        private bool? _IndicaMatrizContabil;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.INDICA_MATRIZ_CONTABIL")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.INDICA_MATRIZ_CONTABIL];IsMeasure[false]")]
        [DataMember(Name = "IndicaMatrizContabil", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Matriz Contábil", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
        public bool? IndicaMatrizContabil
        {
            get
            {
                return _IndicaMatrizContabil;
            }

            set
            {
                if (_IndicaMatrizContabil == value)
                    return;

                ValidateProperty("IndicaMatrizContabil", value);
                RaiseDataMemberChanging("IndicaMatrizContabil");
                _IndicaMatrizContabil = value;
                RaiseDataMemberChanged("IndicaMatrizContabil");
            }
        }
        
        // Overwritten with NomeFantasiaApelido in OnSavingChanges, then reused as DESC_LOJA and
        // DESC_DEPOSITO on insert and as NomeMatrizContabil when the row is its own matriz.
        private string _NomeFilial;
        [BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.NOME_FILIAL")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.NOME_FILIAL];IsMeasure[false]")]
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Filial", Description = "", GroupName = "", Order = 11, AutoGenerateField = false)]
        public string NomeFilial
        {
            get
            {
                return _NomeFilial;
            }

            set
            {
                if (_NomeFilial == value)
                    return;

                ValidateProperty("NomeFilial", value);
                RaiseDataMemberChanging("NomeFilial");
                _NomeFilial = value;
                RaiseDataMemberChanged("NomeFilial");
            }
        }
        
        // Name of the matriz row; OnSavedChanges fills it from NomeFilial when this row is its own
        // matriz.
        private string _NomeMatrizContabil;
        [BeltaroStringLength(60)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeMatrizContabil#false##60:0##Nome#3#true##::LookUpMatrizContabil##false#false#MATRIZ_CONTABIL#TBC_FILIAL#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.MATRIZ_CONTABIL.NOME_FILIAL")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoMatrizContabil];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Matriz Contábil)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"CodigoMatrizContabil\" : \"Código\", \"IdMatrizContabil\" : \"Id Filial Pfj\", \"NomeMatrizContabil\" : \"Nome\"}];LookUpColumns[{\"CodigoMatrizContabil\" : true, \"IdMatrizContabil\" : false, \"NomeMatrizContabil\" : true}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.MATRIZ_CONTABIL.NOME_FILIAL];IsMeasure[false]")]
        [DataMember(Name = "NomeMatrizContabil", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Matriz Contábil", Description = "", GroupName = "", Order = 11, AutoGenerateField = true)]
        public string NomeMatrizContabil
        {
            get
            {
                return _NomeMatrizContabil;
            }

            set
            {
                if (_NomeMatrizContabil == value)
                    return;

                ValidateProperty("NomeMatrizContabil", value);
                RaiseDataMemberChanging("NomeMatrizContabil");
                _NomeMatrizContabil = value;
                RaiseDataMemberChanged("NomeMatrizContabil");
            }
        }

        // Code shown with the LookUpCtbCentroResultado lookup, up to 25 characters; only
        // IdCentroResultado is mapped.
        private string _CodCentroResultado;
        [BeltaroStringLength(25)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCentroResultado#false##250##Código#0#true##::LookUpCtbCentroResultado#Beltaro.Adm.Contabil.CentroResultado.BV.SPA/CadastroCentroResultado#false#false##CTB_CENTRO_RESULTADO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultado];LookUpTitle[Seleção de (Código Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultado];LookUpFinalize[finalizeLookUpCtbCentroResultado];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Código\", \"DescCentroResultado\" : \"Descrição\", \"IdCentroResultado\" : \"Id Centro Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
        [DataMember(Name = "CodCentroResultado", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Código Centro Resultado", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        public string CodCentroResultado
        {
            get
            {
                return _CodCentroResultado;
            }

            set
            {
                if (_CodCentroResultado == value)
                    return;

                ValidateProperty("CodCentroResultado", value);
                RaiseDataMemberChanging("CodCentroResultado");
                _CodCentroResultado = value;
                RaiseDataMemberChanged("CodCentroResultado");
            }
        }

        // Description from the same lookup, up to 90 characters; it has no column map here.
        private string _DescCentroResultado;
        [BeltaroStringLength(90)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCentroResultado#false##900##Descrição#1#true##::LookUpCtbCentroResultado#Beltaro.Adm.Contabil.CentroResultado.BV.SPA/CadastroCentroResultado#false#false##CTB_CENTRO_RESULTADO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodCentroResultado];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultado];LookUpTitle[Seleção de (Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultado];LookUpFinalize[finalizeLookUpCtbCentroResultado];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Código\", \"DescCentroResultado\" : \"Descrição\", \"IdCentroResultado\" : \"Id Centro Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
        [DataMember(Name = "DescCentroResultado", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Centro Resultado", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        public string DescCentroResultado
        {
            get
            {
                return _DescCentroResultado;
            }

            set
            {
                if (_DescCentroResultado == value)
                    return;

                ValidateProperty("DescCentroResultado", value);
                RaiseDataMemberChanging("DescCentroResultado");
                _DescCentroResultado = value;
                RaiseDataMemberChanged("DescCentroResultado");
            }
        }

        // Foreign key mapped to ID_CENTRO_RESULTADO of CTB_CENTRO_RESULTADO. The IdCentroResultado
        // parameter of CadastraRateio hides this property inside that method.
        private int? _IdCentroResultado;
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCentroResultado#true##12:0##Id Centro Resultado#2#false##::LookUpCtbCentroResultado#Beltaro.Adm.Contabil.CentroResultado.BV.SPA/CadastroCentroResultado#false#false##CTB_CENTRO_RESULTADO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable###true#false", EdmKey = "TBC_PFJ.TBC_FILIAL_LISTA.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO")]
        [XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultado];LookUpTitle[Seleção de (Id Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultado];LookUpFinalize[finalizeLookUpCtbCentroResultado];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Código\", \"DescCentroResultado\" : \"Descrição\", \"IdCentroResultado\" : \"Id Centro Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[TBC_PFJ.TBC_FILIAL_LISTA.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
        [DataMember(Name = "IdCentroResultado", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Id Centro Resultado", Description = "", GroupName = "", Order = 3, AutoGenerateField = true)]
        public int? IdCentroResultado
        {
            get
            {
                return _IdCentroResultado;
            }

            set
            {
                if (_IdCentroResultado == value)
                    return;

                ValidateProperty("IdCentroResultado", value);
                RaiseDataMemberChanging("IdCentroResultado");
                _IdCentroResultado = value;
                RaiseDataMemberChanged("IdCentroResultado");
            }
        }

        // Composition child list joined on IdFilialPfj. The setter raises only PropertyChanged and
        // skips the ValidateProperty and data-member notices the scalar setters use.
        private IEnumerable<LjvLoja> _LjvLojaList;
        [Association("FK_TbcFilial_LjvLoja", "IdFilialPfj", "IdFilialPfj", IsForeignKey=false)]
        [SoapIgnore()]
		[Composition()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "LjvLojaList", EmitDefaultValue = true)]
        public IEnumerable<LjvLoja> LjvLojaList
        {
            // Reading the property is enough to allocate an empty List and store it in the field,
            // so code in this class never gets null back.
            get { 
        if (_LjvLojaList == null)
            _LjvLojaList = new List<LjvLoja>();
        return _LjvLojaList; }

            set
            {
                // The comparison is by reference: assigning the same instance does nothing, while
                // another list with equal contents still raises PropertyChanged.
                if (_LjvLojaList == value)
                    return;

                _LjvLojaList = value;
                RaisePropertyChanged("LjvLojaList");
            }
        }
        
        // StkDeposito children, joined on IdFilialPfj, with the same lazy getter and
        // reference-compared setter.
        private IEnumerable<StkDeposito> _StkDepositoList;
        [Association("FK_TbcFilial_StkDeposito", "IdFilialPfj", "IdFilialPfj", IsForeignKey=false)]
        [SoapIgnore()]
		[Composition()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "StkDepositoList", EmitDefaultValue = true)]
        public IEnumerable<StkDeposito> StkDepositoList
        {
            get { 
        if (_StkDepositoList == null)
            _StkDepositoList = new List<StkDeposito>();
        return _StkDepositoList; }

            set
            {
                if (_StkDepositoList == value)
                    return;

                _StkDepositoList = value;
                RaisePropertyChanged("StkDepositoList");
            }
        }
        
        // TbcFilialIestUf children, joined on IdFilialPfj.
        private IEnumerable<TbcFilialIestUf> _TbcFilialIestUfList;
        [Association("FK_TbcFilial_TbcFilialIestUf", "IdFilialPfj", "IdFilialPfj", IsForeignKey=false)]
        [SoapIgnore()]
		[Composition()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "TbcFilialIestUfList", EmitDefaultValue = true)]
        public IEnumerable<TbcFilialIestUf> TbcFilialIestUfList
        {
            get { 
        if (_TbcFilialIestUfList == null)
            _TbcFilialIestUfList = new List<TbcFilialIestUf>();
        return _TbcFilialIestUfList; }

            set
            {
                if (_TbcFilialIestUfList == value)
                    return;

                _TbcFilialIestUfList = value;
                RaisePropertyChanged("TbcFilialIestUfList");
            }
        }
        
        // TbcPfjEndEletronico children, joined on IdPfj rather than IdFilialPfj.
        private IEnumerable<TbcPfjEndEletronico> _TbcPfjEndEletronicoList;
        [Association("FK_TbcFilial_TbcPfjEndEletronico", "IdPfj", "IdPfj", IsForeignKey=false)]
        [SoapIgnore()]
		[Composition()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "TbcPfjEndEletronicoList", EmitDefaultValue = true)]
        public IEnumerable<TbcPfjEndEletronico> TbcPfjEndEletronicoList
        {
            get { 
        if (_TbcPfjEndEletronicoList == null)
            _TbcPfjEndEletronicoList = new List<TbcPfjEndEletronico>();
        return _TbcPfjEndEletronicoList; }

            set
            {
                if (_TbcPfjEndEletronicoList == value)
                    return;

                _TbcPfjEndEletronicoList = value;
                RaisePropertyChanged("TbcPfjEndEletronicoList");
            }
        }
        
        // TbcPfjEndereco children, joined on IdPfj.
        private IEnumerable<TbcPfjEndereco> _TbcPfjEnderecoList;
        [Association("FK_TbcFilial_TbcPfjEndereco", "IdPfj", "IdPfj", IsForeignKey=false)]
        [SoapIgnore()]
		[Composition()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "TbcPfjEnderecoList", EmitDefaultValue = true)]
        public IEnumerable<TbcPfjEndereco> TbcPfjEnderecoList
        {
            get { 
        if (_TbcPfjEnderecoList == null)
            _TbcPfjEnderecoList = new List<TbcPfjEndereco>();
        return _TbcPfjEnderecoList; }

            set
            {
                if (_TbcPfjEnderecoList == value)
                    return;

                _TbcPfjEnderecoList = value;
                RaisePropertyChanged("TbcPfjEnderecoList");
            }
        }
        
        // TbcPfjTelefone children, joined on IdPfj.
        private IEnumerable<TbcPfjTelefone> _TbcPfjTelefoneList;
        [Association("FK_TbcFilial_TbcPfjTelefone", "IdPfj", "IdPfj", IsForeignKey=false)]
        [SoapIgnore()]
		[Composition()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "TbcPfjTelefoneList", EmitDefaultValue = true)]
        public IEnumerable<TbcPfjTelefone> TbcPfjTelefoneList
        {
            get { 
        if (_TbcPfjTelefoneList == null)
            _TbcPfjTelefoneList = new List<TbcPfjTelefone>();
        return _TbcPfjTelefoneList; }

            set
            {
                if (_TbcPfjTelefoneList == value)
                    return;

                _TbcPfjTelefoneList = value;
                RaisePropertyChanged("TbcPfjTelefoneList");
            }
        }

        #endregion
        #region Search Methods
		public static void OnFiltering(List<Beltaro.Tools.EntitySearch> searchList)
        {
            
        }
		
        // A user whose Beltaro id differs from the economic-group id sees only branches of that
        // group. When the two ids are equal, the query is not narrowed.
        public static void OnSearching(ref IQueryable<TbcFilial> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
			// The two ids come from UserServiceHelper; the first is read through the named
			// connection.
			var userIdBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroCadastroBase");
			var userIdGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();

			// Example: ids 5 and 5 leave the query as it is; ids 5 and 8 add IdGpecon == 8, so
			// rows of other groups and rows with no group are dropped.
			if (userIdBeltaro != userIdGpecon)
				searchDefinition = searchDefinition.Where(f => f.IdGpecon == userIdGpecon); // Grupo Econômico do usuário X Grupo Econômico da Filial
		}

        // Runs after the branch is saved. It stores the accounting-head self-reference, copies the
        // main address to the administrative and operational databases, and for users outside the
        // Beltaro group also copies the branch to the administrative database.
        public void OnSavedChanges(CadastroPfjDomainService context, ChangeOperation changeOperation)
        {
            context.IsSecure = true;
            // Both ids are read with .Value. A request without a current application or Beltaro id
            // throws InvalidOperationException here.
            var idAplicativo = Beltaro.Business.Tools.UserServiceHelper.GetCurrentApplicativeId().Value;
            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();

            int? idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroCadastroBase", idAplicativo).Value;

            // A delete skips the matriz and address steps below; the Administrativo copy further
            // down excludes delete as well.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // Only true makes the row its own matriz; false and null keep IdMatrizContabil as
                // it was.
                if (IndicaMatrizContabil == true)
                {
                    // Example: IdFilialPfj 40, NomeFilial N and CodigoFilial C give
                    // IdMatrizContabil 40, NomeMatrizContabil N and CodigoMatrizContabil C.
                    IdMatrizContabil = IdFilialPfj;
                    NomeMatrizContabil = NomeFilial;
                    CodigoMatrizContabil = CodigoFilial;

                    // The new matriz id goes straight to ID_MATRIZ_CONTABIL_PFJ of the stored
                    // TBC_FILIAL row through a model from context.GetEDM(), disposed at the end of
                    // the using block. If the row is not found, SaveChanges runs with nothing to
                    // write.
                    using (var edm = context.GetEDM())
                    {
                        var tbcFilial = edm.TBC_FILIAL.Where(w => w.ID_FILIAL_PFJ == this.IdFilialPfj).FirstOrDefault();
                        if (tbcFilial != null)
                        {
                            tbcFilial.ID_MATRIZ_CONTABIL_PFJ = this.IdMatrizContabil;
                        }
                        edm.SaveChanges();
                    }
                }

                // A second domain-service context built from GetEnvironmentInfo(3) reloads this
                // row by IdFilialPfj; the result is null when that context has no such row.
                var edmBeltaroCadastroBaseFilial = new BeltaroCadastroBase(new SecurityHelper().GetEnvironmentInfo(3));
                var contextFilialOp = new CadastroPfjDomainService(edmBeltaroCadastroBaseFilial);
                contextFilialOp.IsSecure = true;
                var contextFilial = contextFilialOp.GetTbcFilial().Where(f => f.IdFilialPfj == this.IdFilialPfj).FirstOrDefault();

                // A third context, built from GetEnvironmentInfo(2), is where the row with the
                // same CnpjCpf is looked up.
                var edmBeltaroCadastroBaseFilialTrib = new BeltaroCadastroBase(new SecurityHelper().GetEnvironmentInfo(2));
                var contextFilialOpTrib = new CadastroPfjDomainService(edmBeltaroCadastroBaseFilialTrib);
                contextFilialOpTrib.IsSecure = true;
                TbcFilial cadstroTbcFilial = null;

                // With application id 2 the match uses this entity's CnpjCpf; any other id uses
                // the CnpjCpf of the row read through the environment-3 context, which therefore
                // has to exist.
                if(idAplicativo == 2)
                {
                    cadstroTbcFilial = contextFilialOpTrib.GetTbcFilial().Where(f => f.CnpjCpf == this.CnpjCpf).FirstOrDefault();
                }
                else
                {
                    cadstroTbcFilial = contextFilialOpTrib.GetTbcFilial().Where(f => f.CnpjCpf == contextFilial.CnpjCpf).FirstOrDefault();
                }

                // The Administrativo address is written only when the environment-2 context holds
                // a row with that CnpjCpf. The ID_PFJ of the address comes from that row's IdPfj,
                // not from this entity.
                if (cadstroTbcFilial != null)
                {

                    //Logica de Replicação para o Administrativo.
                    var administrativo = new BeltaroAdministrativo();

                    var rpPfj = new RepositorioPFJ(administrativo);

                    // The address copies this entity's fields with three derived values.
                    // LX_TIPO_LOGRADOURO falls back to the Rua code when LxTipoLogradouro is
                    // unset. PAIS is "Brasil" only when IdCep is above zero and empty otherwise,
                    // so IdCep null or 0 gives an empty PAIS. LX_TIPO_ENDERECO is Residencial when
                    // LxPfjFisicaJuridica equals the FISICA code and Comercial otherwise.
                    var tblEndFilialAdm = new Beltaro.Administrativo.BM.TBC_PFJ_ENDERECO()
                    {
                        LX_TIPO_LOGRADOURO = LxTipoLogradouro.HasValue ? LxTipoLogradouro : System.Convert.ToByte(Beltaro.CadastroBase.BV.Domains.LxTipoLogradouro.Rua.Value),
                        LOGRADOURO = Logradouro,
                        NUMERO = Numero,
                        BAIRRO = Bairro,
                        CEP = Cep,
                        MUNICIPIO = Municipio,
                        UF = Uf,
                        COMPLEMENTO = Complemento,
                        OBS_ENDERECO = ObsEndereco,
                        ID_MUNICIPIO = IdMunicipio,
                        ID_UF = IdUf,
                        ID_PAIS = IdPais,
                        PAIS = IdCep != null && IdCep > 0 ? "Brasil" : string.Empty,
                        ID_CEP = IdCep,
                        INSCR_ESTADUAL = InscrEstadual,
                        INSCR_MUNICIPAL = InscrMunicipal,
                        INDICA_ENDERECO_ULTILIZADO = true,
                        ID_PFJ = cadstroTbcFilial.IdPfj,
                        INATIVO = false,
                        INDICA_PRINCIPAL = true,
                        LX_TIPO_ENDERECO = (LxPfjFisicaJuridica == System.Convert.ToByte(Beltaro.CadastroBase.BV.Domains.LX_PFJ_FISICA_JURIDICA.FISICA.Value)) ? System.Convert.ToByte(Beltaro.CadastroBase.BV.Domains.LX_TIPO_ENDERECO.Residencial.Value) : System.Convert.ToByte(Beltaro.CadastroBase.BV.Domains.LX_TIPO_ENDERECO.Comercial.Value),
                        NOME_ENDERECO = "Endereço Principal",
                        CNPJ_CPF_COLETA_ENTREGA = string.Empty
                    };

                    var objTbcPfjEndAdm = rpPfj.ResolvePfjEnderecoAdministrativo(tblEndFilialAdm);

                }

                //Faz a replicação do endereço da filial para o Operacional.
                if (idAplicativo == 3)
                {
                    // For application id 3 the same address also goes to the Operacional model,
                    // this time with this entity's own IdPfj as ID_PFJ and without any CnpjCpf
                    // lookup.
                    var operacional = new Beltaro.Operacional.BM.BeltaroOperacional();
                    var rpPfj = new Beltaro.Operacional.BM.Rules.Pfj.RepositorioPfj(operacional);

                    var tblEndFilialOp = new Beltaro.Operacional.BM.TBC_PFJ_ENDERECO()
                    {
                        LX_TIPO_LOGRADOURO = LxTipoLogradouro.HasValue ? LxTipoLogradouro : System.Convert.ToByte(Beltaro.CadastroBase.BV.Domains.LxTipoLogradouro.Rua.Value),
                        LOGRADOURO = Logradouro,
                        NUMERO = Numero,
                        BAIRRO = Bairro,
                        CEP = Cep,
                        MUNICIPIO = Municipio,
                        UF = Uf,
                        COMPLEMENTO = Complemento,
                        OBS_ENDERECO = ObsEndereco,
                        ID_MUNICIPIO = IdMunicipio,
                        ID_UF = IdUf,
                        ID_PAIS = IdPais,
                        PAIS =  IdCep != null && IdCep > 0 ? "Brasil" : string.Empty,
                        ID_CEP = IdCep,
                        INSCR_ESTADUAL = InscrEstadual,
                        INSCR_MUNICIPAL = InscrMunicipal,
                        INDICA_ENDERECO_ULTILIZADO = true,
                        ID_PFJ = IdPfj,
                        INATIVO = false,
                        INDICA_PRINCIPAL = true,
                        LX_TIPO_ENDERECO = (LxPfjFisicaJuridica == System.Convert.ToByte(Beltaro.CadastroBase.BV.Domains.LX_PFJ_FISICA_JURIDICA.FISICA.Value)) ? System.Convert.ToByte(Beltaro.CadastroBase.BV.Domains.LX_TIPO_ENDERECO.Residencial.Value) : System.Convert.ToByte(Beltaro.CadastroBase.BV.Domains.LX_TIPO_ENDERECO.Comercial.Value),
                        NOME_ENDERECO = "Endereço Principal",
                        CNPJ_CPF_COLETA_ENTREGA = string.Empty
                    };

                    var objTbcPfjEndOp = rpPfj.ResolvePfjEnderecoOperacional(tblEndFilialOp);
                }
            }

            //Cadastrar as Filiais do Administrativo caso o usuário não seja o Grupo Beltaro!
            if (idBeltaro != idGpecon && changeOperation != ChangeOperation.Delete)
            {
                // Runs for insert and update, not delete. It runs only when the user's Beltaro id
                // differs from the economic-group id.
                try
                {
                    //Faz a replicação da filial para o Administrativo.
                    CadastraFilialAdministrativo(this.IdFilialPfj);
                }
                catch (Exception ex)
                {
                    // The caught exception is thrown again, so a failure in
                    // CadastraFilialAdministrativo ends this method before RefreshKeys.
                    throw ex;
                }
            }

            // RefreshKeys is reached only when every earlier step finished without an exception,
            // and it runs for delete as well.
            RefreshKeys();
        }

        public void CadastraRateio(int IdCentroResultado, int idFilial, string codigo, string descricao)
        {
            // The IContabil implementation is found at run time by ImplementationHelper, using
            // "ImplementacoesContabil" and the "*.Implementations*" pattern.
            IContabil iContabil = Beltaro.Tools.ImplementationHelper<IContabil>.GetInstance("ImplementacoesContabil", "*.Implementations*");
            // When no implementation is found, a plain Exception is thrown before any RateioPadrao
            // is built.
            if (iContabil == null)
                throw new Exception("Não foi possível instanciar o contrato para gerar o Rateio da Filial.");

            // Inside this initializer the right-hand IdCentroResultado is the method parameter,
            // which hides this class's property of the same name, so the argument is copied, not
            // this.IdCentroResultado.
            var rateio = new Beltaro.Contabilidade.BL.RateioPadrao
            {
                IdCentroResultado = IdCentroResultado,
                IdFilialPfj = idFilial,
                CodRateio = codigo,
                DescRateio = descricao
            };

            iContabil.CriarRateioPadrao(rateio);
        }
        #region CadastraFilialAdministrativo
        // Copies the environment-3 TbcFilial with id idFilial into the environment-2 context,
        // pairing rows by CnpjCpf. It does work only when the current application id is 3; any
        // other or missing id returns without changes. Any failure inside is rethrown as a new
        // Exception whose message is the fixed prefix followed by the original message.
        public void CadastraFilialAdministrativo(int? idFilial)
        {
            try
            {
                int? idAplicativoAtual = Beltaro.Business.Tools.UserServiceHelper.GetCurrentApplicativeId();
                // A null application id fails HasValue, so the copy is skipped.
                if (idAplicativoAtual.HasValue && idAplicativoAtual == 3) //App Operacional
                {
                    var edmBeltaroCadastroBaseFilial = new BeltaroCadastroBase(new SecurityHelper().GetEnvironmentInfo(3));

                    var contextFilialOp = new CadastroPfjDomainService(edmBeltaroCadastroBaseFilial);
                    contextFilialOp.IsSecure = true;
                    // The source row is read from environment 3 by idFilial. Later lines read its
                    // CnpjCpf and IdMatrizContabil, so the row has to exist.
                    var filialOp = contextFilialOp.GetTbcFilial().Where(f => f.IdFilialPfj == idFilial).FirstOrDefault();

                    var edmBeltaroCadastroBaseFilialTrib = new BeltaroCadastroBase(new SecurityHelper().GetEnvironmentInfo(2));
                    var contextFilialTrb = new CadastroPfjDomainService(edmBeltaroCadastroBaseFilialTrib);
                    contextFilialTrb.IsSecure = true;
                    // Rows are paired across the two contexts by CnpjCpf, not by id.
                    var filialTb = contextFilialTrb.GetTbcFilial().Where(f => f.CnpjCpf == filialOp.CnpjCpf).FirstOrDefault();

                    // filialAdm is the same object as filialOp, not a copy, so the id changes
                    // below also change the loaded source instance.
                    TbcFilial filialAdm = filialOp;


                    TbcFilial matriz = null;
                    // The matriz is resolved in two hops: the environment-3 matriz row by
                    // filialOp.IdMatrizContabil, then its environment-2 twin by CnpjCpf. A null
                    // IdMatrizContabil or a missing twin leaves matriz null.
                    var matrizOpl = contextFilialOp.GetTbcFilial().Where(f => f.IdFilialPfj == filialOp.IdMatrizContabil).FirstOrDefault();
                    if(matrizOpl != null)
                        matriz = contextFilialTrb.GetTbcFilial().Where(f => f.CnpjCpf == matrizOpl.CnpjCpf).FirstOrDefault();
                    


                    // Example: the source has CnpjCpf X, and the environment-2 row with X has
                    // IdFilialPfj 7 and IdPfj 9. filialAdm then takes 7 and 9 and goes to the
                    // update path. Its IdMatrizContabil becomes the environment-2 matriz's own
                    // IdMatrizContabil, which equals that matriz's IdFilialPfj when it is its own
                    // matriz.
                    if (filialTb != null)
                    {
                        filialAdm.IdFilialPfj = filialTb.IdFilialPfj;
                        filialAdm.IdPfj = filialTb.IdPfj;
                        if (matriz != null)
                            filialAdm.IdMatrizContabil = matriz.IdMatrizContabil;
                        else
                            filialAdm.IdMatrizContabil = null;
                    }
                    else
                    {
                        // Ids of -1 mark the record as new, so the insert path below assigns real
                        // keys. On insert the accounting-head link is cleared when no
                        // administrative head is found.
                        filialAdm.IdFilialPfj = -1;
                        filialAdm.IdPfj = -1;
                        filialAdm.IdMatrizContabil = null;
                        if (matriz != null)
                            filialAdm.IdMatrizContabil = matriz.IdMatrizContabil;                
                    }
                    
                    // Insert or update follows the same filialTb test as above. OnSavingChanges
                    // then runs against the environment-2 context before SaveCustomChanges, so its
                    // field derivations and rule checks apply to the copy as well.
                    if (filialTb == null)
                    {
                        contextFilialTrb.InsertTbcFilial(filialAdm);
                        filialAdm.OnSavingChanges(contextFilialTrb, ChangeOperation.Insert);
                    }
                    else
                    {
                        contextFilialTrb.UpdateTbcFilial(filialAdm);
                        filialAdm.OnSavingChanges(contextFilialTrb, ChangeOperation.Update);
                    }

                    // Nothing is written to the environment-2 context until this call; an
                    // exception in the lines above leaves it unsaved.
                    contextFilialTrb.SaveCustomChanges();
                }
            }
            catch (Exception ex)
            {
                // Example: a check failing with "Matriz Contábil é Requerido." surfaces as
                // "Ocorreu um erro ao cadastrar a filial no administrativo: Matriz Contábil é
                // Requerido.".
                throw new Exception("Ocorreu um erro ao cadastrar a filial no administrativo: " + ex.Message.ToString());
            }
        }
        #endregion //CadastraFilialAdministrativo
        // Derives fields and enforces rules before a save. The derivations at the top run for
        // every operation, delete included. Rule violations on insert throw DomainException, while
        // refusing to drop the matriz role on update throws a plain Exception.
        public void OnSavingChanges(CadastroPfjDomainService context, ChangeOperation changeOperation)
        {
            // CodigoFilial and NomeFilial are always taken from the TbcPfj values CodigoPfj and
            // NomeFantasiaApelido. IndicaFilial is forced to true, LxPfjFisicaJuridica to 2 and
            // IndicaHubfiscalAtualizado to false, whatever the client sent.
            CodigoFilial = CodigoPfj;
            NomeFilial = NomeFantasiaApelido;
            IndicaFilial = true;
            LxPfjFisicaJuridica = (byte)2;
            IndicaHubfiscalAtualizado = false;            
           
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            { 
                // Example: IndicaHubfiscal true and IndicaMatrizContabil false with
                // IdMatrizContabil null throw on insert and on update. With IdMatrizContabil 0
                // they throw only on insert, since on update 0 has a value and passes. A null in
                // either flag skips the check.
                if (IndicaHubfiscal == true && IndicaMatrizContabil == false && (!IdMatrizContabil.HasValue || (changeOperation == ChangeOperation.Insert && IdMatrizContabil == 0)))
                {
                    throw new DomainException("Matriz Contábil é Requerido.");
                }
            }

            if (changeOperation == ChangeOperation.Insert)
            {
                // Zero is turned into null only after the check above, so an insert that should
                // have failed with 0 has already thrown; other inserts with 0 are stored with no
                // matriz.
                if (IdMatrizContabil == 0)
                {
                    IdMatrizContabil = null;
                }

                // The three requirements are checked in order and the first missing one throws.
                // For example, BandeiraRede set but IdGpecon null reports the group message even
                // when IdLjvCanalVenda is also missing.
                if (IncluiLoja == true)
                {
					if(!BandeiraRede.HasValue)
						throw new DomainException("Para incluir também a loja, é necessário informar a Bandeira Rede.");
					if(!IdGpecon.HasValue)
						throw new DomainException("Para incluir também a loja, é necessário informar o Grupo Econômico.");
					if(!IdLjvCanalVenda.HasValue)
						throw new DomainException("Para incluir também a loja, é necessário informar o Canal de Venda.");
                }

                if (IncluiDeposito == true)
                {
					// Only null fails here; an empty or blank code passes.
					if(CodDeposito == null)
						throw new DomainException("Para incluir também o depósito, é necessário informar a Código do Depósito.");
                }
            }

            if (changeOperation == ChangeOperation.Update)
            {
                // Reads the stored TBC_FILIAL row to see its matriz link before this update. When
                // the row is not found, no check is made.
                var tbcFilial = context.GetEDM().TBC_FILIAL.Where(f => f.ID_FILIAL_PFJ == this.IdFilialPfj).FirstOrDefault();

                if (tbcFilial != null)
                {
                    //Verifica se a Matriz Contabil veio nula durante a alteração e valida se existe outras filiais que estão associadas com está filial.
                    if (tbcFilial.ID_MATRIZ_CONTABIL_PFJ == this.IdFilialPfj && IndicaMatrizContabil == false)
                    {
                        // The count includes this row itself, hence the test for more than one.
                        // Example: stored row 10 with ID_MATRIZ_CONTABIL_PFJ 10 is now sent with
                        // IndicaMatrizContabil false. If rows 10, 12 and 15 point at 10, the count
                        // is 3 and the update is refused; if only row 10 does, the count is 1 and
                        // it goes through.
                        var tbcFilialExiste = context.GetEDM().TBC_FILIAL.Where(f => f.ID_MATRIZ_CONTABIL_PFJ == this.IdFilialPfj).Count();

                        if (tbcFilialExiste > 1)
                        {
                            throw new Exception("Não é possível alterar este cadastro. Existem filiais associadas Matriz Contábil selecionada.");
                        }
                    }
                }
            }
        }

        #region Popular Loja
        /// <summary>
        /// Popula as informações do objeto Loja com as informações do objeto Filial.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private LjvLoja PopulaLoja(LjvLoja item)
        {
            // Copies only the address fields of this record onto the LjvLoja; identity fields and
            // flags on the item stay as they were.
            item.Bairro = Bairro;
            item.Cep = Cep;
            item.Complemento = Complemento;
            item.Cidade = Municipio;
            item.DescUf = Uf;
            item.DescPais = Pais;
            item.IdCep = IdCep;
            item.Logradouro = Logradouro;
            item.Numero = Numero;
            // Nullable ToString gives an empty string when LxTipoLogradouro has no value, and
            // otherwise the stored number as text.
            item.TipoLogradouro = ((LxTipoLogradouro)).ToString();
            // DataAtualizacao takes local time from DateTime.Now on each call.
            item.DataAtualizacao = System.DateTime.Now;

            return item;
        }

        //PopulaLoja para tabela do Operacional.
        private Beltaro.Operacional.BM.LJV_LOJA PopulaLjvLoja(Beltaro.Operacional.BM.LJV_LOJA item)
        {
            // Mirrors PopulaLoja for the Operacional LJV_LOJA entity: address fields,
            // TIPO_LOGRADOURO text and DATA_ATUALIZACAO only; code, name and flags are left alone.
            item.BAIRRO = Bairro;
            item.CEP = Cep;
            item.COMPLEMENTO = Complemento;
            item.CIDADE = Municipio;
            item.DESC_UF = Uf;
            item.DESC_PAIS = Pais;
            item.ID_CEP = IdCep;
            item.LOGRADOURO = Logradouro;
            item.NUMERO = Numero;
            item.TIPO_LOGRADOURO = ((LxTipoLogradouro)).ToString();
            item.DATA_ATUALIZACAO = System.DateTime.Now;

            return item;
        }
        #endregion //Popular Loja

        // Writes to the Operacional model when the current application id is 3 and does nothing
        // for any other id. On update it refreshes the address and INATIVO of existing LJV_LOJA
        // rows for this record. On insert it creates the LJV_LOJA and STK_DEPOSITO rows asked for
        // by IncluiLoja and IncluiDeposito and, when both are asked for, links them to each other.
        public void OnTransactedChanges(CadastroPfjDomainService context, ChangeOperation changeOperation)
        {
            // .Value throws InvalidOperationException when there is no current application id.
            int idAplicativo = Beltaro.Business.Tools.UserServiceHelper.GetCurrentApplicativeId().Value;

            #region Replicação para Operacional
            if (idAplicativo == 3)
            {
                var beltaroOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();
                // Change detection and lazy loading are switched off for the writes below; the
                // insert branch switches both back on after its first SaveChanges, before the
                // queries that fetch the saved rows.
                beltaroOperacional.Configuration.AutoDetectChangesEnabled = false;
                beltaroOperacional.Configuration.LazyLoadingEnabled = false;
                context.IsSecure = true;
                if (changeOperation == ChangeOperation.Update)
                {
                    var idFilial = IdFilialPfj;
                    // Lojas are read twice for the same filial id: through context, for
                    // InativoLoja, and from the Operacional model, for the rows to edit. The two
                    // sets are then matched on IdLoja = ID_LOJA.
                    var ljvLojaList = context.GetLjvLoja().Where(r => r.IdFilialPfj == idFilial).ToList();
                    var ljvLoja = beltaroOperacional.LJV_LOJA.Where(r => r.ID_FILIAL_PFJ == idFilial).ToList();
                    foreach (var item in ljvLoja)
                    {
                        PopulaLjvLoja(item);
                        // An Operacional row with no matching loja in context keeps its INATIVO
                        // and only gets the address refresh.
                        var alteraLoja = ljvLojaList.Where(x => x.IdLoja == item.ID_LOJA).FirstOrDefault();
                        if (alteraLoja != null)
                        {
                            item.INATIVO = alteraLoja.InativoLoja;
                        }
                        // SaveChanges runs once per loja row inside the loop, so a failure leaves
                        // the earlier rows already saved.
                        beltaroOperacional.SaveChanges();
                    }
                }
                #region Insert Loja
                if (changeOperation == ChangeOperation.Insert)
                {
				    // Both entities are created up front even when a flag is off; only those whose
				    // flag is true are added to the model.
				    var loja = new Beltaro.Operacional.BM.LJV_LOJA();

                    Beltaro.Operacional.BM.STK_DEPOSITO deposito = new Beltaro.Operacional.BM.STK_DEPOSITO();
                    
                    if (IncluiLoja == true)
                    {
                        // COD_LOJA is the trimmed CodigoFilial, which OnSavingChanges took from
                        // CodigoPfj; DESC_LOJA and DESC_DEPOSITO both use NomeFilial.
                        loja.COD_LOJA = CodigoFilial.Trim();
                        loja.DESC_LOJA = NomeFilial;
                        loja.DATA_ATUALIZACAO = System.DateTime.Now;
                        loja.DATA_CADASTRO = System.DateTime.Now;
                        loja.ID_FILIAL_PFJ = IdPfj;
                        // The three ids that OnSavingChanges requires use GetValueOrDefault(0), so
                        // a value still missing here is stored as 0 instead of failing.
                        loja.ID_BANDEIRA_REDE = BandeiraRede.GetValueOrDefault(0);
						loja.ID_GPECON = IdGpecon.GetValueOrDefault(0);
						loja.ID_LJV_CANAL_VENDA = IdLjvCanalVenda.GetValueOrDefault(0);
                        loja.INATIVO = false;
                        loja.INDICA_ECOMMERCE = IndicaEcommerce;
                        loja.INDICA_FRANQUIA = IndicaFranquia;
                        loja.INDICA_SOMENTE_CRM = false;
                        loja.ID_REGIAO_COMERCIAL = IdRegiaoComercial;
                        loja.COMPLEMENTO = Complemento;
                        loja.BAIRRO = Bairro;
                        loja.CEP = Cep;
                        loja.CIDADE = Municipio;
                        loja.DESC_UF = Uf;
                        loja.DESC_PAIS = Pais;
                        loja.ID_CEP = IdCep;
                        loja.LOGRADOURO = Logradouro;
                        loja.NUMERO = Numero;
                        loja.TELEFONE = FoneFixo;
                        loja.TIPO_LOGRADOURO = ((LxTipoLogradouro)).ToString();
                        loja.DDD = DddFixo;
                        // ID_BELTARO is read with .Value, so a missing current id throws before
                        // the loja is added.
                        loja.ID_BELTARO = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroCadastroBase", idAplicativo).Value;

                        beltaroOperacional.LJV_LOJA.Add(loja);
                    }

                    if (IncluiDeposito == true)
                    {
                        deposito.COD_DEPOSITO = CodDeposito;
                        deposito.CTRL_STK_LOCALIZACAO = CtrlStkLocalizacao;
                        deposito.CTRL_STK_LOTE = CtrlStkLote;
                        deposito.DESC_DEPOSITO = NomeFilial;
                        deposito.ID_FILIAL_PFJ = IdPfj;
                        deposito.ID_BELTARO = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroCadastroBase", idAplicativo).Value;

                        beltaroOperacional.STK_DEPOSITO.Add(deposito);
                    }

                    // One SaveChanges stores the loja and the depósito together; the ids they
                    // receive are needed for the links below.
                    beltaroOperacional.SaveChanges();

                    beltaroOperacional.Configuration.AutoDetectChangesEnabled = true;
                    beltaroOperacional.Configuration.LazyLoadingEnabled = true;

                    // Atualiza Loja e Depósito.
                    if (IncluiLoja == true || IncluiDeposito == true)
                    {
						// The saved rows are found again by ID_FILIAL_PFJ, code and description,
						// the values set above. If more than one row matches, FirstOrDefault
						// returns just one of them.
						var _loja = beltaroOperacional.LJV_LOJA.Where(r => r.ID_FILIAL_PFJ == loja.ID_FILIAL_PFJ && r.COD_LOJA == loja.COD_LOJA && r.DESC_LOJA == loja.DESC_LOJA).FirstOrDefault();
						var _deposito = beltaroOperacional.STK_DEPOSITO.Where(r => r.ID_FILIAL_PFJ == deposito.ID_FILIAL_PFJ && r.COD_DEPOSITO == deposito.COD_DEPOSITO && r.DESC_DEPOSITO == deposito.DESC_DEPOSITO).FirstOrDefault();

						
						// The two links are set only when both flags are true: the loja gets the
						// depósito's ID_STK_DEPOSITO, then the depósito gets the loja's ID_LOJA,
						// each followed by its own SaveChanges. With only one flag true, the
						// lookups still run but nothing is linked.
						if (IncluiLoja == true && IncluiDeposito == true)
						{
							_loja.ID_STK_DEPOSITO = _deposito.ID_STK_DEPOSITO;
							beltaroOperacional.SaveChanges();
						}

						if (IncluiDeposito == true && IncluiLoja == true)
						{
							_deposito.ID_LOJA = _loja.ID_LOJA;
							beltaroOperacional.SaveChanges();
						}
						_loja = null;
						_deposito = null;
                    }

                    loja = null;
                    deposito = null;
                }
                #endregion //Insert Loja
                
                beltaroOperacional = null;

                // RefreshKeys is called only inside the application-3 branch, after the
                // Operacional writes.
                base.RefreshKeys();
            }
            #endregion //Replicação para Operacional
        }

        // Replaces the lookup with the banners/networks of the current Beltaro id, built in
        // memory. Without a current id the incoming query stays unchanged.
        public static void OnLookingUpLookUpTbcBandeiraRedeLoja(ref IQueryable<LookUpTbcBandeiraRedeLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Results are built in memory and exposed with AsQueryable, so later operators on
            // searchDefinition run over this list, not in the database.
            var results = new List<LookUpTbcBandeiraRedeLoja>();

            var beltaroCadastroBase = new BeltaroCadastroBase();
            var idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroCadastroBase");
            if (idBeltaro.HasValue)
            {
                // Example: current id 4 yields one lookup row per TBC_BANDEIRA_REDE row with
                // ID_BELTARO 4. When there are none, the lookup becomes an empty query instead of
                // keeping the incoming one, and any filter already on the incoming query is
                // dropped.
                var tbcBandeiraRedeList = beltaroCadastroBase.TBC_BANDEIRA_REDE.Where(b => b.ID_BELTARO == idBeltaro).ToList();

                foreach (Beltaro.CadastroBase.BM.TBC_BANDEIRA_REDE item in tbcBandeiraRedeList)
                {
                    LookUpTbcBandeiraRedeLoja tbcBandeitaRedeLoja = new LookUpTbcBandeiraRedeLoja();
                    // Only id, code and description are filled; no other lookup field is set.
                    tbcBandeitaRedeLoja.IdBandeiraRede = item.ID_BANDEIRA_REDE;
                    tbcBandeitaRedeLoja.CodBandeiraRede = item.COD_BANDEIRA_REDE;
                    tbcBandeitaRedeLoja.DescBandeiraRede = item.DESC_BANDEIRA_REDE;
                    results.Add(tbcBandeitaRedeLoja);
                }

                searchDefinition = results.AsQueryable();
            }
        }
        #endregion
    }
}

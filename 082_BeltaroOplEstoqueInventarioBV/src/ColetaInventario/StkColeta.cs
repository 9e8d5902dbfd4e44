/*
 * Defines the StkColeta entity: one STK_COLETA row, plus display fields read through related
 * tables, with two child collections. StkColetaItemList is keyed by IdColeta, and
 * AdtLogOcorrenciaList is keyed by the pair IdColeta and NumeroColeta. FillDetails loads these
 * children through the ColetaInventarioDomainService, GetFlatEntities flattens the loaded tree
 * into one list, ResetDetails drops it, and AdjustHierarchyForSaving links loose children in a
 * change set to this parent by their positions. CreateMetaDataMaps tells the query layer which
 * properties map to STK_COLETA columns and foreign keys. Around a save, OnSavingChanges applies
 * the delete, insert and partial-adjustment rules and numbers new records, OnSavedChanges reloads
 * the stored status, and OnLookingUpLookUpStkInventarioSetor narrows the sector lookup query.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.SqlTypes;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using System.ComponentModel.Composition;
using Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario;


namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
	/// <summary>
	/// <para>TABELA ORIGEM: STK_COLETA</para>
	/// </summary>
	[DataContract(IsReference = false, Name = "StkColeta")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "STK_COLETA.ID_COLETA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];" +
        "SizeGridConfigurations[];" +
        "ReplicationKey[];" +
        "CompositionHierarchy[StkColeta,StkColeta.StkColetaItem,StkColeta.AdtLogOcorrencia,AdtLogOcorrencia.AdtLogOcorrenciaDetalhe];" +
        "IsOlap[false];" +
        "OlapCatalogName[];" +
        "CubeName[];" +
        "IsAggregationView[false];" +
        "ForceAggregationPaging[false];" +
        "HasLocalResultEntityAdapters[false];" +
        "TemporaryKeyName[IdColeta];" +
        "ReadOnly[false];" +
        "Entities[STK_COLETA:IdColeta|STK_INVENTARIO_SETOR:IdInventarioSetor];" +
        "SubQueryInfo[];" +
        "EdmEntityName[STK_COLETA];" +
        "EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)];" +
        "EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta")]
	public class StkColeta: Entity
	{
		/* BEGIN INI ENTITYATTRIBUTE */
		private string _CodLoja;
		// Backs CodSkuAdd. Like _DigitacaoSKU and _DigitacaoQtde, it has an empty EdmKey and no
		// entry in CreateMetaDataMaps, so this class gives it no column mapping.
		private string _CodSkuAdd;
		private DateTime? _DataColeta;
		private string _DescColeta;
		private string _DescDocumentoTipo;
		private string _DescGrupoEconomico;
		private string _DescGrupoEconomicoLoja;
		private string _DescInventario;
		private string _DescLoja;
		private string _DescSetor;
		// Backs Finalizar. Setting it only stores the flag and raises events; nothing in this
		// class turns it into a change of _LxStatusColeta.
		private bool _Finalizar;
		private int? _IdBandeiraRede;
		// Key of the record. FillDetails, AdjustHierarchyForSaving and OnSavedChanges match child
		// rows or the stored row on it, and TemporaryIdColeta copies it when unset.
		private int _IdColeta;
		private Int16 _IdDocumentoTipo;
		private int _IdFilialPfj;
		private int _IdGpecon;
		private int? _IdGpeconLoja;
		private int? _IdInventarioSetor;
		private int? _IdLjvCanalVenda;
		private int? _IdLoja;
		// Three romaneio ids reached by different paths. _IdStkRomaneio is the foreign key to
		// STK_ROMANEIO and drives the delete check in OnSavingChanges. _IdStkRomaneioInventario,
		// filled through the inventory lookup, drives the partial-adjustment SKU check and the
		// numbering of new records.
		private Int64 _IdStkRomaneio;
		private Int64? _IdStkRomaneioInventario;
		// Reached through the sector's STK_ROMANEIO_AJUSTE and filled by the sector lookup; no
		// method in this class reads it.
		private Int64? _IdStkRomaneioSetor;
		// Status code. LxStatusColetaName turns it into text from the LX_STATUS_COLETA domain, the
		// insert checks count other rows by it, and OnSavedChanges overwrites it with the stored
		// value.
		private Int16 _LxStatusColeta;
		private int? _LxTipoAjuste;
		private string _NomeResponsavel;
		// Sequence number that OnSavingChanges assigns on insert; together with _IdColeta it keys
		// the AdtLogOcorrencia children.
		private Int16? _NumeroColeta;
		private int _NumeroRomaneio;
		private int? _NumeroRomaneioSetor;
		private Int16? _NumeroSetor;
		private string _ObsColeta;
		private string _SiglaDocumentoTipo;
		private string _DigitacaoSKU;
		private long? _DigitacaoQtde;
		private Int16? _LxStatusInventario;
		// Temporary key, seeded lazily from _IdColeta by its getter and never part of the column
		// map.
		private int _TemporaryIdColeta;
		// The child list fields may be null; the public getters replace null with an empty List,
		// and ResetDetails sets them back to null.
		private IEnumerable<AdtLogOcorrencia> _AdtLogOcorrenciaList;
		private IEnumerable<StkColetaItem> _StkColetaItemList;
		// Caches for the text names of the two status codes; the getters recompute them on every
		// read, so the cached value is only what the last read or set left there.
		private string _lxStatusColetaName;
		private string _lxTipoAjusteName;
		/* END INI ENTITYATTRIBUTE */
		#region Constructors

		public StkColeta() : this(true) { }

		// Passing false skips all defaults, leaving every field at its CLR default: DataColeta
		// null, IdDocumentoTipo and LxStatusColeta 0, LxTipoAjuste null.
		public StkColeta(bool setDefaults)
		{
			// The defaults go through the property setters, not the fields, so each one runs
			// ValidateProperty and raises the changing and changed notifications like a user edit.
			// The values match the DefaultValue entries in these properties' FunctionalPoint
			// attributes.
			if(setDefaults)
			{
				// DateTime.Now includes the local time of day, even though the property's display
				// format shows only dd/MM/yyyy.
				DataColeta = DateTime.Now;
				IdDocumentoTipo = 4021;
				LxStatusColeta = 1;
                LxTipoAjuste = 1;
            }
		}
		#endregion

		#region Methods

		// Returns this entity first, then each item child's own flattened list, then each log
		// child's. A parent with two items and one log, each flattening to itself, yields [this,
		// item1, item2, log].
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> result = new List<Object>();
			result.Add(this);
			/* BEGIN INI ENTITYATTRIBUTE */
			if (StkColetaItemList != null && StkColetaItemList.Count() > 0)
			{
				foreach (var item in StkColetaItemList)
				{
					// Going through the child's GetFlatEntities brings the child's own nested
					// children along in the same depth-first order.
					result.AddRange(item.GetFlatEntities());
				}
			}
			if (AdtLogOcorrenciaList != null && AdtLogOcorrenciaList.Count() > 0)
			{
				foreach (var item in AdtLogOcorrenciaList)
				{
					// Log entries come after all items, so the list order is always parent, item
					// subtrees, log subtrees.
					result.AddRange(item.GetFlatEntities());
				}
			}
			/* END INI ENTITYATTRIBUTE */
			return result;
		}

		// Clears the loaded child tree bottom-up: each child resets its own details before its
		// list is dropped.
		public virtual void ResetDetails()
		{
			/* BEGIN INI ENTITYATTRIBUTE */
			if (StkColetaItemList != null)
			{
				foreach (var item in StkColetaItemList)
				{
					// The grandchildren are reset before this list reference is released, so no
					// child keeps a loaded subtree after the reset.
					item.ResetDetails();
				}
				// Assigning null goes through the setter and raises PropertyChanged. The next read
				// of the property creates a fresh empty List, which lets FillDetails load again,
				// because FillDetails only queries when the list is empty.
				StkColetaItemList = null;
			}
			if (AdtLogOcorrenciaList != null)
			{
				foreach (var item in AdtLogOcorrenciaList)
				{
					item.ResetDetails();
				}
				// Same effect for the logs: the field becomes null and the next read yields an
				// empty List.
				AdtLogOcorrenciaList = null;
			}
			/* END INI ENTITYATTRIBUTE */
		}

		// Loads the children named in viewNames, or both kinds when viewNames is null.
		// serializedEntitySearch carries extra caller filters as a serialized List<EntitySearch>,
		// and jEntitySearch is passed through untouched. A take above zero fetches at most take
		// rows per collection from offset 0; take 0 fetches all matching rows.
		public virtual void FillDetails(ColetaInventarioDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			/* BEGIN INI ENTITYATTRIBUTE */
			if ((viewNames == null || viewNames.Contains("StkColetaItem")))
			{
				// The caller's filter list is deserialized again for each collection, so the key
				// filter added for items never leaks into the log query. An empty or null string
				// starts an empty list.
				var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch search = new EntitySearch("StkColetaItem");
				// These three expressions form one comparison: property, operator, value. For
				// IdColeta 57 the added search reads IdColeta == 57 on StkColetaItem.
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdColeta"));
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LessThanMoreThan, "=="));
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdColeta));
				searchList.Add(search);
				// The combined list is serialized back to a string because the domain service
				// query methods take their filters in that form.
				String currSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

				// A list that already holds rows is kept as is, so a second FillDetails call
				// neither reloads nor duplicates items; call ResetDetails first to force a reload.
				// The results are materialized with ToArray, so later changes to the query source
				// do not reach the list.
				if (StkColetaItemList == null || StkColetaItemList.Count() == 0)
                    if (take > 0)
                        StkColetaItemList = context.GetPagedStkColetaItem(currSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        StkColetaItemList = context.GetStkColetaItemByEntitySearchNoAssociations(currSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
			}
			// The log filter has two comparisons joined by &&: IdDocumento equals IdColeta, and
			// NumeroDocumento equals NumeroColeta. This is the same key pair as the
			// FK_StkColeta_AdtLogOcorrencia association.
			if ((viewNames == null || viewNames.Contains("AdtLogOcorrencia")))
			{
				var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch search = new EntitySearch("AdtLogOcorrencia");
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdDocumento"));
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LessThanMoreThan, "=="));
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdColeta));
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "NumeroDocumento"));
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LessThanMoreThan, "=="));
				search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, NumeroColeta));
				searchList.Add(search);
				// The string holds the caller's filters followed by this log key search, and it is
				// used only for the query below.
				String currSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

				// As with items, logs already present are kept and no query runs.
				if (AdtLogOcorrenciaList == null || AdtLogOcorrenciaList.Count() == 0)
                    if (take > 0)
                        AdtLogOcorrenciaList = context.GetPagedAdtLogOcorrencia(currSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        AdtLogOcorrenciaList = context.GetAdtLogOcorrenciaByEntitySearchNoAssociations(currSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
				// Unlike items, each log fills its own details, and this loop also runs over logs
				// that were already present. It passes the caller's original filter string, not
				// the one with the log key added, along with the same viewNames and take.
				foreach (var item in AdtLogOcorrenciaList)
				{
					item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}
			/* END INI ENTITYATTRIBUTE */
		}

		// Rebuilds parent–child links in a change set that arrived without them and returns true
		// if it linked anything. For each child type it picks entries that have no parent
		// reference, no Associations and no OriginalAssociations, and whose key fields match this
		// record. It then links them both ways by their positions in ChangeSetEntries.
		public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			Boolean result = false;
			/* BEGIN INI ENTITYATTRIBUTE */
			List<ChangeSetEntry> localStkColetaItemList = changeSet.ChangeSetEntries.Where(e => e.Entity is StkColetaItem && ((StkColetaItem)e.Entity).StkColeta == null &&
				e.Associations == null && e.OriginalAssociations == null && ((StkColetaItem)e.Entity).IdColeta == IdColeta).ToList();
			// Linking happens only when this parent's item list is empty; if the parent already
			// holds items, matching loose entries stay unlinked. Example: entries [this at 0, item
			// at 1, item at 2] give each item Associations["StkColeta"] = {0} and this entry
			// Associations["StkColetaItemList"] = {1, 2}.
			if (localStkColetaItemList.Count > 0 && StkColetaItemList.Count() == 0)
			{
				// The matched children become this parent's list, in change-set order.
				StkColetaItemList = localStkColetaItemList.Select(e => (StkColetaItem)e.Entity).ToList();
				List<int> pStkColetaItemList = new List<int>();
				// The parent's position is computed once, and every child points back to that same
				// index.
				int posthisStkColeta = (changeSet.ChangeSetEntries.IndexOf(entity));
                foreach(var currChangeSetEntry in localStkColetaItemList)
                {
                    // Each child's position is recorded in the same order the children were added
                    // to the list.
                    pStkColetaItemList.Add(changeSet.ChangeSetEntries.IndexOf(currChangeSetEntry));
                    ((StkColetaItem)currChangeSetEntry.Entity).StkColeta = this;
                    // A new dictionary cannot discard existing links, because the filter only
                    // picked entries whose Associations was null.
                    currChangeSetEntry.Associations = new Dictionary<String, int[]>();
                    currChangeSetEntry.Associations.Add("StkColeta", new []{posthisStkColeta});
                }
				// Set once any item was linked, even if the log step below links nothing.
				result = true;
				// The parent's dictionary may already exist, so it is reused. Dictionary.Add
				// throws when a key is already present, so each list key can be added to this
				// entry only once.
				if (entity.Associations == null) entity.Associations = new Dictionary<String, int[]>();
				entity.Associations.Add("StkColetaItemList", pStkColetaItemList.ToArray());
			}
			// Log entries must match both IdDocumento == IdColeta and NumeroDocumento ==
			// NumeroColeta, the same pair FillDetails filters on.
			List<ChangeSetEntry> localAdtLogOcorrenciaList = changeSet.ChangeSetEntries.Where(e => e.Entity is AdtLogOcorrencia && ((AdtLogOcorrencia)e.Entity).StkColeta == null &&
				e.Associations == null && e.OriginalAssociations == null && ((AdtLogOcorrencia)e.Entity).IdDocumento == IdColeta && ((AdtLogOcorrencia)e.Entity).NumeroDocumento == (NumeroColeta ?? null)).ToList();
			// The same empty-list rule applies: logs are linked only when this parent has none
			// yet.
			if (localAdtLogOcorrenciaList.Count > 0 && AdtLogOcorrenciaList.Count() == 0)
			{
				AdtLogOcorrenciaList = localAdtLogOcorrenciaList.Select(e => (AdtLogOcorrencia)e.Entity).ToList();
				List<int> pAdtLogOcorrenciaList = new List<int>();
				// Same parent index as for the items, computed again from the same entry.
				int posthisStkColeta1 = (changeSet.ChangeSetEntries.IndexOf(entity));
                // Each log gets its parent reference and its "StkColeta" association first. Only
                // then does it run its own AdjustHierarchyForSaving on the same change set, so
                // that step already sees the parent link.
                foreach(var currChangeSetEntry in localAdtLogOcorrenciaList)
                {
                    pAdtLogOcorrenciaList.Add(changeSet.ChangeSetEntries.IndexOf(currChangeSetEntry));
                    ((AdtLogOcorrencia)currChangeSetEntry.Entity).StkColeta = this;
                    currChangeSetEntry.Associations = new Dictionary<String, int[]>();
                    currChangeSetEntry.Associations.Add("StkColeta", new []{posthisStkColeta1});
				    ((AdtLogOcorrencia)currChangeSetEntry.Entity).AdjustHierarchyForSaving(currChangeSetEntry, changeSet);
                }
				result = true;
				// The dictionary may have been created by the item step above; the log key is
				// added next to "StkColetaItemList".
				if (entity.Associations == null) entity.Associations = new Dictionary<String, int[]>();
				entity.Associations.Add("AdtLogOcorrenciaList", pAdtLogOcorrenciaList.ToArray());
			}
			/* END INI ENTITYATTRIBUTE */
			return result;
		}
		#endregion

		#region Attributes

		/* BEGIN PROPERTYATTRIBUTE */
		[DataMemberAttribute(IsRequired = false, Name = "CodLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Order = 5, GroupName = "")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpeconLoja\" : \"Id Gpecon\", \"DescGrupoEconomicoLoja\" : \"Grupo Economico\", \"IdLjvCanalVenda\" : \"Loja Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpeconLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			// CodLoja is read through STK_ROMANEIO to LJV_LOJA, as its EdmKey shows, and has no
			// map in CreateMetaDataMaps. Its LookUpLjvLoja info lists IdBandeiraRede,
			// IdGpeconLoja, DescGrupoEconomicoLoja and IdLjvCanalVenda as companion fields, and
			// BeltaroStringLength caps it at 20.
			get
			{
                return _CodLoja;
			}
			set
			{
				// Assigning an equal value does nothing: no validation, no events. A new value is
				// validated first, then the changing event is raised while the old value is still
				// stored, then the field is written and the changed event follows. Every
				// data-bound scalar property below, through LxStatusInventario, repeats this
				// order.
				if (this._CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}					
			}
		}
  
		// Input field for a barcode or SKU code. Its FilterDataKey is empty and ExcludedAsFilter
		// is true, so it is never offered as a search filter, and it has no column map.
		[DataMemberAttribute(IsRequired = false, Name = "CodSkuAdd", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código de Barras / Sku", Order = 0, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string CodSkuAdd
		{
			get
			{
                return _CodSkuAdd;
			}
			set
			{
				if (this._CodSkuAdd != value)
				{
					ValidateProperty("CodSkuAdd", value);
					RaiseDataMemberChanging("CodSkuAdd");
					_CodSkuAdd = value;
					RaiseDataMemberChanged("CodSkuAdd");
				}					
			}
		}
  
		// Nullable date that the constructor fills with DateTime.Now unless defaults are turned
		// off. FunctionalPoint marks it IsEditable[false] with format dd/MM/yyyy, and
		// CreateMetaDataMaps maps it to DATA_COLETA.
		[DataMemberAttribute(IsRequired = false, Name = "DataColeta", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Data da Coleta", Order = 1, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.DATA_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.DATA_COLETA")]
		public DateTime? DataColeta
		{
			get
			{
                return _DataColeta;
			}
			set
			{
				if (this._DataColeta != value)
				{
					ValidateProperty("DataColeta", value);
					RaiseDataMemberChanging("DataColeta");
					_DataColeta = value;
					RaiseDataMemberChanged("DataColeta");
				}					
			}
		}
  
		// Own column DESC_COLETA, capped at 60 characters; its FunctionalPoint names NumeroColeta
		// as the connected field.
		[DataMemberAttribute(IsRequired = false, Name = "DescColeta", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Coleta", Order = 2, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NumeroColeta];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.DESC_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.DESC_COLETA")]
		public string DescColeta
		{
			get
			{
                return _DescColeta;
			}
			set
			{
				if (this._DescColeta != value)
				{
					ValidateProperty("DescColeta", value);
					RaiseDataMemberChanging("DescColeta");
					_DescColeta = value;
					RaiseDataMemberChanged("DescColeta");
				}					
			}
		}
  
		// Text read through the MVD_DOCUMENTO_TIPO relation rather than an STK_COLETA column. It
		// pairs with SiglaDocumentoTipo as connected field and is excluded as a filter.
		[DataMemberAttribute(IsRequired = false, Name = "DescDocumentoTipo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Order = 1, GroupName = "")]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_COLETA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
		public string DescDocumentoTipo
		{
			get
			{
                return _DescDocumentoTipo;
			}
			set
			{
				if (this._DescDocumentoTipo != value)
				{
					ValidateProperty("DescDocumentoTipo", value);
					RaiseDataMemberChanging("DescDocumentoTipo");
					_DescDocumentoTipo = value;
					RaiseDataMemberChanged("DescDocumentoTipo");
				}					
			}
		}
  
		// Group text read through the romaneio's TBC_GRUPO_ECONOMICO and tied to IdGpecon. It is
		// not the store's group, which DescGrupoEconomicoLoja reads through LJV_LOJA.
		[DataMemberAttribute(IsRequired = false, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Grupo Economico", Order = 1, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public string DescGrupoEconomico
		{
			get
			{
                return _DescGrupoEconomico;
			}
			set
			{
				if (this._DescGrupoEconomico != value)
				{
					ValidateProperty("DescGrupoEconomico", value);
					RaiseDataMemberChanging("DescGrupoEconomico");
					_DescGrupoEconomico = value;
					RaiseDataMemberChanged("DescGrupoEconomico");
				}					
			}
		}
  
		// Store-side group text that the LookUpLjvLoja lookup fills; that lookup's column list
		// marks it as not shown.
		[DataMemberAttribute(IsRequired = false, Name = "DescGrupoEconomicoLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Grupo Economico Loja ", Order = 1, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Desc Grupo Economico Loja )];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpeconLoja\" : \"Id Gpecon\", \"DescGrupoEconomicoLoja\" : \"Grupo Economico\", \"IdLjvCanalVenda\" : \"Loja Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpeconLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomicoLoja#false##600##Grupo Economico#5#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public string DescGrupoEconomicoLoja
		{
			get
			{
                return _DescGrupoEconomicoLoja;
			}
			set
			{
				if (this._DescGrupoEconomicoLoja != value)
				{
					ValidateProperty("DescGrupoEconomicoLoja", value);
					RaiseDataMemberChanging("DescGrupoEconomicoLoja");
					_DescGrupoEconomicoLoja = value;
					RaiseDataMemberChanged("DescGrupoEconomicoLoja");
				}					
			}
		}
  
		// Inventory text chosen through LookUpStkRomaneio over STK_ROMANEIO_AJUSTE, with
		// NumeroRomaneio as connected field. The lookup info lists IdStkRomaneioInventario,
		// LxStatusInventario and LxTipoAjuste among the fields that come with the choice.
		[DataMemberAttribute(IsRequired = false, Name = "DescInventario", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Inventário", Order = 1, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[NumeroRomaneio];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneio];LookUpTitle[Seleção de (Inventário)];LookUpQuery[executeLookUpStkRomaneio];LookUpFinalize[finalizeLookUpStkRomaneio];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Nº do Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneioInventario\" : \"Id Stk Romaneio\", \"LxStatusInventario\" : \" Status do Inventário\", \"LxTipoAjuste\" : \"Tipo do Ajuste\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneioInventario\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescInventario#false##600##Inventário#1#true##::LookUpStkRomaneio##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneioInventario,LxStatusInventario,LxTipoAjuste,CodigoFilial,NomeFilial,CodLojaInventario,DescLojaInventario,IdLojaInventario,IdDocumentoTipo,IdOperacaoFinalidade];CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneioInventario[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO")]
		public string DescInventario
		{
			get
			{
                return _DescInventario;
			}
			set
			{
				if (this._DescInventario != value)
				{
					ValidateProperty("DescInventario", value);
					RaiseDataMemberChanging("DescInventario");
					_DescInventario = value;
					RaiseDataMemberChanged("DescInventario");
				}					
			}
		}
  
		// Store name from LJV_LOJA through the romaneio, with CodLoja as connected field; like
		// CodLoja it is capped and has no column map.
		[DataMemberAttribute(IsRequired = false, Name = "DescLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Order = 14, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpeconLoja\" : \"Id Gpecon\", \"DescGrupoEconomicoLoja\" : \"Grupo Economico\", \"IdLjvCanalVenda\" : \"Loja Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpeconLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
                return _DescLoja;
			}
			set
			{
				if (this._DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}					
			}
		}
  
		// Sector text chosen through LookUpStkInventarioSetor. OnLookingUpLookUpStkInventarioSetor
		// narrows the rows that lookup can return. NumeroSetor is the connected field.
		[DataMemberAttribute(IsRequired = false, Name = "DescSetor", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Setor", Order = 1, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[NumeroSetor];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkInventarioSetor];LookUpTitle[Seleção de (Setor)];LookUpQuery[executeLookUpStkInventarioSetor];LookUpFinalize[finalizeLookUpStkInventarioSetor];LookUpDisplayColumns[{\"NumeroSetor\" : \"Número  do Setor\", \"DescSetor\" : \"Setor\", \"IdInventarioSetor\" : \"Id Inventario Setor\", \"IdStkRomaneioSetor\" : \"Id Stk Romaneio\"}];LookUpColumns[{\"NumeroSetor\" : true, \"DescSetor\" : true, \"IdInventarioSetor\" : false, \"IdStkRomaneioSetor\" : false}];FilterDataKey[STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescSetor#false##600##Setor#1#true##::LookUpStkInventarioSetor##false#false#STK_INVENTARIO_SETOR#STK_INVENTARIO_SETOR#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens[NumeroRomaneioSetor,IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens];NumeroRomaneioSetor[NumeroRomaneioSetor,IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens]#NumeroSetor[IdStkRomaneioSetor=IdStkRomaneioSetor];DescSetor[IdStkRomaneioSetor=IdStkRomaneioSetor];IdInventarioSetor[IdStkRomaneioSetor=IdStkRomaneioSetor]#true#false", EdmKey = "STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR")]
		public string DescSetor
		{
			get
			{
                return _DescSetor;
			}
			set
			{
				if (this._DescSetor != value)
				{
					ValidateProperty("DescSetor", value);
					RaiseDataMemberChanging("DescSetor");
					_DescSetor = value;
					RaiseDataMemberChanged("DescSetor");
				}					
			}
		}
  
		// Required checkbox with no column map. Its EdmKey is a comparison on LX_STATUS_COLETA
		// rather than a column name, and the flag is excluded as a filter.
		[DataMemberAttribute(IsRequired = true, Name = "Finalizar", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Finalizar Coleta ", Order = 0, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_COLETA.LX_STATUS_COLETA=2];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.LX_STATUS_COLETA==2")]
		public bool Finalizar
		{
			get
			{
                return _Finalizar;
			}
			set
			{
				if (this._Finalizar != value)
				{
					ValidateProperty("Finalizar", value);
					RaiseDataMemberChanging("Finalizar");
					_Finalizar = value;
					RaiseDataMemberChanged("Finalizar");
				}					
			}
		}
  
		// Hidden from generated forms (AutoGenerateField false) and filled by the LookUpLjvLoja
		// lookup along with the store fields.
		[DataMemberAttribute(IsRequired = false, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Order = 5, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpeconLoja\" : \"Id Gpecon\", \"DescGrupoEconomicoLoja\" : \"Grupo Economico\", \"IdLjvCanalVenda\" : \"Loja Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpeconLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id Bandeira Rede#3#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede
		{
			get
			{
                return _IdBandeiraRede;
			}
			set
			{
				if (this._IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}					
			}
		}
  
		// Entity key ([Key]) with IsAutomaticSequency[true]. It is the only property
		// CreateMetaDataMaps flags IsKey, and TemporaryIdColeta copies it when unset.
		[DataMemberAttribute(IsRequired = true, Name = "IdColeta", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Coleta", Order = 3, GroupName = "")]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.ID_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.ID_COLETA")]
		public int IdColeta
		{
			get
			{
                return _IdColeta;
			}
			set
			{
				if (this._IdColeta != value)
				{
					ValidateProperty("IdColeta", value);
					RaiseDataMemberChanging("IdColeta");
					_IdColeta = value;
					RaiseDataMemberChanged("IdColeta");
				}					
			}
		}
  
		// Required Int16 set by the constructor default. CreateMetaDataMaps maps it as a foreign
		// key into MVD_DOCUMENTO_TIPO, which is also where DescDocumentoTipo and
		// SiglaDocumentoTipo are read.
		[DataMemberAttribute(IsRequired = true, Name = "IdDocumentoTipo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Order = 2, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[4021];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public Int16 IdDocumentoTipo
		{
			get
			{
                return _IdDocumentoTipo;
			}
			set
			{
				if (this._IdDocumentoTipo != value)
				{
					ValidateProperty("IdDocumentoTipo", value);
					RaiseDataMemberChanging("IdDocumentoTipo");
					_IdDocumentoTipo = value;
					RaiseDataMemberChanged("IdDocumentoTipo");
				}					
			}
		}
  
		// Required branch id read through STK_ROMANEIO to TBC_FILIAL; FunctionalPoint marks it
		// non-editable, and it has no column map here.
		[DataMemberAttribute(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Order = 2, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
                return _IdFilialPfj;
			}
			set
			{
				if (this._IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}					
			}
		}
  
		// Group id of the romaneio, read through STK_ROMANEIO to TBC_GRUPO_ECONOMICO, and the
		// value that DescGrupoEconomico is connected to.
		[DataMemberAttribute(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Order = 3, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			get
			{
                return _IdGpecon;
			}
			set
			{
				if (this._IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}					
			}
		}
  
		// Group id of the store, read through LJV_LOJA and filled by LookUpLjvLoja; it is a
		// separate value from IdGpecon.
		[DataMemberAttribute(IsRequired = true, Name = "IdGpeconLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Order = 3, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpeconLoja\" : \"Id Gpecon\", \"DescGrupoEconomicoLoja\" : \"Grupo Economico\", \"IdLjvCanalVenda\" : \"Loja Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpeconLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpeconLoja#true##12:0##Id Gpecon#4#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int? IdGpeconLoja
		{
			get
			{
                return _IdGpeconLoja;
			}
			set
			{
				if (this._IdGpeconLoja != value)
				{
					ValidateProperty("IdGpeconLoja", value);
					RaiseDataMemberChanging("IdGpeconLoja");
					_IdGpeconLoja = value;
					RaiseDataMemberChanged("IdGpeconLoja");
				}					
			}
		}
  
		// Foreign key to STK_INVENTARIO_SETOR in CreateMetaDataMaps. The insert checks in
		// OnSavingChanges look for other in-progress or elected records by this value.
		[DataMemberAttribute(IsRequired = false, Name = "IdInventarioSetor", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Setor", Order = 2, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkInventarioSetor];LookUpTitle[Seleção de (Setor)];LookUpQuery[executeLookUpStkInventarioSetor];LookUpFinalize[finalizeLookUpStkInventarioSetor];LookUpDisplayColumns[{\"NumeroSetor\" : \"Número  do Setor\", \"DescSetor\" : \"Setor\", \"IdInventarioSetor\" : \"Id Inventario Setor\", \"IdStkRomaneioSetor\" : \"Id Stk Romaneio\"}];LookUpColumns[{\"NumeroSetor\" : true, \"DescSetor\" : true, \"IdInventarioSetor\" : false, \"IdStkRomaneioSetor\" : false}];FilterDataKey[STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdInventarioSetor#true##12:0##Id Inventario Setor#2#false##::LookUpStkInventarioSetor##false#false#STK_INVENTARIO_SETOR#STK_INVENTARIO_SETOR#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens[NumeroRomaneioSetor,IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens];NumeroRomaneioSetor[NumeroRomaneioSetor,IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens]#NumeroSetor[IdStkRomaneioSetor=IdStkRomaneioSetor];DescSetor[IdStkRomaneioSetor=IdStkRomaneioSetor];IdInventarioSetor[IdStkRomaneioSetor=IdStkRomaneioSetor]#true#false", EdmKey = "STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR")]
		public int? IdInventarioSetor
		{
			get
			{
                return _IdInventarioSetor;
			}
			set
			{
				if (this._IdInventarioSetor != value)
				{
					ValidateProperty("IdInventarioSetor", value);
					RaiseDataMemberChanging("IdInventarioSetor");
					_IdInventarioSetor = value;
					RaiseDataMemberChanged("IdInventarioSetor");
				}					
			}
		}
  
		// Sales channel id read through the store and filled by LookUpLjvLoja; non-editable per
		// FunctionalPoint.
		[DataMemberAttribute(IsRequired = false, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Ljv Canal Venda", Order = 3, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpeconLoja\" : \"Id Gpecon\", \"DescGrupoEconomicoLoja\" : \"Grupo Economico\", \"IdLjvCanalVenda\" : \"Loja Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpeconLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLjvCanalVenda#false##12:0##Loja Canal Venda#6#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public int? IdLjvCanalVenda
		{
			get
			{
                return _IdLjvCanalVenda;
			}
			set
			{
				if (this._IdLjvCanalVenda != value)
				{
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					_IdLjvCanalVenda = value;
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}					
			}
		}
  
		// Store id read through the romaneio and filled by LookUpLjvLoja; its lookup column is not
		// shown.
		[DataMemberAttribute(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Order = 24, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpeconLoja\" : \"Id Gpecon\", \"DescGrupoEconomicoLoja\" : \"Grupo Economico\", \"IdLjvCanalVenda\" : \"Loja Canal Venda\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false, \"IdBandeiraRede\" : false, \"IdGpeconLoja\" : false, \"DescGrupoEconomicoLoja\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda];IdLoja[IdBandeiraRede=IdBandeiraRede,IdGpeconLoja=IdGpeconLoja,DescGrupoEconomicoLoja=DescGrupoEconomicoLoja,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		public int? IdLoja
		{
			get
			{
                return _IdLoja;
			}
			set
			{
				if (this._IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}					
			}
		}
  
		// Required Int64 foreign key into STK_ROMANEIO. The delete check in OnSavingChanges reads
		// the inventory status of the STK_ROMANEIO_AJUSTE row with this id.
		[DataMemberAttribute(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Romaneio", Order = 3, GroupName = "")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO")]
		public Int64 IdStkRomaneio
		{
			get
			{
                return _IdStkRomaneio;
			}
			set
			{
				if (this._IdStkRomaneio != value)
				{
					ValidateProperty("IdStkRomaneio", value);
					RaiseDataMemberChanging("IdStkRomaneio");
					_IdStkRomaneio = value;
					RaiseDataMemberChanged("IdStkRomaneio");
				}					
			}
		}
  
		// Inventory romaneio id filled by LookUpStkRomaneio. OnSavingChanges uses it both to list
		// the SKUs allowed under a partial adjustment and to find the highest existing
		// NumeroColeta.
		[DataMemberAttribute(IsRequired = false, Name = "IdStkRomaneioInventario", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Inventário", Order = 2, GroupName = "")]
        [FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneio];LookUpTitle[Seleção de (Inventário)];LookUpQuery[executeLookUpStkRomaneio];LookUpFinalize[finalizeLookUpStkRomaneio];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Nº do Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneioInventario\" : \"Id Stk Romaneio\", \"LxStatusInventario\" : \" Status do Inventário\", \"LxTipoAjuste\" : \"Tipo do Ajuste\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneioInventario\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdStkRomaneioInventario#true##24:0##Id Stk Romaneio#2#false##::LookUpStkRomaneio##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneioInventario,LxStatusInventario,LxTipoAjuste,CodigoFilial,NomeFilial,CodLojaInventario,DescLojaInventario,IdLojaInventario,IdDocumentoTipo,IdOperacaoFinalidade];CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneioInventario[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO")]
		public Int64? IdStkRomaneioInventario
		{
			get
			{
                return _IdStkRomaneioInventario;
			}
			set
			{
				if (this._IdStkRomaneioInventario != value)
				{
					ValidateProperty("IdStkRomaneioInventario", value);
					RaiseDataMemberChanging("IdStkRomaneioInventario");
					_IdStkRomaneioInventario = value;
					RaiseDataMemberChanged("IdStkRomaneioInventario");
				}					
			}
		}
  
		// Romaneio id reached through the sector's STK_ROMANEIO_AJUSTE and filled by the sector
		// lookup. The data member is marked required although the type is nullable.
		[DataMemberAttribute(IsRequired = true, Name = "IdStkRomaneioSetor", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Inventário", Order = 2, GroupName = "")]
        [FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkInventarioSetor];LookUpTitle[Seleção de (Inventário)];LookUpQuery[executeLookUpStkInventarioSetor];LookUpFinalize[finalizeLookUpStkInventarioSetor];LookUpDisplayColumns[{\"NumeroSetor\" : \"Número  do Setor\", \"DescSetor\" : \"Setor\", \"IdInventarioSetor\" : \"Id Inventario Setor\", \"IdStkRomaneioSetor\" : \"Id Stk Romaneio\"}];LookUpColumns[{\"NumeroSetor\" : true, \"DescSetor\" : true, \"IdInventarioSetor\" : false, \"IdStkRomaneioSetor\" : false}];FilterDataKey[STK_COLETA.STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdStkRomaneioSetor#true##24:0##Id Stk Romaneio#4#false##::LookUpStkInventarioSetor##false#false#STK_INVENTARIO_SETOR#STK_INVENTARIO_SETOR#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens[NumeroRomaneioSetor,IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens];NumeroRomaneioSetor[NumeroRomaneioSetor,IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens]#NumeroSetor[IdStkRomaneioSetor=IdStkRomaneioSetor];DescSetor[IdStkRomaneioSetor=IdStkRomaneioSetor];IdInventarioSetor[IdStkRomaneioSetor=IdStkRomaneioSetor]#true#false", EdmKey = "STK_COLETA.STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
		public Int64? IdStkRomaneioSetor
		{
			get
			{
                return _IdStkRomaneioSetor;
			}
			set
			{
				if (this._IdStkRomaneioSetor != value)
				{
					ValidateProperty("IdStkRomaneioSetor", value);
					RaiseDataMemberChanging("IdStkRomaneioSetor");
					_IdStkRomaneioSetor = value;
					RaiseDataMemberChanged("IdStkRomaneioSetor");
				}					
			}
		}
  
		// Status code from the LX_STATUS_COLETA domain, shown as a combo box and non-editable per
		// FunctionalPoint. The constructor defaults it, OnSavedChanges replaces it with the stored
		// value, and LxStatusColetaName reads it.
		[DataMemberAttribute(IsRequired = true, Name = "LxStatusColeta", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Status da Coleta", Order = 4, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_COLETA];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.LX_STATUS_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.LX_STATUS_COLETA")]
		public Int16 LxStatusColeta
		{
			get
			{
                return _LxStatusColeta;
			}
			set
			{
				if (this._LxStatusColeta != value)
				{
					ValidateProperty("LxStatusColeta", value);
					RaiseDataMemberChanging("LxStatusColeta");
					_LxStatusColeta = value;
					RaiseDataMemberChanged("LxStatusColeta");
				}					
			}
		}
  
		// Adjustment type from the LX_TIPO_AJUSTE domain, defaulted by the constructor. When it
		// equals the PARCIAL value, OnSavingChanges checks each item's SKU against the inventory
		// definition on insert and update.
		[DataMemberAttribute(IsRequired = false, Name = "LxTipoAjuste", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Ajuste", Order = 6, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneio];LookUpTitle[Seleção de (Tipo de Ajuste)];LookUpQuery[executeLookUpStkRomaneio];LookUpFinalize[finalizeLookUpStkRomaneio];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Nº do Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneioInventario\" : \"Id Stk Romaneio\", \"LxStatusInventario\" : \" Status do Inventário\", \"LxTipoAjuste\" : \"Tipo do Ajuste\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneioInventario\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#LxTipoAjuste#false##12:0#LX_TIPO_AJUSTE#Tipo do Ajuste#4#false##::LookUpStkRomaneio##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneioInventario,LxStatusInventario,LxTipoAjuste,CodigoFilial,NomeFilial,CodLojaInventario,DescLojaInventario,IdLojaInventario,IdDocumentoTipo,IdOperacaoFinalidade];CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneioInventario[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE")]
		public int? LxTipoAjuste
		{
			get
			{
                return _LxTipoAjuste;
			}
			set
			{
				if (this._LxTipoAjuste != value)
				{
					ValidateProperty("LxTipoAjuste", value);
					RaiseDataMemberChanging("LxTipoAjuste");
					_LxTipoAjuste = value;
					RaiseDataMemberChanged("LxTipoAjuste");
				}					
			}
		}
  
		// Own column NOME_RESPONSAVEL, capped at 60 characters.
		[DataMemberAttribute(IsRequired = false, Name = "NomeResponsavel", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Responsável pela Coleta", Order = 5, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.NOME_RESPONSAVEL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.NOME_RESPONSAVEL")]
		public string NomeResponsavel
		{
			get
			{
                return _NomeResponsavel;
			}
			set
			{
				if (this._NomeResponsavel != value)
				{
					ValidateProperty("NomeResponsavel", value);
					RaiseDataMemberChanging("NomeResponsavel");
					_NomeResponsavel = value;
					RaiseDataMemberChanged("NomeResponsavel");
				}					
			}
		}
  
		// Non-editable number that OnSavingChanges assigns on insert as the highest number for the
		// same IdStkRomaneioInventario plus one. It is also the second key of the AdtLogOcorrencia
		// association.
		[DataMemberAttribute(IsRequired = false, Name = "NumeroColeta", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Nº  da Coleta", Order = 6, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.NUMERO_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.NUMERO_COLETA")]
		public Int16? NumeroColeta
		{
			get
			{
                return _NumeroColeta;
			}
			set
			{
				if (this._NumeroColeta != value)
				{
					ValidateProperty("NumeroColeta", value);
					RaiseDataMemberChanging("NumeroColeta");
					_NumeroColeta = value;
					RaiseDataMemberChanged("NumeroColeta");
				}					
			}
		}
  
		// Non-nullable int although FunctionalPoint says IsNull[true], so an unset value reads as
		// 0. It is the key column of the LookUpStkRomaneio lookup that fills the inventory fields.
		[DataMemberAttribute(IsRequired = false, Name = "NumeroRomaneio", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Nº  do Inventário", Order = 5, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneio];LookUpTitle[Seleção de (Nº  do Inventário)];LookUpQuery[executeLookUpStkRomaneio];LookUpFinalize[finalizeLookUpStkRomaneio];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Nº do Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneioInventario\" : \"Id Stk Romaneio\", \"LxStatusInventario\" : \" Status do Inventário\", \"LxTipoAjuste\" : \"Tipo do Ajuste\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneioInventario\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#NumeroRomaneio#false##0##Nº do Inventário#0#true##::LookUpStkRomaneio##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneioInventario,LxStatusInventario,LxTipoAjuste,CodigoFilial,NomeFilial,CodLojaInventario,DescLojaInventario,IdLojaInventario,IdDocumentoTipo,IdOperacaoFinalidade];CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneioInventario[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.NUMERO_ROMANEIO")]
		public int NumeroRomaneio
		{
			get
			{
                return _NumeroRomaneio;
			}
			set
			{
				if (this._NumeroRomaneio != value)
				{
					ValidateProperty("NumeroRomaneio", value);
					RaiseDataMemberChanging("NumeroRomaneio");
					_NumeroRomaneio = value;
					RaiseDataMemberChanged("NumeroRomaneio");
				}					
			}
		}
  
		// Inventory number reached through the sector's adjustment and romaneio, so it can differ
		// from NumeroRomaneio, which comes through this record's own romaneio.
		[DataMemberAttribute(IsRequired = false, Name = "NumeroRomaneioSetor", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Nº / Descrição do Inventário", Order = 5, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO")]
		public int? NumeroRomaneioSetor
		{
			get
			{
                return _NumeroRomaneioSetor;
			}
			set
			{
				if (this._NumeroRomaneioSetor != value)
				{
					ValidateProperty("NumeroRomaneioSetor", value);
					RaiseDataMemberChanging("NumeroRomaneioSetor");
					_NumeroRomaneioSetor = value;
					RaiseDataMemberChanged("NumeroRomaneioSetor");
				}					
			}
		}
  
		// Sector number chosen through LookUpStkInventarioSetor, as the key column of that lookup.
		[DataMemberAttribute(IsRequired = false, Name = "NumeroSetor", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Nº  do Setor", Order = 5, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkInventarioSetor];LookUpTitle[Seleção de (Nº  do Setor)];LookUpQuery[executeLookUpStkInventarioSetor];LookUpFinalize[finalizeLookUpStkInventarioSetor];LookUpDisplayColumns[{\"NumeroSetor\" : \"Número  do Setor\", \"DescSetor\" : \"Setor\", \"IdInventarioSetor\" : \"Id Inventario Setor\", \"IdStkRomaneioSetor\" : \"Id Stk Romaneio\"}];LookUpColumns[{\"NumeroSetor\" : true, \"DescSetor\" : true, \"IdInventarioSetor\" : false, \"IdStkRomaneioSetor\" : false}];FilterDataKey[STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int16>#NumeroSetor#false##60##Número  do Setor#0#true##::LookUpStkInventarioSetor##false#false#STK_INVENTARIO_SETOR#STK_INVENTARIO_SETOR#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens[NumeroRomaneioSetor,IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens];NumeroRomaneioSetor[NumeroRomaneioSetor,IdStkRomaneioSetor,LxMetodoRecontagem,NumeroContagens]#NumeroSetor[IdStkRomaneioSetor=IdStkRomaneioSetor];DescSetor[IdStkRomaneioSetor=IdStkRomaneioSetor];IdInventarioSetor[IdStkRomaneioSetor=IdStkRomaneioSetor]#true#false", EdmKey = "STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR")]
		public Int16? NumeroSetor
		{
			get
			{
                return _NumeroSetor;
			}
			set
			{
				if (this._NumeroSetor != value)
				{
					ValidateProperty("NumeroSetor", value);
					RaiseDataMemberChanging("NumeroSetor");
					_NumeroSetor = value;
					RaiseDataMemberChanged("NumeroSetor");
				}					
			}
		}
  
		// Own column OBS_COLETA, edited in a multi-line box; unlike the other text columns it has
		// no BeltaroStringLength cap.
		[DataMemberAttribute(IsRequired = false, Name = "ObsColeta", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Observações da Coleta", Order = 7, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.OBS_COLETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.OBS_COLETA")]
		public string ObsColeta
		{
			get
			{
                return _ObsColeta;
			}
			set
			{
				if (this._ObsColeta != value)
				{
					ValidateProperty("ObsColeta", value);
					RaiseDataMemberChanging("ObsColeta");
					_ObsColeta = value;
					RaiseDataMemberChanged("ObsColeta");
				}					
			}
		}
  
		// Short code read through MVD_DOCUMENTO_TIPO, capped at 10 characters and excluded as a
		// filter.
		[DataMemberAttribute(IsRequired = false, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Sigla do Tipo de Documento", Order = 9, GroupName = "")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_COLETA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo
		{
			get
			{
                return _SiglaDocumentoTipo;
			}
			set
			{
				if (this._SiglaDocumentoTipo != value)
				{
					ValidateProperty("SiglaDocumentoTipo", value);
					RaiseDataMemberChanging("SiglaDocumentoTipo");
					_SiglaDocumentoTipo = value;
					RaiseDataMemberChanged("SiglaDocumentoTipo");
				}					
			}
		}
  
		// SKU input with an empty EdmKey and FilterDataKey, not editable per FunctionalPoint and
		// never mapped to a column.
		[DataMemberAttribute(IsRequired = false, Name = "DigitacaoSKU", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "SKU", Order = 0, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
		public string DigitacaoSKU
		{
			get
			{
                return _DigitacaoSKU;
			}
			set
			{
				if (this._DigitacaoSKU != value)
				{
					ValidateProperty("DigitacaoSKU", value);
					RaiseDataMemberChanging("DigitacaoSKU");
					_DigitacaoSKU = value;
					RaiseDataMemberChanged("DigitacaoSKU");
				}					
			}
		}
  
		// Quantity input paired with DigitacaoSKU. Its EdmKey and FilterDataKey are the literal 0,
		// so it also has no column behind it.
		[DataMemberAttribute(IsRequired = false, Name = "DigitacaoQtde", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Quantidade", Order = 0, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public long? DigitacaoQtde
		{
			get
			{
                return _DigitacaoQtde;
			}
			set
			{
				if (this._DigitacaoQtde != value)
				{
					ValidateProperty("DigitacaoQtde", value);
					RaiseDataMemberChanging("DigitacaoQtde");
					_DigitacaoQtde = value;
					RaiseDataMemberChanged("DigitacaoQtde");
				}					
			}
		}
  
		// Inventory status copied in by LookUpStkRomaneio. The delete check in OnSavingChanges
		// does not use this copy; it reads the status from the database.
		[DataMemberAttribute(IsRequired = false, Name = "LxStatusInventario", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Status Inventario", Order = 5, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneio];LookUpTitle[Seleção de (Lx Status Inventario)];LookUpQuery[executeLookUpStkRomaneio];LookUpFinalize[finalizeLookUpStkRomaneio];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Nº do Inventário\", \"DescInventario\" : \"Inventário\", \"IdStkRomaneioInventario\" : \"Id Stk Romaneio\", \"LxStatusInventario\" : \" Status do Inventário\", \"LxTipoAjuste\" : \"Tipo do Ajuste\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneioInventario\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false}];FilterDataKey[STK_COLETA.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#LxStatusInventario#false##60## Status do Inventário#3#false##::LookUpStkRomaneio##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneioInventario,LxStatusInventario,LxTipoAjuste,CodigoFilial,NomeFilial,CodLojaInventario,DescLojaInventario,IdLojaInventario,IdDocumentoTipo,IdOperacaoFinalidade];CodigoFilial,NomeFilial[CodigoFilial,NomeFilial]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneioInventario[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_COLETA.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO")]
		public Int16? LxStatusInventario
		{
			get
			{
                return _LxStatusInventario;
			}
			set
			{
				if (this._LxStatusInventario != value)
				{
					ValidateProperty("LxStatusInventario", value);
					RaiseDataMemberChanging("LxStatusInventario");
					_LxStatusInventario = value;
					RaiseDataMemberChanged("LxStatusInventario");
				}					
			}
		}
  
		// Temporary key with no FunctionalPoint or publication attribute, hidden from generated
		// forms.
		[DataMemberAttribute(IsRequired = false, Name = "TemporaryIdColeta", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Coleta (Tmp)", Description = "Temporary Key", Order = 3, GroupName = "", AutoGenerateField = false)]
		public int TemporaryIdColeta
		{
			get
			{
                // When the IsNullOrEmpty extension reports the field as unset, the getter copies
                // _IdColeta into it. From then on the stored value is returned, even if IdColeta
                // changes later.
                if(this._TemporaryIdColeta.IsNullOrEmpty()) this._TemporaryIdColeta = this._IdColeta;
                return _TemporaryIdColeta;
			}
			set
			{
				// Writes the field directly: no ValidateProperty call and no change events, unlike
				// the data-bound properties.
				if (this._TemporaryIdColeta != value)
					this._TemporaryIdColeta=value;
			}
		}
		/* END PROPERTYATTRIBUTE */
  
		[DataMemberAttribute(IsRequired = false, Name = "AdtLogOcorrenciaList", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore()]
		[Association("FK_StkColeta_AdtLogOcorrencia", "IdColeta,NumeroColeta", "IdDocumento,NumeroDocumento", IsForeignKey = false)]
		[System.Xml.Serialization.XmlIgnore()]
		public IEnumerable<AdtLogOcorrencia> AdtLogOcorrenciaList
		{
			// Log children for this record, matched on IdColeta and NumeroColeta against
			// IdDocumento and NumeroDocumento. Include and Composition make them travel and save
			// with the parent.
			get
			{
                // Never returns null: a missing list is replaced by an empty List and kept,
                // without raising PropertyChanged.
                if(this._AdtLogOcorrenciaList == null) this._AdtLogOcorrenciaList = new List<AdtLogOcorrencia>();
                return this._AdtLogOcorrenciaList;
			}
			set
			{
				// Only a different list instance raises PropertyChanged. This setter skips
				// ValidateProperty and the changing and changed data-member events that the scalar
				// properties use.
				if(!object.ReferenceEquals(this._AdtLogOcorrenciaList, value))
				{
					this._AdtLogOcorrenciaList = value;
					this.RaisePropertyChanged("AdtLogOcorrenciaList");
				}					
			}
		}
  
		// Item children matched on IdColeta alone; OnSavingChanges reads their CodSku values for
		// the partial-adjustment check.
		[DataMemberAttribute(IsRequired = false, Name = "StkColetaItemList", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore()]
		[Association("FK_StkColeta_StkColetaItem", "IdColeta", "IdColeta", IsForeignKey = false)]
		[System.Xml.Serialization.XmlIgnore()]
		public IEnumerable<StkColetaItem> StkColetaItemList
		{
			get
			{
                // Same lazy empty List as the log collection, so callers such as OnSavingChanges
                // can read it without a null check.
                if(this._StkColetaItemList == null) this._StkColetaItemList = new List<StkColetaItem>();
                return this._StkColetaItemList;
			}
			set
			{
				// Reference comparison only, so assigning the same list instance after changing
				// its contents raises no event.
				if(!object.ReferenceEquals(this._StkColetaItemList, value))
				{
					this._StkColetaItemList = value;
					this.RaisePropertyChanged("StkColetaItemList");
				}					
			}
		}
		#endregion

		/// <summary>
		/// Get the Maps (Entity relations) for LinqExtensions queriyng
		/// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps and adds this entity's columns to them.
            var metaDataMaps = base.CreateMetaDataMaps();
            // Looks for an existing entry for BeltaroOperacional.STK_COLETA; FirstOrDefault gives
            // null when the base returned none.
            var entityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA").FirstOrDefault();
            if (entityMetaData == null)
            {
                // An entry created here has CheckExistence false and uses the STK_COLETA EDM type.
                entityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(STK_COLETA), QualifiedEntitySetName="BeltaroOperacional.STK_COLETA" };
                metaDataMaps.Add(entityMetaData);
            }
            // IdColeta is the only map flagged IsKey. The next six maps are plain STK_COLETA
            // columns with IsFK false.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="STK_COLETA.ID_COLETA", Source="IdColeta", Target="ID_COLETA", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="STK_COLETA.OBS_COLETA", Source="ObsColeta", Target="OBS_COLETA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="STK_COLETA.DATA_COLETA", Source="DataColeta", Target="DATA_COLETA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="STK_COLETA.DESC_COLETA", Source="DescColeta", Target="DESC_COLETA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="STK_COLETA.NUMERO_COLETA", Source="NumeroColeta", Target="NUMERO_COLETA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="STK_COLETA.LX_STATUS_COLETA", Source="LxStatusColeta", Target="LX_STATUS_COLETA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="STK_COLETA.NOME_RESPONSAVEL", Source="NomeResponsavel", Target="NOME_RESPONSAVEL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.STK_COLETA", RelationPropertyName="STK_COLETA"});
            // The last three maps are foreign keys. Their QualifiedEntitySetName and
            // RelationPropertyName name the referenced set (STK_ROMANEIO, MVD_DOCUMENTO_TIPO,
            // STK_INVENTARIO_SETOR) rather than STK_COLETA.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO", Source="IdStkRomaneio", Target="ID_STK_ROMANEIO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO", RelationPropertyName="STK_ROMANEIO"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="STK_COLETA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source="IdDocumentoTipo", Target="ID_DOCUMENTO_TIPO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName="MVD_DOCUMENTO_TIPO"});
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey="STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR", Source="IdInventarioSetor", Target="ID_INVENTARIO_SETOR", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.STK_INVENTARIO_SETOR", RelationPropertyName="STK_INVENTARIO_SETOR"});
            // Ten property maps are appended on each call, whether the entry was found or created;
            // properties read through relations, such as DescLoja, get no map here.
            return metaDataMaps;
        }	

		// Returns the LX_STATUS_COLETA domain as value text mapped to display text;
		// LxStatusColetaName looks codes up in it.
		public Dictionary<String, String> GetLxStatusColetaValues()
        {
            return LX_STATUS_COLETA.GetValues();
		}

		[DataMemberAttribute(IsRequired = false, Name = "LxStatusColetaName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(false)]
        [Display(Name = "Status da Coleta", Order = 0, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public String LxStatusColetaName
		{
			get
			{
                // This guard goes through the IsNull extension; when it reports true, the name is
                // cleared and returned empty.
                if (LxStatusColeta.IsNull())
                {
                    _lxStatusColetaName = String.Empty;
                    return _lxStatusColetaName;
                }
                // The domain is fetched again on every read, and the code is turned into its
                // string key. For example, LxStatusColeta 1 looks up the key "1", and a code
                // missing from the domain yields an empty string.
                Dictionary<String, String> valores = GetLxStatusColetaValues();
                String currentType = (valores.ContainsKey(LxStatusColeta.ToString()) ? valores[LxStatusColeta.ToString()] : String.Empty);
                // The cache is updated only when the looked-up text differs, and the freshly
                // looked-up text is what is returned.
                if (!currentType.Equals(_lxStatusColetaName))
                    _lxStatusColetaName = currentType;
                return _lxStatusColetaName;
			}
			set
			{
				// A value set here lasts only until the next read, which recomputes the name from
				// LxStatusColeta.
				_lxStatusColetaName = value;
			}
		}

		// Returns the LX_TIPO_AJUSTE domain used by LxTipoAjusteName.
		public Dictionary<String, String> GetLxTipoAjusteValues()
        {
            return LX_TIPO_AJUSTE.GetValues();
		}

		[DataMemberAttribute(IsRequired = false, Name = "LxTipoAjusteName", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(false)]
        [Display(Name = "Tipo de Ajuste", Order = 0, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public String LxTipoAjusteName
		{
			get
			{
                // LxTipoAjuste is nullable, and the IsNull extension decides whether the name is
                // empty without a lookup.
                if (LxTipoAjuste.IsNull())
                {
                    _lxTipoAjusteName = String.Empty;
                    return _lxTipoAjusteName;
                }
                Dictionary<String, String> valores = GetLxTipoAjusteValues();
                // Same lookup by string key as the status name: for LxTipoAjuste 1 the key is "1",
                // and an unknown key gives an empty string.
                String currentType = (valores.ContainsKey(LxTipoAjuste.ToString()) ? valores[LxTipoAjuste.ToString()] : String.Empty);
                if (!currentType.Equals(_lxTipoAjusteName))
                    _lxTipoAjusteName = currentType;
                return _lxTipoAjusteName;
			}
			set
			{
				// Overwritten on the next read, like the status name.
				_lxTipoAjusteName = value;
			}
		}
		/* BEGIN METHODATTRIBUTE */
		public void OnSavingChanges(ColetaInventarioDomainService context, ChangeOperation changeOperation)
		{
			// Delete is allowed only while the inventory is still waiting for records; the insert
			// and update rules below do not apply to it.
			if (changeOperation == ChangeOperation.Delete)
			{
				var beltaroOperacional = context.GetEDM();
				// FirstOrDefault on a short projection yields 0 when no STK_ROMANEIO_AJUSTE row
				// has this IdStkRomaneio, so that case is compared as status 0.
				short statusInventario = beltaroOperacional.STK_ROMANEIO_AJUSTE.Where(f => f.ID_STK_ROMANEIO == IdStkRomaneio).Select(f => f.LX_STATUS_INVENTARIO).FirstOrDefault();
				// Refused deletes throw a plain Exception, not the DomainException used by the
				// insert checks, whenever the stored status differs from the AguardandoColeta
				// value.
				if (statusInventario != Convert.ToByte(LX_STATUS_INVENTARIO.AguardandoColeta.Value))
					throw new Exception("Não é possível excluir coleta quando o inventário está com status diferente de Aguardando Coleta.");
			}

			if (changeOperation == ChangeOperation.Insert)
			{
                // Both status values are converted once, outside the queries, so each query
                // compares LxStatusColeta against a local short.
                short coletaEmAndamento = Convert.ToByte(LX_STATUS_COLETA.EmAndamento.Value);
                short coletaEleita = Convert.ToByte(LX_STATUS_COLETA.ColetaEleita.Value);

				// The two checks run in this order, so a sector that has both an in-progress and
				// an elected record reports the in-progress message. Each check runs its own query
				// through context.GetStkColeta().
				if (context.GetStkColeta().Where(f => f.IdInventarioSetor == IdInventarioSetor && f.LxStatusColeta==coletaEmAndamento).Count() > 0)
					throw new DomainException("Esse Inventário/Setor já possui uma contagem em andamento. Finalize-a antes de iniciar uma nova contagem.");
				// An elected record blocks any new insert for the same IdInventarioSetor, even
				// when nothing is in progress.
				if (context.GetStkColeta().Where(f => f.IdInventarioSetor == IdInventarioSetor && f.LxStatusColeta==coletaEleita).Count() > 0)
					throw new DomainException("Esse Inventário/Setor já possui uma contagem eleita.");
			}
			// This check runs on insert and on update, after the insert checks above, so an insert
			// with a blocked sector never reaches it.
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				// Only the PARCIAL adjustment type is checked; other types and a null LxTipoAjuste
				// skip it, because a null int? never equals an int.
				if (this.LxTipoAjuste == Convert.ToInt32(LX_TIPO_AJUSTE.PARCIAL.Value))
				{
					var beltaroOperacional = context.GetEDM();
					// Collects the COD_SKU of every STK_ROMANEIO_AJUSTE_ITEM whose adjustment has
					// ID_STK_ROMANEIO equal to IdStkRomaneioInventario, joined to PRD_SKU_PRODUTO
					// through ID_SKU.
					List<String> skus = (from itensInventario in beltaroOperacional.STK_ROMANEIO_AJUSTE_ITEM
										 join sku in beltaroOperacional.PRD_SKU_PRODUTO on itensInventario.ID_SKU equals sku.ID_SKU
										 where itensInventario.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO == this.IdStkRomaneioInventario
										 select sku.COD_SKU).ToList();
					// Takes the items attached to this entity at save time. The getter never
					// returns null, so a record with no items gives an empty list and passes.
					List<String> coletasToSave = this.StkColetaItemList.Select(f => f.CodSku).ToList();

					// An inventory with no defined SKUs turns the check off, so every item is
					// accepted.
					if (skus.Count > 0)
					{
						// Keeps order and duplicates: definition [A, B] and items [A, C, D, C]
						// give coletaDiff [C, D, C].
						List<String> coletaDiff = coletasToSave.Where(r => skus.Contains(r) == false).ToList();
						if (coletaDiff.Count > 0)
						{
							string skusErrorDiff = "";
							foreach (var item in coletaDiff)
							{
								// Joins the codes with " / ", so [C, D, C] gives "C / D / C" at
								// the end of the message.
								skusErrorDiff = skusErrorDiff == "" ? item : skusErrorDiff + " / " + item;
							}
							throw new Exception("Os SKU's a seguir não estão na definição do Inventário. Por favor exclua esses itens: " + skusErrorDiff);

						}

					}
				}
			}
			// Numbering runs last, after every check has passed, so a rejected insert never
			// reaches it. It reads numbers across all records with the same
			// IdStkRomaneioInventario, not per sector.
			if (changeOperation == ChangeOperation.Insert)
			{
				List<short?> coletas = context.GetStkColeta().Where(f => f.IdStkRomaneioInventario == this.IdStkRomaneioInventario).Select(f => f.NumeroColeta).ToList();
				// Example: stored numbers 1, 2, 3 give 4. If every stored number is null, Max()
				// returns null, Convert.ToInt16 turns that into 0, and the new number is 1. The
				// sum is an int cast back to short, so in the default unchecked context 32767
				// would wrap to -32768.
				if (coletas.Count > 0)
					this.NumeroColeta = (short)(Convert.ToInt16((coletas).Max()) + 1);
				else
					this.NumeroColeta = 1;
			}
		}

		// Delete operations leave the entity untouched here.
		public void OnSavedChanges(ColetaInventarioDomainService context, ChangeOperation changeOperation)
		{
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				// After the save, the stored status is read back through a fresh
				// BeltaroOperacional context. The entity sent back to the client then carries the
				// status as it is in the database, not the value it was sent with. If the row
				// cannot be found, LxStatusColeta is left unchanged.
				var beltaroOperacional = new BeltaroOperacional();
				var pStkColeta = beltaroOperacional.STK_COLETA.Where(r => r.ID_COLETA == IdColeta).FirstOrDefault();
				if (pStkColeta != null)
					this.LxStatusColeta = pStkColeta.LX_STATUS_COLETA;
			}
	    }

        // Narrows the sector lookup by replacing the caller's query through the ref parameter.
        // Sectors whose NumeroContagens equals the Unica value are hidden once any STK_COLETA row
        // exists for them, and other sectors stay listed.
        public static void OnLookingUpLookUpStkInventarioSetor(ref IQueryable<LookUpStkInventarioSetor> searchDefinition, String propertyName, EntitySearch entitySearch)
        {
            // The Unica value is converted to short once so the query compares NumeroContagens
            // against a local value.
            short unica = Convert.ToInt16(TIPO_CONTAGEM.Unica.Value);
            // ToList runs the caller's query now, and only the candidate sector ids are kept.
            // Example: sectors 10 and 11 are single-count and 12 is not, so this gives [10, 11].
            var setores = searchDefinition.Where(f => f.NumeroContagens == unica).Select(f => f.IdInventarioSetor).ToList();

            var beltaroOperacional = new BeltaroOperacional();

            // Keeps only the single-count sectors that already have at least one count row in
            // STK_COLETA. The same variable now holds the sectors to hide, not the candidates.
            // This query uses its own new BeltaroOperacional context, not the domain service's.
            setores = beltaroOperacional.STK_COLETA.Where(f => setores.Contains(f.ID_INVENTARIO_SETOR)).Select(f => f.ID_INVENTARIO_SETOR).ToList();

            // The exclusion is appended lazily to the caller's query. Continuing the example, if
            // STK_COLETA holds rows only for sector 10, setores becomes [10] (repeated once per
            // row, which does not change Contains), and sectors 11 and 12 remain.
            searchDefinition = searchDefinition.Where(f => !setores.Contains(f.IdInventarioSetor));
        }
		/* END METHODATTRIBUTE */

	}
}

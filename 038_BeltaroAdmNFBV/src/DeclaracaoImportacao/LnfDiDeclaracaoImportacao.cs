/*
 * Represents one import declaration row as a serializable, change-notifying entity and ties it to
 * its child LnfDiAdicao records. Every scalar property uses the same setter routine: it returns
 * early on an equal value, otherwise it validates, raises the changing event, assigns and raises
 * the changed event. CreateMetaDataMaps maps most of these properties to columns; the Codigo,
 * CodUf, RazaoSocial and Sigla values carry EdmKeys on related tables and get no map entry here.
 * On reads, FillDetails filters children by IdDeclaracaoImportacao, loads them through the domain
 * service and recurses, GetFlatEntities walks the loaded tree into one list, and ResetDetails
 * drops it again. On saves, AdjustHierarchyForSaving links newly inserted children to this parent
 * inside the change set by entry index, and OnSavingChanges rejects inserts and updates that lack
 * acquirer data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
	#region Entity Class
	// The class attributes give the data contract name, an MEF export as object tagged with this
	// full type name as ImplementationName, and a publication view keyed on
	// ID_DECLARACAO_IMPORTACAO. The FunctionalPoint string's CompositionHierarchy puts LnfDiAdicao
	// directly under this entity, with LnfDiAdicaoItem, LnfNotaFiscalItemEntradaAdicaoItem and
	// LnfDiAdicaoImposto further down; only the first level is held and walked by this class.
	[DataContract(Name = "LnfDiDeclaracaoImportacao", IsReference = false), Serializable]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao")]
	[BeltaroPublicationView(PrimaryKeys = "LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[LnfDiDeclaracaoImportacao];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfDiDeclaracaoImportacao,LnfDiDeclaracaoImportacao.LnfDiAdicao,LnfDiAdicao.LnfDiAdicaoItem,LnfDiAdicaoItem.LnfNotaFiscalItemEntradaAdicaoItem,LnfDiAdicao.LnfDiAdicaoImposto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdDeclaracaoImportacao];ReadOnly[false];Entities[LNF_DI_DECLARACAO_IMPORTACAO:IdDeclaracaoImportacao|TBC_PFJ:IdPfjAdquirente|TBC_PFJ:IdPfjExportador];SubQueryInfo[];EdmEntityName[LNF_DI_DECLARACAO_IMPORTACAO];EntityRelations[UF_DESEMBARACO_S(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#UF_ADQUIRENTE_S(GEO_UNIDADE_FEDERACAO)#PFJ_EXPORTADOR_S(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ(TBC_PFJ)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#PFJ_ADQUIRENTE_S(TBC_PFJ)];EdmParentEntityName[];IsIQueryable[true]")]
	public class LnfDiDeclaracaoImportacao : Entity
	{
		#region Declarations
		
		// Backing fields for the public properties; writes through the properties run validation
		// and raise change events, while direct field writes inside the class skip both.
		private string _CodigoPfjAdquirente;
		private string _CodigoPfjExportador;
		private string _CodUfAdquirente;
		private string _CodUfDesembaraco;
		// DateTime is a value type, so these four dates read as DateTime.MinValue on a new
		// instance until a value is assigned.
		private DateTime _DataChegada;
		private DateTime _DataDesembaraco;
		private DateTime _DataEmbarque;
		private DateTime _DataRegistroDi;
		// Primary key value. FillDetails uses it as the filter value, AdjustHierarchyForSaving
		// uses it as the match value, and it seeds TemporaryIdDeclaracaoImportacao.
		private Int32 _IdDeclaracaoImportacao;
		private Int32 _IdPfjAdquirente;
		// The exporter id and the acquirer state id are nullable, unlike IdPfjAdquirente and
		// IdUfDesembaraco, which are plain value types and read as 0 until set.
		private Int32? _IdPfjExportador;
		private Int16? _IdUfAdquirente;
		private Int16 _IdUfDesembaraco;
		private string _LocalDesembaraco;
		// Byte codes; the Name properties near the end of the class turn them into text through
		// the GetValues dictionaries of the matching LX_DI_* types.
		private Byte _LxDiLocalExecucao;
		private Byte _LxDiTipoDeclaracao;
		private Byte _LxDiTipoIntermedio;
		private Byte _LxDiTipoTransporte;
		private string _NumeroDi;
		private string _RazaoSocialAdquirente;
		private string _RazaoSocialExportador;
		private string _SiglaUfAdquirente;
		private string _SiglaUfDesembaraco;
		// Nullable decimals, so an unset amount stays null rather than 0; FunctionalPoint gives
		// each one precision 15:2 and display format N2.
		private Nullable<decimal> _ValorAfrmm;
		private Nullable<decimal> _ValorDescontoItemDi;
		private Nullable<decimal> _ValorDespesaAduaneira;
		private Nullable<decimal> _ValorFob;
		private Nullable<decimal> _ValorTaxaSiscomex;
		private Nullable<decimal> _ValorAduaneiro;
		#endregion
		#region Aggregations Methods
		
		// Flattens the loaded hierarchy depth-first with this entity first. If the declaration has
		// two children and each child returns [child, x], the result is [this, child1, x1, child2,
		// x2]. Only children already in LnfDiAdicaoList are included and nothing is fetched, so
		// FillDetails must run first to get the full tree. With no children the result is just
		// [this].
		public virtual List<object> GetFlatEntities() {
			List<object> baseEntities = new List<object>() { this };
			// The getter never returns null because it creates an empty list, so in practice the
			// Count() test decides whether children are visited.
			if (LnfDiAdicaoList != null && LnfDiAdicaoList.Count() > 0) {
				foreach (LnfDiAdicao particularEntity in LnfDiAdicaoList) {
					// Each child adds its own flattened subtree, so deeper levels appear right
					// after their parent.
					baseEntities.AddRange(particularEntity.GetFlatEntities());
				}
			}
			return baseEntities;
		}
		// Clears the loaded child tree: each child resets its own details first, then this level
		// drops its list. The next read then gets a new empty list, which lets a later FillDetails
		// call load the children again.
		public virtual void ResetDetails() {
			if (LnfDiAdicaoList != null) {
				foreach (LnfDiAdicao particularEntity in LnfDiAdicaoList) {
					particularEntity.ResetDetails();
				}
				// Assigning null goes through the setter and raises the LnfDiAdicaoList property
				// change; the getter replaces the null with a fresh empty list on the next read.
				LnfDiAdicaoList = null;
			}
		}
		// Loads the child LnfDiAdicao rows for this declaration and then recurses into them. A
		// null viewNames means every view; otherwise children load only when the array contains
		// "LnfDiAdicao". A take above 0 uses the paged query, while 0 or less loads all rows. The
		// caller's serializedEntitySearch goes down to the children unchanged, so each level adds
		// only its own parent filter to the original search and filters from higher levels do not
		// pile up.
		public virtual void FillDetails(DeclaracaoImportacaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
          if (viewNames == null || viewNames.Contains("LnfDiAdicao"))
          { 
			  //Handling entity search expressions to update the details aggregations
			  List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
              // The three expressions are added in the order Property, BinaryExpression,
              // PrimitiveValue and together state IdDeclaracaoImportacao == this key. For key 42
              // the added search selects children whose IdDeclaracaoImportacao is 42.
              EntitySearch detailEntitySearch = new EntitySearch("LnfDiAdicao");
              detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdDeclaracaoImportacao"));
              detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryExpression, "=="));
              detailEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PrimitiveValue, IdDeclaracaoImportacao));
              // The parent filter is appended after any caller-supplied searches and travels with
              // them in the one serialized list sent to the service.
              entitySearch.Add(detailEntitySearch);
              string serializedChildEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
              
				// Children already in the list are kept and not queried again, so a list that was
				// set or loaded earlier survives; only an empty list triggers the fetch.
				if (LnfDiAdicaoList == null || LnfDiAdicaoList.Count() == 0) {
					// With take 10 the paged query is called with 0 and 10, and the same take goes
					// down to each child, so every level uses the same limit.
					if (take > 0)
						LnfDiAdicaoList = context.GetPagedLnfDiAdicao(serializedChildEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LnfDiAdicaoList = context.GetLnfDiAdicaoByEntitySearchNoAssociations(serializedChildEntitySearch, jEntitySearch).Select(r => r).ToArray();		
				}
				// The recursion passes the original search and the same viewNames and take, so
				// every descendant level applies the same view and row-limit rules.
				foreach (LnfDiAdicao particularEntity in LnfDiAdicaoList) {
					particularEntity.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}
		}
		// Links newly inserted LnfDiAdicao entries in a change set to this declaration when they
		// arrive without association data. A candidate must be an LnfDiAdicao with no parent
		// reference, null Associations and null OriginalAssociations, and must have the same
		// IdDeclaracaoImportacao as this entity. The method returns true only when it attached
		// such children and rewrote association indexes in the change set.
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
			bool isAssociationUpdateNeeded = false;
			// ToList takes a snapshot of the matches before the loop below fills in their
			// Associations. A deferred query run later would no longer find them, because its
			// filter requires null Associations.
			List<ChangeSetEntry> lnfDiAdicaoInserts = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfDiAdicao && ((LnfDiAdicao)e.Entity).LnfDiDeclaracaoImportacao == null && e.Associations == null && e.OriginalAssociations == null && ((LnfDiAdicao)e.Entity).IdDeclaracaoImportacao == IdDeclaracaoImportacao).ToList();
			// Acts only when this entity has no children yet. Once the list is set here, a second
			// call finds it non-empty and skips, so the "LnfDiAdicaoList" key is never added twice
			// to the parent's dictionary.
			if (lnfDiAdicaoInserts.Count > 0 && LnfDiAdicaoList.Count() == 0)
			{
				// The matched entities become this entity's child collection, in the order they
				// appear in the change set.
				LnfDiAdicaoList = lnfDiAdicaoInserts.Select(e => (LnfDiAdicao)e.Entity).ToList();
				List<int> childEntityIndexes = new List<int>();
				// Associations point to other entries by their position in ChangeSetEntries.
				// Example: with the parent at index 0 and children at 3 and 5, each child gets
				// {"LnfDiDeclaracaoImportacao": [0]} and the parent gets {"LnfDiAdicaoList": [3,
				// 5]}.
				int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry lnfDiAdicaoInsert in lnfDiAdicaoInserts)
				{
					// Each child's position is collected in the same order as the new child list,
					// so the parent's index array lines up with LnfDiAdicaoList.
					childEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(lnfDiAdicaoInsert));
					((LnfDiAdicao)lnfDiAdicaoInsert.Entity).LnfDiDeclaracaoImportacao = this;
					// A new dictionary is created because the filter above required Associations
					// to be null for every matched entry.
					lnfDiAdicaoInsert.Associations = new Dictionary<string, int[]>();
					lnfDiAdicaoInsert.Associations.Add("LnfDiDeclaracaoImportacao", new int[] { entityIndex });
					((LnfDiAdicao)lnfDiAdicaoInsert.Entity).AdjustHierarchyForSaving(lnfDiAdicaoInsert, changeSet);
				}
				// The flag is set only on this path, so a call that found no unattached children,
				// or found children already loaded, returns false.
				isAssociationUpdateNeeded = true;
				// The parent entry may already hold associations for other relations, so its
				// dictionary is created only when missing and the child list is added next to any
				// existing keys.
				if (entity.Associations == null) 
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LnfDiAdicaoList", childEntityIndexes.ToArray());
			}
			return isAssociationUpdateNeeded;
		}
		#endregion
		#region Properties
		
		// Acquirer code of up to 18 characters, picked through the LookUpPfjAdquirenteS lookup
		// together with IdPfjAdquirente and RazaoSocialAdquirente. Its EdmKey points at CODIGO_PFJ
		// of the related PFJ_ADQUIRENTE_S entity, and CreateMetaDataMaps adds no entry for it.
		// OnSavingChanges requires it to be non-empty on insert and update.
		[DataMember(Name = "CodigoPfjAdquirente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "C\u00f3digo do Adquirente", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPfjAdquirenteS];LookUpTitle[Sele\u00e7\u00e3o de (C\u00f3digo do Adquirente)];LookUpQuery[executeLookUpPfjAdquirenteS];LookUpFinalize[finalizeLookUpPfjAdquirenteS];LookUpDisplayColumns[{\"CodigoPfjAdquirente\" : \"C\u00f3digo do Adquirente\", \"IdPfjAdquirente\" : \"IdPfjAdquirente\", \"RazaoSocialAdquirente\" : \"Adquirente\"}];LookUpColumns[{\"CodigoPfjAdquirente\" : true, \"IdPfjAdquirente\" : false, \"RazaoSocialAdquirente\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.PFJ_ADQUIRENTE_S.CODIGO_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfjAdquirente#false##18:0##C\u00f3digo do Adquirente#0#true##::LookUpPfjAdquirenteS##false#false#PFJ_ADQUIRENTE_S#TBC_PFJ#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.PFJ_ADQUIRENTE_S.CODIGO_PFJ")]
		public string CodigoPfjAdquirente
		{
			get { return _CodigoPfjAdquirente; }
			set
			{
				// Setter routine shared by every scalar property. An equal value returns without
				// validation or events; otherwise ValidateProperty sees the incoming value before
				// the field changes, and the changing and changed notifications surround the
				// assignment. String inequality compares contents, so null and the empty string
				// count as different values and raise events.
				if (_CodigoPfjAdquirente != value)
				{
					ValidateProperty("CodigoPfjAdquirente", value);
					RaiseDataMemberChanging("CodigoPfjAdquirente");
					_CodigoPfjAdquirente = value;
					RaiseDataMemberChanged("CodigoPfjAdquirente");
				}
			}
		}
		
		// Exporter code, filled through the LookUpPfjExportadorS lookup in the same way as the
		// acquirer code. It is optional, OnSavingChanges does not check it, and CreateMetaDataMaps
		// has no entry for it.
		[DataMember(Name = "CodigoPfjExportador", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "C\u00f3digo do Exportador", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPfjExportadorS];LookUpTitle[Sele\u00e7\u00e3o de (C\u00f3digo do Exportador)];LookUpQuery[executeLookUpPfjExportadorS];LookUpFinalize[finalizeLookUpPfjExportadorS];LookUpDisplayColumns[{\"CodigoPfjExportador\" : \"C\u00f3digo do Exportador\", \"IdPfjExportador\" : \"Id Pfj exportador\", \"RazaoSocialExportador\" : \"Exportador\"}];LookUpColumns[{\"CodigoPfjExportador\" : true, \"IdPfjExportador\" : false, \"RazaoSocialExportador\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.PFJ_EXPORTADOR_S.CODIGO_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfjExportador#false##18:0##C\u00f3digo do Exportador#0#true##::LookUpPfjExportadorS##false#false#PFJ_EXPORTADOR_S#TBC_PFJ#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.PFJ_EXPORTADOR_S.CODIGO_PFJ")]
		public string CodigoPfjExportador
		{
			get { return _CodigoPfjExportador; }
			set
			{
				if (_CodigoPfjExportador != value)
				{
					ValidateProperty("CodigoPfjExportador", value);
					RaiseDataMemberChanging("CodigoPfjExportador");
					_CodigoPfjExportador = value;
					RaiseDataMemberChanged("CodigoPfjExportador");
				}
			}
		}
		
		// State code for the acquirer, up to 3 characters, with an EdmKey on COD_UF_IBGE of
		// UF_ADQUIRENTE_S. FunctionalPoint marks it not editable and hides it in the lookup
		// columns, where SiglaUfAdquirente is the visible column. It has no map entry in
		// CreateMetaDataMaps.
		[DataMember(Name = "CodUfAdquirente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "C\u00f3digo UF Adquirente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpUfAdquirenteS];LookUpTitle[Sele\u00e7\u00e3o de (C\u00f3digo UF Adquirente)];LookUpQuery[executeLookUpUfAdquirenteS];LookUpFinalize[finalizeLookUpUfAdquirenteS];LookUpDisplayColumns[{\"CodUfAdquirente\" : \"Cod Uf Adquirente\", \"IdUfAdquirente\" : \"IdUfAdquirente\", \"SiglaUfAdquirente\" : \"Sigla UF Adquirente\"}];LookUpColumns[{\"CodUfAdquirente\" : false, \"IdUfAdquirente\" : false, \"SiglaUfAdquirente\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.UF_ADQUIRENTE_S.COD_UF_IBGE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodUfAdquirente#false##3:0##Cod Uf Adquirente#0#false##::LookUpUfAdquirenteS##false#false#UF_ADQUIRENTE_S#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.UF_ADQUIRENTE_S.COD_UF_IBGE")]
		public string CodUfAdquirente
		{
			get { return _CodUfAdquirente; }
			set
			{
				if (_CodUfAdquirente != value)
				{
					ValidateProperty("CodUfAdquirente", value);
					RaiseDataMemberChanging("CodUfAdquirente");
					_CodUfAdquirente = value;
					RaiseDataMemberChanged("CodUfAdquirente");
				}
			}
		}
		
		// Counterpart of CodUfAdquirente for the UF_DESEMBARACO_S relation. It is likewise not
		// editable per FunctionalPoint and has no map entry.
		[DataMember(Name = "CodUfDesembaraco", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "C\u00f3digo UF Desembara\u00e7o", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpUfDesembaracoS];LookUpTitle[Sele\u00e7\u00e3o de (C\u00f3digo UF Desembara\u00e7o)];LookUpQuery[executeLookUpUfDesembaracoS];LookUpFinalize[finalizeLookUpUfDesembaracoS];LookUpDisplayColumns[{\"CodUfDesembaraco\" : \"C\u00f3digo UF Desembara\u00e7o\", \"IdUfDesembaraco\" : \"IdUfDesembaraco\", \"SiglaUfDesembaraco\" : \"Sigla UF Desembara\u00e7o\"}];LookUpColumns[{\"CodUfDesembaraco\" : false, \"IdUfDesembaraco\" : false, \"SiglaUfDesembaraco\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.UF_DESEMBARACO_S.COD_UF_IBGE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodUfDesembaraco#false##3:0##C\u00f3digo UF Desembara\u00e7o#0#false##::LookUpUfDesembaracoS##false#false#UF_DESEMBARACO_S#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.UF_DESEMBARACO_S.COD_UF_IBGE")]
		public string CodUfDesembaraco
		{
			get { return _CodUfDesembaraco; }
			set
			{
				if (_CodUfDesembaraco != value)
				{
					ValidateProperty("CodUfDesembaraco", value);
					RaiseDataMemberChanging("CodUfDesembaraco");
					_CodUfDesembaraco = value;
					RaiseDataMemberChanged("CodUfDesembaraco");
				}
			}
		}
		
		// Required on the data contract and IsNull[false] in FunctionalPoint. The inequality guard
		// compares the full DateTime including the time part, although the display format is the
		// short date "d", so two values shown alike can still raise change events.
		[DataMember(IsRequired = true, Name = "DataChegada", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data da Chegada", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.DATA_CHEGADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.DATA_CHEGADA")]
		public DateTime DataChegada
		{
			get { return _DataChegada; }
			set
			{
				if (_DataChegada != value)
				{
					ValidateProperty("DataChegada", value);
					RaiseDataMemberChanging("DataChegada");
					_DataChegada = value;
					RaiseDataMemberChanged("DataChegada");
				}
			}
		}
		
		// Mapped directly to DATA_DESEMBARACO and handled like DataChegada: required, compared
		// with its time part and shown as a short date.
		[DataMember(IsRequired = true, Name = "DataDesembaraco", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data do Desembara\u00e7o", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.DATA_DESEMBARACO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.DATA_DESEMBARACO")]
		public DateTime DataDesembaraco
		{
			get { return _DataDesembaraco; }
			set
			{
				if (_DataDesembaraco != value)
				{
					ValidateProperty("DataDesembaraco", value);
					RaiseDataMemberChanging("DataDesembaraco");
					_DataDesembaraco = value;
					RaiseDataMemberChanged("DataDesembaraco");
				}
			}
		}
		
		// Mapped to DATA_EMBARQUE; because DateTime is a value type, an unset value is saved as
		// DateTime.MinValue rather than left empty.
		[DataMember(IsRequired = true, Name = "DataEmbarque", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data do Embarque", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.DATA_EMBARQUE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.DATA_EMBARQUE")]
		public DateTime DataEmbarque
		{
			get { return _DataEmbarque; }
			set
			{
				if (_DataEmbarque != value)
				{
					ValidateProperty("DataEmbarque", value);
					RaiseDataMemberChanging("DataEmbarque");
					_DataEmbarque = value;
					RaiseDataMemberChanged("DataEmbarque");
				}
			}
		}
		
		// Mapped to DATA_REGISTRO_DI and required like the other three dates.
		[DataMember(IsRequired = true, Name = "DataRegistroDi", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Registro da DI", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI")]
		public DateTime DataRegistroDi
		{
			get { return _DataRegistroDi; }
			set
			{
				if (_DataRegistroDi != value)
				{
					ValidateProperty("DataRegistroDi", value);
					RaiseDataMemberChanging("DataRegistroDi");
					_DataRegistroDi = value;
					RaiseDataMemberChanged("DataRegistroDi");
				}
			}
		}
		
		// Primary key, marked [Key] and IsAutomaticSequency[true], and not editable per
		// FunctionalPoint; it is the only map entry with IsKey = true. Changing it after
		// FillDetails does not reload the children, because FillDetails fetches only into an empty
		// list.
		[DataMember(IsRequired = true, Name = "IdDeclaracaoImportacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Declara\u00e7\u00e3o de Importa\u00e7\u00e3o", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO")]
		public Int32 IdDeclaracaoImportacao
		{
			get { return _IdDeclaracaoImportacao; }
			set
			{
				if (_IdDeclaracaoImportacao != value)
				{
					// The key value is validated before assignment like any other property, and
					// the new value also becomes the filter in later FillDetails calls and the
					// match value in AdjustHierarchyForSaving.
					ValidateProperty("IdDeclaracaoImportacao", value);
					RaiseDataMemberChanging("IdDeclaracaoImportacao");
					_IdDeclaracaoImportacao = value;
					RaiseDataMemberChanged("IdDeclaracaoImportacao");
				}
			}
		}
		
		// Required acquirer id, written as a foreign-key entry to ID_PFJ of TBC_PFJ through the
		// PFJ_ADQUIRENTE_S relation. As a plain Int32 it reads 0 until set, and OnSavingChanges
		// checks the code and name but not this id.
		[DataMember(IsRequired = true, Name = "IdPfjAdquirente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "IdPfjAdquirente", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPfjAdquirenteS];LookUpTitle[Sele\u00e7\u00e3o de (IdPfjAdquirente)];LookUpQuery[executeLookUpPfjAdquirenteS];LookUpFinalize[finalizeLookUpPfjAdquirenteS];LookUpDisplayColumns[{\"CodigoPfjAdquirente\" : \"C\u00f3digo do Adquirente\", \"IdPfjAdquirente\" : \"IdPfjAdquirente\", \"RazaoSocialAdquirente\" : \"Adquirente\"}];LookUpColumns[{\"CodigoPfjAdquirente\" : true, \"IdPfjAdquirente\" : false, \"RazaoSocialAdquirente\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.PFJ_ADQUIRENTE_S.ID_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdPfjAdquirente#true##12:0##IdPfjAdquirente#1#false##::LookUpPfjAdquirenteS##false#false#PFJ_ADQUIRENTE_S#TBC_PFJ#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.PFJ_ADQUIRENTE_S.ID_PFJ")]
		public Int32 IdPfjAdquirente
		{
			get { return _IdPfjAdquirente; }
			set
			{
				if (_IdPfjAdquirente != value)
				{
					ValidateProperty("IdPfjAdquirente", value);
					RaiseDataMemberChanging("IdPfjAdquirente");
					_IdPfjAdquirente = value;
					RaiseDataMemberChanged("IdPfjAdquirente");
				}
			}
		}
		
		// Optional exporter id. The Int32? comparison in the setter treats null and 0 as different
		// values, so clearing the id raises change events.
		[DataMember(Name = "IdPfjExportador", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Pfj Exportador", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPfjExportadorS];LookUpTitle[Sele\u00e7\u00e3o de (Id Pfj Exportador)];LookUpQuery[executeLookUpPfjExportadorS];LookUpFinalize[finalizeLookUpPfjExportadorS];LookUpDisplayColumns[{\"CodigoPfjExportador\" : \"C\u00f3digo do Exportador\", \"IdPfjExportador\" : \"Id Pfj exportador\", \"RazaoSocialExportador\" : \"Exportador\"}];LookUpColumns[{\"CodigoPfjExportador\" : true, \"IdPfjExportador\" : false, \"RazaoSocialExportador\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.PFJ_EXPORTADOR_S.ID_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdPfjExportador#true##12:0##Id Pfj exportador#1#false##::LookUpPfjExportadorS##false#false#PFJ_EXPORTADOR_S#TBC_PFJ#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.PFJ_EXPORTADOR_S.ID_PFJ")]
		public Int32? IdPfjExportador
		{
			get { return _IdPfjExportador; }
			set
			{
				if (_IdPfjExportador != value)
				{
					ValidateProperty("IdPfjExportador", value);
					RaiseDataMemberChanging("IdPfjExportador");
					_IdPfjExportador = value;
					RaiseDataMemberChanged("IdPfjExportador");
				}
			}
		}
		
		// Optional acquirer state id, left out of generated fields. It and IdUfDesembaraco both
		// map to ID_UF of GEO_UNIDADE_FEDERACAO and differ only in their RelationPropertyName.
		[DataMember(Name = "IdUfAdquirente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "IdUfAdquirente", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpUfAdquirenteS];LookUpTitle[Sele\u00e7\u00e3o de (IdUfAdquirente)];LookUpQuery[executeLookUpUfAdquirenteS];LookUpFinalize[finalizeLookUpUfAdquirenteS];LookUpDisplayColumns[{\"CodUfAdquirente\" : \"Cod Uf Adquirente\", \"IdUfAdquirente\" : \"IdUfAdquirente\", \"SiglaUfAdquirente\" : \"Sigla UF Adquirente\"}];LookUpColumns[{\"CodUfAdquirente\" : false, \"IdUfAdquirente\" : false, \"SiglaUfAdquirente\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.UF_ADQUIRENTE_S.ID_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUfAdquirente#true##6:0##IdUfAdquirente#1#false##::LookUpUfAdquirenteS##false#false#UF_ADQUIRENTE_S#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.UF_ADQUIRENTE_S.ID_UF")]
		public Int16? IdUfAdquirente
		{
			get { return _IdUfAdquirente; }
			set
			{
				if (_IdUfAdquirente != value)
				{
					ValidateProperty("IdUfAdquirente", value);
					RaiseDataMemberChanging("IdUfAdquirente");
					_IdUfAdquirente = value;
					RaiseDataMemberChanged("IdUfAdquirente");
				}
			}
		}
		
		[DataMember(IsRequired = true, Name = "IdUfDesembaraco", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpUfDesembaracoS];LookUpTitle[Sele\u00e7\u00e3o de (Id Uf)];LookUpQuery[executeLookUpUfDesembaracoS];LookUpFinalize[finalizeLookUpUfDesembaracoS];LookUpDisplayColumns[{\"CodUfDesembaraco\" : \"C\u00f3digo UF Desembara\u00e7o\", \"IdUfDesembaraco\" : \"IdUfDesembaraco\", \"SiglaUfDesembaraco\" : \"Sigla UF Desembara\u00e7o\"}];LookUpColumns[{\"CodUfDesembaraco\" : false, \"IdUfDesembaraco\" : false, \"SiglaUfDesembaraco\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.UF_DESEMBARACO_S.ID_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdUfDesembaraco#true##6:0##IdUfDesembaraco#1#false##::LookUpUfDesembaracoS##false#false#UF_DESEMBARACO_S#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.UF_DESEMBARACO_S.ID_UF")]
		public Int16 IdUfDesembaraco
		{
			get { return _IdUfDesembaraco; }
			set
			{
				if (_IdUfDesembaraco != value)
				{
					ValidateProperty("IdUfDesembaraco", value);
					RaiseDataMemberChanging("IdUfDesembaraco");
					_IdUfDesembaraco = value;
					RaiseDataMemberChanged("IdUfDesembaraco");
				}
			}
		}
		
		// Required text of up to 60 characters, mapped straight to LOCAL_DESEMBARACO.
		[DataMember(IsRequired = true, Name = "LocalDesembaraco", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Local do Desembara\u00e7o", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.LOCAL_DESEMBARACO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.LOCAL_DESEMBARACO")]
		public string LocalDesembaraco
		{
			get { return _LocalDesembaraco; }
			set
			{
				if (_LocalDesembaraco != value)
				{
					ValidateProperty("LocalDesembaraco", value);
					RaiseDataMemberChanging("LocalDesembaraco");
					_LocalDesembaraco = value;
					RaiseDataMemberChanged("LocalDesembaraco");
				}
			}
		}
		
		// Byte code limited by FunctionalPoint to the LX_DI_LOCAL_EXECUCAO domain and shown as a
		// combo box; LxDiLocalExecucaoName turns it into text.
		[DataMember(IsRequired = true, Name = "LxDiLocalExecucao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Local da Execu\u00e7\u00e3o", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_DI_LOCAL_EXECUCAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_LOCAL_EXECUCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_LOCAL_EXECUCAO")]
		public Byte LxDiLocalExecucao
		{
			get { return _LxDiLocalExecucao; }
			set
			{
				if (_LxDiLocalExecucao != value)
				{
					ValidateProperty("LxDiLocalExecucao", value);
					RaiseDataMemberChanging("LxDiLocalExecucao");
					_LxDiLocalExecucao = value;
					RaiseDataMemberChanged("LxDiLocalExecucao");
				}
			}
		}
		
		// Byte code in the LX_DI_TIPO_DECLARACAO domain, shown as text through
		// LxDiTipoDeclaracaoName.
		[DataMember(IsRequired = true, Name = "LxDiTipoDeclaracao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Declara\u00e7\u00e3o", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_DI_TIPO_DECLARACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_DECLARACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_DECLARACAO")]
		public Byte LxDiTipoDeclaracao
		{
			get { return _LxDiTipoDeclaracao; }
			set
			{
				if (_LxDiTipoDeclaracao != value)
				{
					ValidateProperty("LxDiTipoDeclaracao", value);
					RaiseDataMemberChanging("LxDiTipoDeclaracao");
					_LxDiTipoDeclaracao = value;
					RaiseDataMemberChanged("LxDiTipoDeclaracao");
				}
			}
		}
		
		// Byte code in the LX_DI_TIPO_INTERMEDIO domain, shown as text through
		// LxDiTipoIntermedioName.
		[DataMember(IsRequired = true, Name = "LxDiTipoIntermedio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Interm\u00e9dio", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_DI_TIPO_INTERMEDIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_INTERMEDIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_INTERMEDIO")]
		public Byte LxDiTipoIntermedio
		{
			get { return _LxDiTipoIntermedio; }
			set
			{
				if (_LxDiTipoIntermedio != value)
				{
					ValidateProperty("LxDiTipoIntermedio", value);
					RaiseDataMemberChanging("LxDiTipoIntermedio");
					_LxDiTipoIntermedio = value;
					RaiseDataMemberChanged("LxDiTipoIntermedio");
				}
			}
		}
		
		// Byte code in the LX_DI_TIPO_TRANSPORTE domain, shown as text through
		// LxDiTipoTransporteName.
		[DataMember(IsRequired = true, Name = "LxDiTipoTransporte", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo do Transporte", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_DI_TIPO_TRANSPORTE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_TRANSPORTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_TRANSPORTE")]
		public Byte LxDiTipoTransporte
		{
			get { return _LxDiTipoTransporte; }
			set
			{
				if (_LxDiTipoTransporte != value)
				{
					ValidateProperty("LxDiTipoTransporte", value);
					RaiseDataMemberChanging("LxDiTipoTransporte");
					_LxDiTipoTransporte = value;
					RaiseDataMemberChanged("LxDiTipoTransporte");
				}
			}
		}
		
		// Required text of up to 15 characters, mapped to NUMERO_DI; it is the first entry
		// CreateMetaDataMaps adds.
		[DataMember(IsRequired = true, Name = "NumeroDi", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "N\u00famero da DI", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI")]
		public string NumeroDi
		{
			get { return _NumeroDi; }
			set
			{
				if (_NumeroDi != value)
				{
					ValidateProperty("NumeroDi", value);
					RaiseDataMemberChanging("NumeroDi");
					_NumeroDi = value;
					RaiseDataMemberChanged("NumeroDi");
				}
			}
		}
		
		// Acquirer name of up to 120 characters; FunctionalPoint connects it to
		// CodigoPfjAdquirente. OnSavingChanges requires it together with the code, so a record
		// with a code but no name still fails on insert or update.
		[DataMember(Name = "RazaoSocialAdquirente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Adquirente", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjAdquirente];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPfjAdquirenteS];LookUpTitle[Sele\u00e7\u00e3o de (Adquirente)];LookUpQuery[executeLookUpPfjAdquirenteS];LookUpFinalize[finalizeLookUpPfjAdquirenteS];LookUpDisplayColumns[{\"CodigoPfjAdquirente\" : \"C\u00f3digo do Adquirente\", \"IdPfjAdquirente\" : \"IdPfjAdquirente\", \"RazaoSocialAdquirente\" : \"Adquirente\"}];LookUpColumns[{\"CodigoPfjAdquirente\" : true, \"IdPfjAdquirente\" : false, \"RazaoSocialAdquirente\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.PFJ_ADQUIRENTE_S.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#RazaoSocialAdquirente#false##120:0##Adquirente#2#true##::LookUpPfjAdquirenteS##false#false#PFJ_ADQUIRENTE_S#TBC_PFJ#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.PFJ_ADQUIRENTE_S.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialAdquirente
		{
			get { return _RazaoSocialAdquirente; }
			set
			{
				if (_RazaoSocialAdquirente != value)
				{
					ValidateProperty("RazaoSocialAdquirente", value);
					RaiseDataMemberChanging("RazaoSocialAdquirente");
					_RazaoSocialAdquirente = value;
					RaiseDataMemberChanged("RazaoSocialAdquirente");
				}
			}
		}
		
		// Exporter name of up to 120 characters, connected to CodigoPfjExportador in
		// FunctionalPoint. It is optional and has no map entry, like the exporter code.
		[DataMember(Name = "RazaoSocialExportador", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Exportador", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjExportador];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPfjExportadorS];LookUpTitle[Sele\u00e7\u00e3o de (Exportador)];LookUpQuery[executeLookUpPfjExportadorS];LookUpFinalize[finalizeLookUpPfjExportadorS];LookUpDisplayColumns[{\"CodigoPfjExportador\" : \"C\u00f3digo do Exportador\", \"IdPfjExportador\" : \"Id Pfj exportador\", \"RazaoSocialExportador\" : \"Exportador\"}];LookUpColumns[{\"CodigoPfjExportador\" : true, \"IdPfjExportador\" : false, \"RazaoSocialExportador\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.PFJ_EXPORTADOR_S.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#RazaoSocialExportador#false##120:0##Exportador#2#true##::LookUpPfjExportadorS##false#false#PFJ_EXPORTADOR_S#TBC_PFJ#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.PFJ_EXPORTADOR_S.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialExportador
		{
			get { return _RazaoSocialExportador; }
			set
			{
				if (_RazaoSocialExportador != value)
				{
					ValidateProperty("RazaoSocialExportador", value);
					RaiseDataMemberChanging("RazaoSocialExportador");
					_RazaoSocialExportador = value;
					RaiseDataMemberChanged("RazaoSocialExportador");
				}
			}
		}
		
		// State abbreviation shown in the acquirer-state lookup. It is optional, whereas
		// SiglaUfDesembaraco is marked required on the data contract.
		[DataMember(Name = "SiglaUfAdquirente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "UF Adquirente", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpUfAdquirenteS];LookUpTitle[Sele\u00e7\u00e3o de (UF Adquirente)];LookUpQuery[executeLookUpUfAdquirenteS];LookUpFinalize[finalizeLookUpUfAdquirenteS];LookUpDisplayColumns[{\"CodUfAdquirente\" : \"Cod Uf Adquirente\", \"IdUfAdquirente\" : \"IdUfAdquirente\", \"SiglaUfAdquirente\" : \"Sigla UF Adquirente\"}];LookUpColumns[{\"CodUfAdquirente\" : false, \"IdUfAdquirente\" : false, \"SiglaUfAdquirente\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.UF_ADQUIRENTE_S.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUfAdquirente#false##10:0##Sigla UF Adquirente#2#true##::LookUpUfAdquirenteS##false#false#UF_ADQUIRENTE_S#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.UF_ADQUIRENTE_S.SIGLA_UF")]
		public string SiglaUfAdquirente
		{
			get { return _SiglaUfAdquirente; }
			set
			{
				if (_SiglaUfAdquirente != value)
				{
					ValidateProperty("SiglaUfAdquirente", value);
					RaiseDataMemberChanging("SiglaUfAdquirente");
					_SiglaUfAdquirente = value;
					RaiseDataMemberChanged("SiglaUfAdquirente");
				}
			}
		}
		
		// Required on the data contract, although, like the other related-table values, it has no
		// map entry in CreateMetaDataMaps; its EdmKey is SIGLA_UF of UF_DESEMBARACO_S.
		[DataMember(IsRequired = true, Name = "SiglaUfDesembaraco", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "UF Desembara\u00e7o", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpUfDesembaracoS];LookUpTitle[Sele\u00e7\u00e3o de (UF Desembara\u00e7o)];LookUpQuery[executeLookUpUfDesembaracoS];LookUpFinalize[finalizeLookUpUfDesembaracoS];LookUpDisplayColumns[{\"CodUfDesembaraco\" : \"C\u00f3digo UF Desembara\u00e7o\", \"IdUfDesembaraco\" : \"IdUfDesembaraco\", \"SiglaUfDesembaraco\" : \"Sigla UF Desembara\u00e7o\"}];LookUpColumns[{\"CodUfDesembaraco\" : false, \"IdUfDesembaraco\" : false, \"SiglaUfDesembaraco\" : true}];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.UF_DESEMBARACO_S.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUfDesembaraco#false##10:0##Sigla UF Desembara\u00e7o#2#true##::LookUpUfDesembaracoS##false#false#UF_DESEMBARACO_S#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.DeclaracaoImportacao#IQueryable###true#false", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.UF_DESEMBARACO_S.SIGLA_UF")]
		public string SiglaUfDesembaraco
		{
			get { return _SiglaUfDesembaraco; }
			set
			{
				if (_SiglaUfDesembaraco != value)
				{
					ValidateProperty("SiglaUfDesembaraco", value);
					RaiseDataMemberChanging("SiglaUfDesembaraco");
					_SiglaUfDesembaraco = value;
					RaiseDataMemberChanged("SiglaUfDesembaraco");
				}
			}
		}
		
		// Nullable amount mapped to VALOR_AFRMM. The lifted != treats null and 0 as different, so
		// switching between them raises change events.
		[DataMember(Name = "ValorAfrmm", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Afrmm", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.VALOR_AFRMM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_AFRMM")]
		public Nullable<decimal> ValorAfrmm
		{
			get { return _ValorAfrmm; }
			set
			{
				if (_ValorAfrmm != value)
				{
					ValidateProperty("ValorAfrmm", value);
					RaiseDataMemberChanging("ValorAfrmm");
					_ValorAfrmm = value;
					RaiseDataMemberChanged("ValorAfrmm");
				}
			}
		}
		
		// Nullable amount mapped to VALOR_DESCONTO_ITEM_DI, with the same null-versus-zero
		// handling as ValorAfrmm.
		[DataMember(Name = "ValorDescontoItemDi", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Desconto Item Di", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.VALOR_DESCONTO_ITEM_DI];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_DESCONTO_ITEM_DI")]
		public Nullable<decimal> ValorDescontoItemDi
		{
			get { return _ValorDescontoItemDi; }
			set
			{
				if (_ValorDescontoItemDi != value)
				{
					ValidateProperty("ValorDescontoItemDi", value);
					RaiseDataMemberChanging("ValorDescontoItemDi");
					_ValorDescontoItemDi = value;
					RaiseDataMemberChanged("ValorDescontoItemDi");
				}
			}
		}
		
		// Nullable amount mapped to VALOR_DESPESA_ADUANEIRA; decimal equality ignores trailing
		// zeros, so 10.0 and 10.00 count as the same value and raise nothing.
		[DataMember(Name = "ValorDespesaAduaneira", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Despesa Aduaneira", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.VALOR_DESPESA_ADUANEIRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_DESPESA_ADUANEIRA")]
		public Nullable<decimal> ValorDespesaAduaneira
		{
			get { return _ValorDespesaAduaneira; }
			set
			{
				if (_ValorDespesaAduaneira != value)
				{
					ValidateProperty("ValorDespesaAduaneira", value);
					RaiseDataMemberChanging("ValorDespesaAduaneira");
					_ValorDespesaAduaneira = value;
					RaiseDataMemberChanged("ValorDespesaAduaneira");
				}
			}
		}
		
		// Nullable amount mapped to VALOR_FOB.
		[DataMember(Name = "ValorFob", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Fob", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.VALOR_FOB];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_FOB")]
		public Nullable<decimal> ValorFob
		{
			get { return _ValorFob; }
			set
			{
				if (_ValorFob != value)
				{
					ValidateProperty("ValorFob", value);
					RaiseDataMemberChanging("ValorFob");
					_ValorFob = value;
					RaiseDataMemberChanged("ValorFob");
				}
			}
		}
		
		// Nullable amount mapped to VALOR_TAXA_SISCOMEX.
		[DataMember(Name = "ValorTaxaSiscomex", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Taxa Siscomex", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.VALOR_TAXA_SISCOMEX];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_TAXA_SISCOMEX")]
		public Nullable<decimal> ValorTaxaSiscomex
		{
			get { return _ValorTaxaSiscomex; }
			set
			{
				if (_ValorTaxaSiscomex != value)
				{
					ValidateProperty("ValorTaxaSiscomex", value);
					RaiseDataMemberChanging("ValorTaxaSiscomex");
					_ValorTaxaSiscomex = value;
					RaiseDataMemberChanged("ValorTaxaSiscomex");
				}
			}
		}
		
		// Nullable amount mapped to VALOR_ADUANEIRO; its display Order 12 puts it ahead of the
		// other amounts.
		[DataMember(Name = "ValorAduaneiro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Valor Aduaneiro", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_DI_DECLARACAO_IMPORTACAO.VALOR_ADUANEIRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_ADUANEIRO")]
		public Nullable<decimal> ValorAduaneiro
		{
			get { return _ValorAduaneiro; }
			set
			{
				if (_ValorAduaneiro != value)
				{
					ValidateProperty("ValorAduaneiro", value);
					RaiseDataMemberChanging("ValorAduaneiro");
					_ValorAduaneiro = value;
					RaiseDataMemberChanged("ValorAduaneiro");
				}
			}
		}
		
		// Backing field for the temporary key named by TemporaryKeyName in the class
		// FunctionalPoint; it is kept apart from the real key.
		private Int32 _TemporaryIdDeclaracaoImportacao;
		[DataMember(Name = "TemporaryIdDeclaracaoImportacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Declara\u00e7\u00e3o de Importa\u00e7\u00e3o (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Int32 TemporaryIdDeclaracaoImportacao
		{
			get
			{
				// If IsNullOrEmpty reports the stored value as empty, the read copies the current
				// IdDeclaracaoImportacao into it. Once a non-empty value is stored it stays, even
				// if the real key changes later.
				if (_TemporaryIdDeclaracaoImportacao.IsNullOrEmpty())
					_TemporaryIdDeclaracaoImportacao = _IdDeclaracaoImportacao;
				return _TemporaryIdDeclaracaoImportacao;
			}
			set
			{
				// Unlike the other properties, this setter skips ValidateProperty and all change
				// notifications.
				if (_TemporaryIdDeclaracaoImportacao != value)
					_TemporaryIdDeclaracaoImportacao = value;
			}
		}
		// Child collection backing field; it stays null until the first read or assignment.
		private IEnumerable<LnfDiAdicao> _LnfDiAdicaoList;
		// Include and Composition make RIA Services send the children with this entity and track
		// their changes as part of it. The Association ties both ends through
		// IdDeclaracaoImportacao, with this side not the foreign key.
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LnfDiDeclaracaoImportacao_LnfDiAdicao", "IdDeclaracaoImportacao", "IdDeclaracaoImportacao", IsForeignKey = false)]
		[DataMember(Name = "LnfDiAdicaoList", EmitDefaultValue = true)]
		public IEnumerable<LnfDiAdicao> LnfDiAdicaoList
		{
			get
			{
				// The getter creates an empty list lazily so callers never see null; that lets
				// ResetDetails assign null while FillDetails and AdjustHierarchyForSaving still
				// call Count() without a null check.
				if (_LnfDiAdicaoList == null)
					_LnfDiAdicaoList = new List<LnfDiAdicao>();

				return _LnfDiAdicaoList;
			}
			set
			{
				// Uses reference comparison: assigning the same instance raises nothing, while a
				// new instance with identical contents still raises RaisePropertyChanged. This is
				// the plain property event, not the data-member changing and changed pair.
				if (!object.ReferenceEquals(_LnfDiAdicaoList, value))
				{
					_LnfDiAdicaoList = value;
					RaisePropertyChanged("LnfDiAdicaoList");
				}
			}
		}
		#endregion
		#region CreateMetaDataMaps
		
		// Extends the base class metadata with this entity's column mappings. The entry for
		// BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO is reused if the base list already
		// holds it; otherwise it is created and appended. Then 21 property entries are added, each
		// pairing a property name (Source) with a column (Target), and the whole list is returned.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> entityMap = base.CreateMetaDataMaps();
			EdmEntityMetaData edmMap = entityMap.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO").FirstOrDefault();
			if (edmMap == null)
			{
				edmMap = new EdmEntityMetaData();
				// A newly created entry points at the LNF_DI_DECLARACAO_IMPORTACAO EDM type and
				// has CheckExistence turned off.
				edmMap.CheckExistence = false;
				edmMap.EdmEntityType = typeof(LNF_DI_DECLARACAO_IMPORTACAO);
				edmMap.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO";
				entityMap.Add(edmMap);
			}
			// Plain column entries target this entity set and use LNF_DI_DECLARACAO_IMPORTACAO as
			// their RelationPropertyName; all entries have NoUpdatable false.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI", Source = "NumeroDi", Target = "NUMERO_DI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_FOB", Source = "ValorFob", Target = "VALOR_FOB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_AFRMM", Source = "ValorAfrmm", Target = "VALOR_AFRMM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.DATA_CHEGADA", Source = "DataChegada", Target = "DATA_CHEGADA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.DATA_EMBARQUE", Source = "DataEmbarque", Target = "DATA_EMBARQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_ADUANEIRO", Source = "ValorAduaneiro", Target = "VALOR_ADUANEIRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.DATA_DESEMBARACO", Source = "DataDesembaraco", Target = "DATA_DESEMBARACO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI", Source = "DataRegistroDi", Target = "DATA_REGISTRO_DI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.LOCAL_DESEMBARACO", Source = "LocalDesembaraco", Target = "LOCAL_DESEMBARACO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_TAXA_SISCOMEX", Source = "ValorTaxaSiscomex", Target = "VALOR_TAXA_SISCOMEX", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_LOCAL_EXECUCAO", Source = "LxDiLocalExecucao", Target = "LX_DI_LOCAL_EXECUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			// Foreign-key entries (IsFK = true) name the related entity set and relation instead,
			// here ID_UF of GEO_UNIDADE_FEDERACAO through UF_ADQUIRENTE_S. Four entries are of
			// this kind: two for states and two for PFJ records.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.UF_ADQUIRENTE_S.ID_UF", Source = "IdUfAdquirente", Target = "ID_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "UF_ADQUIRENTE_S" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_DECLARACAO", Source = "LxDiTipoDeclaracao", Target = "LX_DI_TIPO_DECLARACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_INTERMEDIO", Source = "LxDiTipoIntermedio", Target = "LX_DI_TIPO_INTERMEDIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_TRANSPORTE", Source = "LxDiTipoTransporte", Target = "LX_DI_TIPO_TRANSPORTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			// IdUfDesembaraco uses the same target column as IdUfAdquirente, and only
			// RelationPropertyName UF_DESEMBARACO_S tells the two apart.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.UF_DESEMBARACO_S.ID_UF", Source = "IdUfDesembaraco", Target = "ID_UF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "UF_DESEMBARACO_S" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_DESCONTO_ITEM_DI", Source = "ValorDescontoItemDi", Target = "VALOR_DESCONTO_ITEM_DI", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			// IdPfjAdquirente and IdPfjExportador both land on ID_PFJ of TBC_PFJ; the
			// RelationPropertyName PFJ_ADQUIRENTE_S or PFJ_EXPORTADOR_S is what separates them.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.PFJ_ADQUIRENTE_S.ID_PFJ", Source = "IdPfjAdquirente", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ", RelationPropertyName = "PFJ_ADQUIRENTE_S" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.PFJ_EXPORTADOR_S.ID_PFJ", Source = "IdPfjExportador", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_PFJ", RelationPropertyName = "PFJ_EXPORTADOR_S" });
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.VALOR_DESPESA_ADUANEIRA", Source = "ValorDespesaAduaneira", Target = "VALOR_DESPESA_ADUANEIRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			// The key entry, and the only one with IsKey = true.
			edmMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO", Source = "IdDeclaracaoImportacao", Target = "ID_DECLARACAO_IMPORTACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_DI_DECLARACAO_IMPORTACAO", RelationPropertyName = "LNF_DI_DECLARACAO_IMPORTACAO" });
			return entityMap;
		}
		#endregion
		#region EnumerationProperties
		// Code-to-text dictionary for LxDiLocalExecucao, keyed by strings; LxDiLocalExecucaoName
		// looks up the byte's decimal string in it.
		public Dictionary<string, string> GetLxDiLocalExecucaoValues()
		{
			return LX_DI_LOCAL_EXECUCAO.GetValues();
		}
		
		private string _lxDiLocalExecucaoName;
		[DataMember(IsRequired = false, Name = "LxDiLocalExecucaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Local da Execu\u00e7\u00e3o", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxDiLocalExecucaoName
		{
			get
			{
				// When the IsNull extension reports the code as null, the text is empty.
				if (LxDiLocalExecucao.IsNull())
				{
					_lxDiLocalExecucaoName = string.Empty;
				}
				else
				{
					// Otherwise the code becomes its decimal string and is looked up. With 2
					// stored, the key "2" is searched and its text returned; a code missing from
					// the dictionary gives an empty string instead of an exception.
					string val = LxDiLocalExecucao.ToString();
					Dictionary<string, string> values = GetLxDiLocalExecucaoValues(); 
					string result = (values.ContainsKey(val) ? values[val] : string.Empty);
					// The cached field is overwritten on each read, so text assigned through the
					// setter lasts only until the next get.
					if (result != _lxDiLocalExecucaoName)
						_lxDiLocalExecucaoName = result;
				}
				return _lxDiLocalExecucaoName;
			}
			// The setter only stores text; it leaves LxDiLocalExecucao unchanged.
			set { _lxDiLocalExecucaoName = value; }
		}
		// Code-to-text dictionary for LxDiTipoDeclaracao, fetched again on every read of
		// LxDiTipoDeclaracaoName.
		public Dictionary<string, string> GetLxDiTipoDeclaracaoValues()
		{
			return LX_DI_TIPO_DECLARACAO.GetValues();
		}
		
		private string _lxDiTipoDeclaracaoName;
		[DataMember(IsRequired = false, Name = "LxDiTipoDeclaracaoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Declara\u00e7\u00e3o", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxDiTipoDeclaracaoName
		{
			get
			{
				if (LxDiTipoDeclaracao.IsNull())
				{
					_lxDiTipoDeclaracaoName = string.Empty;
				}
				else
				{
					// The same lookup as the other Name properties: with code 1 the key "1" is
					// searched, and an unknown code gives an empty string.
					string val = LxDiTipoDeclaracao.ToString();
					Dictionary<string, string> values = GetLxDiTipoDeclaracaoValues(); 
					string result = (values.ContainsKey(val) ? values[val] : string.Empty);
					if (result != _lxDiTipoDeclaracaoName)
						_lxDiTipoDeclaracaoName = result;
				}
				return _lxDiTipoDeclaracaoName;
			}
			// Text assigned here is replaced the next time the getter runs.
			set { _lxDiTipoDeclaracaoName = value; }
		}
		// Code-to-text dictionary for LxDiTipoIntermedio.
		public Dictionary<string, string> GetLxDiTipoIntermedioValues()
		{
			return LX_DI_TIPO_INTERMEDIO.GetValues();
		}
		
		private string _lxDiTipoIntermedioName;
		[DataMember(IsRequired = false, Name = "LxDiTipoIntermedioName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo de Interm\u00e9dio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxDiTipoIntermedioName
		{
			get
			{
				if (LxDiTipoIntermedio.IsNull())
				{
					_lxDiTipoIntermedioName = string.Empty;
				}
				else
				{
					// Byte ToString gives plain digits, so dictionary keys must be written the
					// same way, for example "5" and not "05", or the lookup falls back to empty
					// text.
					string val = LxDiTipoIntermedio.ToString();
					Dictionary<string, string> values = GetLxDiTipoIntermedioValues(); 
					string result = (values.ContainsKey(val) ? values[val] : string.Empty);
					if (result != _lxDiTipoIntermedioName)
						_lxDiTipoIntermedioName = result;
				}
				return _lxDiTipoIntermedioName;
			}
			// Text assigned here does not persist past the next read, just like the other Name
			// setters.
			set { _lxDiTipoIntermedioName = value; }
		}
		// Code-to-text dictionary for LxDiTipoTransporte.
		public Dictionary<string, string> GetLxDiTipoTransporteValues()
		{
			return LX_DI_TIPO_TRANSPORTE.GetValues();
		}
		
		private string _lxDiTipoTransporteName;
		[DataMember(IsRequired = false, Name = "LxDiTipoTransporteName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Tipo do Transporte", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxDiTipoTransporteName
		{
			get
			{
				if (LxDiTipoTransporte.IsNull())
				{
					_lxDiTipoTransporteName = string.Empty;
				}
				else
				{
					// Resolves the transport code with the same string-key lookup and empty-text
					// fallback as the other three Name properties.
					string val = LxDiTipoTransporte.ToString();
					Dictionary<string, string> values = GetLxDiTipoTransporteValues(); 
					string result = (values.ContainsKey(val) ? values[val] : string.Empty);
					if (result != _lxDiTipoTransporteName)
						_lxDiTipoTransporteName = result;
				}
				return _lxDiTipoTransporteName;
			}
			// Text assigned here is overwritten by the next read.
			set { _lxDiTipoTransporteName = value; }
		}

        // Save-time check that receives the operation being applied. Inserts and updates must
        // carry both CodigoPfjAdquirente and RazaoSocialAdquirente; a null or empty value in
        // either adds a message line, and a DomainException is thrown with the collected text.
        // Deletes and any other operation pass without checks. Example: on insert, code "A1" with
        // an empty name throws with "\nAdquirente é obrigatório".
        public void OnSavingChanges(DeclaracaoImportacaoDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                string message = string.Empty;
                // Only one message line is added even when both values are missing, because the
                // two tests share a single condition.
                if (string.IsNullOrEmpty(this.CodigoPfjAdquirente) || string.IsNullOrEmpty(this.RazaoSocialAdquirente))
                    message += "\nAdquirente é obrigatório";

                // Messages are collected first and thrown once, so further checks could add lines
                // before the single throw.
                if (!string.IsNullOrEmpty(message))
                    throw new DomainException(message);
            }
        }
		#endregion
	}
	#endregion
}

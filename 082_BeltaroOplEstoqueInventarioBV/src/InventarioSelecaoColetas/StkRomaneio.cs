/*
 * Models one STK_ROMANEIO record as a serializable entity for a domain-service view, with
 * column-backed properties, lookup-filled descriptive fields and two child collections of
 * StkInventarioSetor and StkColetaSku. FillDetails loads those collections through
 * InventarioSelecaoColetasDomainService by filtering each child view on IdStkRomaneio and recurses
 * into the setor children. ResetDetails clears the loaded tree, and GetFlatEntities walks it back
 * into one list with this record first. On save, AdjustHierarchyForSaving rebuilds parent-child
 * links among change-set entries that arrived without associations, and CreateMetaDataMaps tells
 * the mapping layer which properties land in which columns of STK_ROMANEIO and
 * STK_ROMANEIO_AJUSTE. The column properties share one setter sequence (compare, validate, raise
 * changing, store, raise changed), and each *Name property translates a coded value through a
 * domain dictionary every time it is read.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
	// The class attributes declare STK_ROMANEIO.ID_STK_ROMANEIO as primary key with IsUpdatable
	// false, and IdStkRomaneio1 as the temporary key name. They also give the composition
	// hierarchy StkRomaneio → StkInventarioSetor → StkColetaSetor → StkColetaDetalhe plus
	// StkRomaneio → StkColetaSku, which the detail methods below walk level by level. The MEF
	// export is typed as object and tagged with this class's full name as ImplementationName, so
	// renaming the class or its namespace also means updating that metadata string.
	[Serializable]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkInventarioSetor,StkInventarioSetor.StkColetaSetor,StkColetaSetor.StkColetaDetalhe,StkRomaneio.StkColetaSku];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneio1];ReadOnly[false];Entities[STK_ROMANEIO:IdStkRomaneio1|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "StkRomaneio")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio")]
	public class StkRomaneio : Entity
	{
		// Backing stores for the column properties from CodDeposito to SiglaDocumentoTipo. Within
		// this class they are written only by their own setters, which is where ValidateProperty
		// and the changing/changed events run, so code here should assign the property and not the
		// field.
		private string _CodDeposito;
		private string _CodLoja;
		private DateTime _DataRomaneio;
		private DateTime _DataStkMov;
		private string _DescDeposito;
		private string _DescDocumentoTipo;
		private string _DescInventario;
		private string _DescLoja;
		private string _DescOperacaoFinalidade;
		private int? _IdBandeiraRede;
		private short _IdDocumentoTipo;
		private int _IdFilialPfj;
		private int _IdGpecon;
		private int? _IdLjvCanalVenda;
		private int? _IdLoja;
		private int _IdOperacaoFinalidade;
		private int? _IdStkDeposito;
		private int? _IdStkDepositoAjuste;
		// Holds the nullable IdStkRomaneio value. It is the value FillDetails filters children by
		// and the value AdjustHierarchyForSaving matches child entries against. It is distinct
		// from _IdStkRomaneio1, which backs the [Key] property.
		private long? _IdStkRomaneio;
		// Backs IdStkRomaneio1, the [Key] property mapped with IsKey true to
		// STK_ROMANEIO.ID_STK_ROMANEIO. The temporary-key getter copies it as its fallback, so it
		// should be set before TemporaryIdStkRomaneio1 is first read.
		private long _IdStkRomaneio1;
		private bool? _IndicaAjustado;
		private short? _LxMetodoRecontagem;
		private short? _LxStatusInventario;
		private int _LxStatusRomaneio;
		private int? _LxTipoAjuste;
		private string _NomeResponsavel;
		private short? _NumeroContagens;
		private int _NumeroRomaneio;
		private string _ObsInventario;
		private int _QtdeSetores;
		private string _SiglaDocumentoTipo;
		// Lazily seeded from _IdStkRomaneio1 by its getter. After that it is changed only by
		// explicit assignment, so a later change to IdStkRomaneio1 does not flow into it once it
		// holds a non-empty value.
		private long _TemporaryIdStkRomaneio1;
		// Child collections; null until first read or explicit reset. The public getters replace
		// null with a new empty List, so callers of the properties never see null even though the
		// fields can hold it.
		private IEnumerable<StkColetaSku> _StkColetaSkuList;
		private IEnumerable<StkInventarioSetor> _StkInventarioSetorList;
		// Cached display texts for the coded fields. Each *Name getter overwrites its cache from
		// the domain dictionary on every read, so these fields only briefly keep a value assigned
		// through the *Name setters.
		private string _lxMetodoRecontagemName;
		private string _lxStatusInventarioName;
		private string _lxStatusRomaneioName;
		private string _lxTipoAjusteName;
		private string _numeroContagensName;

		// Chains to the flag constructor with true, so new StkRomaneio() always stamps both dates
		// with the current local time.
		public StkRomaneio() : this(true)
		{
		}

		// With setDefaults false, DataRomaneio and DataStkMov keep default(DateTime), 01/01/0001
		// 00:00:00, and no setter or change event runs during construction.
		public StkRomaneio(bool setDefaults)
		{
			if (setDefaults)
			{
				// The defaults go through the properties rather than the fields, so
				// ValidateProperty and the changing/changed events fire for them as for any edit.
				// DateTime.Now is read twice, so the two stamps can differ by a tick or more and
				// are not guaranteed equal.
				DataRomaneio = DateTime.Now;
				DataStkMov = DateTime.Now;
			}
		}

		// Returns this record followed by everything each loaded child reports from its own
		// GetFlatEntities. The result describes only what FillDetails or AdjustHierarchyForSaving
		// has already placed in the collections; nothing is queried here.
		public virtual List<object> GetFlatEntities()
		{
			// The record itself is always element 0, so consumers can rely on the root coming
			// first.
			var entities = new List<object>() { this };
			// The property getter turns a null field into an empty list, so in practice this
			// branch is decided by the count. An empty collection contributes nothing.
			if (StkInventarioSetorList != null && StkInventarioSetorList.Count() > 0)
			{
				foreach (var setor in StkInventarioSetorList)
				{
					// Each setor's whole subtree is appended before the next setor, so the order
					// is depth-first in enumeration order.
					entities.AddRange(setor.GetFlatEntities());
				}
			}
			// Coleta sku subtrees are appended only after every setor subtree. The output is
			// therefore grouped as root, setores with descendants, then skus with descendants.
			if (StkColetaSkuList != null && StkColetaSkuList.Count() > 0)
			{
				foreach (var coletaSku in StkColetaSkuList)
				{
					entities.AddRange(coletaSku.GetFlatEntities());
				}
			}
			// Example: two setores that each return 3 objects and one sku that returns 1 give 1 +
			// 3 + 3 + 1 = 8 entries, with the root at index 0 and the sku last.
			return entities;
		}

		// Clears both loaded child collections, depth first. After the call each property reads as
		// a fresh empty list, so a following FillDetails queries the service again instead of
		// keeping old children.
		public virtual void ResetDetails()
		{
			if (this.StkInventarioSetorList != null)
			{
				// Children are reset before the reference is dropped, so grandchildren held by
				// each setor are released through the setor's own ResetDetails.
				foreach (var d in this.StkInventarioSetorList)
				{
					d.ResetDetails();
				}

				// Assigning null through the setter raises PropertyChanged for
				// StkInventarioSetorList. The getter then hands out a new empty List on the next
				// read.
				this.StkInventarioSetorList = null;
			}
			if (this.StkColetaSkuList != null)
			{
				// Same depth-first reset for the sku children, each asked to clear its own details
				// before the collection is dropped.
				foreach (var d in this.StkColetaSkuList)
				{
					d.ResetDetails();
				}

				// Raises PropertyChanged for StkColetaSkuList. Later reads return a new empty
				// List, as for the setor collection.
				this.StkColetaSkuList = null;
			}
		}

		// Loads the child collections from the domain service for this record's IdStkRomaneio.
		// serializedEntitySearch carries the caller's extra filters and jEntitySearch is passed
		// through untouched. viewNames restricts which child views load, and take > 0 switches to
		// a single page of that size.
		public virtual void FillDetails(InventarioSelecaoColetasDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames loads every child view. Otherwise only listed names load, and the
			// same array is passed down, so new[] { "StkColetaSku" } skips setores and, with them,
			// all setor descendants.
			if (viewNames == null || viewNames.Contains("StkInventarioSetor"))
			{
				// The caller's filter list is deserialized afresh in each branch, so the setor key
				// filter added below never leaks into the sku query. A null or empty string starts
				// from an empty list.
				var entitySearchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The three expressions form the condition IdStkRomaneio == this.IdStkRomaneio on
				// the StkInventarioSetor view. The filter uses IdStkRomaneio, not the key property
				// IdStkRomaneio1, so that field must hold the right value before this call.
				var entitySearch = new EntitySearch("StkInventarioSetor");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdStkRomaneio"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, IdStkRomaneio));
				entitySearchCollection.Add(entitySearch);

				// The domain service methods take the filter as a string, so the combined list is
				// serialized back before the call.
				var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchCollection);
				// The service is called only when the collection is empty, which keeps children
				// already linked by AdjustHierarchyForSaving or loaded earlier. To force a reload,
				// call ResetDetails first.
				if (StkInventarioSetorList == null || StkInventarioSetorList.Count() == 0)
				{
					// With take > 0 the paged method is asked for rows starting at offset 0 with
					// page size take, for example 50. Otherwise the unpaged method is used.
					// ToArray materializes the result immediately, so later enumerations do not
					// re-query.
					if (take > 0) StkInventarioSetorList = context.GetPagedStkInventarioSetor(entitySearchSerialized, 0, take, jEntitySearch).ToArray();
					else StkInventarioSetorList = context.GetStkInventarioSetorByEntitySearchNoAssociations(entitySearchSerialized, jEntitySearch).Select(r => r).ToArray();
				}

				// Children are visited whether they were just loaded or already present, so
				// grandchildren of earlier setores still get filled.
				foreach (var child in StkInventarioSetorList)
				{
					// Each child receives the caller's original serializedEntitySearch rather than
					// the string extended here, so every level adds only its own key filter on top
					// of the caller's filters.
					child.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}
			// Sku children load under the same rules. Unlike setores, their own FillDetails is not
			// called here, so any sku descendants are not loaded by this method.
			if (viewNames == null || viewNames.Contains("StkColetaSku"))
			{
				// A fresh copy of the caller's filters again, independent of the one built in the
				// setor branch above.
				var entitySearchCollection = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// Filter on the StkColetaSku view: IdStkRomaneio == this.IdStkRomaneio, built from
				// the same three-part left/operation/right expression.
				var entitySearch = new EntitySearch("StkColetaSku");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdStkRomaneio"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, IdStkRomaneio));
				entitySearchCollection.Add(entitySearch);

				// Serialized for the service methods, which take the filter list as a string.
				var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchCollection);
				// A non-empty sku collection is left as is, so a repeated FillDetails does not
				// duplicate or replace these children.
				if (StkColetaSkuList == null || StkColetaSkuList.Count() == 0)
				{
					// Same paging switch as for setores: offset 0 and page size take when take >
					// 0, otherwise the full unpaged result, materialized with ToArray.
					if (take > 0) StkColetaSkuList = context.GetPagedStkColetaSku(entitySearchSerialized, 0, take, jEntitySearch).ToArray();
					else StkColetaSkuList = context.GetStkColetaSkuByEntitySearchNoAssociations(entitySearchSerialized, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}

		// Rebuilds parent-child links for a save. Among the change set's entries it finds child
		// entities carrying this record's IdStkRomaneio but no navigation reference and no
		// associations. It then attaches them to this record and records cross-references by
		// position in ChangeSetEntries. Returns true when at least one child type was linked.
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false when neither child type needed linking, so a caller can tell whether
			// anything in the change set was rewritten.
			bool result = false;

			// Candidate setores must be unattached on both sides (StkRomaneio null, Associations
			// and OriginalAssociations null) and carry the same IdStkRomaneio. Entries already
			// linked, including those linked by an earlier call, are excluded.
			var StkInventarioSetorAddedList = changeSet.ChangeSetEntries.Where(e => e.Entity is StkInventarioSetor && ((StkInventarioSetor)e.Entity).StkRomaneio == null && e.Associations == null && e.OriginalAssociations == null && ((StkInventarioSetor)e.Entity).IdStkRomaneio == IdStkRomaneio).ToList();

			// Linking happens only when candidates exist and this record's setor list is still
			// empty. A record that already holds setores is left untouched even if unattached
			// matches are present.
			if (StkInventarioSetorAddedList.Count > 0 && this.StkInventarioSetorList.Count() == 0)
			{
				// The collection is replaced through the setter, raising PropertyChanged, with the
				// candidate entities in change-set order.
				this.StkInventarioSetorList = StkInventarioSetorAddedList.Select(e => (StkInventarioSetor)e.Entity).ToList();
				var indexesToStkInventarioSetor = new List<int>();
				// Position of this record's own entry. If entity is not in ChangeSetEntries,
				// IndexOf yields -1, and that value is what each child records.
				var indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				// For each candidate, the loop records its position, sets its back-reference,
				// gives it a new Associations dictionary pointing at this record's position, and
				// then calls the setor's own AdjustHierarchyForSaving so its children are linked
				// to it in turn.
				foreach (var hierachyChild in StkInventarioSetorAddedList)
				{
					// The child's position is stored in the same order as the collection, so the
					// parent's association array lines up with StkInventarioSetorList.
					indexesToStkInventarioSetor.Add(changeSet.ChangeSetEntries.IndexOf(hierachyChild));
					((StkInventarioSetor)hierachyChild.Entity).StkRomaneio = this;
					// A new dictionary replaces the null one. Because the selection requires null
					// Associations, this also keeps the entry from matching a second time.
					hierachyChild.Associations = new Dictionary<string, int[]>();
					// Each setor's "StkRomaneio" association holds a single element: the position
					// of this record's entry.
					hierachyChild.Associations.Add("StkRomaneio", new int[] { indexThis });
					((StkInventarioSetor)hierachyChild.Entity).AdjustHierarchyForSaving(hierachyChild, changeSet);
				}

				// Marks that the change set was modified by the setor branch.
				result = true;

				// Created on demand so a record whose entry had no associations can still receive
				// them.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws ArgumentException if this entry already has a
				// "StkInventarioSetorList" key, so the method must not run over an entry that
				// already carries that association.
				entity.Associations.Add("StkInventarioSetorList", indexesToStkInventarioSetor.ToArray());
			}

			// Same selection for skus: entity type StkColetaSku, no back-reference, no
			// associations on either side, and an equal IdStkRomaneio.
			var StkColetaSkuAddedList = changeSet.ChangeSetEntries.Where(e => e.Entity is StkColetaSku && ((StkColetaSku)e.Entity).StkRomaneio == null && e.Associations == null && e.OriginalAssociations == null && ((StkColetaSku)e.Entity).IdStkRomaneio == IdStkRomaneio).ToList();

			// As with setores, an already populated sku list blocks linking.
			if (StkColetaSkuAddedList.Count > 0 && this.StkColetaSkuList.Count() == 0)
			{
				// Replaces the sku collection through its setter, in change-set order.
				this.StkColetaSkuList = StkColetaSkuAddedList.Select(e => (StkColetaSku)e.Entity).ToList();
				var indexesToStkColetaSku = new List<int>();
				// Recomputed here because the setor branch may not have run. Gives -1 when the
				// entry is absent from the change set.
				var indexThis = changeSet.ChangeSetEntries.IndexOf(entity);
				// Unlike the setor loop, no recursive AdjustHierarchyForSaving call is made on the
				// sku children.
				foreach (var hierachyChild in StkColetaSkuAddedList)
				{
					indexesToStkColetaSku.Add(changeSet.ChangeSetEntries.IndexOf(hierachyChild));
					((StkColetaSku)hierachyChild.Entity).StkRomaneio = this;
					// A fresh dictionary removes the sku from future candidate lists and points it
					// back at this record's position.
					hierachyChild.Associations = new Dictionary<string, int[]>();
					hierachyChild.Associations.Add("StkRomaneio", new int[] { indexThis });
				}

				// Set independently of the setor branch, so either branch alone makes the method
				// return true.
				result = true;

				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// Adds the sku positions under "StkColetaSkuList". Add throws if that key is
				// already present on the entry.
				entity.Associations.Add("StkColetaSkuList", indexesToStkColetaSku.ToArray());
			}

			// Example: entries [0] romaneio, [1] setorA, [2] sku, [3] setorB, all unattached with
			// matching IdStkRomaneio. The setores get StkRomaneio → [0] and the romaneio gets
			// StkInventarioSetorList → [1,3]. The sku gets StkRomaneio → [0] and the romaneio gets
			// StkColetaSkuList → [2]. The method returns true.
			return result;
		}

		// Nullable string of at most 6 characters per its length attribute. Its metadata marks it
		// non-editable and filled by the LookUpLjvLoja lookup, whose info lists the store lookup
		// filling IdBandeiraRede, IdStkDeposito, CodDeposito, DescDeposito and IdLjvCanalVenda
		// together. CreateMetaDataMaps gives it no column entry.
		[DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"IdLoja\" : false, \"IdBandeiraRede\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdStkDeposito\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodDeposito#false##6:0##Código do Depósito#5#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
		public string CodDeposito
		{
			// Plain read of the backing field, with no lazy logic, unlike the collection and
			// temporary-key getters.
			get { return _CodDeposito; }
			set
			{
				// Assigning an equal value returns early: no validation, no events, no store.
				// String comparison is by value, so re-setting the same text is a no-op.
				if (_CodDeposito != value)
				{
					// Validation runs before any event or store. If ValidateProperty throws, the
					// field keeps its old value and neither change event is raised. The name
					// literal must match the property name and its DataMember name if either is
					// renamed.
					ValidateProperty("CodDeposito", value);
					// Changing is raised while the field still holds the old value, then Changed
					// after the store, so listeners see old and new state in that order.
					RaiseDataMemberChanging("CodDeposito");
					_CodDeposito = value;
					RaiseDataMemberChanged("CodDeposito");
				}
			}
		}

		// Store code, a nullable string of at most 20 characters. It is filled by the same
		// LookUpLjvLoja lookup as CodDeposito and listed as a visible lookup column. It has no
		// entry in CreateMetaDataMaps, so it travels as view data alongside IdLoja.
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"IdLoja\" : false, \"IdBandeiraRede\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdStkDeposito\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##20:0##Código da Loja#2#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get { return _CodLoja; }
			set
			{
				// Same compare-validate-notify-store sequence as CodDeposito; equal values are
				// ignored.
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		// Marked IsRequired for data-contract deserialization, so a payload without it fails to
		// deserialize. Its metadata default of DateTime.Now matches what the constructor stamps,
		// and it is displayed as dd/MM/yyyy. CreateMetaDataMaps maps it to DATA_ROMANEIO.
		[DataMember(IsRequired = true, Name = "DataRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data do Romaneio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.DATA_ROMANEIO")]
		public DateTime DataRomaneio
		{
			get { return _DataRomaneio; }
			set
			{
				// DateTime equality compares ticks, so assigning the same date with a different
				// time of day still counts as a change and raises events.
				if (_DataRomaneio != value)
				{
					ValidateProperty("DataRomaneio", value);
					RaiseDataMemberChanging("DataRomaneio");
					_DataRomaneio = value;
					RaiseDataMemberChanged("DataRomaneio");
				}
			}
		}

		// Required like DataRomaneio and stamped by the constructor. It is shown with the display
		// name for the inventory date and mapped to STK_ROMANEIO.DATA_STK_MOV by
		// CreateMetaDataMaps.
		[DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data do Inventário", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.DATA_STK_MOV")]
		public DateTime DataStkMov
		{
			get { return _DataStkMov; }
			set
			{
				if (_DataStkMov != value)
				{
					ValidateProperty("DataStkMov", value);
					RaiseDataMemberChanging("DataStkMov");
					_DataStkMov = value;
					RaiseDataMemberChanged("DataStkMov");
				}
			}
		}

		// Depot name, a nullable string of at most 60 characters, linked in metadata to
		// CodDeposito as its connected field and filled by LookUpLjvLoja. It has no column entry
		// in CreateMetaDataMaps.
		[DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodDeposito];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"IdLoja\" : false, \"IdBandeiraRede\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdStkDeposito\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##60:0##Nome do Depósito#6#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
		public string DescDeposito
		{
			get { return _DescDeposito; }
			set
			{
				if (_DescDeposito != value)
				{
					ValidateProperty("DescDeposito", value);
					RaiseDataMemberChanging("DescDeposito");
					_DescDeposito = value;
					RaiseDataMemberChanged("DescDeposito");
				}
			}
		}

		// Required string of at most 40 characters from the LookUpMvdDocumentoTipo lookup, linked
		// to SiglaDocumentoTipo as connected field. Only IdDocumentoTipo from that lookup is
		// mapped to a column; this text is view data.
		[DataMember(IsRequired = true, Name = "DescDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição do Tipo de Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(40)]
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Descrição do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"Id Documento Tipo\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Descrição do Tipo de Documento\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDocumentoTipo#false##40:0##Descrição do Tipo de Documento#2#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
		public string DescDocumentoTipo
		{
			get { return _DescDocumentoTipo; }
			set
			{
				if (_DescDocumentoTipo != value)
				{
					ValidateProperty("DescDocumentoTipo", value);
					RaiseDataMemberChanging("DescDocumentoTipo");
					_DescDocumentoTipo = value;
					RaiseDataMemberChanged("DescDocumentoTipo");
				}
			}
		}

		// Nullable string of at most 60 characters reached through STK_ROMANEIO_AJUSTE_LISTA.
		// CreateMetaDataMaps maps it to DESC_INVENTARIO in the STK_ROMANEIO_AJUSTE entity set. Its
		// lookup, LookUpStkRomaneioAjuste, uses NumeroRomaneio as connected field.
		[DataMember(Name = "DescInventario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição do Inventário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NumeroRomaneio];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Descrição do Inventário)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventário\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescInventario#false##600##Descrição do Inventário#1#true##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO")]
		public string DescInventario
		{
			get { return _DescInventario; }
			set
			{
				if (_DescInventario != value)
				{
					ValidateProperty("DescInventario", value);
					RaiseDataMemberChanging("DescInventario");
					_DescInventario = value;
					RaiseDataMemberChanged("DescInventario");
				}
			}
		}

		// Store name, a nullable string of at most 60 characters, with CodLoja as connected field
		// and the same LookUpLjvLoja source. It is not in the column maps.
		[DataMember(Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"IdLoja\" : false, \"IdBandeiraRede\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdStkDeposito\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##60:0##Nome da Loja#3#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get { return _DescLoja; }
			set
			{
				if (_DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}

		// Required string of at most 60 characters from LookUpLcfOperacaoFinalidade. The persisted
		// link is IdOperacaoFinalidade; this description is not mapped to a column by
		// CreateMetaDataMaps.
		[DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição da Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Descrição da Operação Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operação Finalidade\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##60:0##Descrição da Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get { return _DescOperacaoFinalidade; }
			set
			{
				if (_DescOperacaoFinalidade != value)
				{
					ValidateProperty("DescOperacaoFinalidade", value);
					RaiseDataMemberChanging("DescOperacaoFinalidade");
					_DescOperacaoFinalidade = value;
					RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}

		// Nullable int filled by the store lookup and not user-editable per its metadata. It has
		// no column map here, so it only reflects the store chosen through IdLoja.
		[DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"IdLoja\" : false, \"IdBandeiraRede\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdStkDeposito\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#false##12:0##Id Bandeira Rede#1#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede
		{
			get { return _IdBandeiraRede; }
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

		// Required short, editable in metadata, chosen through LookUpMvdDocumentoTipo.
		// CreateMetaDataMaps maps it as a foreign key to MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO.
		[DataMember(IsRequired = true, Name = "IdDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Id Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"Id Documento Tipo\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Descrição do Tipo de Documento\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdDocumentoTipo#true##6:0##Id Documento Tipo#0#false##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			get { return _IdDocumentoTipo; }
			set
			{
				// short comparison; the default 0 on a new record differs from any real code, so
				// the first real assignment always validates and notifies.
				if (_IdDocumentoTipo != value)
				{
					ValidateProperty("IdDocumentoTipo", value);
					RaiseDataMemberChanging("IdDocumentoTipo");
					_IdDocumentoTipo = value;
					RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}

		// Required int with no lookup in its metadata. CreateMetaDataMaps maps it as a foreign key
		// to TBC_FILIAL.ID_FILIAL_PFJ, so it must be set explicitly before saving.
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set
			{
				if (_IdFilialPfj != value)
				{
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		// Required int chosen through LookUpTbcGrupoEconomico and mapped as a foreign key to
		// TBC_GRUPO_ECONOMICO.ID_GPECON.
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Id Gpecon)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Id Gpecon\"}];LookUpColumns[{\"IdGpecon\" : true}];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true##12:0##Id Gpecon#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			get { return _IdGpecon; }
			set
			{
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		// Nullable int filled by the store lookup. It carries IsRequired on its DataMember, so the
		// member must be present in a data-contract payload, though its value may be null. It has
		// no column map.
		[DataMember(IsRequired = true, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Ljv Canal Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"IdLoja\" : false, \"IdBandeiraRede\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdStkDeposito\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdLjvCanalVenda#false##12:0##Id Ljv Canal Venda#7#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")]
		public int? IdLjvCanalVenda
		{
			get { return _IdLjvCanalVenda; }
			set
			{
				// Nullable comparison: null to null is equal and skipped; null to a value, or a
				// value to null, counts as a change.
				if (_IdLjvCanalVenda != value)
				{
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					_IdLjvCanalVenda = value;
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}

		// Nullable int and editable per metadata. It is the key column of the store lookup whose
		// choice fills the other store fields. CreateMetaDataMaps maps it as a foreign key to
		// LJV_LOJA.ID_LOJA.
		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"IdLoja\" : false, \"IdBandeiraRede\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdStkDeposito\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#0#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		public int? IdLoja
		{
			get { return _IdLoja; }
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		// Required int chosen through LookUpLcfOperacaoFinalidade and mapped as a foreign key to
		// LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE.
		[DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\", \"IdOperacaoFinalidade\" : \"Id Operação Finalidade\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacaoFinalidade\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Id Operação Finalidade#1#false##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get { return _IdOperacaoFinalidade; }
			set
			{
				if (_IdOperacaoFinalidade != value)
				{
					ValidateProperty("IdOperacaoFinalidade", value);
					RaiseDataMemberChanging("IdOperacaoFinalidade");
					_IdOperacaoFinalidade = value;
					RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}

		// Nullable int for the store's depot, filled by LookUpLjvLoja together with CodDeposito
		// and DescDeposito. Not mapped to a column by CreateMetaDataMaps.
		[DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"IdLoja\" : false, \"IdBandeiraRede\" : false, \"CodLoja\" : true, \"DescLoja\" : true, \"IdStkDeposito\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdLjvCanalVenda\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkDeposito#false##12:0##Id Stk Deposito#4#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#IdBandeiraRede[IdBandeiraRede]#IdLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];CodLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda];DescLoja[IdBandeiraRede=IdBandeiraRede,IdStkDeposito=IdStkDeposito,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdLjvCanalVenda=IdLjvCanalVenda]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public int? IdStkDeposito
		{
			get { return _IdStkDeposito; }
			set
			{
				if (_IdStkDeposito != value)
				{
					ValidateProperty("IdStkDeposito", value);
					RaiseDataMemberChanging("IdStkDeposito");
					_IdStkDeposito = value;
					RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}

		// Depot reached through STK_ROMANEIO_AJUSTE_LISTA. CreateMetaDataMaps maps it as a foreign
		// key to STK_DEPOSITO.ID_STK_DEPOSITO under the adjustment entity set. It is independent
		// of IdStkDeposito, which comes from the store lookup.
		[DataMember(IsRequired = true, Name = "IdStkDepositoAjuste", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Deposito Ajuste", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.ID_STK_DEPOSITO")]
		public int? IdStkDepositoAjuste
		{
			get { return _IdStkDepositoAjuste; }
			set
			{
				if (_IdStkDepositoAjuste != value)
				{
					ValidateProperty("IdStkDepositoAjuste", value);
					RaiseDataMemberChanging("IdStkDepositoAjuste");
					_IdStkDepositoAjuste = value;
					RaiseDataMemberChanged("IdStkDepositoAjuste");
				}
			}
		}

		// Nullable long flagged as automatic sequence in metadata. It is the value FillDetails
		// filters children by and AdjustHierarchyForSaving compares against. CreateMetaDataMaps
		// uses it twice: as a foreign key with target key ID_STK_ROMANEIO, and as the key of
		// STK_ROMANEIO_AJUSTE.
		[DataMember(Name = "IdStkRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Id Stk Romaneio)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventário\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdStkRomaneio#true##24:0##Id Stk Romaneio#2#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO")]
		public long? IdStkRomaneio
		{
			get { return _IdStkRomaneio; }
			set
			{
				// Nullable long comparison. Changing this value after children are loaded does not
				// reload them, because FillDetails skips non-empty collections.
				if (_IdStkRomaneio != value)
				{
					ValidateProperty("IdStkRomaneio", value);
					RaiseDataMemberChanging("IdStkRomaneio");
					_IdStkRomaneio = value;
					RaiseDataMemberChanged("IdStkRomaneio");
				}
			}
		}

		// The [Key] property and required data member, mapped with IsKey true to
		// STK_ROMANEIO.ID_STK_ROMANEIO and named in the class attributes as primary and temporary
		// key. TemporaryIdStkRomaneio1 falls back to it.
		[DataMember(IsRequired = true, Name = "IdStkRomaneio1", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO")]
		public long IdStkRomaneio1
		{
			get { return _IdStkRomaneio1; }
			set
			{
				// long comparison; the default 0 on a new record is replaced on the first non-zero
				// assignment, with validation and both events.
				if (_IdStkRomaneio1 != value)
				{
					ValidateProperty("IdStkRomaneio1", value);
					RaiseDataMemberChanging("IdStkRomaneio1");
					_IdStkRomaneio1 = value;
					RaiseDataMemberChanged("IdStkRomaneio1");
				}
			}
		}

		// Nullable bool from the adjustment list, shown as a check box and mapped to
		// STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO. Null, false and true are three distinct states for
		// the compare below.
		[DataMember(Name = "IndicaAjustado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Ajustado", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Indica Ajustado)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventário\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaAjustado#false##0##Indica Ajustado#3#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO")]
		public bool? IndicaAjustado
		{
			get { return _IndicaAjustado; }
			set
			{
				if (_IndicaAjustado != value)
				{
					ValidateProperty("IndicaAjustado", value);
					RaiseDataMemberChanging("IndicaAjustado");
					_IndicaAjustado = value;
					RaiseDataMemberChanged("IndicaAjustado");
				}
			}
		}

		// Nullable short from the adjustment list, mapped to LX_METODO_RECONTAGEM. Its display
		// text comes from LxMetodoRecontagemName, which looks the value up in
		// LX_METODO_RECONTAGEM.GetValues().
		[DataMember(Name = "LxMetodoRecontagem", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Metodo Recontagem", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Lx Metodo Recontagem)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventário\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#LxMetodoRecontagem#false##60#LX_TIPO_AJUSTE#Lx Metodo Recontagem#4#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM")]
		public short? LxMetodoRecontagem
		{
			get { return _LxMetodoRecontagem; }
			set
			{
				if (_LxMetodoRecontagem != value)
				{
					ValidateProperty("LxMetodoRecontagem", value);
					RaiseDataMemberChanging("LxMetodoRecontagem");
					_LxMetodoRecontagem = value;
					RaiseDataMemberChanged("LxMetodoRecontagem");
				}
			}
		}

		// Nullable short shown as a combo box over domain LX_STATUS_INVENTARIO and mapped to
		// STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO. LxStatusInventarioName turns it into text.
		[DataMember(Name = "LxStatusInventario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Status do Inventário", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_INVENTARIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Status do Inventário)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventário\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#LxStatusInventario#false##60##Lx Status Inventario#5#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO")]
		public short? LxStatusInventario
		{
			get { return _LxStatusInventario; }
			set
			{
				if (_LxStatusInventario != value)
				{
					ValidateProperty("LxStatusInventario", value);
					RaiseDataMemberChanging("LxStatusInventario");
					_LxStatusInventario = value;
					RaiseDataMemberChanged("LxStatusInventario");
				}
			}
		}

		// Required int over domain LX_STATUS_ROMANEIO, mapped to STK_ROMANEIO.LX_STATUS_ROMANEIO.
		// Being non-nullable, a new record holds 0 until assigned, and LxStatusRomaneioName looks
		// up whatever it holds.
		[DataMember(IsRequired = true, Name = "LxStatusRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Status Romaneio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_ROMANEIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO")]
		public int LxStatusRomaneio
		{
			get { return _LxStatusRomaneio; }
			set
			{
				if (_LxStatusRomaneio != value)
				{
					ValidateProperty("LxStatusRomaneio", value);
					RaiseDataMemberChanging("LxStatusRomaneio");
					_LxStatusRomaneio = value;
					RaiseDataMemberChanged("LxStatusRomaneio");
				}
			}
		}

		// Nullable int over domain LX_TIPO_AJUSTE, mapped to STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE.
		// Its text form is LxTipoAjusteName.
		[DataMember(Name = "LxTipoAjuste", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Ajuste", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_AJUSTE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Tipo de Ajuste)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventário\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#LxTipoAjuste#false##12:0#LX_TIPO_AJUSTE#Lx Tipo Ajuste#6#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE")]
		public int? LxTipoAjuste
		{
			get { return _LxTipoAjuste; }
			set
			{
				if (_LxTipoAjuste != value)
				{
					ValidateProperty("LxTipoAjuste", value);
					RaiseDataMemberChanging("LxTipoAjuste");
					_LxTipoAjuste = value;
					RaiseDataMemberChanged("LxTipoAjuste");
				}
			}
		}

		// Nullable string of at most 60 characters from the adjustment list, mapped to
		// NOME_RESPONSAVEL in STK_ROMANEIO_AJUSTE.
		[DataMember(Name = "NomeResponsavel", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nome do Responsável", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Nome do Responsável)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventário\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeResponsavel#false##600##Nome do Responsável#7#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL")]
		public string NomeResponsavel
		{
			get { return _NomeResponsavel; }
			set
			{
				if (_NomeResponsavel != value)
				{
					ValidateProperty("NomeResponsavel", value);
					RaiseDataMemberChanging("NomeResponsavel");
					_NomeResponsavel = value;
					RaiseDataMemberChanged("NomeResponsavel");
				}
			}
		}

		// Nullable short shown under the display name for the count type, over domain
		// TIPO_CONTAGEM. It is mapped to STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS, and
		// NumeroContagensName translates it with TIPO_CONTAGEM.GetValues().
		[DataMember(Name = "NumeroContagens", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Tipo de Contagem", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[TIPO_CONTAGEM];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Tipo de Contagem)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventário\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int16>#NumeroContagens#false##60##Número de Contagens#8#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS")]
		public short? NumeroContagens
		{
			get { return _NumeroContagens; }
			set
			{
				if (_NumeroContagens != value)
				{
					ValidateProperty("NumeroContagens", value);
					RaiseDataMemberChanging("NumeroContagens");
					_NumeroContagens = value;
					RaiseDataMemberChanged("NumeroContagens");
				}
			}
		}

		// Required int mapped to STK_ROMANEIO.NUMERO_ROMANEIO. It is the visible key column of the
		// LookUpStkRomaneioAjuste lookup and the connected field of DescInventario, so choosing a
		// number there drives the other adjustment fields.
		[DataMember(IsRequired = true, Name = "NumeroRomaneio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nº do Inventário", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Nº do Inventário)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventário\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#NumeroRomaneio#false##12:0##Número do Inventário#0#true##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO")]
		public int NumeroRomaneio
		{
			get { return _NumeroRomaneio; }
			set
			{
				if (_NumeroRomaneio != value)
				{
					ValidateProperty("NumeroRomaneio", value);
					RaiseDataMemberChanging("NumeroRomaneio");
					_NumeroRomaneio = value;
					RaiseDataMemberChanged("NumeroRomaneio");
				}
			}
		}

		// Nullable string of at most 60 characters edited in a multi-line box, mapped to
		// OBS_INVENTARIO in STK_ROMANEIO_AJUSTE.
		[DataMember(Name = "ObsInventario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Observações", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioAjuste];LookUpTitle[Seleção de (Observações)];LookUpQuery[executeLookUpStkRomaneioAjuste];LookUpFinalize[finalizeLookUpStkRomaneioAjuste];LookUpDisplayColumns[{\"NumeroRomaneio\" : \"Número do Inventário\", \"DescInventario\" : \"Descrição do Inventário\", \"IdStkRomaneio\" : \"Id Stk Romaneio\", \"IndicaAjustado\" : \"Indica Ajustado\", \"LxMetodoRecontagem\" : \"Lx Metodo Recontagem\", \"LxStatusInventario\" : \"Lx Status Inventario\", \"LxTipoAjuste\" : \"Lx Tipo Ajuste\", \"NomeResponsavel\" : \"Nome do Responsável\", \"NumeroContagens\" : \"Número de Contagens\", \"ObsInventario\" : \"Obs Inventário\"}];LookUpColumns[{\"NumeroRomaneio\" : true, \"DescInventario\" : true, \"IdStkRomaneio\" : false, \"IndicaAjustado\" : false, \"LxMetodoRecontagem\" : false, \"LxStatusInventario\" : false, \"LxTipoAjuste\" : false, \"NomeResponsavel\" : false, \"NumeroContagens\" : false, \"ObsInventario\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#ObsInventario#false##0##Obs Inventário#9#false##::LookUpStkRomaneioAjuste##false#false##STK_ROMANEIO_AJUSTE#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable#NumeroRomaneio[NumeroRomaneio,DescInventario,IdStkRomaneio,IndicaAjustado,LxMetodoRecontagem,LxStatusInventario,LxTipoAjuste,NomeResponsavel,NumeroContagens,ObsInventario,IdLoja];IdLoja[IdLoja]#DescInventario[NumeroRomaneio=NumeroRomaneio];IdStkRomaneio[NumeroRomaneio=NumeroRomaneio];IndicaAjustado[NumeroRomaneio=NumeroRomaneio];LxMetodoRecontagem[NumeroRomaneio=NumeroRomaneio];LxStatusInventario[NumeroRomaneio=NumeroRomaneio];LxTipoAjuste[NumeroRomaneio=NumeroRomaneio];NomeResponsavel[NumeroRomaneio=NumeroRomaneio];NumeroContagens[NumeroRomaneio=NumeroRomaneio];ObsInventario[NumeroRomaneio=NumeroRomaneio]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO")]
		public string ObsInventario
		{
			get { return _ObsInventario; }
			set
			{
				if (_ObsInventario != value)
				{
					ValidateProperty("ObsInventario", value);
					RaiseDataMemberChanging("ObsInventario");
					_ObsInventario = value;
					RaiseDataMemberChanged("ObsInventario");
				}
			}
		}

		// Required int formatted N0 and excluded as a filter, with EdmKey "0". CreateMetaDataMaps
		// gives it no column, and nothing in this class computes it, so its value is whatever the
		// query or caller assigns.
		[DataMember(IsRequired = true, Name = "QtdeSetores", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Quantidade de Setores", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public int QtdeSetores
		{
			get { return _QtdeSetores; }
			set
			{
				if (_QtdeSetores != value)
				{
					ValidateProperty("QtdeSetores", value);
					RaiseDataMemberChanging("QtdeSetores");
					_QtdeSetores = value;
					RaiseDataMemberChanged("QtdeSetores");
				}
			}
		}

		// Required string of at most 10 characters from LookUpMvdDocumentoTipo, shown next to
		// DescDocumentoTipo. It is not mapped to a column.
		[DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Sigla do Tipo de Documento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Sigla do Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"Id Documento Tipo\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Descrição do Tipo de Documento\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaDocumentoTipo#false##10:0##Sigla do Tipo de Documento#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo
		{
			get { return _SiglaDocumentoTipo; }
			set
			{
				if (_SiglaDocumentoTipo != value)
				{
					ValidateProperty("SiglaDocumentoTipo", value);
					RaiseDataMemberChanging("SiglaDocumentoTipo");
					_SiglaDocumentoTipo = value;
					RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}

		[DataMember(Name = "TemporaryIdStkRomaneio1", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public long TemporaryIdStkRomaneio1
		{
			get
			{
				// When ObjectExtension.IsNullOrEmpty reports the stored value as empty, the getter
				// copies _IdStkRomaneio1 into it. This means the first read after IdStkRomaneio1
				// is set returns that key, and later reads keep it.
				if (ObjectExtension.IsNullOrEmpty(_TemporaryIdStkRomaneio1)) _TemporaryIdStkRomaneio1 = _IdStkRomaneio1;
				return _TemporaryIdStkRomaneio1;
			}
			set
			{
				// Unlike the column properties, the setter neither validates nor raises change
				// events; it only stores a differing value.
				if (_TemporaryIdStkRomaneio1 != value) _TemporaryIdStkRomaneio1 = value;
			}
		}

		// Sku children, included with the parent ([Include]) and saved as part of its change set
		// ([Composition]). The association joins IdStkRomaneio on both sides with IsForeignKey
		// false, meaning the key lives on the sku side. XmlIgnore keeps the list out of
		// XmlSerializer output despite the XmlAttribute mark.
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_StkRomaneio_StkColetaSku", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
		[DataMember(Name = "StkColetaSkuList", EmitDefaultValue = true)]
		public IEnumerable<StkColetaSku> StkColetaSkuList
		{
			get
			{
				// A null field becomes a new empty List on first read, so the getter never returns
				// null. This is what lets AdjustHierarchyForSaving call Count() on it without a
				// null check.
				if (_StkColetaSkuList == null) _StkColetaSkuList = new List<StkColetaSku>();
				return _StkColetaSkuList;
			}
			set
			{
				// Reference comparison: assigning a different collection with the same contents
				// still counts as a change.
				if (_StkColetaSkuList != value)
				{
					_StkColetaSkuList = value;
					// Raises only PropertyChanged, not the changing/changed pair used by the
					// column setters, and performs no validation.
					RaisePropertyChanged("StkColetaSkuList");
				}
			}
		}

		// Setor children with the same include, composition and association settings on
		// IdStkRomaneio. This is the only collection that FillDetails and AdjustHierarchyForSaving
		// descend through to further levels.
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_StkRomaneio_StkInventarioSetor", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = false)]
		[DataMember(Name = "StkInventarioSetorList", EmitDefaultValue = true)]
		public IEnumerable<StkInventarioSetor> StkInventarioSetorList
		{
			get
			{
				// Same lazy empty List as the sku collection; FillDetails, GetFlatEntities and
				// AdjustHierarchyForSaving all read the property, never the field.
				if (_StkInventarioSetorList == null) _StkInventarioSetorList = new List<StkInventarioSetor>();
				return _StkInventarioSetorList;
			}
			set
			{
				// Reference comparison, so passing the current instance back in raises nothing.
				if (_StkInventarioSetorList != value)
				{
					_StkInventarioSetorList = value;
					// Notifies once per replacement, including when ResetDetails sets null.
					RaisePropertyChanged("StkInventarioSetorList");
				}
			}
		}

		// Extends the base mapping list with this view's property-to-column maps. It finds or
		// creates the STK_ROMANEIO entry and then the STK_ROMANEIO_AJUSTE entry, and appends one
		// map per persisted property. Properties not listed, such as CodLoja or QtdeSetores, get
		// no entry from this method.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from whatever the base class builds, so entries it already holds for these
			// entity sets are reused and extended rather than duplicated as new entries.
			var maps = base.CreateMetaDataMaps();

			// Lookup by qualified set name; FirstOrDefault gives null when the base has no entry,
			// which triggers creation below.
			var metaData = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO").FirstOrDefault();
			if (metaData == null)
			{
				// A new entry is bound to the STK_ROMANEIO model type and the same qualified name
				// the lookup above searched for, then appended so later code and callers find it.
				metaData = new EdmEntityMetaData();
				metaData.CheckExistence = false;
				metaData.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO);
				metaData.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO";
				maps.Add(metaData);
			}
			// Each map links a property (Source) to a column (Target) under an EdmKey that matches
			// the property's EdmKey in its BeltaroPublicationField attribute. A rename on either
			// side must be carried into both places.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.DATA_STK_MOV", Source = "DataStkMov", Target = "DATA_STK_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.DATA_ROMANEIO", Source = "DataRomaneio", Target = "DATA_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
			// The only IsKey map for STK_ROMANEIO, tying IdStkRomaneio1 to ID_STK_ROMANEIO,
			// consistent with the [Key] attribute on that property.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio1", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO", Source = "NumeroRomaneio", Target = "NUMERO_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
			// IsFK true with QualifiedEntitySetName LJV_LOJA: IdLoja is written as a reference to
			// the store set rather than as an own column of STK_ROMANEIO.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO", Source = "LxStatusRomaneio", Target = "LX_STATUS_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
			// Foreign-key maps for branch, economic group, document type, the adjustment link and
			// operation purpose follow the same shape, each naming its target entity set and
			// relation.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO" });
			// IdStkRomaneio maps as a foreign key through relation STK_ROMANEIO_AJUSTE_LISTA with
			// TargetKeyName ID_STK_ROMANEIO. It is the only map here with a non-empty
			// TargetKeyName.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "ID_STK_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });

			// Second find-or-create, for the adjustment set reached through
			// STK_ROMANEIO_AJUSTE_LISTA. The metaData variable is reused, so maps added after this
			// line go to the adjustment entry.
			metaData = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_AJUSTE").FirstOrDefault();
			if (metaData == null)
			{
				// Created the same way as the STK_ROMANEIO entry, bound to the STK_ROMANEIO_AJUSTE
				// model type.
				metaData = new EdmEntityMetaData();
				metaData.CheckExistence = false;
				metaData.EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_AJUSTE);
				metaData.QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE";
				maps.Add(metaData);
			}
			// Adjustment fields: type, notes, description, flag, responsible name, count type,
			// recount method and status all map into STK_ROMANEIO_AJUSTE under relation
			// STK_ROMANEIO_AJUSTE_LISTA.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE", Source = "LxTipoAjuste", Target = "LX_TIPO_AJUSTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO", Source = "ObsInventario", Target = "OBS_INVENTARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO", Source = "DescInventario", Target = "DESC_INVENTARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
			// In this set IdStkRomaneio is the key (IsKey true), so the same property is a foreign
			// key in the first map and the key here.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO", Source = "IndicaAjustado", Target = "INDICA_AJUSTADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL", Source = "NomeResponsavel", Target = "NOME_RESPONSAVEL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS", Source = "NumeroContagens", Target = "NUMERO_CONTAGENS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM", Source = "LxMetodoRecontagem", Target = "LX_METODO_RECONTAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO", Source = "LxStatusInventario", Target = "LX_STATUS_INVENTARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE", RelationPropertyName = "STK_ROMANEIO_AJUSTE_LISTA" });
			// Added to the adjustment entry but aimed at STK_DEPOSITO with relation STK_DEPOSITO.
			// IdStkDepositoAjuste is written as the adjustment's depot reference.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDepositoAjuste", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO" });

			// Returns the same list object received from the base, now extended.
			return maps;
		}

		#region Associations
		// Returns the value-to-text dictionary of domain LX_METODO_RECONTAGEM; the Name getter
		// below calls it on every read.
		public Dictionary<string, string> GetLxMetodoRecontagemValues()
		{
			return LX_METODO_RECONTAGEM.GetValues();
		}

		// Read-side text for LxMetodoRecontagem, not editable and excluded as a filter, with an
		// empty EdmKey, so it is never mapped to a column.
		[DataMember(IsRequired = false, Name = "LxMetodoRecontagemName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false), Display(Name = "Lx Metodo Recontagem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxMetodoRecontagemName
		{
			get
			{
				// When ObjectExtension.IsNull reports LxMetodoRecontagem as null, the text is the
				// empty string.
				if (ObjectExtension.IsNull(this.LxMetodoRecontagem))
				{
					_lxMetodoRecontagemName = string.Empty;
				}
				else
				{
					// The key is the value's string form, so a value of 2 looks up "2" in the
					// domain dictionary.
					var key = this.LxMetodoRecontagem.ToString();
					var values = GetLxMetodoRecontagemValues();
					// A code missing from the dictionary yields the empty string rather than an
					// exception.
					var possibleValue = values.ContainsKey(key) ? values[key] : string.Empty;

					// The guarded assignment leaves the cache equal to the lookup result either
					// way, so the getter's output depends only on LxMetodoRecontagem.
					if (possibleValue != _lxMetodoRecontagemName)
						_lxMetodoRecontagemName = possibleValue;
				}

				return _lxMetodoRecontagemName;
			}
			// The assigned text is stored but replaced on the next read, which recomputes it from
			// LxMetodoRecontagem. Setting it has no lasting effect and raises no events.
			set
			{
				_lxMetodoRecontagemName = value;
			}
		}

		// Dictionary for domain LX_STATUS_INVENTARIO, consulted on each read of
		// LxStatusInventarioName.
		public Dictionary<string, string> GetLxStatusInventarioValues()
		{
			return LX_STATUS_INVENTARIO.GetValues();
		}

		// Display text for LxStatusInventario, shown under the inventory status label; not
		// editable and not mapped.
		[DataMember(IsRequired = false, Name = "LxStatusInventarioName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false), Display(Name = "Status do Inventário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusInventarioName
		{
			get
			{
				// A null LxStatusInventario, as reported by ObjectExtension.IsNull, gives empty
				// text.
				if (ObjectExtension.IsNull(this.LxStatusInventario))
				{
					_lxStatusInventarioName = string.Empty;
				}
				else
				{
					// For example, LxStatusInventario 3 becomes key "3", and the text is
					// values["3"] when present, otherwise the empty string.
					var key = this.LxStatusInventario.ToString();
					var values = GetLxStatusInventarioValues();
					var possibleValue = values.ContainsKey(key) ? values[key] : string.Empty;

					if (possibleValue != _lxStatusInventarioName)
						_lxStatusInventarioName = possibleValue;
				}

				return _lxStatusInventarioName;
			}
			set
			{
				// Overwritten by the next read, as with the other *Name setters.
				_lxStatusInventarioName = value;
			}
		}

		// Dictionary for domain LX_STATUS_ROMANEIO, used by LxStatusRomaneioName.
		public Dictionary<string, string> GetLxStatusRomaneioValues()
		{
			return LX_STATUS_ROMANEIO.GetValues();
		}

		// Display text for LxStatusRomaneio. Its source is a non-nullable int, so the lookup below
		// uses whatever code it holds, starting at 0 on a new record.
		[DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false), Display(Name = "Lx Status Romaneio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusRomaneioName
		{
			get
			{
				// Same guard as the other *Name getters, here applied to a non-nullable int value.
				if (ObjectExtension.IsNull(this.LxStatusRomaneio))
				{
					_lxStatusRomaneioName = string.Empty;
				}
				else
				{
					// A value of 0 becomes key "0"; if the domain has no "0" entry, the text is
					// empty.
					var key = this.LxStatusRomaneio.ToString();
					var values = GetLxStatusRomaneioValues();
					var possibleValue = values.ContainsKey(key) ? values[key] : string.Empty;

					if (possibleValue != _lxStatusRomaneioName)
						_lxStatusRomaneioName = possibleValue;
				}

				return _lxStatusRomaneioName;
			}
			set
			{
				// Stored only until the next read recomputes it from LxStatusRomaneio.
				_lxStatusRomaneioName = value;
			}
		}

		// Dictionary for domain LX_TIPO_AJUSTE, used by LxTipoAjusteName.
		public Dictionary<string, string> GetLxTipoAjusteValues()
		{
			return LX_TIPO_AJUSTE.GetValues();
		}

		// Display text for LxTipoAjuste under the adjustment-type label; not editable and not
		// mapped.
		[DataMember(IsRequired = false, Name = "LxTipoAjusteName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false), Display(Name = "Tipo de Ajuste", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoAjusteName
		{
			get
			{
				// A null LxTipoAjuste gives empty text.
				if (ObjectExtension.IsNull(this.LxTipoAjuste))
				{
					_lxTipoAjusteName = string.Empty;
				}
				else
				{
					// The int? is turned into its string form, and that string is the key of the
					// lookup that follows.
					var key = this.LxTipoAjuste.ToString();
					var values = GetLxTipoAjusteValues();
					// Unknown codes produce the empty string instead of throwing.
					var possibleValue = values.ContainsKey(key) ? values[key] : string.Empty;

					if (possibleValue != _lxTipoAjusteName)
						_lxTipoAjusteName = possibleValue;
				}

				return _lxTipoAjusteName;
			}
			set
			{
				// Kept only until the next read.
				_lxTipoAjusteName = value;
			}
		}

		// Uses domain TIPO_CONTAGEM, matching the DomainName given in NumeroContagens' metadata.
		public Dictionary<string, string> GetNumeroContagensValues()
		{
			return TIPO_CONTAGEM.GetValues();
		}

		// Display text for NumeroContagens under the count-type label; not editable and not
		// mapped.
		[DataMember(IsRequired = false, Name = "NumeroContagensName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false), Display(Name = "Tipo de Contagem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string NumeroContagensName
		{
			get
			{
				// A null NumeroContagens gives empty text.
				if (ObjectExtension.IsNull(this.NumeroContagens))
				{
					_numeroContagensName = string.Empty;
				}
				else
				{
					// For example, NumeroContagens 2 becomes key "2", and the text comes from
					// TIPO_CONTAGEM's "2" entry or is empty if there is none.
					var key = this.NumeroContagens.ToString();
					var values = GetNumeroContagensValues();
					var possibleValue = values.ContainsKey(key) ? values[key] : string.Empty;

					if (possibleValue != _numeroContagensName)
						_numeroContagensName = possibleValue;
				}

				return _numeroContagensName;
			}
			set
			{
				// Overwritten on the next read like the other *Name setters.
				_numeroContagensName = value;
			}
		}
		#endregion Associations
	}
}

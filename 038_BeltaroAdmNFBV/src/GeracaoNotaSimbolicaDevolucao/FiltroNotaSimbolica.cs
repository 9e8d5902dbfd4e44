/*
 * Models a search-result row for return invoices that can receive a symbolic note, together with
 * two child collections: NotaFiscalDevolucaoPedido and NotasFiscais. The static
 * OnSearchingReplacement turns a list of EntitySearch filters into concrete parameters. It derives
 * an emission-date window, caps it with GarantirIntervaloMaximoSeisMeses, and asks the shared
 * NFEntradaUseCase for the matching rows. Instance methods manage the child collections:
 * GetFlatEntities walks them, ResetDetails releases them, FillDetails loads them through the
 * domain service, and AdjustHierarchyForSaving links orphan children in a change set to this
 * entity. Every scalar setter ignores unchanged values; otherwise it validates, raises the
 * changing notification, stores the value and raises the changed notification, in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.Helper.Util;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.UseCase;


namespace Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao
{
	/*ActionCode[ClassProperties] Start*/
	/// <summary>
	/// Summary description for FiltroNotaSimbolica
	/// </summary>
	[Serializable]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao.FiltroNotaSimbolica")]
	[BeltaroPublicationView(PrimaryKeys = "FiltroNotaSimbolica.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[DataContract(IsReference = false, Name = "FiltroNotaSimbolica") ]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FiltroNotaSimbolica,FiltroNotaSimbolica.NotaFiscalDevolucaoPedido,FiltroNotaSimbolica.NotasFiscais];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	public class FiltroNotaSimbolica : Entity
	{
		/*ActionCode[ClassProperties] End*/

		//ATENÇÃO: A inclusão de qualquer código na assinatura do construtor desta classe pode implicar na quebra das customizações já existentes

		/*ActionCode[ClassMethods] Start*/
		/// <summary>
		/// Gets a flat list with self and child entities (Should be used only in client)
		/// </summary>
		/// <returns>List of objects</returns>
		public virtual List<Object> GetFlatEntities()
		{
			// The entity itself always comes first, followed by everything its
			// NotaFiscalDevolucaoPedido children return and then everything its NotasFiscais
			// children return. For example, if each child returns only itself, one order child and
			// two invoice children give a list of four objects.
			List<Object> flatEntitiesList = new List<Object>();
			flatEntitiesList.Add(this);

			// The collection getter substitutes an empty list for null, so an empty collection
			// simply contributes nothing here.
			if(NotaFiscalDevolucaoPedidoList != null && NotaFiscalDevolucaoPedidoList.Count() > 0)
			{
				foreach(var notafiscaldevolucaopedido in NotaFiscalDevolucaoPedidoList)
				{
					// Each child supplies its own flattened subtree, so the result reaches as deep
					// as the children's GetFlatEntities implementations go.
					flatEntitiesList.AddRange(notafiscaldevolucaopedido.GetFlatEntities());
				}
			}

			if(NotasFiscaisList != null && NotasFiscaisList.Count() > 0)
			{
				foreach(var notasfiscais in NotasFiscaisList)
				{
					flatEntitiesList.AddRange(notasfiscais.GetFlatEntities());
				}
			}

			// The returned list is newly built on every call, so callers can modify it without
			// touching the child collections.
			return flatEntitiesList;
		}

		/// <summary>
		/// Resets the FiltroNotaSimbolica and child entities data. Use this to save bandwidth after saving
		/// </summary>
		public virtual void ResetDetails()
		{
			// Each child is reset before the collection reference is dropped, so nested details
			// are released as well as the list itself.
			if(NotaFiscalDevolucaoPedidoList != null)
			{
				foreach(var notafiscaldevolucaopedido in NotaFiscalDevolucaoPedidoList)
				{
					notafiscaldevolucaopedido.ResetDetails();
				}
				// After this assignment the getter hands back a fresh empty list, so reading the
				// property after a reset yields an empty collection, not null.
				NotaFiscalDevolucaoPedidoList = null;
			}

			// Same treatment as the other child collection; each collection is handled
			// independently of the other.
			if(NotasFiscaisList != null)
			{
				foreach(var notasfiscais in NotasFiscaisList)
				{
					notasfiscais.ResetDetails();
				}
				NotasFiscaisList = null;
			}

		}

		/// <summary>
		/// Fill the FiltroNotaSimbolica and child entities data. Use this for querying the database, including all details you need
		/// </summary>
		/// <param name="context">Context used to query the database</param>
		/// <param name="serializedEntitySearch">serialized entity search expression used to limit entity search results</param>
		/// <param name="jEntitySearch">JSON serialized entity search expression used to limit entity search results</param>
		/// <param name="viewNames">Specified views to be loaded</param>
		/// <param name="take">Number of records per view</param>
		public virtual void FillDetails(GeracaoNotaSimbolicaDevolucaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames means every view is loaded; otherwise only the views named in the
			// array are queried.
			if(viewNames == null || viewNames.Contains("NotaFiscalDevolucaoPedido"))
			{
				// A null or empty search string becomes an empty EntitySearch list. The list is
				// serialized again, so the domain service always receives a serialized list, even
				// when no filter was given.
				var filiais = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(filiais);

				// Only an empty collection is queried, so children that are already present are
				// kept and a second FillDetails call issues no new query for this view.
				if((NotaFiscalDevolucaoPedidoList == null) || (NotaFiscalDevolucaoPedidoList.Count()== 0))
				{
					// A positive take loads the first page, starting at offset 0, with at most
					// take records. Zero or a negative value loads every match without
					// associations. ToArray materializes the results immediately either way.
					if (take > 0)
						NotaFiscalDevolucaoPedidoList = context.GetPagedNotaFiscalDevolucaoPedido(entitySearchSerialized, 0, take, jEntitySearch).ToArray();
					else
						NotaFiscalDevolucaoPedidoList = context.GetNotaFiscalDevolucaoPedidoByEntitySearchNoAssociations(entitySearchSerialized, jEntitySearch).Select(r=>r).ToArray();
				}
			}

			// Same procedure as the first view, but for NotasFiscais; the search string is
			// deserialized again independently for this branch.
			if(viewNames == null || viewNames.Contains("NotasFiscais"))
			{
				var filiais = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(filiais);

				if((NotasFiscaisList == null) || (NotasFiscaisList.Count()== 0))
				{
					// Uses the same take rule: a positive value gives one page from offset 0,
					// anything else gives the full unpaged result.
					if (take > 0)
						NotasFiscaisList = context.GetPagedNotasFiscais(entitySearchSerialized, 0, take, jEntitySearch).ToArray();
					else
						NotasFiscaisList = context.GetNotasFiscaisByEntitySearchNoAssociations(entitySearchSerialized, jEntitySearch).Select(r=>r).ToArray();
				}
			}

		}

		/// <summary>
		/// Adjusts relationships with parent and child entities for saving
		/// </summary>
		/// <param name="entity">The change set entry</param>
		/// <param name="changeSet">The change set</param>
		/// <returns>true: Associations has been adjusted</returns>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{

			// Becomes true when at least one child type gets linked; the caller can use it to tell
			// whether the change set was modified.
			bool areAssociationsAdapted = false;
			// Candidates are NotaFiscalDevolucaoPedido entries that point to no parent and carry
			// neither current nor original association data, meaning they arrived with nothing
			// linking them to a parent.
			List<ChangeSetEntry> changedNotaFiscalDevolucaoPedido = changeSet.ChangeSetEntries.Where(e => e.Entity is NotaFiscalDevolucaoPedido && ((NotaFiscalDevolucaoPedido)e.Entity).FiltroNotaSimbolica == null && e.Associations == null && e.OriginalAssociations == null).ToList();

			// Linking happens only while this entity has no children of this type. If the
			// collection already holds items, orphan entries are left untouched.
			if(changedNotaFiscalDevolucaoPedido.Count > 0 && NotaFiscalDevolucaoPedidoList.Count() == 0)
			{
				// Every orphan of this type in the change set is adopted by this entity,
				// regardless of how many parent entries the set contains.
				NotaFiscalDevolucaoPedidoList = changedNotaFiscalDevolucaoPedido.Select(e => (NotaFiscalDevolucaoPedido)e.Entity).ToList();

				List<int> notafiscaldevolucaopedidolist = new List<int>();
				// Children refer to the parent by its position in ChangeSetEntries, not by key, so
				// this index must be taken from the same list the children are in.
				int indexEntity = changeSet.ChangeSetEntries.IndexOf(entity);

				foreach (var childEntity in changedNotaFiscalDevolucaoPedido)
				{
					// For example, with the parent at index 0 and orphans at indexes 2 and 3, each
					// child receives "FiltroNotaSimbolica" mapped to [0], and the parent receives
					// "NotaFiscalDevolucaoPedidoList" mapped to [2, 3].
					notafiscaldevolucaopedidolist.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
					((NotaFiscalDevolucaoPedido)childEntity.Entity).FiltroNotaSimbolica = this;

					// The filter above guarantees the child's Associations was null, so a new
					// dictionary is created and no existing entry is overwritten.
					childEntity.Associations = new Dictionary<string, int[]>();
					childEntity.Associations.Add("FiltroNotaSimbolica", new[] { indexEntity });
				}

				areAssociationsAdapted = true;
				// The parent may already have a dictionary from the other child type. A second
				// call skips this block because the collection is no longer empty and the children
				// now have a parent, so the key is never added twice.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("NotaFiscalDevolucaoPedidoList", notafiscaldevolucaopedidolist.ToArray());
			}

			// Repeats the same adoption for NotasFiscais entries, using the key "NotasFiscaisList"
			// on the parent and the same parent index.
			List<ChangeSetEntry> changedNotasFiscais = changeSet.ChangeSetEntries.Where(e => e.Entity is NotasFiscais && ((NotasFiscais)e.Entity).FiltroNotaSimbolica == null && e.Associations == null && e.OriginalAssociations == null).ToList();

			// As with the other type, adoption only happens while this entity has no NotasFiscais
			// children.
			if(changedNotasFiscais.Count > 0 && NotasFiscaisList.Count() == 0)
			{
				NotasFiscaisList = changedNotasFiscais.Select(e => (NotasFiscais)e.Entity).ToList();

				List<int> notasfiscaislist = new List<int>();
				int indexEntity = changeSet.ChangeSetEntries.IndexOf(entity);

				foreach (var childEntity in changedNotasFiscais)
				{
					notasfiscaislist.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
					((NotasFiscais)childEntity.Entity).FiltroNotaSimbolica = this;

					childEntity.Associations = new Dictionary<string, int[]>();
					childEntity.Associations.Add("FiltroNotaSimbolica", new[] { indexEntity });
				}

				areAssociationsAdapted = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("NotasFiscaisList", notasfiscaislist.ToArray());
			}

			// True if either child type was linked during this call, false if neither was.
			return areAssociationsAdapted;
		}
		/*ActionCode[ClassMethods] End*/

		private string _CodigoFilial;
		/// <summary>
		/// CodigoFilial
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código da Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Codigo Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IdFilialPfj\" : false, \"NomeFilial\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoFilial#false##180##Codigo Filial#0#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao#IQueryable###true#false", EdmKey = "")]
		public string CodigoFilial 
		{
			get
			{
				return _CodigoFilial;
			}
			set
			{
				// Assigning an equal value returns early, so no validation runs and no
				// notification is raised; only real changes pass through the four steps below.
				if (_CodigoFilial != value)
				{
					// Validation runs before any notification or store, so the changing and
					// changed events are raised only for values that get past validation.
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// Follows the same setter sequence as CodigoFilial: compare, validate, raise changing,
		/// store, raise changed.
		/// </summary>
		private string _NomeFilial;
		/// <summary>
		/// NomeFilial
		/// </summary>
		[DataMember(IsRequired = true, Name = "NomeFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Codigo Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IdFilialPfj\" : false, \"NomeFilial\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFilial#false##600##Nome Filial#2#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao#IQueryable###true#false", EdmKey = "")]
		public string NomeFilial 
		{
			get
			{
				return _NomeFilial;
			}
			set
			{
				if (_NomeFilial != value)
				{
					this.ValidateProperty("NomeFilial", value);
					this.RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		/// <summary>
		/// A non-nullable DateTime, so an unset emission date reads as DateTime.MinValue rather
		/// than null.
		/// </summary>
		private DateTime _DataEmissao;
		/// <summary>
		/// DataEmissao
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataEmissao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public DateTime DataEmissao 
		{
			get
			{
				return _DataEmissao;
			}
			set
			{
				if (_DataEmissao != value)
				{
					this.ValidateProperty("DataEmissao", value);
					this.RaiseDataMemberChanging("DataEmissao");
					_DataEmissao = value;
					this.RaiseDataMemberChanged("DataEmissao");
				}
			}
		}

		/// <summary>
		/// A non-nullable long; when no value has been assigned, reading it gives 0.
		/// </summary>
		private long _NumeroNF;
		/// <summary>
		/// NF
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroNF", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "N° Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public long NumeroNF 
		{
			get
			{
				return _NumeroNF;
			}
			set
			{
				if (_NumeroNF != value)
				{
					this.ValidateProperty("NumeroNF", value);
					this.RaiseDataMemberChanging("NumeroNF");
					_NumeroNF = value;
					this.RaiseDataMemberChanged("NumeroNF");
				}
			}
		}

		private string _ChaveAcesso;
		/// <summary>
		/// ChaveAcesso
		/// </summary>
		[DataMember(IsRequired = true, Name = "ChaveAcesso", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Chave de Acesso", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string ChaveAcesso 
		{
			get
			{
				return _ChaveAcesso;
			}
			set
			{
				if (_ChaveAcesso != value)
				{
					this.ValidateProperty("ChaveAcesso", value);
					this.RaiseDataMemberChanging("ChaveAcesso");
					_ChaveAcesso = value;
					this.RaiseDataMemberChanged("ChaveAcesso");
				}
			}
		}

		/// <summary>
		/// Nullable, so a missing status stays distinct from 0. StatusGeracaoNotaSimbolicaName
		/// turns a missing status into an empty name.
		/// </summary>
		private Int16? _StatusGeracaoNotaSimbolica;
		/// <summary>
		/// StatusGeracaoNotaSimbolica
		/// </summary>
		[DataMember(IsRequired = true, Name = "StatusGeracaoNotaSimbolica", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Status Geração Nota Simbólica", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GERACAO_NOTA_SIMBOLICA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public Int16? StatusGeracaoNotaSimbolica 
		{
			get
			{
				return _StatusGeracaoNotaSimbolica;
			}
			set
			{
				// The lifted comparison treats null and any value as different, so switching
				// between null and a number always raises notifications.
				if (_StatusGeracaoNotaSimbolica != value)
				{
					this.ValidateProperty("StatusGeracaoNotaSimbolica", value);
					this.RaiseDataMemberChanging("StatusGeracaoNotaSimbolica");
					_StatusGeracaoNotaSimbolica = value;
					this.RaiseDataMemberChanged("StatusGeracaoNotaSimbolica");
				}
			}
		}

		/// <summary>
		/// An unset branch id reads as 0, which is also the value OnSearchingReplacement uses when
		/// the branch filter is absent.
		/// </summary>
		private int _IdFilialPfj;
		/// <summary>
		/// IdFilialPfj
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Codigo Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IdFilialPfj\" : false, \"NomeFilial\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdFilialPfj#true##10:0##Id Filial Pfj#1#false##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao#IQueryable###true#false", EdmKey = "")]
		public int IdFilialPfj 
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				if (_IdFilialPfj != value)
				{
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// An unset recipient id reads as 0; OnSearchingReplacement likewise falls back to 0 when
		/// the recipient filter is absent.
		/// </summary>
		private int _IdPfjDestinatario;
		/// <summary>
		/// IdPfjDestinatario
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdPfjDestinatario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código Destinatário\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdPfj#true##10:0##Id Pfj#2#false##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao#IQueryable###true#false", EdmKey = "")]
		public int IdPfjDestinatario 
		{
			get
			{
				return _IdPfjDestinatario;
			}
			set
			{
				if (_IdPfjDestinatario != value)
				{
					this.ValidateProperty("IdPfjDestinatario", value);
					this.RaiseDataMemberChanging("IdPfjDestinatario");
					_IdPfjDestinatario = value;
					this.RaiseDataMemberChanged("IdPfjDestinatario");
				}
			}
		}

		private string _CodDestinatario;
		/// <summary>
		/// CodDestinatario
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodDestinatario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do Destinatário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Código do Destinatário)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código Destinatário\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoPfj#false##180##Código Destinatário#1#true##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao#IQueryable###true#false", EdmKey = "")]
		public string CodDestinatario 
		{
			get
			{
				return _CodDestinatario;
			}
			set
			{
				if (_CodDestinatario != value)
				{
					this.ValidateProperty("CodDestinatario", value);
					this.RaiseDataMemberChanging("CodDestinatario");
					_CodDestinatario = value;
					this.RaiseDataMemberChanged("CodDestinatario");
				}
			}
		}

		private string _Destinatario;
		/// <summary>
		/// Destinatario
		/// </summary>
		[DataMember(IsRequired = true, Name = "Destinatario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Destinatário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Destinatário)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código Destinatário\", \"IdPfj\" : \"Id Pfj\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"NomeFantasiaApelido\" : true}];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFantasiaApelido#false##600##Nome Fantasia Apelido#3#true##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao#IQueryable###true#false", EdmKey = "")]
		public string Destinatario 
		{
			get
			{
				return _Destinatario;
			}
			set
			{
				if (_Destinatario != value)
				{
					this.ValidateProperty("Destinatario", value);
					this.RaiseDataMemberChanging("Destinatario");
					_Destinatario = value;
					this.RaiseDataMemberChanged("Destinatario");
				}
			}
		}

		/// <summary>
		/// Unlike the other scalar fields, this member is not marked IsRequired in its DataMember
		/// attribute.
		/// </summary>
		private long _IdNotaFiscalEntrada;
		/// <summary>
		/// IdNotaFiscalEntrada
		/// </summary>
		[DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public long IdNotaFiscalEntrada 
		{
			get
			{
				return _IdNotaFiscalEntrada;
			}
			set
			{
				if (_IdNotaFiscalEntrada != value)
				{
					this.ValidateProperty("IdNotaFiscalEntrada", value);
					this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
					_IdNotaFiscalEntrada = value;
					this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}

		private Guid _entityUniqueKey;
		/// <summary>
		/// System generated key of the entity, created by shared view "Associations\Entity.cs.7.tt"
		/// </summary>
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Key]
		public Guid EntityUniqueKey
		{
			// When IsNullOrEmpty reports the key as empty, a new Guid is written straight to the
			// backing field. This bypasses the setter, so generating the key raises no validation
			// or change events, and later reads return the same key.
			get { return _entityUniqueKey.IsNullOrEmpty() ? _entityUniqueKey = Guid.NewGuid() : _entityUniqueKey; }
			set
			{
				if (_entityUniqueKey != value)
				{
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		private IEnumerable<NotaFiscalDevolucaoPedido> _NotaFiscalDevolucaoPedidoList;
		/// <summary>
		/// Children entities NotaFiscalDevolucaoPedidoList, created by shared view "Association.cs.tt"
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_FiltroNotaSimbolica_NotaFiscalDevolucaoPedido", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
		[DataMember(Name = "NotaFiscalDevolucaoPedidoList", EmitDefaultValue = true)]public IEnumerable<NotaFiscalDevolucaoPedido> NotaFiscalDevolucaoPedidoList
		{
			get
			{
				// Lazy initialization means this getter never returns null; a null assigned
				// through the setter is replaced by a new empty list on the next read.
				if (_NotaFiscalDevolucaoPedidoList == null)
					_NotaFiscalDevolucaoPedidoList = new List<NotaFiscalDevolucaoPedido>();
				return _NotaFiscalDevolucaoPedidoList;
			}
			set
			{
				if (_NotaFiscalDevolucaoPedidoList != value)
				{
					// The comparison is by reference, and the setter raises a plain property
					// change without calling ValidateProperty or the data-member change events.
					_NotaFiscalDevolucaoPedidoList = value;
					this.RaisePropertyChanged("NotaFiscalDevolucaoPedidoList");
				}
			}
		}

		private IEnumerable<NotasFiscais> _NotasFiscaisList;
		/// <summary>
		/// Children entities NotasFiscaisList, created by shared view "Association.cs.tt"
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_FiltroNotaSimbolica_NotasFiscais", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
		[DataMember(Name = "NotasFiscaisList", EmitDefaultValue = true)]public IEnumerable<NotasFiscais> NotasFiscaisList
		{
			get
			{
				// Same lazy empty-list rule as the other child collection.
				if (_NotasFiscaisList == null)
					_NotasFiscaisList = new List<NotasFiscais>();
				return _NotasFiscaisList;
			}
			set
			{
				if (_NotasFiscaisList != value)
				{
					// As with the other collection, assigning a different reference, even one with
					// the same items, raises the property change.
					_NotasFiscaisList = value;
					this.RaisePropertyChanged("NotasFiscaisList");
				}
			}
		}

		/// <summary>
		/// StatusGeracaoNotaSimbolica Valores do campo
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, string> GetStatusGeracaoNotaSimbolicaValues()
		{
			// Keys are the status values as strings; StatusGeracaoNotaSimbolicaName looks up the
			// current status by its string form.
			return LX_STATUS_GERACAO_NOTA_SIMBOLICA.GetValues();
		}

		private string _statusGeracaoNotaSimbolicaName;
		/// <summary>
		/// StatusGeracaoNotaSimbolica Nome do Status
		/// </summary>
		[DataMember(IsRequired = false, Name = "StatusGeracaoNotaSimbolicaName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Status Geração Nota Simbólica", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string StatusGeracaoNotaSimbolicaName
		{
			get
			{
				// The name is recomputed from the current status on every read, so a value written
				// through the setter lasts only until the next read.
				if (this.StatusGeracaoNotaSimbolica.IsNull())
				{
					_statusGeracaoNotaSimbolicaName = string.Empty;
				}
				else
				{
					// For example, a status of 2 is looked up under the key "2". A key missing
					// from the dictionary gives an empty name instead of an exception.
					string itemValue = this.StatusGeracaoNotaSimbolica.ToString();
					var domainValues = GetStatusGeracaoNotaSimbolicaValues();
					string itemName = domainValues.ContainsKey(itemValue) ? domainValues[itemValue] : string.Empty;
					if (itemName != _statusGeracaoNotaSimbolicaName)
						_statusGeracaoNotaSimbolicaName = itemName;
				}

				return _statusGeracaoNotaSimbolicaName;
			}
			set
			{
				_statusGeracaoNotaSimbolicaName = value;
			}
		}

		/// <summary>
		/// The field is static, so a single use-case instance serves every entity and every search.
		/// It is created on first access unless one was assigned earlier.
		/// </summary>
		private static UseCase.Contracts.INotaFiscalEntradaUseCase _INotaFiscalEntradaUseCase;
		public static UseCase.Contracts.INotaFiscalEntradaUseCase NFEntradaUseCase
		{
			get
			{
				if (_INotaFiscalEntradaUseCase == null)
					_INotaFiscalEntradaUseCase = new UseCase.NotaFiscalEntradaUseCase();
				return _INotaFiscalEntradaUseCase;
			}
			set
			{
				// Assigning a different implementation affects every later OnSearchingReplacement
				// call in the process.
				_INotaFiscalEntradaUseCase = value;
			}
		}

		/// <summary>
		/// Busca as notas fiscais de devolução conforme os filtros informados
		/// </summary>
		/// <param name="entitySearchList">List of the search parameter</param>
		/// <returns>FiltroNotaSimbolica list</returns>
		public static IEnumerable<FiltroNotaSimbolica> OnSearchingReplacement(List<EntitySearch> entitySearchList)
		{
			// DateTime.MinValue and DateTime.MaxValue serve as "not given" markers;
			// GarantirIntervaloMaximoSeisMeses recognizes them and fills in real bounds.
			var list = new List<FiltroNotaSimbolica>();
			DateTime dataInicial = DateTime.MinValue;
			DateTime dataFinal = DateTime.MaxValue;
			string chaveAcesso = string.Empty;
			// Only the first EntitySearch named "FiltroNotaSimbolica" is read. If there is none,
			// every filter keeps its default and the search covers the last six months.
			var entity = entitySearchList.Where(f => f.EntityName == "FiltroNotaSimbolica").FirstOrDefault();
			long numeroNF = 0; int idFilialPfj = 0; int idPfjDestinatario = 0; Int16 statusGeracaoNotaSimbolica = 0; 
			var searchExpressions = entity?.Expressions;
			if (searchExpressions != null)
			{
				// A missing expression parses "0". Text that fails to parse also leaves 0, because
				// TryParse writes the default value on failure, so a bad filter behaves like an
				// absent one.
				int.TryParse(entity.GetExpressionValue("IdFilialPfj",1)?.ToString() ?? "0", out idFilialPfj);
				int.TryParse(entity.GetExpressionValue("IdPfjDestinatario",1)?.ToString() ?? "0", out idPfjDestinatario);
				// Unlike the numeric filters, a missing access key gives null here instead of the
				// initial empty string.
				chaveAcesso = entity.GetExpressionValue("ChaveAcesso",1)?.ToString();
				Int16.TryParse(entity.GetExpressionValue("StatusGeracaoNotaSimbolica",1)?.ToString() ?? "0", out statusGeracaoNotaSimbolica);
				Int64.TryParse(entity.GetExpressionValue("NumeroNF",1)?.ToString() ?? "0", out numeroNF);
				DateTime dataInicialOriginal = DateTime.MinValue;
				DateTime dataFinalOriginal = DateTime.MaxValue;
				DateTime dataUm = DateTime.MinValue;
				// The three lookups find emission-date expressions by operator: exact match, lower
				// bound and upper bound. Each one is null when absent.
				var expressaoDataEmissao = EntitySearchExtentionsHelper.GetExpressionValueByOperator("DataEmissao", "=", searchExpressions);
				var expressaoDataEmissaoMaior = EntitySearchExtentionsHelper.GetExpressionValueByOperator("DataEmissao", ">=", searchExpressions);
				var expressaoDataEmissaoMenor = EntitySearchExtentionsHelper.GetExpressionValueByOperator("DataEmissao", "<=", searchExpressions);
				// First case: all three are present, all three parse, and all fall on the same
				// calendar day. The lower and upper bounds are then used as given, times included.
				if (expressaoDataEmissao != null && expressaoDataEmissaoMaior != null && expressaoDataEmissaoMenor != null && DateTime.TryParse(expressaoDataEmissao.ToString(), out dataUm) && DateTime.TryParse(
				expressaoDataEmissaoMaior.ToString(), out dataInicialOriginal) && DateTime.TryParse(expressaoDataEmissaoMenor.ToString(), out dataFinalOriginal) && dataUm.Date == dataInicialOriginal.Date && dataInicialOriginal.Date == dataFinalOriginal.Date)
				{
					dataInicial = dataInicialOriginal;
					dataFinal = dataFinalOriginal;
				}
				else if (expressaoDataEmissao != null && expressaoDataEmissaoMaior == null && expressaoDataEmissaoMenor == null)
				{
					// Second case: only an exact date is given, and it is widened to the whole
					// day. A value parsed at 14:30 becomes 00:00:00.000 through 23:59:59.999 of
					// that day.
					DateTime.TryParse(expressaoDataEmissao.ToString(), out dataUm);
					dataInicial = dataUm.Date;
					dataFinal = dataUm.Date.AddDays(1).AddMilliseconds(-1);
				}
				else
				{
					// Any other combination falls through to here, including an exact date mixed
					// with only one bound, or three dates on different days. In those cases the
					// exact date is ignored.
					bool dataInicialExpTemValor = false;
					bool dataFinalExpTemValor = false;
					if (expressaoDataEmissaoMaior != null && DateTime.TryParse(expressaoDataEmissaoMaior.ToString(), out dataInicialOriginal))
						dataInicialExpTemValor = true;
					if (expressaoDataEmissaoMenor != null && DateTime.TryParse(expressaoDataEmissaoMenor.ToString(), out dataFinalOriginal))
						dataFinalExpTemValor = true;
					// A lone lower bound is extended six months forward, and a lone upper bound
					// six months back. When both are present they are used as given; when neither
					// is, the markers stay.
					if (dataInicialExpTemValor && !dataFinalExpTemValor)
						dataFinal = dataInicialOriginal.AddMonths(6);
					else if (!dataInicialExpTemValor && dataFinalExpTemValor)
						dataInicial = dataFinalOriginal.AddMonths(-6);
					else if (dataInicialExpTemValor && dataFinalExpTemValor)
					{
						dataInicial = dataInicialOriginal;
						dataFinal = dataFinalOriginal;
					}
				}

			}

			// Runs even when no search entity was found, so the use case never receives the
			// MinValue or MaxValue markers.
			GarantirIntervaloMaximoSeisMeses(ref dataInicial, ref dataFinal);
			// Only entry invoices in the authorized NFe status are requested.
			byte? statusNFEntrada = Convert.ToByte(LX_STATUS_NFE.Autorizado.Value);
			var listFiltroNFDevTask =  NFEntradaUseCase.BuscaNotaFiscalDevolucao(dataInicial, dataFinal, idFilialPfj, chaveAcesso, statusGeracaoNotaSimbolica, idPfjDestinatario, statusNFEntrada, numeroNF);
			// A null result from the use case becomes an empty sequence, so callers never receive
			// null.
			return listFiltroNFDevTask?.AsEnumerable() ?? Enumerable.Empty<FiltroNotaSimbolica>();
		}
		
		/// <summary>
		/// Each branch resolves to a concrete range. No dates gives the six months up to now. Only
		/// a start gives start plus six months. Only an end gives end minus six months. Two
		/// explicit dates are kept unless they are more than 186 days (6 × 31) apart.
		/// </summary>
		private static void GarantirIntervaloMaximoSeisMeses(ref DateTime dataInicial, ref DateTime dataFinal)
		{
			// DateTime.Now includes the time of day, so a default range ends at the current
			// moment, not at midnight.
			var dataSistema = DateTime.Now;
			var qtdeMesesConst = 6;
			if (dataInicial == DateTime.MinValue && dataFinal == DateTime.MaxValue)
			{
				dataFinal = dataSistema;
				dataInicial = dataSistema.AddMonths(-qtdeMesesConst);
			}else if (dataInicial != DateTime.MinValue && dataFinal == DateTime.MaxValue)
			{
				dataFinal = dataInicial.AddMonths(qtdeMesesConst);
			}else if (dataInicial == DateTime.MinValue && dataFinal != DateTime.MaxValue)
			{
				dataInicial = dataFinal.AddMonths(-qtdeMesesConst);
			}else if ((dataFinal - dataInicial).TotalDays > (qtdeMesesConst * 31))
			{
				dataFinal = dataInicial.AddMonths(qtdeMesesConst);				
			}
		}


		//ATENÇÃO: A inclusão de qualquer código após este comentário pode implicar na quebra das customizações já existentes
	}
}

/*
 * Describes one read-only report row that sums sales by kit and product (SKU), and builds those
 * rows from a sales query. OnSearchingReplacement gets the raw sales rows from
 * VResumoVendas_Loja.CriaVResumoVendasByRawQuery, keeps only kit rows, groups them by kit and SKU
 * codes and descriptions, and projects sums, averages and derived ratios into new instances as a
 * deferred IQueryable. Every data property setter runs the same sequence: compare with the stored
 * value, validate, raise the changing notification, assign, then raise the changed notification.
 * CreateMetaDataMaps tells the base entity how the mapped properties line up with the
 * V_RESUMO_VENDAS columns. LoadParent fills the VResumoVendasFiltro association through the domain
 * service, and EntityUniqueKey creates its Guid the first time it is read.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	/// <summary>
	/// The publication view attribute names EntityUniqueKey as the primary key and marks the view
	/// as not updatable. The FunctionalPoint string gives the display name and ties the view to the
	/// V_RESUMO_VENDAS entity as both its own EDM entity and its parent.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "VResumoVendas_KitSku.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Kit x Produto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	[DataContract(Name = "VResumoVendas_KitSku", IsReference = false)]
	public class VResumoVendas_KitSku : Entity
	{
		#region Membros
		/// <summary>
		/// Backing fields for the public properties. Their setters compare against them before any
		/// validation or notification happens, so changing a field directly skips ValidateProperty
		/// and both change notifications.
		/// </summary>
		private System.String _CodKit;
		private System.String _CodLoja;
		private System.String _CodOperador;
		private System.String _CodSku;
		private System.String _CodVendedor;
		/// <summary>
		/// Nullable decimals hold aggregates that can be null when every source row in a group is
		/// null. The numeric fields below follow the same rule, and a null stays distinct from zero
		/// throughout the setters.
		/// </summary>
		private Decimal? _CustoMercadoriaVendida;
		/// <summary>
		/// A non-nullable DateTime that starts at DateTime.MinValue. OnSearchingReplacement never
		/// assigns it, so grouped rows keep that default.
		/// </summary>
		private DateTime _DataAtendimento;
		private System.String _DescKit;
		private System.String _DescLoja;
		private System.String _DescSku;
		private Int32? _IdCatalogo;
		private Int32? _IdKit;
		/// <summary>
		/// A non-nullable int that starts at 0. The grouped projection leaves it unassigned, so
		/// rows from OnSearchingReplacement report 0 here.
		/// </summary>
		private Int32 _IdLoja;
		private Int32? _IdOperador;
		private Int32? _IdSku;
		private Int32? _IdVendedor;
		/// <summary>
		/// A non-nullable bool that starts at false. The grouped projection does not copy the
		/// INDICA_KIT column into it.
		/// </summary>
		private Boolean _IndicaKit;
		private Decimal? _Markup;
		private System.String _NomeOperador;
		private System.String _NomeVendedor;
		/// <summary>
		/// Participacao and PrecoMedio have no column of their own. They are filled only by the
		/// formulas in OnSearchingReplacement.
		/// </summary>
		private Decimal? _Participacao;
		private Decimal? _PrecoMedio;
		private Decimal? _QtdeItemDevolucao;
		private Decimal? _QtdeItemDevolucaoVolume;
		private Decimal? _QtdeItemVenda;
		private Decimal? _QtdeItemVendaMenosDevolucao;
		private Decimal? _QtdeItemVendaVolume;
		private Decimal? _QtdeItemVendaVolumeMenosDevolucaoVolume;
		private Decimal? _ValorBrutoVenda;
		private Decimal? _ValorCustoMedioUnitario;
		private Decimal? _ValorDescontoItem;
		private Decimal? _ValorDescontoSubtotalRateio;
		private Decimal? _ValorDevolucao;
		private Decimal? _ValorLiquidoVenda;
		private Decimal? _ValorLiquidoVendaMenosDevolucao;
		/// <summary>
		/// Filled only by the formula in OnSearchingReplacement. CreateMetaDataMaps gives it no
		/// column.
		/// </summary>
		private Decimal? _CmvDevolucao;
		/// <summary>
		/// Stays empty until EntityUniqueKey is read or assigned. The getter generates the value
		/// the first time it is read.
		/// </summary>
		private Guid _entityUniqueKey;
		#endregion

		#region função de preenchimento de entidades pai

		// método gerado para preenchimento de entidade pai
		public void LoadParent( ConsResumoVendasDomainService context)
		{
			// The list is left empty, so the serialized search sends no criteria to the domain
			// service lookup.
			var entitySearchList = new List<EntitySearch>();
			
			// The domain service method takes the search list as a serialized string rather than
			// as a list, so the list is turned into text here first.
			string xmlEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// FirstOrDefault keeps only the first filter entity returned and gives null when none
			// is found, so the association can end up null. The Select(r => r) step passes each
			// element through unchanged.
			this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(xmlEntitySearchList, "").Select(r => r)
				.FirstOrDefault();
						
		}
			
		//-- Methods
		/// <summary>
		/// Método criado para retornar as propriedades da Entidade e de suas associações de forma "plana". 
		/// Por ser genérico, não há detalhamento por propriedade, mas pode ser usado para algum ObjectDataSource, por exemplo
		/// </summary>
		/// <returns>Lista do tipo System.Object[]</returns>
		public virtual List<Object> GetFlatEntities()
		{
			// Only this instance goes into the list. The VResumoVendasFiltro association is not
			// expanded into separate entries.
			var flatResult = new List<Object>() { this };
			return flatResult;
		}

		/// <summary>
		/// An empty virtual hook that subclasses can override. This class has no detail collections
		/// to reset.
		/// </summary>
		public virtual void ResetDetails()
		{}

		#endregion

		#region Propriedades
		#region Chave

		/// <summary>
		/// Código do Kit.
		/// </summary>
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_KIT];IsMeasure[false]")]
		[DataMember(Name = "CodKit", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Cód. Kit", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null), BeltaroStringLength(15)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.COD_KIT", IsSuggestion = false, LookUpInfo = "")]
		public System.String CodKit
		{
			// Getters return the backing field directly, with no lazy loading or computation.
			// EntityUniqueKey is the only property that generates a value when read.
			get { return _CodKit; }
			set
			{
				// String inequality compares contents, so assigning an equal string (or null over
				// null) does nothing: no validation and no notifications.
				if (_CodKit != value) { 
					// Validation runs before any notification or assignment. If it throws, the
					// field keeps its old value and neither notification is raised.
					ValidateProperty("CodKit", value);
					// Raised before the assignment, so a handler on the changing notification that
					// reads the property still sees the old value.
					RaiseDataMemberChanging("CodKit");
					_CodKit = value;
					// Raised after the assignment, so handlers see the new value. The same order
					// repeats in every data property setter below.
					RaiseDataMemberChanged("CodKit");
				}
			}
		}

		/// <summary>
		/// Código da loja.
		/// </summary>
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Cód. Loja", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null), BeltaroStringLength(20)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.COD_LOJA", IsSuggestion = false, LookUpInfo = "")]
		public System.String CodLoja
		{
			// OnSearchingReplacement sets this to an empty string for every grouped row, because
			// the store is not part of the grouping key and one row can span several stores. The
			// DataMember marks it as required.
			get { return _CodLoja; }
			set
			{
				if (_CodLoja != value) { 
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		/// <summary>
		/// Código do operador.
		/// </summary>
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
		[DataMember(Name = "CodOperador", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Cód. Operador", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null), BeltaroStringLength(20)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", IsSuggestion = false, LookUpInfo = "")]
		public System.String CodOperador
		{
			// The grouped projection does not assign the operator code, so grouped rows leave it
			// null.
			get { return _CodOperador; }
			set
			{
				if (_CodOperador != value) { 
					ValidateProperty("CodOperador", value);
					RaiseDataMemberChanging("CodOperador");
					_CodOperador = value;
					RaiseDataMemberChanged("CodOperador");
				}
			}
		}

		/// <summary>
		/// Código do SKU.
		/// </summary>
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
		[DataMember(Name = "CodSku", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Cód. Produto", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null), BeltaroStringLength(25)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.COD_SKU", IsSuggestion = false, LookUpInfo = "")]
		public System.String CodSku
		{
			// One of the four grouping keys in OnSearchingReplacement, copied straight from the
			// group key. The string length limit is 25.
			get { return _CodSku; }
			set
			{
				if (_CodSku != value) { 
					ValidateProperty("CodSku", value);
					RaiseDataMemberChanging("CodSku");
					_CodSku = value;
					RaiseDataMemberChanged("CodSku");
				}
			}
		}

		/// <summary>
		/// Cod Vendedor.
		/// </summary>
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
		[DataMember(Name = "CodVendedor", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Cod Vendedor", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null), BeltaroStringLength(20)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", IsSuggestion = false, LookUpInfo = "")]
		public System.String CodVendedor
		{
			// Not part of the grouping key or the projection, so grouped rows leave it null.
			get { return _CodVendedor; }
			set
			{
				if (_CodVendedor != value) { 
					ValidateProperty("CodVendedor", value);
					RaiseDataMemberChanging("CodVendedor");
					_CodVendedor = value;
					RaiseDataMemberChanged("CodVendedor");
				}
			}
		}

		/// <summary>
		/// * CMV
		/// </summary>
		[FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA];IsMeasure[false]")]
		[DataMember(Name = "CustoMercadoriaVendida", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"CMV", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? CustoMercadoriaVendida
		{
			// In grouped rows this is the average of CUSTO_MERCADORIA_VENDIDA over the group, not
			// a sum. For example, rows of 4 and 6 give 5. CmvDevolucao reuses this same average.
			get { return _CustoMercadoriaVendida; }
			set
			{
				// Nullable.Equals treats two nulls as equal and a null never equal to a value.
				// Setting null over null, or 5 over 5, therefore raises nothing.
				if (!Nullable.Equals(_CustoMercadoriaVendida, value)) { 
					ValidateProperty("CustoMercadoriaVendida", value);
					RaiseDataMemberChanging("CustoMercadoriaVendida");
					_CustoMercadoriaVendida = value;
					RaiseDataMemberChanged("CustoMercadoriaVendida");
				}
			}
		}

		/// <summary>
		/// Data do Atendimento
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "DataAtendimento", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Data do Atendimento", Description = @"Intervalo máximo 92 dias", Order = 6, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", IsSuggestion = false, LookUpInfo = "")]
		public DateTime DataAtendimento
		{
			// The display description states a maximum range of 92 days, but this class applies no
			// range check. Grouped rows leave the date at DateTime.MinValue.
			get { return _DataAtendimento; }
			set
			{
				if (_DataAtendimento != value) { 
					ValidateProperty("DataAtendimento", value);
					RaiseDataMemberChanging("DataAtendimento");
					_DataAtendimento = value;
					RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}

		/// <summary>
		/// Descrição do Kit.
		/// </summary>
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_KIT];IsMeasure[false]")]
		[DataMember(Name = "DescKit", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Kit", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null), BeltaroStringLength(60)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.DESC_KIT", IsSuggestion = false, LookUpInfo = "")]
		public System.String DescKit
		{
			// A grouping key next to CodKit. Two rows with the same kit code but different
			// descriptions fall into separate groups.
			get { return _DescKit; }
			set
			{
				if (_DescKit != value) { 
					ValidateProperty("DescKit", value);
					RaiseDataMemberChanging("DescKit");
					_DescKit = value;
					RaiseDataMemberChanged("DescKit");
				}
			}
		}

		/// <summary>
		/// Descrição da loja.
		/// </summary>
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Loja", Description = @"", Order = 8, AutoGenerateField = false, GroupName = @"", ResourceType = null), BeltaroStringLength(60)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", IsSuggestion = false, LookUpInfo = "")]
		public System.String DescLoja
		{
			// Marked required and shown through a lookup text box. The grouped projection leaves
			// it null.
			get { return _DescLoja; }
			set
			{
				if (_DescLoja != value) { 
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}

		/// <summary>
		/// Descrição do Sku.
		/// </summary>
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
		[DataMember(Name = "DescSku", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Produto", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null), BeltaroStringLength(120)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.DESC_SKU", IsSuggestion = false, LookUpInfo = "")]
		public System.String DescSku
		{
			// A grouping key next to CodSku, with a length limit of 120. As with DescKit,
			// differing descriptions for the same SKU code produce separate grouped rows.
			get { return _DescSku; }
			set
			{
				if (_DescSku != value) { 
					ValidateProperty("DescSku", value);
					RaiseDataMemberChanging("DescSku");
					_DescSku = value;
					RaiseDataMemberChanged("DescSku");
				}
			}
		}

		/// <summary>
		/// IdCatalogo.
		/// </summary>
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IdCatalogo", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"IdCatalogo", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "null", IsSuggestion = false, LookUpInfo = "")]
		public Int32? IdCatalogo
		{
			// The EdmKey is "null" and filtering is excluded, so CreateMetaDataMaps gives this
			// property no column. Nothing shown here ever assigns it.
			get { return _IdCatalogo; }
			set
			{
				if (!Nullable.Equals(_IdCatalogo, value)) { 
					ValidateProperty("IdCatalogo", value);
					RaiseDataMemberChanging("IdCatalogo");
					_IdCatalogo = value;
					RaiseDataMemberChanged("IdCatalogo");
				}
			}
		}

		/// <summary>
		/// * IdKit
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_KIT];IsMeasure[false]")]
		[DataMember(Name = "IdKit", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Id Kit", Description = @"", Order = 23, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.ID_KIT", IsSuggestion = false, LookUpInfo = "")]
		public Int32? IdKit
		{
			// Mapped to ID_KIT in CreateMetaDataMaps, but not part of the grouping key. Grouped
			// rows therefore leave it null, and only CodKit and DescKit identify the kit.
			get { return _IdKit; }
			set
			{
				if (!Nullable.Equals(_IdKit, value)) { 
					ValidateProperty("IdKit", value);
					RaiseDataMemberChanging("IdKit");
					_IdKit = value;
					RaiseDataMemberChanged("IdKit");
				}
			}
		}

		/// <summary>
		/// Id da Loja.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Id Loja", Description = @"", Order = 13, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.ID_LOJA", IsSuggestion = false, LookUpInfo = "")]
		public Int32 IdLoja
		{
			// Mapped to ID_LOJA and required, but the grouped projection leaves it at 0, in line
			// with CodLoja being blanked.
			get { return _IdLoja; }
			set
			{
				if (_IdLoja != value) { 
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Id do Operador.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
		[DataMember(Name = "IdOperador", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Id Operador", Description = @"", Order = 14, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", IsSuggestion = false, LookUpInfo = "")]
		public Int32? IdOperador
		{
			// Mapped to ID_OPERADOR. It is not set on grouped rows and stays null.
			get { return _IdOperador; }
			set
			{
				if (!Nullable.Equals(_IdOperador, value)) { 
					ValidateProperty("IdOperador", value);
					RaiseDataMemberChanging("IdOperador");
					_IdOperador = value;
					RaiseDataMemberChanged("IdOperador");
				}
			}
		}

		/// <summary>
		/// Id do Sku.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
		[DataMember(Name = "IdSku", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Id Sku", Description = @"", Order = 15, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.ID_SKU", IsSuggestion = false, LookUpInfo = "")]
		public Int32? IdSku
		{
			// Mapped to ID_SKU but not part of the grouping key, so grouped rows have it null and
			// identify the product by CodSku and DescSku only.
			get { return _IdSku; }
			set
			{
				if (!Nullable.Equals(_IdSku, value)) { 
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		/// <summary>
		/// Id do Vendedor.
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
		[DataMember(Name = "IdVendedor", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Id Vendedor", Description = @"", Order = 16, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", IsSuggestion = false, LookUpInfo = "")]
		public Int32? IdVendedor
		{
			// Mapped to ID_VENDEDOR and left null by the grouped projection, like the other seller
			// fields.
			get { return _IdVendedor; }
			set
			{
				if (!Nullable.Equals(_IdVendedor, value)) { 
					ValidateProperty("IdVendedor", value);
					RaiseDataMemberChanging("IdVendedor");
					_IdVendedor = value;
					RaiseDataMemberChanged("IdVendedor");
				}
			}
		}

		/// <summary>
		/// Indica Kit.
		/// </summary>
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.INDICA_KIT];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IndicaKit", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Indica Kit", Description = @"", Order = 29, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.INDICA_KIT", IsSuggestion = false, LookUpInfo = "")]
		public Boolean IndicaKit
		{
			// OnSearchingReplacement keeps only rows whose INDICA_KIT is true, but it does not
			// copy that value into this property, so grouped rows carry the default false.
			get { return _IndicaKit; }
			set
			{
				if (_IndicaKit != value) { 
					ValidateProperty("IndicaKit", value);
					RaiseDataMemberChanging("IndicaKit");
					_IndicaKit = value;
					RaiseDataMemberChanged("IndicaKit");
				}
			}
		}

		/// <summary>
		/// Markup
		/// </summary>
		[FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.MARKUP];IsMeasure[false]")]
		[DataMember(Name = "Markup", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Markup", Description = @"", Order = 27, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.MARKUP", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? Markup
		{
			// For grouped rows this is the average of MARKUP over the group's rows. Rows whose
			// MARKUP is null are left out of the SQL average.
			get { return _Markup; }
			set
			{
				if (!Nullable.Equals(_Markup, value)) { 
					ValidateProperty("Markup", value);
					RaiseDataMemberChanging("Markup");
					_Markup = value;
					RaiseDataMemberChanged("Markup");
				}
			}
		}

		/// <summary>
		/// Nome do Operador.
		/// </summary>
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
		[DataMember(Name = "NomeOperador", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Operador", Description = @"", Order = 19, AutoGenerateField = false, GroupName = @"", ResourceType = null), BeltaroStringLength(120)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", IsSuggestion = false, LookUpInfo = "")]
		public System.String NomeOperador
		{
			// The grouped projection leaves this null.
			get { return _NomeOperador; }
			set
			{
				if (_NomeOperador != value) { 
					ValidateProperty("NomeOperador", value);
					RaiseDataMemberChanging("NomeOperador");
					_NomeOperador = value;
					RaiseDataMemberChanged("NomeOperador");
				}
			}
		}

		/// <summary>
		/// Nome do Vendedor.
		/// </summary>
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
		[DataMember(Name = "NomeVendedor", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Vendedor", Description = @"", Order = 20, AutoGenerateField = false, GroupName = @"", ResourceType = null), BeltaroStringLength(120)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", IsSuggestion = false, LookUpInfo = "")]
		public System.String NomeVendedor
		{
			// The grouped projection leaves this null as well.
			get { return _NomeVendedor; }
			set
			{
				if (_NomeVendedor != value) { 
					ValidateProperty("NomeVendedor", value);
					RaiseDataMemberChanging("NomeVendedor");
					_NomeVendedor = value;
					RaiseDataMemberChanged("NomeVendedor");
				}
			}
		}

		/// <summary>
		/// Participacao.
		/// </summary>
		[FunctionalPoint(@"Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "Participacao", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"% Part", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? Participacao
		{
			// For grouped rows: the summed VALOR_LIQUIDO_VENDA divided by the average of
			// VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL, times 100. For example, 250 / 1000 * 100
			// gives 25. A zero average gives 0 instead of dividing. A null sum or average makes
			// the result null.
			get { return _Participacao; }
			set
			{
				if (!Nullable.Equals(_Participacao, value)) { 
					ValidateProperty("Participacao", value);
					RaiseDataMemberChanging("Participacao");
					_Participacao = value;
					RaiseDataMemberChanged("Participacao");
				}
			}
		}

		/// <summary>
		/// Preço Médio
		/// </summary>
		[FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(Name = "PrecoMedio", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Preço Médio", Description = @"", Order = 28, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? PrecoMedio
		{
			// For grouped rows: summed VALOR_LIQUIDO_VENDA divided by summed
			// QTDE_ITEM_VENDA_VOLUME. For example, 1500 / 30 gives 50. A zero volume sum gives 0,
			// while null sums make the result null. The EdmKey "0" means there is no column.
			get { return _PrecoMedio; }
			set
			{
				if (!Nullable.Equals(_PrecoMedio, value)) { 
					ValidateProperty("PrecoMedio", value);
					RaiseDataMemberChanging("PrecoMedio");
					_PrecoMedio = value;
					RaiseDataMemberChanged("PrecoMedio");
				}
			}
		}

		/// <summary>
		/// Qtd. Itens Devolução
		/// </summary>
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
		[DataMember(Name = "QtdeItemDevolucao", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Qtd. Itens Devolução", Description = @"", Order = 23, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? QtdeItemDevolucao
		{
			// For grouped rows, the sum of QTDE_ITEM_DEVOLUCAO. It is also subtracted from the
			// sold quantity in the CmvDevolucao formula.
			get { return _QtdeItemDevolucao; }
			set
			{
				if (!Nullable.Equals(_QtdeItemDevolucao, value)) { 
					ValidateProperty("QtdeItemDevolucao", value);
					RaiseDataMemberChanging("QtdeItemDevolucao");
					_QtdeItemDevolucao = value;
					RaiseDataMemberChanged("QtdeItemDevolucao");
				}
			}
		}

		/// <summary>
		/// Volume Devolução
		/// </summary>
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[DataMember(Name = "QtdeItemDevolucaoVolume", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Volume Devolução", Description = @"", Order = 43, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? QtdeItemDevolucaoVolume
		{
			// The sum of QTDE_ITEM_DEVOLUCAO_VOLUME over the group. The SQL sum is null when every
			// row in the group is null.
			get { return _QtdeItemDevolucaoVolume; }
			set
			{
				if (!Nullable.Equals(_QtdeItemDevolucaoVolume, value)) { 
					ValidateProperty("QtdeItemDevolucaoVolume", value);
					RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
					_QtdeItemDevolucaoVolume = value;
					RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
				}
			}
		}

		/// <summary>
		/// Qtd. Itens
		/// </summary>
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
		[DataMember(Name = "QtdeItemVenda", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Qtd. Itens", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? QtdeItemVenda
		{
			// The sum of QTDE_ITEM_VENDA over the group. CmvDevolucao uses it as the quantity
			// before returns are taken off.
			get { return _QtdeItemVenda; }
			set
			{
				if (!Nullable.Equals(_QtdeItemVenda, value)) { 
					ValidateProperty("QtdeItemVenda", value);
					RaiseDataMemberChanging("QtdeItemVenda");
					_QtdeItemVenda = value;
					RaiseDataMemberChanged("QtdeItemVenda");
				}
			}
		}

		/// <summary>
		/// Qtd. Itens - Devolução
		/// </summary>
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[DataMember(Name = "QtdeItemVendaMenosDevolucao", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Qtd. Itens - Devolução", Description = @"", Order = 25, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? QtdeItemVendaMenosDevolucao
		{
			// The sum of the QTDE_ITEM_VENDA_MENOS_DEVOLUCAO column as stored. It is not
			// recalculated from the two sums above.
			get { return _QtdeItemVendaMenosDevolucao; }
			set
			{
				if (!Nullable.Equals(_QtdeItemVendaMenosDevolucao, value)) { 
					ValidateProperty("QtdeItemVendaMenosDevolucao", value);
					RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
					_QtdeItemVendaMenosDevolucao = value;
					RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
				}
			}
		}

		/// <summary>
		/// Volume
		/// </summary>
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
		[DataMember(Name = "QtdeItemVendaVolume", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Volume", Description = @"", Order = 47, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? QtdeItemVendaVolume
		{
			// The sum of QTDE_ITEM_VENDA_VOLUME over the group. It is also the divisor of
			// PrecoMedio, which tests it against zero first.
			get { return _QtdeItemVendaVolume; }
			set
			{
				if (!Nullable.Equals(_QtdeItemVendaVolume, value)) { 
					ValidateProperty("QtdeItemVendaVolume", value);
					RaiseDataMemberChanging("QtdeItemVendaVolume");
					_QtdeItemVendaVolume = value;
					RaiseDataMemberChanged("QtdeItemVendaVolume");
				}
			}
		}

		/// <summary>
		/// Volume - Devolução
		/// </summary>
		[FunctionalPoint(@"Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[DataMember(Name = "QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Volume - Devolução", Description = @"", Order = 25, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? QtdeItemVendaVolumeMenosDevolucaoVolume
		{
			// The sum of the stored QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME column, taken as
			// is rather than as a difference of the volume sums.
			get { return _QtdeItemVendaVolumeMenosDevolucaoVolume; }
			set
			{
				if (!Nullable.Equals(_QtdeItemVendaVolumeMenosDevolucaoVolume, value)) { 
					ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
					RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
					_QtdeItemVendaVolumeMenosDevolucaoVolume = value;
					RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
				}
			}
		}

		/// <summary>
		/// Valor Bruto
		/// </summary>
		[FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
		[DataMember(Name = "ValorBrutoVenda", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Valor Bruto", Description = @"", Order = 26, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? ValorBrutoVenda
		{
			// The sum of VALOR_BRUTO_VENDA over the group. It is displayed with the C2 currency
			// format.
			get { return _ValorBrutoVenda; }
			set
			{
				if (!Nullable.Equals(_ValorBrutoVenda, value)) { 
					ValidateProperty("ValorBrutoVenda", value);
					RaiseDataMemberChanging("ValorBrutoVenda");
					_ValorBrutoVenda = value;
					RaiseDataMemberChanged("ValorBrutoVenda");
				}
			}
		}

		/// <summary>
		/// Custo Médio Unitário
		/// </summary>
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO];IsMeasure[false]")]
		[DataMember(Name = "ValorCustoMedioUnitario", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Custo Médio Unitário", Description = @"", Order = 39, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? ValorCustoMedioUnitario
		{
			// Unlike the value columns, this is the average of VALOR_CUSTO_MEDIO_UNITARIO over the
			// group rather than a sum.
			get { return _ValorCustoMedioUnitario; }
			set
			{
				if (!Nullable.Equals(_ValorCustoMedioUnitario, value)) { 
					ValidateProperty("ValorCustoMedioUnitario", value);
					RaiseDataMemberChanging("ValorCustoMedioUnitario");
					_ValorCustoMedioUnitario = value;
					RaiseDataMemberChanged("ValorCustoMedioUnitario");
				}
			}
		}

		/// <summary>
		/// Desconto Itens
		/// </summary>
		[FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Desconto Itens", Description = @"", Order = 28, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? ValorDescontoItem
		{
			// The sum of VALOR_DESCONTO_ITEM over the group.
			get { return _ValorDescontoItem; }
			set
			{
				if (!Nullable.Equals(_ValorDescontoItem, value)) { 
					ValidateProperty("ValorDescontoItem", value);
					RaiseDataMemberChanging("ValorDescontoItem");
					_ValorDescontoItem = value;
					RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}

		/// <summary>
		/// Desconto Subtotal
		/// </summary>
		[FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
		[DataMember(Name = "ValorDescontoSubtotalRateio", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Desconto Subtotal", Description = @"", Order = 29, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? ValorDescontoSubtotalRateio
		{
			// The sum of VALOR_DESCONTO_SUBTOTAL_RATEIO over the group. Precision is declared as
			// 38:2, while most value columns use 38:5.
			get { return _ValorDescontoSubtotalRateio; }
			set
			{
				if (!Nullable.Equals(_ValorDescontoSubtotalRateio, value)) { 
					ValidateProperty("ValorDescontoSubtotalRateio", value);
					RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
					_ValorDescontoSubtotalRateio = value;
					RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
				}
			}
		}

		/// <summary>
		/// Valor Devolução
		/// </summary>
		[FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
		[DataMember(Name = "ValorDevolucao", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Valor Devolução", Description = @"", Order = 30, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? ValorDevolucao
		{
			// The sum of VALOR_DEVOLUCAO over the group.
			get { return _ValorDevolucao; }
			set
			{
				if (!Nullable.Equals(_ValorDevolucao, value)) { 
					ValidateProperty("ValorDevolucao", value);
					RaiseDataMemberChanging("ValorDevolucao");
					_ValorDevolucao = value;
					RaiseDataMemberChanged("ValorDevolucao");
				}
			}
		}

		/// <summary>
		/// Valor Líquido
		/// </summary>
		[FunctionalPoint(@"Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
		[DataMember(Name = "ValorLiquidoVenda", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Valor Líquido", Description = @"", Order = 31, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? ValorLiquidoVenda
		{
			// The sum of VALOR_LIQUIDO_VENDA over the group. The same sum is the numerator of both
			// PrecoMedio and Participacao.
			get { return _ValorLiquidoVenda; }
			set
			{
				if (!Nullable.Equals(_ValorLiquidoVenda, value)) { 
					ValidateProperty("ValorLiquidoVenda", value);
					RaiseDataMemberChanging("ValorLiquidoVenda");
					_ValorLiquidoVenda = value;
					RaiseDataMemberChanged("ValorLiquidoVenda");
				}
			}
		}

		/// <summary>
		/// Valor Líq. - Dev.
		/// </summary>
		[FunctionalPoint(@"Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
		[DataMember(Name = "ValorLiquidoVendaMenosDevolucao", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"Valor Líq. - Dev.", Description = @"", Order = 32, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? ValorLiquidoVendaMenosDevolucao
		{
			// The sum of the stored VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO column over the group.
			get { return _ValorLiquidoVendaMenosDevolucao; }
			set
			{
				if (!Nullable.Equals(_ValorLiquidoVendaMenosDevolucao, value)) { 
					ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
					RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
					_ValorLiquidoVendaMenosDevolucao = value;
					RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
				}
			}
		}

		/// <summary>
		/// CMV Devolução
		/// </summary>
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(Name = "CmvDevolucao", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = @"CMV Devolução", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
		public Decimal? CmvDevolucao
		{
			// For grouped rows: (summed QTDE_ITEM_VENDA minus summed QTDE_ITEM_DEVOLUCAO) times
			// the average CUSTO_MERCADORIA_VENDIDA. For example, (10 - 2) * 5 gives 40. If any of
			// the three aggregates is null, the result is null.
			get { return _CmvDevolucao; }
			set
			{
				if (!Nullable.Equals(_CmvDevolucao, value)) { 
					ValidateProperty("CmvDevolucao", value);
					RaiseDataMemberChanging("CmvDevolucao");
					_CmvDevolucao = value;
					RaiseDataMemberChanged("CmvDevolucao");
				}
			}
		}

		/// <summary>
		/// An auto-property with no validation or notifications, unlike the other data members. The
		/// VResumoVendasFiltro association uses it as the foreign key side, matching it against the
		/// filter's EntityUniqueKey.
		/// </summary>
		[DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true), XmlAttribute, Editable(true)]
		public Guid EntityParentUniqueKey { get; set; }

		/// <summary>
		/// The entity key, marked with Key and named as the primary key in the publication view
		/// attribute. CreateMetaDataMaps gives it no column.
		/// </summary>
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true), XmlAttribute, Editable(true), Key]
		public Guid EntityUniqueKey
		{
			get	
					{ 
				// The first read stores a new Guid whenever the IsNullOrEmpty check succeeds, so
				// later reads return the same value. The getter writes the field without raising
				// any notification. Rows built by the query get a fresh key on each run.
				if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
				// Returns the stored value, which may have just been generated by the line above
				// on a first read.
				return _entityUniqueKey; }
			set
			{
				// The setter compares Guids by value. Assigning the current key does nothing,
				// while a new key goes through validation and both notifications.
				if (_entityUniqueKey != value) { 
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		#endregion
				
		#region Agregações
		// mapeamento Collection/Derived
		private VResumoVendasFiltro _VResumoVendasFiltro;
		///<summary>Propriedade que navega para a entidade Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro.VResumoVendasFiltro.</summary>
		[DataMember(Name = "VResumoVendasFiltro", EmitDefaultValue = true), IncludeAttribute, XmlAttribute, XmlIgnore, SoapIgnore, Association("FK_VResumoVendasFiltro_VResumoVendas_KitSku", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true), Display(AutoGenerateField = false)]
		public Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendasFiltro VResumoVendasFiltro
		{
			// Returns the filter entity last assigned, either directly or by LoadParent. It may be
			// null.
			get { return _VResumoVendasFiltro; }
			set
			{
				// Reference equality, not value equality. Assigning a different instance with
				// identical data still replaces the reference and raises the notification.
				if (!ReferenceEquals(_VResumoVendasFiltro, value))
				{
					_VResumoVendasFiltro = value;
					// Only a property-changed notification is raised here. The association skips
					// the ValidateProperty step and the changing notification that the data
					// members use.
					RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}
		#endregion
		#endregion

		#region Métodos EF

		#endregion

        #region Metodos GetEdmModelDomainService
		/// <summary>
		/// Cria os mapas de metadados
		/// </summary>
		/// <returns>Dicionário em memória com todos os mapas de metadados existentes</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the metadata list the base class produces and adds this view's column
			// mappings to the V_RESUMO_VENDAS entry in it.
			var result = base.CreateMetaDataMaps();
			// Looks for an existing V_RESUMO_VENDAS entry by its qualified set name, so this
			// view's mappings join any entry already present instead of creating a second one.
			var EdmMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
			// When no V_RESUMO_VENDAS entry exists yet, one is created next and added to the
			// result.
			if(EdmMetaData == null)
			{
				// The new entry points to the BM V_RESUMO_VENDAS entity type and has existence
				// checking turned off.
				EdmMetaData = new EdmEntityMetaData {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS),
					QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS"
				};
				// Added to the result before the property maps are attached. Because the entry is
				// a reference, the maps added below still show up in it.
				result.Add(EdmMetaData);
			}
			// Each data property whose EdmKey names a column gets a map entry from property name
			// (Source) to column (Target): thirty-two entries in all. IdCatalogo, Participacao,
			// PrecoMedio and CmvDevolucao have no column and no entry. None is marked as key,
			// foreign key or non-updatable. The entries are appended without checking for existing
			// ones with the same EdmKey.
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.ID_KIT", Source = "IdKit", Target = "ID_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.MARKUP", Source = "Markup", Target = "MARKUP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.COD_KIT", Source = "CodKit", Target = "COD_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.DESC_KIT", Source = "DescKit", Target = "DESC_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.INDICA_KIT", Source = "IndicaKit", Target = "INDICA_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA", Source = "CustoMercadoriaVendida", Target = "CUSTO_MERCADORIA_VENDIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO", Source = "ValorCustoMedioUnitario", Target = "VALOR_CUSTO_MEDIO_UNITARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			EdmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {  EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
			// Returns the base list with the V_RESUMO_VENDAS entry added or extended.
			return result;
		}
        #endregion

        #region Métodos One2Many
		/// <summary>
		/// Retorna a consulta aplicando entity search e sort parameters
		/// </summary>
		/// <param name="context">BM_ConsResumoVendas.</param>
		/// <param name="dynQuery">Consulta a ser aplicada.</param>
		/// <param name="parameters">Parametros a serem aplicados.</param>
		/// <param name="entitySearchList">Lista de Entity Search</param>
		/// <returns>Retorna a consulta aplicando entity search e sort parameters</returns>
		public static IQueryable<VResumoVendas_KitSku> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
			// The command timeout was set to 360 seconds just above, on the context this query
			// runs through. dynQuery and parameters are passed by reference, so any changes the
			// raw-query builder makes reach the caller. The filter drops two LX_TIPO_ATENDIMENTO
			// codes and keeps only kit rows. The rows are grouped by kit code and description and
			// SKU code and description, and each group becomes one new instance. Every group has
			// at least one row, so the aggregates are never taken over an empty set.
			var groupByQuery = from r in VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Beltaro.Operacional.Loja.Cons01.BV.Enums.Abas.Default).Where(x => x.LX_TIPO_ATENDIMENTO != 7 && x.LX_TIPO_ATENDIMENTO != 4 && x.INDICA_KIT == true)
							   group r by new { r.COD_KIT, r.DESC_KIT, r.COD_SKU, r.DESC_SKU } into grupo
							   select new VResumoVendas_KitSku
							   {
								   // Every group gets an empty store code because the grouping key
								   // has no store column. All the members not assigned in this
								   // projection keep their defaults.
								   CodLoja = "",
								   CodKit = grupo.Key.COD_KIT,
								   CodSku = grupo.Key.COD_SKU,
								   // Custo Mercadoria Vendida
								   CustoMercadoriaVendida = grupo.Average(f => f.CUSTO_MERCADORIA_VENDIDA),
								   DescSku = grupo.Key.DESC_SKU,
								   DescKit = grupo.Key.DESC_KIT,
								   Markup = grupo.Average(f => f.MARKUP),
								   QtdeItemDevolucao = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
								   QtdeItemDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
								   QtdeItemVenda = grupo.Sum(f => f.QTDE_ITEM_VENDA),
								   QtdeItemVendaVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
								   QtdeItemVendaMenosDevolucao = grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
								   QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
								   ValorBrutoVenda = grupo.Sum(f => f.VALOR_BRUTO_VENDA),
								   ValorCustoMedioUnitario = grupo.Average(f => f.VALOR_CUSTO_MEDIO_UNITARIO),
								   ValorDescontoItem = grupo.Sum(f => f.VALOR_DESCONTO_ITEM),
								   ValorDescontoSubtotalRateio = grupo.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
								   ValorDevolucao = grupo.Sum(f => f.VALOR_DEVOLUCAO),
								   ValorLiquidoVenda = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA),
								   ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
								   PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME),
								   Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 : (grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * 100,


								  CmvDevolucao = (grupo.Sum(f => f.QTDE_ITEM_VENDA) - grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO)) * grupo.Average(f => f.CUSTO_MERCADORIA_VENDIDA)
							   };
			// Returns the query without running it. It executes, with the timeout set above, only
			// when the caller enumerates it, so the caller can still add paging or sorting.
			return groupByQuery;
		}
		#endregion Métodos
		#region Construtores
		/// <summary>
		/// Default Constructor
		/// </summary>		
		public VResumoVendas_KitSku()
		{
		}

		#endregion
	}
}

/*
 * Produces a read-only summary of the W_LJV_META_COMPARA_LOJA view, one record per store and
 * scenario, with planned, pending and realized figures side by side. OnSearchingReplacement turns
 * the caller's EntitySearch list into a dynamic Where predicate and takes the DataMeta range from
 * the same list. It then groups the filtered rows by five key columns and aggregates each measure
 * with Sum or Max, deriving pending revenue, attainment percentage and a met flag. Each data
 * property uses one change protocol: compare, validate, notify, assign, notify. CreateMetaDataMaps
 * publishes the property-to-column map, and LoadParent fills the WLjvMetaComparaLoja association.
 * Warning CS1591 (missing XML comment) is turned off.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
	using System;
	using System.Data.Entity;
	using System.Linq;
	using System.Collections.Generic;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.Operacional.BM;	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	/// <summary>
	/// The class attributes declare a publication with IsUpdatable set to false and EntityUniqueKey
	/// as its primary key. The FunctionalPoint string marks the class as an aggregation view whose
	/// entity and parent entity are both W_LJV_META_COMPARA_LOJA. Rows of this type are built by
	/// the grouped projection in OnSearchingReplacement, not read one-to-one from the view.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "WLjvMetaComparaLojaAgrupada.EntityUniqueKey", IsUpdatable = false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Agrupado por Loja];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[W_LJV_META_COMPARA_LOJA];EntityRelations[];EdmParentEntityName[W_LJV_META_COMPARA_LOJA];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name = "WLjvMetaComparaLojaAgrupada")]
	public class WLjvMetaComparaLojaAgrupada : Entity
	{
		
		
		
		/// <summary>
		/// First part of the grouping key, copied from COD_LOJA. It also drives the first ordering
		/// step, together with DESC_LOJA, before rows are grouped.
		/// </summary>
		private string _CodLoja;
		/// <summary>
		/// Part of the grouping key, taken from DESC_CENARIO. It is grouped alongside
		/// IdMetaCenario, so two scenario ids that share one description still form separate
		/// records.
		/// </summary>
		private string _DescCenario;
		/// <summary>
		/// Part of the grouping key, taken from DESC_LOJA. A store code that appears with two
		/// different descriptions yields two records.
		/// </summary>
		private string _DescLoja;
		/// <summary>
		/// Nullable part of the grouping key, taken from ID_LOJA. Under SQL GROUP BY, rows whose
		/// ID_LOJA is null are grouped together, provided the other key columns match.
		/// </summary>
		private int? _IdLoja;
		/// <summary>
		/// Non-nullable scenario id in the grouping key. On an instance not built by the query it
		/// stays at 0 until set.
		/// </summary>
		private int _IdMetaCenario;
		/// <summary>
		/// Holds the largest PORC_RECEITA_FIDELIDADE_META in the group; percentages are not added
		/// up. For example, rows with 5.00 and 7.50 give 7.50.
		/// </summary>
		private decimal _PorcReceitaFidelidadeMeta;
		/// <summary>
		/// Largest pending loyalty-revenue percentage in the group. It stays nullable because the
		/// view column may hold nulls, and Max skips them.
		/// </summary>
		private decimal? _PorcReceitaFidelidadePendente;
		/// <summary>
		/// Largest realized loyalty-revenue percentage in the group, using the same Max rule as the
		/// planned value.
		/// </summary>
		private decimal? _PorcReceitaFidelidadeRealizado;
		/// <summary>
		/// Largest planned loyalty-redemption percentage in the group. For example, rows with 2.00,
		/// 3.00 and 2.50 give 3.00.
		/// </summary>
		private decimal _PorcResgateFidelidadeMeta;
		/// <summary>
		/// Largest pending loyalty-redemption percentage in the group, taken with Max like its
		/// planned counterpart.
		/// </summary>
		private decimal? _PorcResgateFidelidadePendente;
		/// <summary>
		/// Largest realized loyalty-redemption percentage in the group, taken with Max.
		/// </summary>
		private decimal? _PorcResgateFidelidadeRealizado;
		/// <summary>
		/// Largest planned items-per-ticket value in the group. It is not a weighted average: rows
		/// with 3.2 and 4.1 give 4.1, whatever the ticket counts behind them.
		/// </summary>
		private decimal _QtdeItemTicketMeta;
		/// <summary>
		/// Largest pending items-per-ticket value in the group, taken with Max.
		/// </summary>
		private decimal? _QtdeItemTicketPendente;
		/// <summary>
		/// Largest realized items-per-ticket value in the group, taken with Max.
		/// </summary>
		private decimal? _QtdeItemTicketRealizado;
		/// <summary>
		/// Sum of QTDE_TICKET_META over the group, since ticket counts add up. For example, rows
		/// with 120 and 80 give 200.
		/// </summary>
		private decimal _QtdeTicketMeta;
		/// <summary>
		/// Sum of the pending ticket column over the group. It is read from the view as is, unlike
		/// ValorTotalPendente, which is derived.
		/// </summary>
		private decimal? _QtdeTicketPendente;
		/// <summary>
		/// Sum of realized tickets over the group.
		/// </summary>
		private decimal? _QtdeTicketRealizado;
		/// <summary>
		/// Largest planned average ticket value in the group. It is not recomputed from totals and
		/// counts: rows with 35.00 and 42.00 give 42.00.
		/// </summary>
		private decimal _ValorMedioTicketMeta;
		/// <summary>
		/// Largest pending average ticket value in the group, taken with Max.
		/// </summary>
		private decimal? _ValorMedioTicketPendente;
		/// <summary>
		/// Largest realized average ticket value in the group, taken with Max.
		/// </summary>
		private decimal? _ValorMedioTicketRealizado;
		/// <summary>
		/// Sum of planned revenue over the group. It is the base for ValorTotalPendente,
		/// PercAtingimentoReceita and MetaAtingida.
		/// </summary>
		private decimal _ValorTotalMeta;
		/// <summary>
		/// Derived from the two revenue sums instead of summing VALOR_TOTAL_PENDENTE, although its
		/// column map still names that column. If realized minus planned is above 0 the result is
		/// 0; otherwise it is planned minus realized. Planned 1000 and realized 1200 give 0.
		/// Planned 1000 and realized 700 give 300. Equal sums give 0.
		/// </summary>
		private decimal? _ValorTotalPendente;
		/// <summary>
		/// Sum of realized revenue over the group. It is the numerator of PercAtingimentoReceita.
		/// </summary>
		private decimal? _ValorTotalRealizado;
		/// <summary>
		/// Sum of planned volume over the group.
		/// </summary>
		private decimal _VolumeMeta;
		/// <summary>
		/// Sum of VOLUME_TOTAL_PENDENTE as stored in the view. It is not clamped the way pending
		/// revenue is.
		/// </summary>
		private decimal? _VolumeTotalPendente;
		/// <summary>
		/// Sum of realized volume over the group.
		/// </summary>
		private decimal? _VolumeTotalRealizado;
		/// <summary>
		/// Realized revenue sum divided by a planned sum in which each zero planned row counts as
		/// 1, times 100. Planned 1000 and 0 with realized 500 and 100 give 600 / 1001 * 100, about
		/// 59.94. If every planned row is zero, the divisor is the row count. The formula in the
		/// attributes applies the same substitution to a single row.
		/// </summary>
		private decimal? _PercAtingimentoReceita;
		/// <summary>
		/// The start date taken from the DataMeta filter when one is given; otherwise the earliest
		/// DATA_META in the group. With a filter, every record carries the same start date.
		/// </summary>
		private DateTime? _DataInicialPeriodo;
		/// <summary>
		/// The end date taken from the DataMeta filter when one is given; otherwise the latest
		/// DATA_META in the group.
		/// </summary>
		private DateTime? _DataFinalPeriodo;
		/// <summary>
		/// Latest DATA_META in the group. It equals DataFinalPeriodo whenever no end-date filter is
		/// given.
		/// </summary>
		private DateTime _DataMeta;
		/// <summary>
		/// True only when the realized revenue sum is strictly greater than the planned sum.
		/// Realized 1000 against planned 1000 gives false.
		/// </summary>
		private bool _MetaAtingida;
		/// <summary>
		/// Backing field for EntityUniqueKey. The grouped projection never assigns it, so it is
		/// filled lazily on first read.
		/// </summary>
		private Guid _entityUniqueKey;
		/// <summary>
		/// Holds the associated WLjvMetaComparaLoja record set by LoadParent or by a caller. It is
		/// null until one of them assigns it.
		/// </summary>
		private WLjvMetaComparaLoja _WLjvMetaComparaLoja;
		
		/// <summary>
		/// Fills the WLjvMetaComparaLoja association through the domain service passed in. The
		/// search sent is empty, so the request carries no condition built from this instance. The
		/// association receives the first row the service returns, or null when there is none.
		/// </summary>
		public void LoadParent(ConsultaMetaLojaDomainService context)
		{
			// An empty search list is still built because the service method takes the search as a
			// serialized string.
			var list = new List<EntitySearch>();				
			// SerializationManager turns the list into the string form the service method accepts.
			// The second argument passed to the service is an empty string.
			var queryString = SerializationManager<List<EntitySearch>>.ObjectToString(list);
			// Select(r => r) leaves the rows unchanged. FirstOrDefault yields null on an empty
			// result, and the association setter stores and announces that null only if it differs
			// from the current value.
			this.WLjvMetaComparaLoja = context.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(queryString, "").Select(r => r).FirstOrDefault();
		}
					
		/// <summary>
		/// Returns a new list holding only this instance, because the class has no child
		/// collections to flatten. It is virtual, so a derived type can add its own entities.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The list is created on each call, so a caller may change it without affecting later
			// calls.
			var flatEntities = new List<object>{this};
			return flatEntities;
		}
		/// <summary>
		/// Nothing to clear, since the class holds no detail collections. The method stays virtual
		/// as a hook for derived types.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Código da Loja
		/// </summary>
		[DataMember(IsRequired = true, Name="CodLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código da Loja", Description = "", Order = 1, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.COD_LOJA")]
			public string CodLoja
        {
            // Each CodLoja read passes through the normalization below before returning.
            get
            {
				// When the check reports the field null or empty, the getter writes String.Empty
				// into it. Later reads then return that stored empty string.
				if (_CodLoja.IsNullOrEmpty()) _CodLoja = String.Empty;
				
				// The value returned here is what serialization and the grid read for the store
				// code.
				return _CodLoja;
            }
            // The setter is the only place that raises change notifications for CodLoja; the
            // getter's normalization writes the field directly and raises nothing.
            set
            {
                // Runs only on a real change. String comparison is by value, so assigning an equal
                // string raises no events and skips validation.
                if (_CodLoja != value)
                {
					// Validation runs before the notification and the assignment. If
					// ValidateProperty throws, the field keeps its old value and no event is
					// raised.
					ValidateProperty("CodLoja", value);
                    // Listeners called here still read the old value through the getter.
                    RaiseDataMemberChanging("CodLoja");
                    // The field is assigned between the two notifications, so the changing and
                    // changed listeners see the old and the new value.
                    _CodLoja = value;
                    // Listeners called here read the new value.
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

		/// <summary>
		/// Cenario
		/// </summary>
		[DataMember(IsRequired = true, Name="DescCenario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cenario", Description = "", Order = 4, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.DESC_CENARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.DESC_CENARIO")]
			public string DescCenario
        {
            // Same normalization as CodLoja. Every row of a group shares this value because it is
            // part of the grouping key.
            get
            {
				// A null or empty scenario description is stored back as String.Empty.
				if (_DescCenario.IsNullOrEmpty()) _DescCenario = String.Empty;
				
				return _DescCenario;
            }
            set
            {
                // Equal descriptions are ignored, so reassigning the grouped value raises nothing.
                if (_DescCenario != value)
                {
					ValidateProperty("DescCenario", value);
                    RaiseDataMemberChanging("DescCenario");
                    _DescCenario = value;
                    RaiseDataMemberChanged("DescCenario");
                }
            }
        }

		/// <summary>
		/// Loja
		/// </summary>
		[DataMember(IsRequired = true, Name="DescLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Loja", Description = "", Order = 5, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.DESC_LOJA")]
			public string DescLoja
        {
            // Same normalization as the other text key members.
            get
            {
				// A null or empty store description is stored back as String.Empty.
				if (_DescLoja.IsNullOrEmpty()) _DescLoja = String.Empty;
				
				return _DescLoja;
            }
            set
            {
                // Value comparison on strings keeps redundant assignments from raising
                // notifications.
                if (_DescLoja != value)
                {
					ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }

		/// <summary>
		/// Id Loja
		/// </summary>
		[DataMember(Name="IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Loja", Description = "", Order = 9, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.ID_LOJA")]
			public int? IdLoja
        {
            // Returns the stored id, which may be null for groups built from rows without ID_LOJA.
            get
            {
				
				return _IdLoja;
            }
            set
            {
                // Lifted comparison on int?: null to null is no change, while null to a number or
                // back is a change and raises both notifications.
                if (_IdLoja != value)
                {
					ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

		/// <summary>
		/// Código do Cenário
		/// </summary>
		[DataMember(IsRequired = true, Name="IdMetaCenario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código do Cenário", Description = "", Order = 10, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.ID_META_CENARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.ID_META_CENARIO")]
			public int IdMetaCenario
        {
            // Returns 0 on an instance that was never populated.
            get
            {
				
				return _IdMetaCenario;
            }
            set
            {
                // 0 is the default of this non-nullable field, so setting 0 on a fresh instance
                // raises nothing.
                if (_IdMetaCenario != value)
                {
					ValidateProperty("IdMetaCenario", value);
                    RaiseDataMemberChanging("IdMetaCenario");
                    _IdMetaCenario = value;
                    RaiseDataMemberChanged("IdMetaCenario");
                }
            }
        }

		/// <summary>
		/// % Receita Fidelidade Planejado
		/// </summary>
		[DataMember(IsRequired = true, Name="PorcReceitaFidelidadeMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Receita Fidelidade Planejado", Description = "", Order = 13, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META")]
			public decimal PorcReceitaFidelidadeMeta
        {
            // Returns the Max computed by the query, or 0 on an instance not built by it.
            get
            {
				
				return _PorcReceitaFidelidadeMeta;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 7.5 with 7.50 counts as no change
                // and the stored scale stays as it was.
                if (_PorcReceitaFidelidadeMeta != value)
                {
					ValidateProperty("PorcReceitaFidelidadeMeta", value);
                    RaiseDataMemberChanging("PorcReceitaFidelidadeMeta");
                    _PorcReceitaFidelidadeMeta = value;
                    RaiseDataMemberChanged("PorcReceitaFidelidadeMeta");
                }
            }
        }

		/// <summary>
		/// % Receita Fidelidade Pendente
		/// </summary>
		[DataMember(Name="PorcReceitaFidelidadePendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Receita Fidelidade Pendente", Description = "", Order = 14, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_PENDENTE")]
			public decimal? PorcReceitaFidelidadePendente
        {
            get
            {
				
				return _PorcReceitaFidelidadePendente;
            }
            set
            {
                // Nullable decimal comparison treats null and null as equal, and null and 0 as
                // different.
                if (_PorcReceitaFidelidadePendente != value)
                {
					ValidateProperty("PorcReceitaFidelidadePendente", value);
                    RaiseDataMemberChanging("PorcReceitaFidelidadePendente");
                    _PorcReceitaFidelidadePendente = value;
                    RaiseDataMemberChanged("PorcReceitaFidelidadePendente");
                }
            }
        }

		/// <summary>
		/// Porc Receita Fidelidade Realizado
		/// </summary>
		[DataMember(Name="PorcReceitaFidelidadeRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Porc Receita Fidelidade Realizado", Description = "", Order = 15, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_REALIZADO")]
			public decimal? PorcReceitaFidelidadeRealizado
        {
            get
            {
				
				return _PorcReceitaFidelidadeRealizado;
            }
            set
            {
                // A change from null to a number raises both notifications.
                if (_PorcReceitaFidelidadeRealizado != value)
                {
					ValidateProperty("PorcReceitaFidelidadeRealizado", value);
                    RaiseDataMemberChanging("PorcReceitaFidelidadeRealizado");
                    _PorcReceitaFidelidadeRealizado = value;
                    RaiseDataMemberChanged("PorcReceitaFidelidadeRealizado");
                }
            }
        }

		/// <summary>
		/// % Resgate Fidelidade Planejado
		/// </summary>
		[DataMember(IsRequired = true, Name="PorcResgateFidelidadeMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Resgate Fidelidade Planejado", Description = "", Order = 16, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_META")]
			public decimal PorcResgateFidelidadeMeta
        {
            get
            {
				
				return _PorcResgateFidelidadeMeta;
            }
            set
            {
                // Same scale-insensitive decimal comparison as the other planned percentages.
                if (_PorcResgateFidelidadeMeta != value)
                {
					ValidateProperty("PorcResgateFidelidadeMeta", value);
                    RaiseDataMemberChanging("PorcResgateFidelidadeMeta");
                    _PorcResgateFidelidadeMeta = value;
                    RaiseDataMemberChanged("PorcResgateFidelidadeMeta");
                }
            }
        }

		/// <summary>
		/// % Resgate Fidelidade Pendente
		/// </summary>
		[DataMember(Name="PorcResgateFidelidadePendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Resgate Fidelidade Pendente", Description = "", Order = 17, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_PENDENTE")]
			public decimal? PorcResgateFidelidadePendente
        {
            get
            {
				
				return _PorcResgateFidelidadePendente;
            }
            set
            {
                // Null to null is no change; any numeric difference raises notifications.
                if (_PorcResgateFidelidadePendente != value)
                {
					ValidateProperty("PorcResgateFidelidadePendente", value);
                    RaiseDataMemberChanging("PorcResgateFidelidadePendente");
                    _PorcResgateFidelidadePendente = value;
                    RaiseDataMemberChanged("PorcResgateFidelidadePendente");
                }
            }
        }

		/// <summary>
		/// Porc Resgate Fidelidade Realizado
		/// </summary>
		[DataMember(Name="PorcResgateFidelidadeRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Porc Resgate Fidelidade Realizado", Description = "", Order = 18, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_REALIZADO")]
			public decimal? PorcResgateFidelidadeRealizado
        {
            get
            {
				
				return _PorcResgateFidelidadeRealizado;
            }
            set
            {
                // Nullable comparison as for the other realized values.
                if (_PorcResgateFidelidadeRealizado != value)
                {
					ValidateProperty("PorcResgateFidelidadeRealizado", value);
                    RaiseDataMemberChanging("PorcResgateFidelidadeRealizado");
                    _PorcResgateFidelidadeRealizado = value;
                    RaiseDataMemberChanged("PorcResgateFidelidadeRealizado");
                }
            }
        }

		/// <summary>
		/// Qtde. Itens Ticket Planejada
		/// </summary>
		[DataMember(IsRequired = true, Name="QtdeItemTicketMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde. Itens Ticket Planejada", Description = "", Order = 19, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_META")]
			public decimal QtdeItemTicketMeta
        {
            get
            {
				
				return _QtdeItemTicketMeta;
            }
            set
            {
                // Decimal equality by value: 4.10 and 4.1 compare equal.
                if (_QtdeItemTicketMeta != value)
                {
					ValidateProperty("QtdeItemTicketMeta", value);
                    RaiseDataMemberChanging("QtdeItemTicketMeta");
                    _QtdeItemTicketMeta = value;
                    RaiseDataMemberChanged("QtdeItemTicketMeta");
                }
            }
        }

		/// <summary>
		/// Qtde. Itens Ticket Pendente
		/// </summary>
		[DataMember(Name="QtdeItemTicketPendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde. Itens Ticket Pendente", Description = "", Order = 20, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_PENDENTE")]
			public decimal? QtdeItemTicketPendente
        {
            get
            {
				
				return _QtdeItemTicketPendente;
            }
            set
            {
                // Null to null is treated as unchanged.
                if (_QtdeItemTicketPendente != value)
                {
					ValidateProperty("QtdeItemTicketPendente", value);
                    RaiseDataMemberChanging("QtdeItemTicketPendente");
                    _QtdeItemTicketPendente = value;
                    RaiseDataMemberChanged("QtdeItemTicketPendente");
                }
            }
        }

		/// <summary>
		/// Qtde Item Ticket Realizado
		/// </summary>
		[DataMember(Name="QtdeItemTicketRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde Item Ticket Realizado", Description = "", Order = 21, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO")]
			public decimal? QtdeItemTicketRealizado
        {
            get
            {
				
				return _QtdeItemTicketRealizado;
            }
            set
            {
                // Null to null is treated as unchanged.
                if (_QtdeItemTicketRealizado != value)
                {
					ValidateProperty("QtdeItemTicketRealizado", value);
                    RaiseDataMemberChanging("QtdeItemTicketRealizado");
                    _QtdeItemTicketRealizado = value;
                    RaiseDataMemberChanged("QtdeItemTicketRealizado");
                }
            }
        }

		/// <summary>
		/// Qtde. Tickets Planejada
		/// </summary>
		[DataMember(IsRequired = true, Name="QtdeTicketMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde. Tickets Planejada", Description = "", Order = 22, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_META")]
			public decimal QtdeTicketMeta
        {
            get
            {
				
				return _QtdeTicketMeta;
            }
            set
            {
                // Setting the same summed count again raises nothing.
                if (_QtdeTicketMeta != value)
                {
					ValidateProperty("QtdeTicketMeta", value);
                    RaiseDataMemberChanging("QtdeTicketMeta");
                    _QtdeTicketMeta = value;
                    RaiseDataMemberChanged("QtdeTicketMeta");
                }
            }
        }

		/// <summary>
		/// Qtde. Tickets Pendente
		/// </summary>
		[DataMember(Name="QtdeTicketPendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde. Tickets Pendente", Description = "", Order = 23, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_PENDENTE")]
			public decimal? QtdeTicketPendente
        {
            get
            {
				
				return _QtdeTicketPendente;
            }
            set
            {
                // Null and 0 compare as different, so clearing a zero count to null raises
                // notifications.
                if (_QtdeTicketPendente != value)
                {
					ValidateProperty("QtdeTicketPendente", value);
                    RaiseDataMemberChanging("QtdeTicketPendente");
                    _QtdeTicketPendente = value;
                    RaiseDataMemberChanged("QtdeTicketPendente");
                }
            }
        }

		/// <summary>
		/// Qtde Ticket Realizado
		/// </summary>
		[DataMember(Name="QtdeTicketRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde Ticket Realizado", Description = "", Order = 24, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_REALIZADO")]
			public decimal? QtdeTicketRealizado
        {
            get
            {
				
				return _QtdeTicketRealizado;
            }
            set
            {
                // Nullable comparison as for the other ticket values.
                if (_QtdeTicketRealizado != value)
                {
					ValidateProperty("QtdeTicketRealizado", value);
                    RaiseDataMemberChanging("QtdeTicketRealizado");
                    _QtdeTicketRealizado = value;
                    RaiseDataMemberChanged("QtdeTicketRealizado");
                }
            }
        }

		/// <summary>
		/// Valor Médio Ticket Planejado
		/// </summary>
		[DataMember(IsRequired = true, Name="ValorMedioTicketMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Médio Ticket Planejado", Description = "", Order = 25, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_META")]
			public decimal ValorMedioTicketMeta
        {
            get
            {
				
				return _ValorMedioTicketMeta;
            }
            set
            {
                // Value comparison on decimal ignores trailing zeros.
                if (_ValorMedioTicketMeta != value)
                {
					ValidateProperty("ValorMedioTicketMeta", value);
                    RaiseDataMemberChanging("ValorMedioTicketMeta");
                    _ValorMedioTicketMeta = value;
                    RaiseDataMemberChanged("ValorMedioTicketMeta");
                }
            }
        }

		/// <summary>
		/// Valor Médio Ticket Pendente
		/// </summary>
		[DataMember(Name="ValorMedioTicketPendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Médio Ticket Pendente", Description = "", Order = 26, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_PENDENTE")]
			public decimal? ValorMedioTicketPendente
        {
            get
            {
				
				return _ValorMedioTicketPendente;
            }
            set
            {
                // Null to null is treated as unchanged.
                if (_ValorMedioTicketPendente != value)
                {
					ValidateProperty("ValorMedioTicketPendente", value);
                    RaiseDataMemberChanging("ValorMedioTicketPendente");
                    _ValorMedioTicketPendente = value;
                    RaiseDataMemberChanged("ValorMedioTicketPendente");
                }
            }
        }

		/// <summary>
		/// Valor Medio Ticket Realizado
		/// </summary>
		[DataMember(Name="ValorMedioTicketRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Medio Ticket Realizado", Description = "", Order = 27, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_REALIZADO")]
			public decimal? ValorMedioTicketRealizado
        {
            get
            {
				
				return _ValorMedioTicketRealizado;
            }
            set
            {
                // Null to null is treated as unchanged.
                if (_ValorMedioTicketRealizado != value)
                {
					ValidateProperty("ValorMedioTicketRealizado", value);
                    RaiseDataMemberChanging("ValorMedioTicketRealizado");
                    _ValorMedioTicketRealizado = value;
                    RaiseDataMemberChanged("ValorMedioTicketRealizado");
                }
            }
        }

		/// <summary>
		/// Valor Total de Receita Planejado
		/// </summary>
		[DataMember(IsRequired = true, Name="ValorTotalMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Total de Receita Planejado", Description = "", Order = 28, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META")]
			public decimal ValorTotalMeta
        {
            get
            {
				
				return _ValorTotalMeta;
            }
            set
            {
                // Reassigning an equal planned total raises nothing.
                if (_ValorTotalMeta != value)
                {
					ValidateProperty("ValorTotalMeta", value);
                    RaiseDataMemberChanging("ValorTotalMeta");
                    _ValorTotalMeta = value;
                    RaiseDataMemberChanged("ValorTotalMeta");
                }
            }
        }

		/// <summary>
		/// Valor Total de Receita Pendente
		/// </summary>
		[DataMember(Name="ValorTotalPendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Total de Receita Pendente", Description = "", Order = 29, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_PENDENTE")]
			public decimal? ValorTotalPendente
        {
            get
            {
				
				return _ValorTotalPendente;
            }
            set
            {
                // Values outside the projection can still be assigned here; the clamp applies only
                // when the query computes the field.
                if (_ValorTotalPendente != value)
                {
					ValidateProperty("ValorTotalPendente", value);
                    RaiseDataMemberChanging("ValorTotalPendente");
                    _ValorTotalPendente = value;
                    RaiseDataMemberChanged("ValorTotalPendente");
                }
            }
        }

		/// <summary>
		/// Valor Total de Receita Realizado
		/// </summary>
		[DataMember(Name="ValorTotalRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Total de Receita Realizado", Description = "", Order = 30, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO")]
			public decimal? ValorTotalRealizado
        {
            get
            {
				
				return _ValorTotalRealizado;
            }
            set
            {
                // Null and 0 compare as different.
                if (_ValorTotalRealizado != value)
                {
					ValidateProperty("ValorTotalRealizado", value);
                    RaiseDataMemberChanging("ValorTotalRealizado");
                    _ValorTotalRealizado = value;
                    RaiseDataMemberChanged("ValorTotalRealizado");
                }
            }
        }

		/// <summary>
		/// Volume Total Planejado
		/// </summary>
		[DataMember(IsRequired = true, Name="VolumeMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Volume Total Planejado", Description = "", Order = 31, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.VOLUME_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_META")]
			public decimal VolumeMeta
        {
            get
            {
				
				return _VolumeMeta;
            }
            set
            {
                // Value comparison on decimal ignores scale.
                if (_VolumeMeta != value)
                {
					ValidateProperty("VolumeMeta", value);
                    RaiseDataMemberChanging("VolumeMeta");
                    _VolumeMeta = value;
                    RaiseDataMemberChanged("VolumeMeta");
                }
            }
        }

		/// <summary>
		/// Volume Total Pendente
		/// </summary>
		[DataMember(Name="VolumeTotalPendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Volume Total Pendente", Description = "", Order = 32, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_PENDENTE")]
			public decimal? VolumeTotalPendente
        {
            get
            {
				
				return _VolumeTotalPendente;
            }
            set
            {
                // Null to null is treated as unchanged.
                if (_VolumeTotalPendente != value)
                {
					ValidateProperty("VolumeTotalPendente", value);
                    RaiseDataMemberChanging("VolumeTotalPendente");
                    _VolumeTotalPendente = value;
                    RaiseDataMemberChanged("VolumeTotalPendente");
                }
            }
        }

		/// <summary>
		/// Volume Total Realizado
		/// </summary>
		[DataMember(Name="VolumeTotalRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Volume Total Realizado", Description = "", Order = 33, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_REALIZADO")]
			public decimal? VolumeTotalRealizado
        {
            get
            {
				
				return _VolumeTotalRealizado;
            }
            set
            {
                // Null to null is treated as unchanged.
                if (_VolumeTotalRealizado != value)
                {
					ValidateProperty("VolumeTotalRealizado", value);
                    RaiseDataMemberChanging("VolumeTotalRealizado");
                    _VolumeTotalRealizado = value;
                    RaiseDataMemberChanged("VolumeTotalRealizado");
                }
            }
        }

		/// <summary>
		/// % Atingimento Receita
		/// </summary>
		[DataMember(Name="PercAtingimentoReceita", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Atingimento Receita", Description = "", Order = 30, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META) * 100)];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META == 0 ? 1 : W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META) * 100)")]
			public decimal? PercAtingimentoReceita
        {
            // Returns the percentage computed in the projection. A caller who changes the revenue
            // totals must set this value again, since nothing recomputes it.
            get
            {
				
				return _PercAtingimentoReceita;
            }
            set
            {
                // Null to null is treated as unchanged.
                if (_PercAtingimentoReceita != value)
                {
					ValidateProperty("PercAtingimentoReceita", value);
                    RaiseDataMemberChanging("PercAtingimentoReceita");
                    _PercAtingimentoReceita = value;
                    RaiseDataMemberChanged("PercAtingimentoReceita");
                }
            }
        }

		/// <summary>
		/// Data Inicial do Período
		/// </summary>
		[DataMember(IsRequired = true, Name="DataInicialPeriodo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Inicial do Período", Description = "", Order = 3, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
			public DateTime? DataInicialPeriodo
        {
            // Holds the filter start date or the group's earliest date, as set in the projection.
            get
            {
				
				return _DataInicialPeriodo;
            }
            set
            {
                // Null to null is treated as unchanged, and equal dates compare by value.
                if (_DataInicialPeriodo != value)
                {
					ValidateProperty("DataInicialPeriodo", value);
                    RaiseDataMemberChanging("DataInicialPeriodo");
                    _DataInicialPeriodo = value;
                    RaiseDataMemberChanged("DataInicialPeriodo");
                }
            }
        }

		/// <summary>
		/// Data Final do Período
		/// </summary>
		[DataMember(IsRequired = true, Name="DataFinalPeriodo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Final do Período", Description = "", Order = 3, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
			public DateTime? DataFinalPeriodo
        {
            // Holds the filter end date or the group's latest date.
            get
            {
				
				return _DataFinalPeriodo;
            }
            set
            {
                // Null to null is treated as unchanged.
                if (_DataFinalPeriodo != value)
                {
					ValidateProperty("DataFinalPeriodo", value);
                    RaiseDataMemberChanging("DataFinalPeriodo");
                    _DataFinalPeriodo = value;
                    RaiseDataMemberChanged("DataFinalPeriodo");
                }
            }
        }

		/// <summary>
		/// Data
		/// </summary>
		[DataMember(IsRequired = true, Name="DataMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data", Description = "", Order = 3, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[Max];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA.DATA_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.DATA_META")]
			public DateTime DataMeta
        {
            // Returns the group's latest DATA_META, or DateTime.MinValue on an instance not built
            // by the query.
            get
            {
				
				return _DataMeta;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // treated as unchanged.
                if (_DataMeta != value)
                {
					ValidateProperty("DataMeta", value);
                    RaiseDataMemberChanging("DataMeta");
                    _DataMeta = value;
                    RaiseDataMemberChanged("DataMeta");
                }
            }
        }

		/// <summary>
		/// Meta Atingida
		/// </summary>
		[DataMember(IsRequired = true, Name="MetaAtingida", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Meta Atingida", Description = "", Order = 0, 
			AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
			public bool MetaAtingida
        {
            // Returns the flag computed from the revenue sums.
            get
            {
				
				return _MetaAtingida;
            }
            set
            {
                // The bool starts false, so assigning false to a fresh instance raises nothing.
                if (_MetaAtingida != value)
                {
					ValidateProperty("MetaAtingida", value);
                    RaiseDataMemberChanging("MetaAtingida");
                    _MetaAtingida = value;
                    RaiseDataMemberChanged("MetaAtingida");
                }
            }
        }

		/// <summary>
		/// Plain auto-property with no validation or notifications, used as the local side of the
		/// association to WLjvMetaComparaLoja's EntityUniqueKey. The projection never sets it, so
		/// grouped rows hold Guid.Empty here until something assigns it.
		/// </summary>
		[DataMember(Name="EntityParentUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		public Guid EntityParentUniqueKey { get; set; }

		/// <summary>
		/// The key named in the class attribute. Grouped rows get no value from the projection, so
		/// each instance gets a fresh Guid the first time the key is read. The same group loaded
		/// twice therefore gets two different keys.
		/// </summary>
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Key]
		public Guid EntityUniqueKey
        {
            get
            {
				// When the check reports the Guid empty, a new one is generated and stored, so
				// repeated reads on one instance return the same key.
				if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
				
				return _entityUniqueKey;
            }
            set
            {
                // Assigning a key through the setter replaces the lazily generated one and raises
                // both notifications.
                if (_entityUniqueKey != value)
                {
					ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

		/// <summary>
		/// The association links this EntityParentUniqueKey to the parent's EntityUniqueKey as a
		/// foreign key. [Include] asks the domain service to send the parent along with this entity
		/// when it is loaded.
		/// </summary>
		[DataMember(Name="WLjvMetaComparaLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_WLjvMetaComparaLoja_WLjvMetaComparaLojaAgrupada","EntityParentUniqueKey","EntityUniqueKey", IsForeignKey=true)]
		public WLjvMetaComparaLoja WLjvMetaComparaLoja
		{
			// Returns null until LoadParent or a caller assigns the parent.
			get
			{
				return _WLjvMetaComparaLoja;
			}
			set
			{
				// The association setter skips validation and the changing notification, and
				// raises RaisePropertyChanged only after the assignment.
				if (_WLjvMetaComparaLoja != value)
				{
					_WLjvMetaComparaLoja = value;				
					RaisePropertyChanged("WLjvMetaComparaLoja");
				}
			}
		}
		
		/// <summary>
		/// Extends the base metadata with the map from this class's properties to
		/// W_LJV_META_COMPARA_LOJA columns, so filters and sorts on these properties can be turned
		/// into column references.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list is extended in place and returned, so its other maps are kept.
			var list = base.CreateMetaDataMaps();
			// Looks up the map by qualified entity set name, so a map the base already provides
			// for the view is reused and not duplicated.
			var map = list.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.W_LJV_META_COMPARA_LOJA").FirstOrDefault();
			// Only a missing map is created here; an existing one keeps its settings.
			if (map == null)
			{
				// A new map is created for the W_LJV_META_COMPARA_LOJA type with CheckExistence
				// off, then added to the list before the property entries are appended.
				map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA), QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA" };
				list.Add(map);
			}
			// Source is the property on this class and Target is the view column. EdmKey repeats
			// the key in the property's BeltaroPublicationField attribute, so keep the two in step
			// when a column is renamed.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			// Every entry is updatable and is neither a key nor a foreign key.
			// PercAtingimentoReceita, DataInicialPeriodo, DataFinalPeriodo and MetaAtingida have
			// no entry, since the projection computes them and no single column backs them.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.DATA_META", Source = "DataMeta", Target = "DATA_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_META", Source = "VolumeMeta", Target = "VOLUME_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.DESC_CENARIO", Source = "DescCenario", Target = "DESC_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.ID_META_CENARIO", Source = "IdMetaCenario", Target = "ID_META_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_META", Source = "QtdeTicketMeta", Target = "QTDE_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META", Source = "ValorTotalMeta", Target = "VALOR_TOTAL_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_PENDENTE", Source = "QtdeTicketPendente", Target = "QTDE_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_PENDENTE", Source = "ValorTotalPendente", Target = "VALOR_TOTAL_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_META", Source = "QtdeItemTicketMeta", Target = "QTDE_ITEM_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_REALIZADO", Source = "QtdeTicketRealizado", Target = "QTDE_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO", Source = "ValorTotalRealizado", Target = "VALOR_TOTAL_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_PENDENTE", Source = "VolumeTotalPendente", Target = "VOLUME_TOTAL_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_REALIZADO", Source = "VolumeTotalRealizado", Target = "VOLUME_TOTAL_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_META", Source = "ValorMedioTicketMeta", Target = "VALOR_MEDIO_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_PENDENTE", Source = "QtdeItemTicketPendente", Target = "QTDE_ITEM_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO", Source = "QtdeItemTicketRealizado", Target = "QTDE_ITEM_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_PENDENTE", Source = "ValorMedioTicketPendente", Target = "VALOR_MEDIO_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META", Source = "PorcReceitaFidelidadeMeta", Target = "PORC_RECEITA_FIDELIDADE_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_META", Source = "PorcResgateFidelidadeMeta", Target = "PORC_RESGATE_FIDELIDADE_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_REALIZADO", Source = "ValorMedioTicketRealizado", Target = "VALOR_MEDIO_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_PENDENTE", Source = "PorcReceitaFidelidadePendente", Target = "PORC_RECEITA_FIDELIDADE_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_PENDENTE", Source = "PorcResgateFidelidadePendente", Target = "PORC_RESGATE_FIDELIDADE_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_REALIZADO", Source = "PorcReceitaFidelidadeRealizado", Target = "PORC_RECEITA_FIDELIDADE_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_REALIZADO", Source = "PorcResgateFidelidadeRealizado", Target = "PORC_RESGATE_FIDELIDADE_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA"});
			// Entries are appended to the map's PropertiesMap as found, and the base's list object
			// is returned.
			return list;
		}
		
		/// <summary>
		/// Builds the grouped query for this view. Filters come from entitySearchList, and the
		/// DataMeta range is read from it to label each record's period. The result is an
		/// unexecuted IQueryable of one WLjvMetaComparaLojaAgrupada per store, scenario id and
		/// description combination.
		/// </summary>
		public static IQueryable<WLjvMetaComparaLojaAgrupada> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{			
						
			// The incoming dynQuery and parameters are replaced by fresh values, so the filter
			// comes only from entitySearchList. Both are passed by value, so the rebuilt string
			// and list stay local.
			dynQuery = string.Empty;
			// The new parameter list receives the values GetEntityQueryExpression adds for the
			// predicate.
			parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Field references in the searches are rewritten using WLjvMetaComparaLoja's metadata
			// before the predicate is built.
			var searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WLjvMetaComparaLoja), true);
			// Fills dynQuery through ref and appends its parameter values to the list, which is
			// passed as an array to Where below.
			searchList.GetEntityQueryExpression(ref dynQuery, parameters);
			// With no filters the predicate string would be empty, which is not a valid expression
			// for the dynamic Where. The literal "true" keeps every row.
			if (dynQuery.IsNullOrEmpty()) dynQuery = "true";
			
			// Both bounds start as null. When no DataMeta filter is present, the projection falls
			// back to each group's earliest and latest DATA_META.
			DateTime? dataInicialPeriodo = null;
			// The end bound follows the same rule as the start.
			DateTime? dataFinalPeriodo = null;
			// Each search entry is checked. A later entry overwrites a bound set by an earlier
			// one, so only the last DataMeta start and end found are used.
			foreach (EntitySearch entitySearch in entitySearchList)
			{				
				// Expression value index 1 is taken as the start of the DataMeta range.
				if (entitySearch.GetExpressionValue("DataMeta", 1) != null)
				{
					// DateTime.Parse uses the current culture and throws FormatException on text
					// it cannot read as a date, which ends the search before any query is built.
					dataInicialPeriodo = DateTime.Parse(entitySearch.GetExpressionValue("DataMeta", 1).ToString());
				}
				// Expression value index 2 is taken as the end of the range; a filter with only a
				// start leaves the end to the group maximum.
				if (entitySearch.GetExpressionValue("DataMeta", 2) != null)
				{
					// Parsed the same way as the start, with the same exception on unreadable
					// text.
					dataFinalPeriodo = DateTime.Parse(entitySearch.GetExpressionValue("DataMeta", 2).ToString());
				}				
			}

			// Filters the view with the dynamic predicate and orders rows by store code and
			// description before grouping on the five key columns. Percentages, per-ticket values
			// and average ticket use Max; ticket counts, revenue and volume totals use Sum. These
			// choices match the AggregationFunction declared on each property, so both must change
			// together. Pending revenue, attainment, the met flag and the period dates are derived
			// from those aggregates.
			var query = context
				.W_LJV_META_COMPARA_LOJA
				.Where(dynQuery, parameters.ToArray())
        		.OrderBy(entity0 => entity0.COD_LOJA).ThenBy(entity0 => entity0.DESC_LOJA)
				.GroupBy(entity0 => new { CodLoja = entity0.COD_LOJA, DescCenario = entity0.DESC_CENARIO, DescLoja = entity0.DESC_LOJA, IdLoja = entity0.ID_LOJA, IdMetaCenario = entity0.ID_META_CENARIO })
				.Select(rg0 => new WLjvMetaComparaLojaAgrupada
				{
					CodLoja = rg0.Key.CodLoja,
					DescCenario = rg0.Key.DescCenario,
					DescLoja = rg0.Key.DescLoja,
					IdLoja = rg0.Key.IdLoja,
					IdMetaCenario = rg0.Key.IdMetaCenario,
					PorcReceitaFidelidadeMeta = rg0.Max(e => e.PORC_RECEITA_FIDELIDADE_META),
					PorcReceitaFidelidadePendente = rg0.Max(e => e.PORC_RECEITA_FIDELIDADE_PENDENTE),
					PorcReceitaFidelidadeRealizado = rg0.Max(e => e.PORC_RECEITA_FIDELIDADE_REALIZADO),
					PorcResgateFidelidadeMeta = rg0.Max(e => e.PORC_RESGATE_FIDELIDADE_META),
					PorcResgateFidelidadePendente = rg0.Max(e => e.PORC_RESGATE_FIDELIDADE_PENDENTE),
					PorcResgateFidelidadeRealizado = rg0.Max(e => e.PORC_RESGATE_FIDELIDADE_REALIZADO),
					QtdeItemTicketMeta = rg0.Max(e => e.QTDE_ITEM_TICKET_META),
					QtdeItemTicketPendente = rg0.Max(e => e.QTDE_ITEM_TICKET_PENDENTE),
					QtdeItemTicketRealizado = rg0.Max(e => e.QTDE_ITEM_TICKET_REALIZADO),
					QtdeTicketMeta = rg0.Sum(e => e.QTDE_TICKET_META),
					QtdeTicketPendente = rg0.Sum(e => e.QTDE_TICKET_PENDENTE),
					QtdeTicketRealizado = rg0.Sum(e => e.QTDE_TICKET_REALIZADO),
					ValorMedioTicketMeta = rg0.Max(e => e.VALOR_MEDIO_TICKET_META),
					ValorMedioTicketPendente = rg0.Max(e => e.VALOR_MEDIO_TICKET_PENDENTE),
					ValorMedioTicketRealizado = rg0.Max(e => e.VALOR_MEDIO_TICKET_REALIZADO),
					ValorTotalMeta = rg0.Sum(e => e.VALOR_TOTAL_META),
					ValorTotalPendente = rg0.Sum(e => e.VALOR_TOTAL_REALIZADO) - rg0.Sum(e => e.VALOR_TOTAL_META) > 0 ? 0 : rg0.Sum(e => e.VALOR_TOTAL_META) - rg0.Sum(e => e.VALOR_TOTAL_REALIZADO),
					ValorTotalRealizado = rg0.Sum(e => e.VALOR_TOTAL_REALIZADO),
					VolumeMeta = rg0.Sum(e => e.VOLUME_META),
					VolumeTotalPendente = rg0.Sum(e => e.VOLUME_TOTAL_PENDENTE),
					VolumeTotalRealizado = rg0.Sum(e => e.VOLUME_TOTAL_REALIZADO),
					PercAtingimentoReceita = rg0.Sum(e => e.VALOR_TOTAL_REALIZADO) / rg0.Sum(e => e.VALOR_TOTAL_META == 0 ? 1 : e.VALOR_TOTAL_META) * 100,
					
					DataInicialPeriodo = dataInicialPeriodo != null ? dataInicialPeriodo : (DateTime?)rg0.Min(e => e.DATA_META),
					DataFinalPeriodo = dataFinalPeriodo != null ? dataFinalPeriodo : (DateTime?)rg0.Max(e => e.DATA_META),
					DataMeta = rg0.Max(e => e.DATA_META),
					MetaAtingida = rg0.Sum(e => e.VALOR_TOTAL_REALIZADO) > rg0.Sum(e => e.VALOR_TOTAL_META)
				});
				
			// Returned unexecuted, so the caller can still add paging or sorting; the database
			// runs the query only when it is enumerated. The parsed period bounds are captured as
			// values of the query.
			return query;
		}
				
		
	}
}

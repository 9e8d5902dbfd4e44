/*
 * Builds one read-only entity per seller from rows of W_LJV_META_COMPARA_LOJA_VENDEDOR. Rows are
 * grouped by CodVendedor, Cpf, IdVendedor and NomeVendedor. Each column is summed or maxed, and
 * the code derives a participation share, pending revenue, an attainment percentage, period bounds
 * and a met flag. OnSearchingReplacement turns the caller's search entries into a dynamic filter,
 * reads the DataMeta bounds from them, and returns a deferred query that builds these entities;
 * nothing reaches the database until the caller enumerates it. The properties carry the results
 * and raise validation and change notifications only on a real change. CreateMetaDataMaps tells
 * the framework which view column feeds each column-backed property, LoadParent fills the
 * WLjvMetaComparaLojaVendedor reference, and EntityUniqueKey is generated on demand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor;
using Beltaro.Tools;
using Beltaro.Data;
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
	/// <summary>
	/// Entity for the "Agrupado por Vendedor" view. The publication attribute marks it not
	/// updatable and keys it on EntityUniqueKey rather than a database column. The FunctionalPoint
	/// string flags it as an aggregation view over the W_LJV_META_COMPARA_LOJA_VENDEDOR entity,
	/// with IdVendedor as the listed entity key. Instances are built by the projection in
	/// OnSearchingReplacement, one per seller group, and serialized under the data contract name
	/// given here.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "WLjvMetaComparaLojaVendedorAgrupada.EntityUniqueKey", IsUpdatable=false,EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Agrupado por Vendedor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[W_LJV_META_COMPARA_LOJA_VENDEDOR:IdVendedor];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[W_LJV_META_COMPARA_LOJA_VENDEDOR];EntityRelations[];EdmParentEntityName[W_LJV_META_COMPARA_LOJA_VENDEDOR];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name = "WLjvMetaComparaLojaVendedorAgrupada")]
	public class WLjvMetaComparaLojaVendedorAgrupada
	: Beltaro.Data.Entity 	{
		
		/// <summary>
		/// Backing fields for the public properties. Each property reads its field directly and
		/// writes it only through the guarded setter pattern, so assigning a field here directly
		/// would skip validation and change notifications.
		/// </summary>
		private string _CodLoja;
        private string _CodVendedor;
        private string _Cpf;
        private DateTime _DataMeta;
        private string _DescCenario;
        private string _DescLoja;
        private Int32 _IdGpecon;
        private Int32 _IdLoja;
        private Int32 _IdMetaCenario;
        private Int32 _IdVendedor;
        private string _NomeVendedor;
        /// <summary>
        /// The measures are nullable decimals because the projection fills them with Sum and Max
        /// over decimal? columns and arithmetic on those results. A null here can come straight
        /// from the query, so consumers must handle it rather than assume zero.
        /// </summary>
        private decimal? _PorcParticipacao;
        private decimal? _PorcReceitaFidelidadeMeta;
        private decimal? _PorcReceitaFidelidadePendente;
        private decimal? _PorcReceitaFidelidadeRealizado;
        private decimal? _PorcResgateFidelidadeMeta;
        private decimal? _PorcResgateFidelidadePendente;
        private decimal? _PorcResgateFidelidadeRealizado;
        private decimal? _QtdeItemTicketMeta;
        private decimal? _QtdeItemTicketPendente;
        private decimal? _QtdeItemTicketRealizado;
        private decimal? _QtdeTicketMeta;
        private decimal? _QtdeTicketPendente;
        private decimal? _QtdeTicketRealizado;
        private decimal? _ValorMedioTicketMeta;
        private decimal? _ValorMedioTicketPendente;
        private decimal? _ValorMedioTicketRealizado;
        private decimal? _ValorTotalMeta;
        private decimal? _ValorTotalPendente;
        private decimal? _ValorTotalRealizado;
        private decimal? _VolumeMeta;
        private decimal? _VolumeTotalPendente;
        private decimal? _VolumeTotalRealizado;
        /// <summary>
        /// Not a view column: the projection computes it from the group's realized and planned
        /// revenue sums, and CreateMetaDataMaps gives it no property map.
        /// </summary>
        private decimal? _PercAtingimentoReceita;
        /// <summary>
        /// Period bounds are not view columns either. The projection takes them from the DataMeta
        /// filter values when present, otherwise from the group's latest and earliest DATA_META.
        /// </summary>
        private DateTime? _DataFinalPeriodo;
        private DateTime? _DataInicialPeriodo;
        /// <summary>
        /// Computed by the projection as realized revenue strictly greater than planned revenue; no
        /// property map exists for it in CreateMetaDataMaps.
        /// </summary>
        private bool _MetaAtingida;
        /// <summary>
        /// Backing value for EntityUniqueKey, which the getter fills lazily with a new Guid; it is
        /// the key the publication attribute and the association refer to.
        /// </summary>
        private Guid _entityUniqueKey;
        /// <summary>
        /// Reference to the ungrouped record, filled by LoadParent or by the property setter; it is
        /// not part of the aggregated query.
        /// </summary>
        private WLjvMetaComparaLojaVendedor _WLjvMetaComparaLojaVendedor;

		/// <summary>
		/// Loads the parent record through the given domain service and stores it in
		/// WLjvMetaComparaLojaVendedor. The filter built here holds no criteria taken from this
		/// instance, so the result is the first record the service returns for an empty search, or
		/// null when the service returns none. The service call and its materialization happen
		/// inside this method, so a failure there propagates to the caller and leaves the reference
		/// unchanged.
		/// </summary>
		public void LoadParent(global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.ConsultaMetaLojaVendedorDomainService context)
		{
			// An empty search list: no condition is added, so none of this entity's values narrow
			// the parent lookup.
			List<global::Beltaro.Tools.EntitySearch> advancedFilter = new List<global::Beltaro.Tools.EntitySearch>();
			// The service method takes the search list in serialized text form, so the list is
			// turned into a string with the framework's serializer before the call.
			string advancedFilterObject = global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(advancedFilter);
			// FirstOrDefault makes the outcome null rather than an exception when nothing comes
			// back. The identity Select does not change the sequence. Assigning through the
			// property raises its change notification when the reference differs.
			this.WLjvMetaComparaLojaVendedor = context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(advancedFilterObject,string.Empty).Select(r =>r).FirstOrDefault();
		}

		/// <summary>
		/// Returns a new list holding only this instance. The grouped entity owns no child
		/// entities, so there is nothing else to flatten; overrides can add more.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A fresh list is created on each call, so callers may add to or clear it without
			// affecting later calls.
			List<Object> entityList = new List<object> { this};
			return entityList;
		}

		/// <summary>
		/// Intentionally a no-op here: this type holds no detail collections in its shown members.
		/// Being virtual, a subclass may supply a reset.
		/// </summary>
		public virtual void ResetDetails()
		{
		}        	
		
		/// <summary>
		/// Store code for the group. The projection takes Max(COD_LOJA) across the seller's rows,
		/// so when one seller has rows for several stores only the highest code survives. It is
		/// chosen independently of DescLoja and IdLoja, which can therefore come from different
		/// rows.
		/// </summary>
		[DataMember(IsRequired = true,Name = "CodLoja" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Código da Loja", Description = "", Order = 1
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)] 
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA")]
		public string CodLoja
		{
			get
			{ 
            return _CodLoja; 
			}
            set
            {
                // String != compares contents, so assigning an equal string raises no validation
                // and no notifications. Every setter in this class uses the same guard, and it is
                // what keeps re-materialized identical values from firing change events.
                if (_CodLoja != value)
                {
                    // Validation runs before the changing notification and the assignment, so if
                    // it throws, the field keeps its old value and no notification goes out.
                    ValidateProperty("CodLoja", value);
                    // Changing is raised before the field is written and Changed after it. A
                    // handler reading the property in the first sees the old value, and in the
                    // second sees the new one.
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }		
		
		/// <summary>
		/// First of the four grouping keys, taken from rg0.Key rather than an aggregate. Rows
		/// differing in any of CodVendedor, Cpf, IdVendedor or NomeVendedor form separate groups,
		/// so one seller with two spellings of the name yields two entities. Metadata marks it
		/// nullable and usable as a filter.
		/// </summary>
		[DataMember(Name = "CodVendedor" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Código do Vendedor ", Description = "", Order = 2
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)] 
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR")]
		public string CodVendedor
		{
			get
			{ 
            return _CodVendedor; 
			}
            set
            {
                if (_CodVendedor != value)
                {
                    ValidateProperty("CodVendedor", value);
                    RaiseDataMemberChanging("CodVendedor");
                    _CodVendedor = value;
                    RaiseDataMemberChanged("CodVendedor");
                }
            }
        }		
		
		/// <summary>
		/// Grouping key copied from rg0.Key. A null Cpf forms its own group value, so rows with and
		/// without a Cpf for the same IdVendedor become separate entities.
		/// </summary>
		[DataMember(Name = "Cpf" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Cpf", Description = "", Order = 4
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)] 
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF")]
		public string Cpf
		{
			get
			{ 
            return _Cpf; 
			}
            set
            {
                if (_Cpf != value)
                {
                    ValidateProperty("Cpf", value);
                    RaiseDataMemberChanging("Cpf");
                    _Cpf = value;
                    RaiseDataMemberChanged("Cpf");
                }
            }
        }		
		
		/// <summary>
		/// Filled with Max(DATA_META), the latest goal date among the group's rows, while
		/// DataInicialPeriodo and DataFinalPeriodo carry the range. The type is non-nullable
		/// DateTime, so the aggregated column must yield a value for each group.
		/// </summary>
		[DataMember(IsRequired = true,Name = "DataMeta" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Data", Description = "", Order = 5
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META")]
		public DateTime DataMeta
		{
			get
			{ 
            return _DataMeta; 
			}
            set
            {
                // DateTime equality compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and trigger no notification.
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
		/// Scenario description taken as Max(DESC_CENARIO). The comparison is alphabetical,
		/// independent of the IdMetaCenario value chosen by its own Max, so if a seller's rows span
		/// scenarios the two fields may not belong together.
		/// </summary>
		[DataMember(IsRequired = true,Name = "DescCenario" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Cenário", Description = "", Order = 6
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)] 
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO")]
		public string DescCenario
		{
			get
			{ 
            return _DescCenario; 
			}
            set
            {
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
		/// Store description from Max(DESC_LOJA), an alphabetical maximum picked independently of
		/// CodLoja and IdLoja. The metadata marks it required and excluded as a filter.
		/// </summary>
		[DataMember(IsRequired = true,Name = "DescLoja" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Loja", Description = "", Order = 7
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)] 
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA")]
		public string DescLoja
		{
			get
			{ 
            return _DescLoja; 
			}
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
		
		/// <summary>
		/// Filled with Max(ID_GPECON) over the group. Being a non-nullable Int32, it always holds a
		/// number once materialized.
		/// </summary>
		[DataMember(IsRequired = true,Name = "IdGpecon" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Id Gpecon", Description = "", Order = 10
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON")]
		public Int32 IdGpecon
		{
			get
			{ 
            return _IdGpecon; 
			}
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
		
		/// <summary>
		/// Store identifier from Max(ID_LOJA). For a seller spanning stores it is the numerically
		/// largest id, not necessarily the store whose code or description appears in this entity.
		/// </summary>
		[DataMember(IsRequired = true,Name = "IdLoja" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Id Loja", Description = "", Order = 11
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA")]
		public Int32 IdLoja
		{
			get
			{ 
            return _IdLoja; 
			}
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
		
		/// <summary>
		/// Scenario identifier from Max(ID_META_CENARIO) over the group.
		/// </summary>
		[DataMember(IsRequired = true,Name = "IdMetaCenario" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Código do Cenário", Description = "", Order = 12
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO")]
		public Int32 IdMetaCenario
		{
			get
			{ 
            return _IdMetaCenario; 
			}
            set
            {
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
		/// Grouping key copied from rg0.Key. It is also the only property mapped with IsKey = true
		/// in CreateMetaDataMaps. Its metadata, unlike most other fields, is not excluded as a
		/// filter, so searches on it can narrow the rows before grouping.
		/// </summary>
		[DataMember(IsRequired = true,Name = "IdVendedor" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Id Vendedor", Description = "", Order = 14
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR")]
		public Int32 IdVendedor
		{
			get
			{ 
            return _IdVendedor; 
			}
            set
            {
                if (_IdVendedor != value)
                {
                    ValidateProperty("IdVendedor", value);
                    RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                    RaiseDataMemberChanged("IdVendedor");
                }
            }
        }		
		
		/// <summary>
		/// Last grouping key, copied from rg0.Key; metadata marks it nullable and filterable.
		/// </summary>
		[DataMember(Name = "NomeVendedor" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Vendedor", Description = "", Order = 16
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(120)] 
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR")]
		public string NomeVendedor
		{
			get
			{ 
            return _NomeVendedor; 
			}
            set
            {
                if (_NomeVendedor != value)
                {
                    ValidateProperty("NomeVendedor", value);
                    RaiseDataMemberChanging("NomeVendedor");
                    _NomeVendedor = value;
                    RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }		
		
		/// <summary>
		/// The group's share of planned revenue across every filtered seller: Sum(VALOR_TOTAL_META)
		/// of the group divided by the grand total, times 100. Example: sellers with planned totals
		/// 300 and 700 give a grand total of 1000, so 30 and 70. The shares of all groups add up to
		/// 100 when the grand total is non-zero.
		/// </summary>
		[DataMember(Name = "PorcParticipacao" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "% de Participação", Description = "", Order = 17
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO")]
		public decimal? PorcParticipacao
		{
			get
			{ 
            return _PorcParticipacao; 
			}
            set
            {
                // Lifted comparison on decimal?: null equals null and null differs from any
                // number, so clearing a set value or setting a null one raises the notifications.
                if (_PorcParticipacao != value)
                {
                    ValidateProperty("PorcParticipacao", value);
                    RaiseDataMemberChanging("PorcParticipacao");
                    _PorcParticipacao = value;
                    RaiseDataMemberChanged("PorcParticipacao");
                }
            }
        }		
		
		/// <summary>
		/// Filled with Max(PORC_RECEITA_FIDELIDADE_META), the highest value among the seller's rows
		/// rather than a total or average.
		/// </summary>
		[DataMember(Name = "PorcReceitaFidelidadeMeta" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "% Receita Fidelidade Planejado", Description = "", Order = 18
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META")]
		public decimal? PorcReceitaFidelidadeMeta
		{
			get
			{ 
            return _PorcReceitaFidelidadeMeta; 
			}
            set
            {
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
		/// Filled with Max(PORC_RECEITA_FIDELIDADE_PENDENTE), the group's highest row value.
		/// </summary>
		[DataMember(Name = "PorcReceitaFidelidadePendente" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "% Receita Fidelidade Pendente", Description = "", Order = 19
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE")]
		public decimal? PorcReceitaFidelidadePendente
		{
			get
			{ 
            return _PorcReceitaFidelidadePendente; 
			}
            set
            {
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
		/// Filled with Max(PORC_RECEITA_FIDELIDADE_REALIZADO). Metadata gives it six decimal
		/// places, where the planned and pending percentages have two.
		/// </summary>
		[DataMember(Name = "PorcReceitaFidelidadeRealizado" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Porc Receita Fidelidade Realizado", Description = "", Order = 20
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO")]
		public decimal? PorcReceitaFidelidadeRealizado
		{
			get
			{ 
            return _PorcReceitaFidelidadeRealizado; 
			}
            set
            {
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
		/// Filled with Max(PORC_RESGATE_FIDELIDADE_META) across the group's rows.
		/// </summary>
		[DataMember(Name = "PorcResgateFidelidadeMeta" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "% Resgate Fidelidade Planejado", Description = "", Order = 21
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META")]
		public decimal? PorcResgateFidelidadeMeta
		{
			get
			{ 
            return _PorcResgateFidelidadeMeta; 
			}
            set
            {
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
		/// Filled with Max(PORC_RESGATE_FIDELIDADE_PENDENTE) across the group's rows.
		/// </summary>
		[DataMember(Name = "PorcResgateFidelidadePendente" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "% Resgate Fidelidade Pendente", Description = "", Order = 22
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE")]
		public decimal? PorcResgateFidelidadePendente
		{
			get
			{ 
            return _PorcResgateFidelidadePendente; 
			}
            set
            {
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
		/// Filled with Max(PORC_RESGATE_FIDELIDADE_REALIZADO), with six decimal places in the
		/// metadata.
		/// </summary>
		[DataMember(Name = "PorcResgateFidelidadeRealizado" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Porc Resgate Fidelidade Realizado", Description = "", Order = 23
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO")]
		public decimal? PorcResgateFidelidadeRealizado
		{
			get
			{ 
            return _PorcResgateFidelidadeRealizado; 
			}
            set
            {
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
		/// Items-per-ticket values are not added up: the projection keeps
		/// Max(QTDE_ITEM_TICKET_META) of the group, so a seller with rows of 2.5 and 3.1 shows 3.1.
		/// </summary>
		[DataMember(Name = "QtdeItemTicketMeta" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Qtde. Itens Ticket Planejada", Description = "", Order = 24
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META")]
		public decimal? QtdeItemTicketMeta
		{
			get
			{ 
            return _QtdeItemTicketMeta; 
			}
            set
            {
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
		/// Filled with Max(QTDE_ITEM_TICKET_PENDENTE) across the group.
		/// </summary>
		[DataMember(Name = "QtdeItemTicketPendente" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Qtde. Itens Ticket Pendente", Description = "", Order = 25
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE")]
		public decimal? QtdeItemTicketPendente
		{
			get
			{ 
            return _QtdeItemTicketPendente; 
			}
            set
            {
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
		/// Filled with Max(QTDE_ITEM_TICKET_REALIZADO) across the group.
		/// </summary>
		[DataMember(Name = "QtdeItemTicketRealizado" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Qtde Item Ticket Realizado", Description = "", Order = 26
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO")]
		public decimal? QtdeItemTicketRealizado
		{
			get
			{ 
            return _QtdeItemTicketRealizado; 
			}
            set
            {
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
		/// Ticket counts are additive, so the projection uses Sum(QTDE_TICKET_META): rows of 40 and
		/// 60 planned tickets give 100.
		/// </summary>
		[DataMember(Name = "QtdeTicketMeta" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Qtde. Tickets Planejada", Description = "", Order = 27
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META")]
		public decimal? QtdeTicketMeta
		{
			get
			{ 
            return _QtdeTicketMeta; 
			}
            set
            {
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
		/// Sum(QTDE_TICKET_PENDENTE) taken straight from the column, not recomputed from planned
		/// minus realized.
		/// </summary>
		[DataMember(Name = "QtdeTicketPendente" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Qtde. Tickets Pendente", Description = "", Order = 28
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE")]
		public decimal? QtdeTicketPendente
		{
			get
			{ 
            return _QtdeTicketPendente; 
			}
            set
            {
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
		/// Sum(QTDE_TICKET_REALIZADO) over the group.
		/// </summary>
		[DataMember(Name = "QtdeTicketRealizado" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Qtde Ticket Realizado", Description = "", Order = 29
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO")]
		public decimal? QtdeTicketRealizado
		{
			get
			{ 
            return _QtdeTicketRealizado; 
			}
            set
            {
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
		/// Average ticket values are not re-averaged: the projection keeps
		/// Max(VALOR_MEDIO_TICKET_META), the highest row value of the group.
		/// </summary>
		[DataMember(Name = "ValorMedioTicketMeta" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Valor Médio Ticket Planejado", Description = "", Order = 30
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META")]
		public decimal? ValorMedioTicketMeta
		{
			get
			{ 
            return _ValorMedioTicketMeta; 
			}
            set
            {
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
		/// Max(VALOR_MEDIO_TICKET_PENDENTE) over the group.
		/// </summary>
		[DataMember(Name = "ValorMedioTicketPendente" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Valor Médio Ticket Pendente", Description = "", Order = 31
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE")]
		public decimal? ValorMedioTicketPendente
		{
			get
			{ 
            return _ValorMedioTicketPendente; 
			}
            set
            {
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
		/// Max(VALOR_MEDIO_TICKET_REALIZADO) over the group.
		/// </summary>
		[DataMember(Name = "ValorMedioTicketRealizado" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Valor Medio Ticket Realizado", Description = "", Order = 32
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Max];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO")]
		public decimal? ValorMedioTicketRealizado
		{
			get
			{ 
            return _ValorMedioTicketRealizado; 
			}
            set
            {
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
		/// Sum(VALOR_TOTAL_META) of the group. The same sum is the numerator of PorcParticipacao
		/// and one side of the MetaAtingida comparison, so changing how it is aggregated changes
		/// those too.
		/// </summary>
		[DataMember(Name = "ValorTotalMeta" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Valor da Receita Planejado", Description = "", Order = 33
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META")]
		public decimal? ValorTotalMeta
		{
			get
			{ 
            return _ValorTotalMeta; 
			}
            set
            {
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
		/// Computed, not read from VALOR_TOTAL_PENDENTE. When realized exceeds planned the result
		/// is 0, otherwise planned minus realized, so it never goes negative. Example: planned 1000
		/// and realized 800 give 200; realized 1200 gives 0; realized exactly 1000 also gives 0.
		/// </summary>
		[DataMember(Name = "ValorTotalPendente" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Valor da Receita Pendente", Description = "", Order = 34
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE")]
		public decimal? ValorTotalPendente
		{
			get
			{ 
            return _ValorTotalPendente; 
			}
            set
            {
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
		/// Sum(VALOR_TOTAL_REALIZADO) of the group. It feeds ValorTotalPendente,
		/// PercAtingimentoReceita and MetaAtingida.
		/// </summary>
		[DataMember(Name = "ValorTotalRealizado" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Valor da Receita Realizado", Description = "", Order = 35
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO")]
		public decimal? ValorTotalRealizado
		{
			get
			{ 
            return _ValorTotalRealizado; 
			}
            set
            {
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
		/// Sum(VOLUME_META) over the group.
		/// </summary>
		[DataMember(Name = "VolumeMeta" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Volume Planejado", Description = "", Order = 36
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META")]
		public decimal? VolumeMeta
		{
			get
			{ 
            return _VolumeMeta; 
			}
            set
            {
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
		/// Unlike ValorTotalPendente, this is Sum(VOLUME_TOTAL_PENDENTE) from the column itself, so
		/// it keeps whatever sign the rows hold.
		/// </summary>
		[DataMember(Name = "VolumeTotalPendente" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Volume Pendente", Description = "", Order = 37
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE")]
		public decimal? VolumeTotalPendente
		{
			get
			{ 
            return _VolumeTotalPendente; 
			}
            set
            {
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
		/// Sum(VOLUME_TOTAL_REALIZADO) over the group.
		/// </summary>
		[DataMember(Name = "VolumeTotalRealizado" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Volume Total Realizado", Description = "", Order = 38
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO")]
		public decimal? VolumeTotalRealizado
		{
			get
			{ 
            return _VolumeTotalRealizado; 
			}
            set
            {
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
		/// Realized revenue over planned revenue, times 100, where each row with zero planned value
		/// counts as 1 in the denominator. Example: rows (planned 0, realized 50) and (planned 100,
		/// realized 150) give 200 / 101 * 100 ≈ 198.02. When every row's planned value is zero, the
		/// denominator equals the group's row count. The EdmKey holds the per-row form of the
		/// expression.
		/// </summary>
		[DataMember(Name = "PercAtingimentoReceita" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "% Atingimento Receita", Description = "", Order = 30
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="(W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META == 0 ? 1 : W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META) * 100)")]
		public decimal? PercAtingimentoReceita
		{
			get
			{ 
            return _PercAtingimentoReceita; 
			}
            set
            {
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
		/// End of the reported period: the second DataMeta filter value when the search supplied
		/// one, the same date for every group, otherwise the group's latest DATA_META. EdmKey
		/// "null" leaves it without a database column.
		/// </summary>
		[DataMember(IsRequired = true,Name = "DataFinalPeriodo" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Data Final do Período", Description = "", Order = 3
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="null")]
		public DateTime? DataFinalPeriodo
		{
			get
			{ 
            return _DataFinalPeriodo; 
			}
            set
            {
                // Lifted comparison on DateTime?: a null and a date are unequal, so moving between
                // "no bound" and a bound raises notifications.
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
		/// Start of the reported period: the first DataMeta filter value when present, otherwise
		/// the group's earliest DATA_META. With no date filter, a group whose rows span 1 to 20
		/// gets start 1 and end 20.
		/// </summary>
		[DataMember(IsRequired = true,Name = "DataInicialPeriodo" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Data Inicial do Período", Description = "", Order = 3
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="null")]
		public DateTime? DataInicialPeriodo
		{
			get
			{ 
            return _DataInicialPeriodo; 
			}
            set
            {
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
		/// True only when realized revenue strictly exceeds planned revenue, so equal totals give
		/// false even though ValorTotalPendente is then 0. Metadata marks it not editable and shows
		/// it as a check box.
		/// </summary>
		[DataMember(IsRequired = true,Name = "MetaAtingida" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		[Display(  Name = "Meta Atingida", Description = "", Order = 0
           , AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
		public bool MetaAtingida
		{
			get
			{ 
            return _MetaAtingida; 
			}
            set
            {
                // Booleans compare by value, so re-assigning the same flag raises nothing.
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
		/// Plain auto-property with no notifications. The association on
		/// WLjvMetaComparaLojaVendedor uses it as this side's key, matched against the parent's
		/// EntityUniqueKey; nothing in this class sets it.
		/// </summary>
		[DataMember(Name = "EntityParentUniqueKey" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true)]
		public global::System.Guid EntityParentUniqueKey
		{
			get;
			set;
		}
		
		/// <summary>
		/// The entity's identity for the framework (KeyAttribute and the view's PrimaryKeys). It is
		/// not derived from any column, so two materializations of the same seller group get
		/// different keys.
		/// </summary>
		[DataMember(Name = "EntityUniqueKey" , EmitDefaultValue=true)]
		[XmlAttribute, EditableAttribute(true), KeyAttribute()]
		public global::System.Guid EntityUniqueKey
		{
			get 
			{ 
			 	// Lazily creates the key on read and keeps it in the field, so later reads return
			 	// the same value. The getter mutates state without raising any notification.
			 	if(_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
				return _entityUniqueKey;
			}
			set 
			{
				// An explicit set overrides any generated key, and it goes through the same
				// validation and notification sequence as the data properties.
				if(_entityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		
		/// <summary>
		/// Navigation to the ungrouped record. Include lets the domain service send it along with
		/// this entity, while XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
		/// The association is a foreign key from this entity's EntityParentUniqueKey to the other
		/// type's EntityUniqueKey.
		/// </summary>
		[DataMember(Name = "WLjvMetaComparaLojaVendedor" , EmitDefaultValue=true)]
		[XmlAttribute, global::System.ServiceModel.DomainServices.Server.Include(), global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false), XmlIgnore, SoapIgnore, Association("FK_WLjvMetaComparaLojaVendedor_WLjvMetaComparaLojaVendedorAgrupada", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		public WLjvMetaComparaLojaVendedor WLjvMetaComparaLojaVendedor
		{
			get
			{ 
            return _WLjvMetaComparaLojaVendedor; 
			}
            set
            {
                if (_WLjvMetaComparaLojaVendedor != value)
                {

                    // Unlike the data properties, the reference is assigned with no validation
                    // call and no changing/changed data-member pair; only the single notification
                    // below follows it.
                    _WLjvMetaComparaLojaVendedor = value;
                    // The notification carries the name of this property.
                    RaisePropertyChanged("WLjvMetaComparaLojaVendedor");
                }
            }
        }	
		/// <summary>
		/// Extends the base metadata with the column-to-property map for this view's source set.
		/// Each entry pairs an EdmKey and database column (Target) with a property name (Source).
		/// IdVendedor is the only entry marked IsKey. Exactly the 33 column-backed properties get
		/// an entry; PercAtingimentoReceita, DataInicialPeriodo, DataFinalPeriodo and MetaAtingida
		/// are computed and have none.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class list so that any entries it already defines stay in the
			// result.
			var map = base.CreateMetaDataMaps();

			EdmEntityMetaData entityMap;

			// Looks up an existing entry for the source entity set by its qualified name, so
			// property maps are appended to it rather than to a second entry for the same set.
			entityMap = map.Where(e=> e.QualifiedEntitySetName == "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR").FirstOrDefault();

 			// When the base list has no entry for this set, one is created and added. The property
 			// maps below then always have an entry to attach to.
 			if(entityMap == null)
			{
				// Binds the set name to the W_LJV_META_COMPARA_LOJA_VENDEDOR model type, with
				// CheckExistence switched off for the new entry.
				entityMap = new EdmEntityMetaData {CheckExistence = false, EdmEntityType =  typeof(global::Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA_VENDEDOR), QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR"};
				map.Add(entityMap);
			}
            
			// Each map names the same entity set and relation property. Source must match a
			// property name of this class and Target a column of the view, so renaming either side
			// requires changing the string here.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.CPF", Source = "Cpf", Target = "CPF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DATA_META", Source = "DataMeta", Target = "DATA_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			// The key entry: IsKey is true and TargetKeyName is set, matching the
			// Entities[...:IdVendedor] key declared on the class.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR",TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_META", Source = "VolumeMeta", Target = "VOLUME_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.DESC_CENARIO", Source = "DescCenario", Target = "DESC_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_META_CENARIO", Source = "IdMetaCenario", Target = "ID_META_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META", Source = "QtdeTicketMeta", Target = "QTDE_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			// VALOR_TOTAL_META and VALOR_TOTAL_REALIZADO, mapped here and below, are the columns
			// the projection combines for ValorTotalPendente, PercAtingimentoReceita and
			// MetaAtingida. VALOR_TOTAL_PENDENTE is mapped too, although the projection computes
			// that value instead of reading it.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_META", Source = "ValorTotalMeta", Target = "VALOR_TOTAL_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO", Source = "PorcParticipacao", Target = "PORC_PARTICIPACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_PENDENTE", Source = "QtdeTicketPendente", Target = "QTDE_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_PENDENTE", Source = "ValorTotalPendente", Target = "VALOR_TOTAL_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META", Source = "QtdeItemTicketMeta", Target = "QTDE_ITEM_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_REALIZADO", Source = "QtdeTicketRealizado", Target = "QTDE_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_TOTAL_REALIZADO", Source = "ValorTotalRealizado", Target = "VALOR_TOTAL_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_PENDENTE", Source = "VolumeTotalPendente", Target = "VOLUME_TOTAL_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VOLUME_TOTAL_REALIZADO", Source = "VolumeTotalRealizado", Target = "VOLUME_TOTAL_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_META", Source = "ValorMedioTicketMeta", Target = "VALOR_MEDIO_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE", Source = "QtdeItemTicketPendente", Target = "QTDE_ITEM_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO", Source = "QtdeItemTicketRealizado", Target = "QTDE_ITEM_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_PENDENTE", Source = "ValorMedioTicketPendente", Target = "VALOR_MEDIO_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META", Source = "PorcReceitaFidelidadeMeta", Target = "PORC_RECEITA_FIDELIDADE_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META", Source = "PorcResgateFidelidadeMeta", Target = "PORC_RESGATE_FIDELIDADE_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.VALOR_MEDIO_TICKET_REALIZADO", Source = "ValorMedioTicketRealizado", Target = "VALOR_MEDIO_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE", Source = "PorcReceitaFidelidadePendente", Target = "PORC_RECEITA_FIDELIDADE_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE", Source = "PorcResgateFidelidadePendente", Target = "PORC_RESGATE_FIDELIDADE_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO", Source = "PorcReceitaFidelidadeRealizado", Target = "PORC_RECEITA_FIDELIDADE_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO", Source = "PorcResgateFidelidadeRealizado", Target = "PORC_RESGATE_FIDELIDADE_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA_VENDEDOR", RelationPropertyName = "W_LJV_META_COMPARA_LOJA_VENDEDOR" });
            
			// Returns the same list instance the base produced, now holding the entry and its
			// property maps.
			return map;
		}
		/// <summary>
		/// Replaces the framework's default search for this view with a grouped query. It builds a
		/// filter from the search entries, reads any DataMeta range, and returns an IQueryable of
		/// one entity per seller group. Because the result is deferred, all filtering and
		/// aggregation run in one database query when the caller enumerates it, and failures in
		/// translation or execution surface there, not here.
		/// </summary>
		public static IQueryable<WLjvMetaComparaLojaVendedorAgrupada> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters,List<EntitySearch> entitySearchList)
		{
			// The incoming dynQuery and parameters are replaced, not extended. The method builds
			// its own filter entirely from entitySearchList, and since neither is passed by ref,
			// the caller's variables are not affected.
			dynQuery = string.Empty;
			parameters = new List<ObjectParameter>();
			// The search entries are passed with the ungrouped WLjvMetaComparaLojaVendedor type.
			// The resulting list, not the original one, drives the filter string.
			var entitySearchEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(WLjvMetaComparaLojaVendedor), true);
			// Writes a string predicate using the alias "it" into dynQuery, adding the values it
			// references to parameters. The string and the parameter list must be used together,
			// as they are in both queries below.
			DbContextExtensions.GetEntityQueryExpression(entitySearchEntityList, ref dynQuery, parameters, "", "it", 0);
			// With no search conditions the predicate would be empty, so it becomes "true" and the
			// string-based Where keeps every row.
			if (dynQuery.IsNullOrEmpty())
				dynQuery = "true";
			// Start and end stay null unless a search entry supplies DataMeta values; null makes
			// the projection fall back to each group's own earliest and latest DATA_META.
			DateTime? dataInicialPeriodo = default(DateTime?);
			DateTime? dataFinalPeriodo = default(DateTime?);
			// Scans the original, unreplaced entries. If more than one entry carries DataMeta
			// values, the last one read wins for each bound.
			foreach (var item in entitySearchList)
			{
				// Value 1 of the DataMeta condition is read as the period start and value 2 as the
				// end. Each is checked for null first so that missing bounds leave the defaults in
				// place.
				if (item.GetExpressionValue("DataMeta", 1) != null)
				{
					// DateTime.Parse uses the current culture and throws FormatException for text
					// that is not a date, so a malformed filter value aborts the search before any
					// query is built.
					dataInicialPeriodo = DateTime.Parse(item.GetExpressionValue("DataMeta", 1).ToString());
				}
				if (item.GetExpressionValue("DataMeta", 2) != null)
				{
					// Same parsing rule for the end bound; an end without a start, or the reverse,
					// is accepted, and only the missing side falls back to the group dates.
					dataFinalPeriodo = DateTime.Parse(item.GetExpressionValue("DataMeta", 2).ToString());
				}
			}
			// Per-group planned revenue totals under the same filter and grouping as the main
			// query. It stays an unexecuted query: its Sum() inside the projection is translated
			// as a subquery giving the grand total over all filtered rows, the denominator of
			// PorcParticipacao. Its filter and grouping must be kept identical to the main
			// query's, or the shares will no longer add up to 100.
			var ReceitaPlanejadaTotal= context.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(dynQuery, parameters.ToArray()).GroupBy(entity0 => new{CodVendedor = entity0.COD_VENDEDOR, Cpf = entity0.CPF, IdVendedor = entity0.ID_VENDEDOR, NomeVendedor = entity0.NOME_VENDEDOR}).Select(rg0 => rg0.Sum(e => e.VALOR_TOTAL_META));

		// Groups the filtered rows by seller and projects one entity per group. Grouping keys are
		// copied, additive figures are summed, and descriptive and ratio columns take Max, each
		// chosen independently. The derived fields are PorcParticipacao, ValorTotalPendente,
		// PercAtingimentoReceita, the period bounds and MetaAtingida. The local date bounds become
		// query parameters, so the same values apply to every group.
		var queryRetorno = context.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(dynQuery, parameters.ToArray()).GroupBy(entity0 => new{CodVendedor = entity0.COD_VENDEDOR, Cpf = entity0.CPF, IdVendedor = entity0.ID_VENDEDOR, NomeVendedor = entity0.NOME_VENDEDOR}).Select(rg0 => new WLjvMetaComparaLojaVendedorAgrupada{CodLoja = rg0.Max(e => e.COD_LOJA), CodVendedor = rg0.Key.CodVendedor, Cpf = rg0.Key.Cpf, DataMeta = rg0.Max(e => e.DATA_META), DescCenario = rg0.Max(e => e.DESC_CENARIO), DescLoja = rg0.Max(e => e.DESC_LOJA), IdGpecon = rg0.Max(e => e.ID_GPECON), IdLoja = rg0.Max(e => e.ID_LOJA), IdMetaCenario = rg0.Max(e => e.ID_META_CENARIO), IdVendedor = rg0.Key.IdVendedor, NomeVendedor = rg0.Key.NomeVendedor, PorcParticipacao = rg0.Sum(e => e.VALOR_TOTAL_META) / ReceitaPlanejadaTotal.Sum() * 100, PorcReceitaFidelidadeMeta = rg0.Max(e => e.PORC_RECEITA_FIDELIDADE_META), PorcReceitaFidelidadePendente = rg0.Max(e => e.PORC_RECEITA_FIDELIDADE_PENDENTE), PorcReceitaFidelidadeRealizado = rg0.Max(e => e.PORC_RECEITA_FIDELIDADE_REALIZADO), PorcResgateFidelidadeMeta = rg0.Max(e => e.PORC_RESGATE_FIDELIDADE_META), PorcResgateFidelidadePendente = rg0.Max(e => e.PORC_RESGATE_FIDELIDADE_PENDENTE), PorcResgateFidelidadeRealizado = rg0.Max(e => e.PORC_RESGATE_FIDELIDADE_REALIZADO), QtdeItemTicketMeta = rg0.Max(e => e.QTDE_ITEM_TICKET_META), QtdeItemTicketPendente = rg0.Max(e => e.QTDE_ITEM_TICKET_PENDENTE), QtdeItemTicketRealizado = rg0.Max(e => e.QTDE_ITEM_TICKET_REALIZADO), QtdeTicketMeta = rg0.Sum(e => e.QTDE_TICKET_META), QtdeTicketPendente = rg0.Sum(e => e.QTDE_TICKET_PENDENTE), QtdeTicketRealizado = rg0.Sum(e => e.QTDE_TICKET_REALIZADO), ValorMedioTicketMeta = rg0.Max(e => e.VALOR_MEDIO_TICKET_META), ValorMedioTicketPendente = rg0.Max(e => e.VALOR_MEDIO_TICKET_PENDENTE), ValorMedioTicketRealizado = rg0.Max(e => e.VALOR_MEDIO_TICKET_REALIZADO), ValorTotalMeta = rg0.Sum(e => e.VALOR_TOTAL_META), ValorTotalPendente = rg0.Sum(e => e.VALOR_TOTAL_REALIZADO) - rg0.Sum(e => e.VALOR_TOTAL_META) > 0 ? 0 : rg0.Sum(e => e.VALOR_TOTAL_META) - rg0.Sum(e => e.VALOR_TOTAL_REALIZADO), ValorTotalRealizado = rg0.Sum(e => e.VALOR_TOTAL_REALIZADO), VolumeMeta = rg0.Sum(e => e.VOLUME_META), VolumeTotalPendente = rg0.Sum(e => e.VOLUME_TOTAL_PENDENTE), VolumeTotalRealizado = rg0.Sum(e => e.VOLUME_TOTAL_REALIZADO), PercAtingimentoReceita = rg0.Sum(e => e.VALOR_TOTAL_REALIZADO) / rg0.Sum(e => e.VALOR_TOTAL_META == 0 ? 1 : e.VALOR_TOTAL_META) * 100, DataInicialPeriodo = dataInicialPeriodo != null?dataInicialPeriodo:(DateTime?)rg0.Min(e => e.DATA_META), DataFinalPeriodo = dataFinalPeriodo != null?dataFinalPeriodo:(DateTime?)rg0.Max(e => e.DATA_META), MetaAtingida = rg0.Sum(e => e.VALOR_TOTAL_REALIZADO) > rg0.Sum(e => e.VALOR_TOTAL_META)});
			// Returned unexecuted; ordering, paging or further filtering added by the caller
			// composes onto this query before it reaches the database.
			return queryRetorno;
		}	
	}
}

/*
 * Describes one row of a sales summary per kit and product, built over the V_RESUMO_VENDAS view
 * and carried through a domain service by data contract and XML serialisation. Every data property
 * follows the same setter path: skip when the value is unchanged, validate, announce the change,
 * store it, then announce that it changed. EntityUniqueKey is the row key and makes its own Guid
 * on first read. EntityParentUniqueKey links the row to a VResumoVendasFiltro, which LoadParent
 * fetches through the domain service. CreateMetaDataMaps ties each view-backed property to its
 * V_RESUMO_VENDAS column for the base Entity machinery, while OnSearchingReplacement in the other
 * part of the class fills the aggregated fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    [System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="VResumoVendas_KitSku.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Kit x Produto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="VResumoVendas_KitSku")]
    public partial class VResumoVendas_KitSku : Beltaro.Data.Entity
    {
        /// <summary>
        /// Fetches a filter entity through the given domain service and attaches it to this row as
        /// VResumoVendasFiltro. The service instance must be supplied because the lookup runs
        /// through its GetVResumoVendasFiltroByEntitySearchNoAssociations method, not through this
        /// entity.
        /// </summary>
        public void LoadParent(ConsResumoVendasUpsellDomainService context)
        {
            // An empty list means no search criteria narrow which filter entity the service
            // returns.
            var filtros = new List<EntitySearch>();
            // The service method takes filters as a serialised string, so the list is turned into
            // text first, even though it is empty.
            var filtrosSerializados = SerializationManager<List<EntitySearch>>.ObjectToString(filtros);
            // Select(r => r) passes results through unchanged. FirstOrDefault keeps the first
            // result and yields null when the service returns none. The assignment goes through
            // the property setter, so a property-changed notice is raised only when the new value
            // differs from the current one.
            this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(filtrosSerializados, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Returns a new list holding only this row, because the class owns no child entities to
        /// flatten beside it. The method is virtual, so a derived type can append its own children.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> flattenedEntities = new List<object>() { this};
            return flattenedEntities;
        }
        /// <summary>
        /// The body is empty because this class keeps no detail collections to clear. Calling it
        /// has no effect, and it stays virtual for derived types.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #region Campos
        /// <summary>
        /// Holds the kit code, at most 15 characters per BeltaroStringLength, and may be null
        /// (IsNull true in its metadata). OnSearchingReplacement fills it from the COD_KIT group
        /// key. It shares display Order 3 with CodSku, is generated as a grid column, and its
        /// FilterDataKey lets searches filter on V_RESUMO_VENDAS.COD_KIT.
        /// </summary>
        [DataMember(Name="CodKit", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Cód. Kit", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(15)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_KIT];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_KIT")]
        public string CodKit
        {
            // Returns the stored field as it is; no value is computed or loaded on read.
            get
            {
                return this._CodKit;
            }
            set
            {
                // String != compares by content, so assigning an equal code skips validation and
                // raises no events.
                if ((this._CodKit != value))
                {
                    // Validation sees the incoming value while the old one is still stored, so it
                    // runs before any listener hears about a change.
                    this.ValidateProperty("CodKit", value);
                    // The changing notice goes out while the old value is still in the field, and
                    // the changed notice goes out after the store. Listeners can therefore read
                    // the before and after values; reordering these three steps would hand them
                    // the wrong value.
                    this.RaiseDataMemberChanging("CodKit");
                    this._CodKit = value;
                    this.RaiseDataMemberChanged("CodKit");
                }
            }
        }
        /// <summary>
        /// Backing field for CodKit. Writing it directly skips ValidateProperty and both notices,
        /// so code in this class should go through the property.
        /// </summary>
        private string _CodKit;
        
        /// <summary>
        /// Holds the store code. It is required in the data contract, marked IsNull false in its
        /// metadata, limited to 20 characters, shown through a lookup text box and hidden from
        /// generated columns. OnSearchingReplacement sets it to an empty string because store is
        /// not a group key, so those rows carry no store.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Cód. Loja", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_LOJA")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // Setting null over null, or the same code twice, does nothing. A change from null
                // to an empty string counts as a change and runs the full validate-and-notify
                // path.
                if ((this._CodLoja != value))
                {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        /// <summary>
        /// Backing field for CodLoja; it starts as null until the setter or a projection assigns
        /// it.
        /// </summary>
        private string _CodLoja;
        
        /// <summary>
        /// Holds the operator code: up to 20 characters, may be null, hidden from generated
        /// columns. OnSearchingReplacement never assigns it, so grouped rows leave it null.
        /// CreateMetaDataMaps maps it to COD_OPERADOR.
        /// </summary>
        [DataMember(Name="CodOperador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Cód. Operador", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_OPERADOR")]
        public string CodOperador
        {
            get
            {
                return this._CodOperador;
            }
            set
            {
                if ((this._CodOperador != value))
                {
                    this.ValidateProperty("CodOperador", value);
                    this.RaiseDataMemberChanging("CodOperador");
                    this._CodOperador = value;
                    this.RaiseDataMemberChanged("CodOperador");
                }
            }
        }
        /// <summary>
        /// Backing field for CodOperador, null by default.
        /// </summary>
        private string _CodOperador;
        
        /// <summary>
        /// Holds the product code, limited to 25 characters and labelled as product in the display.
        /// OnSearchingReplacement fills it from the COD_SKU group key, so together with CodKit and
        /// the two descriptions it separates one output row from another. The row key, though, is
        /// EntityUniqueKey, not this code.
        /// </summary>
        [DataMember(Name="CodSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Cód. Produto", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_SKU")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                // Same unchanged-value check as the other string fields: an equal code raises
                // nothing.
                if ((this._CodSku != value))
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        /// <summary>
        /// Backing field for CodSku.
        /// </summary>
        private string _CodSku;
        
        /// <summary>
        /// Holds the seller code: up to 20 characters, may be null, display Order 4, not generated
        /// as a column. Seller is not a grouping key, so grouped rows leave it null. It maps to
        /// COD_VENDEDOR.
        /// </summary>
        [DataMember(Name="CodVendedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Cod Vendedor", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_VENDEDOR")]
        public string CodVendedor
        {
            get
            {
                return this._CodVendedor;
            }
            set
            {
                if ((this._CodVendedor != value))
                {
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }
        /// <summary>
        /// Backing field for CodVendedor.
        /// </summary>
        private string _CodVendedor;
        
        /// <summary>
        /// Cost of goods sold, a nullable decimal with precision 38,2, displayed with format N6 and
        /// with AggregationFunction None in its metadata. OnSearchingReplacement stores the plain
        /// average of CUSTO_MERCADORIA_VENDIDA over the group, not a sum. Rows of 10 and 30 give 20
        /// whatever quantities they sold.
        /// </summary>
        [DataMember(Name="CustoMercadoriaVendida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="CMV", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")]
        public Nullable<decimal> CustoMercadoriaVendida
        {
            get
            {
                return this._CustoMercadoriaVendida;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and null against any number as
                // different. Clearing a value or setting the first one therefore both run the full
                // setter path.
                if ((Nullable.Equals(this._CustoMercadoriaVendida, value) != true))
                {
                    this.ValidateProperty("CustoMercadoriaVendida", value);
                    this.RaiseDataMemberChanging("CustoMercadoriaVendida");
                    this._CustoMercadoriaVendida = value;
                    this.RaiseDataMemberChanged("CustoMercadoriaVendida");
                }
            }
        }
        /// <summary>
        /// Backing field for CustoMercadoriaVendida, null until set.
        /// </summary>
        private Nullable<decimal> _CustoMercadoriaVendida;
        
        /// <summary>
        /// Service date, a non-nullable DateTime required in the contract and marked IsNull false.
        /// Its display description mentions a 92-day maximum interval, and FilterDataKey allows
        /// filtering on V_RESUMO_VENDAS.DATA_ATENDIMENTO. OnSearchingReplacement does not assign
        /// it, so grouped rows keep DateTime's default value.
        /// </summary>
        [DataMember(IsRequired=true, Name="DataAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Data do Atendimento", Description="Intervalo máximo 92 dias", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
        public System.DateTime DataAtendimento
        {
            get
            {
                return this._DataAtendimento;
            }
            set
            {
                // DateTime != compares the stored ticks, so setting the same instant again is a
                // no-op.
                if ((this._DataAtendimento != value))
                {
                    this.ValidateProperty("DataAtendimento", value);
                    this.RaiseDataMemberChanging("DataAtendimento");
                    this._DataAtendimento = value;
                    this.RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }
        /// <summary>
        /// Backing field for DataAtendimento; as a struct it is never null and starts at the
        /// default date.
        /// </summary>
        private System.DateTime _DataAtendimento;
        
        /// <summary>
        /// Kit description, up to 60 characters, displayed as Kit with Order 14.
        /// OnSearchingReplacement fills it from the DESC_KIT group key. A kit whose description
        /// differs across source rows therefore appears once per description.
        /// </summary>
        [DataMember(Name="DescKit", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Kit", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_KIT];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_KIT")]
        public string DescKit
        {
            get
            {
                return this._DescKit;
            }
            set
            {
                if ((this._DescKit != value))
                {
                    this.ValidateProperty("DescKit", value);
                    this.RaiseDataMemberChanging("DescKit");
                    this._DescKit = value;
                    this.RaiseDataMemberChanged("DescKit");
                }
            }
        }
        /// <summary>
        /// Backing field for DescKit.
        /// </summary>
        private string _DescKit;
        
        /// <summary>
        /// Store description, up to 60 characters, required in the contract and shown through a
        /// lookup text box. OnSearchingReplacement does not assign it, so grouped rows leave it
        /// null. It maps to DESC_LOJA.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Loja", Description="", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_LOJA")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        /// <summary>
        /// Backing field for DescLoja.
        /// </summary>
        private string _DescLoja;
        
        /// <summary>
        /// Product description, up to 120 characters, displayed as Produto with Order 9.
        /// OnSearchingReplacement fills it from the DESC_SKU group key, so it helps tell output
        /// rows apart alongside the two codes and DescKit.
        /// </summary>
        [DataMember(Name="DescSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Produto", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                if ((this._DescSku != value))
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        /// <summary>
        /// Backing field for DescSku.
        /// </summary>
        private string _DescSku;
        
        /// <summary>
        /// Nullable int, marked not editable and excluded as a filter. Its EdmKey and FilterDataKey
        /// hold the text null, and CreateMetaDataMaps adds no column map for it, so it is not read
        /// from V_RESUMO_VENDAS. It is required in the contract and hidden from generated columns.
        /// OnSearchingReplacement does not set it.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdCatalogo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="IdCatalogo", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="null")]
        public Nullable<int> IdCatalogo
        {
            get
            {
                return this._IdCatalogo;
            }
            set
            {
                // Null-safe comparison: assigning null to a null IdCatalogo skips validation and
                // notices.
                if ((Nullable.Equals(this._IdCatalogo, value) != true))
                {
                    this.ValidateProperty("IdCatalogo", value);
                    this.RaiseDataMemberChanging("IdCatalogo");
                    this._IdCatalogo = value;
                    this.RaiseDataMemberChanged("IdCatalogo");
                }
            }
        }
        /// <summary>
        /// Backing field for IdCatalogo, null by default.
        /// </summary>
        private Nullable<int> _IdCatalogo;
        
        /// <summary>
        /// Numeric kit id, may be null, display Order 23, hidden from generated columns and mapped
        /// to ID_KIT. OnSearchingReplacement groups kits by code and description, not by this id,
        /// and leaves it null.
        /// </summary>
        [DataMember(Name="IdKit", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Kit", Description="", Order=23, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_KIT];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_KIT")]
        public Nullable<int> IdKit
        {
            get
            {
                return this._IdKit;
            }
            set
            {
                if ((Nullable.Equals(this._IdKit, value) != true))
                {
                    this.ValidateProperty("IdKit", value);
                    this.RaiseDataMemberChanging("IdKit");
                    this._IdKit = value;
                    this.RaiseDataMemberChanged("IdKit");
                }
            }
        }
        /// <summary>
        /// Backing field for IdKit.
        /// </summary>
        private Nullable<int> _IdKit;
        
        /// <summary>
        /// Store id, a non-nullable int required in the contract and mapped to ID_LOJA. Grouped
        /// rows keep 0, since store is not a grouping key.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Loja", Description="", Order=13, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_LOJA")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Int comparison by value: setting 0 on a fresh instance is a no-op, because 0 is
                // already the default.
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        /// <summary>
        /// Backing field for IdLoja, 0 by default.
        /// </summary>
        private int _IdLoja;
        
        /// <summary>
        /// Operator id, may be null, mapped to ID_OPERADOR. It is hidden from generated columns and
        /// left null in grouped rows.
        /// </summary>
        [DataMember(Name="IdOperador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Operador", Description="", Order=14, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_OPERADOR")]
        public Nullable<int> IdOperador
        {
            get
            {
                return this._IdOperador;
            }
            set
            {
                if ((Nullable.Equals(this._IdOperador, value) != true))
                {
                    this.ValidateProperty("IdOperador", value);
                    this.RaiseDataMemberChanging("IdOperador");
                    this._IdOperador = value;
                    this.RaiseDataMemberChanged("IdOperador");
                }
            }
        }
        /// <summary>
        /// Backing field for IdOperador.
        /// </summary>
        private Nullable<int> _IdOperador;
        
        /// <summary>
        /// Product id, may be null, mapped to ID_SKU. Grouped rows identify the product by CodSku
        /// and DescSku and leave this null.
        /// </summary>
        [DataMember(Name="IdSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Sku", Description="", Order=15, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_SKU")]
        public Nullable<int> IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                if ((Nullable.Equals(this._IdSku, value) != true))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        /// <summary>
        /// Backing field for IdSku.
        /// </summary>
        private Nullable<int> _IdSku;
        
        /// <summary>
        /// Seller id, may be null, mapped to ID_VENDEDOR. It is hidden from generated columns and
        /// null in grouped rows.
        /// </summary>
        [DataMember(Name="IdVendedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Vendedor", Description="", Order=16, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR")]
        public Nullable<int> IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                if ((Nullable.Equals(this._IdVendedor, value) != true))
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }
        /// <summary>
        /// Backing field for IdVendedor.
        /// </summary>
        private Nullable<int> _IdVendedor;
        
        /// <summary>
        /// Kit flag, a non-nullable bool required in the contract and mapped to INDICA_KIT.
        /// OnSearchingReplacement filters source rows on INDICA_KIT true but does not copy the
        /// flag. Its rows hold false here even though every source row passed that filter.
        /// </summary>
        [DataMember(IsRequired=true, Name="IndicaKit", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Indica Kit", Description="", Order=29, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.INDICA_KIT];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.INDICA_KIT")]
        public bool IndicaKit
        {
            get
            {
                return this._IndicaKit;
            }
            set
            {
                // Bool comparison: setting false on a new instance does nothing, since false is
                // the default.
                if ((this._IndicaKit != value))
                {
                    this.ValidateProperty("IndicaKit", value);
                    this.RaiseDataMemberChanging("IndicaKit");
                    this._IndicaKit = value;
                    this.RaiseDataMemberChanged("IndicaKit");
                }
            }
        }
        /// <summary>
        /// Backing field for IndicaKit, false by default.
        /// </summary>
        private bool _IndicaKit;
        
        /// <summary>
        /// Markup, a nullable decimal with precision 38,2 displayed as N6. OnSearchingReplacement
        /// stores the plain average of MARKUP over the group's rows. Markups of 20 and 40 give 30
        /// even if one row sold far more than the other.
        /// </summary>
        [DataMember(Name="Markup", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Markup", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.MARKUP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.MARKUP")]
        public Nullable<decimal> Markup
        {
            get
            {
                return this._Markup;
            }
            set
            {
                // A change from 30 to 30.00 compares equal as decimals and raises nothing, while
                // 30 to null does raise.
                if ((Nullable.Equals(this._Markup, value) != true))
                {
                    this.ValidateProperty("Markup", value);
                    this.RaiseDataMemberChanging("Markup");
                    this._Markup = value;
                    this.RaiseDataMemberChanged("Markup");
                }
            }
        }
        /// <summary>
        /// Backing field for Markup.
        /// </summary>
        private Nullable<decimal> _Markup;
        
        /// <summary>
        /// Operator name, up to 120 characters, display Order 19, hidden from generated columns. It
        /// maps to NOME_OPERADOR and stays null in grouped rows.
        /// </summary>
        [DataMember(Name="NomeOperador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Operador", Description="", Order=19, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.NOME_OPERADOR")]
        public string NomeOperador
        {
            get
            {
                return this._NomeOperador;
            }
            set
            {
                if ((this._NomeOperador != value))
                {
                    this.ValidateProperty("NomeOperador", value);
                    this.RaiseDataMemberChanging("NomeOperador");
                    this._NomeOperador = value;
                    this.RaiseDataMemberChanged("NomeOperador");
                }
            }
        }
        /// <summary>
        /// Backing field for NomeOperador.
        /// </summary>
        private string _NomeOperador;
        
        /// <summary>
        /// Seller name, up to 120 characters, display Order 20, hidden from generated columns. It
        /// maps to NOME_VENDEDOR and stays null in grouped rows.
        /// </summary>
        [DataMember(Name="NomeVendedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Vendedor", Description="", Order=20, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [Beltaro.Tools.FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR")]
        public string NomeVendedor
        {
            get
            {
                return this._NomeVendedor;
            }
            set
            {
                if ((this._NomeVendedor != value))
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }
        /// <summary>
        /// Backing field for NomeVendedor.
        /// </summary>
        private string _NomeVendedor;
        
        /// <summary>
        /// Percentage share with precision 5,2, displayed as N2 and required in the contract. Its
        /// EdmKey is 0, it is excluded as a filter, and it has no entry in CreateMetaDataMaps, so
        /// it exists only as a computed value. OnSearchingReplacement sets it to net value over the
        /// average total, times 100. A net of 250 against an average total of 2000 gives 12.5.
        /// </summary>
        [DataMember(IsRequired=true, Name="Participacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="% Part", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public Nullable<decimal> Participacao
        {
            get
            {
                return this._Participacao;
            }
            set
            {
                // Nullable.Equals lets a computed 0 replace a null share, and that counts as a
                // change.
                if ((Nullable.Equals(this._Participacao, value) != true))
                {
                    this.ValidateProperty("Participacao", value);
                    this.RaiseDataMemberChanging("Participacao");
                    this._Participacao = value;
                    this.RaiseDataMemberChanged("Participacao");
                }
            }
        }
        /// <summary>
        /// Backing field for Participacao.
        /// </summary>
        private Nullable<decimal> _Participacao;
        
        /// <summary>
        /// Average price with precision 38,5 and currency format C2. Its metadata declares
        /// AggregationFunction Sum, its EdmKey is 0, and it has no column map.
        /// OnSearchingReplacement derives it per group as net value over sold volume, with 0 when
        /// either total is 0. Net 200 over volume 8 gives 25.
        /// </summary>
        [DataMember(Name="PrecoMedio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Preço Médio", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public Nullable<decimal> PrecoMedio
        {
            get
            {
                return this._PrecoMedio;
            }
            set
            {
                // Equal decimals skip the setter path, so re-assigning the same computed price is
                // silent.
                if ((Nullable.Equals(this._PrecoMedio, value) != true))
                {
                    this.ValidateProperty("PrecoMedio", value);
                    this.RaiseDataMemberChanging("PrecoMedio");
                    this._PrecoMedio = value;
                    this.RaiseDataMemberChanged("PrecoMedio");
                }
            }
        }
        /// <summary>
        /// Backing field for PrecoMedio.
        /// </summary>
        private Nullable<decimal> _PrecoMedio;
        
        /// <summary>
        /// Returned item count with precision 38,3, displayed without decimals (N0), and with Sum
        /// aggregation in its metadata. Grouped rows hold the total of QTDE_ITEM_DEVOLUCAO. Returns
        /// of 2 and 1 give 3.
        /// </summary>
        [DataMember(Name="QtdeItemDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Qtd. Itens Devolução", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")]
        public Nullable<decimal> QtdeItemDevolucao
        {
            get
            {
                return this._QtdeItemDevolucao;
            }
            set
            {
                if ((Nullable.Equals(this._QtdeItemDevolucao, value) != true))
                {
                    this.ValidateProperty("QtdeItemDevolucao", value);
                    this.RaiseDataMemberChanging("QtdeItemDevolucao");
                    this._QtdeItemDevolucao = value;
                    this.RaiseDataMemberChanged("QtdeItemDevolucao");
                }
            }
        }
        /// <summary>
        /// Backing field for QtdeItemDevolucao.
        /// </summary>
        private Nullable<decimal> _QtdeItemDevolucao;
        
        /// <summary>
        /// Returned volume, display Order 43. Grouped rows hold the sum of
        /// QTDE_ITEM_DEVOLUCAO_VOLUME, though its metadata lists AggregationFunction None rather
        /// than Sum.
        /// </summary>
        [DataMember(Name="QtdeItemDevolucaoVolume", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Volume Devolução", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")]
        public Nullable<decimal> QtdeItemDevolucaoVolume
        {
            get
            {
                return this._QtdeItemDevolucaoVolume;
            }
            set
            {
                if ((Nullable.Equals(this._QtdeItemDevolucaoVolume, value) != true))
                {
                    this.ValidateProperty("QtdeItemDevolucaoVolume", value);
                    this.RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
                    this._QtdeItemDevolucaoVolume = value;
                    this.RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
                }
            }
        }
        /// <summary>
        /// Backing field for QtdeItemDevolucaoVolume.
        /// </summary>
        private Nullable<decimal> _QtdeItemDevolucaoVolume;
        
        /// <summary>
        /// Sold item count with precision 38,3, displayed as N0. Grouped rows sum QTDE_ITEM_VENDA,
        /// and its metadata lists Sum aggregation.
        /// </summary>
        [DataMember(Name="QtdeItemVenda", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Qtd. Itens", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA")]
        public Nullable<decimal> QtdeItemVenda
        {
            get
            {
                return this._QtdeItemVenda;
            }
            set
            {
                if ((Nullable.Equals(this._QtdeItemVenda, value) != true))
                {
                    this.ValidateProperty("QtdeItemVenda", value);
                    this.RaiseDataMemberChanging("QtdeItemVenda");
                    this._QtdeItemVenda = value;
                    this.RaiseDataMemberChanged("QtdeItemVenda");
                }
            }
        }
        /// <summary>
        /// Backing field for QtdeItemVenda.
        /// </summary>
        private Nullable<decimal> _QtdeItemVenda;
        
        /// <summary>
        /// Sold items net of returns. The value is summed from its own view column, not computed
        /// here from QtdeItemVenda and QtdeItemDevolucao. Group values 5 and 3 give 8.
        /// </summary>
        [DataMember(Name="QtdeItemVendaMenosDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Qtd. Itens - Devolução", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
        public Nullable<decimal> QtdeItemVendaMenosDevolucao
        {
            get
            {
                return this._QtdeItemVendaMenosDevolucao;
            }
            set
            {
                if ((Nullable.Equals(this._QtdeItemVendaMenosDevolucao, value) != true))
                {
                    this.ValidateProperty("QtdeItemVendaMenosDevolucao", value);
                    this.RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
                    this._QtdeItemVendaMenosDevolucao = value;
                    this.RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
                }
            }
        }
        /// <summary>
        /// Backing field for QtdeItemVendaMenosDevolucao.
        /// </summary>
        private Nullable<decimal> _QtdeItemVendaMenosDevolucao;
        
        /// <summary>
        /// Sold volume, display Order 47. Grouped rows sum QTDE_ITEM_VENDA_VOLUME, and that same
        /// total is the divisor for PrecoMedio, so a zero total here makes PrecoMedio 0.
        /// </summary>
        [DataMember(Name="QtdeItemVendaVolume", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Volume", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
        public Nullable<decimal> QtdeItemVendaVolume
        {
            get
            {
                return this._QtdeItemVendaVolume;
            }
            set
            {
                if ((Nullable.Equals(this._QtdeItemVendaVolume, value) != true))
                {
                    this.ValidateProperty("QtdeItemVendaVolume", value);
                    this.RaiseDataMemberChanging("QtdeItemVendaVolume");
                    this._QtdeItemVendaVolume = value;
                    this.RaiseDataMemberChanged("QtdeItemVendaVolume");
                }
            }
        }
        /// <summary>
        /// Backing field for QtdeItemVendaVolume.
        /// </summary>
        private Nullable<decimal> _QtdeItemVendaVolume;
        
        /// <summary>
        /// Sold volume net of returned volume, summed per group from its own view column, with Sum
        /// aggregation in its metadata. It shares display Order 25 with
        /// QtdeItemVendaMenosDevolucao.
        /// </summary>
        [DataMember(Name="QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Volume - Devolução", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
        public Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
        {
            get
            {
                return this._QtdeItemVendaVolumeMenosDevolucaoVolume;
            }
            set
            {
                // Clearing a net volume to null or setting its first value both count as changes
                // under Nullable.Equals and run validation.
                if ((Nullable.Equals(this._QtdeItemVendaVolumeMenosDevolucaoVolume, value) != true))
                {
                    this.ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
                    this.RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
                    this._QtdeItemVendaVolumeMenosDevolucaoVolume = value;
                    this.RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
                }
            }
        }
        /// <summary>
        /// Backing field for QtdeItemVendaVolumeMenosDevolucaoVolume.
        /// </summary>
        private Nullable<decimal> _QtdeItemVendaVolumeMenosDevolucaoVolume;
        
        /// <summary>
        /// Gross sales value with precision 38,5 and currency format C2. Grouped rows sum
        /// VALOR_BRUTO_VENDA. Rows of 120 and 80 give 200.
        /// </summary>
        [DataMember(Name="ValorBrutoVenda", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Valor Bruto", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
        public Nullable<decimal> ValorBrutoVenda
        {
            get
            {
                return this._ValorBrutoVenda;
            }
            set
            {
                if ((Nullable.Equals(this._ValorBrutoVenda, value) != true))
                {
                    this.ValidateProperty("ValorBrutoVenda", value);
                    this.RaiseDataMemberChanging("ValorBrutoVenda");
                    this._ValorBrutoVenda = value;
                    this.RaiseDataMemberChanged("ValorBrutoVenda");
                }
            }
        }
        /// <summary>
        /// Backing field for ValorBrutoVenda.
        /// </summary>
        private Nullable<decimal> _ValorBrutoVenda;
        
        /// <summary>
        /// Average unit cost with precision 15,2, displayed as N6. Grouped rows hold the plain
        /// average of VALOR_CUSTO_MEDIO_UNITARIO, so rows of 4 and 6 give 5 regardless of how much
        /// each sold.
        /// </summary>
        [DataMember(Name="ValorCustoMedioUnitario", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Custo Médio Unitário", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO")]
        public Nullable<decimal> ValorCustoMedioUnitario
        {
            get
            {
                return this._ValorCustoMedioUnitario;
            }
            set
            {
                if ((Nullable.Equals(this._ValorCustoMedioUnitario, value) != true))
                {
                    this.ValidateProperty("ValorCustoMedioUnitario", value);
                    this.RaiseDataMemberChanging("ValorCustoMedioUnitario");
                    this._ValorCustoMedioUnitario = value;
                    this.RaiseDataMemberChanged("ValorCustoMedioUnitario");
                }
            }
        }
        /// <summary>
        /// Backing field for ValorCustoMedioUnitario.
        /// </summary>
        private Nullable<decimal> _ValorCustoMedioUnitario;
        
        /// <summary>
        /// Item discount value with precision 38,5 and currency format C2. Grouped rows sum
        /// VALOR_DESCONTO_ITEM.
        /// </summary>
        [DataMember(Name="ValorDescontoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Desconto Itens", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
        public Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                if ((Nullable.Equals(this._ValorDescontoItem, value) != true))
                {
                    this.ValidateProperty("ValorDescontoItem", value);
                    this.RaiseDataMemberChanging("ValorDescontoItem");
                    this._ValorDescontoItem = value;
                    this.RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        /// <summary>
        /// Backing field for ValorDescontoItem.
        /// </summary>
        private Nullable<decimal> _ValorDescontoItem;
        
        /// <summary>
        /// Subtotal discount share with precision 38,2. Grouped rows sum
        /// VALOR_DESCONTO_SUBTOTAL_RATEIO, so the pro-rated parts of one basket add up across the
        /// group.
        /// </summary>
        [DataMember(Name="ValorDescontoSubtotalRateio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Desconto Subtotal", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
        public Nullable<decimal> ValorDescontoSubtotalRateio
        {
            get
            {
                return this._ValorDescontoSubtotalRateio;
            }
            set
            {
                if ((Nullable.Equals(this._ValorDescontoSubtotalRateio, value) != true))
                {
                    this.ValidateProperty("ValorDescontoSubtotalRateio", value);
                    this.RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
                    this._ValorDescontoSubtotalRateio = value;
                    this.RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
                }
            }
        }
        /// <summary>
        /// Backing field for ValorDescontoSubtotalRateio.
        /// </summary>
        private Nullable<decimal> _ValorDescontoSubtotalRateio;
        
        /// <summary>
        /// Return value with precision 38,5. Grouped rows sum VALOR_DEVOLUCAO.
        /// </summary>
        [DataMember(Name="ValorDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Valor Devolução", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
        public Nullable<decimal> ValorDevolucao
        {
            get
            {
                return this._ValorDevolucao;
            }
            set
            {
                if ((Nullable.Equals(this._ValorDevolucao, value) != true))
                {
                    this.ValidateProperty("ValorDevolucao", value);
                    this.RaiseDataMemberChanging("ValorDevolucao");
                    this._ValorDevolucao = value;
                    this.RaiseDataMemberChanged("ValorDevolucao");
                }
            }
        }
        /// <summary>
        /// Backing field for ValorDevolucao.
        /// </summary>
        private Nullable<decimal> _ValorDevolucao;
        
        /// <summary>
        /// Net sales value with precision 38,2. Grouped rows sum VALOR_LIQUIDO_VENDA, and that same
        /// total is the numerator of both PrecoMedio and Participacao. A zero total makes
        /// PrecoMedio 0 and Participacao 0 whenever its denominator is non-zero.
        /// </summary>
        [DataMember(Name="ValorLiquidoVenda", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Valor Líquido", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
        public Nullable<decimal> ValorLiquidoVenda
        {
            get
            {
                return this._ValorLiquidoVenda;
            }
            set
            {
                // A recomputed total equal to the stored one raises nothing; any other value,
                // including null, goes through validation and both notices.
                if ((Nullable.Equals(this._ValorLiquidoVenda, value) != true))
                {
                    this.ValidateProperty("ValorLiquidoVenda", value);
                    this.RaiseDataMemberChanging("ValorLiquidoVenda");
                    this._ValorLiquidoVenda = value;
                    this.RaiseDataMemberChanged("ValorLiquidoVenda");
                }
            }
        }
        /// <summary>
        /// Backing field for ValorLiquidoVenda.
        /// </summary>
        private Nullable<decimal> _ValorLiquidoVenda;
        
        /// <summary>
        /// Net sales value after returns with precision 38,5. Grouped rows sum its own view column,
        /// not ValorLiquidoVenda minus ValorDevolucao computed here.
        /// </summary>
        [DataMember(Name="ValorLiquidoVendaMenosDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Valor Líq. - Dev.", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
    [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
        public Nullable<decimal> ValorLiquidoVendaMenosDevolucao
        {
            get
            {
                return this._ValorLiquidoVendaMenosDevolucao;
            }
            set
            {
                if ((Nullable.Equals(this._ValorLiquidoVendaMenosDevolucao, value) != true))
                {
                    this.ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
                    this.RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
                    this._ValorLiquidoVendaMenosDevolucao = value;
                    this.RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
                }
            }
        }
        /// <summary>
        /// Backing field for ValorLiquidoVendaMenosDevolucao.
        /// </summary>
        private Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;
        
        /// <summary>
        /// Auto-property with no validation or notices. It is this row's side of the association to
        /// VResumoVendasFiltro and is matched against the filter's EntityUniqueKey. Nothing in this
        /// class sets it, so it stays Guid.Empty unless a caller assigns it.
        /// </summary>
        [DataMember(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public System.Guid EntityParentUniqueKey
        {
            get;set;
        }
        
        /// <summary>
        /// Declared as the row key, matching PrimaryKeys in the class attribute. Grouped rows have
        /// no natural single key, so each instance carries a Guid instead.
        /// </summary>
        [DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Key()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // On a read while IsNullOrEmpty reports the stored key as unset, a new Guid is
                // made and written straight to the field, without validation or notices. Later
                // reads then return the same value, and each new instance gets its own Guid.
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = System.Guid.NewGuid();
                return _entityUniqueKey;
            }
            set
            {
                // An explicit set still validates and raises both notices. Once a key is stored,
                // the getter stops generating new ones.
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        /// <summary>
        /// Backing field for EntityUniqueKey, filled lazily by the getter or by the setter.
        /// </summary>
        private System.Guid _entityUniqueKey;
        
        /// <summary>
        /// Navigation to the filter entity that LoadParent fills. Include lets the domain service
        /// send the filter along with this row. The Association names EntityParentUniqueKey here
        /// and EntityUniqueKey on the filter as the key pair, with this side holding the foreign
        /// key.
        /// </summary>
        [DataMember(Name="VResumoVendasFiltro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [System.ComponentModel.DataAnnotations.Association("FK_VResumoVendasFiltro_VResumoVendas_KitSku", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
        public VResumoVendasFiltro VResumoVendasFiltro
        {
            get
            {
                return this._VResumoVendasFiltro;
            }
            set
            {
                // Unlike the data fields, this setter skips ValidateProperty and the data-member
                // notices and raises only RaisePropertyChanged, and only when the value differs.
                if ((this._VResumoVendasFiltro != value))
                {
                    this._VResumoVendasFiltro = value;
                    this.RaisePropertyChanged("VResumoVendasFiltro");
                }
            }
        }
        /// <summary>
        /// Backing field for VResumoVendasFiltro, null until LoadParent or a caller sets it.
        /// </summary>
        private VResumoVendasFiltro _VResumoVendasFiltro;
    #endregion
        /// <summary>
        /// Extends the base metadata with this class's column map on V_RESUMO_VENDAS, which the
        /// base Entity machinery reads to relate properties to view columns.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list, so entries contributed by Entity stay in place.
            var maps = base.CreateMetaDataMaps();
            // Finds the entry by its qualified set name, using only the first match if several
            // share it.
            var emap = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
            // When no entry exists, one is created with CheckExistence false and the EF type
            // V_RESUMO_VENDAS, then added to the list so the property maps below have somewhere to
            // go.
            if (emap == null)
            {
                emap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS),
                    QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS"
                };
                maps.Add(emap);
            }
            // Each map pairs a property (Source) with a view column (Target) under the same EdmKey
            // the property's BeltaroPublicationField declares. None is marked key or foreign key,
            // and none is flagged not updatable. IdCatalogo, Participacao and PrecoMedio get no
            // map because they have no view column.
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_KIT", Source = "IdKit", Target = "ID_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.MARKUP", Source = "Markup", Target = "MARKUP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_KIT", Source = "CodKit", Target = "COD_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // CodLoja maps to COD_LOJA even though OnSearchingReplacement writes an empty string
            // into it; the map ties the field to its column for filtering and updates, not for
            // that projection.
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_KIT", Source = "DescKit", Target = "DESC_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // IndicaKit maps to INDICA_KIT, the column OnSearchingReplacement filters on before
            // grouping.
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.INDICA_KIT", Source = "IndicaKit", Target = "INDICA_KIT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // DataAtendimento maps to DATA_ATENDIMENTO, the column named by its FilterDataKey for
            // date filtering.
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // ValorLiquidoVenda maps to VALOR_LIQUIDO_VENDA, the column whose group total drives
            // PrecoMedio and Participacao.
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA", Source = "CustoMercadoriaVendida", Target = "CUSTO_MERCADORIA_VENDIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO", Source = "ValorCustoMedioUnitario", Target = "VALOR_CUSTO_MEDIO_UNITARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            emap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" });
            // Returns the list obtained from the base call, now also holding this class's entry
            // and property maps.
            return maps;
        }
    }
}

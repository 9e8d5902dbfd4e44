/*
 * Builds a read-only, per-hour sales summary on top of the V_RESUMO_VENDAS query. The static
 * OnSearchingReplacement takes the query returned by
 * VResumoVendas_Loja.CriaVResumoVendasByRawQuery and groups its rows by the hour of HORA_INICIO.
 * For each hour it projects one VResumoVendas_FaixaHoraria carrying summed quantities and values,
 * plus ratios derived from those sums. Every public data property uses the same setter pattern
 * from the Beltaro.Data.Entity base: compare, validate, raise changing, assign, raise changed. Its
 * attributes carry the display, filter and column metadata the framework reads. CreateMetaDataMaps
 * ties the column-backed properties to V_RESUMO_VENDAS columns, and LoadParent attaches a
 * VResumoVendasFiltro through the association keyed on EntityParentUniqueKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;
#pragma warning disable 1591   
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell

{
    /// <summary>
    /// The class attributes publish the type as a view with IsUpdatable false, keyed by
    /// VResumoVendas_FaixaHoraria.EntityUniqueKey and bound to the BeltaroOperacional EDM. The
    /// FunctionalPoint string sets DisplayName "Faixa Horária", names V_RESUMO_VENDAS as both
    /// entity and parent entity, and sets IsIQueryable true, which matches OnSearchingReplacement
    /// returning an IQueryable. The DataContract Name pins the wire name independently of the CLR
    /// name, so renaming the class alone leaves the contract unchanged.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "VResumoVendas_FaixaHoraria.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Faixa Horária];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "VResumoVendas_FaixaHoraria")]
    public class VResumoVendas_FaixaHoraria : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields hold the raw values that the property setters compare against to decide
        /// whether to validate and notify. Code that writes a field directly skips ValidateProperty
        /// and both change events.
        /// </summary>
        private string _CodLoja;
        private string _CodOperador;
        private string _CodSku;
        private string _CodVendedor;
        /// <summary>
        /// Non-nullable DateTime: rows built by the hourly grouping never assign it, so it keeps
        /// default(DateTime), which is DateTime.MinValue, instead of being null.
        /// </summary>
        private System.DateTime _DataAtendimento;
        private string _DescLoja;
        private string _DescSku;
        private string _FaixaHoraria;
        /// <summary>
        /// Nullable although its property is marked IsRequired in the data contract; required there
        /// only means the element must be present, and with EmitDefaultValue true a null is still
        /// written.
        /// </summary>
        private System.Nullable<int> _IdCatalogo;
        /// <summary>
        /// Plain int, so a row from the hourly projection, which never sets it, reports 0 rather
        /// than null.
        /// </summary>
        private int _IdLoja;
        private System.Nullable<int> _IdOperador;
        private System.Nullable<int> _IdSku;
        private System.Nullable<int> _IdVendedor;
        private string _NomeOperador;
        private string _NomeVendedor;
        /// <summary>
        /// From here the decimal fields hold either per-hour sums or ratios computed in
        /// OnSearchingReplacement; any field the projection does not assign stays null.
        /// </summary>
        private System.Nullable<decimal> _OutrosValores;
        private System.Nullable<decimal> _Participacao;
        private System.Nullable<decimal> _PecasPorAtendimento;
        private System.Nullable<decimal> _PrecoMedio;
        private System.Nullable<decimal> _QtdeCupomDevolucao;
        private System.Nullable<decimal> _QtdeCupomVenda;
        private System.Nullable<decimal> _QtdeItemCartaoPresente;
        private System.Nullable<decimal> _QtdeItemDevolucao;
        private System.Nullable<decimal> _QtdeItemDevolucaoVolume;
        private System.Nullable<decimal> _QtdeItemValeOmni;
        private System.Nullable<decimal> _QtdeItemVenda;
        private System.Nullable<decimal> _QtdeItemVendaMenosDevolucao;
        private System.Nullable<decimal> _QtdeItemVendaVolume;
        private System.Nullable<decimal> _QtdeItemVendaVolumeMenosDevolucaoVolume;
        private System.Nullable<decimal> _QtdeShowrooming;
        private System.Nullable<decimal> _TicketMedio;
        private System.Nullable<decimal> _ValorBrutoShowrooming;
        private System.Nullable<decimal> _ValorBrutoVenda;
        private System.Nullable<decimal> _ValorCartaoPresente;
        private System.Nullable<decimal> _ValorDescontoItem;
        private System.Nullable<decimal> _ValorDescontoSubtotalRateio;
        private System.Nullable<decimal> _ValorDescShowrooming;
        private System.Nullable<decimal> _ValorDevolucao;
        private System.Nullable<decimal> _ValorLiquidoVenda;
        private System.Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;
        private System.Nullable<decimal> _ValorShowrooming;
        private System.Nullable<decimal> _ValorValeOmni;

        /// <summary>
        /// Starts as Guid.Empty and is filled lazily by the EntityUniqueKey getter on first read,
        /// so a fresh row gets its identity only when something asks for it.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// Holds the parent filter entity set by LoadParent or by whoever assigns the association
        /// property; it has no entry in the V_RESUMO_VENDAS column map.
        /// </summary>
        private VResumoVendasFiltro _VResumoVendasFiltro;

         /// <summary>
         /// Fetches a parent VResumoVendasFiltro through the domain service and stores it through
         /// the VResumoVendasFiltro property. The search list stays empty, so no criteria narrow
         /// the query, and FirstOrDefault takes the first record returned, or null when there is
         /// none. The result is not compared against EntityParentUniqueKey here, so the link
         /// depends entirely on what the service returns first.
         /// </summary>
         public void LoadParent(ConsResumoVendasUpsellDomainService context)
        {

                // The list is left without entries, so the serialized query built from it carries
                // no search conditions.
                List<EntitySearch> entitySearchList1 = new List<EntitySearch>();
                
                // SerializationManager turns the typed list into the string form that
                // GetVResumoVendasFiltroByEntitySearchNoAssociations takes as its dynamic query
                // argument.
                var dynQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList1);
                // Select(r => r) is an identity projection, so the element kept is the service's
                // own instance. Assigning it through the property raises PropertyChanged only when
                // it differs by reference from the current one.
                VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(dynQuery, "")
                     .Select(r => r)
                     .FirstOrDefault();
                
        }


        
        /// <summary>
        /// Returns a new list whose only element is this row, since the type declares no child
        /// collections to flatten. Each call allocates a fresh list, so a caller can add to it
        /// without touching the entity. The method is virtual so a derived type with details can
        /// append them.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var flatEntities = new List<object>() { this };
            return flatEntities;
        }

        /// <summary>
        /// Has no body because this type declares no detail collections to reset; it is virtual so
        /// a derived type can clear its own.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Display order 1 with the label "Cód. Loja", at most 20 characters through
        /// BeltaroStringLength, and shown as a LookUpTextBox. IsRequired makes
        /// DataContractSerializer reject a message that lacks the element. OnSearchingReplacement
        /// sets it to an empty string rather than leaving it null, since a group keyed only by hour
        /// has no single store. FilterDataKey points filters at V_RESUMO_VENDAS.COD_LOJA, and
        /// CreateMetaDataMaps pairs it with COD_LOJA.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Cód. Loja",         
         Description = "",
         Order = 1,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_LOJA")]
        public string CodLoja
        {
            get 
            {
                return _CodLoja;
            }
            set
            {
                // The inequality guard makes repeated assignment of the same value silent, with no
                // validation and no events. String != is an ordinal comparison, so "a" and "A"
                // count as different values and do raise a change.
                if (_CodLoja != value)
                {
                    // Validation runs before anything is changed. If ValidateProperty throws, the
                    // field keeps its old value and neither change event is raised.
                    ValidateProperty("CodLoja", value);
                    // The changing notice goes out while the old value is still in the field, and
                    // the changed notice goes out after the assignment, so listeners see old then
                    // new. Every setter in this class repeats this order; keep it when editing any
                    // of them.
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        /// <summary>
        /// Optional in the data contract, nullable per IsNull[true], 20 characters at most, and
        /// display order 2. The hourly projection never assigns it, so on those rows it is null. It
        /// is still column-mapped to COD_OPERADOR in CreateMetaDataMaps and filterable through
        /// V_RESUMO_VENDAS.COD_OPERADOR.
        /// </summary>
        [DataMember(Name = "CodOperador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Cód. Operador",         
         Description = "",
         Order = 2,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR")]
        public string CodOperador
        {
            get 
            {
                return _CodOperador;
            }
            set
            {
                if (_CodOperador != value)
                {
                    ValidateProperty("CodOperador", value);
                    RaiseDataMemberChanging("CodOperador");
                    _CodOperador = value;
                    RaiseDataMemberChanged("CodOperador");
                }
            }
        }
        
        /// <summary>
        /// Labelled "Cód. Produto" at display order 3, with a 25-character limit, wider than the 20
        /// used by the other code fields. It stays null on hourly rows because the grouping
        /// discards per-product detail. CreateMetaDataMaps pairs it with COD_SKU.
        /// </summary>
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Cód. Produto",         
         Description = "",
         Order = 3,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_SKU")]
        public string CodSku
        {
            get 
            {
                return _CodSku;
            }
            set
            {
                if (_CodSku != value)
                {
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }
        
        /// <summary>
        /// Shaped like CodOperador: optional, nullable, 20 characters, display order 4 with the
        /// label "Cod Vendedor", filterable through V_RESUMO_VENDAS.COD_VENDEDOR. It is left null
        /// by the hourly projection.
        /// </summary>
        [DataMember(Name = "CodVendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Cod Vendedor",         
         Description = "",
         Order = 4,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR")]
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
        /// Required, non-nullable date at display order 6, shown in a DateTimeTextBox with the
        /// short date format "d". Its display description states a 92-day maximum interval; this
        /// class keeps that only as metadata and checks no range itself. On hourly rows the
        /// property is never assigned and reads DateTime.MinValue. FilterDataKey directs date
        /// filters to V_RESUMO_VENDAS.DATA_ATENDIMENTO.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataAtendimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Data do Atendimento",         
         Description = "Intervalo máximo 92 dias",
         Order = 6,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
        public System.DateTime DataAtendimento
        {
            get 
            {
                return _DataAtendimento;
            }
            set
            {
                // DateTime != compares only the tick count, so a new value equal in ticks but
                // different in Kind counts as unchanged, and no validation or event happens.
                if (_DataAtendimento != value)
                {
                    ValidateProperty("DataAtendimento", value);
                    RaiseDataMemberChanging("DataAtendimento");
                    _DataAtendimento = value;
                    RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }
        
        /// <summary>
        /// Required, up to 60 characters, labelled "Loja" at display order 8 and shown as a
        /// LookUpTextBox like CodLoja. The hourly projection does not set it, so it travels as
        /// null; IsRequired is met because EmitDefaultValue still writes the element. It is mapped
        /// to DESC_LOJA.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Loja",         
         Description = "",
         Order = 8,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DESC_LOJA")]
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
        /// Optional product description of up to 120 characters, display order 9 with the label
        /// "Produto". It is null on rows built per hour and column-mapped to DESC_SKU.
        /// </summary>
        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Produto",         
         Description = "",
         Order = 9,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DESC_SKU")]
        public string DescSku
        {
            get 
            {
                return _DescSku;
            }
            set
            {
                if (_DescSku != value)
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }
        
        [DataMember(IsRequired = true, Name = "FaixaHoraria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Faixa Horária",         
         Description = "",
         Order = 0,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string FaixaHoraria
        {
            get 
            {
                return _FaixaHoraria;
            }
            set
            {
                if (_FaixaHoraria != value)
                {
                    ValidateProperty("FaixaHoraria", value);
                    RaiseDataMemberChanging("FaixaHoraria");
                    _FaixaHoraria = value;
                    RaiseDataMemberChanged("FaixaHoraria");
                }
            }
        }
        
        /// <summary>
        /// Required in the contract yet nullable, not editable, excluded as a filter, and carrying
        /// the literal EdmKey "null". No column map entry refers to it and the hourly projection
        /// never sets it, so it stays null on those rows.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdCatalogo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "IdCatalogo",         
         Description = "",
         Order = 0,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public System.Nullable<int> IdCatalogo
        {
            get 
            {
                return _IdCatalogo;
            }
            set
            {
                // Lifted != on Nullable<int>: null versus 5 is a change and null versus null is
                // not. Clearing a value that is already null therefore raises nothing.
                if (_IdCatalogo != value)
                {
                    ValidateProperty("IdCatalogo", value);
                    RaiseDataMemberChanging("IdCatalogo");
                    _IdCatalogo = value;
                    RaiseDataMemberChanged("IdCatalogo");
                }
            }
        }
        
        /// <summary>
        /// Required int at display order 13, shown in a NumericTextBox and mapped to ID_LOJA.
        /// Hourly rows leave it at 0, because it cannot hold null and the projection does not
        /// assign it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Id Loja",         
         Description = "",
         Order = 13,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_LOJA")]
        public int IdLoja
        {
            get 
            {
                return _IdLoja;
            }
            set
            {
                // A fresh instance already holds 0, so assigning 0 right after construction is
                // filtered out by this guard and raises no events.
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
        /// Optional nullable operator id at display order 14, mapped to ID_OPERADOR and filterable
        /// through V_RESUMO_VENDAS.ID_OPERADOR. It is null on hourly rows.
        /// </summary>
        [DataMember(Name = "IdOperador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Id Operador",         
         Description = "",
         Order = 14,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR")]
        public System.Nullable<int> IdOperador
        {
            get 
            {
                return _IdOperador;
            }
            set
            {
                if (_IdOperador != value)
                {
                    ValidateProperty("IdOperador", value);
                    RaiseDataMemberChanging("IdOperador");
                    _IdOperador = value;
                    RaiseDataMemberChanged("IdOperador");
                }
            }
        }
        
        /// <summary>
        /// Optional nullable product id at display order 15, mapped to ID_SKU. It is the first
        /// entry CreateMetaDataMaps adds, and it is null on hourly rows.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Id Sku",         
         Description = "",
         Order = 15,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_SKU")]
        public System.Nullable<int> IdSku
        {
            get 
            {
                return _IdSku;
            }
            set
            {
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        /// <summary>
        /// Optional nullable seller id at display order 16, mapped to ID_VENDEDOR. The hourly
        /// projection leaves it null.
        /// </summary>
        [DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Id Vendedor",         
         Description = "",
         Order = 16,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR")]
        public System.Nullable<int> IdVendedor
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
        /// Operator name of up to 120 characters, display order 19 with the label "Operador",
        /// mapped to NOME_OPERADOR. Rows built per hour leave it null.
        /// </summary>
        [DataMember(Name = "NomeOperador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Operador",         
         Description = "",
         Order = 19,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR")]
        public string NomeOperador
        {
            get 
            {
                return _NomeOperador;
            }
            set
            {
                if (_NomeOperador != value)
                {
                    ValidateProperty("NomeOperador", value);
                    RaiseDataMemberChanging("NomeOperador");
                    _NomeOperador = value;
                    RaiseDataMemberChanged("NomeOperador");
                }
            }
        }
        
        /// <summary>
        /// Seller name of up to 120 characters, display order 20 with the label "Vendedor", mapped
        /// to NOME_VENDEDOR. It stays null on hourly rows.
        /// </summary>
        [DataMember(Name = "NomeVendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Vendedor",         
         Description = "",
         Order = 20,
         AutoGenerateField = false,
         GroupName = "",
         ResourceType = null
         )]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR")]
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
        /// Required, currency-formatted (C2), not editable and excluded as a filter. The hourly
        /// projection fills it with Sum(OUTROS_VALORES) per hour. Its EdmKey is "0" and no entry in
        /// CreateMetaDataMaps refers to it, so the projection is the only place in this class that
        /// sets it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "OutrosValores", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Outros Valores",         
         Description = "",
         Order = 0,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> OutrosValores
        {
            get 
            {
                return _OutrosValores;
            }
            set
            {
                if (_OutrosValores != value)
                {
                    ValidateProperty("OutrosValores", value);
                    RaiseDataMemberChanging("OutrosValores");
                    _OutrosValores = value;
                    RaiseDataMemberChanged("OutrosValores");
                }
            }
        }
        
        /// <summary>
        /// Percentage share, labelled "% Part", formatted N2 with Precision[5:2]. Computed per hour
        /// as Sum(VALOR_LIQUIDO_VENDA) divided by the average of
        /// VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL, times 100, or 0 when that average is exactly 0.
        /// Example: an hour summing 2,500 against an average total of 10,000 gives 2,500 / 10,000 ×
        /// 100 = 25. The denominator is an average, not a sum; when every row carries the same
        /// total, the average equals that total.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Participacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "% Part",         
         Description = "",
         Order = 0,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> Participacao
        {
            get 
            {
                return _Participacao;
            }
            set
            {
                if (_Participacao != value)
                {
                    ValidateProperty("Participacao", value);
                    RaiseDataMemberChanging("Participacao");
                    _Participacao = value;
                    RaiseDataMemberChanged("Participacao");
                }
            }
        }
        
        /// <summary>
        /// Shown as "PA" with two decimals. Per hour it is Sum(QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)
        /// divided by Sum(QTDE_CUPOM_VENDA) + Sum(QTDE_UPSELLS) − Sum(QTDE_CUPOM_DEVOLUCAO), or 0
        /// when that count is exactly 0. Example: 30 net items over 10 sale coupons, 3 upsells and
        /// 1 return coupon gives 30 / 12 = 2.5. The same denominator drives TicketMedio, so keep
        /// the two formulas in step.
        /// </summary>
        [DataMember(Name = "PecasPorAtendimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "PA",         
         Description = "",
         Order = 28,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> PecasPorAtendimento
        {
            get 
            {
                return _PecasPorAtendimento;
            }
            set
            {
                if (_PecasPorAtendimento != value)
                {
                    ValidateProperty("PecasPorAtendimento", value);
                    RaiseDataMemberChanging("PecasPorAtendimento");
                    _PecasPorAtendimento = value;
                    RaiseDataMemberChanged("PecasPorAtendimento");
                }
            }
        }
        
        /// <summary>
        /// Average price, currency-formatted, display order 28. Per hour it is
        /// Sum(VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / Sum(QTDE_ITEM_VENDA_MENOS_DEVOLUCAO), or 0
        /// when the net item sum is exactly 0. Example: 1,200 over 30 net items gives 40. Only an
        /// exact zero is caught, so a negative net quantity still divides and yields a negative
        /// price.
        /// </summary>
        [DataMember(Name = "PrecoMedio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Preço Médio",         
         Description = "",
         Order = 28,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> PrecoMedio
        {
            get 
            {
                return _PrecoMedio;
            }
            set
            {
                if (_PrecoMedio != value)
                {
                    ValidateProperty("PrecoMedio", value);
                    RaiseDataMemberChanging("PrecoMedio");
                    _PrecoMedio = value;
                    RaiseDataMemberChanged("PrecoMedio");
                }
            }
        }
        
        /// <summary>
        /// Return coupon count, whole-number format with Precision[38:0], display order 23. Per
        /// hour it is Sum(QTDE_CUPOM_DEVOLUCAO). The same sum is subtracted in the denominators of
        /// TicketMedio and PecasPorAtendimento. Its EdmKey is "0", it is excluded as a filter, and
        /// it is not column-mapped.
        /// </summary>
        [DataMember(Name = "QtdeCupomDevolucao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Qtd. Cupons Devolução",         
         Description = "",
         Order = 23,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> QtdeCupomDevolucao
        {
            get 
            {
                return _QtdeCupomDevolucao;
            }
            set
            {
                if (_QtdeCupomDevolucao != value)
                {
                    ValidateProperty("QtdeCupomDevolucao", value);
                    RaiseDataMemberChanging("QtdeCupomDevolucao");
                    _QtdeCupomDevolucao = value;
                    RaiseDataMemberChanged("QtdeCupomDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Sale coupon count, labelled "Qtd. Cupons", filled with Sum(QTDE_CUPOM_VENDA) per hour.
        /// That sum plus Sum(QTDE_UPSELLS) forms the positive part of the TicketMedio and
        /// PecasPorAtendimento denominators. The upsell count used there has no property of its own
        /// on this row.
        /// </summary>
        [DataMember(Name = "QtdeCupomVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Qtd. Cupons",         
         Description = "",
         Order = 23,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> QtdeCupomVenda
        {
            get 
            {
                return _QtdeCupomVenda;
            }
            set
            {
                if (_QtdeCupomVenda != value)
                {
                    ValidateProperty("QtdeCupomVenda", value);
                    RaiseDataMemberChanging("QtdeCupomVenda");
                    _QtdeCupomVenda = value;
                    RaiseDataMemberChanged("QtdeCupomVenda");
                }
            }
        }
        
        /// <summary>
        /// Gift-card item quantity, Sum(QTDE_ITEM_CARTAO_PRESENTE) per hour, mapped to the column
        /// of the same name. Stored with Precision[38:3] but displayed N0, so any fractional part
        /// is rounded in display only.
        /// </summary>
        [DataMember(Name = "QtdeItemCartaoPresente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Qtd. Cartão Presente",         
         Description = "",
         Order = 22,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")]
        public System.Nullable<decimal> QtdeItemCartaoPresente
        {
            get 
            {
                return _QtdeItemCartaoPresente;
            }
            set
            {
                if (_QtdeItemCartaoPresente != value)
                {
                    ValidateProperty("QtdeItemCartaoPresente", value);
                    RaiseDataMemberChanging("QtdeItemCartaoPresente");
                    _QtdeItemCartaoPresente = value;
                    RaiseDataMemberChanged("QtdeItemCartaoPresente");
                }
            }
        }
        
        /// <summary>
        /// Returned item quantity, Sum(QTDE_ITEM_DEVOLUCAO) per hour, display order 23, mapped and
        /// filterable through V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO.
        /// </summary>
        [DataMember(Name = "QtdeItemDevolucao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Qtd. Itens Devolução",         
         Description = "",
         Order = 23,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")]
        public System.Nullable<decimal> QtdeItemDevolucao
        {
            get 
            {
                return _QtdeItemDevolucao;
            }
            set
            {
                if (_QtdeItemDevolucao != value)
                {
                    ValidateProperty("QtdeItemDevolucao", value);
                    RaiseDataMemberChanging("QtdeItemDevolucao");
                    _QtdeItemDevolucao = value;
                    RaiseDataMemberChanged("QtdeItemDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Returned volume, labelled "Volume Devolução" at display order 43,
        /// Sum(QTDE_ITEM_DEVOLUCAO_VOLUME) per hour. Unlike most quantities its FunctionalPoint
        /// sets AggregationFunction None rather than Sum.
        /// </summary>
        [DataMember(Name = "QtdeItemDevolucaoVolume", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Volume Devolução",         
         Description = "",
         Order = 43,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")]
        public System.Nullable<decimal> QtdeItemDevolucaoVolume
        {
            get 
            {
                return _QtdeItemDevolucaoVolume;
            }
            set
            {
                if (_QtdeItemDevolucaoVolume != value)
                {
                    ValidateProperty("QtdeItemDevolucaoVolume", value);
                    RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
                    _QtdeItemDevolucaoVolume = value;
                    RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
                }
            }
        }
        
        /// <summary>
        /// Omni voucher item quantity, Sum(QTDE_ITEM_VALE_OMNI) per hour. It shares display order
        /// 22 with QtdeItemCartaoPresente and is mapped to QTDE_ITEM_VALE_OMNI.
        /// </summary>
        [DataMember(Name = "QtdeItemValeOmni", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Qtd. Vale Omni",         
         Description = "",
         Order = 22,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")]
        public System.Nullable<decimal> QtdeItemValeOmni
        {
            get 
            {
                return _QtdeItemValeOmni;
            }
            set
            {
                if (_QtdeItemValeOmni != value)
                {
                    ValidateProperty("QtdeItemValeOmni", value);
                    RaiseDataMemberChanging("QtdeItemValeOmni");
                    _QtdeItemValeOmni = value;
                    RaiseDataMemberChanged("QtdeItemValeOmni");
                }
            }
        }
        
        /// <summary>
        /// Sold item quantity, Sum(QTDE_ITEM_VENDA) per hour, display order 24, mapped to
        /// QTDE_ITEM_VENDA.
        /// </summary>
        [DataMember(Name = "QtdeItemVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Qtd. Itens",         
         Description = "",
         Order = 24,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")]
        public System.Nullable<decimal> QtdeItemVenda
        {
            get 
            {
                return _QtdeItemVenda;
            }
            set
            {
                if (_QtdeItemVenda != value)
                {
                    ValidateProperty("QtdeItemVenda", value);
                    RaiseDataMemberChanging("QtdeItemVenda");
                    _QtdeItemVenda = value;
                    RaiseDataMemberChanged("QtdeItemVenda");
                }
            }
        }
        
        /// <summary>
        /// Net item quantity, Sum(QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) per hour. It is summed again in
        /// the projection as the divisor of PrecoMedio and the numerator of PecasPorAtendimento, so
        /// it feeds three outputs on the row.
        /// </summary>
        [DataMember(Name = "QtdeItemVendaMenosDevolucao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Qtd. Itens - Devolução",         
         Description = "",
         Order = 25,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
        public System.Nullable<decimal> QtdeItemVendaMenosDevolucao
        {
            get 
            {
                return _QtdeItemVendaMenosDevolucao;
            }
            set
            {
                if (_QtdeItemVendaMenosDevolucao != value)
                {
                    ValidateProperty("QtdeItemVendaMenosDevolucao", value);
                    RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
                    _QtdeItemVendaMenosDevolucao = value;
                    RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Sold volume, labelled "Volume" at display order 47 with AggregationFunction None,
        /// Sum(QTDE_ITEM_VENDA_VOLUME) per hour, mapped to the same-named column.
        /// </summary>
        [DataMember(Name = "QtdeItemVendaVolume", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Volume",         
         Description = "",
         Order = 47,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
        public System.Nullable<decimal> QtdeItemVendaVolume
        {
            get 
            {
                return _QtdeItemVendaVolume;
            }
            set
            {
                if (_QtdeItemVendaVolume != value)
                {
                    ValidateProperty("QtdeItemVendaVolume", value);
                    RaiseDataMemberChanging("QtdeItemVendaVolume");
                    _QtdeItemVendaVolume = value;
                    RaiseDataMemberChanged("QtdeItemVendaVolume");
                }
            }
        }
        
        /// <summary>
        /// Net volume, labelled "Volume - Devolução" and sharing display order 25 with
        /// QtdeItemVendaMenosDevolucao. It is filled with
        /// Sum(QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME) and is the last entry added in
        /// CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = "QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Volume - Devolução",         
         Description = "",
         Order = 25,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
        public System.Nullable<decimal> QtdeItemVendaVolumeMenosDevolucaoVolume
        {
            get 
            {
                return _QtdeItemVendaVolumeMenosDevolucaoVolume;
            }
            set
            {
                if (_QtdeItemVendaVolumeMenosDevolucaoVolume != value)
                {
                    ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
                    RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
                    _QtdeItemVendaVolumeMenosDevolucaoVolume = value;
                    RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
                }
            }
        }
        
        /// <summary>
        /// Required, not editable, Precision[0], excluded as a filter, yet it names a real column
        /// and is mapped to QTDE_SHOWROOMING. Per hour it is Sum(QTDE_SHOWROOMING).
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeShowrooming", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Qtde Showrooming",         
         Description = "",
         Order = 0,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_SHOWROOMING];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.QTDE_SHOWROOMING")]
        public System.Nullable<decimal> QtdeShowrooming
        {
            get 
            {
                return _QtdeShowrooming;
            }
            set
            {
                if (_QtdeShowrooming != value)
                {
                    ValidateProperty("QtdeShowrooming", value);
                    RaiseDataMemberChanging("QtdeShowrooming");
                    _QtdeShowrooming = value;
                    RaiseDataMemberChanged("QtdeShowrooming");
                }
            }
        }
        
        /// <summary>
        /// Currency-formatted ticket average. Per hour it is
        /// Sum(VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (Sum(QTDE_CUPOM_VENDA) + Sum(QTDE_UPSELLS) −
        /// Sum(QTDE_CUPOM_DEVOLUCAO)), or 0 when that denominator is exactly 0. Example: net 1,200
        /// with 10 sale coupons, 3 upsells and 1 return coupon gives 1,200 / 12 = 100. The
        /// projection writes the denominator twice, once for the zero test and once for the
        /// division, so a change must touch both.
        /// </summary>
        [DataMember(Name = "TicketMedio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Ticket Médio",         
         Description = "",
         Order = 28,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> TicketMedio
        {
            get 
            {
                return _TicketMedio;
            }
            set
            {
                if (_TicketMedio != value)
                {
                    ValidateProperty("TicketMedio", value);
                    RaiseDataMemberChanging("TicketMedio");
                    _TicketMedio = value;
                    RaiseDataMemberChanged("TicketMedio");
                }
            }
        }
        
        /// <summary>
        /// Required, currency-formatted, not editable, and excluded as a filter. Per hour it is
        /// Sum(VALOR_BRUTO_SHOWROOMING), and it is mapped to that column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorBrutoShowrooming", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Valor Bruto Showrooming",         
         Description = "",
         Order = 0,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING")]
        public System.Nullable<decimal> ValorBrutoShowrooming
        {
            get 
            {
                return _ValorBrutoShowrooming;
            }
            set
            {
                if (_ValorBrutoShowrooming != value)
                {
                    ValidateProperty("ValorBrutoShowrooming", value);
                    RaiseDataMemberChanging("ValorBrutoShowrooming");
                    _ValorBrutoShowrooming = value;
                    RaiseDataMemberChanged("ValorBrutoShowrooming");
                }
            }
        }
        
        /// <summary>
        /// Gross sales value, display order 26, Precision[38:5], C2 format. Filled with
        /// Sum(VALOR_BRUTO_VENDA) per hour and mapped to VALOR_BRUTO_VENDA.
        /// </summary>
        [DataMember(Name = "ValorBrutoVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Valor Bruto",         
         Description = "",
         Order = 26,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
        public System.Nullable<decimal> ValorBrutoVenda
        {
            get 
            {
                return _ValorBrutoVenda;
            }
            set
            {
                if (_ValorBrutoVenda != value)
                {
                    ValidateProperty("ValorBrutoVenda", value);
                    RaiseDataMemberChanging("ValorBrutoVenda");
                    _ValorBrutoVenda = value;
                    RaiseDataMemberChanged("ValorBrutoVenda");
                }
            }
        }
        
        /// <summary>
        /// Gift-card value, display order 27, Sum(VALOR_CARTAO_PRESENTE) per hour, mapped to the
        /// column of the same name.
        /// </summary>
        [DataMember(Name = "ValorCartaoPresente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Valor Cartão Presente",         
         Description = "",
         Order = 27,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")]
        public System.Nullable<decimal> ValorCartaoPresente
        {
            get 
            {
                return _ValorCartaoPresente;
            }
            set
            {
                if (_ValorCartaoPresente != value)
                {
                    ValidateProperty("ValorCartaoPresente", value);
                    RaiseDataMemberChanging("ValorCartaoPresente");
                    _ValorCartaoPresente = value;
                    RaiseDataMemberChanged("ValorCartaoPresente");
                }
            }
        }
        
        /// <summary>
        /// Item discount total, labelled "Desconto Itens" at display order 28, filled with
        /// Sum(VALOR_DESCONTO_ITEM) and mapped to VALOR_DESCONTO_ITEM.
        /// </summary>
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Desconto Itens",         
         Description = "",
         Order = 28,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
        public System.Nullable<decimal> ValorDescontoItem
        {
            get 
            {
                return _ValorDescontoItem;
            }
            set
            {
                if (_ValorDescontoItem != value)
                {
                    ValidateProperty("ValorDescontoItem", value);
                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }
        
        /// <summary>
        /// Prorated subtotal discount, labelled "Desconto Subtotal", with Precision[38:2] rather
        /// than the 38:5 used by most values. Per hour it is Sum(VALOR_DESCONTO_SUBTOTAL_RATEIO).
        /// </summary>
        [DataMember(Name = "ValorDescontoSubtotalRateio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Desconto Subtotal",         
         Description = "",
         Order = 29,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
        public System.Nullable<decimal> ValorDescontoSubtotalRateio
        {
            get 
            {
                return _ValorDescontoSubtotalRateio;
            }
            set
            {
                if (_ValorDescontoSubtotalRateio != value)
                {
                    ValidateProperty("ValorDescontoSubtotalRateio", value);
                    RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
                    _ValorDescontoSubtotalRateio = value;
                    RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
                }
            }
        }
        
        /// <summary>
        /// The property name differs from its column: it maps to VALOR_DESCONTO_SHOWROOMING in both
        /// its EdmKey and the CreateMetaDataMaps entry. Renaming either side means editing both
        /// places. It is required, not editable, and filled with Sum(VALOR_DESCONTO_SHOWROOMING).
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorDescShowrooming", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Valor Desc Showrooming",         
         Description = "",
         Order = 0,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING")]
        public System.Nullable<decimal> ValorDescShowrooming
        {
            get 
            {
                return _ValorDescShowrooming;
            }
            set
            {
                if (_ValorDescShowrooming != value)
                {
                    ValidateProperty("ValorDescShowrooming", value);
                    RaiseDataMemberChanging("ValorDescShowrooming");
                    _ValorDescShowrooming = value;
                    RaiseDataMemberChanged("ValorDescShowrooming");
                }
            }
        }
        
        /// <summary>
        /// Return value, display order 30, Sum(VALOR_DEVOLUCAO) per hour, mapped to
        /// VALOR_DEVOLUCAO.
        /// </summary>
        [DataMember(Name = "ValorDevolucao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Valor Devolução",         
         Description = "",
         Order = 30,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
        public System.Nullable<decimal> ValorDevolucao
        {
            get 
            {
                return _ValorDevolucao;
            }
            set
            {
                if (_ValorDevolucao != value)
                {
                    ValidateProperty("ValorDevolucao", value);
                    RaiseDataMemberChanging("ValorDevolucao");
                    _ValorDevolucao = value;
                    RaiseDataMemberChanged("ValorDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Net sales value, labelled "Valor Líquido", Precision[38:2]. Filled with
        /// Sum(VALOR_LIQUIDO_VENDA) per hour; that same sum is the numerator of Participacao.
        /// </summary>
        [DataMember(Name = "ValorLiquidoVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Valor Líquido",         
         Description = "",
         Order = 31,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
        public System.Nullable<decimal> ValorLiquidoVenda
        {
            get 
            {
                return _ValorLiquidoVenda;
            }
            set
            {
                if (_ValorLiquidoVenda != value)
                {
                    ValidateProperty("ValorLiquidoVenda", value);
                    RaiseDataMemberChanging("ValorLiquidoVenda");
                    _ValorLiquidoVenda = value;
                    RaiseDataMemberChanged("ValorLiquidoVenda");
                }
            }
        }
        
        /// <summary>
        /// Net sales minus returns, labelled "Valor Líq. - Dev." at display order 32. Filled with
        /// Sum(VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO); that sum is the numerator of both TicketMedio
        /// and PrecoMedio.
        /// </summary>
        [DataMember(Name = "ValorLiquidoVendaMenosDevolucao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Valor Líq. - Dev.",         
         Description = "",
         Order = 32,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
        public System.Nullable<decimal> ValorLiquidoVendaMenosDevolucao
        {
            get 
            {
                return _ValorLiquidoVendaMenosDevolucao;
            }
            set
            {
                if (_ValorLiquidoVendaMenosDevolucao != value)
                {
                    ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
                    RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
                    _ValorLiquidoVendaMenosDevolucao = value;
                    RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Required and displayed as "Valor Líq. Showrooming", though its source column is
        /// VALOR_SHOWROOMING. Per hour it is Sum(VALOR_SHOWROOMING), and it is excluded as a
        /// filter.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorShowrooming", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Valor Líq. Showrooming",         
         Description = "",
         Order = 0,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.VALOR_SHOWROOMING];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING")]
        public System.Nullable<decimal> ValorShowrooming
        {
            get 
            {
                return _ValorShowrooming;
            }
            set
            {
                if (_ValorShowrooming != value)
                {
                    ValidateProperty("ValorShowrooming", value);
                    RaiseDataMemberChanging("ValorShowrooming");
                    _ValorShowrooming = value;
                    RaiseDataMemberChanged("ValorShowrooming");
                }
            }
        }
        
        /// <summary>
        /// Omni voucher value, display order 27, Sum(VALOR_VALE_OMNI) per hour, mapped to
        /// VALOR_VALE_OMNI.
        /// </summary>
        [DataMember(Name = "ValorValeOmni", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(
         Name = "Valor Vale Omni",         
         Description = "",
         Order = 27,
         AutoGenerateField = true,
         GroupName = "",
         ResourceType = null
         )]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_VALE_OMNI];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI")]
        public System.Nullable<decimal> ValorValeOmni
        {
            get 
            {
                return _ValorValeOmni;
            }
            set
            {
                if (_ValorValeOmni != value)
                {
                    ValidateProperty("ValorValeOmni", value);
                    RaiseDataMemberChanging("ValorValeOmni");
                    _ValorValeOmni = value;
                    RaiseDataMemberChanged("ValorValeOmni");
                }
            }
        }
        
        /// <summary>
        /// Auto-property with no validation or change events, unlike the data properties. It is the
        /// this-side key of the VResumoVendasFiltro association, matched against the filter's
        /// EntityUniqueKey.
        /// </summary>
        [DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Guid EntityParentUniqueKey 
        {
            get;
            set;
        }
        
        /// <summary>
        /// Marked as the entity key, and named in the class PrimaryKeys. Rows from the hourly
        /// projection never set it, so each receives its own Guid the first time the key is read.
        /// </summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Key()]
        public System.Guid EntityUniqueKey 
        {
            get
            {
                // Whenever IsNullOrEmpty reports the field unset, the getter assigns a new Guid
                // directly to the field, bypassing ValidateProperty and both change events. Two
                // reads of the same fresh row return the same value. A value assigned through the
                // setter, for example during deserialization, replaces the generated one.
                if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;                
            }
            set
            {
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
        /// Include asks the domain service layer to send the associated filter along with this row,
        /// while XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization. The
        /// association pairs this row's EntityParentUniqueKey with the filter's EntityUniqueKey and
        /// marks the link as a foreign key.
        /// </summary>
        [DataMember(Name = "VResumoVendasFiltro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_FaixaHoraria", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]        
        public VResumoVendasFiltro VResumoVendasFiltro
        {
            get { return _VResumoVendasFiltro; }
            set
            {
                // Reference comparison, so an equal but distinct instance still counts as a
                // change. This setter raises only PropertyChanged and skips ValidateProperty and
                // the changing/changed pair used by the data properties.
                if (!Object.ReferenceEquals(_VResumoVendasFiltro, value))
                {
                    _VResumoVendasFiltro = value;
                    RaisePropertyChanged("VResumoVendasFiltro");
                }
            }
        }
    
        
        /// <summary>
        /// Extends the base metadata by finding or creating the map for
        /// BeltaroOperacional.V_RESUMO_VENDAS and appending one property map per column-backed
        /// property. Each entry pairs a property name (Source) with a column (Target) and an EdmKey
        /// equal to that property's BeltaroPublicationField EdmKey. Properties whose EdmKey is "0",
        /// "null" or the quoted empty literal get no entry. No duplicate check is made before each
        /// Add.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base result keeps whatever maps the base class supplies; this
            // class only adds to that list.
            var flatEntitiesMaps = base.CreateMetaDataMaps();
                // FirstOrDefault returns null when the base supplies no map with this exact
                // qualified name, which sends control into the creation branch.
                var entityMap = flatEntitiesMaps
                                .Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS")
                                .FirstOrDefault();  

                // Creating the map when it is absent gives the Add calls below a target; without
                // it the first PropertiesMap access would throw NullReferenceException.
                if (entityMap == null)
                {
                    // The new map sets CheckExistence false and binds the EDM type
                    // Beltaro.Operacional.BM.V_RESUMO_VENDAS under the same qualified name
                    // searched for above.
                    entityMap = new Beltaro.Data.EdmEntityMetaData()
                        {
                            CheckExistence = false,
                            EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS)
                            ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS"
                        };

                    // Adding it to the returned list ensures callers receive this map along with
                    // the base maps.
                    flatEntitiesMaps.Add(entityMap);
                }
            // Every entry below uses the same flags: NoUpdatable false, IsKey false, IsFK false,
            // and RelationPropertyName V_RESUMO_VENDAS. None marks a key column, so row identity
            // comes from EntityUniqueKey.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.ID_SKU"
                ,Source = "IdSku"
                ,Target = "ID_SKU"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.COD_SKU"
                ,Source = "CodSku"
                ,Target = "COD_SKU"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            // The non-nullable IdLoja maps to ID_LOJA, so the mapped value is an int and can never
            // be null.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.ID_LOJA"
                ,Source = "IdLoja"
                ,Target = "ID_LOJA"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.COD_LOJA"
                ,Source = "CodLoja"
                ,Target = "COD_LOJA"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.DESC_SKU"
                ,Source = "DescSku"
                ,Target = "DESC_SKU"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.DESC_LOJA"
                ,Source = "DescLoja"
                ,Target = "DESC_LOJA"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR"
                ,Source = "IdOperador"
                ,Target = "ID_OPERADOR"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR"
                ,Source = "IdVendedor"
                ,Target = "ID_VENDEDOR"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR"
                ,Source = "CodOperador"
                ,Target = "COD_OPERADOR"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR"
                ,Source = "CodVendedor"
                ,Target = "COD_VENDEDOR"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR"
                ,Source = "NomeOperador"
                ,Target = "NOME_OPERADOR"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR"
                ,Source = "NomeVendedor"
                ,Target = "NOME_VENDEDOR"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA"
                ,Source = "QtdeItemVenda"
                ,Target = "QTDE_ITEM_VENDA"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO"
                ,Source = "ValorDevolucao"
                ,Target = "VALOR_DEVOLUCAO"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI"
                ,Source = "ValorValeOmni"
                ,Target = "VALOR_VALE_OMNI"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            // DataAtendimento is the only date in the map; it pairs with DATA_ATENDIMENTO, the
            // same column its FilterDataKey names.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO"
                ,Source = "DataAtendimento"
                ,Target = "DATA_ATENDIMENTO"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            // QtdeShowrooming is mapped even though its attributes exclude it as a filter; column
            // mapping and filter exclusion are independent settings.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_SHOWROOMING"
                ,Source = "QtdeShowrooming"
                ,Target = "QTDE_SHOWROOMING"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA"
                ,Source = "ValorBrutoVenda"
                ,Target = "VALOR_BRUTO_VENDA"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING"
                ,Source = "ValorShowrooming"
                ,Target = "VALOR_SHOWROOMING"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO"
                ,Source = "QtdeItemDevolucao"
                ,Target = "QTDE_ITEM_DEVOLUCAO"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI"
                ,Source = "QtdeItemValeOmni"
                ,Target = "QTDE_ITEM_VALE_OMNI"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM"
                ,Source = "ValorDescontoItem"
                ,Target = "VALOR_DESCONTO_ITEM"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA"
                ,Source = "ValorLiquidoVenda"
                ,Target = "VALOR_LIQUIDO_VENDA"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE"
                ,Source = "ValorCartaoPresente"
                ,Target = "VALOR_CARTAO_PRESENTE"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME"
                ,Source = "QtdeItemVendaVolume"
                ,Target = "QTDE_ITEM_VENDA_VOLUME"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING"
                ,Source = "ValorBrutoShowrooming"
                ,Target = "VALOR_BRUTO_SHOWROOMING"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE"
                ,Source = "QtdeItemCartaoPresente"
                ,Target = "QTDE_ITEM_CARTAO_PRESENTE"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME"
                ,Source = "QtdeItemDevolucaoVolume"
                ,Target = "QTDE_ITEM_DEVOLUCAO_VOLUME"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            // Here Source and Target differ in wording: ValorDescShowrooming maps to
            // VALOR_DESCONTO_SHOWROOMING.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING"
                ,Source = "ValorDescShowrooming"
                ,Target = "VALOR_DESCONTO_SHOWROOMING"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO"
                ,Source = "ValorDescontoSubtotalRateio"
                ,Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO"
                ,Source = "QtdeItemVendaMenosDevolucao"
                ,Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO"
                ,Source = "ValorLiquidoVendaMenosDevolucao"
                ,Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME"
                ,Source = "QtdeItemVendaVolumeMenosDevolucaoVolume"
                ,Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME"
                ,NoUpdatable = false
                ,IsKey = false
                ,IsFK = false
                ,QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS"
            });
            // Returns the list obtained from the base call, now containing the V_RESUMO_VENDAS map
            // with the entries appended above.
            return flatEntitiesMaps;
        }
        
         /// <summary>
         /// Replaces the normal search with an hourly aggregate. First it sets the ObjectContext
         /// command timeout on the given context to 360 seconds. Because the returned query is
         /// deferred, that timeout governs the command sent when the caller enumerates it, as long
         /// as the same context is used. dynQuery and parameters are value parameters passed on by
         /// ref, so any reassignment made by the callee lands in these locals, not in the caller's
         /// variables.
         /// </summary>
         public static IQueryable<VResumoVendas_FaixaHoraria> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null,List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null){
            ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(context)).ObjectContext.CommandTimeout = 360;
            // Builds the base row query from the raw search inputs and the Abas.Default tab value.
            // The result must be an IQueryable, since the Select below is returned as
            // IQueryable<VResumoVendas_FaixaHoraria>.
            var vr = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Beltaro.Operacional.Loja.Cons01.BV.Enums.Abas.Default);
            // Groups on the hour of HORA_INICIO, putting a null start time into hour 0 together
            // with the midnight hour. Example: starts at 09:15 and 09:50 share key 9 and produce
            // one row labelled "9:00". An hour with no source rows produces no row. Each aggregate
            // is a Sum or Average over the group; the identifying columns are left unset, apart
            // from CodLoja, which is set to an empty string.
            var faixaHorarios = vr.GroupBy(e => e.HORA_INICIO == null ? 0 : e.HORA_INICIO.Value.Hour).Select(grupo => new VResumoVendas_FaixaHoraria()
            {
                CodLoja = "" 
                ,FaixaHoraria = grupo.Key.ToString() + ":00" 
                ,QtdeItemCartaoPresente =  grupo.Sum(e => e.QTDE_ITEM_CARTAO_PRESENTE)
                ,QtdeItemValeOmni =  grupo.Sum(e => e.QTDE_ITEM_VALE_OMNI)
                ,QtdeItemDevolucao =  grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO)
                ,QtdeItemDevolucaoVolume =  grupo.Sum(e => e.QTDE_ITEM_DEVOLUCAO_VOLUME)
                ,QtdeItemVenda =  grupo.Sum(e => e.QTDE_ITEM_VENDA)
                ,QtdeItemVendaVolume =  grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME)
                ,QtdeItemVendaMenosDevolucao =  grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)
                ,QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME)
                ,ValorBrutoVenda =  grupo.Sum(e => e.VALOR_BRUTO_VENDA)
                ,ValorCartaoPresente =  grupo.Sum(e => e.VALOR_CARTAO_PRESENTE)
                ,ValorValeOmni =  grupo.Sum(e => e.VALOR_VALE_OMNI)
                ,ValorDescontoItem =  grupo.Sum(e => e.VALOR_DESCONTO_ITEM)
                ,ValorDescontoSubtotalRateio =  grupo.Sum(e => e.VALOR_DESCONTO_SUBTOTAL_RATEIO)
                ,ValorDevolucao = grupo.Sum(e => e.VALOR_DEVOLUCAO)
                ,ValorLiquidoVenda =  grupo.Sum(e => e.VALOR_LIQUIDO_VENDA)
                ,ValorLiquidoVendaMenosDevolucao = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO)
                ,QtdeCupomDevolucao =  grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)
                ,QtdeCupomVenda =  grupo.Sum(e => e.QTDE_CUPOM_VENDA)
                ,TicketMedio =  (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0
                                ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO))
                ,PrecoMedio =  grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) / grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO)
                ,PecasPorAtendimento = (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO)) == 0
                                       ? 0 : grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO))
                ,Participacao = grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0 ? 0 : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) * 100
                ,QtdeShowrooming = grupo.Sum(e => e.QTDE_SHOWROOMING)
                ,ValorShowrooming = grupo.Sum(e => e.VALOR_SHOWROOMING)
                ,ValorBrutoShowrooming = grupo.Sum(e => e.VALOR_BRUTO_SHOWROOMING)
                ,ValorDescShowrooming = grupo.Sum(e => e.VALOR_DESCONTO_SHOWROOMING)
                ,OutrosValores = grupo.Sum(e => e.OUTROS_VALORES)
            });
            // Returns the deferred query unexecuted; each enumeration runs it again against the
            // database with the current search inputs.
            return faixaHorarios;
        }
    }

    
}

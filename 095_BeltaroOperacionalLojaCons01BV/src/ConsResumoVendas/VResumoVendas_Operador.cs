/*
 * A serializable row entity for a sales summary keyed by store, operator, product, seller and
 * service date, holding codes, names and decimal sales figures. Each exposed property uses the
 * same setter: compare with the stored value, validate, raise a changing notification, write the
 * field, raise a changed notification. Attributes on each property carry metadata: data contract
 * and XML serialization, display name and order, string length, and a FunctionalPoint string with
 * editability, nullability, format and filter key. LoadParent fills the VResumoVendasFiltro
 * reference through a ConsResumoVendasDomainService. GetFlatEntities and ResetDetails are virtual
 * hooks, returning only this row and doing nothing respectively.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.Linq;
using Beltaro.Tools;



namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class VResumoVendas_Operador : Beltaro.Data.Entity
    {
        /// <summary>
        /// Text codes for store, operator, product and seller; each exposed code is capped at 20 or
        /// 25 characters by its BeltaroStringLength attribute, which matches the Precision entry in
        /// its FunctionalPoint string.
        /// </summary>
        private string _CodLoja;
        private string _CodOperador;
        private string _CodSku;
        private string _CodVendedor;
        /// <summary>
        /// A non-nullable DateTime, so a fresh instance holds DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        private System.DateTime _DataAtendimento;
        private string _DescLoja;
        private string _DescSku;
        /// <summary>
        /// The numeric ids are nullable except _IdLoja, which is a plain int and starts at 0 rather
        /// than null.
        /// </summary>
        private System.Nullable<int> _IdCatalogo;
        private int _IdLoja;
        private System.Nullable<int> _IdOperador;
        private System.Nullable<int> _IdSku;
        private System.Nullable<int> _IdVendedor;
        private string _NomeOperador;
        private string _NomeVendedor;
        /// <summary>
        /// Nullable decimal figures; null stays distinct from zero, so a missing figure is not the
        /// same as a figure of 0.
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
        private System.Nullable<decimal> _ValorFrete;
        private System.Nullable<decimal> _ValorLiquidoVenda;
        private System.Nullable<decimal> _ValorLiquidoVendaMenosDevolucao;
        private System.Nullable<decimal> _ValorShowrooming;
        private System.Nullable<decimal> _ValorValeOmni;
        /// <summary>
        /// Guid field; its default is Guid.Empty until something assigns it.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// Single reference to a filter row, filled by LoadParent; it is null until LoadParent
        /// runs, or after it if the query returns no rows.
        /// </summary>
        private VResumoVendasFiltro _VResumoVendasFiltro;
    
		/// <summary>
		/// Plain accessor with none of the validation or change notifications the data properties
		/// use, so assigning it raises no events.
		/// </summary>
		public VResumoVendasFiltro VResumoVendasFiltro
        {
            get { return _VResumoVendasFiltro; }
            set { _VResumoVendasFiltro = value; }
        }

        /// <summary>
        /// Queries the domain service for filter rows and keeps the first one. The search list is
        /// serialized to a string before the call because the service method takes the criteria as
        /// text; the second argument is passed as an empty string. FirstOrDefault makes the result
        /// null when the service returns no rows, so callers must check VResumoVendasFiltro for
        /// null after this call.
        /// </summary>
        public void LoadParent(ConsResumoVendasDomainService context)
        {
			// The list stays empty, so no search criteria are added here before it is serialized.
			List<EntitySearch> vResumoVendasFiltro__AdvancedFilter = new List<EntitySearch>();
			// SerializationManager turns the criteria list into the string form expected by
			// GetVResumoVendasFiltroByEntitySearchNoAssociations.
			string vResumoVendasFiltro__AdvancedFilter__Serialized = SerializationManager<List<EntitySearch>>.ObjectToString(vResumoVendasFiltro__AdvancedFilter);
			// The Select passes each row through unchanged; FirstOrDefault keeps only the first
			// row, so any further rows the service returns are dropped.
			this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(vResumoVendasFiltro__AdvancedFilter__Serialized, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new list holding only this instance; being virtual, an override can append
        /// related objects so callers get every entity in one flat list.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            // A new list is built on every call, so callers can add or remove items without
            // affecting later calls.
            List<Object> entities = new List<Object>() { this };
            return entities;
        }
		/// <summary>
		/// Virtual hook with an empty body; calling it on this class changes nothing.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
        #region ".: Properties :."

        /// <summary>
        /// Required in the data contract, so DataContractSerializer fails to deserialize a payload
        /// that lacks CodLoja. XmlAttribute makes XmlSerializer write it as an attribute rather
        /// than an element. FunctionalPoint marks it IsNull[false] with a LookUpTextBox control and
        /// filter key V_RESUMO_VENDAS.COD_LOJA.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Cód. Loja", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
  		[Beltaro.Tools.BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_LOJA")]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                // String != compares values, not references, so assigning "L01" when "L01" is
                // already stored skips validation and both notifications; a change from null to
                // "L01" or back counts as a change.
                if (_CodLoja != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written, so it sees the new value while the old one is still stored.
                    this.ValidateProperty("CodLoja", value);
                    // The changing notification fires before the assignment and the changed
                    // notification after it, so listeners can read the old value in the first and
                    // the new value in the second; reordering these lines would break that.
                    this.RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// Not required in the data contract, so a payload without CodOperador deserializes and
        /// leaves the field null; FunctionalPoint marks it IsNull[true] with a plain TextBox.
        /// </summary>
        [DataMemberAttribute(Name="CodOperador", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Cód. Operador", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
  		[Beltaro.Tools.BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR")]
        public string CodOperador
        {
            get { return _CodOperador; }
            set
            {
                if (_CodOperador != value)
                {
                    this.ValidateProperty("CodOperador", value);
                    this.RaiseDataMemberChanging("CodOperador");
                    _CodOperador = value;
                    this.RaiseDataMemberChanged("CodOperador");
                }
            }
        }

        /// <summary>
        /// Product code, the only code here with a 25-character limit, kept the same in
        /// BeltaroStringLength(25) and Precision[25:0].
        /// </summary>
        [DataMemberAttribute(Name="CodSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Cód. Produto", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
  		[Beltaro.Tools.BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_SKU")]
        public string CodSku
        {
            get { return _CodSku; }
            set
            {
                if (_CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// Seller code, optional in the data contract and IsNull[true], with Display order 4 among
        /// the identifying fields.
        /// </summary>
        [DataMemberAttribute(Name="CodVendedor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Cod Vendedor", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
  		[Beltaro.Tools.BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR")]
        public string CodVendedor
        {
            get { return _CodVendedor; }
            set
            {
                if (_CodVendedor != value)
                {
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    _CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }

        /// <summary>
        /// Required date with format "d", the .NET short date pattern; the "Intervalo máximo 92
        /// dias" text is only Display description metadata, and the setter below checks no range.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="DataAtendimento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Data do Atendimento", Description = @"Intervalo máximo 92 dias", Order = 6, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
        public System.DateTime DataAtendimento
        {
            get { return _DataAtendimento; }
            set
            {
                // DateTime compares by value, so reassigning the same instant raises no
                // notifications.
                if (_DataAtendimento != value)
                {
                    this.ValidateProperty("DataAtendimento", value);
                    this.RaiseDataMemberChanging("DataAtendimento");
                    _DataAtendimento = value;
                    this.RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }

        /// <summary>
        /// Store description, required and capped at 60 characters; like CodLoja it uses a
        /// LookUpTextBox.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Loja", Description = @"", Order = 8, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
  		[Beltaro.Tools.BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DESC_LOJA")]
        public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                if (_DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        /// <summary>
        /// Product description, optional, with a 120-character limit matching Precision[120:0].
        /// </summary>
        [DataMemberAttribute(Name="DescSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Produto", Description = @"", Order = 9, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
  		[Beltaro.Tools.BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.DESC_SKU")]
        public string DescSku
        {
            get { return _DescSku; }
            set
            {
                if (_DescSku != value)
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// Required in the data contract even though its type is nullable, so the member must be
        /// present in the payload while its value may still be null. FunctionalPoint marks it
        /// non-editable and ExcludedAsFilter[true] with FilterDataKey[null], and its EdmKey is the
        /// text "null".
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IdCatalogo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"IdCatalogo", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
        public System.Nullable<int> IdCatalogo
        {
            get { return _IdCatalogo; }
            set
            {
                // Nullable != is lifted: null to null is no change and skips the block, while null
                // to 5 or 5 to null counts as a change and runs validation and both notifications.
                if (_IdCatalogo != value)
                {
                    this.ValidateProperty("IdCatalogo", value);
                    this.RaiseDataMemberChanging("IdCatalogo");
                    _IdCatalogo = value;
                    this.RaiseDataMemberChanged("IdCatalogo");
                }
            }
        }

        /// <summary>
        /// Store id as a plain int; since it cannot be null, the compare-and-set below only
        /// distinguishes numeric values, with 0 as the starting value.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Loja", Description = @"", Order = 13, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_LOJA")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set
            {
                // Int compare: assigning 0 to a fresh instance matches the default and raises
                // nothing.
                if (_IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Operator id, optional, filterable through V_RESUMO_VENDAS.ID_OPERADOR with a
        /// NumericTextBox and Precision[12:0].
        /// </summary>
        [DataMemberAttribute(Name="IdOperador", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Operador", Description = @"", Order = 14, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR")]
        public System.Nullable<int> IdOperador
        {
            get { return _IdOperador; }
            set
            {
                // Same lifted comparison as the other nullable ids: only a real change between
                // null and a number, or between two numbers, reaches validation.
                if (_IdOperador != value)
                {
                    this.ValidateProperty("IdOperador", value);
                    this.RaiseDataMemberChanging("IdOperador");
                    _IdOperador = value;
                    this.RaiseDataMemberChanged("IdOperador");
                }
            }
        }

        /// <summary>
        /// Product id, optional, same numeric metadata as the operator id, with Display order 15.
        /// </summary>
        [DataMemberAttribute(Name="IdSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Sku", Description = @"", Order = 15, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_SKU")]
        public System.Nullable<int> IdSku
        {
            get { return _IdSku; }
            set
            {
                if (_IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Seller id, optional, with Display order 16.
        /// </summary>
        [DataMemberAttribute(Name="IdVendedor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Vendedor", Description = @"", Order = 16, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR")]
        public System.Nullable<int> IdVendedor
        {
            get { return _IdVendedor; }
            set
            {
                if (_IdVendedor != value)
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// Operator name; unlike the names and codes above it, AutoGenerateField is true, so UI
        /// that honours DisplayAttribute may create a column for it automatically.
        /// </summary>
        [DataMemberAttribute(Name="NomeOperador", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Operador", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
  		[Beltaro.Tools.BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR")]
        public string NomeOperador
        {
            get { return _NomeOperador; }
            set
            {
                if (_NomeOperador != value)
                {
                    this.ValidateProperty("NomeOperador", value);
                    this.RaiseDataMemberChanging("NomeOperador");
                    _NomeOperador = value;
                    this.RaiseDataMemberChanged("NomeOperador");
                }
            }
        }

        /// <summary>
        /// Seller name, optional with a 120-character limit; AutoGenerateField is false, unlike
        /// NomeOperador.
        /// </summary>
        [DataMemberAttribute(Name="NomeVendedor", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Vendedor", Description = @"", Order = 20, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
  		[Beltaro.Tools.BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR")]
        public string NomeVendedor
        {
            get { return _NomeVendedor; }
            set
            {
                if (_NomeVendedor != value)
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    _NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }

        /// <summary>
        /// Required, non-editable in FunctionalPoint, shown with format "C2", the .NET currency
        /// pattern with two decimals. ExcludedAsFilter[true] with FilterDataKey[0] and EdmKey "0"
        /// means it does not map to a V_RESUMO_VENDAS filter column as the fields above do.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="OutrosValores", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Outros Valores", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> OutrosValores
        {
            get { return _OutrosValores; }
            set
            {
                // Decimal comparison is numeric, so 1.0 and 1.00 count as equal and do not trigger
                // notifications.
                if (_OutrosValores != value)
                {
                    this.ValidateProperty("OutrosValores", value);
                    this.RaiseDataMemberChanging("OutrosValores");
                    _OutrosValores = value;
                    this.RaiseDataMemberChanged("OutrosValores");
                }
            }
        }

        /// <summary>
        /// Percentage share, required, Precision[5:2] and format "N2"; with five digits and two
        /// decimals, the largest value that fits is 999.99.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="Participacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"% Part", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> Participacao
        {
            get { return _Participacao; }
            set
            {
                if (_Participacao != value)
                {
                    this.ValidateProperty("Participacao", value);
                    this.RaiseDataMemberChanging("Participacao");
                    _Participacao = value;
                    this.RaiseDataMemberChanged("Participacao");
                }
            }
        }

        /// <summary>
        /// Pieces-per-service figure, optional, Precision[38:5] and format "N2", so it may hold
        /// five decimals but displays two. It is the only shown field with
        /// AggregationFunction[Sum], and Display order 28.
        /// </summary>
        [DataMemberAttribute(Name="PecasPorAtendimento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
  		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
  		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"PA", Description = @"", Order = 28, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<decimal> PecasPorAtendimento
        {
            get { return _PecasPorAtendimento; }
            set
            {
                // Same compare-validate-notify sequence as the other properties; assigning null
                // when null is already stored does nothing.
                if (_PecasPorAtendimento != value)
                {
                    this.ValidateProperty("PecasPorAtendimento", value);
                    this.RaiseDataMemberChanging("PecasPorAtendimento");
                    _PecasPorAtendimento = value;
                    this.RaiseDataMemberChanged("PecasPorAtendimento");
                }
            }
        }

        #endregion
}
}

/*
 * Holds the filter fields for a sales summary view: store, sales channel, operator, SKU,
 * salesperson, operator and salesperson names, and several boolean indicators. It also exposes the
 * child result collections attached to one filter instance. Every scalar setter follows the same
 * sequence: it skips identical values, validates the new one, raises a changing notification,
 * stores the value, then raises a changed notification. The collection setters skip validation and
 * raise only a property-changed notification. Each collection getter lazily creates an empty list.
 * Children are associated by matching their EntityParentUniqueKey to this object's
 * EntityUniqueKey, a Guid generated on first read if none was stored.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;


    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    public partial class VResumoVendasFiltro : Entity
    {

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Display(GroupName="", AutoGenerateField=true, Description="", Name="Id Ljv Canal Venda", Order=18, ResourceType=null)]
        [Editable(true)]
        [DataMemberAttribute(Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Id Ljv Canal Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Cod Canal Venda\", \"DescCanalVenda\" : \"Desc Canal Venda\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : true}];FilterDataKey[V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdLjvCanalVenda#true##12:0##Id Ljv Canal Venda#2#true##::LookUpLjvCanalVenda##false#false##LJV_CANAL_VENDA#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable###true#false", 

            EdmKey="V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA")]
        public System.Nullable<System.Int32> IdLjvCanalVenda
        {
            // Returns the stored channel id unchanged; null is a legal value here, as both the
            // Nullable type and the IsNull[true] metadata allow.
            get
            {

                return this._IdLjvCanalVenda;
            }
            set
            {
                // Comparison uses lifted nullable inequality: null versus null is equal, so
                // nothing happens; null versus 7 or 7 versus null differ, so the update proceeds.
                // Reassigning the current value raises no events and runs no validation.
                if ((this._IdLjvCanalVenda != value))
                {

                    // Validation runs before anything is changed, so if ValidateProperty throws,
                    // the field keeps its old value and neither change notification is raised.
                    this.ValidateProperty("IdLjvCanalVenda", value);
                    // The changing notification fires while the backing field still holds the old
                    // value, so listeners can read the previous state before it is overwritten.
                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    // The changed notification comes only after the assignment, so listeners
                    // reading the property at this point see the new value.
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Display(GroupName="", AutoGenerateField=true, Description="", Name="Id Loja", Order=13, ResourceType=null)]
        [Editable(true)]
        [DataMemberAttribute(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : true}];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#2#true##::LookUpLjvLoja#Beltaro.Operacional.Loja.Atendimento.BV.SPA/AtendimentoLookUpLoja#false#false##LJV_LOJA#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable###true#false", 

            EdmKey="V_RESUMO_VENDAS.ID_LOJA")]
        public int IdLoja
        {
            // IdLoja is a non-nullable int and is marked IsRequired for data-contract
            // serialization. Until it is set, it reads as the int default of 0 rather than as an
            // absent value.
            get
            {

                return this._IdLoja;
            }
            set
            {
                // Plain int comparison: if the field holds 0 and 12 is assigned, the values differ
                // and the update runs. Assigning 0 again to a fresh instance is a no-op with no
                // validation or events.
                if ((this._IdLoja != value))
                {

                    // The same validate-then-notify order as the other scalar properties applies
                    // here. A rejected store id leaves _IdLoja untouched.
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    // Listeners that react to the store changing run here, after _IdLoja already
                    // holds the new id.
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Display(GroupName="", AutoGenerateField=true, Description="", Name="Id Operador", Order=14, ResourceType=null)]
        [Editable(true)]
        [DataMemberAttribute(Name = "IdOperador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_OPERADOR")]
        public System.Nullable<System.Int32> IdOperador
        {
            // Returns the operator id as stored; null reads back as null, and no default is
            // substituted.
            get
            {

                return this._IdOperador;
            }
            set
            {
                // Going from 3 to null counts as a change under lifted inequality, so clearing the
                // operator also validates and raises both notifications.
                if ((this._IdOperador != value))
                {

                    // Validation receives the boxed nullable value, which may be null when the
                    // operator filter is being cleared.
                    this.ValidateProperty("IdOperador", value);
                    this.RaiseDataMemberChanging("IdOperador");
                    this._IdOperador = value;
                    this.RaiseDataMemberChanged("IdOperador");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Display(GroupName="", AutoGenerateField=true, Description="", Name="Id Sku", Order=15, ResourceType=null)]
        [Editable(true)]
        [DataMemberAttribute(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_SKU")]
        public System.Nullable<System.Int32> IdSku
        {
            // The SKU id is nullable and carries no lookup metadata, unlike the channel and store
            // ids. The getter simply returns the backing field.
            get
            {

                return this._IdSku;
            }
            set
            {
                // Setting the SKU to the value it already holds, for example 45 to 45, is skipped
                // entirely. Repeated assignments therefore do not produce duplicate notifications.
                if ((this._IdSku != value))
                {

                    // Validation precedes the changing notification, so listeners never see a
                    // changing event for a value that is later rejected.
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Display(GroupName="", AutoGenerateField=true, Description="", Name="Id Vendedor", Order=16, ResourceType=null)]
        [Editable(true)]
        [DataMemberAttribute(Name = "IdVendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR")]
        public System.Nullable<System.Int32> IdVendedor
        {
            // Returns the salesperson id; like the operator and SKU ids, it is nullable and has no
            // lookup metadata attached.
            get
            {

                return this._IdVendedor;
            }
            set
            {
                // The guard uses the same lifted comparison, so null to null does nothing, while
                // null to 10 proceeds through validation and notification.
                if ((this._IdVendedor != value))
                {

                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    // Fires after the salesperson id is stored, completing the changing/changed
                    // pair begun above.
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Display(GroupName="", AutoGenerateField=false, Description="", Name="", Order=0, ResourceType=null)]
        [Editable(true)]
        [DataMemberAttribute(IsRequired = true, Name = "IndicaParametroUpsellAtivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public bool IndicaParametroUpsellAtivo
        {
            // This boolean has AutoGenerateField=false and empty display metadata. Its
            // FunctionalPoint string marks it ExcludedAsFilter[true] with DefaultValue[false]. An
            // unset instance reads false, the bool default.
            get
            {

                return this._IndicaParametroUpsellAtivo;
            }
            set
            {
                // Only an actual flip, false to true or true to false, passes this guard and
                // triggers validation and events.
                if ((this._IndicaParametroUpsellAtivo != value))
                {

                    // A rejected value leaves the flag at its previous state, because the
                    // assignment comes after this call.
                    this.ValidateProperty("IndicaParametroUpsellAtivo", value);
                    this.RaiseDataMemberChanging("IndicaParametroUpsellAtivo");
                    this._IndicaParametroUpsellAtivo = value;
                    this.RaiseDataMemberChanged("IndicaParametroUpsellAtivo");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Display(GroupName="", AutoGenerateField=false, Description="", Name="", Order=0, ResourceType=null)]
        [Editable(true)]
        [DataMemberAttribute(IsRequired = true, Name = "IndicaParametroAbaVendedorUpsellAtivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public bool IndicaParametroAbaVendedorUpsellAtivo
        {
            get
            {

                return this._IndicaParametroAbaVendedorUpsellAtivo;
            }
            set
            {
                // Assigning the current boolean value is ignored, so toggling only produces
                // notifications when the stored state actually changes.
                if ((this._IndicaParametroAbaVendedorUpsellAtivo != value))
                {

                    this.ValidateProperty("IndicaParametroAbaVendedorUpsellAtivo", value);
                    this.RaiseDataMemberChanging("IndicaParametroAbaVendedorUpsellAtivo");
                    this._IndicaParametroAbaVendedorUpsellAtivo = value;
                    // Listeners notified here see _IndicaParametroAbaVendedorUpsellAtivo already
                    // updated.
                    this.RaiseDataMemberChanged("IndicaParametroAbaVendedorUpsellAtivo");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Display(GroupName="", AutoGenerateField=true, Description="", Name="Venda a Granel", Order=30, ResourceType=null)]
        [Editable(true)]
        [DataMemberAttribute(IsRequired = true, Name = "IndicaVendaAGranel", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL")]
        public bool IndicaVendaAGranel
        {
            // Unlike the two preceding booleans, this flag is displayed (Order=30) and has a
            // FilterDataKey pointing at a view column. It is required for serialization and reads
            // false until set.
            get
            {

                return this._IndicaVendaAGranel;
            }
            set
            {
                // A false-to-true change passes the guard; assigning false to an instance that
                // already holds false raises nothing.
                if ((this._IndicaVendaAGranel != value))
                {

                    this.ValidateProperty("IndicaVendaAGranel", value);
                    this.RaiseDataMemberChanging("IndicaVendaAGranel");
                    this._IndicaVendaAGranel = value;
                    this.RaiseDataMemberChanged("IndicaVendaAGranel");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Display(GroupName="", AutoGenerateField=true, Description="", Name="Operador", Order=19, ResourceType=null)]
        [Editable(true)]
        [DataMemberAttribute(Name = "NomeOperador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.NOME_OPERADOR")]
        public String NomeOperador
        {
            // Returns the operator name as stored, which may be null. A 120-character length is
            // declared on this property by attribute.
            get
            {

                return this._NomeOperador;
            }
            set
            {
                // String inequality compares contents, not references: two separate strings both
                // holding the same text count as equal and skip the update. Null and an empty
                // string count as different, so switching between them does run the setter.
                if ((this._NomeOperador != value))
                {

                    // Validation sees the raw new string before it is stored, so a value rejected
                    // here never reaches _NomeOperador.
                    this.ValidateProperty("NomeOperador", value);
                    this.RaiseDataMemberChanging("NomeOperador");
                    this._NomeOperador = value;
                    // Raised after the new name is stored, so handlers see the updated text.
                    this.RaiseDataMemberChanged("NomeOperador");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [Display(GroupName="", AutoGenerateField=true, Description="", Name="Vendedor", Order=20, ResourceType=null)]
        [Editable(true)]
        [DataMemberAttribute(Name = "NomeVendedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR")]
        public String NomeVendedor
        {
            // Returns the salesperson name; it has the same nullable string behaviour and declared
            // 120-character limit as the operator name.
            get
            {

                return this._NomeVendedor;
            }
            set
            {
                // The content-based string comparison means reassigning identical text from a
                // different source produces no validation or events.
                if ((this._NomeVendedor != value))
                {

                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    // Closes the notification pair for the salesperson name once the field holds
                    // the new value.
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }

        /// <summary>
        /// EntityUniqueKey.
        /// </summary>
        [Editable(true)]
        [Key()]
        [DataMemberAttribute(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute()]
        public System.Guid EntityUniqueKey
        {
            // Serves as the entity key (marked [Key]). Child collections are tied to this instance
            // through it, via their EntityParentUniqueKey.
            get
            {

                // If the stored Guid is reported unset by the IsNullOrEmpty extension, a new Guid
                // is created and kept. Reading the property therefore also assigns a key on first
                // access, and every later read returns that same key. This happens without any
                // change notification.
                if (this._entityUniqueKey.IsNullOrEmpty())
                    this._entityUniqueKey = System.Guid.NewGuid();
                return this._entityUniqueKey;
            }
            // A caller may overwrite the generated key, for example to match keys already held by
            // child rows. Children linked under the old key would then no longer match through the
            // association.
            set
            {
                // Guid inequality compares by value, so assigning the key it already holds is
                // ignored.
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
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_Atributo01", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute(Name = "VResumoVendas_Atributo01List", EmitDefaultValue = true)]
        public IEnumerable<VResumoVendas_Atributo01> VResumoVendas_Atributo01List
        {
            // Never returns null: a missing list is replaced by a new empty List on read. Callers
            // can therefore enumerate the collection without a null check.
            get
            {
                // Creating the list here raises no property-changed notification, so listeners are
                // not told when the empty default appears.
                if (this._VResumoVendas_Atributo01List == null)
                    this._VResumoVendas_Atributo01List = new List<VResumoVendas_Atributo01>();
                return this._VResumoVendas_Atributo01List;
            }
            // These setters skip ValidateProperty and the data-member changing/changed pair, and
            // raise only RaisePropertyChanged.
            set
            {
                // IEnumerable has no overloaded inequality, so this is a reference comparison.
                // Reassigning the same list instance is ignored, while a different list with
                // identical items still counts as a change.
                if ((this._VResumoVendas_Atributo01List != value))
                {
                    this._VResumoVendas_Atributo01List = value;
                    // Assigning null stores null and raises this event if a list was present. The
                    // next read then silently replaces it with a fresh empty list.
                    this.RaisePropertyChanged("VResumoVendas_Atributo01List");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_Cancelamento", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute(Name = "VResumoVendas_CancelamentoList", EmitDefaultValue = true)]
        public IEnumerable<VResumoVendas_Cancelamento> VResumoVendas_CancelamentoList
        {
            // Lazily initialised like the other child collections. Its items associate to this
            // filter through the same EntityUniqueKey to EntityParentUniqueKey pair.
            get
            {
                // A fresh List is created on the first read when the field is null, so an empty
                // collection and an unset one read the same.
                if (this._VResumoVendas_CancelamentoList == null)
                    this._VResumoVendas_CancelamentoList = new List<VResumoVendas_Cancelamento>();
                return this._VResumoVendas_CancelamentoList;
            }
            set
            {
                // Reference comparison: replacing the list with a new instance holding the same
                // rows still raises the notification below.
                if ((this._VResumoVendas_CancelamentoList != value))
                {
                    this._VResumoVendas_CancelamentoList = value;
                    this.RaisePropertyChanged("VResumoVendas_CancelamentoList");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_Data", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute(Name = "VResumoVendas_DataList", EmitDefaultValue = true)]
        public IEnumerable<VResumoVendas_Data> VResumoVendas_DataList
        {
            // Returns the date-grouped child rows, creating an empty list if none was assigned.
            // Enumeration is safe even when nothing was loaded.
            get
            {
                if (this._VResumoVendas_DataList == null)
                    this._VResumoVendas_DataList = new List<VResumoVendas_Data>();
                return this._VResumoVendas_DataList;
            }
            set
            {
                // Only a different list reference gets past this guard. Mutating the existing list
                // in place never reaches this setter and raises nothing.
                if ((this._VResumoVendas_DataList != value))
                {
                    this._VResumoVendas_DataList = value;
                    // Notifies with the collection's property name, the only event this setter
                    // raises.
                    this.RaisePropertyChanged("VResumoVendas_DataList");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_Devolucao", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute(Name = "VResumoVendas_DevolucaoList", EmitDefaultValue = true)]
        public IEnumerable<VResumoVendas_Devolucao> VResumoVendas_DevolucaoList
        {
            // The returns collection follows the same lazy-creation rule, so reading it never
            // yields null.
            get
            {
                if (this._VResumoVendas_DevolucaoList == null)
                    this._VResumoVendas_DevolucaoList = new List<VResumoVendas_Devolucao>();
                return this._VResumoVendas_DevolucaoList;
            }
            set
            {
                // Setting the returns list to the instance it already references does nothing,
                // because the comparison is by reference.
                if ((this._VResumoVendas_DevolucaoList != value))
                {
                    this._VResumoVendas_DevolucaoList = value;
                    this.RaisePropertyChanged("VResumoVendas_DevolucaoList");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_DevolucaoPorDia", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute(Name = "VResumoVendas_DevolucaoPorDiaList", EmitDefaultValue = true)]
        public IEnumerable<VResumoVendas_DevolucaoPorDia> VResumoVendas_DevolucaoPorDiaList
        {
            // Returns the per-day returns rows, creating an empty List on first read if the field
            // is null.
            get
            {
                if (this._VResumoVendas_DevolucaoPorDiaList == null)
                    this._VResumoVendas_DevolucaoPorDiaList = new List<VResumoVendas_DevolucaoPorDia>();
                return this._VResumoVendas_DevolucaoPorDiaList;
            }
            set
            {
                // A newly assigned list, even an empty one replacing another empty one, is a
                // different reference and raises the event.
                if ((this._VResumoVendas_DevolucaoPorDiaList != value))
                {
                    this._VResumoVendas_DevolucaoPorDiaList = value;
                    this.RaisePropertyChanged("VResumoVendas_DevolucaoPorDiaList");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_DevolucaoPorOperador", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute(Name = "VResumoVendas_DevolucaoPorOperadorList", EmitDefaultValue = true)]
        public IEnumerable<VResumoVendas_DevolucaoPorOperador> VResumoVendas_DevolucaoPorOperadorList
        {
            // Per-operator returns rows; like its siblings, it is never null on read and is linked
            // to this filter by EntityUniqueKey.
            get
            {
                if (this._VResumoVendas_DevolucaoPorOperadorList == null)
                    this._VResumoVendas_DevolucaoPorOperadorList = new List<VResumoVendas_DevolucaoPorOperador>();
                return this._VResumoVendas_DevolucaoPorOperadorList;
            }
            set
            {
                // As in the other collection setters, only a reference change passes; no
                // validation is done on the incoming list.
                if ((this._VResumoVendas_DevolucaoPorOperadorList != value))
                {
                    this._VResumoVendas_DevolucaoPorOperadorList = value;
                    this.RaisePropertyChanged("VResumoVendas_DevolucaoPorOperadorList");
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_DevolucaoPorTerminal", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [DataMemberAttribute(Name = "VResumoVendas_DevolucaoPorTerminalList", EmitDefaultValue = true)]
        public IEnumerable<VResumoVendas_DevolucaoPorTerminal> VResumoVendas_DevolucaoPorTerminalList
        {
            // Per-terminal returns rows, lazily created as an empty List when unset. This is the
            // last collection on this part of the class.
            get
            {
                if (this._VResumoVendas_DevolucaoPorTerminalList == null)
                    this._VResumoVendas_DevolucaoPorTerminalList = new List<VResumoVendas_DevolucaoPorTerminal>();
                return this._VResumoVendas_DevolucaoPorTerminalList;
            }
            set
            {
                // A null or differently referenced list passes the guard. If null is stored, the
                // next read substitutes a fresh empty list without an event.
                if ((this._VResumoVendas_DevolucaoPorTerminalList != value))
                {
                    this._VResumoVendas_DevolucaoPorTerminalList = value;
                    // This RaisePropertyChanged is the only notification: no changing event
                    // precedes it, unlike the scalar properties.
                    this.RaisePropertyChanged("VResumoVendas_DevolucaoPorTerminalList");
                }
            }
        }

    }
}

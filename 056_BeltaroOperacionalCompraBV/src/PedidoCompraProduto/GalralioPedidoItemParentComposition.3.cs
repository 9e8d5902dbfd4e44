/*
 * Holds the fields of a purchase order item as an entity, with each property wrapping a private
 * backing field. Every setter follows the same sequence. It skips all work when the new value
 * equals the stored one. Otherwise it validates the incoming value, raises a changing
 * notification, writes the field and raises a changed notification, so validation and observers
 * see the steps in a fixed order. The attributes on each property declare how it is serialized, as
 * a data contract member or an XML attribute, and how it is displayed and looked up. Getters
 * return the stored value with no conversion.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.LinqExtensions;
    using Newtonsoft.Json;
    using System.Linq.Expressions;

    ///<summary>
    /// Cria a interface com o itens do pedido de compra
    ///</summary>
    public partial class GalralioPedidoItemParentComposition: Entity
    {
        #region [ Properties ]

        /// <summary>
        /// Gets ou sets do atributo IdStkDeposito
        /// <para>Descrição: Id Stk Deposito</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdStkDeposito")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "12:0", IsEditable = @"true", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "LookUpTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, LookUpName = "LookUpStkDepositoItem", LookUpTitle = "Seleção de (Id Stk Deposito)", LookUpQuery = "executeLookUpStkDepositoItem", LookUpFinalize = "finalizeLookUpStkDepositoItem", LookUpDisplayColumns = "{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\"}", LookUpColumns = "{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false}", FilterDataKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", IsSuggestion = false, LookUpInfo = "Int32#IdStkDeposito#true##12:0##Id Stk Deposito#4#false##::LookUpStkDepositoItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable#IdFilialPfj[IdFilialPfj]##true#false")]
        public Nullable<System.Int32> IdStkDeposito
        {
            // Returns the stored depot id unchanged. Null means no depot is set, which both the
            // nullable type and the IsNull = true metadata allow.
            get
            { 
                return this._IdStkDeposito;
            }
            set 
            {
                // The lifted != on Nullable<int> treats two nulls as equal and treats null and 0
                // as different. So clearing an already empty id does nothing, while setting 0 over
                // null counts as a real change.
                if (this._IdStkDeposito != value)
                {
                    // Validation runs before any notification or write. If it throws, the field
                    // keeps its old value and neither change event is raised.
                    this.ValidateProperty("IdStkDeposito", value);
                    // This is raised while the field still holds the old value, so anything
                    // reading IdStkDeposito during this notification sees the previous depot id.
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    // This is raised only after the write, so handlers of this event read the new
                    // id through the getter.
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        
        /// <summary>
        /// Gets ou sets do atributo InativoStatus
        /// <para>Descrição: Inativo</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "InativoStatus")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "0:0", IsEditable = @"false", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "CheckBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, LookUpName = "LookUpGalralioPedidoStatusItem", LookUpTitle = "Seleção de (Inativo)", LookUpQuery = "executeLookUpGalralioPedidoStatusItem", LookUpFinalize = "finalizeLookUpGalralioPedidoStatusItem", LookUpDisplayColumns = "{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}", LookUpColumns = "{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}", FilterDataKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.INATIVO", IsSuggestion = false, LookUpInfo = "Boolean#InativoStatus#false##0:0##Inativo#2#false##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false")]
        public System.Boolean InativoStatus
        {
            // The bool passes through without conversion in both directions. Its DataMember is
            // marked IsRequired, so a data contract payload that omits InativoStatus fails to
            // deserialize instead of defaulting to false.
            get
            { 
                return this._InativoStatus;
            }
            set 
            {
                // A bool allows only two transitions, false to true and true to false. Assigning
                // the current value is a no-op and raises nothing.
                if (this._InativoStatus != value)
                {
                    this.ValidateProperty("InativoStatus", value);
                    this.RaiseDataMemberChanging("InativoStatus");
                    this._InativoStatus = value;
                    this.RaiseDataMemberChanged("InativoStatus");
                }
            }
        }
        
        /// <summary>
        /// Gets ou sets do atributo LxStatusGalralioPedido
        /// <para>Descrição: Tipo de Status</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LxStatusGalralioPedido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Status", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "12:0", IsEditable = @"false", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "LX_STATUS_GALRALIO_PEDIDO", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "ComboBox", ConnectedField = "DescStatus", Mask = "", MaskType = "", ExcludedAsFilter = false, LookUpName = "LookUpGalralioPedidoStatusItem", LookUpTitle = "Seleção de (Tipo de Status)", LookUpQuery = "executeLookUpGalralioPedidoStatusItem", LookUpFinalize = "finalizeLookUpGalralioPedidoStatusItem", LookUpDisplayColumns = "{\"DescStatus\" : \"Status\", \"IdPedidoStatus\" : \"Id Pedido Status\", \"InativoStatus\" : \"Inativo\", \"LxStatusGalralioPedido\" : \"Tipo de Status\"}", LookUpColumns = "{\"DescStatus\" : true, \"IdPedidoStatus\" : false, \"InativoStatus\" : false, \"LxStatusGalralioPedido\" : true}", FilterDataKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO", IsSuggestion = false, LookUpInfo = "Int32#LxStatusGalralioPedido#false##12:0#LX_STATUS_GALRALIO_PEDIDO#Tipo de Status#5#true##::LookUpGalralioPedidoStatusItem##false#true#GALRALIO_PEDIDO_STATUS#GALRALIO_PEDIDO_STATUS#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#IQueryable###true#false")]
        public Int32 LxStatusGalralioPedido
        {
            get
            { 
                // Returns only the integer status code. No description text is stored or looked up
                // by this property.
                return this._LxStatusGalralioPedido;
            }
            set 
            {
                // This is a plain integer comparison. Writing 3 over 3 does nothing, while writing
                // 4 over 3 runs the full validate, notify, write, notify sequence.
                if (this._LxStatusGalralioPedido != value)
                {
                    this.ValidateProperty("LxStatusGalralioPedido", value);
                    // The string literal passed to each call must match the property name exactly.
                    // A typo in one would make validation or notification refer to a different
                    // member than the field actually written.
                    this.RaiseDataMemberChanging("LxStatusGalralioPedido");
                    this._LxStatusGalralioPedido = value;
                    this.RaiseDataMemberChanged("LxStatusGalralioPedido");
                }
            }
        }
        
        /// <summary>
        /// Gets ou sets do atributo NumeroPedido
        /// <para>Descrição: Nº Pedido do UX</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "NumeroPedido")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº Pedido do UX", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "12:0", IsEditable = @"false", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "0", DataFormatString = "N0", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.GALRALIO_PEDIDO.NUMERO_PEDIDO", IsSuggestion = false, LookUpInfo = "")]
        public Int32 NumeroPedido
        {
            get
            { 
                // Returns the order number as an int. Its N0 format string affects display only,
                // never the stored value.
                return this._NumeroPedido;
            }
            set 
            {
                // The field is a non-nullable int, so there is no null case. Every write either
                // matches the stored integer and is ignored, or differs and is processed in full.
                if (this._NumeroPedido != value)
                {
                    this.ValidateProperty("NumeroPedido", value);
                    // Changing is raised before the assignment and Changed after it. Keep the
                    // write between them so the pair brackets exactly one update of NumeroPedido.
                    this.RaiseDataMemberChanging("NumeroPedido");
                    this._NumeroPedido = value;
                    this.RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }
        
        /// <summary>
        /// Gets ou sets do atributo NumItemFornecedor
        /// <para>Descrição: Nº Item Fornecedor</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "NumItemFornecedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº Item Fornecedor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLengthAttribute(30)]
        [FunctionalPoint(Precision = "30:0", IsEditable = @"true", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.NUM_ITEM_FORNECEDOR", IsSuggestion = false, LookUpInfo = "")]
        public System.String NumItemFornecedor
        {
            get
            { 
                // Returns the supplier item number text, which may be null. Its length attribute
                // declares a limit of 30 characters.
                return this._NumItemFornecedor;
            }
            set 
            {
                // String != compares content, not references, so a different string instance with
                // the same characters is ignored. Null and the empty string are unequal, so
                // replacing one with the other is a real change.
                if (this._NumItemFornecedor != value)
                {
                    this.ValidateProperty("NumItemFornecedor", value);
                    this.RaiseDataMemberChanging("NumItemFornecedor");
                    this._NumItemFornecedor = value;
                    // Only after this event can listeners rely on NumItemFornecedor holding the
                    // new text, including a null that cleared it.
                    this.RaiseDataMemberChanged("NumItemFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Gets ou sets do atributo PorcAcrescimoItem
        /// <para>Descrição: % Acréscimo Item</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "PorcAcrescimoItem")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "% Acréscimo Item", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "5:2", IsEditable = @"true", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "0", DataFormatString = "N2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_ACRESCIMO_ITEM", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<decimal> PorcAcrescimoItem
        {
            get
            { 
                // Returns the surcharge percentage as a nullable decimal. Null and 0 are distinct
                // states, and the getter does not substitute the declared default of 0 for null.
                return this._PorcAcrescimoItem;
            }
            set 
            {
                // Nullable decimal comparison is by numeric value, so 10.0m and 10.00m count as
                // equal. The second write is ignored and the first value's scale is kept. Null
                // versus 0m is a change.
                if (this._PorcAcrescimoItem != value)
                {
                    // The value is validated while the old percentage is still stored, so anything
                    // reading PorcAcrescimoItem during validation still gets the previous value.
                    this.ValidateProperty("PorcAcrescimoItem", value);
                    this.RaiseDataMemberChanging("PorcAcrescimoItem");
                    this._PorcAcrescimoItem = value;
                    this.RaiseDataMemberChanged("PorcAcrescimoItem");
                }
            }
        }
        
        /// <summary>
        /// Gets ou sets do atributo PorcDescontoItem
        /// <para>Descrição: % Desconto Item</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "PorcDescontoItem")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "% Desconto Item", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "5:2", IsEditable = @"true", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = true, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "0", DataFormatString = "N2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PORC_DESCONTO_ITEM", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<decimal> PorcDescontoItem
        {
            get
            { 
                return this._PorcDescontoItem;
            }
            set 
            {
                // This uses the same value-based check as the surcharge. Setting null when already
                // null is skipped, while 0m over null triggers validation and both events.
                if (this._PorcDescontoItem != value)
                {
                    this.ValidateProperty("PorcDescontoItem", value);
                    this.RaiseDataMemberChanging("PorcDescontoItem");
                    this._PorcDescontoItem = value;
                    // Only the discount field changes here. Neither the surcharge nor the unit
                    // price is read or recomputed, so each percentage is stored independently of
                    // the others.
                    this.RaiseDataMemberChanged("PorcDescontoItem");
                }
            }
        }
        
        /// <summary>
        /// Gets ou sets do atributo PrecoUnitarioBruto
        /// <para>Descrição: Valor Unitário</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "PrecoUnitarioBruto")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Unitário", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "15:2", IsEditable = @"true", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "0", DataFormatString = "N2", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.PRECO_UNITARIO_BRUTO", IsSuggestion = false, LookUpInfo = "")]
        public decimal PrecoUnitarioBruto
        {
            // Its DataMember is marked IsRequired, so a data contract payload missing
            // PrecoUnitarioBruto fails to deserialize rather than quietly defaulting to 0.
            get
            { 
                return this._PrecoUnitarioBruto;
            }
            set 
            {
                // Decimal equality ignores trailing zeros. Replacing 12.50m with 12.5m is skipped,
                // so the stored value keeps its two-digit scale.
                if (this._PrecoUnitarioBruto != value)
                {
                    this.ValidateProperty("PrecoUnitarioBruto", value);
                    this.RaiseDataMemberChanging("PrecoUnitarioBruto");
                    // Only the price field is written. The quantities and percentages are
                    // untouched, and no total is computed here.
                    this._PrecoUnitarioBruto = value;
                    this.RaiseDataMemberChanged("PrecoUnitarioBruto");
                }
            }
        }
        
        /// <summary>
        /// Gets ou sets do atributo QtdeAlterar
        /// <para>Descrição: Qtd. Alterar</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "QtdeAlterar")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Alterar", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "8:0", IsEditable = @"false", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "N0", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ALTERAR", IsSuggestion = false, LookUpInfo = "")]
        public decimal QtdeAlterar
        {
            get
            { 
                // The quantity to change is held as a decimal, though its N0 format shows no
                // decimals. A fractional value such as 2.5 is still stored and returned unrounded.
                return this._QtdeAlterar;
            }
            set 
            {
                // Quantities are compared numerically. A change from 5 to 4 triggers validation
                // and both notifications, while writing 5 again does nothing.
                if (this._QtdeAlterar != value)
                {
                    this.ValidateProperty("QtdeAlterar", value);
                    this.RaiseDataMemberChanging("QtdeAlterar");
                    // The field receives exactly the validated value. Nothing is rounded or
                    // clamped on the way in, so a negative or fractional quantity that passes
                    // validation is stored as given.
                    this._QtdeAlterar = value;
                    this.RaiseDataMemberChanged("QtdeAlterar");
                }
            }
        }
        
        /// <summary>
        /// Gets ou sets do atributo QtdeCancelada
        /// <para>Descrição: Qtd. Cancelada</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "QtdeCancelada")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Cancelada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "15:0", IsEditable = @"false", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "0", DataFormatString = "N0", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_CANCELADA", IsSuggestion = false, LookUpInfo = "")]
        public decimal QtdeCancelada
        {
            get
            { 
                // Returns the cancelled quantity as a non-nullable decimal. Because its DataMember
                // sets EmitDefaultValue = true, a value of 0 is still written out on serialization
                // rather than omitted.
                return this._QtdeCancelada;
            }
            set 
            {
                // A change to the cancelled quantity does not touch QtdeEntregar or QtdeAlterar.
                // This setter updates only its own field, so keeping the quantities consistent
                // with each other is not done here.
                if (this._QtdeCancelada != value)
                {
                    this.ValidateProperty("QtdeCancelada", value);
                    this.RaiseDataMemberChanging("QtdeCancelada");
                    this._QtdeCancelada = value;
                    this.RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }
        
        /// <summary>
        /// Gets ou sets do atributo QtdeEntregar
        /// <para>Descrição: Qtd. Entregar</para>
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "QtdeEntregar")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtd. Entregar", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(Precision = "15:0", IsEditable = @"false", CustomMediaTable = "", IsAutomaticSequency = false, IsNull = false, DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "0", DataFormatString = "N0", OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "NumericTextBox", ConnectedField = "", Mask = "", MaskType = "", ExcludedAsFilter = false, FilterDataKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", IsMeasure = false)]
        [BeltaroPublicationField(EdmKey = "GALRALIO_PEDIDO_ITEM.QTDE_ENTREGAR", IsSuggestion = false, LookUpInfo = "")]
        public decimal QtdeEntregar
        {
            get
            { 
                // Returns the quantity to deliver. Like the other quantities it is a decimal with
                // an N0 display format, so a displayed value can hide a fractional part.
                return this._QtdeEntregar;
            }
            set 
            {
                // A write of the same quantity, for example 0m over 0m, stops here and raises no
                // change events.
                if (this._QtdeEntregar != value)
                {
                    this.ValidateProperty("QtdeEntregar", value);
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    // This is the last step of the sequence. When it runs, QtdeEntregar already
                    // returns the new value, and nothing further in the setter can undo the write.
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }

        #endregion
    }
}

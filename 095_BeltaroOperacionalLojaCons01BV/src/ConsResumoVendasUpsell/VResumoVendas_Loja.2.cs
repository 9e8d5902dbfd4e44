/*
 * Holds part of a partial entity for a store-level sales summary: nullable decimal money columns,
 * two Guid keys and a link to a VResumoVendasFiltro parent. Every value property setter follows
 * the same steps. It does nothing when the value is unchanged; otherwise it calls
 * ValidateProperty, raises RaiseDataMemberChanging, writes the backing field such as
 * _ValorDevolucao, and raises RaiseDataMemberChanged. The attributes drive several consumers.
 * DataMember and XmlAttribute shape serialization, Display sets the label and ordering, and
 * FunctionalPoint and BeltaroPublicationField carry precision, currency format, aggregation and
 * view-column mapping. The parent link pairs this entity's EntityParentUniqueKey with the filter's
 * EntityUniqueKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    #region Entidade VResumoVendas_Loja

     public partial class VResumoVendas_Loja : Entity
    {

        #region Atributos

		/// <summary>
		/// Returned amount, mapped by FilterDataKey and EdmKey to V_RESUMO_VENDAS.VALOR_DEVOLUCAO.
		/// Precision is declared as 38:5, but the C2 format string shows two decimals, so a stored
		/// 12.34567 displays as a currency value rounded to 12.35. AggregationFunction Sum marks it
		/// as totalled across rows.
		/// </summary>
		[DataMember(Name = "ValorDevolucao"  , EmitDefaultValue=true)]
        [XmlAttribute()]
       	[Editable(true)]
        [Display(Name = "Valor Devolução" , Description = "" , Order = 30 , AutoGenerateField = true  , GroupName="" , ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint( Precision = "38:5", IsEditable = "true", CustomMediaTable = @"", IsAutomaticSequency = "false", IsNull = "true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = "true", FilterDataKey = @"V_RESUMO_VENDAS.VALOR_DEVOLUCAO", IsMeasure = "false")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
        
        public Nullable<decimal> ValorDevolucao
        {
            get
            {
                return _ValorDevolucao;
            }
            set
            {
                // Comparison on Nullable<decimal> uses lifted operators. Assigning null over null
                // is no change, so no events fire, while null to 0 counts as a change and runs the
                // full sequence.
                if ((_ValorDevolucao != value))
                {
                    // Validation runs before any notification or assignment, so if
                    // ValidateProperty throws, the field keeps its old value and no change events
                    // are raised.
                    ValidateProperty("ValorDevolucao", value);
                    // Changing is raised while the old value is still stored and Changed after the
                    // write, so listeners can observe the old and then the new value; swapping
                    // these lines would break that order.
                    RaiseDataMemberChanging("ValorDevolucao");
                    _ValorDevolucao = value;
                    RaiseDataMemberChanged("ValorDevolucao");
                }
            }
        }

        /// <summary>
        /// Freight amount, declared with precision 14:2. Unlike the V_RESUMO_VENDAS-mapped columns,
        /// its FilterDataKey and EdmKey are the literal "0".
        /// </summary>
        [DataMember(Name = "ValorFrete"  , EmitDefaultValue=true)]
        [XmlAttribute()]
       	[Editable(true)]
        [Display(Name = "Valor Frete" , Description = "" , Order = 22 , AutoGenerateField = true  , GroupName="" , ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint( Precision = "14:2", IsEditable = "true", CustomMediaTable = @"", IsAutomaticSequency = "false", IsNull = "true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = "true", FilterDataKey = @"0", IsMeasure = "false")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        
        public Nullable<decimal> ValorFrete
        {
            get
            {
                return _ValorFrete;
            }
            set
            {
                if ((_ValorFrete != value))
                {
                    ValidateProperty("ValorFrete", value);
                    RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// Shares the display name "Valor Líquido" with ValorLiquidoVenda. Only the Display Order
        /// (23 here, 31 there) and the property name tell them apart in generated layouts. Its
        /// FilterDataKey and EdmKey are also the literal "0".
        /// </summary>
        [DataMember(Name = "ValorLiquidoTotal"  , EmitDefaultValue=true)]
        [XmlAttribute()]
       	[Editable(true)]
        [Display(Name = "Valor Líquido" , Description = "" , Order = 23 , AutoGenerateField = true  , GroupName="" , ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint( Precision = "14:2", IsEditable = "true", CustomMediaTable = @"", IsAutomaticSequency = "false", IsNull = "true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = "true", FilterDataKey = @"0", IsMeasure = "false")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        
        public Nullable<decimal> ValorLiquidoTotal
        {
            get
            {
                return _ValorLiquidoTotal;
            }
            set
            {
                if ((_ValorLiquidoTotal != value))
                {
                    ValidateProperty("ValorLiquidoTotal", value);
                    RaiseDataMemberChanging("ValorLiquidoTotal");
                    _ValorLiquidoTotal = value;
                    RaiseDataMemberChanged("ValorLiquidoTotal");
                }
            }
        }

        /// <summary>
        /// Mapped to V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA with precision 38:2, summed when
        /// aggregated and shown with the C2 currency format.
        /// </summary>
        [DataMember(Name = "ValorLiquidoVenda"  , EmitDefaultValue=true)]
        [XmlAttribute()]
       	[Editable(true)]
        [Display(Name = "Valor Líquido" , Description = "" , Order = 31 , AutoGenerateField = true  , GroupName="" , ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint( Precision = "38:2", IsEditable = "true", CustomMediaTable = @"", IsAutomaticSequency = "false", IsNull = "true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = "true", FilterDataKey = @"V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", IsMeasure = "false")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
        
        public Nullable<decimal> ValorLiquidoVenda
        {
            get
            {
                return _ValorLiquidoVenda;
            }
            set
            {
                if ((_ValorLiquidoVenda != value))
                {
                    ValidateProperty("ValorLiquidoVenda", value);
                    RaiseDataMemberChanging("ValorLiquidoVenda");
                    _ValorLiquidoVenda = value;
                    RaiseDataMemberChanged("ValorLiquidoVenda");
                }
            }
        }

        /// <summary>
        /// Mapped to V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO, with the same 38:5
        /// precision and Sum aggregation as ValorDevolucao.
        /// </summary>
        [DataMember(Name = "ValorLiquidoVendaMenosDevolucao"  , EmitDefaultValue=true)]
        [XmlAttribute()]
       	[Editable(true)]
        [Display(Name = "Valor Líq. - Dev." , Description = "" , Order = 32 , AutoGenerateField = true  , GroupName="" , ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint( Precision = "38:5", IsEditable = "true", CustomMediaTable = @"", IsAutomaticSequency = "false", IsNull = "true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = "true", FilterDataKey = @"V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", IsMeasure = "false")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
        
        public Nullable<decimal> ValorLiquidoVendaMenosDevolucao
        {
            get
            {
                return _ValorLiquidoVendaMenosDevolucao;
            }
            set
            {
                if ((_ValorLiquidoVendaMenosDevolucao != value))
                {
                    ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
                    RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
                    _ValorLiquidoVendaMenosDevolucao = value;
                    RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
                }
            }
        }

        /// <summary>
        /// Has different metadata from the other amounts. DataMember IsRequired=true makes the data
        /// contract serializer reject input that lacks this member. FunctionalPoint declares it
        /// non-editable, non-null and not aggregated (AggregationFunction None), with Display Order
        /// 0, even though the CLR type stays Nullable&lt;decimal&gt; and the setter still accepts
        /// null.
        /// </summary>
        [DataMember(IsRequired=true ,Name = "ValorShowrooming"  , EmitDefaultValue=true)]
        [XmlAttribute()]
       	[Editable(true)]
        [Display(Name = "Valor Líq. Showrooming" , Description = "" , Order = 0 , AutoGenerateField = true  , GroupName="" , ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint( Precision = "0", IsEditable = "false", CustomMediaTable = @"", IsAutomaticSequency = "false", IsNull = "false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = "true", FilterDataKey = @"V_RESUMO_VENDAS.VALOR_SHOWROOMING", IsMeasure = "false")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_SHOWROOMING")]
        
        public Nullable<decimal> ValorShowrooming
        {
            get
            {
                return _ValorShowrooming;
            }
            set
            {
                if ((_ValorShowrooming != value))
                {
                    ValidateProperty("ValorShowrooming", value);
                    RaiseDataMemberChanging("ValorShowrooming");
                    _ValorShowrooming = value;
                    RaiseDataMemberChanged("ValorShowrooming");
                }
            }
        }

        /// <summary>
        /// Mapped to V_RESUMO_VENDAS.VALOR_VALE_OMNI with precision 38:5, Sum aggregation and the
        /// C2 currency format.
        /// </summary>
        [DataMember(Name = "ValorValeOmni"  , EmitDefaultValue=true)]
        [XmlAttribute()]
       	[Editable(true)]
        [Display(Name = "Valor Vale Omni" , Description = "" , Order = 27 , AutoGenerateField = true  , GroupName="" , ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint( Precision = "38:5", IsEditable = "true", CustomMediaTable = @"", IsAutomaticSequency = "false", IsNull = "true", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"C2", OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "Sum", ObjectClass = @"NumericTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = "true", FilterDataKey = @"V_RESUMO_VENDAS.VALOR_VALE_OMNI", IsMeasure = "false")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "V_RESUMO_VENDAS.VALOR_VALE_OMNI")]
        
        public Nullable<decimal> ValorValeOmni
        {
            get
            {
                return _ValorValeOmni;
            }
            set
            {
                if ((_ValorValeOmni != value))
                {
                    ValidateProperty("ValorValeOmni", value);
                    RaiseDataMemberChanging("ValorValeOmni");
                    _ValorValeOmni = value;
                    RaiseDataMemberChanged("ValorValeOmni");
                }
            }
        }

        /// <summary>
        /// Foreign-key side of the VResumoVendasFiltro association. It is a plain auto-property, so
        /// setting it runs no validation and raises no change events, unlike the value columns.
        /// Assigning the navigation property does not update it either.
        /// </summary>
        [DataMember(Name = "EntityParentUniqueKey"  , EmitDefaultValue=true)]
        [XmlAttribute()]
       	[Editable(true)]

        public System.Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// Entity identity, marked [Key], and the value a child's EntityParentUniqueKey points at
        /// in this type's associations.
        /// </summary>
        [DataMember(Name = "EntityUniqueKey"  , EmitDefaultValue=true)]
        [XmlAttribute()]
       	[Editable(true)]
        [Key()]

        public Guid EntityUniqueKey
        {
            get
            {
                // Key generation is lazy. When IsNullOrEmpty reports the field as empty, the first
                // read creates a Guid and stores it, so later reads return the same key. This
                // happens inside a getter without change notification, so the first read quietly
                // fixes the identity.
                if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
            set
            {
                // An explicitly assigned key replaces any generated one, with the same validate,
                // changing, write and changed order as the value columns. Assigning the current
                // key is a no-op.
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }


        #endregion

        #region Navegações

        /// <summary>
        /// Navigation to the parent filter entity. The Association attribute joins this entity's
        /// EntityParentUniqueKey to the filter's EntityUniqueKey, Include lets the related filter
        /// travel with query results, and XmlIgnore and SoapIgnore keep it out of XML and SOAP
        /// serialization. Display AutoGenerateField=false hides it from generated forms.
        /// </summary>
        [DataMember(Name = "VResumoVendasFiltro" , EmitDefaultValue = true )]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_Loja", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]        
        public VResumoVendasFiltro VResumoVendasFiltro
        {
            get
            {
                return this._VResumoVendasFiltro;
            }

            set
            {
                // Reference equality is used, so assigning a different filter instance with
                // identical data still counts as a change. The setter raises only
                // RaisePropertyChanged, skipping ValidateProperty and the DataMember changing and
                // changed pair used by the value properties.
                if (!object.ReferenceEquals(this._VResumoVendasFiltro, value))
                {
                    this._VResumoVendasFiltro = value;
                    RaisePropertyChanged("VResumoVendasFiltro");
                }
            }
        }
        #endregion

    }
    #endregion
}

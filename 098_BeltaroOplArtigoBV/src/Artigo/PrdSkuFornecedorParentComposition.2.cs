#pragma warning disable 1591

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class PrdSkuFornecedorParentComposition : Entity
    {
        #region Primitive Properties
    
        /// <summary>
        /// The only property marked [Key], so it identifies the row; its FunctionalPoint metadata
        /// flags it as an automatic sequence and not nullable. As an int it is compared and stored
        /// by value, and EmitDefaultValue = true keeps a 0 in DataContract output instead of
        /// leaving the member out.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdSkuFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Id Sku Fornecedor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [Editable(allowEdit: true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "PRD_SKU_FORNECEDOR.ID_SKU_FORNECEDOR")]
        public int IdSkuFornecedor
        {
            get
            {
                // The getter returns the backing field directly; reading runs no validation and
                // raises no event.
                return this._IdSkuFornecedor;
            }
            set
            {
                // The equality guard means reassigning the current value, for example 42 over 42,
                // skips validation and raises neither event.
                if (this._IdSkuFornecedor != value)
                {
                    // Validation receives the proposed value while the field still holds the old
                    // one, so nothing has changed yet at this point.
                    this.ValidateProperty("IdSkuFornecedor", value);
                    // Changing is raised before the assignment, so handlers can still read the
                    // previous value through the getter.
                    this.RaiseDataMemberChanging("IdSkuFornecedor");
                    this._IdSkuFornecedor = value;
                    // Changed comes last, after the field holds the new value, so handlers reading
                    // IdSkuFornecedor get the updated number.
                    this.RaiseDataMemberChanged("IdSkuFornecedor");
                }
            }
        }

        /// <summary>
        /// A short holding the unit-of-measure id. It uses the same
        /// LookUpTbcUnidadeMedidaFornecedor lookup as NomeUnidade and SimboloUnidade, whose
        /// LookUpColumns flag IdUnidadeMedida false and the name and symbol true, so the three
        /// properties describe one unit row. Its EdmKey path goes from PRD_SKU_FORNECEDOR into
        /// TBC_UNIDADE_MEDIDA.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdUnidadeMedida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Id Unidade Medida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(allowEdit: true)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcUnidadeMedidaFornecedor];LookUpTitle[Seleção de (Id Unidade Medida)];LookUpQuery[executeLookUpTbcUnidadeMedidaFornecedor];LookUpFinalize[finalizeLookUpTbcUnidadeMedidaFornecedor];LookUpDisplayColumns[{""IdUnidadeMedida"" : ""Código da Unidade de Medida"", ""NomeUnidade"" : ""Nome da Unidade de Medida"", ""SimboloUnidade"" : ""Simbolo da Unidade de Medida""}];LookUpColumns[{""IdUnidadeMedida"" : false, ""NomeUnidade"" : true, ""SimboloUnidade"" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo=@"short#IdUnidadeMedida#true##5:0##Código da Unidade de Medida#0#false##::LookUpTbcUnidadeMedidaFornecedor##false#false#TBC_UNIDADE_MEDIDA#TBC_UNIDADE_MEDIDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        public short IdUnidadeMedida
        {
            get
            {
                return this._IdUnidadeMedida;
            }
            set
            {
                // short values compare by value, so only a different id runs the validate, notify
                // and store sequence.
                if (this._IdUnidadeMedida != value)
                {
                    this.ValidateProperty("IdUnidadeMedida", value);
                    this.RaiseDataMemberChanging("IdUnidadeMedida");
                    this._IdUnidadeMedida = value;
                    this.RaiseDataMemberChanged("IdUnidadeMedida");
                }
            }
        }
    
        /// <summary>
        /// A required, non-nullable flag shown as a CheckBox; as a bool it can only move between
        /// true and false.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IndicaFabricante", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Indica Fabricante", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(allowEdit: true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.INDICA_FABRICANTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "PRD_SKU_FORNECEDOR.INDICA_FABRICANTE")]
        public bool IndicaFabricante
        {
            get
            {
                return this._IndicaFabricante;
            }
            set
            {
                // Writing false while the field already holds false returns without validating or
                // raising events, and the same holds for true over true.
                if (this._IndicaFabricante != value)
                {
                    this.ValidateProperty("IndicaFabricante", value);
                    this.RaiseDataMemberChanging("IndicaFabricante");
                    this._IndicaFabricante = value;
                    this.RaiseDataMemberChanged("IndicaFabricante");
                }
            }
        }
    
        /// <summary>
        /// A second CheckBox flag with the same required, non-null settings as IndicaFabricante;
        /// nothing in this class links the two flags or checks this one against other rows.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IndicaFornecedorPrincipal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Indica Fornecedor Principal", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(allowEdit: true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.INDICA_FORNECEDOR_PRINCIPAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "PRD_SKU_FORNECEDOR.INDICA_FORNECEDOR_PRINCIPAL")]
        public bool IndicaFornecedorPrincipal
        {
            get
            {
                return this._IndicaFornecedorPrincipal;
            }
            set
            {
                if (this._IndicaFornecedorPrincipal != value)
                {
                    this.ValidateProperty("IndicaFornecedorPrincipal", value);
                    this.RaiseDataMemberChanging("IndicaFornecedorPrincipal");
                    this._IndicaFornecedorPrincipal = value;
                    this.RaiseDataMemberChanged("IndicaFornecedorPrincipal");
                }
            }
        }
    
        /// <summary>
        /// Unlike the unit fields, DataMember has no IsRequired here and FunctionalPoint says
        /// IsNull[true], so the supplier name may be absent. It is filled from the
        /// LookUpTbcFornecedor lookup, whose LookUpColumns flag CodigoFornecedor and NomeFornecedor
        /// true and IdFornecedor false.
        /// </summary>
        [DataMemberAttribute(Name = "NomeFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Fornecedor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFornecedor];LookUpTitle[Seleção de (Fornecedor)];LookUpQuery[executeLookUpTbcFornecedor];LookUpFinalize[finalizeLookUpTbcFornecedor];LookUpDisplayColumns[{""CodigoFornecedor"" : ""Código do Fornecedor"", ""IdFornecedor"" : ""Id. do Fornecedor"", ""NomeFornecedor"" : ""Fornecedor""}];LookUpColumns[{""CodigoFornecedor"" : true, ""IdFornecedor"" : false, ""NomeFornecedor"" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.NOME_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo=@"string#NomeFornecedor#false##60:0##Fornecedor#2#true##::LookUpTbcFornecedor##false#false#TBC_FORNECEDOR#TBC_FORNECEDOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#true", EdmKey = "PRD_SKU_FORNECEDOR.TBC_FORNECEDOR.NOME_FORNECEDOR")]
        public string NomeFornecedor
        {
            get
            {
                return this._NomeFornecedor;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere still counts as no change and raises nothing.
                if (this._NomeFornecedor != value)
                {
                    // This name is optional for serialization and allowed to be null, but when set
                    // it is validated against the 60-character limit from BeltaroStringLength.
                    this.ValidateProperty("NomeFornecedor", value);
                    this.RaiseDataMemberChanging("NomeFornecedor");
                    this._NomeFornecedor = value;
                    this.RaiseDataMemberChanged("NomeFornecedor");
                }
            }
        }

        /// <summary>
        /// Required and limited to 60 characters by BeltaroStringLength. It is the unit's name,
        /// drawn from the same lookup as IdUnidadeMedida and SimboloUnidade.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "NomeUnidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Unidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcUnidadeMedidaFornecedor];LookUpTitle[Seleção de (Unidade)];LookUpQuery[executeLookUpTbcUnidadeMedidaFornecedor];LookUpFinalize[finalizeLookUpTbcUnidadeMedidaFornecedor];LookUpDisplayColumns[{""IdUnidadeMedida"" : ""Código da Unidade de Medida"", ""NomeUnidade"" : ""Nome da Unidade de Medida"", ""SimboloUnidade"" : ""Simbolo da Unidade de Medida""}];LookUpColumns[{""IdUnidadeMedida"" : false, ""NomeUnidade"" : true, ""SimboloUnidade"" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo=@"string#NomeUnidade#false##60:0##Nome da Unidade de Medida#1#true##::LookUpTbcUnidadeMedidaFornecedor##false#false#TBC_UNIDADE_MEDIDA#TBC_UNIDADE_MEDIDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        public string NomeUnidade
        {
            get
            {
                return this._NomeUnidade;
            }
            set
            {
                // Setting null over a stored name such as "Metro" passes this guard, because null
                // != "Metro" is true, and reaches ValidateProperty with a null value even though
                // the metadata marks the field IsNull[false].
                if (this._NomeUnidade != value)
                {
                    this.ValidateProperty("NomeUnidade", value);
                    this.RaiseDataMemberChanging("NomeUnidade");
                    this._NomeUnidade = value;
                    this.RaiseDataMemberChanged("NomeUnidade");
                }
            }
        }
    
        /// <summary>
        /// Free-text notes shown in an EditBox. With no BeltaroStringLength and Precision[0:0],
        /// this class puts no length bound on the text, and the value is optional for serialization
        /// and nullable.
        /// </summary>
        [DataMemberAttribute(Name = "ObsFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Obs. do Fornecedor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(allowEdit: true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.OBS_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "PRD_SKU_FORNECEDOR.OBS_FORNECEDOR")]
        public string ObsFornecedor
        {
            get
            {
                return this._ObsFornecedor;
            }
            set
            {
                if (this._ObsFornecedor != value)
                {
                    // Assigning "" over null counts as a change, since the two are not equal, so
                    // an empty note still goes through validation and both events.
                    this.ValidateProperty("ObsFornecedor", value);
                    this.RaiseDataMemberChanging("ObsFornecedor");
                    this._ObsFornecedor = value;
                    this.RaiseDataMemberChanged("ObsFornecedor");
                }
            }
        }

        /// <summary>
        /// The supplier's own reference: optional and nullable, limited to 25 characters by
        /// BeltaroStringLength, and entered in a plain TextBox without a lookup.
        /// </summary>
        [DataMemberAttribute(Name = "RefFornecedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Ref. Fornecedor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_FORNECEDOR.REF_FORNECEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "PRD_SKU_FORNECEDOR.REF_FORNECEDOR")]
        public string RefFornecedor
        {
            get
            {
                return this._RefFornecedor;
            }
            set
            {
                if (this._RefFornecedor != value)
                {
                    this.ValidateProperty("RefFornecedor", value);
                    this.RaiseDataMemberChanging("RefFornecedor");
                    this._RefFornecedor = value;
                    this.RaiseDataMemberChanged("RefFornecedor");
                }
            }
        }
    
        /// <summary>
        /// A required unit symbol capped at 6 characters. It is shown as a ComboBox but filled from
        /// the same unit lookup as IdUnidadeMedida and NomeUnidade.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "SimboloUnidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Símbolo da Unidade de Medida", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcUnidadeMedidaFornecedor];LookUpTitle[Seleção de (Símbolo da Unidade de Medida)];LookUpQuery[executeLookUpTbcUnidadeMedidaFornecedor];LookUpFinalize[finalizeLookUpTbcUnidadeMedidaFornecedor];LookUpDisplayColumns[{""IdUnidadeMedida"" : ""Código da Unidade de Medida"", ""NomeUnidade"" : ""Nome da Unidade de Medida"", ""SimboloUnidade"" : ""Simbolo da Unidade de Medida""}];LookUpColumns[{""IdUnidadeMedida"" : false, ""NomeUnidade"" : true, ""SimboloUnidade"" : true}];FilterDataKey[PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo=@"string#SimboloUnidade#false##6:0##Simbolo da Unidade de Medida#2#true##::LookUpTbcUnidadeMedidaFornecedor##false#false#TBC_UNIDADE_MEDIDA#TBC_UNIDADE_MEDIDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_FORNECEDOR.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        public string SimboloUnidade
        {
            get
            {
                return this._SimboloUnidade;
            }
            set
            {
                // The string comparison is ordinal and case-sensitive, so "kg" over "KG" counts as
                // a change and runs the full validate and notify sequence.
                if (this._SimboloUnidade != value)
                {
                    this.ValidateProperty("SimboloUnidade", value);
                    this.RaiseDataMemberChanging("SimboloUnidade");
                    this._SimboloUnidade = value;
                    this.RaiseDataMemberChanged("SimboloUnidade");
                }
            }
        }

        /// <summary>
        /// A nullable decimal with Precision[14:3], reached through the SKU's product: its EdmKey
        /// starts at PRD_SKU_PRODUTO, while its FilterDataKey reaches that table through
        /// PRD_SKU_FORNECEDOR. Its metadata sets ExcludedAsFilter[true] and the N0 format string,
        /// and with N0 a stored 12.345 is formatted as 12.
        /// </summary>
        [DataMemberAttribute(Name = "Altura", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Altura", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(allowEdit: true)]
        [FunctionalPoint(@"Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.ALTURA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "PRD_SKU_PRODUTO.ALTURA")]
        public decimal? Altura
        {
            get
            {
                return this._Altura;
            }
            set
            {
                // The comparison uses the lifted decimal? operators. Null against null counts as
                // equal and skips everything, null against 2.5 counts as different, and 2.50
                // against 2.5 counts as equal because decimal equality ignores trailing zeros.
                if (this._Altura != value)
                {
                    this.ValidateProperty("Altura", value);
                    this.RaiseDataMemberChanging("Altura");
                    this._Altura = value;
                    this.RaiseDataMemberChanged("Altura");
                }
            }
        }

        /// <summary>
        /// An optional string of up to 5 characters, also reached through PRD_SKU_PRODUTO and one
        /// step further into LCF_AGRUPADOR_REGRA_PRODUTO. Like Altura, its metadata flags it
        /// ExcludedAsFilter[true], and it is shown as a LookUpTextBox.
        /// </summary>
        [DataMemberAttribute(Name = "CodAgrupadorRegra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = @"Código do Agrupador de Regra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(allowEdit: true)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_FORNECEDOR.PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegra
        {
            get
            {
                return this._CodAgrupadorRegra;
            }
            set
            {
                // As with the other nullable setters, null assigned over null stops here, while
                // any different code passes on to validation and then to the two events in the
                // usual order.
                if (this._CodAgrupadorRegra != value)
                {
                    this.ValidateProperty("CodAgrupadorRegra", value);
                    this.RaiseDataMemberChanging("CodAgrupadorRegra");
                    this._CodAgrupadorRegra = value;
                    this.RaiseDataMemberChanged("CodAgrupadorRegra");
                }
            }
        }
    
        #endregion
    }
}

#pragma warning restore 1591

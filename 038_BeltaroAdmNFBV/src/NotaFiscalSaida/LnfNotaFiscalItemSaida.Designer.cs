#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{

    #region Entidades

    public partial class LnfNotaFiscalItemSaida : global::Beltaro.Data.Entity
    {
        #region Propriedades

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaProdutivo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Produtivo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL is null THEN false ELSE true END ];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=@"@Iif(LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL==null;;false;;true) ")]
        public bool IndicaProdutivo
        {
            get
            {
                return this._IndicaProdutivo;
            }
            set
            {
                if ((this._IndicaProdutivo != value))
                {
                    this.ValidateProperty("IndicaProdutivo", value);
                    this.RaiseDataMemberChanging("IndicaProdutivo");
                    this._IndicaProdutivo = value;
                    this.RaiseDataMemberChanged("IndicaProdutivo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="ValorTotal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Valor Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public global::System.Nullable<decimal> ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                if ((this._ValorTotal != value))
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="ValorAcrescimoNf", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="(+) Acréscimo da Nota Fiscal", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF")]
        public global::System.Nullable<decimal> ValorAcrescimoNf
        {
            get
            {
                return this._ValorAcrescimoNf;
            }
            set
            {
                if ((this._ValorAcrescimoNf != value))
                {
                    this.ValidateProperty("ValorAcrescimoNf", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoNf");
                    this._ValorAcrescimoNf = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="ValorDescontoNf", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="(-) Desconto da Nota Fiscal", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF")]
        public global::System.Nullable<decimal> ValorDescontoNf
        {
            get
            {
                return this._ValorDescontoNf;
            }
            set
            {
                if ((this._ValorDescontoNf != value))
                {
                    this.ValidateProperty("ValorDescontoNf", value);
                    this.RaiseDataMemberChanging("ValorDescontoNf");
                    this._ValorDescontoNf = value;
                    this.RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaUnicoSKUProdutivo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public bool IndicaUnicoSKUProdutivo
        {
            get
            {
                return this._IndicaUnicoSKUProdutivo;
            }
            set
            {
                if ((this._IndicaUnicoSKUProdutivo != value))
                {
                    this.ValidateProperty("IndicaUnicoSKUProdutivo", value);
                    this.RaiseDataMemberChanging("IndicaUnicoSKUProdutivo");
                    this._IndicaUnicoSKUProdutivo = value;
                    this.RaiseDataMemberChanged("IndicaUnicoSKUProdutivo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="CodigoBeneficioFiscalUf", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Cód. Benefício Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(10)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.CODIGO_BENEFICIO_FISCAL_UF];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.CODIGO_BENEFICIO_FISCAL_UF")]
        public string CodigoBeneficioFiscalUf
        {
            get
            {
                return this._CodigoBeneficioFiscalUf;
            }
            set
            {
                if ((this._CodigoBeneficioFiscalUf != value))
                {
                    this.ValidateProperty("CodigoBeneficioFiscalUf", value);
                    this.RaiseDataMemberChanging("CodigoBeneficioFiscalUf");
                    this._CodigoBeneficioFiscalUf = value;
                    this.RaiseDataMemberChanged("CodigoBeneficioFiscalUf");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="ValorItemTrib", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Valor Unitário do Item Tributário", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[23:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_TRIB];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_TRIB")]
        public global::System.Nullable<decimal> ValorItemTrib
        {
            get
            {
                return this._ValorItemTrib;
            }
            set
            {
                if ((this._ValorItemTrib != value))
                {
                    this.ValidateProperty("ValorItemTrib", value);
                    this.RaiseDataMemberChanging("ValorItemTrib");
                    this._ValorItemTrib = value;
                    this.RaiseDataMemberChanged("ValorItemTrib");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="UnidadeMedidaTrib", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Unidade de Medida Tributária", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(6)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB")]
        public string UnidadeMedidaTrib
        {
            get
            {
                return this._UnidadeMedidaTrib;
            }
            set
            {
                if ((this._UnidadeMedidaTrib != value))
                {
                    this.ValidateProperty("UnidadeMedidaTrib", value);
                    this.RaiseDataMemberChanging("UnidadeMedidaTrib");
                    this._UnidadeMedidaTrib = value;
                    this.RaiseDataMemberChanged("UnidadeMedidaTrib");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="QtdeItemTrib", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Quantidade Tributária", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM_TRIB];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM_TRIB")]
        public global::System.Nullable<decimal> QtdeItemTrib
        {
            get
            {
                return this._QtdeItemTrib;
            }
            set
            {
                if ((this._QtdeItemTrib != value))
                {
                    this.ValidateProperty("QtdeItemTrib", value);
                    this.RaiseDataMemberChanging("QtdeItemTrib");
                    this._QtdeItemTrib = value;
                    this.RaiseDataMemberChanged("QtdeItemTrib");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="GtinTrib", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Gtin Tributário", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(20)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN_TRIB];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN_TRIB")]
        public string GtinTrib
        {
            get
            {
                return this._GtinTrib;
            }
            set
            {
                if ((this._GtinTrib != value))
                {
                    this.ValidateProperty("GtinTrib", value);
                    this.RaiseDataMemberChanging("GtinTrib");
                    this._GtinTrib = value;
                    this.RaiseDataMemberChanged("GtinTrib");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SimboloUnidade", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Simbolo Unidade", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(6)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        public string SimboloUnidade
        {
            get
            {
                return this._SimboloUnidade;
            }
            set
            {
                if ((this._SimboloUnidade != value))
                {
                    this.ValidateProperty("SimboloUnidade", value);
                    this.RaiseDataMemberChanging("SimboloUnidade");
                    this._SimboloUnidade = value;
                    this.RaiseDataMemberChanged("SimboloUnidade");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="ChaveAcessoNfReferenciado", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Chave Acesso DF-e Ref.", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroStringLengthAttribute(50)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.CHAVE_ACESSO_NF_REFERENCIADO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.CHAVE_ACESSO_NF_REFERENCIADO")]
        public string ChaveAcessoNfReferenciado
        {
            get
            {
                return this._ChaveAcessoNfReferenciado;
            }
            set
            {
                if ((this._ChaveAcessoNfReferenciado != value))
                {
                    this.ValidateProperty("ChaveAcessoNfReferenciado", value);
                    this.RaiseDataMemberChanging("ChaveAcessoNfReferenciado");
                    this._ChaveAcessoNfReferenciado = value;
                    this.RaiseDataMemberChanged("ChaveAcessoNfReferenciado");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="ItemSequenciaReferenciado", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name="Seq. Item Ref.", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA_REFERENCIADO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA_REFERENCIADO")]
        public global::System.Nullable<int> ItemSequenciaReferenciado
        {
            get
            {
                return this._ItemSequenciaReferenciado;
            }
            set
            {
                if ((this._ItemSequenciaReferenciado != value))
                {
                    this.ValidateProperty("ItemSequenciaReferenciado", value);
                    this.RaiseDataMemberChanging("ItemSequenciaReferenciado");
                    this._ItemSequenciaReferenciado = value;
                    this.RaiseDataMemberChanged("ItemSequenciaReferenciado");
                }
            }
        }
        #endregion

    
    }
    #endregion

    
}

#pragma warning restore 1591

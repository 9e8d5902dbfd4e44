#pragma warning disable 1591


namespace Beltaro.Opl.Artigo.BV.Artigo {
    public partial class PrdSkuCodigoBarra : global::Beltaro.Data.Entity {
        
        /// <summary>
        /// First of three required bool flags (stock, fiscal, sales) that share the CheckBox object
        /// class; IsRequired=true means a DataContract payload without DesmembraItemEstoque fails
        /// to deserialize, and EmitDefaultValue=true keeps a false in the output instead of
        /// dropping it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DesmembraItemEstoque", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desmembra Item Estoque", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.DESMEMBRA_ITEM_ESTOQUE")]
        public bool DesmembraItemEstoque {
            get {
                // Returns the backing field as is, with nothing computed or loaded, so a fresh
                // instance reads false, the default of a bool.
                return this._DesmembraItemEstoque;
            }
            set {
                // Bools compare by value: writing true over true returns at once, so flipping the
                // check box on and then off raises two pairs of notices, and writing the same
                // state again raises none.
                if ((this._DesmembraItemEstoque != value)) {
                    // ValidateProperty receives the candidate value before anything is written,
                    // and RaiseDataMemberChanging follows, so both run while the getter still
                    // returns the old flag.
                    this.ValidateProperty("DesmembraItemEstoque", value);
                    this.RaiseDataMemberChanging("DesmembraItemEstoque");
                    // The write sits between the two notices; a Changing handler that reads
                    // DesmembraItemEstoque sees the old value, a Changed handler the new one.
                    this._DesmembraItemEstoque = value;
                    this.RaiseDataMemberChanged("DesmembraItemEstoque");
                }
            }
        }
        
        /// <summary>
        /// Matches DesmembraItemEstoque in every attribute but its names, key path and display
        /// Order 6, which places it between the stock flag at 5 and the sales flag at 7.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DesmembraItemFiscal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desmembra Item Fiscal", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.DESMEMBRA_ITEM_FISCAL")]
        public bool DesmembraItemFiscal {
            get {
                return this._DesmembraItemFiscal;
            }
            set {
                // Same guard as the other flags: false over false is skipped, false to true runs
                // validation, both notices and the write.
                if ((this._DesmembraItemFiscal != value)) {
                    this.ValidateProperty("DesmembraItemFiscal", value);
                    this.RaiseDataMemberChanging("DesmembraItemFiscal");
                    this._DesmembraItemFiscal = value;
                    this.RaiseDataMemberChanged("DesmembraItemFiscal");
                }
            }
        }
        
        /// <summary>
        /// Last of the three required flags, shown at Order 7, with the same setter sequence as its
        /// two siblings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DesmembraItemVenda", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desmembra Item Venda", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.DESMEMBRA_ITEM_VENDA")]
        public bool DesmembraItemVenda {
            get {
                return this._DesmembraItemVenda;
            }
            set {
                if ((this._DesmembraItemVenda != value)) {
                    this.ValidateProperty("DesmembraItemVenda", value);
                    this.RaiseDataMemberChanging("DesmembraItemVenda");
                    this._DesmembraItemVenda = value;
                    this.RaiseDataMemberChanged("DesmembraItemVenda");
                }
            }
        }
        
        /// <summary>
        /// Optional decimal with no IsRequired, so a payload may leave it out, and
        /// EmitDefaultValue=true writes a null out rather than omitting it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Espessura", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ESPESSURA];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Espessura", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.ESPESSURA")]
        public global::System.Nullable<decimal> Espessura {
            get {
                return this._Espessura;
            }
            set {
                // The lifted != on decimal? treats two nulls as equal and null against any number
                // as different: null to null is skipped, null to 0 runs validation and both
                // notices, and 2.5 to 2.50 is skipped because decimal equality ignores trailing
                // zeros, so the field keeps 2.5.
                if ((this._Espessura != value)) {
                    this.ValidateProperty("Espessura", value);
                    this.RaiseDataMemberChanging("Espessura");
                    this._Espessura = value;
                    this.RaiseDataMemberChanged("Espessura");
                }
            }
        }
        
        /// <summary>
        /// Nullable int id; the setter applies no range check of its own, only the change guard and
        /// ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ExIdItemFiscal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ex Id Item Fiscal", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.EX_ID_ITEM_FISCAL")]
        public global::System.Nullable<int> ExIdItemFiscal {
            get {
                return this._ExIdItemFiscal;
            }
            set {
                // null to 7 and 7 to null both count as changes and raise the notices; 7 to 7 does
                // not.
                if ((this._ExIdItemFiscal != value)) {
                    this.ValidateProperty("ExIdItemFiscal", value);
                    this.RaiseDataMemberChanging("ExIdItemFiscal");
                    this._ExIdItemFiscal = value;
                    this.RaiseDataMemberChanged("ExIdItemFiscal");
                }
            }
        }
        
        /// <summary>
        /// Nullable id shown as a LookUpTextBox, whose key path reaches one table past the SKU,
        /// LCF_AGRUPADOR_REGRA_PRODUTO, so a barcode row may carry no value here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdAgrupadorRegra", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Agrupador Regra", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA")]
        public global::System.Nullable<int> IdAgrupadorRegra {
            get {
                return this._IdAgrupadorRegra;
            }
            set {
                // As with every member of this file, the comparison is done on the nullable values
                // themselves, so clearing a set id to null is a change like any other.
                if ((this._IdAgrupadorRegra != value)) {
                    this.ValidateProperty("IdAgrupadorRegra", value);
                    this.RaiseDataMemberChanging("IdAgrupadorRegra");
                    this._IdAgrupadorRegra = value;
                    this.RaiseDataMemberChanged("IdAgrupadorRegra");
                }
            }
        }
        
        /// <summary>
        /// The only non-nullable int here and, with the three flags, one of four members with
        /// IsRequired=true; its key path goes from PRD_SKU_PRODUTO on to PRD_ARTIGO, and a new
        /// instance holds 0 until it is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdArtigo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Media (PRD_ARTIGO)", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo {
            get {
                return this._IdArtigo;
            }
            set {
                // An int compares by value, so writing 0 over the 0 of a fresh record raises
                // nothing, and the first nonzero id raises both notices.
                if ((this._IdArtigo != value)) {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        
        /// <summary>
        /// Nullable id whose key path ends in LCF_COD_ESPECIFICADOR_ST.ID_CEST; it shares display
        /// Order 4 with IdClassifFiscal and the two variant ids, so Order alone doesn't decide how
        /// those four are placed among themselves.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdCest", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.ID_CEST];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Cest", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.LCF_COD_ESPECIFICADOR_ST.ID_CEST")]
        public global::System.Nullable<int> IdCest {
            get {
                return this._IdCest;
            }
            set {
                if ((this._IdCest != value)) {
                    this.ValidateProperty("IdCest", value);
                    this.RaiseDataMemberChanging("IdCest");
                    this._IdCest = value;
                    this.RaiseDataMemberChanged("IdCest");
                }
            }
        }
        
        /// <summary>
        /// A short? holds null or -32768 to 32767; the lifted comparison promotes both sides to
        /// int, and null to 0 is still a change, since null never equals a number.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdClassifFiscal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Classif Fiscal", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL")]
        public global::System.Nullable<short> IdClassifFiscal {
            get {
                return this._IdClassifFiscal;
            }
            set {
                // A value equal to the one held, say 12 over 12, skips validation and both
                // notices, so ValidateProperty only ever sees values that differ from the stored
                // one.
                if ((this._IdClassifFiscal != value)) {
                    this.ValidateProperty("IdClassifFiscal", value);
                    this.RaiseDataMemberChanging("IdClassifFiscal");
                    this._IdClassifFiscal = value;
                    this.RaiseDataMemberChanged("IdClassifFiscal");
                }
            }
        }
        
        /// <summary>
        /// Same short? shape as IdClassifFiscal but placed first among these ids, at display Order
        /// 2, under the caption Cód. Finalidade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdFinalidade", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Finalidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE")]
        public global::System.Nullable<short> IdFinalidade {
            get {
                return this._IdFinalidade;
            }
            set {
                if ((this._IdFinalidade != value)) {
                    this.ValidateProperty("IdFinalidade", value);
                    this.RaiseDataMemberChanging("IdFinalidade");
                    this._IdFinalidade = value;
                    this.RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }
        
        /// <summary>
        /// A byte? holds null or 0 to 255; as with the other nullable members, writing 0 over null
        /// is a change and raises both notices.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdOrigemMercadoria", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Origem Mercadoria", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        public global::System.Nullable<byte> IdOrigemMercadoria {
            get {
                return this._IdOrigemMercadoria;
            }
            set {
                if ((this._IdOrigemMercadoria != value)) {
                    this.ValidateProperty("IdOrigemMercadoria", value);
                    // The Changing notice is raised only after validation has run on the new
                    // value, and before the field is written.
                    this.RaiseDataMemberChanging("IdOrigemMercadoria");
                    this._IdOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }

        /// <summary>
        /// First of two nullable variant-value ids; both key paths end in ID_PRD_VARIANTE_VALOR but
        /// go through different tables, PRD_ARTIGO_VARIANTE_VALOR1 and PRD_ARTIGO_VARIANTE_VALOR2,
        /// so the two properties hold separate values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdPrdVarianteValor1", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prd Variante Valor1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.ID_PRD_VARIANTE_VALOR")]
        public global::System.Nullable<int> IdPrdVarianteValor1 {
            get {
                return this._IdPrdVarianteValor1;
            }
            set {
                // null to 5 raises the notices, 5 to 5 does not.
                if ((this._IdPrdVarianteValor1 != value)) {
                    this.ValidateProperty("IdPrdVarianteValor1", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor1");
                    this._IdPrdVarianteValor1 = value;
                    this.RaiseDataMemberChanged("IdPrdVarianteValor1");
                }
            }
        }
        
        /// <summary>
        /// Second variant id, with its own backing field and notices, so setting it never changes
        /// IdPrdVarianteValor1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdPrdVarianteValor2", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prd Variante Valor1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.ID_PRD_VARIANTE_VALOR")]
        public global::System.Nullable<int> IdPrdVarianteValor2 {
            get {
                return this._IdPrdVarianteValor2;
            }
            set {
                if ((this._IdPrdVarianteValor2 != value)) {
                    this.ValidateProperty("IdPrdVarianteValor2", value);
                    this.RaiseDataMemberChanging("IdPrdVarianteValor2");
                    this._IdPrdVarianteValor2 = value;
                    // Changed carries the literal "IdPrdVarianteValor2", which must stay in step
                    // with the property name and with the two literals above it.
                    this.RaiseDataMemberChanged("IdPrdVarianteValor2");
                }
            }
        }
    }
}


#pragma warning restore 1591

/*
 * Defines an article entity in which every property wraps a backing field behind the same guarded
 * setter. The setter compares the incoming value with the stored one, and only when they differ
 * does it validate, signal that the member is changing, store the value and signal that it
 * changed. Getters return the stored field with no computation, so the setters hold all of the
 * validation and notification logic. Attributes alone drive serialization and display.
 * XmlAttribute and DataMember shape output for XmlSerializer and DataContractSerializer, Display
 * supplies labels and ordering, and the Beltaro attributes carry lookup and field metadata as
 * text.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

        /// <summary>
        /// <para>Código Autogerado. Não efetue alterações diretamente neste arquivo.</para>
        /// <para>PrdArtigo Value Object Class</para>
        /// </summary>
        public partial class PrdArtigo : Entity {

            /// <summary>
            /// SKU description. The publication and functional-point strings are attribute metadata
            /// only, because neither accessor reads them. DataMember has no IsRequired here, so
            /// DataContractSerializer accepts a payload that lacks DescSku, while DescStatus,
            /// IdArtigo and the three Desmembra flags are required.
            /// </summary>
            [XmlAttribute()]
            [DataMember(Name="DescSku", EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescSku#false##1200##Desc Sku#1#true##::LookUpPrdArtigoSkuProduto#Beltaro.Operacional.ArtigoApoio" +
                ".BV.SPA/Sku_UI#false#false##PRD_SKU_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="\"\"")]
            [Display(Description="", GroupName="", Name="SKU", Order=0, ResourceType=null, AutoGenerateField=true)]
            [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
                "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
                "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
                "jectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tru" +
                "e];LookUpName[LookUpPrdArtigoSkuProduto];LookUpTitle[Seleção de (SKU)];LookUpQue" +
                "ry[executeLookUpPrdArtigoSkuProduto];LookUpFinalize[finalizeLookUpPrdArtigoSkuPr" +
                "oduto];LookUpDisplayColumns[{\"CodSku\" : \"Cod Sku\", \"DescSku\" : \"Desc Sku\", \"Id" +
                "Sku\" : \"Id Sku\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : " +
                "true}];FilterDataKey[\'\'];IsMeasure[false]")]
            [BeltaroStringLength(120)]
            [Editable(true)]
            public string DescSku {
                // Returns the stored text directly, with no trimming or defaulting. If a null was
                // stored, null comes back.
                get {
                    return this._DescSku;
                }
                set {
                    // String inequality compares contents ordinally, so assigning an equal but
                    // distinct string instance does nothing: no validation and no events. For
                    // example, with "ABC" stored, assigning "ABC" skips the block, while assigning
                    // "abc" differs by case and runs the full sequence.
                    if ((this._DescSku != value)) {
                        // Validation runs against the incoming value, not the stored one.
                        // BeltaroStringLength(120) on this property is enforced here, so an
                        // over-long SKU text is rejected before the field changes.
                        this.ValidateProperty("DescSku", value);
                        // The changing call comes after validation and before the assignment, so
                        // anything reacting to it still reads the old value through the getter.
                        this.RaiseDataMemberChanging("DescSku");
                        // The field is written between the two notifications. Moving this line
                        // before the changing call or after the changed call would let observers
                        // see a value that does not match the notification they received.
                        this._DescSku = value;
                        // The changed call comes last, once the new value is in place, so a
                        // handler that reads DescSku here gets the value just assigned.
                        this.RaiseDataMemberChanged("DescSku");
                    }
                }
            }
            
            /// <summary>
            /// The status text is marked IsRequired for serialization and limited to 60 characters
            /// by BeltaroStringLength(60). That limit is checked in the setter's validation step,
            /// not at serialization.
            /// </summary>
            [XmlAttribute()]
            [DataMember(Name="DescStatus", IsRequired=true, EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescStatus#false##60:0##Status#1#true##::LookUpPrdStatus##false#true#PRD_STATUS#PRD_STATUS#Li" +
                "nx.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_ARTIGO.PRD_STATUS.DESC_STATUS")]
            [Display(Description="", GroupName="", Name="Status do Artigo", Order=1, ResourceType=null, AutoGenerateField=true)]
            [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
                "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
                "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
                "jectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];L" +
                "ookUpName[LookUpPrdStatus];LookUpTitle[Seleção de (Status do Artigo)];LookUpQuer" +
                "y[executeLookUpPrdStatus];LookUpFinalize[finalizeLookUpPrdStatus];LookUpDisplayCo" +
                "lumns[{\"IdStatus\" : \"Código do Status\", \"DescStatus\" : \"Status\"}];LookUpColumns[" +
                "{\"IdStatus\" : true, \"DescStatus\" : true}];FilterDataKey[PRD_ARTIGO.PRD_STATUS.DES" +
                "C_STATUS];IsMeasure[false]")]
            [BeltaroStringLength(60)]
            [Editable(true)]
            public string DescStatus {
                // Returns the stored status text with no conversion. It can be null if null was
                // assigned, even though the serializer contract marks the member as required.
                get {
                    return this._DescStatus;
                }
                set {
                    // If both the field and the incoming value are null, the comparison is false
                    // and nothing below runs, including validation.
                    if ((this._DescStatus != value)) {
                        // XmlSerializer and DataContractSerializer both assign public data members
                        // through their setters. Deserialized values therefore pass through this
                        // same validation step, not only values set by application code.
                        this.ValidateProperty("DescStatus", value);
                        this.RaiseDataMemberChanging("DescStatus");
                        this._DescStatus = value;
                        this.RaiseDataMemberChanged("DescStatus");
                    }
                }
            }
            
            /// <summary>
            /// Integer key of the article, marked with Key for DataAnnotations consumers and
            /// required in DataContract payloads. The functional-point text flags it as
            /// automatically sequenced, but the setter does not enforce that: any differing int,
            /// including zero or a negative number, goes on to validation.
            /// </summary>
            [DataMember(Name="IdArtigo", IsRequired=true, EmitDefaultValue=true)]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false]" +
                ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[]" +
                ";OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obj" +
                "ectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
                "false];FilterDataKey[PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.ID_ARTIGO")]
            [XmlAttribute()]
            [Key()]
            [Display(Description="", GroupName="", Name="Media (PRD_ARTIGO)", Order=6, ResourceType=null, AutoGenerateField=true)]
            [Editable(true)]
            public int IdArtigo {
                // Returns the stored int. As a non-nullable value type it cannot be null, so a
                // missing key reads as a number, never as null.
                get {
                    return this._IdArtigo;
                }
                set {
                    // Plain integer comparison. For example, with 42 stored, assigning 42 raises
                    // nothing, while assigning 43 validates 43 and then notifies, with 42 still
                    // visible during the changing call.
                    if ((this._IdArtigo != value)) {
                        this.ValidateProperty("IdArtigo", value);
                        this.RaiseDataMemberChanging("IdArtigo");
                        this._IdArtigo = value;
                        this.RaiseDataMemberChanged("IdArtigo");
                    }
                }
            }
            
            /// <summary>
            /// Boolean flag that the functional-point text presents as a check box. Because the
            /// member is required, DataContractSerializer rejects a payload that omits it instead
            /// of leaving the flag at false.
            /// </summary>
            [DataMember(Name="DesmembraItemEstoque", IsRequired=true, EmitDefaultValue=true)]
            [Display(Description="", GroupName="", Name="Desmembra Item Estoque", Order=5, ResourceType=null, AutoGenerateField=true)]
            [XmlAttribute()]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
                "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
                "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
                "jectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
                "lterDataKey[false];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
            [Editable(true)]
            public bool DesmembraItemEstoque {
                // Returns the stored flag as is.
                get {
                    return this._DesmembraItemEstoque;
                }
                set {
                    // Only a real toggle passes this check, either false to true or true to false.
                    // Reassigning the current value skips validation and both notifications.
                    if ((this._DesmembraItemEstoque != value)) {
                        this.ValidateProperty("DesmembraItemEstoque", value);
                        this.RaiseDataMemberChanging("DesmembraItemEstoque");
                        this._DesmembraItemEstoque = value;
                        this.RaiseDataMemberChanged("DesmembraItemEstoque");
                    }
                }
            }
            
            /// <summary>
            /// Second of the three Desmembra flags. It has the same attributes as
            /// DesmembraItemEstoque apart from its name and display order. Each flag has its own
            /// field and its own setter, so setting one never changes the others.
            /// </summary>
            [DataMember(Name="DesmembraItemFiscal", IsRequired=true, EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
            [XmlAttribute()]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
                "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
                "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
                "jectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
                "lterDataKey[false];IsMeasure[false]")]
            [Display(Description="", GroupName="", Name="Desmembra Item Fiscal", Order=6, ResourceType=null, AutoGenerateField=true)]
            [Editable(true)]
            public bool DesmembraItemFiscal {
                // Returns the stored flag as is.
                get {
                    return this._DesmembraItemFiscal;
                }
                set {
                    if ((this._DesmembraItemFiscal != value)) {
                        // Validation and both notifications receive the same literal name.
                        // Renaming the property without updating all three strings would leave
                        // them pointing at the old name.
                        this.ValidateProperty("DesmembraItemFiscal", value);
                        this.RaiseDataMemberChanging("DesmembraItemFiscal");
                        this._DesmembraItemFiscal = value;
                        this.RaiseDataMemberChanged("DesmembraItemFiscal");
                    }
                }
            }
            
            /// <summary>
            /// Third Desmembra flag. Its Display order of 7 places it after the flags ordered 5 and
            /// 6 wherever fields are sorted by Display order.
            /// </summary>
            [DataMember(Name="DesmembraItemVenda", IsRequired=true, EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
                "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
                "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
                "jectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];Fi" +
                "lterDataKey[false];IsMeasure[false]")]
            [XmlAttribute()]
            [Display(Description="", GroupName="", Name="Desmembra Item Venda", Order=7, ResourceType=null, AutoGenerateField=true)]
            [Editable(true)]
            public bool DesmembraItemVenda {
                // Returns the stored flag as is.
                get {
                    return this._DesmembraItemVenda;
                }
                set {
                    // For example, with false stored, assigning true runs validation, the changing
                    // call, the store and the changed call in that order. A second assignment of
                    // true then returns immediately.
                    if ((this._DesmembraItemVenda != value)) {
                        this.ValidateProperty("DesmembraItemVenda", value);
                        this.RaiseDataMemberChanging("DesmembraItemVenda");
                        this._DesmembraItemVenda = value;
                        this.RaiseDataMemberChanged("DesmembraItemVenda");
                    }
                }
            }
            
            /// <summary>
            /// Optional nullable id picked through a lookup, with no IsRequired, so a payload may
            /// omit it. Its Display attribute sets AutoGenerateField to false, unlike every other
            /// property here. UI scaffolding that honours that flag will not create a field for it
            /// automatically.
            /// </summary>
            [DataMember(Name="IdAgrupadorRegra", EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdAgrupadorRegra#true##12:0##Id Agrupador Regra#0#false##" +
                "::LookUpLcfAgrupadorRegraProdutoArtigo##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#L" +
                "CF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="0")]
            [Display(Description="", GroupName="", Name="Id Agrupador Regra", AutoGenerateField=false, Order=0, ResourceType=null)]
            [XmlAttribute()]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
                "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
                "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
                "jectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tru" +
                "e];LookUpName[LookUpLcfAgrupadorRegraProdutoArtigo];LookUpTitle[Seleção de (Id A" +
                "grupador Regra)];LookUpQuery[executeLookUpLcfAgrupadorRegraProdutoArtigo];LookUpF" +
                "inalize[finalizeLookUpLcfAgrupadorRegraProdutoArtigo];LookUpDisplayColumns[{\"IdAgrup" +
                "adorRegra\" : \"Id Agrupador Regra\", \"CodAgrupadorRegra\" : \"Código do Agrupador de Re" +
                "gra\", \"DescAgrupadorRegra\" : \"Agrupador Regra\"}];LookUpColumns[{\"IdAgrupadorRegra\" " +
                ": false, \"CodAgrupadorRegra\" : true, \"DescAgrupadorRegra\" : true}];FilterDataKey[0];" +
                "IsMeasure[false]")]
            [Editable(true)]
            public System.Nullable<int> IdAgrupadorRegra {
                // Returns null when no id is stored. Callers must check HasValue before reading
                // Value, or reading Value will throw.
                get {
                    return this._IdAgrupadorRegra;
                }
                set {
                    // Lifted comparison on Nullable<int>: null equals null, null differs from any
                    // number, and two numbers compare by value. For example, with null stored,
                    // assigning 7 proceeds; with 7 stored, assigning null also proceeds and clears
                    // the id once validation has run.
                    if ((this._IdAgrupadorRegra != value)) {
                        this.ValidateProperty("IdAgrupadorRegra", value);
                        this.RaiseDataMemberChanging("IdAgrupadorRegra");
                        // Storing null here is a valid result of the setter, so code downstream
                        // must treat a missing grouping id as an expected state.
                        this._IdAgrupadorRegra = value;
                        this.RaiseDataMemberChanged("IdAgrupadorRegra");
                    }
                }
            }
            
            /// <summary>
            /// Nullable id whose publication text lists column mappings for its lookup. The getter
            /// and setter ignore that text and handle the value as a plain nullable int, so
            /// whatever the lookup reports must be assigned through this setter to take effect and
            /// raise notifications.
            /// </summary>
            [DataMember(Name="IdAtributo", EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAtributo#true##12:0##Id. Atributo#4#false##::LookUpPrdMar" +
                "caFabricante##false#true#PRD_MARCA_FABRICANTE#PRD_MARCA_FABRICANTE#Beltaro.Opl.Arti" +
                "go.BV.Artigo#IQueryable#CodAtributo,DescAtributo,IdAtributo[IdMarcaFabricanteAtr" +
                "ibuto,IndicaMarcaPropria,CodAtributo,DescAtributo,IdAtributo]#IdMarcaFabricanteA" +
                "tributo[CodAtributo=CodAtributo,DescAtributo=DescAtributo,IdAtributo=IdAtributo];" +
                "IndicaMarcaPropria[CodAtributo=CodAtributo,DescAtributo=DescAtributo,IdAtributo=" +
                "IdAtributo]#true#false", EdmKey="PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.ID_ATRIBUTO")]
            [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
                "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
                "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
                "jectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
                "se];LookUpName[LookUpPrdMarcaFabricante];LookUpTitle[Seleção de (Id Atributo)];L" +
                "ookUpQuery[executeLookUpPrdMarcaFabricante];LookUpFinalize[finalizeLookUpPrdMarca" +
                "Fabricante];LookUpDisplayColumns[{\"IdMarcaFabricanteAtributo\" : \"Id.\", \"IndicaMarc" +
                "aPropria\" : \"Indica Marca Própria\", \"CodAtributo\" : \"Código do Fabricante\", \"DescA" +
                "tributo\" : \"Fabricante\", \"IdAtributo\" : \"Id. Atributo\"}];LookUpColumns[{\"IdMarcaFab" +
                "ricanteAtributo\" : false, \"IndicaMarcaPropria\" : true, \"CodAtributo\" : true, \"Desc" +
                "Atributo\" : true, \"IdAtributo\" : false}];FilterDataKey[PRD_ARTIGO.PRD_MARCA_FABRICAN" +
                "TE.MARCA_FABRICANTE_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
            [Display(Description="", GroupName="", Name="Id Atributo", Order=6, ResourceType=null, AutoGenerateField=true)]
            [XmlAttribute()]
            [Editable(true)]
            public System.Nullable<int> IdAtributo {
                // Returns the stored nullable id. When it is null, no attribute has been assigned.
                get {
                    return this._IdAtributo;
                }
                set {
                    // The same lifted comparison as IdAgrupadorRegra applies. For example,
                    // assigning 12 over a stored 12 does nothing, while assigning 12 over null
                    // runs validation and both notifications.
                    if ((this._IdAtributo != value)) {
                        this.ValidateProperty("IdAtributo", value);
                        this.RaiseDataMemberChanging("IdAtributo");
                        this._IdAtributo = value;
                        this.RaiseDataMemberChanged("IdAtributo");
                    }
                }
            }
            
            /// <summary>
            /// Optional nullable id linked by its publication text to a lookup. Like the other
            /// nullable ids, it is not required in DataContract payloads and follows the same
            /// compare, validate, notify, store sequence.
            /// </summary>
            [DataMember(Name="IdAtributoDefinicaoGrade", EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdAtributoDefinicaoGrade#true##12:0##Id Atributo Definic" +
                "ao#5#false##::LookUpPrdClasseVariante##false#true#PRD_CLASSE_VARIANTE#PRD_CLASSE_" +
                "VARIANTE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdClasse[IdClasse]#IdClasseVariante" +
                "[IdAtributoDefinicaoGrade=IdAtributoDefinicaoGrade];DescClasseVariante[IdAtributo" +
                "DefinicaoGrade=IdAtributoDefinicaoGrade]#true#false", EdmKey="PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
            [Display(Description="", GroupName="", Name="Id Atributo Definicao", Order=5, ResourceType=null, AutoGenerateField=true)]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
                "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
                "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
                "jectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
                "se];LookUpName[LookUpPrdClasseVariante];LookUpTitle[Seleção de (Id Atributo Defin" +
                "icao)];LookUpQuery[executeLookUpPrdClasseVariante];LookUpFinalize[finalizeLookUpP" +
                "rdClasseVariante];LookUpDisplayColumns[{\"IdClasseVariante\" : \"Código da Classe Variant" +
                "e\", \"DescClasseVariante\" : \"Classe Variante\", \"IdAtributoDefinicaoGrade\" : \"Id Atri" +
                "buto Definicao\"}];LookUpColumns[{\"IdClasseVariante\" : true, \"DescClasseVariante\" : true" +
                ", \"IdAtributoDefinicaoGrade\" : false}];FilterDataKey[PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUT" +
                "O_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
            [XmlAttribute()]
            [Editable(true)]
            public System.Nullable<int> IdAtributoDefinicaoGrade {
                // Returns the stored nullable id unchanged.
                get {
                    return this._IdAtributoDefinicaoGrade;
                }
                set {
                    if ((this._IdAtributoDefinicaoGrade != value)) {
                        // ValidateProperty receives the nullable value as given, so a null
                        // assignment is validated like any number rather than being skipped.
                        this.ValidateProperty("IdAtributoDefinicaoGrade", value);
                        this.RaiseDataMemberChanging("IdAtributoDefinicaoGrade");
                        this._IdAtributoDefinicaoGrade = value;
                        this.RaiseDataMemberChanged("IdAtributoDefinicaoGrade");
                    }
                }
            }
            
            /// <summary>
            /// Optional nullable id with Display order 5, the same order as
            /// IdAtributoDefinicaoGrade and DesmembraItemEstoque. Its setter follows the same
            /// sequence as every other property here.
            /// </summary>
            [DataMember(Name="IdAtributoDefinicaoValor1", EmitDefaultValue=true)]
            [XmlAttribute()]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
                "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
                "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
                "jectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
                "se];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.ID_A" +
                "TRIBUTO_DEFINICAO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
            [Display(Description="", GroupName="", Name="Id Atributo Definicao1", Order=5, ResourceType=null, AutoGenerateField=true)]
            [Editable(true)]
            public System.Nullable<int> IdAtributoDefinicaoValor1 {
                // Returns the stored nullable id. It is null until a value has been assigned
                // through the setter or set on the field directly.
                get {
                    return this._IdAtributoDefinicaoValor1;
                }
                set {
                    // For example, with null stored, assigning null returns immediately. With 3
                    // stored, assigning 4 validates 4, raises the changing call while 3 is still
                    // stored, stores 4, and then raises the changed call.
                    if ((this._IdAtributoDefinicaoValor1 != value)) {
                        this.ValidateProperty("IdAtributoDefinicaoValor1", value);
                        this.RaiseDataMemberChanging("IdAtributoDefinicaoValor1");
                        this._IdAtributoDefinicaoValor1 = value;
                        this.RaiseDataMemberChanged("IdAtributoDefinicaoValor1");
                    }
                }
            }
        }
}

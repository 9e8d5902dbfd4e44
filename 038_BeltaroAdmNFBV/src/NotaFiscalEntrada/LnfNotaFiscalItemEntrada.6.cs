/*
 * Defines six change-tracked properties of the LnfNotaFiscalItemEntrada entity: three nullable
 * numeric identifiers, a required boolean flag and two length-limited strings. Each property keeps
 * its value in a private backing field and exposes it through a getter with no side effects. Each
 * setter follows one sequence: compare the incoming value with the stored one, and only when they
 * differ call ValidateProperty, raise the changing notification, store the value, then raise the
 * changed notification. The attributes do not affect the getters or setters; they supply
 * serialization names, display labels and ordering, and metadata strings. IdOrigemMercadoria,
 * IdUnidadeMedida and NomeUnidade all name the same lookup, LookUpPrdItemFiscal, in that metadata.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    
    
    public partial class LnfNotaFiscalItemEntrada : Beltaro.Data.Entity {
        
        /// <summary>
        /// The DataMember name equals the property name, so serialized data uses
        /// "IdOperacaoFinalidade" and renaming the property does not change the contract unless
        /// this attribute changes too. The metadata records IsNull[true] and Precision[12:0], which
        /// match the nullable int type below.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name=@"Código da Finalidade da Operação", Description=@"", Order=4, AutoGenerateField=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##ID#0#true##::LookUpLcfOperacaoFinalidadeItem##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdDocumentoTipo[IdDocumentoTipo]##true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidadeItem];LookUpTitle[Seleção de (Código da Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidadeItem];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidadeItem];LookUpDisplayColumns[{&quot;IdOperacaoFinalidade&quot; : &quot;ID&quot;, &quot;DescOperacaoFinalidade&quot; : &quot;Descrição&quot;}];LookUpColumns[{&quot;IdOperacaoFinalidade&quot; : true, &quot;DescOperacaoFinalidade&quot; : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public System.Nullable<int> IdOperacaoFinalidade {
            get {
                // Returns the stored value as is; null means no operation purpose has been
                // assigned, and no validation or notification runs on read.
                return this._IdOperacaoFinalidade;
            }
            set {
                // The current value is read into a local before anything else runs, so the
                // comparison and the changing notification both see the value as it was before
                // this call.
                System.Nullable<int> oldValue = this._IdOperacaoFinalidade;
                // A nullable comparison needs both tests, because GetValueOrDefault maps null to
                // 0. Old null and new 0 give 0 == 0, but HasValue differs (false vs true), so it
                // counts as a change. Old 5 and new 5 pass neither test, so the block is skipped
                // and no validation or events happen.
                if ((oldValue.GetValueOrDefault() != value.GetValueOrDefault() || !(oldValue.HasValue == value.HasValue))) {
                    // Validation gets the new value while the old one is still stored, and only
                    // for real changes. Setting the same value again never reaches
                    // ValidateProperty.
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    // Raised before the assignment, so anything handling the changing notification
                    // still reads the old value through the getter.
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    // Raised after the assignment, so handlers of the changed notification read
                    // the new value. Moving this above the assignment would hand them stale data.
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// Typed as a nullable byte, so values are limited to 0–255 or null. The Display attribute
        /// uses Order=3, the same order IdUnidadeMedida declares, so Order alone does not separate
        /// these two fields.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdOrigemMercadoria", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name=@"Origem Mercadoria", Description=@"", Order=3, AutoGenerateField=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Byte#IdOrigemMercadoria#true##30##Id Origem Mercadoria#17#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Origem Mercadoria)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{&quot;IdItemFiscal&quot; : &quot;Id Item Fiscal&quot;, &quot;CodItemFiscal&quot; : &quot;Código do Item Fiscal&quot;, &quot;DescItemFiscal&quot; : &quot;Item Fiscal&quot;, &quot;CodClassifFiscal&quot; : &quot;Código Classificação Fiscal&quot;, &quot;DescClassifFiscal&quot; : &quot;Classificação Fiscal&quot;, &quot;CodOrigemMercadoria&quot; : &quot;Código da Origem Mercadoria&quot;, &quot;DescOrigemMercadoria&quot; : &quot;Origem Mercadoria&quot;, &quot;DescFinalidade&quot; : &quot;Finalidade&quot;, &quot;NomeUnidade&quot; : &quot;Unidade de Medida&quot;, &quot;CodigoBarraGtin&quot; : &quot;Codigo Barra Gtin&quot;, &quot;CodCest&quot; : &quot;Código do CEST&quot;, &quot;DescCest&quot; : &quot;CEST&quot;, &quot;IdClassifFiscal&quot; : &quot;Id Classif Fiscal&quot;, &quot;IdFinalidade&quot; : &quot;Id Finalidade&quot;, &quot;IdOrigemMercadoria&quot; : &quot;Id Origem Mercadoria&quot;, &quot;IdUnidadeMedida&quot; : &quot;Id Unidade Medida&quot;, &quot;IdCest&quot; : &quot;Id Cest&quot;}];LookUpColumns[{&quot;IdItemFiscal&quot; : false, &quot;CodItemFiscal&quot; : true, &quot;DescItemFiscal&quot; : true, &quot;CodClassifFiscal&quot; : true, &quot;DescClassifFiscal&quot; : true, &quot;CodOrigemMercadoria&quot; : true, &quot;DescOrigemMercadoria&quot; : true, &quot;DescFinalidade&quot; : true, &quot;NomeUnidade&quot; : true, &quot;CodigoBarraGtin&quot; : false, &quot;CodCest&quot; : true, &quot;DescCest&quot; : true, &quot;IdClassifFiscal&quot; : false, &quot;IdFinalidade&quot; : false, &quot;IdOrigemMercadoria&quot; : false, &quot;IdUnidadeMedida&quot; : false, &quot;IdCest&quot; : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
        public System.Nullable<byte> IdOrigemMercadoria {
            get {
                return this._IdOrigemMercadoria;
            }
            set {
                // The stored byte? is widened to int? only for the comparison. Widening is
                // lossless: 200 becomes 200 and null stays null, so the result matches a direct
                // byte comparison.
                System.Nullable<int> oldValue = ((System.Nullable<int>)(this._IdOrigemMercadoria));
                // The value is widened the same way and put through the same two-part test as
                // IdOperacaoFinalidade. Old 7 and new null give 7 vs 0, so the values differ and
                // the change goes through.
                if ((oldValue.GetValueOrDefault() != ((System.Nullable<int>)(value)).GetValueOrDefault() || !(oldValue.HasValue == ((System.Nullable<int>)(value)).HasValue))) {
                    // Validation receives the original byte? value, not the widened int? used for
                    // the comparison.
                    this.ValidateProperty("IdOrigemMercadoria", value);
                    this.RaiseDataMemberChanging("IdOrigemMercadoria");
                    // The field is assigned the byte? value directly; the int? copies exist only
                    // inside this setter.
                    this._IdOrigemMercadoria = value;
                    this.RaiseDataMemberChanged("IdOrigemMercadoria");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false tells DataAnnotations-based UI generators to skip this field,
        /// while the DataMember attribute still includes it in serialization. Its EdmKey points to
        /// the TBC_UNIDADE_MEDIDA identifier column.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdUnidadeMedida", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name=@"Id Unidade Medida", Description=@"", Order=3, AutoGenerateField=false)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int16#IdUnidadeMedida#true##60##Id Unidade Medida#18#false##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Id Unidade Medida)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{&quot;IdItemFiscal&quot; : &quot;Id Item Fiscal&quot;, &quot;CodItemFiscal&quot; : &quot;Código do Item Fiscal&quot;, &quot;DescItemFiscal&quot; : &quot;Item Fiscal&quot;, &quot;CodClassifFiscal&quot; : &quot;Código Classificação Fiscal&quot;, &quot;DescClassifFiscal&quot; : &quot;Classificação Fiscal&quot;, &quot;CodOrigemMercadoria&quot; : &quot;Código da Origem Mercadoria&quot;, &quot;DescOrigemMercadoria&quot; : &quot;Origem Mercadoria&quot;, &quot;DescFinalidade&quot; : &quot;Finalidade&quot;, &quot;NomeUnidade&quot; : &quot;Unidade de Medida&quot;, &quot;CodigoBarraGtin&quot; : &quot;Codigo Barra Gtin&quot;, &quot;CodCest&quot; : &quot;Código do CEST&quot;, &quot;DescCest&quot; : &quot;CEST&quot;, &quot;IdClassifFiscal&quot; : &quot;Id Classif Fiscal&quot;, &quot;IdFinalidade&quot; : &quot;Id Finalidade&quot;, &quot;IdOrigemMercadoria&quot; : &quot;Id Origem Mercadoria&quot;, &quot;IdUnidadeMedida&quot; : &quot;Id Unidade Medida&quot;, &quot;IdCest&quot; : &quot;Id Cest&quot;}];LookUpColumns[{&quot;IdItemFiscal&quot; : false, &quot;CodItemFiscal&quot; : true, &quot;DescItemFiscal&quot; : true, &quot;CodClassifFiscal&quot; : true, &quot;DescClassifFiscal&quot; : true, &quot;CodOrigemMercadoria&quot; : true, &quot;DescOrigemMercadoria&quot; : true, &quot;DescFinalidade&quot; : true, &quot;NomeUnidade&quot; : true, &quot;CodigoBarraGtin&quot; : false, &quot;CodCest&quot; : true, &quot;DescCest&quot; : true, &quot;IdClassifFiscal&quot; : false, &quot;IdFinalidade&quot; : false, &quot;IdOrigemMercadoria&quot; : false, &quot;IdUnidadeMedida&quot; : false, &quot;IdCest&quot; : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        public System.Nullable<short> IdUnidadeMedida {
            get {
                // Returns the stored unit identifier; null when none is set.
                return this._IdUnidadeMedida;
            }
            set {
                // The short? is widened to int? for the comparison. Negative values keep their
                // sign, so -1 compares as -1, and null stays null.
                System.Nullable<int> oldValue = ((System.Nullable<int>)(this._IdUnidadeMedida));
                // Same null-aware test as the other identifiers. Old null and new 0 are treated as
                // different, because only HasValue tells them apart.
                if ((oldValue.GetValueOrDefault() != ((System.Nullable<int>)(value)).GetValueOrDefault() || !(oldValue.HasValue == ((System.Nullable<int>)(value)).HasValue))) {
                    this.ValidateProperty("IdUnidadeMedida", value);
                    this.RaiseDataMemberChanging("IdUnidadeMedida");
                    // Stored as short? after validation and the changing notification have both
                    // run.
                    this._IdUnidadeMedida = value;
                    this.RaiseDataMemberChanged("IdUnidadeMedida");
                }
            }
        }
        
        /// <summary>
        /// IsRequired=true means DataContractSerializer rejects incoming data that lacks this
        /// member, unlike the optional members around it. The property is a plain bool, so only
        /// true and false are possible. The metadata lists DefaultValue[true] and a CheckBox object
        /// class.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IndicaTotalNf", EmitDefaultValue=true, IsRequired=true)]
        [Editable(true)]
        [Display(Name=@"Compõe Total NF", Description=@"", Order=7, AutoGenerateField=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF];IsMeasure[false]")]
        public bool IndicaTotalNf {
            get {
                // Returns the flag as stored; with a non-nullable bool there is no unset state to
                // check.
                return this._IndicaTotalNf;
            }
            set {
                // A plain bool comparison is enough here because there is no null case. Assigning
                // the current value again is a no-op and raises nothing.
                if ((this._IndicaTotalNf != value)) {
                    // Reached only when the flag actually flips, so validation for this property
                    // runs at most once per true/false transition.
                    this.ValidateProperty("IndicaTotalNf", value);
                    this.RaiseDataMemberChanging("IndicaTotalNf");
                    this._IndicaTotalNf = value;
                    // Raised after the new flag value is stored, so listeners reading
                    // IndicaTotalNf see the updated state.
                    this.RaiseDataMemberChanged("IndicaTotalNf");
                }
            }
        }
        
        /// <summary>
        /// BeltaroStringLength(60) and the Precision[60:0] metadata carry the same 60-character
        /// limit. The setter does not check the length itself; it only hands the value to
        /// ValidateProperty.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NomeUnidade", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name=@"Unidade de Medida", Description=@"", Order=6, AutoGenerateField=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#NomeUnidade#false##600##Unidade de Medida#10#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Unidade de Medida)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{&quot;IdItemFiscal&quot; : &quot;Id Item Fiscal&quot;, &quot;CodItemFiscal&quot; : &quot;Código do Item Fiscal&quot;, &quot;DescItemFiscal&quot; : &quot;Item Fiscal&quot;, &quot;CodClassifFiscal&quot; : &quot;Código Classificação Fiscal&quot;, &quot;DescClassifFiscal&quot; : &quot;Classificação Fiscal&quot;, &quot;CodOrigemMercadoria&quot; : &quot;Código da Origem Mercadoria&quot;, &quot;DescOrigemMercadoria&quot; : &quot;Origem Mercadoria&quot;, &quot;DescFinalidade&quot; : &quot;Finalidade&quot;, &quot;NomeUnidade&quot; : &quot;Unidade de Medida&quot;, &quot;CodigoBarraGtin&quot; : &quot;Codigo Barra Gtin&quot;, &quot;CodCest&quot; : &quot;Código do CEST&quot;, &quot;DescCest&quot; : &quot;CEST&quot;, &quot;IdClassifFiscal&quot; : &quot;Id Classif Fiscal&quot;, &quot;IdFinalidade&quot; : &quot;Id Finalidade&quot;, &quot;IdOrigemMercadoria&quot; : &quot;Id Origem Mercadoria&quot;, &quot;IdUnidadeMedida&quot; : &quot;Id Unidade Medida&quot;, &quot;IdCest&quot; : &quot;Id Cest&quot;}];LookUpColumns[{&quot;IdItemFiscal&quot; : false, &quot;CodItemFiscal&quot; : true, &quot;DescItemFiscal&quot; : true, &quot;CodClassifFiscal&quot; : true, &quot;DescClassifFiscal&quot; : true, &quot;CodOrigemMercadoria&quot; : true, &quot;DescOrigemMercadoria&quot; : true, &quot;DescFinalidade&quot; : true, &quot;NomeUnidade&quot; : true, &quot;CodigoBarraGtin&quot; : false, &quot;CodCest&quot; : true, &quot;DescCest&quot; : true, &quot;IdClassifFiscal&quot; : false, &quot;IdFinalidade&quot; : false, &quot;IdOrigemMercadoria&quot; : false, &quot;IdUnidadeMedida&quot; : false, &quot;IdCest&quot; : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        public string NomeUnidade {
            get {
                // Returns the stored text, which may be null because the metadata marks the field
                // IsNull[true].
                return this._NomeUnidade;
            }
            set {
                // String inequality in C# compares contents ordinally and is case-sensitive: "UN"
                // to "un" counts as a change, and so does null to "". Assigning a different string
                // instance with the same characters does not.
                if ((this._NomeUnidade != value)) {
                    // The candidate string goes to validation before the field changes, so a value
                    // longer than the declared limit is seen there while the old text is still in
                    // place.
                    this.ValidateProperty("NomeUnidade", value);
                    this.RaiseDataMemberChanging("NomeUnidade");
                    this._NomeUnidade = value;
                    // Changed is raised only after the new string is stored, so handlers see the
                    // same text the getter returns.
                    this.RaiseDataMemberChanged("NomeUnidade");
                }
            }
        }

        /// <summary>
        /// NumeroPedido is a string, not a number, so leading zeros and non-digit characters are
        /// kept as entered. It has no lookup (LookUpInfo is empty, object class TextBox) and its
        /// limit is 40 characters.
        /// </summary>
        [XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NumeroPedido", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name=@"Pedido", Description=@"", Order=11, AutoGenerateField=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO")]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(40)]
        public string NumeroPedido {
            get {
                // Returns the stored order text; null when none was given.
                return this._NumeroPedido;
            }
            set {
                // Same ordinal, case-sensitive string test as NomeUnidade. Replacing "0012" with
                // "12" counts as a change and runs the full validation and notification sequence.
                if ((this._NumeroPedido != value)) {
                    // Validation runs with the new text while the previous order value is still
                    // stored.
                    this.ValidateProperty("NumeroPedido", value);
                    this.RaiseDataMemberChanging("NumeroPedido");
                    // The assignment sits between the two notifications, which keeps the same
                    // old-then-new ordering every other property in this class follows.
                    this._NumeroPedido = value;
                    this.RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }
    }
}

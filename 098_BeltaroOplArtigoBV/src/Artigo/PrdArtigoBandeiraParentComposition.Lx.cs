// Members of PrdArtigoBandeiraParentComposition that its pieces use and none declares (the article's fiscal item, packaging and goods kind codes),
// as PrdArtigoCanalVendaParentComposition publishes them.
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdArtigoBandeiraParentComposition
    {
        /// <summary>
        /// Holds the article's fiscal item generation code, shown as a combo box over the
        /// LX_CODIGO_ITEM_FISCAL list. IsRequired makes DataContractSerializer fail when an
        /// incoming payload lacks this member. EmitDefaultValue keeps it in the output even at 0,
        /// the byte default. FilterDataKey reaches the article column through the
        /// PRD_ARTIGO_BANDEIRA row, so a filter on it follows that path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxCodigoItemFiscal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_CODIGO_ITEM_FISCAL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_BANDEIRA.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Geração do Item Fiscal", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte LxCodigoItemFiscal {
            get {
                return this._LxCodigoItemFiscal;
            }
            set {
                // Assigning the value already held does nothing at all: no validation and no
                // change events, so rebinding the same code leaves the entity's change state
                // untouched.
                if ((this._LxCodigoItemFiscal != value)) {
                    // Validation comes before any event or store; if it rejects the value by
                    // throwing, the field keeps its old value and listeners hear nothing.
                    this.ValidateProperty("LxCodigoItemFiscal", value);
                    // Changing is raised while the field still holds the old value and Changed
                    // only after the store, so handlers see the before and after states in that
                    // order.
                    this.RaiseDataMemberChanging("LxCodigoItemFiscal");
                    this._LxCodigoItemFiscal = value;
                    this.RaiseDataMemberChanged("LxCodigoItemFiscal");
                }
            }
        }
        /// <summary>
        /// Holds the packaging content code from the DmvEmbalagem list. Unlike the two other
        /// members here it has no IsRequired, so a payload without it still deserializes.
        /// FunctionalPoint declares a default of 1 and allows null. Display order 0 puts it ahead
        /// of the fields ordered 8 and 9.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxEmbalagem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[DmvEmbalagem];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="1")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Conteúdo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte LxEmbalagem {
            get {
                return this._LxEmbalagem;
            }
            set {
                // Example: with the field at 1, setting 1 returns at once, while setting 2
                // validates 2, raises Changing, stores 2 and raises Changed.
                if ((this._LxEmbalagem != value)) {
                    this.ValidateProperty("LxEmbalagem", value);
                    this.RaiseDataMemberChanging("LxEmbalagem");
                    this._LxEmbalagem = value;
                    this.RaiseDataMemberChanged("LxEmbalagem");
                }
            }
        }
        /// <summary>
        /// Holds the goods kind code from DmvIndicadorMercadoria. It is required in the data
        /// contract and limited by BeltaroStringLength to one character, matching its
        /// Precision[1:0].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxIndicadorMercadoria", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(1)]
        [Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvIndicadorMercadoria];KpiName[];KpiRelatedAttribute[];DefaultValue[\"Produto\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_BANDEIRA.PRD_ARTIGO.LX_INDICADOR_MERCADORIA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.LX_INDICADOR_MERCADORIA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Artigo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string LxIndicadorMercadoria {
            get {
                return this._LxIndicadorMercadoria;
            }
            set {
                // String != compares contents, so an equal string from another instance counts as
                // no change; null and empty differ, so moving between them still validates and
                // raises both events.
                if ((this._LxIndicadorMercadoria != value)) {
                    this.ValidateProperty("LxIndicadorMercadoria", value);
                    this.RaiseDataMemberChanging("LxIndicadorMercadoria");
                    this._LxIndicadorMercadoria = value;
                    this.RaiseDataMemberChanged("LxIndicadorMercadoria");
                }
            }
        }
    }
}

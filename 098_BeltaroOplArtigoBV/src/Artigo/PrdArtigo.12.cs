/*
 * Holds part of a product-article record as a data entity, exported to a composition container
 * under a fixed implementation name. Every property here follows one setter pattern: compare with
 * the stored value, validate the new value, raise a changing notice, assign, then raise a changed
 * notice. The attributes on each property carry everything else. They decide how it is serialized
 * as a data member or XML attribute, how it is labelled and ordered on screen, and what precision,
 * format, default, control type and lookup the framework reads from the packed FunctionalPoint
 * string.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.Composition;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo")]
    public partial class PrdArtigo
        : Entity
    {

        // This property is not a data member either, so the unit name does not travel with the
        // entity. Only SimboloUnidade carries the unit over the wire.
        // Precision 15:5 in the metadata allows ten integer digits and five decimals, for example
        // 1234567890.12345. Format N5 always shows five places, so 2 displays as "2.00000".
        private decimal? _QtdeMinCompra;
        /// <summary>
        /// EmitDefaultValue true makes the serializer write this member even when it holds null. A
        /// cleared minimum quantity therefore still appears in the payload. Display order 21 places
        /// it among the later fields of the generated form.
        /// </summary>
        [DataMember(Name = "QtdeMinCompra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Mínima de Compra", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public decimal? QtdeMinCompra
        {
            get
            {
                return _QtdeMinCompra;
            }
            set
            {
                // The lifted decimal comparison treats null and 0 as different, so clearing a zero
                // runs the full setter. Decimal equality ignores scale, so assigning 2.00 over a
                // stored 2.0 counts as equal, changes nothing and raises no events.
                if (_QtdeMinCompra != value)
                {
                    // Validation receives the new value while the field still holds the old one.
                    // If it throws, the lines below never run: the old value stays and no change
                    // notice is raised.
                    ValidateProperty("QtdeMinCompra", value);
                    // The changing and changed notices bracket the assignment. Listeners on the
                    // first still read the old value, and listeners on the second read the new
                    // one.
                    RaiseDataMemberChanging("QtdeMinCompra");
                    _QtdeMinCompra = value;
                    RaiseDataMemberChanged("QtdeMinCompra");
                }
            }
        }
        /// <summary>
        /// Uses the same 15:5 precision and N5 format as the minimum purchase quantity, so both
        /// show five decimals. With display order 22 it sits directly after the minimum.
        /// </summary>
        private decimal? _QtdeMultiploCompra;
        [DataMember(Name = "QtdeMultiploCompra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Multiplo de Compra", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "")]
        public decimal? QtdeMultiploCompra
        {
            get
            {
                return _QtdeMultiploCompra;
            }
            set
            {
                if (_QtdeMultiploCompra != value)
                {
                    ValidateProperty("QtdeMultiploCompra", value);
                    RaiseDataMemberChanging("QtdeMultiploCompra");
                    _QtdeMultiploCompra = value;
                    RaiseDataMemberChanged("QtdeMultiploCompra");
                }
            }
        }
        /// <summary>
        /// Limited to six characters both by the string-length attribute and by the 6:0 precision
        /// in the metadata. Values longer than that are outside what the field declares.
        /// </summary>
        private string _SimboloUnidade;
        /// <summary>
        /// Unlike the quantity fields, this one is filterable and is edited through a combo box fed
        /// by the unit-of-measure lookup. That lookup lists code, name and symbol, and its default
        /// is a named placeholder resolved elsewhere.
        /// </summary>
        [DataMember(Name = "SimboloUnidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(6)]
        [Editable(true)]
        [Display(Name = "Símbolo da Unidade de Medida", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[UNIDADE_MEDIDA_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcUnidadeMedida];LookUpTitle[Seleção de (Símbolo da Unidade de Medida)];LookUpQuery[executeLookUpTbcUnidadeMedida];LookUpFinalize[finalizeLookUpTbcUnidadeMedida];LookUpDisplayColumns[{\"IdUnidadeMedida\" : \"Código da Unidade de Medida\", \"NomeUnidade\" : \"Unidade de Medida\", \"SimboloUnidade\" : \"Símbolo da Unidade de Medida\"}];LookUpColumns[{\"IdUnidadeMedida\" : true, \"NomeUnidade\" : true, \"SimboloUnidade\" : true}];FilterDataKey[PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE", LookUpInfo = "System.String#SimboloUnidade#false##6:0##Símbolo da Unidade de Medida#2#true##::LookUpTbcUnidadeMedida##false#true#TBC_UNIDADE_MEDIDA#TBC_UNIDADE_MEDIDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
        public string SimboloUnidade
        {
            get
            {
                return _SimboloUnidade;
            }
            set
            {
                // String inequality compares contents ordinally, so re-assigning an equal string
                // is a no-op. Moving between null and an empty string is still treated as a change
                // and fires both notices.
                if (_SimboloUnidade != value)
                {
                    ValidateProperty("SimboloUnidade", value);
                    RaiseDataMemberChanging("SimboloUnidade");
                    _SimboloUnidade = value;
                    RaiseDataMemberChanged("SimboloUnidade");
                }
            }
        }
        /// <summary>
        /// A plain bool backing field, so a new instance starts as false until something assigns
        /// it.
        /// </summary>
        private bool _VariaPrecoSku;
        /// <summary>
        /// IsRequired makes the data-contract serializer reject an incoming payload that lacks this
        /// member. The value is never nullable, so false is always sent explicitly.
        /// </summary>
        [DataMember(IsRequired = true, Name = "VariaPrecoSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Varia Preço por SKU", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.VARIA_PRECO_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.VARIA_PRECO_SKU")]
        public bool VariaPrecoSku
        {
            get
            {
                return _VariaPrecoSku;
            }
            set
            {
                if (_VariaPrecoSku != value)
                {
                    ValidateProperty("VariaPrecoSku", value);
                    RaiseDataMemberChanging("VariaPrecoSku");
                    _VariaPrecoSku = value;
                    RaiseDataMemberChanged("VariaPrecoSku");
                }
            }
        }
        /// <summary>
        /// No string-length attribute is applied, and the metadata gives precision 0:0 with an
        /// edit-box control. Nothing declared here caps how long the note can be.
        /// </summary>
        private string _ObsSku;
        [DataMember(Name = "ObsSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Obs Sku", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "\"\"", LookUpInfo = "")]
        public string ObsSku
        {
            get
            {
                return _ObsSku;
            }
            set
            {
                if (_ObsSku != value)
                {
                    ValidateProperty("ObsSku", value);
                    RaiseDataMemberChanging("ObsSku");
                    _ObsSku = value;
                    RaiseDataMemberChanged("ObsSku");
                }
            }
        }
        /// <summary>
        /// The metadata lists true as the default, but the backing field itself starts as false. A
        /// new instance reads false unless the framework applies the metadata default or a caller
        /// sets the flag.
        /// </summary>
        private bool _GeraCBSku;
        /// <summary>
        /// Also marked required for the data contract, like the other non-nullable flags in this
        /// class. A payload missing it fails to deserialize rather than silently falling back to
        /// false.
        /// </summary>
        [DataMember(IsRequired = true, Name = "GeraCBSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Gera Código De Barras ", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "false", LookUpInfo = "")]
        public bool GeraCBSku
        {
            get
            {
                return _GeraCBSku;
            }
            set
            {
                if (_GeraCBSku != value)
                {
                    ValidateProperty("GeraCBSku", value);
                    RaiseDataMemberChanging("GeraCBSku");
                    _GeraCBSku = value;
                    RaiseDataMemberChanged("GeraCBSku");
                }
            }
        }
        /// <summary>
        /// Capped at fifteen characters. It names the same lookup query and finalize routine as the
        /// description and id fields that follow, so one lookup selection is meant to supply all
        /// three.
        /// </summary>
        private string _CodArtigoCopia;
        [DataMember(Name = "CodArtigoCopia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(15)]
        [Editable(true)]
        [Display(Name = "Código do Artigo  ", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdArtigoCopia];LookUpTitle[Seleção de (Código do Artigo  )];LookUpQuery[executeLookUpPrdArtigoCopia];LookUpFinalize[finalizeLookUpPrdArtigoCopia];LookUpDisplayColumns[{\"CodArtigoCopia\" : \"Código do Artigo\", \"DescArtigoCopia\" : \"Descrição do Artigo\", \"IdArtigoCopia\" : \"Id Artigo\"}];LookUpColumns[{\"CodArtigoCopia\" : true, \"DescArtigoCopia\" : true, \"IdArtigoCopia\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "\"\"", LookUpInfo = "System.String#CodArtigoCopia#false##150##Código do Artigo#0#true##::LookUpPrdArtigoCopia##false#false##PRD_ARTIGO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
        public string CodArtigoCopia
        {
            get
            {
                return _CodArtigoCopia;
            }
            set
            {
                if (_CodArtigoCopia != value)
                {
                    // Each of the three lookup-fed properties runs its own setter. Filling them
                    // from one selection raises three separate changing/changed pairs, one per
                    // property, in the order they are assigned.
                    ValidateProperty("CodArtigoCopia", value);
                    RaiseDataMemberChanging("CodArtigoCopia");
                    _CodArtigoCopia = value;
                    RaiseDataMemberChanged("CodArtigoCopia");
                }
            }
        }
        /// <summary>
        /// Capped at sixty characters. Together with the code and id fields it shares display
        /// columns and a lookup title pattern, differing only in the label shown.
        /// </summary>
        private string _DescArtigoCopia;
        [DataMember(Name = "DescArtigoCopia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = "Artigo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdArtigoCopia];LookUpTitle[Seleção de (Artigo)];LookUpQuery[executeLookUpPrdArtigoCopia];LookUpFinalize[finalizeLookUpPrdArtigoCopia];LookUpDisplayColumns[{\"CodArtigoCopia\" : \"Código do Artigo\", \"DescArtigoCopia\" : \"Descrição do Artigo\", \"IdArtigoCopia\" : \"Id Artigo\"}];LookUpColumns[{\"CodArtigoCopia\" : true, \"DescArtigoCopia\" : true, \"IdArtigoCopia\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "\"\"", LookUpInfo = "System.String#DescArtigoCopia#false##600##Descrição do Artigo#1#true##::LookUpPrdArtigoCopia##false#false##PRD_ARTIGO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
        public string DescArtigoCopia
        {
            get
            {
                return _DescArtigoCopia;
            }
            set
            {
                if (_DescArtigoCopia != value)
                {
                    ValidateProperty("DescArtigoCopia", value);
                    RaiseDataMemberChanging("DescArtigoCopia");
                    _DescArtigoCopia = value;
                    RaiseDataMemberChanged("DescArtigoCopia");
                }
            }
        }
        /// <summary>
        /// A non-nullable int, so "no article chosen" can only be represented by 0, which is also
        /// the metadata default. Its lookup column flag is false while the code and description
        /// columns are true.
        /// </summary>
        private int _IdArtigoCopia;
        [DataMember(Name = "IdArtigoCopia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Media (PRD_ARTIGO)", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdArtigoCopia];LookUpTitle[Seleção de (Media (PRD_ARTIGO))];LookUpQuery[executeLookUpPrdArtigoCopia];LookUpFinalize[finalizeLookUpPrdArtigoCopia];LookUpDisplayColumns[{\"CodArtigoCopia\" : \"Código do Artigo\", \"DescArtigoCopia\" : \"Descrição do Artigo\", \"IdArtigoCopia\" : \"Id Artigo\"}];LookUpColumns[{\"CodArtigoCopia\" : true, \"DescArtigoCopia\" : true, \"IdArtigoCopia\" : false}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "0", LookUpInfo = "Int32#IdArtigoCopia#true##12:0##Id Artigo#2#false##::LookUpPrdArtigoCopia##false#false##PRD_ARTIGO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false")]
        public int IdArtigoCopia
        {
            get
            {
                return _IdArtigoCopia;
            }
            set
            {
                // Integer comparison means that re-selecting the same article id leaves the value
                // alone and raises no notices, even if the code or description beside it changed.
                if (_IdArtigoCopia != value)
                {
                    ValidateProperty("IdArtigoCopia", value);
                    RaiseDataMemberChanging("IdArtigoCopia");
                    _IdArtigoCopia = value;
                    RaiseDataMemberChanged("IdArtigoCopia");
                }
            }
        }
        /// <summary>
        /// Carries an empty display name and order 0. The metadata default is true while the
        /// backing field starts as false, so a new instance reads false until it is assigned.
        /// </summary>
        private bool _PermiteEditar;
        /// <summary>
        /// Required in the data contract like the other flags. Both true and false are always
        /// written and must be present when read back.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PermiteEditar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "true", LookUpInfo = "")]
        public bool PermiteEditar
        {
            get
            {
                return _PermiteEditar;
            }
            set
            {
                if (_PermiteEditar != value)
                {
                    ValidateProperty("PermiteEditar", value);
                    RaiseDataMemberChanging("PermiteEditar");
                    _PermiteEditar = value;
                    RaiseDataMemberChanged("PermiteEditar");
                }
            }
        }
        /// <summary>
        /// Precision 14:3 allows eleven integer digits and three decimals, but the N0 format shows
        /// none of them. A stored 12.345 displays as "12" while the entity keeps the full value.
        /// </summary>
        private decimal? _Altura;
        [DataMember(Name = "Altura", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Altura", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? Altura
        {
            get
            {
                return _Altura;
            }
            set
            {
                // As with the other nullable decimals, null versus 0 counts as a change, while 5.0
                // versus 5.000 does not, because decimal equality ignores trailing zeros.
                if (_Altura != value)
                {
                    ValidateProperty("Altura", value);
                    RaiseDataMemberChanging("Altura");
                    _Altura = value;
                    RaiseDataMemberChanged("Altura");
                }
            }
        }
        /// <summary>
        /// Shares Altura's 14:3 precision and N0 format, so its fractional part is likewise kept in
        /// the value but hidden on display. Display order 10 places it later in the form.
        /// </summary>
        private decimal? _Espessura;
        [DataMember(Name = "Espessura", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Espessura", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? Espessura
        {
            get
            {
                return _Espessura;
            }
            set
            {
                if (_Espessura != value)
                {
                    // Validation again runs before any notice and before assignment, so a rejected
                    // thickness leaves the previous value in place and no change is observed.
                    ValidateProperty("Espessura", value);
                    RaiseDataMemberChanging("Espessura");
                    _Espessura = value;
                    RaiseDataMemberChanged("Espessura");
                }
            }
        }
    }
}

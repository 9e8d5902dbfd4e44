/*
 * Holds one row of seller-against-store target comparison data: a seller id, branch and seller
 * names, a participation percentage, and nullable decimal figures for planned, pending and
 * realized loyalty revenue, loyalty redemption, items per ticket and ticket count. Each property
 * getter returns its backing field. Each setter runs the same steps: return if the value is equal,
 * validate, raise a changing notice, store, then raise a changed notice. The attributes on each
 * property serve several consumers: data-contract and XML serialization, the Beltaro publication
 * layer through EdmKey and the FunctionalPoint metadata string, and UI generation through Display
 * and Editable.
 */
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System;
using System.Linq;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta
{
    public partial class WLjvMetaComparaLojaVendedor : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Seller key. It is the only property here whose DataMember sets IsRequired, and the only
        /// non-nullable one, so an instance that was never assigned carries 0 rather than null.
        /// Both LookUpInfo and FunctionalPoint bind it to LookUpLjvMetaVendedor, the same lookup
        /// NomeVendedor uses. LookUpColumns flags CodVendedor and NomeVendedor true and IdVendedor
        /// false, and FilterDataKey names the same ID_VENDEDOR column as EdmKey.
        /// </summary>
        [DataMember(IsRequired = (true), Name = ("IdVendedor"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR"), IsSuggestion = (false), LookUpInfo = ("Int32#IdVendedor#true##12:0##Id Vendedor#3#false##::LookUpLjvMetaVendedor##false#t" +
                        "rue##LJV_META_VENDEDOR#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#IQuery" +
                            "able#CodVendedor,NomeVendedor,IdVendedor[CodVendedor,NomeVendedor,IdVendedor]##true#false"))]
        [FunctionalPoint(("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false]" +
                        ";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];" +
                            "OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
                            "ass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName" +
                            "[LookUpLjvMetaVendedor];LookUpTitle[Seleção de (Id Vendedor)];LookUpQuery[executeLookUpLjv" +
                            "MetaVendedor];LookUpFinalize[finalizeLookUpLjvMetaVendedor];LookUpDisplayColumns[{\"CodVendedor\" : \"Código do " +
                            "Vendedor\", \"NomeVendedor\" : \"Vendedor\", \"IdVendedor\" : \"Id Vendedor\"}]" +
                            ";LookUpColumns[{\"CodVendedor\" : true, \"NomeVendedor\" : true, \"IdVendedor\" : false}];Fi" +
                            "lterDataKey[W_LJV_META_COMPARA_LOJA_VENDEDOR.ID_VENDEDOR]" +
                            ";IsMeasure[false]"))]
        [Display(Name = ("Id Vendedor"), Order = (14), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public int IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                // Ints are compared by value, so assigning 7 over a stored 7 returns here. In that
                // case there is no validation and neither change event fires, which keeps repeated
                // binding of the same id quiet.
                if ((this._IdVendedor != value))
                {
                    // Validation receives the incoming value before anything changes. If
                    // ValidateProperty throws, the lines below never run, so the field keeps its
                    // old id and no event is raised.
                    this.ValidateProperty("IdVendedor", value);
                    // The changing notice goes out while the field still holds the previous id, so
                    // a listener reading IdVendedor at this moment sees the old value.
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    // The changed notice comes only after the store, so a listener reading
                    // IdVendedor here already sees the new id.
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// Branch name, capped at 60 characters by BeltaroStringLength, which matches the
        /// Precision[60:0] in the metadata. It is nullable and has no lookup, so filtering on it
        /// uses free text against the NOME_FILIAL key.
        /// </summary>
        [DataMember(Name = ("NomeFilial"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_FILIAL"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
                        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
                            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectCl" +
                            "ass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA_" +
                            "VENDEDOR.NOME_FILIAL];IsMeasure[false]"))]
        [BeltaroStringLength(60)]
        [Display(Name = ("Nome Filial"), Order = (15), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Assigning "abc" over
                // "abc" is skipped, but "ABC" over "abc" counts as a change. Null over "" is also
                // a change, so clearing to an empty string and clearing to null are separate
                // updates that each raise events.
                if ((this._NomeFilial != value))
                {
                    // Validation gets the new name before the store. If it throws, for example on
                    // a 61-character string under the BeltaroStringLength(60) attribute, the field
                    // keeps the old name and no event is raised.
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Seller name, capped at 120 characters by BeltaroStringLength, which matches
        /// Precision[120:0]. It shares LookUpLjvMetaVendedor and its three-column display with
        /// IdVendedor. Unlike IdVendedor, it uses the LookUpTextBox object class, is nullable, and
        /// leaves IsRequired off, so serialization does not demand it.
        /// </summary>
        [DataMember(Name = ("NomeVendedor"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR"), IsSuggestion = (false), LookUpInfo = ("System.String#NomeVendedor#false##1200##Vendedor#1#true##::LookUpLjvMetaVendedor##false" +
                        "#true##LJV_META_VENDEDOR#Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta#IQueryable#" +
                            "CodVendedor,NomeVendedor,IdVendedor[CodVendedor,NomeVendedor,IdVendedor]##true#false"))]
        [FunctionalPoint(("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
                        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
                            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
                            "tClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpNam" +
                            "e[LookUpLjvMetaVendedor];LookUpTitle[Seleção de (Vendedor)];LookUpQuery[executeLookUpLjvMeta" +
                            "Vendedor];LookUpFinalize[finalizeLookUpLjvMetaVendedor];LookUpDisplayColumns[{\"Co" +
                            "dVendedor\" : \"Código do Vendedor\", \"NomeVendedor\" : \"Vendedor\", \"IdVendedor\" : \"Id Vendedor\"}];LookUpColumns[{\"CodVendedor\" : true, \"No" +
                            "meVendedor\" : true, \"IdVendedor\" : false}];FilterDataKey[W_LJV_ME" +
                            "TA_COMPARA_LOJA_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]"))]
        [BeltaroStringLength(120)]
        [Display(Name = ("Vendedor"), Order = (16), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public string NomeVendedor
        {
            get
            {
                return this._NomeVendedor;
            }
            set
            {
                // Same ordinal, case-sensitive comparison as NomeFilial. Null over null is equal
                // and skipped, while null over "" or "" over null is treated as a change.
                if ((this._NomeVendedor != value))
                {
                    // Validation comes before both notices and the store, so a name that fails
                    // validation never reaches the field or raises either event.
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }

        /// <summary>
        /// Participation percentage as a nullable decimal. FunctionalPoint gives Precision[5:2] and
        /// DataFormatString N2, so a stored 12.5 displays as 12.50. EmitDefaultValue true means
        /// data-contract serialization writes the member even when it is null. Unlike the loyalty
        /// and ticket figures below, it has no planned, pending and realized counterparts.
        /// </summary>
        [DataMember(Name = ("PorcParticipacao"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
                        "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
                            "g[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
                            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_ME" +
                            "TA_COMPARA_LOJA_VENDEDOR.PORC_PARTICIPACAO];IsMeasure[false]"))]
        [Display(Name = ("% de Participação"), Order = (17), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> PorcParticipacao
        {
            get
            {
                return this._PorcParticipacao;
            }
            set
            {
                // Lifted nullable comparison: null over null is equal and skipped, while null
                // versus 0 differs. Decimal equality ignores scale, so writing 1.00 when 1.0 is
                // held is skipped and the stored value keeps its single decimal place.
                if ((this._PorcParticipacao != value))
                {
                    // Null goes to validation as null and is never turned into zero; the metadata
                    // marks the column IsNull[true].
                    this.ValidateProperty("PorcParticipacao", value);
                    this.RaiseDataMemberChanging("PorcParticipacao");
                    this._PorcParticipacao = value;
                    // Raised only after the store, so dependent displays that reread
                    // PorcParticipacao here get the new percentage.
                    this.RaiseDataMemberChanged("PorcParticipacao");
                }
            }
        }

        /// <summary>
        /// Planned loyalty-revenue percentage, first of a trio with Pendente and Realizado at
        /// display orders 18, 19 and 20. Meta and Pendente use Precision[5:2] with N2, while
        /// Realizado uses Precision[19:6] with N6. The realized figure therefore shows six decimals
        /// beside two-decimal planned and pending values.
        /// </summary>
        [DataMember(Name = ("PorcReceitaFidelidadeMeta"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
                        "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
                            "g[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
                            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_ME" +
                            "TA_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_META];IsMeasure[false]"))]
        [Display(Name = ("% Receita Fidelidade Planejado"), Order = (18), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> PorcReceitaFidelidadeMeta
        {
            get
            {
                return this._PorcReceitaFidelidadeMeta;
            }
            set
            {
                // Events fire only when the planned value really differs, so reloading identical
                // figures, such as 10.00 over 10.0, raises nothing.
                if ((this._PorcReceitaFidelidadeMeta != value))
                {
                    this.ValidateProperty("PorcReceitaFidelidadeMeta", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidadeMeta");
                    this._PorcReceitaFidelidadeMeta = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidadeMeta");
                }
            }
        }

        /// <summary>
        /// Pending loyalty-revenue percentage. Nothing in this class derives it from the planned
        /// and realized values, so it holds exactly what is assigned and stays null until set.
        /// </summary>
        [DataMember(Name = ("PorcReceitaFidelidadePendente"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
                        "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
                            "g[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
                            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_ME" +
                            "TA_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_PENDENTE];IsMeasure[false]"))]
        [Display(Name = ("% Receita Fidelidade Pendente"), Order = (19), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> PorcReceitaFidelidadePendente
        {
            get
            {
                return this._PorcReceitaFidelidadePendente;
            }
            set
            {
                // The same equality gate applies: 0 over null is a change and raises both events,
                // but null over null does not.
                if ((this._PorcReceitaFidelidadePendente != value))
                {
                    this.ValidateProperty("PorcReceitaFidelidadePendente", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidadePendente");
                    this._PorcReceitaFidelidadePendente = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidadePendente");
                }
            }
        }

        /// <summary>
        /// Realized loyalty-revenue percentage with the wider Precision[19:6] and N6 format. A
        /// stored 3.141593 displays in full, while the same number in an N2 field such as the
        /// planned one would show 3.14.
        /// </summary>
        [DataMember(Name = ("PorcReceitaFidelidadeRealizado"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
                        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
                            "ing[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
                            "ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataK" +
                            "ey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RECEITA_FIDELIDADE_REALIZADO];IsMeasure[false]"))]
        [Display(Name = ("Porc Receita Fidelidade Realizado"), Order = (20), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> PorcReceitaFidelidadeRealizado
        {
            get
            {
                return this._PorcReceitaFidelidadeRealizado;
            }
            set
            {
                // Because decimal equality ignores trailing zeros, 2.500000 over 2.5 is skipped,
                // and the realized value keeps whatever scale it was first stored with.
                if ((this._PorcReceitaFidelidadeRealizado != value))
                {
                    this.ValidateProperty("PorcReceitaFidelidadeRealizado", value);
                    this.RaiseDataMemberChanging("PorcReceitaFidelidadeRealizado");
                    this._PorcReceitaFidelidadeRealizado = value;
                    this.RaiseDataMemberChanged("PorcReceitaFidelidadeRealizado");
                }
            }
        }

        /// <summary>
        /// Planned loyalty-redemption percentage. It mirrors the revenue trio at display orders 21
        /// to 23: Meta and Pendente at Precision[5:2] with N2, and Realizado at Precision[19:6]
        /// with N6.
        /// </summary>
        [DataMember(Name = ("PorcResgateFidelidadeMeta"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
                        "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
                            "g[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
                            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_ME" +
                            "TA_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_META];IsMeasure[false]"))]
        [Display(Name = ("% Resgate Fidelidade Planejado"), Order = (21), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> PorcResgateFidelidadeMeta
        {
            get
            {
                return this._PorcResgateFidelidadeMeta;
            }
            set
            {
                if ((this._PorcResgateFidelidadeMeta != value))
                {
                    // If validation throws, the planned redemption value is left untouched and
                    // neither the changing nor the changed notice is raised.
                    this.ValidateProperty("PorcResgateFidelidadeMeta", value);
                    this.RaiseDataMemberChanging("PorcResgateFidelidadeMeta");
                    this._PorcResgateFidelidadeMeta = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidadeMeta");
                }
            }
        }

        /// <summary>
        /// Pending loyalty-redemption percentage, stored as assigned with no calculation from its
        /// planned or realized counterparts, and null by default.
        /// </summary>
        [DataMember(Name = ("PorcResgateFidelidadePendente"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
                        "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
                            "g[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
                            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_ME" +
                            "TA_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_PENDENTE];IsMeasure[false]"))]
        [Display(Name = ("% Resgate Fidelidade Pendente"), Order = (22), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> PorcResgateFidelidadePendente
        {
            get
            {
                return this._PorcResgateFidelidadePendente;
            }
            set
            {
                if ((this._PorcResgateFidelidadePendente != value))
                {
                    this.ValidateProperty("PorcResgateFidelidadePendente", value);
                    this.RaiseDataMemberChanging("PorcResgateFidelidadePendente");
                    this._PorcResgateFidelidadePendente = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidadePendente");
                }
            }
        }

        /// <summary>
        /// Realized loyalty-redemption percentage, using the six-decimal format of the other
        /// realized figures. For example, 0.125 displays as 0.125000 under N6.
        /// </summary>
        [DataMember(Name = ("PorcResgateFidelidadeRealizado"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
                        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
                            "ing[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
                            "ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataK" +
                            "ey[W_LJV_META_COMPARA_LOJA_VENDEDOR.PORC_RESGATE_FIDELIDADE_REALIZADO];IsMeasure[false]"))]
        [Display(Name = ("Porc Resgate Fidelidade Realizado"), Order = (23), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> PorcResgateFidelidadeRealizado
        {
            get
            {
                return this._PorcResgateFidelidadeRealizado;
            }
            set
            {
                if ((this._PorcResgateFidelidadeRealizado != value))
                {
                    this.ValidateProperty("PorcResgateFidelidadeRealizado", value);
                    // Listeners see the changing notice while PorcResgateFidelidadeRealizado still
                    // returns the old value. Moving the store above this line would break that
                    // guarantee.
                    this.RaiseDataMemberChanging("PorcResgateFidelidadeRealizado");
                    this._PorcResgateFidelidadeRealizado = value;
                    this.RaiseDataMemberChanged("PorcResgateFidelidadeRealizado");
                }
            }
        }

        /// <summary>
        /// Planned items per ticket, a nullable decimal. Its FunctionalPoint pairs Precision[15:5]
        /// with DataFormatString N6, so under that format 2.5 displays as 2.500000.
        /// </summary>
        [DataMember(Name = ("QtdeItemTicketMeta"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
                        "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
                            "g[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Objec" +
                            "tClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_ME" +
                            "TA_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_META];IsMeasure[false]"))]
        [Display(Name = ("Qtde. Itens Ticket Planejada"), Order = (24), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> QtdeItemTicketMeta
        {
            get
            {
                return this._QtdeItemTicketMeta;
            }
            set
            {
                if ((this._QtdeItemTicketMeta != value))
                {
                    // Validation happens before the changing notice, so a rejected planned value
                    // produces no notices at all.
                    this.ValidateProperty("QtdeItemTicketMeta", value);
                    this.RaiseDataMemberChanging("QtdeItemTicketMeta");
                    this._QtdeItemTicketMeta = value;
                    this.RaiseDataMemberChanged("QtdeItemTicketMeta");
                }
            }
        }

        /// <summary>
        /// Pending items per ticket, with Precision[19:6] and N6. The class stores it as given and
        /// computes nothing from the planned or realized counts.
        /// </summary>
        [DataMember(Name = ("QtdeItemTicketPendente"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
                        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
                            "ing[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
                            "ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataK" +
                            "ey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_PENDENTE];IsMeasure[false]"))]
        [Display(Name = ("Qtde. Itens Ticket Pendente"), Order = (25), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> QtdeItemTicketPendente
        {
            get
            {
                return this._QtdeItemTicketPendente;
            }
            set
            {
                if ((this._QtdeItemTicketPendente != value))
                {
                    this.ValidateProperty("QtdeItemTicketPendente", value);
                    this.RaiseDataMemberChanging("QtdeItemTicketPendente");
                    this._QtdeItemTicketPendente = value;
                    this.RaiseDataMemberChanged("QtdeItemTicketPendente");
                }
            }
        }

        /// <summary>
        /// Realized items per ticket, sharing Precision[19:6] and N6 with the pending figure, at
        /// display order 26.
        /// </summary>
        [DataMember(Name = ("QtdeItemTicketRealizado"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
                        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
                            "ing[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
                            "ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataK" +
                            "ey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_ITEM_TICKET_REALIZADO];IsMeasure[false]"))]
        [Display(Name = ("Qtde Item Ticket Realizado"), Order = (26), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> QtdeItemTicketRealizado
        {
            get
            {
                return this._QtdeItemTicketRealizado;
            }
            set
            {
                // The lifted comparison treats a realized count of 0 and null as different, so
                // clearing a zero to null still runs validation and raises both events.
                if ((this._QtdeItemTicketRealizado != value))
                {
                    this.ValidateProperty("QtdeItemTicketRealizado", value);
                    this.RaiseDataMemberChanging("QtdeItemTicketRealizado");
                    this._QtdeItemTicketRealizado = value;
                    this.RaiseDataMemberChanged("QtdeItemTicketRealizado");
                }
            }
        }

        /// <summary>
        /// Planned ticket count, the last display order here at 27. Although it is a count, it is a
        /// nullable decimal with Precision[19:6] and N6, so 150 displays as 150.000000 and a
        /// fractional value is kept as given.
        /// </summary>
        [DataMember(Name = ("QtdeTicketMeta"), EmitDefaultValue = (true))]
        [XmlAttribute()]
        [BeltaroPublicationField(EdmKey = ("W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META"), IsSuggestion = (false), LookUpInfo = (""))]
        [FunctionalPoint(("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
                        "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
                            "ing[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Obje" +
                            "ctClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataK" +
                            "ey[W_LJV_META_COMPARA_LOJA_VENDEDOR.QTDE_TICKET_META];IsMeasure[false]"))]
        [Display(Name = ("Qtde. Tickets Planejada"), Order = (27), AutoGenerateField = (true), Description = (""), GroupName = (""))]
        [Editable(true)]
        public global::System.Nullable<decimal> QtdeTicketMeta
        {
            get
            {
                return this._QtdeTicketMeta;
            }
            set
            {
                // Same gate as the other figures: 150 over 150.0 is equal as a decimal and is
                // skipped, while null over 0 runs the full sequence.
                if ((this._QtdeTicketMeta != value))
                {
                    // Validation sees the new ticket count first; if it throws, the old count
                    // stays and no event is raised.
                    this.ValidateProperty("QtdeTicketMeta", value);
                    this.RaiseDataMemberChanging("QtdeTicketMeta");
                    this._QtdeTicketMeta = value;
                    // Fired last, after the store, so a listener reading QtdeTicketMeta from the
                    // changed notice gets the new count.
                    this.RaiseDataMemberChanged("QtdeTicketMeta");
                }
            }
        }
    }
}

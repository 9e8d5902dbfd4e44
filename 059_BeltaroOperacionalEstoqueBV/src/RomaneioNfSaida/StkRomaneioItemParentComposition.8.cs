/*
 * Holds part of a partial entity class that exposes the recipient (Destinatario) fields of a
 * romaneio item: fiscal indicator, municipality, country, tax regime and state ids, the state and
 * municipal registrations, the street, and the city name. Each property wraps a backing field and
 * uses the same setter sequence: return early when the value is unchanged, call ValidateProperty
 * with the property name and new value, raise the changing notification, store the value, then
 * raise the changed notification. The attributes set how each value is serialized as an XML
 * attribute and data member, how it is displayed, and which key path it maps to. Most key paths
 * read the TBC_PFJ branch of the romaneio's NF list first and fall back to the CRM_PFJ branch when
 * that branch is null.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Xml.Serialization;
    
    public partial class StkRomaneioItemParentComposition: Entity
    {
        /// <summary>
        /// Short id for the recipient's fiscal indicator. The EdmKey is a conditional: when the
        /// TBC_PFJ route yields null, the id comes from CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ instead.
        /// The FilterDataKey tests the same route with an STK_ROMANEIO_ITEM prefix.
        /// EmitDefaultValue = true keeps a null value in the serialized output instead of dropping
        /// the member.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "Destinatario_IdIndicadorFiscalPfj", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        [Display(Name = "Id Indicador Fiscal Pfj Destinatario_", Description = "", GroupName = "", Order = 2, AutoGenerateField = false)]
        [Editable(true)]
        public System.Nullable<short> Destinatario_IdIndicadorFiscalPfj {
            get {
                return this._Destinatario_IdIndicadorFiscalPfj;
            }
            set {
                // Nullable comparison treats two nulls as equal, so assigning null over null does
                // nothing and raises no events. Null against 3 counts as a change. Only a real
                // change reaches validation and the notifications.
                if ((this._Destinatario_IdIndicadorFiscalPfj != value)) {
                    // Validation is called before the changing event and before the field is
                    // written, so both notifications come after validation for the same value.
                    // Keep the four calls in this order.
                    this.ValidateProperty("Destinatario_IdIndicadorFiscalPfj", value);
                    this.RaiseDataMemberChanging("Destinatario_IdIndicadorFiscalPfj");
                    this._Destinatario_IdIndicadorFiscalPfj = value;
                    // The changed notification fires after the assignment, so a handler that reads
                    // the property at that point sees the new value.
                    this.RaiseDataMemberChanged("Destinatario_IdIndicadorFiscalPfj");
                }
            }
        }
        
        /// <summary>
        /// Int id for the recipient's municipality, with precision 12 rather than the 6 used by the
        /// short ids. In the CRM_PFJ fallback the municipality is reached through GEO_CEP, the
        /// postal code record, rather than read directly as on the TBC_PFJ branch.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "Destinatario_IdMunicipio", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        [Display(Name = "Id Municipio Destinatario", Description = "", GroupName = "", Order = 4, AutoGenerateField = false)]
        [Editable(true)]
        public System.Nullable<int> Destinatario_IdMunicipio {
            get {
                return this._Destinatario_IdMunicipio;
            }
            set {
                // Same guard as the other id setters. For example, setting 1200 when the field
                // already holds 1200 skips validation and both events.
                if ((this._Destinatario_IdMunicipio != value)) {
                    this.ValidateProperty("Destinatario_IdMunicipio", value);
                    this.RaiseDataMemberChanging("Destinatario_IdMunicipio");
                    this._Destinatario_IdMunicipio = value;
                    this.RaiseDataMemberChanged("Destinatario_IdMunicipio");
                }
            }
        }
        
        /// <summary>
        /// Country id. The CRM_PFJ fallback walks the longest chain in this class: postal code,
        /// then municipality, then federation unit, then country. The TBC_PFJ branch reads GEO_PAIS
        /// directly. Display Order is 7.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "Destinatario_IdPais", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        [Display(Name = "Id Pais Destinatario", Description = "", GroupName = "", Order = 7, AutoGenerateField = false)]
        [Editable(true)]
        public System.Nullable<short> Destinatario_IdPais {
            get {
                return this._Destinatario_IdPais;
            }
            set {
                if ((this._Destinatario_IdPais != value)) {
                    this.ValidateProperty("Destinatario_IdPais", value);
                    this.RaiseDataMemberChanging("Destinatario_IdPais");
                    this._Destinatario_IdPais = value;
                    this.RaiseDataMemberChanged("Destinatario_IdPais");
                }
            }
        }
        
        /// <summary>
        /// Tax regime id. Like the fiscal indicator, both branches read LCF_REGIME_TRIBUTARIO
        /// straight from the person record, with no GEO chain in between. Display Order is 5.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "Destinatario_IdRegimeTributario", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        [Display(Name = "Id Regime Tributario Destinatario", Description = "", GroupName = "", Order = 5, AutoGenerateField = false)]
        [Editable(true)]
        public System.Nullable<short> Destinatario_IdRegimeTributario {
            get {
                return this._Destinatario_IdRegimeTributario;
            }
            set {
                if ((this._Destinatario_IdRegimeTributario != value)) {
                    this.ValidateProperty("Destinatario_IdRegimeTributario", value);
                    this.RaiseDataMemberChanging("Destinatario_IdRegimeTributario");
                    this._Destinatario_IdRegimeTributario = value;
                    this.RaiseDataMemberChanged("Destinatario_IdRegimeTributario");
                }
            }
        }
        
        /// <summary>
        /// Federation unit id. The CRM_PFJ fallback walks postal code, then municipality, then
        /// federation unit, while the TBC_PFJ branch reads GEO_UNIDADE_FEDERACAO directly. Display
        /// Order 3 places it between the fiscal indicator (2) and the municipality id (4).
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "Destinatario_IdUf", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        [Display(Name = "Id Uf Destinatario_", Description = "", GroupName = "", Order = 3, AutoGenerateField = false)]
        [Editable(true)]
        public System.Nullable<short> Destinatario_IdUf {
            get {
                return this._Destinatario_IdUf;
            }
            set {
                if ((this._Destinatario_IdUf != value)) {
                    this.ValidateProperty("Destinatario_IdUf", value);
                    this.RaiseDataMemberChanging("Destinatario_IdUf");
                    this._Destinatario_IdUf = value;
                    this.RaiseDataMemberChanged("Destinatario_IdUf");
                }
            }
        }
        
        /// <summary>
        /// String registration capped by BeltaroStringLength(20), with precision 20:0 to match.
        /// Unlike the id properties, its EdmKey has no null fallback and reads only
        /// TBC_PFJ.INSCR_ESTADUAL.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "Destinatario_InscrEstadual", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL")]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Display(Name = "Inscr Estadual Destinatario", Description = "", GroupName = "", Order = 20, AutoGenerateField = false)]
        [Editable(true)]
        public string Destinatario_InscrEstadual {
            get {
                return this._Destinatario_InscrEstadual;
            }
            set {
                // String != compares contents, not references, so assigning an equal string does
                // nothing. Null and an empty string count as different values, so switching
                // between them runs the full setter body.
                if ((this._Destinatario_InscrEstadual != value)) {
                    // BeltaroStringLength(20) is checked here, so a longer value is rejected
                    // before the field changes.
                    this.ValidateProperty("Destinatario_InscrEstadual", value);
                    this.RaiseDataMemberChanging("Destinatario_InscrEstadual");
                    this._Destinatario_InscrEstadual = value;
                    this.RaiseDataMemberChanged("Destinatario_InscrEstadual");
                }
            }
        }
        
        /// <summary>
        /// Same shape as the state registration: a 20-character cap and a single TBC_PFJ key path
        /// with no CRM_PFJ fallback. Display Order is 21.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "Destinatario_InscrMunicipal", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_MUNICIPAL")]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Display(Name = "Inscr Municipal Destinatario", Description = "", GroupName = "", Order = 21, AutoGenerateField = false)]
        [Editable(true)]
        public string Destinatario_InscrMunicipal {
            get {
                return this._Destinatario_InscrMunicipal;
            }
            set {
                // Content comparison as in the other string setters. Replacing "A" with "A" raises
                // nothing, while replacing "A" with null raises both events.
                if ((this._Destinatario_InscrMunicipal != value)) {
                    this.ValidateProperty("Destinatario_InscrMunicipal", value);
                    this.RaiseDataMemberChanging("Destinatario_InscrMunicipal");
                    this._Destinatario_InscrMunicipal = value;
                    this.RaiseDataMemberChanged("Destinatario_InscrMunicipal");
                }
            }
        }
        
        /// <summary>
        /// Street address capped at 60 characters. When the TBC_PFJ value is null, it falls back to
        /// CRM_PFJ.LOGRADOURO, which is a direct column on both branches. This property and
        /// Destinatario_Municipio are the two here with AutoGenerateField = true.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "Destinatario_Logradouro", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LOGRADOURO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Display(Name = "Logradouro", Description = "", GroupName = "", Order = 23, AutoGenerateField = true)]
        [Editable(true)]
        public string Destinatario_Logradouro {
            get {
                return this._Destinatario_Logradouro;
            }
            set {
                // Unchanged text exits here. Changed text goes through validation before the
                // events and the assignment.
                if ((this._Destinatario_Logradouro != value)) {
                    // BeltaroStringLength(60) is enforced here. For example, a 61-character street
                    // is refused and the field keeps its previous value.
                    this.ValidateProperty("Destinatario_Logradouro", value);
                    this.RaiseDataMemberChanging("Destinatario_Logradouro");
                    this._Destinatario_Logradouro = value;
                    this.RaiseDataMemberChanged("Destinatario_Logradouro");
                }
            }
        }

        /// <summary>
        /// City name rather than an id, up to 100 characters. The fallback reads DESC_MUNICIPIO
        /// through CRM_PFJ's postal code and municipality records, while the TBC_PFJ branch reads a
        /// plain MUNICIPIO text column, so the two branches take the name from different kinds of
        /// source. The display label is "Cidade" with Order 26.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "Destinatario_Municipio", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.MUNICIPIO")]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Display(Name = "Cidade", Description = "", GroupName = "", Order = 26, AutoGenerateField = true)]
        [Editable(true)]
        public string Destinatario_Municipio {
            get {
                return this._Destinatario_Municipio;
            }
            set {
                if ((this._Destinatario_Municipio != value)) {
                    // BeltaroStringLength(100) is enforced here, before the Changing event.
                    this.ValidateProperty("Destinatario_Municipio", value);
                    this.RaiseDataMemberChanging("Destinatario_Municipio");
                    // The field is written only after the changing notification, so handlers of
                    // that event still read the old city name through the getter.
                    this._Destinatario_Municipio = value;
                    this.RaiseDataMemberChanged("Destinatario_Municipio");
                }
            }
        }
    }
}

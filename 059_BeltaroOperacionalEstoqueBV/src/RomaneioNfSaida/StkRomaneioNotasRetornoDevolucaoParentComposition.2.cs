/*
 * Holds part of an entity's data: the Destinatario_ email, phone, state registration and the
 * lookup ids for CEP, municipality, country, UF, fiscal indicator and tax regime. Each property's
 * attributes name it for data-contract and XML serialization, drive its display, and give a
 * publication key. Most of those keys take the TBC_PFJ value and fall back to the CRM_PFJ value
 * when it is null. Every setter runs the same steps in the same order: skip if the value is
 * unchanged, validate, raise changing, write the backing field, raise changed. ValidateProperty
 * and the two Raise methods come from the Entity base class that all these setters share.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida 
{
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

        public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : Entity {
            
            [DataMemberAttribute(Name = "Destinatario_Email", EmitDefaultValue = true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Email Destinatario",
                              Description = "",
                              Order = 12,
                              AutoGenerateField = false,
                              GroupName = "",
                              ResourceType = null)]
            [BeltaroStringLength(250)]
            [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL")]
            public string Destinatario_Email {
                // The getter does no fallback of its own. The TBC_PFJ/CRM_PFJ choice in the EdmKey
                // is not evaluated here, so the getter returns whatever was last assigned, which
                // is null until then.
                get {
                    return this._Destinatario_Email;
                }
                set {
                    if ((this._Destinatario_Email != value)) {
                        // Validation runs before the changing notification and before the field is
                        // written, so a value rejected here (for example, longer than the 250
                        // characters BeltaroStringLength allows) never reaches the backing field
                        // or the events.
                        this.ValidateProperty("Destinatario_Email", value);
                        // The changing notification fires while the field still holds the old
                        // value, and the changed notification only after the write. Listeners on
                        // either side therefore see a consistent before and after state. Moving
                        // the assignment above this call would hand changing listeners the new
                        // value.
                        this.RaiseDataMemberChanging("Destinatario_Email");
                        this._Destinatario_Email = value;
                        this.RaiseDataMemberChanged("Destinatario_Email");
                    }
                }
            }
            
            /// <summary>
            /// This is the only property in this set with AutoGenerateField = true, so it is the
            /// one shown in generated views. ConnectedField ties it to Destinatario_DddFixo. Its
            /// EdmKey uses TBC_PFJ.FONE_FIXO and falls back to CRM_PFJ.TELEFONE when that is null.
            /// </summary>
            [DataMemberAttribute(Name = "Destinatario_FoneFixo", EmitDefaultValue = true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Telefone",
                              Description = "",
                              Order = 14,
                              AutoGenerateField = true,
                              GroupName = "",
                              ResourceType = null)]
            [BeltaroStringLength(20)]
            [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_DddFixo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO is null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO== null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO")]
            public string Destinatario_FoneFixo {
                // The getter returns the stored text as is. The FONE_FIXO/TELEFONE fallback is not
                // applied here.
                get {
                    return this._Destinatario_FoneFixo;
                }
                set {
                    // Content comparison means assigning the same number again raises no events
                    // and skips the 20-character check.
                    if ((this._Destinatario_FoneFixo != value)) {
                        // The 20-character limit from BeltaroStringLength is enforced here, before
                        // any event fires or the field changes.
                        this.ValidateProperty("Destinatario_FoneFixo", value);
                        // This follows the same changing, write, changed order as
                        // Destinatario_Email, so listeners see the old number first.
                        this.RaiseDataMemberChanging("Destinatario_FoneFixo");
                        this._Destinatario_FoneFixo = value;
                        this.RaiseDataMemberChanged("Destinatario_FoneFixo");
                    }
                }
            }
            
            /// <summary>
            /// The property is a nullable int with no string-length attribute, so
            /// BeltaroStringLength does not apply. Precision[12:0] and the LookUpTextBox object
            /// class come only from the FunctionalPoint metadata. The EdmKey reads
            /// TBC_PFJ.GEO_CEP.ID_CEP and falls back to CRM_PFJ.GEO_CEP.ID_CEP when it is null.
            /// </summary>
            [DataMemberAttribute(Name = "Destinatario_IdCep", EmitDefaultValue = true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Id Cep Destinatario_",
                              Description = "",
                              Order = 3,
                              AutoGenerateField = false,
                              GroupName = "",
                              ResourceType = null)]
            [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP")]
            public System.Nullable<int> Destinatario_IdCep {
                get {
                    return this._Destinatario_IdCep;
                }
                set {
                    // Nullable inequality is lifted. Null compared with null counts as equal, so
                    // no events fire. Null compared with 0 counts as different, so setting 0 on a
                    // fresh entity runs validation and both notifications.
                    if ((this._Destinatario_IdCep != value)) {
                        // Validation still runs for non-string ids, with the candidate passed
                        // boxed as an object, before any listener is told of the change.
                        this.ValidateProperty("Destinatario_IdCep", value);
                        this.RaiseDataMemberChanging("Destinatario_IdCep");
                        this._Destinatario_IdCep = value;
                        this.RaiseDataMemberChanged("Destinatario_IdCep");
                    }
                }
            }
            
            /// <summary>
            /// The value is a nullable short. Its EdmKey follows LCF_INDICADOR_FISCAL_PFJ under
            /// TBC_PFJ first and uses the same path under CRM_PFJ when that id is null.
            /// </summary>
            [DataMemberAttribute(Name = "Destinatario_IdIndicadorFiscalPfj", EmitDefaultValue = true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Id Indicador Fiscal Pfj Destinatario_",
                              Description = "",
                              Order = 2,
                              AutoGenerateField = false,
                              GroupName = "",
                              ResourceType = null)]
            [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
            public System.Nullable<short> Destinatario_IdIndicadorFiscalPfj {
                get {
                    return this._Destinatario_IdIndicadorFiscalPfj;
                }
                set {
                    // As with the other nullable ids, going from 3 to null is a change and goes
                    // through every step, while null to null does nothing.
                    if ((this._Destinatario_IdIndicadorFiscalPfj != value)) {
                        this.ValidateProperty("Destinatario_IdIndicadorFiscalPfj", value);
                        this.RaiseDataMemberChanging("Destinatario_IdIndicadorFiscalPfj");
                        this._Destinatario_IdIndicadorFiscalPfj = value;
                        this.RaiseDataMemberChanged("Destinatario_IdIndicadorFiscalPfj");
                    }
                }
            }
            
            /// <summary>
            /// The two sides reach the municipality differently. TBC_PFJ links to GEO_MUNICIPIO
            /// directly, while the CRM_PFJ fallback reaches it through GEO_CEP. So when the TBC id
            /// is null, the CRM side's municipality comes from its CEP record.
            /// </summary>
            [DataMemberAttribute(Name = "Destinatario_IdMunicipio", EmitDefaultValue = true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Id Municipio Destinatario",
                              Description = "",
                              Order = 4,
                              AutoGenerateField = false,
                              GroupName = "",
                              ResourceType = null)]
            [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
            public System.Nullable<int> Destinatario_IdMunicipio {
                get {
                    return this._Destinatario_IdMunicipio;
                }
                set {
                    // A change from one municipality id to another, for example 10 to 11, passes
                    // validation first. Only then do the changing and changed events fire in
                    // order.
                    if ((this._Destinatario_IdMunicipio != value)) {
                        this.ValidateProperty("Destinatario_IdMunicipio", value);
                        this.RaiseDataMemberChanging("Destinatario_IdMunicipio");
                        this._Destinatario_IdMunicipio = value;
                        this.RaiseDataMemberChanged("Destinatario_IdMunicipio");
                    }
                }
            }
            
            /// <summary>
            /// The TBC_PFJ side reads GEO_PAIS directly. The CRM_PFJ fallback walks GEO_CEP, then
            /// GEO_MUNICIPIO, then GEO_UNIDADE_FEDERACAO, then GEO_PAIS, which is the longest chain
            /// in this set. The country for a CRM-only record therefore depends on its CEP
            /// resolving through each of those links.
            /// </summary>
            [DataMemberAttribute(Name = "Destinatario_IdPais", EmitDefaultValue = true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Id Pais Destinatario",
                              Description = "",
                              Order = 7,
                              AutoGenerateField = false,
                              GroupName = "",
                              ResourceType = null)]
            [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
            public System.Nullable<short> Destinatario_IdPais {
                get {
                    return this._Destinatario_IdPais;
                }
                set {
                    // Nullable short comparison means assigning the id already held raises
                    // nothing.
                    if ((this._Destinatario_IdPais != value)) {
                        this.ValidateProperty("Destinatario_IdPais", value);
                        this.RaiseDataMemberChanging("Destinatario_IdPais");
                        this._Destinatario_IdPais = value;
                        this.RaiseDataMemberChanged("Destinatario_IdPais");
                    }
                }
            }
            
            /// <summary>
            /// Both sides of the EdmKey go through LCF_REGIME_TRIBUTARIO, one under TBC_PFJ and one
            /// under CRM_PFJ. The CRM value is used only when the TBC id is null.
            /// </summary>
            [DataMemberAttribute(Name = "Destinatario_IdRegimeTributario", EmitDefaultValue = true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Id Regime Tributario Destinatario",
                              Description = "",
                              Order = 5,
                              AutoGenerateField = false,
                              GroupName = "",
                              ResourceType = null)]
            [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
            public System.Nullable<short> Destinatario_IdRegimeTributario {
                get {
                    return this._Destinatario_IdRegimeTributario;
                }
                set {
                    // The same skip-if-equal guard applies here, so repeated loads of an unchanged
                    // regime id produce no change notifications.
                    if ((this._Destinatario_IdRegimeTributario != value)) {
                        this.ValidateProperty("Destinatario_IdRegimeTributario", value);
                        this.RaiseDataMemberChanging("Destinatario_IdRegimeTributario");
                        this._Destinatario_IdRegimeTributario = value;
                        this.RaiseDataMemberChanged("Destinatario_IdRegimeTributario");
                    }
                }
            }
            
            /// <summary>
            /// TBC_PFJ links to GEO_UNIDADE_FEDERACAO directly, while the CRM_PFJ fallback derives
            /// the UF through GEO_CEP and then GEO_MUNICIPIO. The CRM-side UF is therefore the one
            /// of the CEP's municipality.
            /// </summary>
            [DataMemberAttribute(Name = "Destinatario_IdUf", EmitDefaultValue = true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Id Uf Destinatario_",
                              Description = "",
                              Order = 3,
                              AutoGenerateField = false,
                              GroupName = "",
                              ResourceType = null)]
            [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
            public System.Nullable<short> Destinatario_IdUf {
                get {
                    return this._Destinatario_IdUf;
                }
                set {
                    // Null and a concrete UF id are treated as different, so clearing the value
                    // raises both events after validation.
                    if ((this._Destinatario_IdUf != value)) {
                        this.ValidateProperty("Destinatario_IdUf", value);
                        this.RaiseDataMemberChanging("Destinatario_IdUf");
                        this._Destinatario_IdUf = value;
                        this.RaiseDataMemberChanged("Destinatario_IdUf");
                    }
                }
            }
            
            /// <summary>
            /// This is the only property here whose EdmKey is a plain path with no null fallback.
            /// When TBC_PFJ.INSCR_ESTADUAL is null, the value stays null and CRM_PFJ is never
            /// consulted. Display Order 20 is the highest in this set, so it sorts after the other
            /// fields.
            /// </summary>
            [DataMemberAttribute(Name = "Destinatario_InscrEstadual", EmitDefaultValue = true)]
            [XmlAttribute()]
            [EditableAttribute(true)]
            [DisplayAttribute(Name = "Inscr Estadual Destinatario",
                              Description = "",
                              Order = 20,
                              AutoGenerateField = false,
                              GroupName = "",
                              ResourceType = null)]
            [BeltaroStringLength(20)]
            [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
            [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL")]
            public string Destinatario_InscrEstadual {
                // The getter returns the stored registration unchanged, null included.
                get {
                    return this._Destinatario_InscrEstadual;
                }
                set {
                    // Content comparison means reassigning the same registration text skips the
                    // length check and raises no events.
                    if ((this._Destinatario_InscrEstadual != value)) {
                        // Values longer than the 20 characters BeltaroStringLength allows are
                        // rejected here, before the field or any listener sees them.
                        this.ValidateProperty("Destinatario_InscrEstadual", value);
                        this.RaiseDataMemberChanging("Destinatario_InscrEstadual");
                        // The field is written only after the changing notification, keeping the
                        // same order as every other setter here.
                        this._Destinatario_InscrEstadual = value;
                        this.RaiseDataMemberChanged("Destinatario_InscrEstadual");
                    }
                }
            }
        }
}

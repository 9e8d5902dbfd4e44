/*
 * Holds the address and phone details of an issuer as one partial entity built on
 * Beltaro.Data.Entity: neighborhood, postal code, complement, area code, city, country and state
 * names, phone, the municipality, country and state ids, street and number. Every property follows
 * the same pattern. The getter returns its backing field. The setter acts only when the new value
 * differs, and then it validates, raises a changing notice, stores the value and raises a changed
 * notice, in that order. The attributes map each property to a data-contract member, an XML
 * attribute, display metadata and a path through STK_ROMANEIO_NF_LISTA to a TBC_PFJ column. No
 * property reads or writes another one.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    /// <summary>
    /// STK_ROMANEIO_ITEM_RELACAO (Itens Relacionados)
    /// </summary>
    public partial class StkRomaneioNotasRetornoDevolucaoParentComposition : global::Beltaro.Data.Entity
    {

        /// <summary>
        /// Bairro
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorBairro", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Bairro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO")]
        public string EmissorBairro {
            // Returns the stored neighborhood directly; reading raises no notification, so only
            // the setter takes part in change tracking.
            get {
                return _EmissorBairro;
            }
            set {
                // String inequality compares contents, so assigning "Centro" over "Centro" skips
                // validation and both notices, while replacing null with "" counts as a change and
                // runs the whole sequence.
                if ((_EmissorBairro != value))
                {
                    // Validation comes before any state changes; if it throws, the changing
                    // notice, the assignment and the changed notice are all skipped and the old
                    // neighborhood stays. The literal must match the property name, as it is not
                    // derived with nameof.
                    this.ValidateProperty("EmissorBairro", value);
                    // Raised while the field still holds the old value, so handlers of this notice
                    // observe the value being replaced.
                    this.RaiseDataMemberChanging("EmissorBairro");
                    _EmissorBairro = value;
                    // Raised only after the assignment, so handlers reading EmissorBairro here
                    // already get the new value.
                    this.RaiseDataMemberChanged("EmissorBairro");
                }
            }
        }

        /// <summary>
        /// CEP
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorCep", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cep", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP")]
        public string EmissorCep {
            // Plain read of the stored postal code; no formatting or normalization is applied on
            // the way out.
            get {
                return _EmissorCep;
            }
            set {
                // The comparison is exact text, so "01310-100" and "01310100" differ and a change
                // in punctuation alone still triggers validation and notifications.
                if ((_EmissorCep != value))
                {
                    // The candidate value is checked, not the field, which still holds the
                    // previous postal code at this point.
                    this.ValidateProperty("EmissorCep", value);
                    this.RaiseDataMemberChanging("EmissorCep");
                    // The value is stored only after validation has returned normally and the
                    // changing notice has gone out.
                    _EmissorCep = value;
                    // Sent last, so listeners see a state where EmissorCep already holds the new
                    // text.
                    this.RaiseDataMemberChanged("EmissorCep");
                }
            }
        }

        /// <summary>
        /// Complemento
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorComplemento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Complemento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO")]
        public string EmissorComplemento {
            // Returns the stored complement text unchanged.
            get {
                return _EmissorComplemento;
            }
            set {
                // An identical string makes the setter a no-op, so repeating the same assignment
                // produces no notifications and no validation.
                if ((_EmissorComplemento != value))
                {
                    // A failing validation leaves EmissorComplemento untouched, because the later
                    // steps of this block never run.
                    this.ValidateProperty("EmissorComplemento", value);
                    this.RaiseDataMemberChanging("EmissorComplemento");
                    _EmissorComplemento = value;
                    // The name passed here is the same literal used for validation and the
                    // changing notice; renaming the property means changing all three strings.
                    this.RaiseDataMemberChanged("EmissorComplemento");
                }
            }
        }

        /// <summary>
        /// DDD
        /// </summary>
        /// <remarks>DDD</remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorDddFixo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "DDD", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(5)]
[global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO")]
        public string EmissorDddFixo {
            // Returns the area code as stored text, not as a number.
            get {
                return _EmissorDddFixo;
            }
            set {
                // Because the value is text, "011" and "11" are different values here, and
                // switching between them runs the full setter sequence.
                if ((_EmissorDddFixo != value))
                {
                    // Checked before the area code changes, so an exception leaves both this field
                    // and any listeners undisturbed.
                    this.ValidateProperty("EmissorDddFixo", value);
                    this.RaiseDataMemberChanging("EmissorDddFixo");
                    _EmissorDddFixo = value;
                    // EmissorFoneFixo names this property in its ConnectedField entry, but nothing
                    // in this setter touches the phone value.
                    this.RaiseDataMemberChanged("EmissorDddFixo");
                }
            }
        }

        /// <summary>
        /// Cidade
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorDescMunicipio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cidade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO")]
        public string EmissorDescMunicipio {
            // Returns the stored city name.
            get {
                return _EmissorDescMunicipio;
            }
            set {
                // Only the text name is compared here; EmissorIdMunicipio is a separate property
                // and is not kept in step by this setter.
                if ((_EmissorDescMunicipio != value))
                {
                    // The candidate city name is validated while the field keeps its old value.
                    this.ValidateProperty("EmissorDescMunicipio", value);
                    this.RaiseDataMemberChanging("EmissorDescMunicipio");
                    _EmissorDescMunicipio = value;
                    // EmissorDescUf names this property as its ConnectedField; raising this notice
                    // does not change the state name.
                    this.RaiseDataMemberChanged("EmissorDescMunicipio");
                }
            }
        }

        /// <summary>
        /// País
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorDescPais", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "País", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.DESC_PAIS")]
        public string EmissorDescPais {
            // Returns the stored country name.
            get {
                return _EmissorDescPais;
            }
            set {
                // The country name and EmissorIdPais are independent, so setting one leaves the
                // other as it was.
                if ((_EmissorDescPais != value))
                {
                    // Validation must succeed before the changing notice is raised; the order of
                    // these two calls keeps listeners from being told about a value that is then
                    // rejected.
                    this.ValidateProperty("EmissorDescPais", value);
                    this.RaiseDataMemberChanging("EmissorDescPais");
                    // The assignment happens between the two notices, which is the point each pair
                    // of handlers relies on.
                    _EmissorDescPais = value;
                    this.RaiseDataMemberChanged("EmissorDescPais");
                }
            }
        }

        /// <summary>
        /// Estado
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorDescUf", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Estado", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorDescMunicipio];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF")]
        public string EmissorDescUf {
            // Returns the stored state name.
            get {
                return _EmissorDescUf;
            }
            set {
                // Case matters in string inequality, so "sp" and "SP" count as different and the
                // setter runs.
                if ((_EmissorDescUf != value))
                {
                    // An exception from this call leaves EmissorDescUf unchanged and suppresses
                    // both notices.
                    this.ValidateProperty("EmissorDescUf", value);
                    this.RaiseDataMemberChanging("EmissorDescUf");
                    // Stores the state name as given, with no trimming or case change.
                    _EmissorDescUf = value;
                    this.RaiseDataMemberChanged("EmissorDescUf");
                }
            }
        }

        /// <summary>
        /// Telefone
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorFoneFixo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Telefone", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(20)]
[global::Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorDddFixo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO")]
        public string EmissorFoneFixo {
            // Returns the stored phone number as text.
            get {
                return _EmissorFoneFixo;
            }
            set {
                // Exact text comparison, so "3333-4444" and "33334444" are different values.
                if ((_EmissorFoneFixo != value))
                {
                    // Validation sees only the phone text; the area code in EmissorDddFixo is not
                    // passed along with it.
                    this.ValidateProperty("EmissorFoneFixo", value);
                    this.RaiseDataMemberChanging("EmissorFoneFixo");
                    // Stored between the changing and changed notices, like every other setter in
                    // this class.
                    _EmissorFoneFixo = value;
                    this.RaiseDataMemberChanged("EmissorFoneFixo");
                }
            }
        }

        /// <summary>
        /// Id Municipio
        /// </summary>
        /// <remarks>Código do município</remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorIdMunicipio", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Municipio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public global::System.Nullable<int> EmissorIdMunicipio {
            // Returns the nullable municipality id, which is null when no id is held.
            get {
                return _EmissorIdMunicipio;
            }
            set {
                // This is a lifted nullable comparison: null against null is equal and does
                // nothing, null against 42 differs and runs the sequence, and 42 against 42 is
                // skipped.
                if ((_EmissorIdMunicipio != value))
                {
                    // The nullable value, including null, is passed to validation before anything
                    // changes.
                    this.ValidateProperty("EmissorIdMunicipio", value);
                    this.RaiseDataMemberChanging("EmissorIdMunicipio");
                    // Assigning null is a real change when an id was present, and it runs through
                    // the same notices as any number.
                    _EmissorIdMunicipio = value;
                    this.RaiseDataMemberChanged("EmissorIdMunicipio");
                }
            }
        }

        /// <summary>
        /// Id Pais
        /// </summary>
        /// <remarks>Id do pais</remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorIdPais", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pais", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public global::System.Nullable<short> EmissorIdPais {
            // Returns the nullable country id.
            get {
                return _EmissorIdPais;
            }
            set {
                // The value is a nullable short, so it can only hold -32768 through 32767; an int
                // must be cast explicitly before it can be assigned.
                if ((_EmissorIdPais != value))
                {
                    // Validation runs with the candidate short value while the field keeps the old
                    // one.
                    this.ValidateProperty("EmissorIdPais", value);
                    this.RaiseDataMemberChanging("EmissorIdPais");
                    _EmissorIdPais = value;
                    // Listeners are told of the new country id only after it is stored.
                    this.RaiseDataMemberChanged("EmissorIdPais");
                }
            }
        }

        /// <summary>
        /// Id Uf
        /// </summary>
        /// <remarks>Id da Uf</remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorIdUf", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public global::System.Nullable<short> EmissorIdUf {
            // Returns the nullable state id.
            get {
                return _EmissorIdUf;
            }
            set {
                // Equal ids, or null replaced by null, leave the setter silent; any other
                // transition raises both notices.
                if ((_EmissorIdUf != value))
                {
                    this.ValidateProperty("EmissorIdUf", value);
                    this.RaiseDataMemberChanging("EmissorIdUf");
                    _EmissorIdUf = value;
                    // The state name in EmissorDescUf is not updated to match this id; each
                    // property keeps its own value.
                    this.RaiseDataMemberChanged("EmissorIdUf");
                }
            }
        }

        /// <summary>
        /// Logradouro
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorLogradouro", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Logradouro", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO")]
        public string EmissorLogradouro {
            // Returns the stored street text.
            get {
                return _EmissorLogradouro;
            }
            set {
                // Ordinary string inequality, so a street changed only by added or removed spaces
                // still counts as a change.
                if ((_EmissorLogradouro != value))
                {
                    // The candidate street is validated before any listener hears of the change.
                    this.ValidateProperty("EmissorLogradouro", value);
                    this.RaiseDataMemberChanging("EmissorLogradouro");
                    // Stored only after validation and the changing notice have both completed.
                    _EmissorLogradouro = value;
                    this.RaiseDataMemberChanged("EmissorLogradouro");
                }
            }
        }

        /// <summary>
        /// Número
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="EmissorNumero", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Número", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
[global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[EmissorLogradouro];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO];IsMeasure[false]")]
[global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO")]
        public string EmissorNumero {
            // Returns the street number as text, which allows values that are not purely numeric.
            get {
                return _EmissorNumero;
            }
            set {
                // Since the number is text, "12A" and "12 A" differ and either assignment over the
                // other runs the full sequence.
                if ((_EmissorNumero != value))
                {
                    // A validation exception stops the setter before the changing notice, leaving
                    // EmissorNumero as it was.
                    this.ValidateProperty("EmissorNumero", value);
                    this.RaiseDataMemberChanging("EmissorNumero");
                    _EmissorNumero = value;
                    // EmissorNumero names EmissorLogradouro as its ConnectedField, but this notice
                    // concerns the number alone and the street value is not changed.
                    this.RaiseDataMemberChanged("EmissorNumero");
                }
            }
        }
    }
}

/*
 * Exposes a return slip's status and invoice fields as data-bound properties over backing fields
 * declared in other parts of the same partial classes. StkRomaneio gets nine of them, and
 * StkRomaneioItemParentComposition gets four. Every setter follows one order: compare with the
 * current value, validate, raise the changing notification, assign, then raise the changed
 * notification. The attributes on each property map it to a database column path (EdmKey and
 * FilterDataKey). They also set its serialized name, its screen label and whether the column may
 * be null.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    /// <summary>
    /// The return slip's status and invoice fields whose backing fields and name/value members its pieces hold but whose
    /// properties the first commit lacks: the slip's status and its invoice row's (STK_ROMANEIO_NF) NF-e status, emission
    /// type, freight mode, volumes mark, DANFE key, plate state, expense and freight values.
    /// </summary>
    public partial class StkRomaneio
    {
        /// <summary>
        /// The slip's own status sits directly under STK_ROMANEIO, while the fields below it are
        /// reached through STK_ROMANEIO_NF_LISTA. IsNull[false] here matches the non-nullable int
        /// type. With EmitDefaultValue = true, a status of 0 is still written out when serialized.
        /// </summary>
        [DataMember(Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO")]
        public int LxStatusRomaneio
        {
            // Returns the backing field as stored. A newly built object reads 0 here until
            // something assigns it.
            get { return _LxStatusRomaneio; }
            set
            {
                // Assigning the value already held does nothing at all: no validation and no
                // notifications. Setting 3 on a slip already at 3 raises no events.
                if (_LxStatusRomaneio != value)
                {
                    // Validation runs before any notification or assignment. If it throws, the
                    // field keeps its old value and neither event is raised.
                    ValidateProperty("LxStatusRomaneio", value);
                    // Raised while the old value is still in the field, so a listener on this
                    // event can still read the previous status. The string must match the property
                    // name exactly, or listeners keyed on the name will miss the change.
                    RaiseDataMemberChanging("LxStatusRomaneio");
                    _LxStatusRomaneio = value;
                    // Raised only after the field holds the new value, so listeners here read the
                    // updated status.
                    RaiseDataMemberChanged("LxStatusRomaneio");
                }
            }
        }

        /// <summary>
        /// IsNull[true] agrees with the nullable short. The guard uses lifted comparison: going
        /// from null to 5 or from 5 to null counts as a change, while null to null does not.
        /// </summary>
        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status NF-e", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE")]
        public short? LxStatusNfe
        {
            get { return _LxStatusNfe; }
            set
            {
                // Same guard, validation and notification order as the slip status setter, applied
                // to a nullable short.
                if (_LxStatusNfe != value)
                {
                    ValidateProperty("LxStatusNfe", value);
                    RaiseDataMemberChanging("LxStatusNfe");
                    _LxStatusNfe = value;
                    RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// A nullable byte, so stored codes range from 0 to 255 or null. An int code must be cast
        /// before it can be assigned here.
        /// </summary>
        [DataMember(Name = "LxTipoEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Emissão", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO")]
        public byte? LxTipoEmissao
        {
            get { return _LxTipoEmissao; }
            set
            {
                // Comparison on byte? is lifted: null against 0 is unequal, so clearing a stored 0
                // to null still validates and notifies.
                if (_LxTipoEmissao != value)
                {
                    ValidateProperty("LxTipoEmissao", value);
                    RaiseDataMemberChanging("LxTipoEmissao");
                    _LxTipoEmissao = value;
                    RaiseDataMemberChanged("LxTipoEmissao");
                }
            }
        }

        /// <summary>
        /// The freight mode is another nullable byte on the invoice row, so the same 0 to 255 range
        /// and null handling apply.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Modalidade do Frete", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE")]
        public byte? LxModalidadeFrete
        {
            get { return _LxModalidadeFrete; }
            set
            {
                // A freight mode assigned again with the same value is ignored before validation.
                if (_LxModalidadeFrete != value)
                {
                    ValidateProperty("LxModalidadeFrete", value);
                    RaiseDataMemberChanging("LxModalidadeFrete");
                    _LxModalidadeFrete = value;
                    RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        /// <summary>
        /// A free-text field on the invoice row. Nothing in this setter trims or limits its length,
        /// so any such rule must come from ValidateProperty.
        /// </summary>
        [DataMember(Name = "MarcaVolumes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Marca dos Volumes", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES")]
        public string MarcaVolumes
        {
            get { return _MarcaVolumes; }
            set
            {
                // String inequality compares contents, ordinally and case-sensitively. Changing
                // "abc" to "ABC" fires both events, and so does changing "" to null, because an
                // empty string and null are unequal.
                if (_MarcaVolumes != value)
                {
                    ValidateProperty("MarcaVolumes", value);
                    RaiseDataMemberChanging("MarcaVolumes");
                    _MarcaVolumes = value;
                    RaiseDataMemberChanged("MarcaVolumes");
                }
            }
        }

        /// <summary>
        /// The DANFE key is kept as a string. This setter checks neither its length nor its digits.
        /// </summary>
        [DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave DANFE", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE")]
        public string NfDanfeChave
        {
            get { return _NfDanfeChave; }
            set
            {
                // Replacing a key with an identical string is ignored, even if it is a different
                // string instance.
                if (_NfDanfeChave != value)
                {
                    ValidateProperty("NfDanfeChave", value);
                    RaiseDataMemberChanging("NfDanfeChave");
                    _NfDanfeChave = value;
                    RaiseDataMemberChanged("NfDanfeChave");
                }
            }
        }

        /// <summary>
        /// The plate's state is stored as given. "sp" and "SP" are different values to this setter
        /// and would both raise change events.
        /// </summary>
        [DataMember(Name = "UfPlacaVeiculo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF da Placa", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO")]
        public string UfPlacaVeiculo
        {
            get { return _UfPlacaVeiculo; }
            set
            {
                // The same ordinal, case-sensitive string comparison as the other text fields
                // decides whether anything happens.
                if (_UfPlacaVeiculo != value)
                {
                    ValidateProperty("UfPlacaVeiculo", value);
                    RaiseDataMemberChanging("UfPlacaVeiculo");
                    _UfPlacaVeiculo = value;
                    RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// A nullable decimal, so an expense value may be absent (null) rather than zero. Null and
        /// 0 are distinct values here.
        /// </summary>
        [DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Despesa", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
        public decimal? ValorDespesa
        {
            get { return _ValorDespesa; }
            set
            {
                // Decimal equality ignores scale: changing 10.0m to 10.00m is treated as no
                // change. The stored value then keeps its old scale, and no event is raised.
                if (_ValorDespesa != value)
                {
                    ValidateProperty("ValorDespesa", value);
                    RaiseDataMemberChanging("ValorDespesa");
                    _ValorDespesa = value;
                    RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

        /// <summary>
        /// The freight value follows the same nullable decimal rules as the expense value.
        /// </summary>
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Frete", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
        public decimal? ValorFrete
        {
            get { return _ValorFrete; }
            set
            {
                // Going from 0 to null counts as a change here, so clearing a freight value still
                // runs validation and both notifications.
                if (_ValorFrete != value)
                {
                    ValidateProperty("ValorFrete", value);
                    RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
    }

    /// <summary>The same status and invoice code fields for the item with its slip's fields (its slip read through STK_ROMANEIO).</summary>
    public partial class StkRomaneioItemParentComposition
    {
        /// <summary>
        /// In the item-with-slip class, every column path gains the STK_ROMANEIO_ITEM.STK_ROMANEIO
        /// prefix. The slip's fields are reached from the item row through its slip.
        /// </summary>
        [DataMember(Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO")]
        public int LxStatusRomaneio
        {
            // Returns this class's own backing field, not a live read from a StkRomaneio instance.
            get { return _LxStatusRomaneio; }
            set
            {
                // Writing the status here changes only this object. Keeping it in step with the
                // slip's own StkRomaneio.LxStatusRomaneio is not handled in this setter.
                if (_LxStatusRomaneio != value)
                {
                    ValidateProperty("LxStatusRomaneio", value);
                    RaiseDataMemberChanging("LxStatusRomaneio");
                    _LxStatusRomaneio = value;
                    RaiseDataMemberChanged("LxStatusRomaneio");
                }
            }
        }

        /// <summary>
        /// The NF-e status path runs item, slip, then the slip's invoice list. That is one level
        /// deeper than the same property on StkRomaneio.
        /// </summary>
        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status NF-e", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE")]
        public short? LxStatusNfe
        {
            get { return _LxStatusNfe; }
            set
            {
                if (_LxStatusNfe != value)
                {
                    ValidateProperty("LxStatusNfe", value);
                    RaiseDataMemberChanging("LxStatusNfe");
                    _LxStatusNfe = value;
                    RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// The emission type here has the same byte? type, 0 to 255 range and null handling as on
        /// the slip.
        /// </summary>
        [DataMember(Name = "LxTipoEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Emissão", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO")]
        public byte? LxTipoEmissao
        {
            get { return _LxTipoEmissao; }
            set
            {
                if (_LxTipoEmissao != value)
                {
                    ValidateProperty("LxTipoEmissao", value);
                    RaiseDataMemberChanging("LxTipoEmissao");
                    _LxTipoEmissao = value;
                    RaiseDataMemberChanged("LxTipoEmissao");
                }
            }
        }

        /// <summary>
        /// This class exposes four of the nine fields: the two statuses, the emission type and the
        /// freight mode. The other invoice fields are not available on it.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Modalidade do Frete", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE")]
        public byte? LxModalidadeFrete
        {
            get { return _LxModalidadeFrete; }
            set
            {
                // As with every setter here, an equal value skips validation and both
                // notifications.
                if (_LxModalidadeFrete != value)
                {
                    ValidateProperty("LxModalidadeFrete", value);
                    RaiseDataMemberChanging("LxModalidadeFrete");
                    _LxModalidadeFrete = value;
                    RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }
    }
}

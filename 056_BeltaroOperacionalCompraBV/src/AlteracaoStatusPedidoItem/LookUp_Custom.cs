/*
 * Two lookup rows over GALRALIO_PEDIDO_STATUS carry the same columns, one keyed as the parent
 * status and one as the item's own status. Each column lives in a private field behind a property
 * whose setter only stores the value when it changes and does nothing else. Attributes map each
 * property to a column through FilterDataKey, mark the identity with Key, and control display
 * order and visibility. LxStatusGalralioPedidoName turns the stored numeric type code into text on
 * each read, using the dictionary that GetLxStatusGalralioPedidoValues gets from
 * LX_STATUS_GALRALIO_PEDIDO.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Operacional.Compra.BV.Domains;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
    /// <summary>
    /// Lookup row read from GALRALIO_PEDIDO_STATUS and used as the parent status. Its key is
    /// IdPedidoStatusPai, so the lookup keys and filters by ID_PEDIDO_STATUS under the parent name.
    /// Fields are exposed as XML attributes and data members so the row can be serialized both
    /// ways.
    /// </summary>
    [System.Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GALRALIO_PEDIDO_STATUS];DisplayName[Status do Pedido];Height[0];Width[0];Entities[GALRALIO_PEDIDO_STATUS:IdPedidoStatusPai];EdmEntityName[GALRALIO_PEDIDO_STATUS]")]
    public class LookUpGalralioPedidoStatusPai
    {
        /// <summary>
        /// Backing fields start as null for the string, 0 for the int and false for the flags, so a
        /// row that was never filled has key 0 and all flags false.
        /// </summary>
        private string _DescStatusPai;
        private int _IdPedidoStatusPai;
        private bool _Inativo;
        private bool _IndicaStatusItem;
        private bool _IndicaStatusPedido;

        /// <summary>
        /// The stored value is the numeric code. The readable text comes from
        /// LxStatusGalralioPedidoName, which looks this code up.
        /// </summary>
        private int _LxStatusGalralioPedido;
        /// <summary>
        /// Cache for the readable type text; the LxStatusGalralioPedidoName getter rewrites it on
        /// every read, so whatever it holds only lasts until the next read.
        /// </summary>
        private string _lxStatusGalralioPedidoName;
        /// <summary>
        /// The setter below accepts text of any length; the StringLength(40) limit only matters
        /// where DataAnnotations validation is run over the object.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        public string DescStatusPai
        {
            get { return _DescStatusPai; }
            set
            {
                // String != compares content, so assigning a different string object with the same
                // characters leaves the field untouched; with no other side effect, a same-value
                // write changes nothing.
                if (_DescStatusPai != value)
                {
                    _DescStatusPai = value;
                }
            }
        }

        /// <summary>
        /// The entity key for this lookup. It maps to GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS, so parent
        /// and child lookups share the same column.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pedido Status", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
        public int IdPedidoStatusPai
        {
            get { return _IdPedidoStatusPai; }
            set
            {
                // The setter takes any int, including 0 or negatives, with no check; because this
                // is the Key, changing it gives the row a different identity.
                if (_IdPedidoStatusPai != value)
                {
                    _IdPedidoStatusPai = value;
                }
            }
        }

        /// <summary>
        /// Inativo flag from the INATIVO column; AutoGenerateField is false, so generated forms
        /// leave it out unless it is placed there by hand.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }

        /// <summary>
        /// Flag from the INDICA_STATUS_ITEM column; stored as given, with the same store-if-changed
        /// setter as the other columns.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Status Item", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM]")]
        public bool IndicaStatusItem
        {
            get { return _IndicaStatusItem; }
            set
            {
                if (_IndicaStatusItem != value)
                {
                    _IndicaStatusItem = value;
                }
            }
        }

        /// <summary>
        /// Flag from the INDICA_STATUS_PEDIDO column; stored as given, with no link to
        /// IndicaStatusItem in this class.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Status Pedido", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO]")]
        public bool IndicaStatusPedido
        {
            get { return _IndicaStatusPedido; }
            set
            {
                if (_IndicaStatusPedido != value)
                {
                    _IndicaStatusPedido = value;
                }
            }
        }

        /// <summary>
        /// Only the int code is stored here; nothing checks that it has an entry in the
        /// LX_STATUS_GALRALIO_PEDIDO values, so an unknown code is kept and only shows up as empty
        /// text in the name.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Status", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
        public int LxStatusGalralioPedido
        {
            get { return _LxStatusGalralioPedido; }
            set
            {
                if (_LxStatusGalralioPedido != value)
                {
                    _LxStatusGalralioPedido = value;
                }
            }
        }

        /// <summary>
        /// Keys of the returned dictionary are codes in string form; the name getter calls this on
        /// every read, so the row keeps no copy of the table.
        /// </summary>
        public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
        {
            return LX_STATUS_GALRALIO_PEDIDO.GetValues();
        }

        /// <summary>
        /// The name is derived, not stored. It is still a data member, so clients receive the
        /// readable text alongside the code. ExcludedAsFilter keeps this field out of filters;
        /// filtering goes through LxStatusGalralioPedido.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "Beltaro.Operacional.Compra.EDM.DominiosGalralioPedidoStatusStatus::GALRALIO_PEDIDO_STATUS.LxStatusGalralioPedido")]
        public string LxStatusGalralioPedidoName
        {
            get
            {
                // When IsNull reports the code as null, the name is set to empty and no lookup
                // happens.
                if (LxStatusGalralioPedido.IsNull())
                {
                    _lxStatusGalralioPedidoName = string.Empty;
                }
                else
                {
                    // The code becomes its decimal text so it can match the dictionary keys; code
                    // 3 gives key "3".
                    var key = LxStatusGalralioPedido.ToString();
                    var values = GetLxStatusGalralioPedidoValues();
                    // A code with no entry gives the empty string instead of throwing; with code 3
                    // and no "3" key, the name reads "".
                    var tempLxStatusGalralioPedidoName = values.ContainsKey(key) ? values[key] : string.Empty;

                    // Both outcomes leave the field equal to the looked-up text, so the result
                    // never depends on what was cached before.
                    if (tempLxStatusGalralioPedidoName != _lxStatusGalralioPedidoName)
                        _lxStatusGalralioPedidoName = tempLxStatusGalralioPedidoName;
                }

                // The same code always yields the same text as long as GetValues returns the same
                // pairs.
                return _lxStatusGalralioPedidoName;
            }
            // A value set here, for example during deserialization, is replaced at the next read
            // by the text derived from the code.
            set { _lxStatusGalralioPedidoName = value; }
        }
    }

    /// <summary>
    /// Lookup row read from GALRALIO_PEDIDO_STATUS for the item's own status. Its key is IdPedidoStatus.
    /// Apart from the description field, it mirrors LookUpGalralioPedidoStatusPai. Unlike the parent
    /// lookup, its LxStatusGalralioPedido field is shown automatically.
    /// </summary>
    [System.Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GALRALIO_PEDIDO_STATUS];DisplayName[Status do Pedido];Height[0];Width[0];Entities[GALRALIO_PEDIDO_STATUS:IdPedidoStatus];EdmEntityName[GALRALIO_PEDIDO_STATUS]")]
    public class LookUpGalralioPedidoStatus
    {
        /// <summary>
        /// Same backing fields as the parent lookup, with the same defaults: key 0 and all flags
        /// false until set.
        /// </summary>
        private string _DescStatus;
        private int _IdPedidoStatus;
        private bool _Inativo;
        private bool _IndicaStatusItem;
        private bool _IndicaStatusPedido;

        /// <summary>
        /// The stored value is the numeric code. The readable text comes from
        /// LxStatusGalralioPedidoName, which looks this code up.
        /// </summary>
        private int _LxStatusGalralioPedido;
        /// <summary>
        /// Cache rewritten by the LxStatusGalralioPedidoName getter on every read, so it only keeps
        /// the last text it derived.
        /// </summary>
        private string _lxStatusGalralioPedidoName;
        /// <summary>
        /// As in the parent lookup, the 40-character limit is not enforced by the setter, only by
        /// DataAnnotations validation where it runs.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status do Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        public string DescStatus
        {
            get { return _DescStatus; }
            set
            {
                if (_DescStatus != value)
                {
                    _DescStatus = value;
                }
            }
        }

        /// <summary>
        /// The entity key for this lookup. It maps to GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pedido Status", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
        public int IdPedidoStatus
        {
            get { return _IdPedidoStatus; }
            set
            {
                // No range check on the key; any int, 0 included, is stored and becomes the row's
                // identity.
                if (_IdPedidoStatus != value)
                {
                    _IdPedidoStatus = value;
                }
            }
        }

        /// <summary>
        /// Inativo flag from the INATIVO column; it is hidden from generated fields, like the other
        /// two flags.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }

        /// <summary>
        /// Flag from the INDICA_STATUS_ITEM column, stored only when the new value differs.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Status Item", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM]")]
        public bool IndicaStatusItem
        {
            get { return _IndicaStatusItem; }
            set
            {
                if (_IndicaStatusItem != value)
                {
                    _IndicaStatusItem = value;
                }
            }
        }

        /// <summary>
        /// Flag from the INDICA_STATUS_PEDIDO column, stored only when the new value differs.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Status Pedido", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO]")]
        public bool IndicaStatusPedido
        {
            get { return _IndicaStatusPedido; }
            set
            {
                if (_IndicaStatusPedido != value)
                {
                    _IndicaStatusPedido = value;
                }
            }
        }

        /// <summary>
        /// Numeric type code; the name getter turns it into text, and codes without an entry are
        /// kept as they are here.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Status", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
        public int LxStatusGalralioPedido
        {
            get { return _LxStatusGalralioPedido; }
            set
            {
                if (_LxStatusGalralioPedido != value)
                {
                    _LxStatusGalralioPedido = value;
                }
            }
        }

        /// <summary>
        /// Same source table as the parent lookup, so both classes give the same text for the same
        /// code.
        /// </summary>
        public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
        {
            return LX_STATUS_GALRALIO_PEDIDO.GetValues();
        }

        /// <summary>
        /// The name is derived, not stored. It is still a data member, so clients receive the
        /// readable text alongside the code. ExcludedAsFilter keeps this field out of filters;
        /// filtering goes through LxStatusGalralioPedido.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "Beltaro.Operacional.Compra.EDM.DominiosGalralioPedidoStatusStatus::GALRALIO_PEDIDO_STATUS.LxStatusGalralioPedido")]
        public string LxStatusGalralioPedidoName
        {
            get
            {
                // A code that IsNull treats as null yields the empty string without a lookup.
                if (LxStatusGalralioPedido.IsNull())
                {
                    _lxStatusGalralioPedidoName = string.Empty;
                }
                else
                {
                    // The key is the code's decimal text, so the dictionary keys have to be in
                    // that form for a match.
                    var key = LxStatusGalralioPedido.ToString();
                    var values = GetLxStatusGalralioPedidoValues();
                    // A missing key falls back to the empty string; the dictionary indexer is only
                    // reached once ContainsKey has confirmed the key.
                    var tempLxStatusGalralioPedidoName = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (tempLxStatusGalralioPedidoName != _lxStatusGalralioPedidoName)
                        _lxStatusGalralioPedidoName = tempLxStatusGalralioPedidoName;
                }

                // The text is recomputed on each read, so changing LxStatusGalralioPedido shows up
                // on the next read with no extra step.
                return _lxStatusGalralioPedidoName;
            }
            // Whatever is set here only lasts until the getter runs again and puts back the text
            // derived from the code.
            set { _lxStatusGalralioPedidoName = value; }
        }
    }
}

/*
 * Describes one row of the GALRALIO_PEDIDO_STATUS lookup as a serializable record. Plain
 * properties hold the row's status text, key, inactive flag and two indicator flags. Attributes
 * carry the data-contract membership, the XML attribute mapping, display labels and order, length
 * limits and the filter keys the Beltaro tooling reads. LxStatusGalralioPedidoName is the only
 * computed member: each read turns the numeric LxStatusGalralioPedido into its description through
 * GetLxStatusGalralioPedidoValues, so it needs no refresh call and follows the code whenever the
 * code is set. Every other property is a guarded store into its backing field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Beltaro.Tools;


namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    /// <summary>
    /// DataContract with IsReference=false makes DataContractSerializer write each instance inline,
    /// without reference ids, and include only members marked DataMember. Serializable lets
    /// formatters that honour it copy the private backing fields, including the cached name field
    /// further down.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up GALRALIO_PEDIDO_STATUS];DisplayName[Status do Item do Pedido];Height[0];Width[0];Entities[GALRALIO_PEDIDO_STATUS:IdPedidoStatus];EdmEntityName[GALRALIO_PEDIDO_STATUS]")]
    public class LookUpGalralioPedidoStatusItem
    {
        #region Member Variables
        /// <summary>
        /// Backing fields start at their type defaults (false, 0 or null) until a setter runs.
        /// </summary>
        private bool _IndicaStatusPedido;
        private int _IdPedidoStatus;
        private string _DescStatus;
        private int _LxStatusGalralioPedido;
        private bool _InativoStatus;
        private bool _IndicaStatusItem;
        #endregion

        #region Public Properties
        /// <summary>
        /// StringLength(40) limits the status text when validated through DataAnnotations. Order 0
        /// with AutoGenerateField true makes it a shown column, and LxStatusGalralioPedidoName also
        /// uses Order 0.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Status",Description="",Order=0,AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        #endregion
        public string DescStatus
        {
            get { return _DescStatus; }
            set
            {
                // The comparison only skips rewriting an equal value and raises nothing, so the
                // guard has no outside effect; every setter in these files follows the same
                // pattern.
                if (_DescStatus != value)
                {
                    _DescStatus = value;
                }
            }
        }

        /// <summary>
        /// Key marks IdPedidoStatus as the row identity, the same member the class attribute lists
        /// under Entities; AutoGenerateField false keeps the id out of generated columns.
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Pedido Status",Description="",Order=1,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
        #endregion
        public int IdPedidoStatus
        {
            get { return _IdPedidoStatus; }
            set
            {
                if (_IdPedidoStatus != value)
                {
                    _IdPedidoStatus = value;
                }
            }
        }

        /// <summary>
        /// Inactive flag of the status row, mapped to a check box and hidden from generated
        /// columns.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo",Description="",Order=2,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]
        #endregion
        public bool InativoStatus
        {
            get { return _InativoStatus; }
            set
            {
                if (_InativoStatus != value)
                {
                    _InativoStatus = value;
                }
            }
        }

        /// <summary>
        /// IndicaStatusItem and IndicaStatusPedido are independent flags from the same row; nothing
        /// in this class ties them to each other or to InativoStatus.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Indica Status Item",Description="",Order=3,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM]")]
        #endregion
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

        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Indica Status Pedido",Description="",Order=4,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO]")]
        #endregion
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
        /// AutoGenerateField = true shows the raw code as a column next to LxStatusGalralioPedidoName.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Tipo de Status",Description="",Order=5,AutoGenerateField = true, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
        #endregion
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
        /// Holds the last resolved text and is overwritten on every read of LxStatusGalralioPedidoName.
        /// </summary>
        private string _lxStatusGalralioPedidoName;

        /// <summary>
        /// Derived text, excluded as a filter. Serializing calls the getter, so the sent text
        /// always matches LxStatusGalralioPedido, and EmitDefaultValue = true writes it even when null.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        #region Beltaro            
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        #endregion
        public string LxStatusGalralioPedidoName
        {
            get
            {
                // When the Beltaro.Tools IsNull extension reports the code as absent, the name is
                // cleared without consulting the domain.
                if (LxStatusGalralioPedido.IsNull())
                {
                    _lxStatusGalralioPedidoName = String.Empty;
                }
                else
                {
                    // Codes are looked up by their decimal text, e.g. LxStatusGalralioPedido = 10 gives
                    // the key "10".
                    var value = LxStatusGalralioPedido.ToString();
                    // The domain dictionary is requested anew on every read, so serializing a list
                    // makes one GetValues call per item.
                    var values = GetLxStatusGalralioPedidoValues();

                    // Checking ContainsKey before the indexer turns an unknown code into an empty
                    // name instead of a KeyNotFoundException. For example, a code of 99 that the
                    // domain lacks yields an empty string.
                    var description = values.ContainsKey(value) ? values[value] : String.Empty;
                    // Whether or not the strings differ, the field ends up equal to description,
                    // so an earlier text never outlives a change of code.
                    if (description != _lxStatusGalralioPedidoName) _lxStatusGalralioPedidoName = description;
                }
                return _lxStatusGalralioPedidoName;
            }
            set
            {
                // Replaced on the next read, so the name always follows LxStatusGalralioPedido.
                _lxStatusGalralioPedidoName = value;
            }

        }
		
        /// <summary>
        /// Code-to-description pairs of the LX_STATUS_GALRALIO_PEDIDO domain, keyed by the code's text.
        /// </summary>
        public Dictionary<string, string> GetLxStatusGalralioPedidoValues()
        {
            // Public, so callers can list the same pairs the name getter resolves against.
            return Domains.LX_STATUS_GALRALIO_PEDIDO.GetValues();
        }
        #endregion
    }
}

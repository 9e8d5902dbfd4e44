namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem
{
  using System;
  using System.Collections.Generic;
  using Beltaro.Tools;
  using System.ComponentModel.DataAnnotations;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;

  
  /// <summary>
  /// Look Up GALRALIO_PEDIDO_STATUS
  /// </summary>
  [Serializable]
  [DataContract(IsReference = false)]
  [FunctionalPoint("ClassDescription[Look Up GALRALIO_PEDIDO_STATUS];DisplayName[Status do Pedido];Height[0];Width[0];Entities[GALRALIO_PEDIDO_STATUS:IdPedidoStatus];EdmEntityName[GALRALIO_PEDIDO_STATUS]")]
  public class LookUpGalralioPedidoStatus {
    /// <summary>
    /// Display-only lookup: each property carries IsEditable[false] in FunctionalPoint.
    /// </summary>
    private string _DescStatus;
    private int _IdPedidoStatus;
    /// <summary>
    /// These flags default to false when a record is built without them.
    /// </summary>
    private bool _Inativo;
    private bool _IndicaStatusItem;
    private bool _IndicaStatusPedido;
    /// <summary>
    /// Holds the numeric status type. LxStatusGalralioPedidoName is derived from it on every read.
    /// </summary>
    private int _LxStatusGalralioPedido;
    /// <summary>
    /// Backing store for LxStatusGalralioPedidoName. It holds whatever the last read computed or the
    /// last assignment stored.
    /// </summary>
    private string _lxStatusGalralioPedidoName;
    #region Members

    /// <summary>
    /// Fetches the code-to-name dictionary from Domains.LX_STATUS_GALRALIO_PEDIDO on each call. Its keys
    /// are the codes in string form.
    /// </summary>
    public Dictionary<string, string> GetLxStatusGalralioPedidoValues ()
    {
        return Beltaro.Operacional.Compra.BV.Domains.LX_STATUS_GALRALIO_PEDIDO.GetValues();
    }
          #endregion Members


    #region Properties
    
    // Gets or sets a value for the DescStatus property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Status do Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(40)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
    public string DescStatus {
      get { return _DescStatus; }
      set {
        if (_DescStatus != value) {
          _DescStatus = value;
        }
      }
    }
    
    // Gets or sets a value for the IdPedidoStatus property.
    [DataMember]
    [Key]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Id Pedido Status", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS]")]
    public int IdPedidoStatus {
      get { return _IdPedidoStatus; }
      set {
        if (!Equals(_IdPedidoStatus, value)) {
          _IdPedidoStatus = value;
        }
      }
    }
    
    // Gets or sets a value for the Inativo property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO]")]
    public bool Inativo {
      get { return _Inativo; }
      set {
        if (!Equals(_Inativo, value)) {
          _Inativo = value;
        }
      }
    }
    
    // Gets or sets a value for the IndicaStatusItem property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Indica Status Item", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM]")]
    public bool IndicaStatusItem {
      get { return _IndicaStatusItem; }
      set {
        if (!Equals(_IndicaStatusItem, value)) {
          _IndicaStatusItem = value;
        }
      }
    }
    
    // Gets or sets a value for the IndicaStatusPedido property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Indica Status Pedido", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO]")]
    public bool IndicaStatusPedido {
      get { return _IndicaStatusPedido; }
      set {
        if (!Equals(_IndicaStatusPedido, value)) {
          _IndicaStatusPedido = value;
        }
      }
    }
    
    // Gets or sets a value for the LxStatusGalralioPedido property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Tipo de Status", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO]")]
    public int LxStatusGalralioPedido {
      get { return _LxStatusGalralioPedido; }
      set {
        if (!Equals(_LxStatusGalralioPedido, value)) {
          _LxStatusGalralioPedido = value;
        }
      }
    }

    // Gets or sets a value for the LxStatusGalralioPedidoName property.
    [DataMember(IsRequired = false, Name = "LxStatusGalralioPedidoName", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(false)]
    [Display(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
    public string LxStatusGalralioPedidoName {
      // The name is recomputed from LxStatusGalralioPedido on every read. Serializers read it through
      // this getter as well.
      get {
        if (LxStatusGalralioPedido.IsNull())
          _lxStatusGalralioPedidoName = string.Empty;
        else {
          // Gets a string that represents the enum value.
          string key = LxStatusGalralioPedido.ToString();

          // Gets a dictionary of enum values.
          Dictionary<string, string> LxStatusGalralioPedidoNameDictionary = GetLxStatusGalralioPedidoValues();
          // An unknown code gives an empty name instead of throwing. For example, code 4 becomes
          // key "4", and if "4" is absent the name is "".
          string LxStatusGalralioPedidoNameValue = LxStatusGalralioPedidoNameDictionary.ContainsKey(key) ? LxStatusGalralioPedidoNameDictionary[key] : string.Empty;

          // The field is written only when the name changes, so the value returned always matches
          // the current code.
          if (!Equals(LxStatusGalralioPedidoNameValue, _lxStatusGalralioPedidoName))
            _lxStatusGalralioPedidoName = LxStatusGalralioPedidoNameValue;
        }

        // The value returned here is what gets serialized, and it always reflects
        // LxStatusGalralioPedido at the moment of the read.
        return _lxStatusGalralioPedidoName;
      }
      // A value assigned here, for example during deserialization, is replaced on the next read.
      set { _lxStatusGalralioPedidoName = value; }
    }
    #endregion Properties

        

  }
}

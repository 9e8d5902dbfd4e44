/*
 * Holds one store row from the LJV_LOJA lookup as a serializable data object. Each property setter
 * stores the new value only when it differs and raises no notification. The attributes describe
 * the class to DataContract and XML serializers, to data-annotation validation, to display and to
 * FunctionalPoint metadata; there is no logic beyond storage.
 */
namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem
{
  using System;
  using Beltaro.Tools;
  using System.ComponentModel.DataAnnotations;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;

  
  /// <summary>
  /// Look Up LJV_LOJA
  /// </summary>
  [Serializable]
  [DataContract(IsReference = false)]
  [FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
  public class LookUpLjvLoja {
    private string _CodLoja;
    private string _DescLoja;
    private int _IdLoja;
    /// <summary>
    /// Nullable, so a store may have no IdBandeiraRede; with IdLoja it carries [Key], which makes
    /// the key composite.
    /// </summary>
    private int? _IdBandeiraRede;
    #region Members

          #endregion Members


    #region Properties
    
    // Gets or sets a value for the CodLoja property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(20)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
    public string CodLoja {
      get { return _CodLoja; }
      set {
        // String != compares contents, so an equal string from another instance leaves the stored
        // reference as it is; null and empty count as different.
        if (_CodLoja != value) {
          _CodLoja = value;
        }
      }
    }
    
    // Gets or sets a value for the DescLoja property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(60)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
    public string DescLoja {
      get { return _DescLoja; }
      set {
        // StringLength(60) is only metadata: this setter accepts a longer string, and only
        // data-annotation validation reports it.
        if (_DescLoja != value) {
          _DescLoja = value;
        }
      }
    }
    
    // Gets or sets a value for the IdLoja property.
    [DataMember]
    [Key]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
    public int IdLoja {
      get { return _IdLoja; }
      set {
        if (!Equals(_IdLoja, value)) {
          _IdLoja = value;
        }
      }
    }
    
    // Gets or sets a value for the IdBandeiraRede property.
    [DataMember]
    [Key]
    [XmlElement]
    [Editable(true)]
    [Display(Name = "Id Bandeira Rede", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
    public int? IdBandeiraRede {
      get { return _IdBandeiraRede; }
      set {
        // Nullable.Equals treats two nulls as equal and null versus a value as different, so null
        // to 0 stores 0. XmlElement is used because XmlSerializer cannot write a nullable as an
        // attribute.
        if (!Nullable.Equals(_IdBandeiraRede, value)) {
          _IdBandeiraRede = value;
        }
      }
    }
    #endregion Properties

        

  }
}

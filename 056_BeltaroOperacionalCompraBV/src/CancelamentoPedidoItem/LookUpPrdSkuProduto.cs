/*
 * Carries one SKU row from the PRD_SKU_PRODUTO lookup as a serializable data object. It has a
 * code, a description, an int key and an optional minimum purchase quantity. Setters store a value
 * only when it differs, and the attributes feed DataContract and XML serialization, validation and
 * display metadata; the class holds no other logic.
 */
namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem
{
  using System;
  using Beltaro.Tools;
  using System.ComponentModel.DataAnnotations;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;

  
  /// <summary>
  /// Look Up PRD_SKU_PRODUTO
  /// </summary>
  [Serializable]
  [DataContract(IsReference = false)]
  [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[SKU];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
  public class LookUpPrdSkuProduto {
    
    #region Members

    private string _CodSku;
    private string _DescSku;
    private int _IdSku;
    /// <summary>
    /// Nullable decimal, so a missing minimum purchase quantity stays null and is not confused with
    /// 0.
    /// </summary>
    private decimal? _QtdeMinCompra;
    #endregion Members


    #region Properties

    // Gets or sets a value for the CodSku property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Código do SKU", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(25)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
    public string CodSku {
      get { return _CodSku; }
      set {
        // StringLength(25) is only metadata; this setter stores longer codes without complaint.
        if (_CodSku != value) {
          _CodSku = value;
        }
      }
    }

    // Gets or sets a value for the DescSku property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "SKU", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(120)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
    public string DescSku {
      get { return _DescSku; }
      set {
        // Contents are compared ordinally, so "sku" and "SKU" are different and the new one is
        // stored.
        if (_DescSku != value) {
          _DescSku = value;
        }
      }
    }

    // Gets or sets a value for the IdSku property.
    [DataMember]
    [Key]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
    public int IdSku {
      get { return _IdSku; }
      set {
        // IdSku is a non-nullable [Key] and defaults to 0 until it is set.
        if (!Equals(_IdSku, value)) {
          _IdSku = value;
        }
      }
    }

    // Gets or sets a value for the QtdeMinCompra property.
    [DataMember]
    [XmlElement]
    [Editable(true)]
    [Display(Name = "Quantidade Mín. Compra", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MIN_COMPRA]")]
    public decimal? QtdeMinCompra {
      get { return _QtdeMinCompra; }
      set {
        // Nullable.Equals compares decimal values, so 1.0 and 1.00 are equal and the stored scale
        // stays as it is. XmlElement is used because a nullable cannot be an XML attribute.
        if (!Nullable.Equals(_QtdeMinCompra, value)) {
          _QtdeMinCompra = value;
        }
      }
    }
    #endregion Properties
  }
}

/*
 * Lookup row for LJV_LOJA that also carries the store's deposit code, deposit name, deposit id and
 * IdBandeiraRede, each tagged with a FilterDataKey path from LJV_LOJA to STK_DEPOSITO or
 * TBC_BANDEIRA_REDE. String members serialize as XML attributes and nullable ints as XML elements.
 * DisplayAttribute Order values 0 to 6 fix the field order.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;


 namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{

  [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LJV_LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
  [DataContract(IsReference = false)]
  [Serializable]
  public partial class LookUpLjvLoja
  {


    /// <summary>
    /// Store code, limited to 20 characters by StringLength validation. A null value passes that
    /// check.
    /// </summary>
    private string _CodLoja;

    [DataMember()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(20)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]


    public string CodLoja
    {
      get
      {
        return this._CodLoja;
      }
      set
      {
        if ((this._CodLoja != value))
        {

          this._CodLoja = value;
        }
      }
    }

    private string _DescLoja;

    [DataMember()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Nome da Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(60)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]


    public string DescLoja
    {
      get
      {
        return this._DescLoja;
      }
      set
      {
        if ((this._DescLoja != value))
        {

          this._DescLoja = value;
        }
      }
    }

    /// <summary>
    /// Nullable key. XmlSerializer does not accept XmlAttribute on Nullable&lt;int&gt;, so this
    /// member and the other int? members are written as XmlElement.
    /// </summary>
    private Nullable<int> _IdLoja;

    [DataMember()]
    [KeyAttribute()]
    [XmlElement()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]


    public Nullable<int> IdLoja
    {
      get
      {
        return this._IdLoja;
      }
      set
      {
        // This is a lifted comparison: null against 5 counts as different and assigns, while null
        // against null counts as equal and leaves the field unchanged.
        if ((this._IdLoja != value))
        {

          this._IdLoja = value;
        }
      }
    }

    /// <summary>
    /// Deposit code reached through LJV_LOJA.STK_DEPOSITO, per its FilterDataKey, and limited to 6
    /// characters.
    /// </summary>
    private string _CodDeposito;

    [DataMember()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Código do Depósito", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(6)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]


    public string CodDeposito
    {
      get
      {
        return this._CodDeposito;
      }
      set
      {
        if ((this._CodDeposito != value))
        {

          this._CodDeposito = value;
        }
      }
    }

    /// <summary>
    /// Deposit id from the same STK_DEPOSITO path. It stays null until assigned.
    /// </summary>
    private Nullable<int> _IdStkDeposito;

    [DataMember()]
    [XmlElement()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Id Stk Deposito", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO]")]


    public Nullable<int> IdStkDeposito
    {
      get
      {
        return this._IdStkDeposito;
      }
      set
      {
        if ((this._IdStkDeposito != value))
        {

          this._IdStkDeposito = value;
        }
      }
    }

    /// <summary>
    /// Id reached through LJV_LOJA.TBC_BANDEIRA_REDE. Unlike IdLoja, it carries no Key attribute.
    /// </summary>
    private Nullable<int> _IdBandeiraRede;

    [DataMember()]
    [XmlElement()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]


    public Nullable<int> IdBandeiraRede
    {
      get
      {
        return this._IdBandeiraRede;
      }
      set
      {
        if ((this._IdBandeiraRede != value))
        {

          this._IdBandeiraRede = value;
        }
      }
    }

    /// <summary>
    /// Deposit name, up to 60 characters, and the last field at Order 6.
    /// </summary>
    private string _DescDeposito;

    [DataMember()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Nome do Depósito", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(60)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]


    public string DescDeposito
    {
      get
      {
        return this._DescDeposito;
      }
      set
      {
        if ((this._DescDeposito != value))
        {

          this._DescDeposito = value;
        }
      }
    }
  }
}

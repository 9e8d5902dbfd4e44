/*
 * Lookup row for PRD_TABELA_PRECO holding a code, a description and a nullable int key, each
 * mapped through FilterDataKey to a column of that table. The strings serialize as XML attributes
 * and the key as an XML element.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;


 namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{

  [FunctionalPoint("ClassDescription[Look Up PRD_TABELA_PRECO];DisplayName[Look Up PRD_TABELA_PRECO];Height[0];Width[0];EdmEntityName[PRD_TABELA_PRECO]")]
  [DataContract(IsReference = false)]
  [Serializable]
  public partial class LookUpPrdTabelaPreco
  {


    /// <summary>
    /// Code of up to 15 characters. StringLength enforces the limit when DataAnnotations validation
    /// runs, and null passes.
    /// </summary>
    private string _CodTabelaPreco;

    [DataMember()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Código da Tabela de Preço", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(15)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]


    public string CodTabelaPreco
    {
      get
      {
        return this._CodTabelaPreco;
      }
      set
      {
        if ((this._CodTabelaPreco != value))
        {

          this._CodTabelaPreco = value;
        }
      }
    }

    /// <summary>
    /// Description of up to 25 characters, a shorter limit than the 60 used by the description
    /// fields of the other lookups.
    /// </summary>
    private string _DescTabelaPreco;

    [DataMember()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Descrição da Tabela de Preço", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(25)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]


    public string DescTabelaPreco
    {
      get
      {
        return this._DescTabelaPreco;
      }
      set
      {
        if ((this._DescTabelaPreco != value))
        {

          this._DescTabelaPreco = value;
        }
      }
    }

    /// <summary>
    /// The key is an int?, so it uses XmlElement, because XmlSerializer does not allow XmlAttribute
    /// on Nullable&lt;int&gt;.
    /// </summary>
    private Nullable<int> _IdTabPreco;

    [DataMember()]
    [KeyAttribute()]
    [XmlElement()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Id Tab Preco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]


    public Nullable<int> IdTabPreco
    {
      get
      {
        return this._IdTabPreco;
      }
      set
      {
        // Going from 3 to 3 skips the assignment. Going from 3 to null assigns, since null and 3
        // compare as different.
        if ((this._IdTabPreco != value))
        {

          this._IdTabPreco = value;
        }
      }
    }
  }
}

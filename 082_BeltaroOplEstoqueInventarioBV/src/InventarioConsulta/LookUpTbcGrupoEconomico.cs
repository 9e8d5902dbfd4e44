/*
 * Single-field lookup for TBC_GRUPO_ECONOMICO holding only its int key, which the class
 * FunctionalPoint lists under Entities.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;


 namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{

  [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
  [DataContract(IsReference = false)]
  [Serializable]
  public partial class LookUpTbcGrupoEconomico
  {


    /// <summary>
    /// Non-nullable key, 0 until assigned and written as an XML attribute. The setter writes only
    /// when the new value differs.
    /// </summary>
    private int _IdGpecon;

    [DataMember()]
    [KeyAttribute()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]


    public int IdGpecon
    {
      get
      {
        return this._IdGpecon;
      }
      set
      {
        if ((this._IdGpecon != value))
        {

          this._IdGpecon = value;
        }
      }
    }
  }
}

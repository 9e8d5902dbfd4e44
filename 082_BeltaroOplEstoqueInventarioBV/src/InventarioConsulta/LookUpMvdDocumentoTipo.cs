/*
 * Lookup row for MVD_DOCUMENTO_TIPO holding a description, a short key and an abbreviation,
 * serializable through DataContract, binary and XML serializers. All three are XML attributes,
 * shown in Order 0 to 2.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;


 namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{

  [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Look Up MVD_DOCUMENTO_TIPO];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
  [DataContract(IsReference = false)]
  [Serializable]
  public partial class LookUpMvdDocumentoTipo
  {


    /// <summary>
    /// Up to 40 characters under StringLength validation. A null value is accepted by that check.
    /// </summary>
    private string _DescDocumentoTipo;

    [DataMember()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Descrição do Tipo de Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(40)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]


    public string DescDocumentoTipo
    {
      get
      {
        return this._DescDocumentoTipo;
      }
      set
      {
        if ((this._DescDocumentoTipo != value))
        {

          this._DescDocumentoTipo = value;
        }
      }
    }

    /// <summary>
    /// The key is typed as short, so it ranges from -32768 to 32767. Being non-nullable, it can be
    /// an XmlAttribute and defaults to 0.
    /// </summary>
    private short _IdDocumentoTipo;

    [DataMember()]
    [KeyAttribute()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Id Documento Tipo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]


    public short IdDocumentoTipo
    {
      get
      {
        return this._IdDocumentoTipo;
      }
      set
      {
        // Assigning the current value, for example 5 over 5, skips the write. Any other value
        // replaces it.
        if ((this._IdDocumentoTipo != value))
        {

          this._IdDocumentoTipo = value;
        }
      }
    }

    /// <summary>
    /// Abbreviation, limited to 10 characters by StringLength.
    /// </summary>
    private string _SiglaDocumentoTipo;

    [DataMember()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Sigla do Tipo de Documento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(10)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]


    public string SiglaDocumentoTipo
    {
      get
      {
        return this._SiglaDocumentoTipo;
      }
      set
      {
        if ((this._SiglaDocumentoTipo != value))
        {

          this._SiglaDocumentoTipo = value;
        }
      }
    }
  }
}

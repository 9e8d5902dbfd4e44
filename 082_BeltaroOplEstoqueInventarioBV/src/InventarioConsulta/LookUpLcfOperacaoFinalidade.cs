/*
 * Lookup row for LCF_OPERACAO_FINALIDADE holding a description and an integer key, serializable
 * through DataContract, binary and XML serializers. The class FunctionalPoint lists
 * IdOperacaoFinalidade as the entity key.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;


 namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{

  [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Look Up LCF_OPERACAO_FINALIDADE];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
  [DataContract(IsReference = false)]
  [Serializable]
  public partial class LookUpLcfOperacaoFinalidade
  {


    /// <summary>
    /// Backing field. StringLength(60) on the property rejects longer values during DataAnnotations
    /// validation, while null passes that check.
    /// </summary>
    private string _DescOperacaoFinalidade;

    [DataMember()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Descrição da Operação Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(60)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]


    public string DescOperacaoFinalidade
    {
      get
      {
        return this._DescOperacaoFinalidade;
      }
      set
      {
        // String != compares by value, so assigning an identical string skips the write. No change
        // notification is raised in either case.
        if ((this._DescOperacaoFinalidade != value))
        {

          this._DescOperacaoFinalidade = value;
        }
      }
    }

    /// <summary>
    /// Lookup key. As a non-nullable int it holds 0 until set and is written as an XML attribute.
    /// </summary>
    private int _IdOperacaoFinalidade;

    [DataMember()]
    [KeyAttribute()]
    [XmlAttribute()]
    [EditableAttribute(true)]
    [DisplayAttribute(Name = "Código da Operação Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]


    public int IdOperacaoFinalidade
    {
      get
      {
        return this._IdOperacaoFinalidade;
      }
      set
      {
        if ((this._IdOperacaoFinalidade != value))
        {

          this._IdOperacaoFinalidade = value;
        }
      }
    }
  }
}

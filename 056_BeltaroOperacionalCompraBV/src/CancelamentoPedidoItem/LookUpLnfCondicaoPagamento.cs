/*
 * Carries one payment-condition row from the LNF_CONDICAO_PAGAMENTO lookup as a serializable data
 * object. It has a code, a description and a nullable key. Setters only store changed values, and
 * the attributes give serializers, validation and display their field names, lengths and order.
 */
namespace Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem
{
  using System;
  using Beltaro.Tools;
  using System.ComponentModel.DataAnnotations;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;

  
  /// <summary>
  /// Look Up LNF_CONDICAO_PAGAMENTO
  /// </summary>
  [Serializable]
  [DataContract(IsReference = false)]
  [FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Condição de Pagamento];Height[0];Width[0];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
  public class LookUpLnfCondicaoPagamento {
    
    #region Members

    private string _CodigoCondPagto;
    private string _DescCondicaoPgto;
    /// <summary>
    /// The [Key] is a nullable int, so an instance can exist with no key value; it defaults to null
    /// and not to 0.
    /// </summary>
    private int? _IdCondicaoPagamento;
    #endregion Members


    #region Properties

    // Gets or sets a value for the CodigoCondPagto property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Código da Condição de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(10)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
    public string CodigoCondPagto {
      get { return _CodigoCondPagto; }
      set {
        // StringLength(10) is not enforced here. An 11-character code is stored, and only
        // data-annotation validation rejects it.
        if (_CodigoCondPagto != value) {
          _CodigoCondPagto = value;
        }
      }
    }

    // Gets or sets a value for the DescCondicaoPgto property.
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Condição de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [StringLength(60)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
    public string DescCondicaoPgto {
      get { return _DescCondicaoPgto; }
      set {
        // Contents are compared, not references, so setting the same text again changes nothing.
        if (_DescCondicaoPgto != value) {
          _DescCondicaoPgto = value;
        }
      }
    }

    // Gets or sets a value for the IdCondicaoPagamento property.
    [DataMember]
    [Key]
    [XmlElement]
    [Editable(true)]
    [Display(Name = "Id Condicao Pagamento", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
    public int? IdCondicaoPagamento {
      get { return _IdCondicaoPagamento; }
      set {
        // Nullable.Equals makes null to null a no-op, while null to 5 stores 5. A nullable cannot
        // be an XML attribute, so it is written as an element.
        if (!Nullable.Equals(_IdCondicaoPagamento, value)) {
          _IdCondicaoPagamento = value;
        }
      }
    }
    #endregion Properties
  }
}

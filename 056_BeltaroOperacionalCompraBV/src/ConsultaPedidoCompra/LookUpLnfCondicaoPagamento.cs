/*
 * Row type for a look-up on LNF_CONDICAO_PAGAMENTO, serialized through DataContract and XML. It
 * holds a payment-condition code of up to 10 characters, a description of up to 60, and a nullable
 * int key. Each property keeps its value in a private field and assigns only when the new value
 * differs, with no other side effect.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Compra.BV.Domains;




namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Condição de Pagamento];Height[0];Width[0];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
    public class LookUpLnfCondicaoPagamento
    {



        /// <summary>
        /// Shown first, at Order 0; the FunctionalPoint marks it as not editable on screen even
        /// though Editable(true) is set.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name = "Código da Condição de Pagamento", Description = "",Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
        public string CodigoCondPagto 
        { 
            get 
            {
                return _CodigoCondPagto;  
            }
            set
            {
                if (_CodigoCondPagto != value)
                {
                    _CodigoCondPagto = value;
                                   
                }
            }
        }    
        private string _CodigoCondPagto;
        
        
        
        /// <summary>
        /// Description shown second, at Order 1, limited to 60 characters.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name = "Condição de Pagamento", Description = "",Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
        public string DescCondicaoPgto 
        { 
            get 
            {
                return _DescCondicaoPgto;  
            }
            set
            {
                if (_DescCondicaoPgto != value)
                {
                    _DescCondicaoPgto = value;
                                   
                }
            }
        }    
        private string _DescCondicaoPgto;
        
        
        
        /// <summary>
        /// Marked XmlElement rather than XmlAttribute because XmlSerializer does not accept a
        /// nullable type such as int? as an attribute; the key type allows null here.
        /// </summary>
        [DataMember, XmlElement]
        [Key]
        [Editable(true), Display(Name = "Id Condicao Pagamento", Description = "",Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
        public int? IdCondicaoPagamento 
        { 
            get 
            {
                return _IdCondicaoPagamento;  
            }
            set
            {
                // This compares int? values: null against null counts as equal, so assigning null
                // over null does nothing, while null against 5 counts as different.
                if (_IdCondicaoPagamento != value)
                {
                    _IdCondicaoPagamento = value;
                                   
                }
            }
        }    
        private int? _IdCondicaoPagamento;


    }

  }

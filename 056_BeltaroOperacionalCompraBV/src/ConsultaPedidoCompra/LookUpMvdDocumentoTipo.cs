/*
 * Row type for a look-up on MVD_DOCUMENTO_TIPO, serialized through DataContract and XML. It holds
 * a description, a short key, a nullable inactive flag and an abbreviation, each kept in a private
 * field and assigned only when the value differs. Id and Inativo are left out of generated fields
 * by AutoGenerateField = false, while the description and the abbreviation appear at Order 0 and
 * Order 3.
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
    [FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public class LookUpMvdDocumentoTipo
    {



        /// <summary>
        /// Display text of at most 40 characters, shown first.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name = "Tipo de Documento", Description = "",Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        public string DescDocumentoTipo 
        { 
            get 
            {
                return _DescDocumentoTipo;  
            }
            set
            {
                if (_DescDocumentoTipo != value)
                {
                    _DescDocumentoTipo = value;
                                   
                }
            }
        }    
        private string _DescDocumentoTipo;
        
        
        
        /// <summary>
        /// The key is a short, so it holds values from -32768 to 32767 only.
        /// </summary>
        [DataMember, Key]
        [XmlAttribute]
        [Editable(true), Display(Name = "Id Documento Tipo", Description = "",Order = 1, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        public short IdDocumentoTipo 
        { 
            get 
            {
                return _IdDocumentoTipo;  
            }
            set
            {
                if (_IdDocumentoTipo != value)
                {
                    _IdDocumentoTipo = value;
                                   
                }
            }
        }    
        private short _IdDocumentoTipo;
        
        
        
        /// <summary>
        /// A bool? keeps null distinct from false; it is written as an XML element because
        /// XmlSerializer cannot write a nullable type as an attribute.
        /// </summary>
        [DataMember, XmlElement]
        [Editable(true), Display(Name = "Inativo", Description = "",Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[MVD_DOCUMENTO_TIPO.INATIVO]")]
        public bool? Inativo 
        { 
            get 
            {
                return _Inativo;  
            }
            set
            {
                // The lifted != on bool? treats null and false as unequal, so switching between
                // them does assign.
                if (_Inativo != value)
                {
                    _Inativo = value;
                                   
                }
            }
        }    
        private bool? _Inativo;
        
        
        
        /// <summary>
        /// Abbreviation of at most 10 characters, shown fourth at Order 3.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name = "Sigla do Tipo de Documento", Description = "",Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        public string SiglaDocumentoTipo 
        { 
            get 
            {
                return _SiglaDocumentoTipo;  
            }
            set
            {
                if (_SiglaDocumentoTipo != value)
                {
                    _SiglaDocumentoTipo = value;
                                   
                }
            }
        }    
        private string _SiglaDocumentoTipo;


    }

  }

/*
 * Holds one payment-type lookup row, a description, a short code and a byte id, as a serializable
 * object for data contract and XML serialization. LxIdTipoPgto alone carries [Key], and each
 * setter assigns only when the value differs, with no validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

using System.Xml.Serialization;


using System.Runtime.Serialization;

using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    /// <summary>
    /// Forma de pagamento.
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[Nova Forma de Pagamento];Height[0];Width[0];EdmEntityName[LJV_TIPO_PGTO]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpLjvTipoPgto
    {
        #region Attributes
        
        /// <summary>
        /// Tipo de Pagamento
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo de Pagamento", Order = 0)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
        public String DescTipoPgto {
            get
        	{
                return this._DescTipoPgto;
        	}
	        set
        	{
    	        // String contents are compared, so an equal string is not reassigned; no other
    	        // effect follows a change.
    	        if(this._DescTipoPgto != value)
	            {
                    this._DescTipoPgto = value;
	            }
			}
        }
        private String _DescTipoPgto;
    
        /// <summary>
        /// Sigla Tipo Pgto
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Sigla Tipo Pgto", Order = 1)]
        [StringLength(2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.SIGLA_TIPO_PGTO]")]
        public String SiglaTipoPgto {
            get
        	{
                return this._SiglaTipoPgto;
        	}
	        set
        	{
    	        if(this._SiglaTipoPgto != value)
	            {
                    this._SiglaTipoPgto = value;
	            }
			}
        }
        /// <summary>
        /// Two characters by metadata only; the setter accepts any length or null.
        /// </summary>
        private String _SiglaTipoPgto;
    
        /// <summary>
        /// Lx Id Tipo Pgto
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Lx Id Tipo Pgto", AutoGenerateField = false, Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
        public  System.Byte LxIdTipoPgto { 
             get 
        	{
                return this._LxIdTipoPgto;
        	}
	        set 
        	{
    	        if(this._LxIdTipoPgto != value)
	            {
                    this._LxIdTipoPgto = value;
	            }
			}
        }
        /// <summary>
        /// Byte range 0 to 255, default 0 on a new object.
        /// </summary>
        private System.Byte _LxIdTipoPgto;
        #endregion Attributes
    }
}

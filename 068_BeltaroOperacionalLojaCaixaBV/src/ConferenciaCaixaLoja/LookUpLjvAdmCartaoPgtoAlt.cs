/*
 * Holds one card-administrator lookup row as a plain object that both data contract and XML
 * serialization can carry, with each stored value kept in a private field behind a property. Three
 * properties carry [Key], so a row is identified by IdCodTefBandeira, LxCodTefRede and IdAdmCartao
 * together rather than by any one of them. LxTipoCartaoName turns the stored LxTipoCartao number
 * into display text by looking it up in the dictionary that GetLxTipoCartaoValues gets from
 * LX_TIPO_CARTAO. No setter validates input or raises change notifications; limits such as
 * StringLength are metadata for whatever validator or UI reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;

using System.Xml.Serialization;


using System.Collections.Generic;
using System.Runtime.Serialization;

using Beltaro.Operacional.Loja.Caixa.BV.Domains;

using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    /// <summary>
    /// Administradora de cartão.
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[Administradora de Cartão];Height[0];Width[0];EdmEntityName[LJV_ADM_CARTAO]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpLjvAdmCartaoPgtoAlt
    {
        #region Attributes
        
        /// <summary>
        /// Id Cod Tef Bandeira
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Id Cod Tef Bandeira", AutoGenerateField = false, Order = 0)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA]")]
        public String IdCodTefBandeira {
            get
        	{
                return this._IdCodTefBandeira;
        	}
	        set
        	{
    	        // String inequality compares contents, so assigning an equal string leaves the
    	        // field alone; since nothing else happens on change, the check only skips a
    	        // redundant write.
    	        if(this._IdCodTefBandeira != value)
	            {
                    this._IdCodTefBandeira = value;
	            }
			}
        }
        /// <summary>
        /// Starts as null until assigned; the five-character StringLength limit is not checked
        /// here, so a longer value is stored as given.
        /// </summary>
        private String _IdCodTefBandeira;
    
        /// <summary>
        /// Lx Cod Tef Rede
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Lx Cod Tef Rede", AutoGenerateField = false, Order = 1)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE]")]
        public String LxCodTefRede {
            get
        	{
                return this._LxCodTefRede;
        	}
	        set
        	{
    	        if(this._LxCodTefRede != value)
	            {
                    this._LxCodTefRede = value;
	            }
			}
        }
        /// <summary>
        /// Forms part of the composite key with IdCodTefBandeira and IdAdmCartao, so changing it on
        /// an existing object changes which row the object stands for.
        /// </summary>
        private String _LxCodTefRede;
    
        /// <summary>
        /// Codigo Administradora Cartão
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Administradora Cartão", Order = 2)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.COD_ADM_CARTAO]")]
        public String CodAdmCartao {
            get
        	{
                return this._CodAdmCartao;
        	}
	        set
        	{
    	        if(this._CodAdmCartao != value)
	            {
                    this._CodAdmCartao = value;
	            }
			}
        }
        private String _CodAdmCartao;
    
        /// <summary>
        /// Administradora de Cartão
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Administradora de Cartão", Order = 3)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.DESC_ADM_CARTAO]")]
        public String DescAdmCartao {
            get
        	{
                return this._DescAdmCartao;
        	}
	        set
        	{
    	        if(this._DescAdmCartao != value)
	            {
                    this._DescAdmCartao = value;
	            }
			}
        }
        private String _DescAdmCartao;
    
        /// <summary>
        /// Id Adm Cartao
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Id Adm Cartao", AutoGenerateField = false, Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.ID_ADM_CARTAO]")]
        public  System.Int16 IdAdmCartao { 
             get 
        	{
                return this._IdAdmCartao;
        	}
	        set 
        	{
    	        if(this._IdAdmCartao != value)
	            {
                    this._IdAdmCartao = value;
	            }
			}
        }
        /// <summary>
        /// An Int16 key, so it defaults to 0 on a new object and holds at most 32767; there is no
        /// overflow check because the type bounds the value.
        /// </summary>
        private System.Int16 _IdAdmCartao;
    
        /// <summary>
        /// Inativo
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", AutoGenerateField = false, Order = 5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ADM_CARTAO.INATIVO]")]
        public  Boolean Inativo { 
             get 
        	{
                return this._Inativo;
        	}
	        set 
        	{
    	        if(this._Inativo != value)
	            {
                    this._Inativo = value;
	            }
			}
        }
        /// <summary>
        /// Defaults to false, so an object that was never filled reads as active.
        /// </summary>
        private Boolean _Inativo;
    
        /// <summary>
        /// Lx Tipo Cartao
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Tipo Cartao", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LJV_ADM_CARTAO.LX_TIPO_CARTAO]")]
        public  System.Byte LxTipoCartao { 
             get 
        	{
                return this._LxTipoCartao;
        	}
	        set 
        	{
    	        if(this._LxTipoCartao != value)
	            {
                    this._LxTipoCartao = value;
	            }
			}
        }
        /// <summary>
        /// Byte range 0 to 255, default 0; LxTipoCartaoName reads this value on every get.
        /// </summary>
        private System.Byte _LxTipoCartao;
    
        /// <summary>
        /// Valores do tipo de cartão
        /// </summary>
        public Dictionary<string, string> GetLxTipoCartaoValues ()
        {
            // Each call returns whatever LX_TIPO_CARTAO.GetValues produces; the dictionary is
            // keyed by the decimal text of the type number, which is how LxTipoCartaoName uses it.
            return LX_TIPO_CARTAO.GetValues();
        }
        
        /// <summary>
        /// Nome do tipo de cartão
        /// </summary>
        [DataMemberAttribute(IsRequired = false, EmitDefaultValue = true, Name = "LxTipoCartaoName")]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Lx Tipo Cartao", Order = 0)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxTipoCartaoName
        {
            get
            {
                // Both branches write the backing field, so the name is always rebuilt from
                // LxTipoCartao when read, never kept from an earlier set.
                if (this.LxTipoCartao.IsNull())
                    this._lxTipoCartaoName = string.Empty;
                else
                {
                    // Builds the lookup key from the number, for example LxTipoCartao 3 gives key
                    // "3"; a key missing from the dictionary yields an empty string rather than an
                    // exception.
                    string value = this.LxTipoCartao.ToString();
                    Dictionary<string, string> dictionary = this.GetLxTipoCartaoValues();
                    string name = dictionary.ContainsKey(value) ? dictionary[value] : string.Empty;            
                    if(name != this._lxTipoCartaoName)
                        this._lxTipoCartaoName = name;
                }
                
                // Returns the freshly derived name, so serializers that read this property emit
                // the lookup text, not anything assigned earlier.
                return this._lxTipoCartaoName; 
            }
            set 
            { 
                // A value stored here lasts only until the next get, which replaces it with the
                // name derived from LxTipoCartao; the setter exists so deserialization has
                // something to call.
                this._lxTipoCartaoName = value;
            }
        }
        /// <summary>
        /// Cache for the derived name, overwritten on every read of LxTipoCartaoName.
        /// </summary>
        private string _lxTipoCartaoName;
        #endregion Attributes
    }
}

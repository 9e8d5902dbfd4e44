/*
 * Holds one LJV_ADM_CARTAO look-up row: four string columns and a nullable short key, each behind
 * a property. The property attributes drive data-contract and XML serialization, display labels
 * and order, length validation and FunctionalPoint filter keys. Setters write only when the value
 * differs and raise no change notification, so the type is a plain data carrier.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto {
    /// <summary>
    /// IsReference false on the data contract means an instance reached twice in a graph is written
    /// out again rather than as a reference.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_ADM_CARTAO];DisplayName[Look Up LJV_ADM_CARTAO];Height[0];Width[0];EdmEntityName[LJV_ADM_CARTAO]")]
    public class LookUpLjvAdmCartao {
        private string _CodAdmCartao;
        private string _DescAdmCartao;
        private string _DescTefBandeira;
        private string _IdCodTefBandeira;        
        /// <summary>
        /// Nullable so a row can carry no key; the property setter below tells null apart from
        /// zero.
        /// </summary>
        private Nullable< short > _IdAdmCartao;

        /// <summary>
        /// StringLength(10) is a validation annotation only; the setter below stores longer strings
        /// unchanged.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Cod Adm Cartao", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [StringLength(10)]            
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.COD_ADM_CARTAO]")]
        public string CodAdmCartao {
    		get {
    			return this._CodAdmCartao;
    		}
    		set {
    			// String inequality compares values, so assigning an equal string skips the write.
    			if (this._CodAdmCartao != value) {			    				
    				this._CodAdmCartao = value;
    			}
    		}
    	}

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Desc Adm Cartao", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [StringLength(60)]            
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.DESC_ADM_CARTAO]")]
        public string DescAdmCartao {
    		get {
    			return this._DescAdmCartao;
    		}
    		set {
    			if (this._DescAdmCartao != value) {			    				
    				this._DescAdmCartao = value;
    			}
    		}
    	}

        /// <summary>
        /// This filter key reaches the brand description through FIN_TEF_REDE_BANDEIRA and
        /// FIN_TEF_BANDEIRA rather than through a column of LJV_ADM_CARTAO itself.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Desc Tef Bandeira", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [StringLength(60)]            
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA]")]
        public string DescTefBandeira {
    		get {
    			return this._DescTefBandeira;
    		}
    		set {
    			if (this._DescTefBandeira != value) {			    				
    				this._DescTefBandeira = value;
    			}
    		}
    	}

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Cod Tef Bandeira", Description="", Order=3, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [StringLength(5)]            
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA]")]
        public string IdCodTefBandeira {
    		get {
    			return this._IdCodTefBandeira;
    		}
    		set {
    			if (this._IdCodTefBandeira != value) {			    				
    				this._IdCodTefBandeira = value;
    			}
    		}
    	}

        /// <summary>
        /// The only Key property, and serialized as an XML element while the four strings are XML
        /// attributes.
        /// </summary>
        [DataMember]
        [Key()]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Adm Cartao", Description="", Order=4, AutoGenerateField = true, GroupName="", ResourceType = null)]            
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.ID_ADM_CARTAO]")]
        public Nullable< short > IdAdmCartao {
    		get {
    			return this._IdAdmCartao;
    		}
    		set {
    			// HasValue is compared too because GetValueOrDefault maps null to 0. Going from
    			// null to 0 gives 0 != 0, which is false, but HasValue false != true, so 0 is
    			// stored.
    			if ((this._IdAdmCartao.GetValueOrDefault() != value.GetValueOrDefault() || this._IdAdmCartao.HasValue != value.HasValue)) {			    				
    				this._IdAdmCartao = value;
    			}
    		}
    	}
    }
}

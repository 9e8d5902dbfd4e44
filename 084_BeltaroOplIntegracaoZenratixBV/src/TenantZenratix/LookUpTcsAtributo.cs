using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    /// <summary>
    /// Lookup of the attributes (TCS_ATRIBUTO) of one attribute definition, picked by the tenant's
    /// attribute definition items. Asking for IdAtributoDefinicao gives the distinct definitions.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO];DisplayName[Atributo];Height[0];Width[0];EdmEntityName[TCS_ATRIBUTO]")]
    public class LookUpTcsAtributo
    {
        /// <summary>
        /// Backing field for CodAtributo; null until a value is set.
        /// </summary>
        private string _CodAtributo;
    
        private string _DescAtributo;
    
        private int _IdAtributo;
    
        private int _IdAtributoDefinicao;
    
        #region [ Serializable Property(ies) ]

        /// <summary>
        /// StringLength(10) lets data-annotation validation reject a code longer than ten
        /// characters; the setter itself accepts any length.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.COD_ATRIBUTO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(10)]
        [Display(Name="Código do Atributo", Description="", Order=(0), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string CodAtributo
        {
            get
            {
                return _CodAtributo;
            }
            set
            {
                // Writes only when the value differs and raises no notification, so assigning an
                // equal value does nothing.
                if (_CodAtributo != value)
                    {
                    _CodAtributo = value;
                    }
            }
        }

        /// <summary>
        /// Sixty characters is the validation limit for the description; as with the code, the
        /// setter does not enforce it.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.DESC_ATRIBUTO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name="Atributo", Description="", Order=(1), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string DescAtributo
        {
            get
            {
                return _DescAtributo;
            }
            set
            {
                if (_DescAtributo != value)
                    {
                    _DescAtributo = value;
                    }
            }
        }

        /// <summary>
        /// Only this property carries [Key], so IdAtributo alone identifies a lookup row; two rows
        /// with the same id count as the same entity.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO]")]
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Atributo", Description="", Order=(2), AutoGenerateField=(false), GroupName="", ResourceType=null)]
        public int IdAtributo
        {
            get
            {
                return _IdAtributo;
            }
            set
            {
                if (_IdAtributo != value)
                    {
                    _IdAtributo = value;
                    }
            }
        }

        /// <summary>
        /// Not part of the key, so several lookup rows may hold the same definition id; as an int
        /// it reads 0 when never set.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO_DEFINICAO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do Atributo Definição", Description="", Order=(3), AutoGenerateField=(false), GroupName="", ResourceType=null)]
        public int IdAtributoDefinicao
        {
            get
            {
                return _IdAtributoDefinicao;
            }
            set
            {
                if (_IdAtributoDefinicao != value)
                    {
                    _IdAtributoDefinicao = value;
                    }
            }
        }
        #endregion [ Serializable Property(ies) ]
    }
}

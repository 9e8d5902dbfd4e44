/*
 * Holds one attribute-definition row: a description, an integer key and an inactive flag, stored
 * by setters that write only when the value changes. The description has Order 0, so generated UI
 * lists the name before the code.
 */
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
    /// Lookup of attribute definitions without any tenant link. It is the source that
    /// LookUpLjvZenratixTenantAtributoDefinicao joins to.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO_DEFINICAO];DisplayName[Atributo Definição];Height[0];Width[0];EdmEntityName[TCS_ATRIBUTO_DEFINICAO]")]
    public class LookUpTcsAtributoDefinicao
    {
        /// <summary>
        /// Binary serialization under [Serializable] writes these fields by their names, not their
        /// order.
        /// </summary>
        private string _DescAtributoDefinicao;
    
        private int _IdAtributoDefinicao;
    
        private bool _Inativo;

        #region [ Serializable Property(ies) ]

        /// <summary>
        /// StringLength(60) matches the same description on the tenant-attribute lookup. The setter
        /// stores any length; only DataAnnotations validation rejects a longer value.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name="Atributo", Description="", Order=(0), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string DescAtributoDefinicao
        {
            get
            {
                return _DescAtributoDefinicao;
            }
            set
            {
                if (_DescAtributoDefinicao != value)
                    {
                    _DescAtributoDefinicao = value;
                    }
            }
        }

        /// <summary>
        /// This is the sole key here, against three on LookUpLjvZenratixTenantAtributoDefinicao, so
        /// code 5 identifies one definition regardless of tenant. It stays visible in generated UI.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do Atributo", Description="", Order=(1), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public int IdAtributoDefinicao
        {
            get
            {
                return _IdAtributoDefinicao;
            }
            set
            {
                // The integer inequality only skips rewriting an equal value; no other effect
                // follows.
                if (_IdAtributoDefinicao != value)
                    {
                    _IdAtributoDefinicao = value;
                    }
            }
        }

        /// <summary>
        /// Hidden from generated UI by AutoGenerateField false, but still serialized through
        /// DataMember and XmlAttribute; it defaults to false.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TCS_ATRIBUTO_DEFINICAO.INATIVO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=(2), AutoGenerateField=(false), GroupName="", ResourceType=null)]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                    {
                    _Inativo = value;
                    }
            }
        }

        #endregion [ Serializable Property(ies) ]
    }
}

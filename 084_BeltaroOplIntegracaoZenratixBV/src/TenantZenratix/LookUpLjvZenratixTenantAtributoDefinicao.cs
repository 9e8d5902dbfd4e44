/*
 * Carries one tenant-attribute link row as a plain data object whose attributes drive
 * serialization, validation and display metadata. Three of its five properties are keys, so
 * identity comes from their combination rather than from any one id. Setters only store values,
 * and the class itself does not check that IdAtributoDefinicao exists in
 * LookUpTcsAtributoDefinicao.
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
    /// Product attributes linked to a tenant. Fields are read through joins to
    /// LJV_ZENRATIX_TENANT_MAIN and TCS_ATRIBUTO_DEFINICAO, and ClassDescription is left empty.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Cadastro de Atributos (Produto)];Height[0];Width[0];EdmEntityName[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO]")]
    public class LookUpLjvZenratixTenantAtributoDefinicao
    {
        /// <summary>
        /// The ints default to 0 and Inativo to false, so a freshly built row has the key 0/0/0
        /// until each id is set.
        /// </summary>
        private int _IdTenant;
    
        private string _DescAtributoDefinicao;
    
        private int _IdAtributoDefinicao;
    
        private int _IdTenantAtributoDefinicao;
    
        private bool _Inativo;

        #region [ Serializable Property(ies) ]

        /// <summary>
        /// IdTenant, IdAtributoDefinicao and IdTenantAtributoDefinicao each carry Key and form a
        /// composite key. For example, rows (1, 5, 10) and (2, 5, 10) are different entities even
        /// though they share the link id.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT]")]
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Tenant", Description="", Order=(0), AutoGenerateField=(false), GroupName="", ResourceType=null)]
        public int IdTenant
        {
            get
            {
                return _IdTenant;
            }
            set
            {
                if (_IdTenant != value)
                    {
                    _IdTenant = value;
                    }
            }
        }

        /// <summary>
        /// The 60-character limit matches LookUpTcsAtributoDefinicao.DescAtributoDefinicao, since
        /// both read DESC_ATRIBUTO_DEFINICAO of TCS_ATRIBUTO_DEFINICAO. The limit is enforced only
        /// by DataAnnotations validation, not by the setter.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name="Atributo", Description="", Order=(1), AutoGenerateField=(true), GroupName="", ResourceType=null)]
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

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do Atributo", Description="", Order=(2), AutoGenerateField=(true), GroupName="", ResourceType=null)]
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

        /// <summary>
        /// AutoGenerateField is false here and on IdTenant, so generated UI hides both ids and
        /// shows the attribute code and description.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO]")]
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Tenant Atributo Definicao", Description="", Order=(3), AutoGenerateField=(false), GroupName="", ResourceType=null)]
        public int IdTenantAtributoDefinicao
        {
            get
            {
                return _IdTenantAtributoDefinicao;
            }
            set
            {
                if (_IdTenantAtributoDefinicao != value)
                    {
                    _IdTenantAtributoDefinicao = value;
                    }
            }
        }

        /// <summary>
        /// Hidden from generated UI by AutoGenerateField false, unlike the Inativo on the
        /// authentication and connection lookups. Its FunctionalPoint makes it a CheckBox that
        /// reads LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO directly rather than through a
        /// join.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=(4), AutoGenerateField=(false), GroupName="", ResourceType=null)]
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

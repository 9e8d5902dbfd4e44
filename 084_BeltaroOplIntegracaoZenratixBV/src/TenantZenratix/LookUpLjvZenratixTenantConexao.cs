/*
 * Holds one connection lookup row with an id, a code, a name and an inactive flag. Each property
 * pairs a private field with attributes read by DataContract, XmlSerializer and DataAnnotations,
 * plus a FunctionalPoint string giving the UI kind and filter column. Setters store a value only
 * when it differs and do nothing else.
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
    /// Lookup row for Zenratix connections. It is keyed by IdTenantConexao alone and serialized
    /// through both DataContract and XmlAttribute.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_ZENRATIX_TENANT_CONEXAO];DisplayName[Conexão];Height[0];Width[0];EdmEntityName[LJV_ZENRATIX_TENANT_CONEXAO]")]
    public class LookUpLjvZenratixTenantConexao
    {
        /// <summary>
        /// The int key defaults to 0, so a row serialized before its id is set carries
        /// IdTenantConexao 0.
        /// </summary>
        private int _IdTenantConexao;
    
        private string _CodConexao;
    
        private string _DescConexao;
    
        private bool _Inativo;

        #region [ Serializable Property(ies) ]

        /// <summary>
        /// AutoGenerateField false hides the key from generated UI. Order values 0 to 3 set the
        /// display order of the four properties.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.ID_TENANT_CONEXAO]")]
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Tenant Conexao", Description="", Order=(0), AutoGenerateField=(false), GroupName="", ResourceType=null)]
        public int IdTenantConexao
        {
            get
            {
                return _IdTenantConexao;
            }
            set
            {
                if (_IdTenantConexao != value)
                    {
                    _IdTenantConexao = value;
                    }
            }
        }

        /// <summary>
        /// CodConexao and DescConexao both allow 20 characters. A 21-character name passes the
        /// setter and fails only when DataAnnotations validation runs.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.COD_CONEXAO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(20)]
        [Display(Name="Código da Conexão", Description="", Order=(1), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string CodConexao
        {
            get
            {
                return _CodConexao;
            }
            set
            {
                // Value comparison on strings means assigning the same text again leaves the field
                // untouched.
                if (_CodConexao != value)
                    {
                    _CodConexao = value;
                    }
            }
        }

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.DESC_CONEXAO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(20)]
        [Display(Name="Nome da Conexão", Description="", Order=(2), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string DescConexao
        {
            get
            {
                return _DescConexao;
            }
            set
            {
                if (_DescConexao != value)
                    {
                    _DescConexao = value;
                    }
            }
        }

        /// <summary>
        /// Shown as a CheckBox per FunctionalPoint and included in generated UI; it stays false
        /// until set.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.INATIVO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=(3), AutoGenerateField=(true), GroupName="", ResourceType=null)]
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

/*
 * Holds one configuration lookup row: an integer key plus a code and a name, each stored in a
 * private field by a setter that writes only on change. The attributes on each property supply
 * serialization, length validation and display metadata.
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
    /// Lookup row for Zenratix configurations. It has no Inativo flag, so every row reads the same
    /// regardless of state.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_ZENRATIX_TENANT_CONFIG];DisplayName[Configuração];Height[0];Width[0];EdmEntityName[LJV_ZENRATIX_TENANT_CONFIG]")]
    public class LookUpLjvZenratixTenantConfig
    {
        /// <summary>
        /// Binary serialization under [Serializable] writes these three fields by name, so renaming
        /// one breaks previously stored binary data.
        /// </summary>
        private int _IdTenantConfig;
    
        private string _CodConfig;
    
        private string _DescConfig;

        #region [ Serializable Property(ies) ]

        /// <summary>
        /// This is the single key. AutoGenerateField false hides it from generated UI, and it stays
        /// 0 until set.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.ID_TENANT_CONFIG]")]
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Tenant Config", Description="", Order=(0), AutoGenerateField=(false), GroupName="", ResourceType=null)]
        public int IdTenantConfig
        {
            get
            {
                return _IdTenantConfig;
            }
            set
            {
                if (_IdTenantConfig != value)
                    {
                    _IdTenantConfig = value;
                    }
            }
        }

        /// <summary>
        /// Code and name share a 20-character StringLength limit, enforced only by DataAnnotations
        /// validation; the setters take any length, including null.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.COD_CONFIG]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(20)]
        [Display(Name="Código da Configuração", Description="", Order=(1), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string CodConfig
        {
            get
            {
                return _CodConfig;
            }
            set
            {
                // String inequality compares content, so an equal string is not reassigned; the
                // setter has no other effect.
                if (_CodConfig != value)
                    {
                    _CodConfig = value;
                    }
            }
        }

        /// <summary>
        /// FilterDataKey points at DESC_CONFIG of LJV_ZENRATIX_TENANT_CONFIG directly, with no join
        /// path, like the other two properties here.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_CONFIG.DESC_CONFIG]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(20)]
        [Display(Name="Nome da Configuração", Description="", Order=(2), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string DescConfig
        {
            get
            {
                return _DescConfig;
            }
            set
            {
                if (_DescConfig != value)
                    {
                    _DescConfig = value;
                    }
            }
        }

        #endregion [ Serializable Property(ies) ]
    }
}

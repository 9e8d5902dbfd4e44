/*
 * Holds one tenant-type lookup row: a short key and a description, each stored by a setter that
 * writes only on change.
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
    /// Both properties serialize as XML attributes and as data members named like the properties.
    /// IsReference=false writes each instance by value.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_ZENRATIX_TENANT_TYPE];DisplayName[Tipo do Tenant];Height[0];Width[0];EdmEntityName[LJV_ZENRATIX_TENANT_TYPE]")]
    public class LookUpLjvZenratixTenantType
    {
        private short _IdType;
    
        private string _DescType;

        #region [ Serializable Property(ies) ]

        /// <summary>
        /// The key is a short, so ids run from -32768 to 32767. Unlike the keys of the other
        /// lookups, it is shown in generated UI (AutoGenerateField true), and its FilterDataKey
        /// names column ID, not ID_TYPE.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_TYPE.ID]")]
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do Tipo do Tenant", Description="", Order=(0), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public short IdType
        {
            get
            {
                return _IdType;
            }
            set
            {
                if (_IdType != value)
                    {
                    _IdType = value;
                    }
            }
        }

        /// <summary>
        /// Allows 100 characters, checked only by DataAnnotations validation.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_TYPE.DESC_TYPE]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(100)]
        [Display(Name="Tipo do Tenant", Description="", Order=(1), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string DescType
        {
            get
            {
                return _DescType;
            }
            set
            {
                if (_DescType != value)
                    {
                    _DescType = value;
                    }
            }
        }

        #endregion [ Serializable Property(ies) ]
    }
}

/*
 * Holds one authentication-user lookup row: an integer key, a user name and an inactive flag. Each
 * is backed by a private field and stored by a setter that writes only when the value changes, and
 * no member depends on another.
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
    /// Lookup row for users who authenticate with Zenratix. DataContract and XmlAttribute both
    /// serialize these properties, so renaming one changes both wire formats.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_ZENRATIX_TENANT_AUTENTICACAO];DisplayName[Usuário para Autenticação no Zenratix];Height[0];Width[0];EdmEntityName[LJV_ZENRATIX_TENANT_AUTENTICACAO]")]
    public class LookUpLjvZenratixTenantAutenticacao
    {
        /// <summary>
        /// Binary serialization under [Serializable] writes these backing fields, so their names
        /// are part of that stored format.
        /// </summary>
        private int _IdTenantAutenticacao;
    
        private string _UsuarioTenant;
    
        private bool _Inativo;

        #region [ Serializable Property(ies) ]

        /// <summary>
        /// This is the sole key. AutoGenerateField false keeps this id out of generated UI, so a
        /// form shows only the user name and Inativo.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_AUTENTICACAO.ID_TENANT_AUTENTICACAO]")]
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do Usuário do Zenratix", Description="", Order=(0), AutoGenerateField=(false), GroupName="", ResourceType=null)]
        public int IdTenantAutenticacao
        {
            get
            {
                return _IdTenantAutenticacao;
            }
            set
            {
                if (_IdTenantAutenticacao != value)
                    {
                    _IdTenantAutenticacao = value;
                    }
            }
        }

        /// <summary>
        /// StringLength(200) is checked only where DataAnnotations validation runs; the setter
        /// accepts null or a longer string unchanged.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_AUTENTICACAO.USUARIO_TENANT]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(200)]
        [Display(Name="Usuario do Zenratix", Description="", Order=(1), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string UsuarioTenant
        {
            get
            {
                return _UsuarioTenant;
            }
            set
            {
                // The inequality uses string value comparison, so reassigning equal text is
                // skipped; no other effect follows either way.
                if (_UsuarioTenant != value)
                    {
                    _UsuarioTenant = value;
                    }
            }
        }

        /// <summary>
        /// Shown in generated UI (AutoGenerateField true), unlike the Inativo flags on the
        /// attribute lookups. It defaults to false when never set.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ZENRATIX_TENANT_AUTENTICACAO.INATIVO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo", Description="", Order=(2), AutoGenerateField=(true), GroupName="", ResourceType=null)]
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

/*
 * Defines a lookup row for the LJV_ZENRATIX_TENANT_MAIN table, holding a client id, a tenant id
 * and description, an optional IdBandeiraRede and an Inativo flag. Each member pairs a backing
 * field with a property whose setter stores only a differing value. Each property carries
 * data-contract and XML serialization attributes and DataAnnotations display metadata. It also
 * carries a FunctionalPoint string that ties it to a table column through FilterDataKey. IdTenant
 * is marked as the key.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix
{
    /* Attributes for this class */
    
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System;
    using Beltaro.Tools;
    
    /// <summary>
    /// IsReference=false makes the data contract write each instance by value, without
    /// object-reference ids. The FunctionalPoint string gives the display name Tenant and the
    /// entity name LJV_ZENRATIX_TENANT_MAIN.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)] 
    [FunctionalPoint("ClassDescription[];DisplayName[Tenant];Height[0];Width[0];EdmEntityName[LJV_ZENRATIX_TENANT_MAIN]")]
    public class LookUpLjvZenratixTenantMain
    {
        #region Attibutes

        #region ClientId
        
        /// <summary>
        /// Starts null, so ClientId reads null until it is assigned.
        /// </summary>
        private String _ClientId;
        
        /// <summary>
        /// StringLength(200) is metadata only: the setter accepts longer strings, and the limit
        /// applies only where a validator reads the attribute. AutoGenerateField=false keeps this
        /// member out of automatically generated UI fields.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name="Client Id", Description = "", Order = 0, AutoGenerateField = false, GroupName="", ResourceType = null)]
        [StringLength(200)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.CLIENT_ID]")]
        public String ClientId
		{
            get
            {
                return _ClientId;
            }
            set
            {
                // The comparison only skips a redundant store. No change notification or
                // validation runs either way.
                if ((_ClientId != value))
                {
                    _ClientId = value;
                }
            }
        }
        #endregion

        #region IdTenant
        
        private int _IdTenant = 0;
        
        /// <summary>
        /// Marked as the Key, so rows are identified by this value. It reads 0 until assigned.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name="ID Tenant", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.ID_TENANT]")]
        public int IdTenant
		{
            get
            {
                return _IdTenant;
            }
            set
            {
                if ((_IdTenant != value))
                {
                    _IdTenant = value;
                }
            }
        }
        #endregion

        #region DescTenant
        
        private String _DescTenant;
        
        /// <summary>
        /// With Order 2 and AutoGenerateField=true, the description sits among the generated
        /// fields. The setter does not check the 150-character limit.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name="Tenant", Description = "", Order = 2, AutoGenerateField = true, GroupName="", ResourceType = null)]
        [StringLength(150)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.DESC_TENANT]")]
        public String DescTenant
		{
            get
            {
                return _DescTenant;
            }
            set
            {
                if ((_DescTenant != value))
                {
                    _DescTenant = value;
                }
            }
        }
        #endregion

        #region IdBandeiraRede
        
        private System.Nullable<int> _IdBandeiraRede = null;
        
        /// <summary>
        /// Nullable and null by default. It is written as an XML element because XmlSerializer does
        /// not accept XmlAttribute on Nullable types.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display( Name="Id Bandeira Rede", Description = "", Order = 3, AutoGenerateField = false, GroupName="", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.ID_BANDEIRA_REDE]")]
        public System.Nullable<int> IdBandeiraRede
		{
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                if ((_IdBandeiraRede != value))
                {
                    _IdBandeiraRede = value;
                }
            }
        }
        #endregion

        #region Inativo
        
        private bool _Inativo = false;
        
        /// <summary>
        /// FunctionalPoint asks for a CheckBox for this flag, which starts false.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display( Name="Inativo", Description = "", Order = 4, AutoGenerateField = false, GroupName="", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.INATIVO]")]
        public bool Inativo
		{
            get
            {
                return _Inativo;
            }
            set
            {
                if ((_Inativo != value))
                {
                    _Inativo = value;
                }
            }
        }
        #endregion
        
        #endregion
        
        #region Constructors/Destructors
        #endregion
    }
}

/*
 * Carries one retail network banner row for the TBC_BANDEIRA_REDE lookup, with a code, a
 * description and a nullable id as the key. It is serializable as a data contract, as XML or in
 * binary form. Display and FunctionalPoint attributes give each property its label, order and
 * source column. The setters do nothing more than assign.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Opl.Artigo.BV;
using Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal
{
#pragma warning disable 1591
    /// <summary>
    /// The display name here repeats the class description, unlike the SKU lookup, which gives a
    /// separate label.
    /// </summary>
    [global::System.Serializable()]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_BANDEIRA_REDE];DisplayName[Look Up TBC_BANDEIRA_REDE];Height[0];Width[0];EdmEntityName[TBC_BANDEIRA_REDE]")]
    public class LookUpTbcBandeiraRede
    {
        #region Private Fields

        /// <summary>
        /// The code and the description start as null, and the id starts with no value.
        /// </summary>
        private string _CodBandeiraRede;
        private string _DescBandeiraRede;
        private int? _IdBandeiraRede;
        #endregion

        #region Public Properties
        
        /// <summary>
        /// The code is limited to 25 characters by validation metadata only, and it shows first in
        /// display order.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Código da Bandeira Rede", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE]")]
        [StringLengthAttribute(25)]
        public string CodBandeiraRede
        {
            get
            {
                return _CodBandeiraRede;
            }
            set
            {
                // The value is compared by string content, so assigning an identical string is a
                // no-op.
                if (_CodBandeiraRede != value)
                {
                    _CodBandeiraRede = value;
                }
            }
        }
        
        /// <summary>
        /// The description is limited to 60 characters for validators, and the setter does not
        /// truncate longer text.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name="Descrição da Bandeira Rede", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
        [StringLengthAttribute(60)]
        public string DescBandeiraRede
        {
            get
            {
                return _DescBandeiraRede;
            }
            set
            {
                if (_DescBandeiraRede != value)
                {
                    _DescBandeiraRede = value;
                }
            }
        }
        
        /// <summary>
        /// The key is int?, and it is written as an XML element because XmlSerializer cannot emit a
        /// nullable value type as an XML attribute. Its display order is last, after the code and
        /// the description.
        /// </summary>
        [DataMember()]
        [Key()]
        [System.Xml.Serialization.XmlElement()]
        [EditableAttribute(true)]
        [Display(Name="Id Bandeira Rede", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // Lifted != treats null and 5 as different and null and null as equal, so clearing
                // the id still assigns.
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }

        #endregion
    }

#pragma warning restore 1591
}

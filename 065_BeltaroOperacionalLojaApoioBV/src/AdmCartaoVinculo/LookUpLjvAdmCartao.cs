/*
 * Describes one card-administrator row from LJV_ADM_CARTAO for a lookup, carrying its code, short
 * ID, description, inactive flag and digital-wallet flag. Each property pairs a private field with
 * a setter that writes only when the value changes. Each also carries attributes for data-contract
 * and XML serialization, display metadata, length limits and a FunctionalPoint string naming its
 * LJV_ADM_CARTAO column as filter key. No member has logic beyond that, so instances are plain
 * data holders.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    
    /// <summary>
    /// Entidade Custom para view Look up de BV adquirentes
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up LJV_ADM_CARTAO];DisplayName[Administradora Cartão];Height[0];Width[0];EdmEntityName[LJV_ADM_CARTAO]")]
    public class LookUpLjvAdmCartao
    {
        #region Custom Properties
        #region CodAdmCartao
        /// <summary>
        /// StringLength limits the code to 10 characters, but it is metadata only, so the setter
        /// itself accepts longer strings.
        /// </summary>
        private string _CodAdmCartao;
        [DataMember]
        [XmlAttribute]
        [Editable(allowEdit : true)]
        [Display(Name="Código da Administradora de Cartão", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.COD_ADM_CARTAO]")]
        public string CodAdmCartao { 
            get { return _CodAdmCartao; }
            set
            {
                // The inequality test only skips a redundant write; with no change notification,
                // the result is the same as plain assignment.
                if (this._CodAdmCartao != value) {
                    this._CodAdmCartao = value;
                }
            }
        }
        #endregion
        #region IdAdmCartao
        /// <summary>
        /// This is the entity key, held as short, so IDs above 32767 cannot be represented;
        /// AutoGenerateField=false hides it from generated fields.
        /// </summary>
        private short _IdAdmCartao;
        [DataMember]
        [XmlAttribute]
        [Editable(allowEdit : true)]
        [Display(Name="ID", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.ID_ADM_CARTAO]")]
        public short IdAdmCartao { 
            get { return _IdAdmCartao; }
            set
            {
                if ((this._IdAdmCartao != value)) {
                    this._IdAdmCartao = value;
                }
            }
        }
        #endregion
        #region DescAdmCartao
        private string _DescAdmCartao;
        [DataMember]
        [XmlAttribute]
        [Editable(allowEdit : true)]
        [Display(Name="Administradora de Cartão", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ADM_CARTAO.DESC_ADM_CARTAO]")]
        public string DescAdmCartao { 
            get { return _DescAdmCartao; }
            set
            {
                if (this._DescAdmCartao != value) {
                    this._DescAdmCartao = value;
                }
            }
        }
        #endregion
        #region Inativo
        /// <summary>
        /// The flag is non-nullable, so an instance whose flag was never set reads as false.
        /// </summary>
        private bool _Inativo;
        [DataMember]
        [XmlAttribute]
        [Editable(allowEdit : true)]
        [Display(Name="Inativo", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ADM_CARTAO.INATIVO]")]
        public bool Inativo { 
            get { return _Inativo; }
            set
            {
                if ((this._Inativo != value)) {
                    this._Inativo = value;
                }
            }
        }
        #endregion
        #region IndicaCarteiraDigital
        /// <summary>
        /// The value is nullable, so null stays distinct from false; it uses XmlElement because
        /// XmlSerializer cannot write a nullable value type as an attribute.
        /// </summary>
        private bool? _IndicaCarteiraDigital;
        [DataMember]
        [XmlElement]
        [Editable(allowEdit : true)]
        [Display(Name="Indica Carteira Digital", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL]")]
        public bool? IndicaCarteiraDigital { 
            get { return _IndicaCarteiraDigital; }
            set
            {
                if (this._IndicaCarteiraDigital != value) {
                    this._IndicaCarteiraDigital = value;
                }
            }
        }
        #endregion
        #endregion
    }
}

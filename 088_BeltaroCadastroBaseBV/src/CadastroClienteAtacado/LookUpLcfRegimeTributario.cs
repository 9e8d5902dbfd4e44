/*
 * Holds one row of a lookup over LCF_REGIME_TRIBUTARIO as a short code, a description and a
 * nullable short key. The class-level FunctionalPoint string names the entity in EdmEntityName.
 * Each property's FilterDataKey joins that entity name to its own column, so renaming a column
 * means editing that key text. XmlSerializer writes the strings as attributes and the key as an
 * element, and setters store only changed values.
 */
namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [FunctionalPointAttribute(@"ClassDescription[Look Up LCF_REGIME_TRIBUTARIO];DisplayName[Look Up LCF_REGIME_TRIBUTARIO];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=false)]
    public class LookUpLcfRegimeTributario
    {
        private string _CodRegimeTributacao;

        private string _DescRegimeTributacao;

        private System.Nullable<short> _IdRegimeTributario;

        /// <summary>
        /// Key[value] pairs are separated by semicolons, and FilterDataKey takes the TABLE.COLUMN
        /// form, here COD_REGIME_TRIBUTACAO of the class's entity.
        /// </summary>
        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código Regime Tributação", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(5)]
        public string CodRegimeTributacao
        {
            get
            {
                return _CodRegimeTributacao;
            }
            set
            {
                if ((_CodRegimeTributacao != value))
                {
                    _CodRegimeTributacao = value;
                }
            }
        }
        
        /// <summary>
        /// StringLength(60) allows descriptions of up to 60 characters when validated. A
        /// 61-character text is still stored by the setter and is rejected only by the validator.
        /// </summary>
        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Regime Tributário", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(60)]
        public string DescRegimeTributacao
        {
            get
            {
                return _DescRegimeTributacao;
            }
            set
            {
                if ((_DescRegimeTributacao != value))
                {
                    _DescRegimeTributacao = value;
                }
            }
        }
        
        /// <summary>
        /// XmlSerializer does not accept XmlAttribute on a Nullable member, so the key is an
        /// element, written with xsi:nil when null.
        /// </summary>
        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        [XmlElementAttribute()]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Regime Tributario", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<short> IdRegimeTributario
        {
            get
            {
                return _IdRegimeTributario;
            }
            set
            {
                if ((_IdRegimeTributario != value))
                {
                    _IdRegimeTributario = value;
                }
            }
        }
    }
}

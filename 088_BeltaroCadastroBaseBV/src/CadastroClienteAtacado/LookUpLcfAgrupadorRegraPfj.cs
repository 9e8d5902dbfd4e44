/*
 * Holds one row of a lookup over LCF_AGRUPADOR_REGRA_PFJ as a code, a description and a nullable
 * integer key, and does nothing beyond storing values. Its attributes feed three readers.
 * XmlSerializer writes the two strings as attributes and the key as a child element.
 * DataContractSerializer writes every DataMember property. DataAnnotations consumers read the key,
 * the display order and the length limits. Each setter stores a value only when it differs from
 * the current one, so the result is the same as a plain assignment.
 */
namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [FunctionalPointAttribute(@"ClassDescription[Look Up LCF_AGRUPADOR_REGRA_PFJ];DisplayName[Look Up LCF_AGRUPADOR_REGRA_PFJ];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_PFJ]")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=false)]
    public class LookUpLcfAgrupadorRegraPfj
    {
        /// <summary>
        /// Serializers driven by SerializableAttribute write these backing fields rather than the
        /// properties, so renaming a field changes that stored format.
        /// </summary>
        private string _CodAgrupadorRegra;

        private string _DescAgrupadorRegra;

        private System.Nullable<int> _IdAgrupadorRegra;

        /// <summary>
        /// StringLength(5) is checked only when a DataAnnotations validator runs, never by the
        /// setter. "ABCDEF" is stored, then fails validation with six characters against five; null
        /// passes.
        /// </summary>
        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA]")]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código Agrupador Regra", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(5)]
        public string CodAgrupadorRegra
        {
            get
            {
                return _CodAgrupadorRegra;
            }
            set
            {
                // String != compares content, so assigning an equal string, or null over null,
                // skips the store.
                if ((_CodAgrupadorRegra != value))
                {
                    _CodAgrupadorRegra = value;
                }
            }
        }
        
        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA]")]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Agrupador Regra", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(60)]
        public string DescAgrupadorRegra
        {
            get
            {
                return _DescAgrupadorRegra;
            }
            set
            {
                if ((_DescAgrupadorRegra != value))
                {
                    _DescAgrupadorRegra = value;
                }
            }
        }
        
        /// <summary>
        /// Key of the lookup; as an XmlElement a null value is written as an empty xsi:nil element.
        /// </summary>
        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA]")]
        [XmlElementAttribute()]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Agrupador Regra", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<int> IdAgrupadorRegra
        {
            get
            {
                return _IdAgrupadorRegra;
            }
            set
            {
                if ((_IdAgrupadorRegra != value))
                {
                    _IdAgrupadorRegra = value;
                }
            }
        }
    }
}

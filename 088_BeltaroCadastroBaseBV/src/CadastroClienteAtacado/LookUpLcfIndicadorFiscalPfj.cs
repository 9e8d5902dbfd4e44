/*
 * Holds one row of a lookup over LCF_INDICADOR_FISCAL_PFJ, pairing a description with a nullable
 * short key. Its attributes tell XML, data-contract and DataAnnotations consumers how to write,
 * label and validate each value. Setters store a value only when it differs, with no other effect.
 */
namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [FunctionalPointAttribute(@"ClassDescription[Look Up LCF_INDICADOR_FISCAL_PFJ];DisplayName[Look Up LCF_INDICADOR_FISCAL_PFJ];Height[0];Width[0];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ]")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=false)]
    public class LookUpLcfIndicadorFiscalPfj
    {
        private string _DescIndicadorFiscalPfj;

        /// <summary>
        /// The short type limits the key to -32768 through 32767; an int id such as 40000 cannot be
        /// assigned without an explicit cast.
        /// </summary>
        private System.Nullable<short> _IdIndicadorFiscalPfj;

        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Indicador Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(60)]
        public string DescIndicadorFiscalPfj
        {
            get
            {
                return _DescIndicadorFiscalPfj;
            }
            set
            {
                if ((_DescIndicadorFiscalPfj != value))
                {
                    _DescIndicadorFiscalPfj = value;
                }
            }
        }
        
        /// <summary>
        /// Display Order 1 puts the key after the description, which has Order 0, in generated
        /// fields.
        /// </summary>
        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        [XmlElementAttribute()]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código Indicador Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<short> IdIndicadorFiscalPfj
        {
            get
            {
                return _IdIndicadorFiscalPfj;
            }
            set
            {
                // The lifted != on Nullable<short> treats null and a value as different. Null to 3
                // or 3 to null is stored; null to null is not.
                if ((_IdIndicadorFiscalPfj != value))
                {
                    _IdIndicadorFiscalPfj = value;
                }
            }
        }
    }
}

/*
 * Holds one row of a currency lookup over TCS_MOEDA_INDICADOR: a nullable short key, a name and an
 * abbreviation. The key has Display Order 0, so generated fields show it before the name.
 * DataContract with IsReference=false writes each instance in full. No DataMember sets Order, so
 * DataContractSerializer emits the members alphabetically: IdMoedaIndicador, NomeMoeda,
 * SiglaMoedaIndicador. Setters store only changed values.
 */
namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [FunctionalPointAttribute(@"ClassDescription[Look Up TCS_MOEDA_INDICADOR];DisplayName[Look Up TCS_MOEDA_INDICADOR];Height[0];Width[0];EdmEntityName[TCS_MOEDA_INDICADOR]")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=false)]
    public class LookUpTcsMoedaIndicador
    {
        /// <summary>
        /// Null is a valid state: the lifted != in the setter lets the key be set from null and
        /// cleared back to null.
        /// </summary>
        private System.Nullable<short> _IdMoedaIndicador;

        private string _NomeMoeda;

        private string _SiglaMoedaIndicador;

        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR]")]
        [XmlElementAttribute()]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Moeda", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public System.Nullable<short> IdMoedaIndicador
        {
            get
            {
                return _IdMoedaIndicador;
            }
            set
            {
                if ((_IdMoedaIndicador != value))
                {
                    _IdMoedaIndicador = value;
                }
            }
        }
        
        /// <summary>
        /// Under StringLength(25), a 26-character name fails DataAnnotations validation, though the
        /// setter still stores it.
        /// </summary>
        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA]")]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Nome Moeda", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(25)]
        public string NomeMoeda
        {
            get
            {
                return _NomeMoeda;
            }
            set
            {
                // Strings compare by value, so re-assigning an equal name leaves the field
                // untouched; nothing else follows either way.
                if ((_NomeMoeda != value))
                {
                    _NomeMoeda = value;
                }
            }
        }
        
        /// <summary>
        /// The two text members are XML attributes and the nullable id is an XML element, so the
        /// record serializes as one element with attributes and an IdMoedaIndicador child.
        /// </summary>
        [FunctionalPointAttribute(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR]")]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Sigla Moeda Indicador", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(8)]
        public string SiglaMoedaIndicador
        {
            // XmlSerializer leaves a null abbreviation out of the XML as an absent attribute
            // rather than writing it empty.
            get
            {
                return _SiglaMoedaIndicador;
            }
            set
            {
                if ((_SiglaMoedaIndicador != value))
                {
                    _SiglaMoedaIndicador = value;
                }
            }
        }
    }
}

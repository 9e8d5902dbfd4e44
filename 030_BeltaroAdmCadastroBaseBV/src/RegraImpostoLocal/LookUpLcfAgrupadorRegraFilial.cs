/*
 * Holds one row of the LCF_AGRUPADOR_REGRA_FILIAL lookup as a code, a description and a nullable
 * id. It can be sent by binary, data-contract or XML serialization. Its attributes set validation
 * limits, the order and visibility of generated fields, and the entity key. Each property only
 * stores its value in a backing field, and there is no other logic.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;

    /// <summary>
    /// DataContract with IsReference=false writes each instance by value. If one object appears
    /// twice in a graph, it is serialized twice and is not shared after deserialization.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Agrupador de Regras];DisplayName[Agrupador de Regras];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_FILIAL]")]
    public class LookUpLcfAgrupadorRegraFilial
    {
        private string _CodAgrupadorRegraFilial;
        private string _DescAgrupadorRegraFilial;
        private System.Nullable<int> _IdAgrupadorRegraFilial;
        /// <summary>
        /// XmlAttribute makes XmlSerializer write the code as an attribute of the row element.
        /// StringLength(5) fails data-annotation validation for codes longer than five characters.
        /// </summary>
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(5)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA]")]
        public string CodAgrupadorRegraFilial
        {
            get
            {
                return _CodAgrupadorRegraFilial;
            }
            set
            {
                // The field is written only when the value differs. No change notification is
                // raised, so skipping an equal value has no visible effect.
                if ((_CodAgrupadorRegraFilial != value))
                {
                    _CodAgrupadorRegraFilial = value;
                }
            }
        }
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA]")]
        public string DescAgrupadorRegraFilial
        {
            get
            {
                return _DescAgrupadorRegraFilial;
            }
            set
            {
                if ((_DescAgrupadorRegraFilial != value))
                {
                    _DescAgrupadorRegraFilial = value;
                }
            }
        }
        /// <summary>
        /// Key marks this id as the entity identity. It uses XmlElement instead of XmlAttribute
        /// because XmlSerializer cannot write a nullable value type as an attribute.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [System.Xml.Serialization.XmlElement()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA]")]
        public System.Nullable<int> IdAgrupadorRegraFilial
        {
            get
            {
                return _IdAgrupadorRegraFilial;
            }
            set
            {
                if ((_IdAgrupadorRegraFilial != value))
                {
                    _IdAgrupadorRegraFilial = value;
                }
            }
        }        
    }
}

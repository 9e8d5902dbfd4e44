/*
 * Holds one row of the LCF_IMPOSTO lookup: a code, a description, a short id and a nullable byte.
 * It can be sent by binary, data-contract or XML serialization. The attributes set length limits,
 * the order and visibility of generated fields, and the entity key. Each property simply stores
 * its value, and no property depends on another.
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

    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Imposto];DisplayName[Imposto];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    public class LookUpLcfImposto
    {
        private string _CodImposto;
        private string _DescImposto;
        /// <summary>
        /// This is not nullable, so a new instance has id 0 until it is assigned.
        /// </summary>
        private short _IdImposto;
        /// <summary>
        /// Null is a valid state here and is kept apart from 0.
        /// </summary>
        private Nullable<byte> _LxIncidencia;
        /// <summary>
        /// StringLength(5) caps the code at five characters when data annotations are validated.
        /// </summary>
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código do Imposto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(5)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
        public string CodImposto
        {
            get
            {
                return _CodImposto;
            }
            set
            {
                if ((_CodImposto != value))
                {
                    _CodImposto = value;
                }
            }
        }
        /// <summary>
        /// The description limit is 25 characters, which is shorter than the 60 allowed in the
        /// sibling lookups of this namespace.
        /// </summary>
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Imposto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(25)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
        public string DescImposto
        {
            get
            {
                return _DescImposto;
            }
            set
            {
                if ((_DescImposto != value))
                {
                    _DescImposto = value;
                }
            }
        }
        /// <summary>
        /// Key makes this short the entity identity. AutoGenerateField=false leaves it out of
        /// automatically generated fields, but DataMember still serializes it.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImposto
        {
            get
            {
                return _IdImposto;
            }
            set
            {
                if ((_IdImposto != value))
                {
                    _IdImposto = value;
                }
            }
        }
        /// <summary>
        /// XmlElement is required because XmlSerializer cannot write Nullable&lt;byte&gt; as an
        /// attribute.
        /// </summary>
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Lx Incidencia", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.LX_INCIDENCIA]")]
        public Nullable<byte> LxIncidencia
        {
            get
            {
                return _LxIncidencia;
            }
            set
            {
                // The comparison is lifted over Nullable<byte>. Null against null counts as equal,
                // while null against 0 counts as different, so the 0 is stored.
                if ((_LxIncidencia != value))
                {
                    _LxIncidencia = value;
                }
            }
        }        
    }
}

/*
 * Holds one row of the LCF_CLASSIF_FISCAL lookup: a code, a description, a short id and the
 * IndicaSuperior flag. Every property returns its private field, and its setter stores a new value
 * only when it differs from the current one. The class runs no logic of its own, and the
 * properties can be set in any order. The serialized shape, validation limits, display order and
 * filter column of each member all come from attributes. The id is a plain short, not nullable, so
 * it can be written as an XML attribute.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[ Classificação Fiscal ];DisplayName[ Classificação Fiscal ];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpLcfClassifFiscal
    {
        /// <summary>
        /// Null until set. The 20-character limit on the property is not enforced here.
        /// </summary>
        private string _CodClassifFiscal;

        private string _DescClassifFiscal;

        /// <summary>
        /// Not nullable, so a new instance reports id 0 until it is set. An unset id therefore
        /// looks the same as a real id of 0.
        /// </summary>
        private short _IdClassifFiscal;

        /// <summary>
        /// Defaults to false on a new instance.
        /// </summary>
        private bool _IndicaSuperior;
        /// <summary>
        /// Labelled as the initial fiscal classification code. StringLength(20) is checked only by
        /// validation: a 21-character code passes the setter and fails when validated.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Classificação Fiscal Inicial", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(20)]
        public string CodClassifFiscal
        {
            get
            {
                return this._CodClassifFiscal;
            }
            set
            {
                // Ordinal content comparison: writing "A1" over "A1" skips the assignment with no
                // other effect. Writing null over a value stores null.
                if ((this._CodClassifFiscal != value))
                {
                    this._CodClassifFiscal = value;
                }
            }
        }
        /// <summary>
        /// Order 1 places the description after the code. Like the code, its 60-character cap is
        /// enforced only when validation runs.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Classificação Fiscal Inicial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(60)]
        public string DescClassifFiscal
        {
            get
            {
                return this._DescClassifFiscal;
            }
            set
            {
                if ((this._DescClassifFiscal != value))
                {
                    this._DescClassifFiscal = value;
                }
            }
        }
        [DataMember()]
        [KeyAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id ", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public short IdClassifFiscal
        {
            get
            {
                return this._IdClassifFiscal;
            }
            set
            {
                // Value comparison: setting 7 when the field is already 7 changes nothing.
                if ((this._IdClassifFiscal != value))
                {
                    this._IdClassifFiscal = value;
                }
            }
        }
        /// <summary>
        /// The CheckBox ObjectClass pairs this bool with the INDICA_SUPERIOR filter column. Order 3
        /// places it last.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_CLASSIF_FISCAL.INDICA_SUPERIOR]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Indica Superior", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public bool IndicaSuperior
        {
            get
            {
                return this._IndicaSuperior;
            }
            set
            {
                if ((this._IndicaSuperior != value))
                {
                    this._IndicaSuperior = value;
                }
            }
        }
    }
}

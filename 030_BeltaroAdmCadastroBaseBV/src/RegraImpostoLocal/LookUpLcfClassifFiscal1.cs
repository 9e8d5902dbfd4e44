/*
 * Holds the same LCF_CLASSIF_FISCAL row as LookUpLcfClassifFiscal, with identical FilterDataKey
 * columns. Its member names and display labels describe the final classification, not the initial
 * one. Each property wraps a private field, and its setter assigns only when the incoming value
 * differs from the stored one. The class runs no logic of its own, so setting order does not
 * matter. Serialization, validation limits, display order and key selection are all driven by the
 * attributes on each member.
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

    [FunctionalPoint("ClassDescription[ Classificação Fiscal ];DisplayName[ Classificação Fiscal ];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfClassifFiscal1
    {
        /// <summary>
        /// Null until set. The StringLength(20) on the property does not limit this field.
        /// </summary>
        private string _CodClassifFiscalFim;

        private string _DescClassifFiscalFinal;

        /// <summary>
        /// Plain short, so an unset key reads as 0, the same as a real id of 0.
        /// </summary>
        private short _IdClassifFiscalFinal;

        /// <summary>
        /// False by default. It maps to the same INDICA_SUPERIOR column as the flag in
        /// LookUpLcfClassifFiscal.
        /// </summary>
        private bool _IndicaSuperior;
        /// <summary>
        /// Uses the COD_CLASSIF_FISCAL filter key despite the Fim name. A 21-character code is
        /// stored by the setter but fails validation against StringLength(20).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Classificação Fiscal Final", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(20)]
        public string CodClassifFiscalFim
        {
            get
            {
                return this._CodClassifFiscalFim;
            }
            set
            {
                // Compares string content, so re-assigning an equal code is a no-op. Null and
                // non-null values count as different.
                if ((this._CodClassifFiscalFim != value))
                {
                    this._CodClassifFiscalFim = value;
                }
            }
        }
        /// <summary>
        /// Labelled as the final fiscal classification. Its 60-character cap applies only when
        /// validation runs.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Classificação Fiscal Final", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(60)]
        public string DescClassifFiscalFinal
        {
            get
            {
                return this._DescClassifFiscalFinal;
            }
            set
            {
                if ((this._DescClassifFiscalFinal != value))
                {
                    this._DescClassifFiscalFinal = value;
                }
            }
        }
        [DataMember()]
        [KeyAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id ", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public short IdClassifFiscalFinal
        {
            get
            {
                return this._IdClassifFiscalFinal;
            }
            set
            {
                // Plain value check: assigning 12 over 12 leaves the field alone.
                if ((this._IdClassifFiscalFinal != value))
                {
                    this._IdClassifFiscalFinal = value;
                }
            }
        }
        /// <summary>
        /// Order 3 makes this flag the last displayed member. The CheckBox ObjectClass matches its
        /// bool type.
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

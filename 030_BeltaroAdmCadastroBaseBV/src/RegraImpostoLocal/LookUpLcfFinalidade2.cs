/*
 * Holds a row of the same LCF_FINALIDADE entity as LookUpLcfFinalidade1, with the same id and
 * description filter keys. Its flag maps to INDICA_STK_MOV instead of INDICA_ITEM_FISCAL, and its
 * members carry StkMov names and stock labels. Each property wraps a private field, and its setter
 * writes only when the value changes. The class runs no logic of its own, and attributes alone
 * determine serialization, validation and display.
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
    [FunctionalPoint("ClassDescription[Finalidade Estoque];DisplayName[Finalidade Estoque];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    [Serializable]
    [DataContract(IsReference=false)]
    public class LookUpLcfFinalidade2
    { 
        /// <summary>
        /// Non-nullable short: 0 until assigned, so an unset key reads the same as a real id of 0.
        /// </summary>
        private short _IdFinalidadeStkMov;

        /// <summary>
        /// Null until set. The 40-character cap is a validation attribute on the property, not a
        /// check here.
        /// </summary>
        private string _DescFinalidadeStkMov;

        /// <summary>
        /// False until set.
        /// </summary>
        private bool _IndicaStkMov;
        /// <summary>
        /// Key shown first (Order 0). It uses the same ID_FINALIDADE filter column as
        /// LookUpLcfFinalidade1.
        /// </summary>
        [DataMember()]
        [KeyAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Finalidade do Estoque", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public short IdFinalidadeStkMov
        {
            get
            {
                return this._IdFinalidadeStkMov;
            }
            set
            {
                // Plain value comparison: 5 over 5 is skipped.
                if ((this._IdFinalidadeStkMov != value))
                {
                    this._IdFinalidadeStkMov = value;
                }
            }
        }
        /// <summary>
        /// A 41-character description passes the setter but fails StringLength(40) when validated.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Finalidade do Estoque", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(40)]
        public string DescFinalidadeStkMov
        {
            get
            {
                return this._DescFinalidadeStkMov;
            }
            set
            {
                // Content equality: an equal string leaves the field as is.
                if ((this._DescFinalidadeStkMov != value))
                {
                    this._DescFinalidadeStkMov = value;
                }
            }
        }
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_FINALIDADE.INDICA_STK_MOV]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Indica Stk Mov", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public bool IndicaStkMov
        {
            get
            {
                return this._IndicaStkMov;
            }
            set
            {
                if ((this._IndicaStkMov != value))
                {
                    this._IndicaStkMov = value;
                }
            }
        }
    }
}

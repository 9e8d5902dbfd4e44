/*
 * Holds one row of the LCF_FINALIDADE lookup: a short id that serves as key, a description and the
 * IndicaItemFiscal flag. Each property returns its backing field, and its setter writes only when
 * the value differs from the current one. The class runs no logic of its own, so the properties
 * can be set in any order. Data contract, XML, validation, display order and filter-column
 * metadata all come from attributes.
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

    [FunctionalPoint("ClassDescription[Finalidade do Item Fiscal];DisplayName[Finalidade do Item Fiscal];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLcfFinalidade1
    {
        /// <summary>
        /// Not nullable: a fresh instance has id 0, indistinguishable from a stored 0.
        /// </summary>
        private short _IdFinalidadeItemFiscal;

        /// <summary>
        /// Null until set. The 40-character limit on the property is not applied here.
        /// </summary>
        private string _DescFinalidadeItemFiscal;

        /// <summary>
        /// False until set.
        /// </summary>
        private bool _IndicaItemFiscal;
        /// <summary>
        /// Here the key comes first (Order 0) and is labelled as the code, unlike lookups whose id
        /// comes last. As a plain short it can be an XmlAttribute.
        /// </summary>
        [DataMember()]
        [KeyAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código da Finalidade do Item Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public short IdFinalidadeItemFiscal
        {
            get
            {
                return this._IdFinalidadeItemFiscal;
            }
            set
            {
                // Value comparison: setting 3 when already 3 skips the write.
                if ((this._IdFinalidadeItemFiscal != value))
                {
                    this._IdFinalidadeItemFiscal = value;
                }
            }
        }
        /// <summary>
        /// StringLength(40) is tighter than the 60 used by the other lookup descriptions. A
        /// 41-character text is accepted by the setter and rejected by validation.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Finalidade do Item Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLengthAttribute(40)]
        public string DescFinalidadeItemFiscal
        {
            get
            {
                return this._DescFinalidadeItemFiscal;
            }
            set
            {
                // Equal string content skips the assignment. The observable result is identical
                // either way.
                if ((this._DescFinalidadeItemFiscal != value))
                {
                    this._DescFinalidadeItemFiscal = value;
                }
            }
        }
        [DataMember()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_FINALIDADE.INDICA_ITEM_FISCAL]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Indica Item Fiscal", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public bool IndicaItemFiscal
        {
            get
            {
                return this._IndicaItemFiscal;
            }
            set
            {
                if ((this._IndicaItemFiscal != value))
                {
                    this._IndicaItemFiscal = value;
                }
            }
        }
    }
}

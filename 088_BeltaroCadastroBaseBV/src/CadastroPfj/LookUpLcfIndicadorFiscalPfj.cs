/*
 * Holds one fiscal-indicator lookup row, a short key and its description, with the same UI,
 * data-contract, XML and binary serialization annotations; its setters store a value only when it
 * changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CadastroPfj //eo.ClassNamespace[Beltaro.CadastroBase.BV.CadastroPfj]
{
    [FunctionalPoint("ClassDescription[Indicador Fiscal];DisplayName[Indicador Fiscal];Height[0];Width[0];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ]")] // eo.IsLookUp[true];eo.EDMEntityName[LCF_INDICADOR_FISCAL_PFJ]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpLcfIndicadorFiscalPfj
    {

        /// <summary>
        /// A value type, so a new instance starts with key 0 until it is set.
        /// </summary>
        private short _IdIndicadorFiscalPfj;
        private string _DescIndicadorFiscalPfj;

        /// <summary>
        /// Being a non-nullable short, this key can be written as an XML attribute; it is shown
        /// first, as the code.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        [DataMember()]
        [KeyAttribute]
        [XmlAttribute()]
        [Display(Name = "Código do Indicador Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public short IdIndicadorFiscalPfj
        {
            get
            { return this._IdIndicadorFiscalPfj; }
            set
            {
                if (this._IdIndicadorFiscalPfj != value)
                {
                    this._IdIndicadorFiscalPfj = value;
                }
            }
        }

        /// <summary>
        /// The description is capped at 60 characters and shown after the key.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Indicador Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [EditableAttribute(true)]
        public string DescIndicadorFiscalPfj
        {
            get
            { return this._DescIndicadorFiscalPfj; }
            set
            {
                // Strings compare by value, so assigning equal text leaves the field as it is.
                if (this._DescIndicadorFiscalPfj != value)
                {
                    this._DescIndicadorFiscalPfj = value;
                }
            }
        }
    }
}

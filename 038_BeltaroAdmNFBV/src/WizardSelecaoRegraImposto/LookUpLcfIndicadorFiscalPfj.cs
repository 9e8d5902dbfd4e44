/*
 * Holds one fiscal-indicator row for a lookup with just a description and a nullable numeric key.
 * Both properties store and return private fields, with no validation or events. The class-level
 * DisplayName has the same text as its ClassDescription. The key is an XML element and the
 * description an XML attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    /// <summary>
    /// The data contract makes full copies with no reference tracking. [Serializable] also exposes
    /// both private fields to binary serialization.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_INDICADOR_FISCAL_PFJ];DisplayName[Look Up LCF_INDICADOR_FISCAL_PFJ];Height[0];Width[0];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ]")]
    public class LookUpLcfIndicadorFiscalPfj
    {
        #region Properties
        /// <summary>
        /// A descrição do indicador fiscal do cfop para o comprador nas operações de saída.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Indicador Fiscal Pfj", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
        public string DescIndicadorFiscalPfj
        {
            get
            {
                return this._DescIndicadorFiscalPfj;
            }
            set
            {
                // Strings are compared by content. The 60-character StringLength limit is not
                // enforced by this setter.
                if (this._DescIndicadorFiscalPfj != value)
                {
                    this._DescIndicadorFiscalPfj = value;
                }
            }
        }
        private string _DescIndicadorFiscalPfj;
        /// <summary>
        /// Chave primária, código sequencial que determina a identificação única do registro no sistema.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Indicador Fiscal Pfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        public short? IdIndicadorFiscalPfj
        {
            get
            {
                return this._IdIndicadorFiscalPfj;
            }
            set
            {
                // This uses lifted short? inequality: null versus 4 differs and null versus null
                // does not, so the setter acts as a plain assignment.
                if (this._IdIndicadorFiscalPfj != value)
                {
                    this._IdIndicadorFiscalPfj = value;
                }
            }
        }
        private short? _IdIndicadorFiscalPfj;
        #endregion
    }
}

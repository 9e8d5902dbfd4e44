/*
 * Holds a second fiscal-indicator row for a lookup. It matches LookUpLcfIndicadorFiscalPfj in
 * fields, limits and FilterDataKey values, but 1 is appended to every property, field and Display
 * name. Each property stores and returns its private field, with no validation or events, so
 * instances of the two classes never share state.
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
    /// The class-level FunctionalPoint text is identical to the one on LookUpLcfIndicadorFiscalPfj.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_INDICADOR_FISCAL_PFJ];DisplayName[Look Up LCF_INDICADOR_FISCAL_PFJ];Height[0];Width[0];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ]")]
    public class LookUpLcfIndicadorFiscalPfj1
    {
        #region Properties
        /// <summary>
        /// A descrição do indicador fiscal do cfop para o comprador nas operações de saída.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Indicador Fiscal Pfj1", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
        public string DescIndicadorFiscalPfj1
        {
            get
            {
                return this._DescIndicadorFiscalPfj1;
            }
            set
            {
                // Strings are compared by content. The 60-character limit is left to
                // data-annotations validation.
                if (this._DescIndicadorFiscalPfj1 != value)
                {
                    this._DescIndicadorFiscalPfj1 = value;
                }
            }
        }
        private string _DescIndicadorFiscalPfj1;
        /// <summary>
        /// Chave primária, código sequencial que determina a identificação única do registro no sistema.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Indicador Fiscal Pfj1", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        public short? IdIndicadorFiscalPfj1
        {
            get
            {
                return this._IdIndicadorFiscalPfj1;
            }
            set
            {
                // This is a lifted comparison on short?. The guard does not change the outcome of
                // the assignment; it only skips equal values.
                if (this._IdIndicadorFiscalPfj1 != value)
                {
                    this._IdIndicadorFiscalPfj1 = value;
                }
            }
        }
        private short? _IdIndicadorFiscalPfj1;
        #endregion
    }
}

/*
 * Holds a second fiscal classification row for a lookup. It has the same fields, limits and
 * attributes as LookUpLcfClassifFiscal, but Fim is appended to every property and field name. Each
 * property stores and returns its own private field, with no validation or events. The Display
 * names and DisplayName match the other class exactly, so generated labels are identical. Only the
 * property names, which also become the serialized member names, tell the two apart.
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
    /// The class-level FunctionalPoint text is identical to the one on LookUpLcfClassifFiscal; only
    /// the type name differs.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_CLASSIF_FISCAL];DisplayName[Classificação Fiscal];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpLcfClassifFiscal1
    {
        #region Properties
        /// <summary>
        /// Código da classificação fiscal.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Classificação Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscalFim
        {
            get
            {
                return this._CodClassifFiscalFim;
            }
            set
            {
                // Strings are compared by content. The 20-character limit from StringLength is not
                // applied here, only by validators.
                if (this._CodClassifFiscalFim != value)
                {
                    this._CodClassifFiscalFim = value;
                }
            }
        }
        private string _CodClassifFiscalFim;
        /// <summary>
        /// Descrição da classificação fiscal.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscalFim
        {
            get
            {
                return this._DescClassifFiscalFim;
            }
            set
            {
                // This uses the same guard with a 60-character limit that only data-annotations
                // validation enforces.
                if (this._DescClassifFiscalFim != value)
                {
                    this._DescClassifFiscalFim = value;
                }
            }
        }
        private string _DescClassifFiscalFim;
        /// <summary>
        /// Identificação da classificação fiscal.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Classif Fiscal", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        public short? IdClassifFiscalFim
        {
            get
            {
                return this._IdClassifFiscalFim;
            }
            set
            {
                // This is the key setter. Lifted short? inequality makes the guard equivalent to a
                // plain assignment, including when null is assigned.
                if (this._IdClassifFiscalFim != value)
                {
                    this._IdClassifFiscalFim = value;
                }
            }
        }
        private short? _IdClassifFiscalFim;
        #endregion
    }
}

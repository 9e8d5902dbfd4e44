/*
 * Holds one fiscal classification row for a lookup: a code, a description and a nullable numeric
 * id. Each property stores and returns its own private field, with no validation or events. Unlike
 * the UF lookups, the key comes last (Order 2) and has AutoGenerateField false. UIs that build
 * fields automatically from annotations therefore show only the code and the description.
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
    /// All three properties are DataMembers. The two strings are XML attributes and the key is an
    /// XML element, which fixes the shape XmlSerializer produces for this type.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_CLASSIF_FISCAL];DisplayName[Classificação Fiscal];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpLcfClassifFiscal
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
        public string CodClassifFiscal
        {
            get
            {
                return this._CodClassifFiscal;
            }
            set
            {
                // Strings are compared by content. The 20-character StringLength limit is metadata
                // for validators and is not enforced by this setter.
                if (this._CodClassifFiscal != value)
                {
                    this._CodClassifFiscal = value;
                }
            }
        }
        private string _CodClassifFiscal;
        /// <summary>
        /// Descrição da classificação fiscal.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscal
        {
            get
            {
                return this._DescClassifFiscal;
            }
            set
            {
                // This uses the same content comparison. The 60-character limit is checked only
                // when a data-annotations validator runs.
                if (this._DescClassifFiscal != value)
                {
                    this._DescClassifFiscal = value;
                }
            }
        }
        private string _DescClassifFiscal;
        /// <summary>
        /// Identificação da classificação fiscal.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Classif Fiscal", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        public short? IdClassifFiscal
        {
            get
            {
                return this._IdClassifFiscal;
            }
            set
            {
                // This is a lifted comparison on short?. Setting null over 12 passes the guard
                // while setting null over null does not, which gives the same result as a plain
                // assignment.
                if (this._IdClassifFiscal != value)
                {
                    this._IdClassifFiscal = value;
                }
            }
        }
        private short? _IdClassifFiscal;
        #endregion
    }
}

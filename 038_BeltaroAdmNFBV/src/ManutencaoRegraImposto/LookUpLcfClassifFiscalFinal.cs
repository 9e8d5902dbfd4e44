/*
 * Represents one LCF_CLASSIF_FISCAL row for the final fiscal classification lookup: a code, a
 * description and a short key, each in a private field exposed through a property. The setters
 * only store values. Metadata attributes carry everything else: FunctionalPoint strings map the
 * class and properties to the table and its columns, and DataAnnotations set the key, the order
 * and the length rules.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    /// <summary>
    /// Unlike the agrupador lookups, the class-level string gives only EdmEntityName and has no
    /// Entities entry.
    /// </summary>
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Classificação Fiscal Final];DisplayName[Classificação Fiscal Final];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpLcfClassifFiscalFinal
    {                
        private string _CodClassifFiscalFinal;
        /// <summary>
        /// The code allows up to 20 characters, four times the 5 allowed for the other lookup codes
        /// here, and that limit applies only under validation.
        /// </summary>
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        public string CodClassifFiscalFinal
        {
            get { return _CodClassifFiscalFinal; }
            set
            {
                // Two equal strings, including two nulls, skip the assignment.
                if (_CodClassifFiscalFinal != value)
                {
                    _CodClassifFiscalFinal = value;
                }
            }
        }

        private string _DescClassifFiscalFinal;
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescClassifFiscalFinal
        {
            get { return _DescClassifFiscalFinal; }
            set
            {
                if (_DescClassifFiscalFinal != value)
                {
                    _DescClassifFiscalFinal = value;
                }
            }
        }

        private short _IdClassifFiscalFinal;
        /// <summary>
        /// A short holds keys from -32768 to 32767. Assigning an int needs an explicit cast, and in
        /// an unchecked context that cast wraps out-of-range values instead of failing.
        /// </summary>
        [Key]
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public short IdClassifFiscalFinal
        {
            get { return _IdClassifFiscalFinal; }
            set
            {
                if (_IdClassifFiscalFinal != value)
                {
                    _IdClassifFiscalFinal = value;
                }
            }
        }
    }
}

/*
 * Represents one LCF_INDICADOR_FISCAL_PFJ row for the filial side: a short key and a description,
 * each in a private field behind a property. The row has no code column, so the key itself is
 * placed first and generated. Attributes supply the display order, the length rule and the column
 * mapping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Indicador Fiscal Filial];DisplayName[Indicador Fiscal Filial];Height[0];Width[0];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ]")]
    public class LookUpLcfIndicadorFiscalPfj
    {                
        private short _IdIndicadorFiscalPfjFilial;
        /// <summary>
        /// With Order 0 and AutoGenerateField = true, the key comes before the description in
        /// generated fields, the reverse of the lookups that carry a code.
        /// </summary>
        [Key]
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public short IdIndicadorFiscalPfjFilial
        {
            get { return _IdIndicadorFiscalPfjFilial; }
            set
            {
                if (_IdIndicadorFiscalPfjFilial != value)
                {
                    _IdIndicadorFiscalPfjFilial = value;
                }
            }
        }

        private string _DescIndicadorFiscalPfjFilial;
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescIndicadorFiscalPfjFilial
        {
            get { return _DescIndicadorFiscalPfjFilial; }
            set
            {
                // Equal strings, including two nulls, leave the field untouched.
                if (_DescIndicadorFiscalPfjFilial != value)
                {
                    _DescIndicadorFiscalPfjFilial = value;
                }
            }
        }
    }
}

/*
 * Gives a second view of LCF_INDICADOR_FISCAL_PFJ for the terceiro side, with the same two columns
 * as the filial indicator lookup under its own property names. The key and description live in
 * private fields behind properties that only store values. All mapping and validation metadata
 * comes from the attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    /// <summary>
    /// ClassDescription is empty here, while DisplayName still gives the lookup a caption.
    /// </summary>
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Indicador Fiscal Terceiro];Height[0];Width[0];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ]")]
    public class LookUpLcfIndicadorFiscalPfjTerceiro
    {                
        private short _IdIndicadorFiscalPfjTerceiro;
        /// <summary>
        /// This property and the filial one both filter on ID_INDICADOR_FISCAL_PFJ, so the two
        /// classes read the same key column under different names.
        /// </summary>
        [Key]
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public short IdIndicadorFiscalPfjTerceiro
        {
            get { return _IdIndicadorFiscalPfjTerceiro; }
            set
            {
                if (_IdIndicadorFiscalPfjTerceiro != value)
                {
                    _IdIndicadorFiscalPfjTerceiro = value;
                }
            }
        }

        private string _DescIndicadorFiscalPfjTerceiro;
        /// <summary>
        /// The description is limited to 60 characters only when validated; the setter stores
        /// longer text as given.
        /// </summary>
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescIndicadorFiscalPfjTerceiro
        {
            get { return _DescIndicadorFiscalPfjTerceiro; }
            set
            {
                if (_DescIndicadorFiscalPfjTerceiro != value)
                {
                    _DescIndicadorFiscalPfjTerceiro = value;
                }
            }
        }
    }
}

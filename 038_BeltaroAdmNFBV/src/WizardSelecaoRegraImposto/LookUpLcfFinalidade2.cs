/*
 * Holds one row of LCF_FINALIDADE for the lookup shown as the stock purpose: a non-nullable short
 * code as the key, a description of up to 40 characters and a stock-movement flag. Its
 * FunctionalPoint column keys match LookUpLcfFinalidade1 for the code and description. They differ
 * only in the flag column, INDICA_STK_MOV.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    #region LookUpLcfFinalidade2

    /// <summary>
    /// Classe para auxilio na look up para a tabela LCF_FINALIDADE.
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable()]
    [FunctionalPoint(("ClassDescription[Look Up LCF_FINALIDADE];DisplayName[Finalidade Estoque];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]"))]
    public class LookUpLcfFinalidade2
    {
        private Int16 _IdFinalidadeStk;

        /// <summary>
        /// Unlike IdFinalidadeItem, this key is a plain Int16, so it can be an XML attribute and
        /// reads as 0 rather than null when unset.
        /// </summary>
        [DataMember]
        [Key()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Finalidade Estoque",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        public Int16 IdFinalidadeStk
        {
            get { return _IdFinalidadeStk; }
            set
            {
                // The guard only avoids rewriting an equal value; no event or other side effect
                // follows the assignment.
                if (_IdFinalidadeStk != value) { _IdFinalidadeStk = value; }
            }
        }

        private string _DescFinalidadeStk;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade Estoque",Description = "",Order = 1,AutoGenerateField = true,GroupName = "",ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidadeStk
        {
            get { return _DescFinalidadeStk; }
            set
            {
                if (_DescFinalidadeStk != value) { _DescFinalidadeStk = value; }
            }
        }

        private bool _IndicaStkMov;

        /// <summary>
        /// AutoGenerateField = false hides this from generated fields; its CheckBox hint in
        /// FunctionalPoint matches the bool type.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Stk Mov",Description = "",Order = 2,AutoGenerateField = false,GroupName = "",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_FINALIDADE.INDICA_STK_MOV]")]
        public bool IndicaStkMov
        {
            get { return _IndicaStkMov; }
            set
            {
                if (_IndicaStkMov != value) { _IndicaStkMov = value; }
            }
        }
    }

    #endregion
}

/*
 * Holds one row of LCF_FINALIDADE for the lookup shown as the item purpose: a nullable short code
 * as the key, a description of up to 40 characters and a fiscal-item flag. It mirrors
 * LookUpLcfFinalidade2, which reads the same ID_FINALIDADE and DESC_FINALIDADE columns under other
 * property names. This lets each class bind the same table under its own names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    #region LookUpLcfFinalidade1

    /// <summary>
    /// Classe para auxilio na look up para a tabela LCF_FINALIDADE.
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable()]
    [FunctionalPoint(("ClassDescription[Look Up LCF_FINALIDADE];DisplayName[Finalidade Item];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]"))]
    public class LookUpLcfFinalidade1
    {
        private Int16? _IdFinalidadeItem;

        /// <summary>
        /// XmlElement is used rather than XmlAttribute because XmlSerializer cannot write a
        /// Nullable&lt;Int16&gt; as an attribute. A null code is allowed here, unlike
        /// IdFinalidadeStk.
        /// </summary>
        [DataMember]
        [Key()]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Código da Finalidade Item",Description = "",Order = 0,AutoGenerateField = true,GroupName = "",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        public Int16? IdFinalidadeItem
        {
            get { return _IdFinalidadeItem; }
            set
            {
                // This compares two nullable shorts: null against null counts as equal and skips
                // the write, while null against 5 counts as unequal and assigns.
                if (_IdFinalidadeItem != value) { _IdFinalidadeItem = value; }
            }
        }

        private string _DescFinalidadeItem;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade Item",Description = "",Order = 1,AutoGenerateField = true,GroupName = "",ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidadeItem
        {
            get { return _DescFinalidadeItem; }
            set
            {
                if (_DescFinalidadeItem != value) { _DescFinalidadeItem = value; }
            }
        }

        private bool _IndicaItemFiscal;

        /// <summary>
        /// AutoGenerateField = false keeps this flag out of automatically generated fields, while
        /// the code and description (Order 0 and 1) stay in.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Item Fiscal",Description = "",Order = 2,AutoGenerateField = false,GroupName = "",ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_FINALIDADE.INDICA_ITEM_FISCAL]")]
        public bool IndicaItemFiscal
        {
            get { return _IndicaItemFiscal; }
            set
            {
                if (_IndicaItemFiscal != value) { _IndicaItemFiscal = value; }
            }
        }
    }

    #endregion
}

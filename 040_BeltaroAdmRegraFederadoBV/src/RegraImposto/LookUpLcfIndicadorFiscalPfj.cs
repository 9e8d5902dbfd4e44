/*
 * Carries one LCF_INDICADOR_FISCAL_PFJ lookup row, a nullable id and its description, as a
 * serializable data object whose properties only store values in private fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_INDICADOR_FISCAL_PFJ];DisplayName[Look Up INDICADOR FISCAL PFJ];Height[0];Width[0];EdmEntityName[LCF_INDICADOR_FISCAL_PFJ]")]
    public class LookUpLcfIndicadorFiscalPfj
    {
        #region Propriedades

        private short? _IdIndicadorFiscalPfj;
        /// <summary>
        /// The key is nullable and stays null until assigned. XmlSerializer cannot write a
        /// Nullable&lt;short&gt; as an XML attribute, so this property is an XmlElement while the
        /// description is an attribute.
        /// </summary>
        [Key]
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Indicador Fiscal Terceiro", GroupName = "", Order = 0, AutoGenerateField = true, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        public short? IdIndicadorFiscalPfj
        {
            get
            {
                return _IdIndicadorFiscalPfj;
            }
            set
            {
                if (_IdIndicadorFiscalPfj != value)
                {
                    _IdIndicadorFiscalPfj = value;

                }
            }
        }

        private string _DescIndicadorFiscalPfj;
        /// <summary>
        /// StringLength(60) binds only validators that read it. The setter's inequality check
        /// guards just the store, so every assignment ends with the field equal to the value.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição Indicador Fiscal Pfj", GroupName = "", Order = 1, AutoGenerateField = true, Description = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
        public string DescIndicadorFiscalPfj
        {
            get
            {
                return _DescIndicadorFiscalPfj;
            }
            set
            {
                if (_DescIndicadorFiscalPfj != value)
                {
                    _DescIndicadorFiscalPfj = value;
                }
            }
        }

        #endregion
    }
}

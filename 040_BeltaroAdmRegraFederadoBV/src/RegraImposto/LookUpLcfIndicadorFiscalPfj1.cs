/*
 * Holds the same LCF_INDICADOR_FISCAL_PFJ row shape as LookUpLcfIndicadorFiscalPfj, with the same
 * EdmEntityName and the same filter keys. Its property names and display labels are for the branch
 * (Filial) indicator, and each property only stores its value in a private field.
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
    public class LookUpLcfIndicadorFiscalPfj1
    {
        #region Propriedades

        private short? _IdIndicadorFiscalFilial;
        /// <summary>
        /// Despite its name, this property filters on ID_INDICADOR_FISCAL_PFJ, the column the other
        /// indicator lookup's key uses. Because it is nullable, it must be an XML element:
        /// XmlSerializer cannot write a Nullable&lt;short&gt; as an attribute.
        /// </summary>
        [Key]
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Indicador Fiscal Filial", GroupName = "", Order = 0, AutoGenerateField = true, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]")]
        public short? IdIndicadorFiscalFilial
        {
            get
            {
                return _IdIndicadorFiscalFilial;
            }
            set
            {
                if (_IdIndicadorFiscalFilial != value)
                {
                    _IdIndicadorFiscalFilial = value;

                }
            }
        }

        private string _DescIndicadorFiscalFilial;
        /// <summary>
        /// This filters on DESC_INDICADOR_FISCAL_PFJ, the same column as the other indicator
        /// lookup's description. The length limit binds only attribute-driven validation, and the
        /// setter stores any value.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição Indicador Fiscal Filial", GroupName = "", Order = 1, AutoGenerateField = true, Description = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ]")]
        public string DescIndicadorFiscalFilial
        {
            get
            {
                return _DescIndicadorFiscalFilial;
            }
            set
            {
                if (_DescIndicadorFiscalFilial != value)
                {
                    _DescIndicadorFiscalFilial = value;
                }
            }
        }

        #endregion
    }
}

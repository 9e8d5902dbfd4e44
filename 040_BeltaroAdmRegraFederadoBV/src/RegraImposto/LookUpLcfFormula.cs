/*
 * Carries one LCF_FORMULA lookup row, an id and a description, as a serializable data object whose
 * properties only store values in private fields.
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
    [FunctionalPoint("ClassDescription[Fórmula];DisplayName[Fórmula];Height[0];Width[0];EdmEntityName[LCF_FORMULA]")]
    public class LookUpLcfFormula
    {
        #region Propriedades

        private int? _IdFormula;
        /// <summary>
        /// The key is nullable and starts as null until set. XmlSerializer cannot write a
        /// Nullable&lt;int&gt; as an XML attribute, so this property is an XmlElement while the
        /// description stays an attribute.
        /// </summary>
        [Key]
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id", GroupName = "", Order = 0, AutoGenerateField = true, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FORMULA.ID_FORMULA]")]
        public int? IdFormula
        {
            get
            {
                return _IdFormula;
            }
            set
            {
                if (_IdFormula != value)
                {
                    _IdFormula = value;

                }
            }
        }

        private string _DescFormula;
        /// <summary>
        /// StringLength(100) is metadata for validators; the setter accepts any length, and its
        /// inequality check guards only the store.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", GroupName = "", Order = 1, AutoGenerateField = true, Description = "")]
        [StringLength(100)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FORMULA.DESC_FORMULA]")]
        public string DescFormula
        {
            get
            {
                return _DescFormula;
            }
            set
            {
                if (_DescFormula != value)
                {
                    _DescFormula = value;
                }
            }
        }

        #endregion
    }
}

/*
 * Carries one row of the store look-up over target periods: a scenario id plus the store's id,
 * code and description. Each value sits in a plain field behind a property whose setter stores
 * only a value that differs. All four properties are DataMember and XmlAttribute, so data-contract
 * and XML serializers carry them. The two int ids both carry Key, so they form the row's key
 * together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
    /// <summary>
    /// Look-up of the stores that have target periods (LJV_META_PERIODO), same shape as ConsultaMetaLoja.LookUpLjvMetaPeriodo.
    /// </summary>
    [Serializable, DataContract(IsReference = false), FunctionalPoint("ClassDescription[];DisplayName[LOJA];Height[0];Width[0];EdmEntityName[LJV_META_PERIODO]")]
    public class LookUpLjvMetaPeriodo
    {
        #region Propriedades

        /// <summary>
        /// Backing fields stay at 0 or null until a setter runs; the two ints are the ones behind
        /// the Key properties.
        /// </summary>
        private int _IdMetaCenario;
        private string _CodLoja;
        private string _DescLoja;
        private int _IdLoja;
        /// <summary>
        /// Key member together with IdLoja; AutoGenerateField = false keeps it out of generated
        /// fields, while Order 0 places it first.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Meta Cenario", Description = "", Order = 0, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_META_CENARIO.ID_META_CENARIO]")]
        public int IdMetaCenario
        {
            get
            {
                return this._IdMetaCenario;
            }

            set
            {
                // Only a differing value is stored, and no event is raised, so the check changes
                // nothing a caller can observe.
                if (this._IdMetaCenario != value)
                {
                    this._IdMetaCenario = value;
                }
            }
        }

        /// <summary>
        /// StringLength(20) is metadata for validators; the setter itself stores a longer string
        /// unchanged.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Loja", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }

            set
            {
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Loja", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }

            set
            {
                if (this._DescLoja != value)
                {
                    this._DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Second half of the composite key; like IdMetaCenario it is hidden from generated fields,
        /// with Display Order 3 after the code and the description.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 3, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_PERIODO.LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }

            set
            {
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }

        #endregion // Propriedades
    }
}

/*
 * Holds one lookup row of LJV_LOJA with a code, a description, an integer key and an inactive
 * flag. The row is serialized through its data contract members and as XML attributes. Each
 * property wraps a private field, and its setter writes only when the new value differs; no
 * notification or other side effect follows. Length limits are declared as attributes for
 * validation, not enforced in the setters.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja
{
    ///<summary>
    /// The '%ClassDescription%[Look Up LJV_LOJA]' Entity.
    /// This class is used to provide a look up data set.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LOJA];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    [Serializable]
    [DataContract(IsReference = false)]
    public class LookUpLjvLoja
    {
        #region Private Members
        /// <summary>
        /// Fields start as null, null, 0 and false, so a row built without assignments reads IdLoja
        /// 0 and counts as active.
        /// </summary>
        private string _CodLoja;
        private string _DescLoja;
        private int _IdLoja;
        private bool _Inativo;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets CodLoja property.
        /// </summary>
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [DataMember]
        [Editable(true)]
        [StringLength(20)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // String != compares by value, so assigning an equal but distinct string instance
                // keeps the old reference.
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets DescLoja property.
        /// </summary>
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [DataMember]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public string DescLoja
        {
            // The setter stores any length; the 60-character limit on DescLoja applies only when
            // DataAnnotations validation runs.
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
        /// Gets or sets IdLoja property.
        /// </summary>
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        [DataMember]
        [Key]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public int IdLoja
        {
            // IdLoja is the only member marked [Key], so it alone identifies a lookup row.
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

        /// <summary>
        /// Gets or sets Inativo property.
        /// </summary>
        [XmlAttribute]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.INATIVO]")]
        [DataMember]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public bool Inativo
        {
            // Inativo and IdLoja set AutoGenerateField to false, so generated forms omit them and
            // show only CodLoja and DescLoja, at orders 0 and 1.
            get
            {
                return this._Inativo;
            }
            set
            {
                if (this._Inativo != value)
                {
                    this._Inativo = value;
                }
            }
        }
        #endregion
    }
}

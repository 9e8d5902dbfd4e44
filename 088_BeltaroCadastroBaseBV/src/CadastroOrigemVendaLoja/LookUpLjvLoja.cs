/*
 * Carries one row of a store lookup for data-contract and XML serialization: a store id, a code, a
 * description and an economic group id, with the two ids together forming the key. Display,
 * Editable and StringLength annotations describe each field. FunctionalPoint strings tie each
 * property to an LJV_LOJA filter key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja {
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LJV_LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpLjvLoja {
        #region Primitive Properties
    
        /// <summary>
        /// IdLoja and IdGpecon both carry Key, so a row is identified by the pair. XmlElement with
        /// IsNullable writes a null id as a nil element rather than leaving it out.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        [Key]
        [DataMemberAttribute()]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = @"Id Loja", Description = @"", Order = 0, AutoGenerateField = false)]
        public Nullable<global::System.Int32> IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // The guard only skips assigning an equal value and raises nothing, so the setter
                // acts as a plain assignment. Nullable comparison treats two nulls as equal.
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }
        private Nullable<global::System.Int32> _IdLoja;
    
        /// <summary>
        /// Serialized as an XML attribute, so a null code produces no attribute. StringLength(20)
        /// caps it at 20 characters when validation runs.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cod Loja", Description = @"", Order = 1)]
        [StringLength(20)]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // String != compares contents, not references, so an equal copy is not assigned.
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }
        private string _CodLoja;
    
        /// <summary>
        /// Limited to 60 characters by StringLength.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Desc Loja", Description = @"", Order = 2)]
        [StringLength(60)]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }
        private string _DescLoja;
    
        /// <summary>
        /// The filter key passes through TBC_GRUPO_ECONOMICO, linking this id to
        /// LookUpTbcGrupoEconomico.IdGpecon, where the same id is a non-nullable int.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Key]
        [DataMemberAttribute()]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = @"Id Gpecon", Description = @"", Order = 3, AutoGenerateField = false)]
        public Nullable<global::System.Int32> IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
        private Nullable<global::System.Int32> _IdGpecon;

        #endregion

    }
}

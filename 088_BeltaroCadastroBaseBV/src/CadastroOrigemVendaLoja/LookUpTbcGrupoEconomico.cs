/*
 * Carries one economic group lookup row for serialization: an integer id and a description of at
 * most 60 characters, both written as XML attributes and data members. FunctionalPoint strings tie
 * each property to a TBC_GRUPO_ECONOMICO filter key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja {
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpTbcGrupoEconomico {
        #region Primitive Properties
    
        /// <summary>
        /// The id is a plain int, so an unset value serializes and keys as 0 rather than being
        /// absent. It is the only Key here. Unlike the store lookup's ids, it leaves
        /// AutoGenerateField at its default.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Key]
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código Grupo Econômico", Description = @"", Order = 0)]
        public int IdGpecon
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
        private int _IdGpecon;
    
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [DataMemberAttribute()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Desc Grupo Economico", Description = @"", Order = 1)]
        [StringLength(60)]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                // Setting the same description again leaves the field untouched, since string !=
                // compares contents.
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
        private string _DescGrupoEconomico;

        #endregion

    }
}

/*
 * Describes one TBC_GRUPO_ECONOMICO row as a serializable lookup record with an integer key and a
 * description, each property storing and returning its own backing field. Attributes supply
 * DataContract and XML serialization, DataAnnotations display and validation, and the
 * FunctionalPoint column each property filters on.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// Grupo Econômico
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdBeltaroLocal];EdmEntityName[TBC_GRUPO_ECONOMICO]")]

    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// Key backing field. The property is named IdBeltaroLocal, yet it filters on
        /// TBC_GRUPO_ECONOMICO.ID_GPECON, and the class Entities entry pairs the table with this
        /// property name.
        /// </summary>
        private int _IdBeltaroLocal;
        /// <summary>
        /// StringLength(60) limits the description only when DataAnnotations validation runs; the
        /// setter stores any length, and null stays null.
        /// </summary>
        private string _DescGrupoEconomico;

        /// <summary>
        ///ID
        /// </summary>
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdBeltaroLocal
        {
            // Unlike the hidden ids of the other lookups, this key has AutoGenerateField set to
            // true, so generated UI shows it.
            get
            {
                return this._IdBeltaroLocal;
            }
            set
            {
                // Because the key is a non-nullable int, it reads 0 until assigned, and the
                // comparison only skips rewriting an equal id.
                if ((this._IdBeltaroLocal != value))
                {
                    this._IdBeltaroLocal = value;
                }
            }
        }

        /// <summary>
        ///Desc Grupo Economico
        /// </summary>
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [DataMember]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // String != compares by content, so assigning an equal description keeps the
                // existing instance.
                if ((this._DescGrupoEconomico != value))
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }
    }
}

/*
 * Represents one economic group row of TBC_GRUPO_ECONOMICO as a lookup entry holding an integer id
 * and a description of up to 60 characters, both serialized as data members and XML attributes.
 * Setters store a value only when it differs from the current one.
 */
using System;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;
using Beltaro.Business.Common;


namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    /// <summary>
    /// Entidade: TBC_GRUPO_ECONOMICO
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Grupo Econômico];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        // Fields
        private System.Int32 _IdGpecon;
        private System.String _DescGrupoEconomico;

        #region Accessors

        /// <summary>
        /// Unlike the other lookups, the key IdGpecon is itself displayed, first and labeled as the
        /// group code, because AutoGenerateField is true. An unset id reads 0.
        /// </summary>
        [Key()]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public System.Int32 IdGpecon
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

        /// <summary>
        /// The description follows the id in display order, and the setter does not check its
        /// StringLength of 60.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public System.String DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }

        #endregion
    }
}

/*
 * Carries one TBC_GRUPO_ECONOMICO row for a lookup: the integer key IdGpecon and its description.
 * As in the store lookup, attributes set the serialization, display labels, order and
 * FunctionalPoint column mappings.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Ecoômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [DataContract(IsReference=false)]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// Setters store a value only when it differs from the current one, with no other effect.
        /// </summary>
        private int _IdGpecon;
        private string _DescGrupoEconomico;
        #region Propriedades de LookUpTbcGrupoEconomico

        /// <summary>
        /// Unlike the store lookup, this key is displayed: AutoGenerateField is true, and it
        /// appears first as the group code.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                if ((_IdGpecon != value))
                {
                    _IdGpecon = value;
                }
            }
        }

        /// <summary>
        /// StringLength(60) limits the description only where annotation validation is applied.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if ((_DescGrupoEconomico != value))
                {
                    _DescGrupoEconomico = value;
                }
            }
        }

        #endregion
    }
}

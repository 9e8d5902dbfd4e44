/*
 * Serializable lookup row for economic groups, holding the integer key IdGpecon and a description
 * of up to 60 characters, each mapped to a TBC_GRUPO_ECONOMICO column through FilterDataKey.
 */
using System;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico
{
    /// <summary>
    /// Classe de Look Up para TbcGrupoEconomico
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
	[FunctionalPoint(@"ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// Key of the lookup, serialized as an XML attribute and marked not editable for the
        /// functional point.
        /// </summary>
        private int _IdGpecon;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // Writes only when the value differs; no event is raised, so this acts like a
                // plain assignment.
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
        /// <summary>
        /// The 60-character limit comes from StringLength validation; this setter stores longer
        /// text unchanged.
        /// </summary>
        private string _DescGrupoEconomico;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
    }
}

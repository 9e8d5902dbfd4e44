/*
 * Holds one economic-group row for a lookup: an int key and a description of up to 60 characters.
 * Each value sits in a private field behind a property whose setter writes only when the value
 * changes, with no other effect. Both members are data-contract members and XML attributes.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    /// <summary>
    /// Entidade de BussinessView LookUpTbcGrupoEconomico da view LookUpTbcGrupoEconomicoTransportadoraView
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Grupo Econômico];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomicoTransportadora
    {
        /// <summary>
        /// A non-nullable int key, so a new instance reports 0 until it is set. Unlike a nullable
        /// key, XmlSerializer can write it directly as an attribute.
        /// </summary>
        private int _IdGpecon;
        /// <summary>
        /// Código
        /// </summary>        
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = @"", GroupName = @"", Order = 0, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
        /// <summary>
        /// StringLength(60) only informs validators; the setter accepts and stores longer strings.
        /// </summary>
        private string _DescGrupoEconomico;
        /// <summary>
        /// Descrição
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = @"", GroupName = @"", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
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

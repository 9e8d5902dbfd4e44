/*
 * Describes one economic-group row from TBC_GRUPO_ECONOMICO for a lookup, with an int id and a
 * description, built in the same field-plus-setter, attribute-driven pattern as the other lookup
 * entities.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo
{
    using System.Xml.Serialization;
    using System;
    using Beltaro.Business.Tools;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
	using System.Runtime.Serialization;
	
    /// <summary>
    /// Entidade Custom para view Look up de BV adquirentes
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable()]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        #region Custom Properties
        #region IdGpecon
        /// <summary>
        /// This key is non-nullable and has AutoGenerateField=true, so unlike the other lookups'
        /// ids it is displayed, labelled as the group code. An unset instance reads 0, and
        /// LookUpLjvLoja.IdGpeconLoja refers to the same column.
        /// </summary>
        private int _IdGpecon;
        [DataMember]
        [XmlAttribute]
        [Editable(allowEdit : true)]
        [Display(Name="Código do Grupo Econômico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [global::Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon { 
            get { return _IdGpecon; }
            set
            {
                if ((this._IdGpecon != value)) {
                    this._IdGpecon = value;
                }
            }
        }
        #endregion
        #region DescGrupoEconomico
        /// <summary>
        /// The description takes up to 60 characters, the same limit as the store and
        /// card-administrator descriptions.
        /// </summary>
        private string _DescGrupoEconomico;
        [DataMember]
        [XmlAttribute]
        [Editable(allowEdit : true)]
        [Display(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico { 
            get { return _DescGrupoEconomico; }
            set
            {
                if (this._DescGrupoEconomico != value) {
                    this._DescGrupoEconomico = value;
                }
            }
        }
        #endregion
        #endregion
    }
}

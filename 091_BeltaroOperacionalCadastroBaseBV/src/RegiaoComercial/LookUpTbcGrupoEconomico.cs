/*
 * Carries one economic group read from TBC_GRUPO_ECONOMICO as a serializable record: an int id and
 * a description. Each property only stores into its backing field, and attributes decide
 * serialization, identity, validation and display.
 */
using System; 
using System.ComponentModel; 
using System.ComponentModel.DataAnnotations; 
using System.Data.Common; 
using System.Data.Objects.DataClasses; 
using System.Xml; 
using System.Xml.Serialization; 
using System.Runtime.Serialization; 
using System.ServiceModel.DomainServices.Server; 
using Beltaro.Tools; 
using Beltaro.LinqExtensions; 
namespace Beltaro.Operacional.CadastroBase.BV.RegiaoComercial 
{
    #region LookUpTbcGrupoEconomico
    /// <summary>
    /// Unlike the region record, this FunctionalPoint text also lists Entities, pairing
    /// TBC_GRUPO_ECONOMICO with the IdGpecon property.
    /// </summary>
    [FunctionalPoint("ClassDescription[Grupo Econômico];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")] 
    [DataContract(IsReference = false)]
    [Serializable()] 
    public class LookUpTbcGrupoEconomico
    {
        #region Métodos

        #endregion

        #region Atributos

        /// <summary>
        /// A plain int, so an unset record has id 0 rather than null.
        /// </summary>
        private int _IdGpecon; 
        private string _DescGrupoEconomico; 
        #endregion

        #region Propriedades

        /// <summary>
        /// As a non-nullable int, this key can be an XmlSerializer attribute, and
        /// AutoGenerateField=true shows it in generated UI.
        /// </summary>
        [DataMember()]
        [Key()] 
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")] 
        public int IdGpecon 
        { 
            get { return _IdGpecon; } 
            set 
            { 
                // Assigning the current id, for example 7 over 7, skips the write and leaves the
                // value unchanged.
                if (_IdGpecon != value) 
                {
                    _IdGpecon = value; 
                } 
            } 
        } 

        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")] 
        public string DescGrupoEconomico 
        { 
            get { return _DescGrupoEconomico; } 
            set 
            { 
                // String != compares by value, so an equal description skips the write.
                if (_DescGrupoEconomico != value) 
                {
                    _DescGrupoEconomico = value; 
                } 
            } 
        } 
        #endregion
    }
    #endregion
} 

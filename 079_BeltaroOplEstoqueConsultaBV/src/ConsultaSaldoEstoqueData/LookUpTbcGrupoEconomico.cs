/*
 * Holds one economic group row for a lookup: an integer id that is the key and a description of up
 * to 60 characters, each in a private field behind a property. Attributes set data contract and
 * XML attribute serialization, display labels in order 0 and 1 and FunctionalPoint metadata.
 * Setters write only when the value changes.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Framework.BV;
    using Beltaro.Tools;

    /// <summary>
    /// Entities links TBC_GRUPO_ECONOMICO to IdGpecon, matching the key declared on that property.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// The key appears among generated fields because AutoGenerateField is true, and it reads 0
        /// until set.
        /// </summary>
        private int _IdGpecon;
        private string _DescGrupoEconomico;
    
    #region Primitive Properties

        #region IdGpecon

        /// <summary>
        /// Código do Grupo Econômico
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Código do Grupo Econômico", Description = @"", GroupName = @"", Order = 0, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")] 
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this.IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }
        #endregion


        #region DescGrupoEconomico

        /// <summary>
        /// Grupo Econômico
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Grupo Econômico", Description = @"", GroupName = @"", Order = 1, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")] 
        [StringLength(60)]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                // Compares with content equality; null and null count as equal, so assigning null
                // to an already null value does nothing.
                if (this._DescGrupoEconomico != value)
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }
        #endregion

    #endregion


    }
}

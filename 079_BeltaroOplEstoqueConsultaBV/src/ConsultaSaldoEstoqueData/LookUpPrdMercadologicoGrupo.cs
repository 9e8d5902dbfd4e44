/*
 * Holds one merchandising group row for a lookup: an integer id that is the key and a description,
 * each in a private field behind a property. The attributes give data contract and XML attribute
 * serialization, display labels in order 0 and 1, a 60-character limit on the description and
 * FunctionalPoint metadata for the framework.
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
    /// Unlike the store lookup, the class metadata has an Entities entry that ties
    /// PRD_MERCADOLOGICO_GRUPO to the IdPrdGrupoMercadologico property.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[Grupo Mercadológico];DisplayName[Grupo Mercadológico];Height[0];Width[0];Entities[PRD_MERCADOLOGICO_GRUPO:IdPrdGrupoMercadologico];EdmEntityName[PRD_MERCADOLOGICO_GRUPO]")]
    public class LookUpPrdMercadologicoGrupo
    {
        /// <summary>
        /// The single key; as an int it reads 0 before it is set, and it appears among generated
        /// fields because AutoGenerateField is true.
        /// </summary>
        private int _IdPrdGrupoMercadologico;
        private string _DescPrdGrupoMercadologico;
    
    #region Primitive Properties

        #region IdPrdGrupoMercadologico

        /// <summary>
        /// Código do Grupo Mercadológico
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Código do Grupo Mercadológico", Description = @"", GroupName = @"", Order = 0, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO]")] 
        public int IdPrdGrupoMercadologico
        {
            get
            {
                return this._IdPrdGrupoMercadologico;
            }
            set
            {
                if ((this.IdPrdGrupoMercadologico != value))
                {
                    this._IdPrdGrupoMercadologico = value;
                }
            }
        }
        #endregion


        #region DescPrdGrupoMercadologico

        /// <summary>
        /// Grupo Mercadológico
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Grupo Mercadológico", Description = @"", GroupName = @"", Order = 1, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO]")] 
        [StringLength(60)]
        public string DescPrdGrupoMercadologico
        {
            get
            {
                return this._DescPrdGrupoMercadologico;
            }
            set
            {
                // Writes only on a changed value; string != compares by content, not by instance.
                if (this._DescPrdGrupoMercadologico != value)
                {
                    this._DescPrdGrupoMercadologico = value;
                }
            }
        }
        #endregion

    #endregion


    }
}

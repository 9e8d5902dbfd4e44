/*
 * Defines a lookup row for the TBC_GRUPO_ECONOMICO entity: an economic group's description and its
 * id, each a property over a private field. The attributes set by-value serialization, a
 * single-column key on IdGpecon, a 60-character description limit and display order. No data
 * access happens here.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Business.Common;

    /// <summary>
    /// Both properties are data members written as XML attributes, with no reference tracking.
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {   
        #region "Attribut"
        private String _DescGrupoEconomico;
        private System.Int32 _IdGpecon;
        #endregion
    
        #region "Construtor"
        public LookUpTbcGrupoEconomico()
        {
        }
        #endregion


        #region "Properties"
        #region "DescGrupoEconomico"
        /// <summary>
        /// This describes the grouping.
        /// </summary>
        [DataMember]
        [DisplayAttribute(Name = "Grupo Econômico", GroupName="", Order=0, Description="", AutoGenerateField=true)]
        [StringLength(60)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [XmlAttribute]
        public String DescGrupoEconomico
        {
            get { return _DescGrupoEconomico;}
            set
            {
                // The description is not part of the key, so two rows with the same id but
                // different text count as one entity. The 60-character limit is checked only on
                // validation.
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
        #endregion
    
        #region "IdGpecon"
        /// <summary>
        /// A unique identifier generated to Grouping.
        /// </summary>
        [Key()]
        [DataMember]
        [DisplayAttribute(Name = "Código do Grupo Econômico", GroupName="", Order=1, Description="", AutoGenerateField=true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [XmlAttribute]
        public System.Int32 IdGpecon
        {
            // Unlike the ids in the other lookups, this one has AutoGenerateField true, so
            // generated UIs show it after the description.
            get { return _IdGpecon;}
            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
        #endregion
        #endregion


    }
}

/*
 * Carries one TBC_GRUPO_ECONOMICO lookup row with two members: a nullable integer key and a
 * description of up to 60 characters. The key is displayed first under the label "Código", and the
 * description follows at Order 1. Each setter checks for inequality before assigning to its field.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Entidade LookUpTbcGrupoEconomicoFilial
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Grupo Econômico];DisplayName[Grupo Econômico];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomicoFilial
    {
        #region "Atributos da Entidade"

        /// <summary>
        /// Null when no group is set. It is serialized as an XML element with xsi:nil="true"
        /// because XmlSerializer cannot place a Nullable&lt;int&gt; in an attribute.
        /// </summary>
        private Nullable<int> _IdGpecon;
        private String _DescGrupoEconomico;

        /// <summary>
        /// Identificador unico do registro
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [XmlElement(IsNullable = true)]
        [DataMember]
        [Key]
		[EditableAttribute(true)]	
        public Nullable<int> IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // This is a lifted comparison, so replacing 7 with null, or null with 7, counts as
                // a change.
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }
        /// <summary>
        /// Tamanho na tabela: 60         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]	
        [StringLengthAttribute(60)]
        public String DescGrupoEconomico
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

        #endregion // "Atributos da Entidade"

        #region "Construtores"

        /// <summary>
        /// Public parameterless constructor for XmlSerializer. Both fields start null.
        /// </summary>
        public LookUpTbcGrupoEconomicoFilial()
		{
		}
		
        #endregion
        
    }
}

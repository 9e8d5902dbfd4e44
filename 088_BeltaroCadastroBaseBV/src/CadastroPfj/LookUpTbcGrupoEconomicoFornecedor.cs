/*
 * Carries one TBC_GRUPO_ECONOMICO lookup row as an Int32 key and a description of up to 60
 * characters. The key is shown first under "Código", and the class string pairs
 * TBC_GRUPO_ECONOMICO with the property name IdGpecon. Both properties are simple wrappers whose
 * setters assign only when the value differs.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Entidade LookUpTbcGrupoEconomicoFornecedor
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Grupo Econômico];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomicoFornecedor
    {
        #region "Atributos da Entidade"

        /// <summary>
        /// Non-nullable, so a group is never absent. A new instance holds 0, and XmlSerializer
        /// writes IdGpecon="0" as an attribute.
        /// </summary>
        private Int32 _IdGpecon;
        private String _DescGrupoEconomico;

        /// <summary>
        /// Identificador unico do registro
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
        [Key]
		[EditableAttribute(true)]	
        public Int32 IdGpecon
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
                    // Stores any new text as given. The 60-character limit is checked only by
                    // DataAnnotations validation.
                    _DescGrupoEconomico = value;
                }
            }
        }

        #endregion // "Atributos da Entidade"

        #region "Construtores"

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. The fields start as 0 and
        /// null.
        /// </summary>
        public LookUpTbcGrupoEconomicoFornecedor()
		{
		}
		
        #endregion
        
    }
}

/*
 * Holds a TBC_GRUPO_ECONOMICO lookup row: the Int32 key IdGpecon and its description, each in a
 * private field behind a get/set pair that assigns only on change. It mirrors the first two
 * properties of LookUpGpeconFiltro. Here, though, IdGpecon is a non-nullable Int32, is written as
 * an XML attribute and is named in the class-level Entities value. LookUpGpeconFiltro uses
 * Nullable<Int32> and an XML element, and its Entities is <NONE>.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    /// <summary>
    /// Implementação de uma Look Up.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Look Up TBC_GRUPO_ECONOMICO", Entities = "TBC_GRUPO_ECONOMICO:IdGpecon", EdmEntityName="TBC_GRUPO_ECONOMICO", DisplayName = "Grupo Econômico")]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// Never null; a value not yet set reads as 0.
        /// </summary>
        private Int32 _IdGpecon;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "ID_GPECON", DisplayName = "IdGpecon", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public Int32 IdGpecon
        {
            get
            {
                return _IdGpecon;
            }

            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }

        #region Propriedades Não Persitidas

        private String _DescGrupoEconomico;
        /// <summary>
        /// The 60-character limit applies through DataAnnotations validation; the setter stores any
        /// length.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1)]
        [StringLength(60)]
        [FunctionalPoint(PropertyName = "DESC_GRUPO_ECONOMICO", DisplayName = "DescGrupoEconomico", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public String DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }

            set
            {
                // Ordinal comparison: setting "abc" over "ABC" counts as a change and is stored.
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
        #endregion Propriedades Não Persitidas
    }
}

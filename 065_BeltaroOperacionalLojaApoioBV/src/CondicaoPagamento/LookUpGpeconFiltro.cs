/*
 * Holds filter values for a lookup over TBC_GRUPO_ECONOMICO: a nullable group id, a description
 * and a nullable superior-group id. Each value is kept in a private backing field behind a get/set
 * pair, and values go in and out unchanged. The class and its properties carry DataContract and
 * DataMember attributes for DataContractSerializer, and Xml attributes for XmlSerializer.
 * DataAnnotations attributes give the key, display order and length rule, and a FunctionalPoint
 * attribute ties each property to a column path in FilterDataKey.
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
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Look Up TBC_GRUPO_ECONOMICO", Entities = "<NONE>", EdmEntityName="TBC_GRUPO_ECONOMICO", DisplayName = "Grupo Econômico")]
    public class LookUpGpeconFiltro
    {
        /// <summary>
        /// Null means no group id was given; a plain Int32 would instead default to 0.
        /// </summary>
        private Nullable<Int32> _IdGpecon;

        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Código de Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "ID_GPECON", DisplayName = "IdGpecon", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public Nullable<Int32> IdGpecon
        {
            get
            {
                return _IdGpecon;
            }

            set
            {
                // Nullable comparison: setting 7 over null compares unequal and stores 7, while
                // null over null compares equal and leaves the field as it is.
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }

        #region Propriedades Não Persitidas

        private String _DescGrupoEconomico;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo", Description = "", Order = 1)]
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
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }

        private Nullable<Int32> _IdGpeconSuperior;

        /// <summary>
        /// Marked Key alongside IdGpecon, and its FunctionalPoint PropertyName matches IdGpecon's;
        /// only FilterDataKey differs, naming a path through GPECON_SUPERIOR.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_GPECON", DisplayName = "IdGpeconSuperior", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "TBC_GRUPO_ECONOMICO.GPECON_SUPERIOR.ID_GPECON")]
        public Nullable<Int32> IdGpeconSuperior
        {
            get
            {
                return _IdGpeconSuperior;
            }

            set
            {
                if (_IdGpeconSuperior != value)
                {
                    _IdGpeconSuperior = value;
                }
            }
        }
        #endregion Propriedades Não Persitidas
    }
}

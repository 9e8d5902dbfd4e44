/*
 * LookUpTbcGrupoEconomico holds one TBC_GRUPO_ECONOMICO lookup row with two serialized properties:
 * the key IdGpecon and DescGrupoEconomico, limited to 60 characters. Both filter on
 * TBC_GRUPO_ECONOMICO columns directly.
 */
namespace Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm
{
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.Runtime.Serialization;
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Data.Entity;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=false)]
    [FunctionalPointAttribute(ClassDescription=@"", DisplayName=@"GRUPO ECONÔMICO", Height=@"0", Width=@"0", EdmEntityName=@"TBC_GRUPO_ECONOMICO")]
    [Serializable()]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// Backing fields; IdGpecon starts at 0 and DescGrupoEconomico at null.
        /// </summary>
        private int _IdGpecon;
        private string _DescGrupoEconomico;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Grupo Econômico", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            // The only key member here, and unlike the keys in the other lookups it has
            // AutoGenerateField=true, so generated UI shows it.
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Assigns only when the new value differs from the stored one.
                if ((_IdGpecon != value))
                {
                    _IdGpecon = value;
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Descrição", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [StringLengthAttribute(60)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            // Displayed as the second column (Order=1) after the key.
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                if ((_DescGrupoEconomico != value))
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
    }
}

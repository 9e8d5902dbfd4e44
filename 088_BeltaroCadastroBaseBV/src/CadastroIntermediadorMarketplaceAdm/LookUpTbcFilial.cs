/*
 * LookUpTbcFilial holds one TBC_FILIAL lookup row as a serializable data object, with IdFilialPfj
 * as its only key member. IdGpecon and DescGrupoEconomico filter through the
 * TBC_FILIAL.TBC_GRUPO_ECONOMICO relation, while CodigoFilial, IdFilialPfj and NomeFilial filter
 * on TBC_FILIAL columns directly.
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
    [FunctionalPointAttribute(ClassDescription=@"", DisplayName=@"FILIAL", Height=@"0", Width=@"0", EdmEntityName=@"TBC_FILIAL")]
    [Serializable()]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// Backing fields. IdGpecon is declared before the key field and holds 0 until set.
        /// </summary>
        private int _IdGpecon;
        private string _CodigoFilial;
        private int _IdFilialPfj;
        private string _NomeFilial;
        private string _DescGrupoEconomico;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Id Gpecon", Description=@"", Order=0, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Assigns only on change; for an int this is a plain value comparison.
                if ((_IdGpecon != value))
                {
                    _IdGpecon = value;
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Cód. Filial", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [StringLengthAttribute(18)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            // Shown in generated UI with Order=1 and an 18-character StringLength limit that
            // validators check, not this setter.
            get
            {
                return _CodigoFilial;
            }
            set
            {
                if ((_CodigoFilial != value))
                {
                    _CodigoFilial = value;
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Id Filial Pfj", Description=@"", Order=2, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            // The single KeyAttribute in this class, hidden from generated UI by
            // AutoGenerateField=false.
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                if ((_IdFilialPfj != value))
                {
                    _IdFilialPfj = value;
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Nome", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [StringLengthAttribute(60)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            // Shown in generated UI with a 60-character limit; its filter path is
            // TBC_FILIAL.NOME_FILIAL.
            get
            {
                return _NomeFilial;
            }
            set
            {
                if ((_NomeFilial != value))
                {
                    _NomeFilial = value;
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Desc Grupo Economico", Description=@"", Order=4, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
        [StringLengthAttribute(60)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            // Filters through TBC_FILIAL.TBC_GRUPO_ECONOMICO and is hidden from generated UI.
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

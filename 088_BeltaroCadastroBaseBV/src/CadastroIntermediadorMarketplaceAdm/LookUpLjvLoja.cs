/*
 * LookUpLjvLoja holds one LJV_LOJA lookup row as a serializable data object. It carries LJV_LOJA
 * fields plus branch and economic-group fields, and each property except DescGrupoEconomico has a
 * FilterDataKey path into LJV_LOJA or through its TBC_FILIAL relation. The properties wrap backing
 * fields with no validation or change notification, so all metadata lives in attributes.
 * DataMember and XmlAttribute mark what serializers emit, StringLength sets maximum text lengths,
 * and KeyAttribute on IdLoja, IdGpecon and IdFilialPfj makes those three the key members.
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
    [FunctionalPointAttribute(ClassDescription=@"", DisplayName=@"LOJA", Height=@"0", Width=@"0", EdmEntityName=@"LJV_LOJA")]
    [Serializable()]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// Backing fields for the properties below. The int fields start at 0 and the string fields
        /// at null until a setter runs.
        /// </summary>
        private string _DescLoja;
        private int _IdLoja;
        private string _CodLoja;
        private int _IdGpecon;
        /// <summary>
        /// This field and the next two back properties whose FilterDataKey paths run through
        /// LJV_LOJA.TBC_FILIAL rather than LJV_LOJA alone.
        /// </summary>
        private int _IdFilialPfj;
        private string _CodigoFilial;
        private string _NomeFilial;
        /// <summary>
        /// Backs the only property in this class whose FilterDataKey is null, so it has no filter
        /// path.
        /// </summary>
        private string _DescGrupoEconomico;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Nome", Description=@"", Order=0, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [StringLengthAttribute(60)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                // Assigns only when the value differs. For strings, != compares text, so setting
                // equal text again leaves the field as it is.
                if ((_DescLoja != value))
                {
                    _DescLoja = value;
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Id Loja", Description=@"", Order=1, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                if ((_IdLoja != value))
                {
                    _IdLoja = value;
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Cód. Loja", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [StringLengthAttribute(20)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            // StringLength(20) is a DataAnnotations rule that validators check, not this setter; a
            // longer value is stored as given.
            set
            {
                if ((_CodLoja != value))
                {
                    _CodLoja = value;
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Id Gpecon", Description=@"", Order=3, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"LJV_LOJA.ID_GPECON")]
        public int IdGpecon
        {
            // Second key member; its filter path is a column of LJV_LOJA itself, unlike
            // IdFilialPfj.
            get
            {
                return _IdGpecon;
            }
            set
            {
                if ((_IdGpecon != value))
                {
                    _IdGpecon = value;
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DisplayAttribute(Name=@"Id Filial Pfj", Description=@"", Order=4, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            // Third key member. Its filter path goes one relation deeper, to
            // LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ, like those of CodigoFilial and NomeFilial.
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
        [DisplayAttribute(Name=@"Codigo Filial", Description=@"", Order=5, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
        [StringLengthAttribute(18)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            // Limited to 18 characters, the same limit CodigoFilial has in LookUpTbcFilial.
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
        [DisplayAttribute(Name=@"Nome Filial", Description=@"", Order=6, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [StringLengthAttribute(60)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=@"LJV_LOJA.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            // Shown in generated UI (AutoGenerateField=true), although its data comes from the
            // related TBC_FILIAL row.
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
        [DisplayAttribute(Name=@"Desc Grupo Economico", Description=@"", Order=7, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
        [StringLengthAttribute(60)]
        [EditableAttribute(true)]
        [XmlAttributeAttribute()]
        [DataMemberAttribute()]
        [FunctionalPointAttribute(IsEditable=@"false", ObjectClass=@"TextBox", FilterDataKey=null)]
        public string DescGrupoEconomico
        {
            // Has no filter path (FilterDataKey=null) and is hidden from generated UI, but it is
            // still serialized like the other properties.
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

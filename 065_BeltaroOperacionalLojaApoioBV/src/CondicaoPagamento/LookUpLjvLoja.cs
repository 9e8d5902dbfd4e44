/*
 * Holds the fields of an LJV_LOJA lookup row: code and description strings, a nullable
 * IdBandeiraRede, the IdLoja, an inactive flag and IdGpeconLoj. Each value sits in a private field
 * behind a get/set pair that assigns only when the incoming value differs, with no other side
 * effects. Serialization (DataContract and Xml), DataAnnotations display, key and length rules,
 * and FunctionalPoint column paths are all declared through attributes. Three properties carry
 * Key, so a key read from these attributes spans three members.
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
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Loja", Entities = "<NONE>", EdmEntityName="LJV_LOJA", DisplayName = "Loja")]
    public class LookUpLjvLoja
    {
        #region Propriedades Não Persitidas
        /// <summary>
        /// StringLength(20) lets a 20-character code pass validation and fails a 21-character one;
        /// the setter itself does no check.
        /// </summary>
        private String _CodLoja;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código de Loja", Description = "", Order = 0)]
        [StringLength(20)]
        [FunctionalPoint(PropertyName = "COD_LOJA", DisplayName = "CodLoja", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.COD_LOJA")]
        public String CodLoja
        {
            get
            {
                return _CodLoja;
            }

            set
            {
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

        /// <summary>
        /// The description is capped at 60 characters by validation, not by the setter, which
        /// stores longer strings unchanged.
        /// </summary>
        private String _DescLoja;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 1)]
        [StringLength(60)]
        [FunctionalPoint(PropertyName = "DESC_LOJA", DisplayName = "DescLoja", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.DESC_LOJA")]
        public String DescLoja
        {
            get
            {
                return _DescLoja;
            }

            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Nullable here, unlike IdBandeiraRede in LookUpLjvOperacaoVenda, so null can mean no
        /// value, while that class falls back to 0.
        /// </summary>
        private Nullable<Int32> _IdBandeiraRede;

        /// <summary>
        /// Written as an XML element, while the non-nullable members below use attributes;
        /// XmlSerializer does not accept Nullable&lt;T&gt; on an XmlAttribute.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_BANDEIRA_REDE", DisplayName = "IdBandeiraRede", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Nullable<Int32> IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }

            set
            {
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }

        private Int32 _IdLoja;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_LOJA", DisplayName = "IdLoja", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.ID_LOJA")]
        public Int32 IdLoja
        {
            get
            {
                return _IdLoja;
            }

            set
            {
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        /// <summary>
        /// Defaults to false; its FunctionalPoint ObjectClass shows it as a CheckBox.
        /// </summary>
        private Boolean _Inativo;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "INATIVO", DisplayName = "Inativo", AutoGenerateProperty = false, ObjectClass = ObjectClass.CheckBox, FilterDataKey = "LJV_LOJA.INATIVO")]
        public Boolean Inativo
        {
            get
            {
                return _Inativo;
            }

            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }

        /// <summary>
        /// FilterDataKey reaches ID_GPECON through TBC_GRUPO_ECONOMICO from LJV_LOJA. As an Int32,
        /// an unset value reads as 0 rather than null, unlike IdGpecon in LookUpGpeconFiltro.
        /// </summary>
        private Int32 _IdGpeconLoj;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_GPECON", DisplayName = "IdGpeconLoj", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public Int32 IdGpeconLoj
        {
            get
            {
                return _IdGpeconLoj;
            }

            set
            {
                if (_IdGpeconLoj != value)
                {
                    _IdGpeconLoj = value;
                }
            }
        }
        #endregion Propriedades Não Persitidas
    }
}

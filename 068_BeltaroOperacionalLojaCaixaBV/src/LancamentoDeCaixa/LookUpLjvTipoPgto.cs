/*
 * Holds one row of a payment-type lookup as a flat object. It serializes through DataContract and
 * XmlSerializer and carries data annotations for display order and length validation. Each
 * property stores straight into its backing field. LxIdTipoPgto is the only [Key], and the
 * FunctionalPoint strings link the class to LJV_TIPO_PGTO and each property to a FilterDataKey
 * column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
    /// <summary>
    /// IsReference = false makes DataContract serialization write instances by value, without
    /// object ids. The class-level FunctionalPoint names LJV_TIPO_PGTO as its EDM entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_TIPO_PGTO];DisplayName[Tipo de Pagamento];Height[0];Width[0];EdmEntityName[LJV_TIPO_PGTO]")]
    public class LookUpLjvTipoPgto
    {
        /// <summary>
        /// Backing field for SiglaTipoPgto
        /// </summary>
        private string _SiglaTipoPgto;

        /// <summary>
        /// Retorna ou Seta a informação de SiglaTipoPgto
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla",
        Description = "",
        Order = 0,
        AutoGenerateField = true,
        GroupName = "")]
        [StringLength(2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.SIGLA_TIPO_PGTO]")]
        public string SiglaTipoPgto
        {
            // StringLength(2) limits the sigla to two characters, but only when data annotations
            // are validated; the setter accepts any string. Order 0 puts it first on display.
            get
            {
                return _SiglaTipoPgto;
            }
            set
            {
                if (_SiglaTipoPgto != value)
                {
                    _SiglaTipoPgto = value;
                }
            }
        }

        /// <summary>
        /// Backing field for DescTipoPgto
        /// </summary>
        private string _DescTipoPgto;

        /// <summary>
        /// Retorna ou Seta a informação de DescTipoPgto
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Pagamento",
        Description = "",
        Order = 1,
        AutoGenerateField = true,
        GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
        public string DescTipoPgto
        {
            // The description is capped at 60 characters by annotation validation and is shown
            // second.
            get
            {
                return _DescTipoPgto;
            }
            set
            {
                if (_DescTipoPgto != value)
                {
                    _DescTipoPgto = value;
                }
            }
        }

        /// <summary>
        /// Backing field for LxIdTipoPgto
        /// </summary>
        private Nullable<byte> _LxIdTipoPgto;

        /// <summary>
        /// Retorna ou Seta a informação de LxIdTipoPgto
        /// </summary>
        [DataMember]
        [Key()]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "Lx Id Tipo Pgto",
        Description = "",
        Order = 2,
        AutoGenerateField = false,
        GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
        public Nullable<byte> LxIdTipoPgto
        {
            // This is the key, yet it is a nullable byte, so an instance may have no id.
            // XmlElement(IsNullable = true) writes null as an element marked xsi:nil rather than
            // omitting it; an attribute could not hold a Nullable value. AutoGenerateField = false
            // hides it from generated fields.
            get
            {
                return _LxIdTipoPgto;
            }
            set
            {
                // The lifted != treats two nulls as equal and null versus any byte as different.
                if (_LxIdTipoPgto != value)
                {
                    _LxIdTipoPgto = value;
                }
            }
        }

        /// <summary>
        /// Backing field for Inativo
        /// </summary>
        private bool _Inativo;

        /// <summary>
        /// Retorna ou Seta a informação de Inativo
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo",
        Description = "",
        Order = 3,
        AutoGenerateField = false,
        GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_TIPO_PGTO.INATIVO]")]
        public bool Inativo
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
    }
}

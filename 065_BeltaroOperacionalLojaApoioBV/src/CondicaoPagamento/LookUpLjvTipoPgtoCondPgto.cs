/*
 * Carries an LJV_TIPO_PGTO lookup row: a byte key, a description of at most 60 characters and an
 * inactive flag, each in a private field behind a get/set pair. Its properties match
 * LookUpLjvTipoPgtoParcela field for field and differ only in display names and the class
 * description. Attributes alone carry the serialization, display and validation rules.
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
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Condição Tipo Pagamento", Entities = "<NONE>", EdmEntityName="LJV_TIPO_PGTO", DisplayName = "Meio de Pagamento")]
    public class LookUpLjvTipoPgtoCondPgto
    {
        /// <summary>
        /// A byte key holds only 0 to 255, so ids above 255 cannot be represented; when unset it is
        /// 0.
        /// </summary>
        private byte _LxIdTipoPgto;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Tipo Pagamento", Description = "", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "LX_ID_TIPO_PGTO", DisplayName = "LxIdTipoPgto", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_TIPO_PGTO.LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto
        {
            get
            {
                return _LxIdTipoPgto;
            }

            set
            {
                // Byte comparison: setting 3 over 3 leaves the field untouched, while setting 4
                // over 3 stores 4.
                if (_LxIdTipoPgto != value)
                {
                    _LxIdTipoPgto = value;
                }
            }
        }

        #region Propriedades Não Persitidas
        private string _DescTipoPgto;
        /// <summary>
        /// Validation rejects a description of 61 or more characters; null and empty strings pass
        /// StringLength.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Meio de Pagamento", Description = "", Order = 1)]
        [StringLength(60)]
        [FunctionalPoint(PropertyName = "DESC_TIPO_PGTO", DisplayName = "DescTipoPgto", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
        public string DescTipoPgto
        {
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

        private Boolean _Inativo;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "INATIVO", DisplayName = "Inativo", AutoGenerateProperty = false, ObjectClass = ObjectClass.CheckBox, FilterDataKey = "LJV_TIPO_PGTO.INATIVO")]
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
        #endregion Propriedades Não Persitidas
    }
}

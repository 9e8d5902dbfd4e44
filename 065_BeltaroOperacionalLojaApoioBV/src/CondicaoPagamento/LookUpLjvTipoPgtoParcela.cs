/*
 * Holds an LJV_TIPO_PGTO lookup row described as Parcela Tipo Pagamento: the byte key
 * LxIdTipoPgto, a description and an inactive flag. Each value is stored in a private field
 * through a setter that writes only on change. Its shape matches LookUpLjvTipoPgtoCondPgto, but
 * the description is labeled Tipo de Pagamento instead of Meio de Pagamento. Attributes declare
 * the serialization, key, display and length rules, and the class holds no other logic.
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
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Parcela Tipo Pagamento", Entities = "<NONE>", EdmEntityName="LJV_TIPO_PGTO", DisplayName = "Parcela Tipo Pagamento")]
    public class LookUpLjvTipoPgtoParcela
    {
        /// <summary>
        /// The byte range is 0 to 255. The property reads 0 when never set, which is also a
        /// storable id value.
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
                if (_LxIdTipoPgto != value)
                {
                    _LxIdTipoPgto = value;
                }
            }
        }

        #region Propriedades Não Persitidas
        private String _DescTipoPgto;
        /// <summary>
        /// Serialized as an XML attribute; XmlSerializer leaves a null description out of the
        /// output rather than writing it empty.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Pagamento", Description = "", Order = 1)]
        [StringLength(60)]
        [FunctionalPoint(PropertyName = "DESC_TIPO_PGTO", DisplayName = "DescTipoPgto", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_TIPO_PGTO.DESC_TIPO_PGTO")]
        public String DescTipoPgto
        {
            get
            {
                return _DescTipoPgto;
            }

            set
            {
                // C# string inequality is ordinal and case-sensitive, so setting "abc" over "ABC"
                // counts as a change and is stored.
                if (_DescTipoPgto != value)
                {
                    _DescTipoPgto = value;
                }
            }
        }

        private Boolean _Inativo;
        /// <summary>
        /// Defaults to false; its ObjectClass shows it as a CheckBox.
        /// </summary>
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

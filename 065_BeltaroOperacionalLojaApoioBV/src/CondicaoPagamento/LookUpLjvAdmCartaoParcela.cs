/*
 * Carries one row of the LJV_ADM_CARTAO lookup as plain data: a short key, a description limited
 * to 60 characters and an inactive flag. Each value is kept in a private field behind a get/set
 * pair. Attributes on the class and its properties drive DataContractSerializer and XmlSerializer
 * output, DataAnnotations display and validation, and the FunctionalPoint mapping to column paths.
 * The class itself runs no logic beyond storing values.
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
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Adm Cartão Parcela", Entities = "<NONE>", EdmEntityName="LJV_ADM_CARTAO", DisplayName = "Adm Cartão Parcela")]
    public class LookUpLjvAdmCartaoParcela
    {
        /// <summary>
        /// Int16 holds -32768 to 32767, and values outside that range cannot be stored here. As a
        /// non-nullable value it reads 0 when never set, so 0 cannot be told apart from an unset
        /// key.
        /// </summary>
        private Int16 _IdAdmCartao;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Adm Cartão", Description = "", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_ADM_CARTAO", DisplayName = "IdAdmCartao", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_ADM_CARTAO.ID_ADM_CARTAO")]
        public Int16 IdAdmCartao
        {
            get
            {
                return _IdAdmCartao;
            }

            set
            {
                if (_IdAdmCartao != value)
                {
                    _IdAdmCartao = value;
                }
            }
        }

        #region Propriedades Não Persitidas
        private String _DescAdmCartao;
        /// <summary>
        /// StringLength(60) makes DataAnnotations validation fail for 61 or more characters; null
        /// passes, since the attribute accepts null.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cartão", Description = "", Order = 1)]
        [StringLength(60)]
        [FunctionalPoint(PropertyName = "DESC_ADM_CARTAO", DisplayName = "DescAdmCartao", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_ADM_CARTAO.DESC_ADM_CARTAO")]
        public String DescAdmCartao
        {
            get
            {
                return _DescAdmCartao;
            }

            set
            {
                if (_DescAdmCartao != value)
                {
                    _DescAdmCartao = value;
                }
            }
        }

        /// <summary>
        /// Defaults to false, so an object built without setting it reads as not Inativo.
        /// </summary>
        private Boolean _Inativo;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "INATIVO", DisplayName = "Inativo", AutoGenerateProperty = false, ObjectClass = ObjectClass.CheckBox, FilterDataKey = "LJV_ADM_CARTAO.INATIVO")]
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

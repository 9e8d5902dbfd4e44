/*
 * Holds an LJV_OPERACAO_VENDA lookup row: operation code and description, the operation id, a
 * nullable IdGpecon and an IdBandeiraRede. The class-level FunctionalPoint names IdOperacaoVenda
 * in its Entities value, and it is the one property marked Key. Each property stores to a private
 * field through a setter that assigns only on change. Attributes declare serialization, display
 * order and validation limits, and nothing else happens in the class.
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
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Look Up LJV_OPERACAO_VENDA", Entities = "LJV_OPERACAO_VENDA:IdOperacaoVenda", EdmEntityName="LJV_OPERACAO_VENDA", DisplayName = "Operação de Venda")]
    public class LookUpLjvOperacaoVenda
    {
        #region Propriedades Não Persitidas
        /// <summary>
        /// StringLength(10): a 10-character code validates and an 11-character one does not; the
        /// limit applies only where DataAnnotations validation runs.
        /// </summary>
        private String _CodOperacao;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Operação de Venda", Description = "", Order = 0)]
        [StringLength(10)]
        [FunctionalPoint(PropertyName = "COD_OPERACAO", DisplayName = "CodOperacao", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_OPERACAO_VENDA.COD_OPERACAO")]
        public String CodOperacao
        {
            get
            {
                return _CodOperacao;
            }

            set
            {
                if (_CodOperacao != value)
                {
                    _CodOperacao = value;
                }
            }
        }

        /// <summary>
        /// Display Order 1 puts the description right after the code (Order 0) in generated
        /// displays.
        /// </summary>
        private String _DescOperacao;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação de Venda", Description = "", Order = 1)]
        [StringLength(60)]
        [FunctionalPoint(PropertyName = "DESC_OPERACAO", DisplayName = "DescOperacao", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_OPERACAO_VENDA.DESC_OPERACAO")]
        public String DescOperacao
        {
            get
            {
                return _DescOperacao;
            }

            set
            {
                if (_DescOperacao != value)
                {
                    _DescOperacao = value;
                }
            }
        }

        /// <summary>
        /// The only member marked Key in this class, and the one named in the class-level Entities
        /// value; it is 0 if never set.
        /// </summary>
        private Int32 _IdOperacaoVenda;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao Venda", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_OPERACAO_VENDA", DisplayName = "IdOperacaoVenda", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
        public Int32 IdOperacaoVenda
        {
            get
            {
                return _IdOperacaoVenda;
            }

            // Assigning 5 over 5 skips the write; assigning 0 over 5 stores 0.
            set
            {
                if (_IdOperacaoVenda != value)
                {
                    _IdOperacaoVenda = value;
                }
            }
        }

        /// <summary>
        /// Not marked Key, unlike IdGpecon in LookUpGpeconFiltro; its FilterDataKey reaches it
        /// through GPECON_FILTRO.
        /// </summary>
        private Nullable<Int32> _IdGpecon;

        /// <summary>
        /// Uses XmlElement because the type is Nullable&lt;Int32&gt;, which XmlSerializer cannot
        /// write as an attribute.
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_GPECON", DisplayName = "IdGpecon", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_OPERACAO_VENDA.GPECON_FILTRO.ID_GPECON")]
        public Nullable<Int32> IdGpecon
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

        /// <summary>
        /// A plain Int32 whose FilterDataKey goes through TBC_BANDEIRA_REDE. An unset value
        /// serializes as 0, whereas LookUpLjvLoja keeps the same column as nullable.
        /// </summary>
        private Int32 _IdBandeiraRede;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_BANDEIRA_REDE", DisplayName = "IdBandeiraRede", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_OPERACAO_VENDA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Int32 IdBandeiraRede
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
        #endregion Propriedades Não Persitidas
    }
}

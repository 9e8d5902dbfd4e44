/*
 * Maps one row of LJV_LANCAMENTO_TIPO into a serializable object holding only its id and
 * description, both read straight from that entity with no relation path. The setters just store
 * the incoming value, so the object is a passive carrier whose behaviour comes from its
 * attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(ClassDescription = "Look Up LJV_LANCAMENTO_TIPO", DisplayName = "Tipo de Lançamento", Height = "0", Width = "0", EdmEntityName = "LJV_LANCAMENTO_TIPO")]
    public class LookUpLjvLancamentoTipo
    {
        #region IdLancamentoTipo
        /// <summary>
        /// The Int16 key limits ids to the range -32768 to 32767. It has an empty Display Name and
        /// AutoGenerateField = false, so generated layouts show only the description.
        /// </summary>
        private Int16 _IdLancamentoTipo;
        
        /// <summary>
        /// Identificador do Tipo do Lançamento da Loja
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO")]
        public Int16 IdLancamentoTipo
        {
            get
            {
                return _IdLancamentoTipo;
            }
            set
            {
                if (_IdLancamentoTipo != value)
                {
                    _IdLancamentoTipo = value;
                }
            }
        }
        #endregion IdLancamentoTipo
        
        #region DescLancamento
        /// <summary>
        /// StringLength limits the description to 60 characters, but only when a validator runs,
        /// not in the setter.
        /// </summary>
        private String _DescLancamento;
        
        /// <summary>
        /// Descrição do Lançamento na Loja
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Lançamento", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint(IsEditable = "false", ObjectClass = "TextBox", FilterDataKey = "LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO")]
        public String DescLancamento
        {
            get
            {
                return _DescLancamento;
            }
            set
            {
                if (_DescLancamento != value)
                {
                    _DescLancamento = value;
                }
            }
        }
        #endregion DescLancamento
    }
}

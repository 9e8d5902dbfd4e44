/*
 * Represents one LNF_CONDICAO_PAGAMENTO lookup row as a payment-condition code, its description
 * and a nullable integer key. Each property only reads or writes its own private field, with no
 * logic across members, so callers can fill them in any order. DataAnnotations give the lengths
 * (10 and 60), the display order and the key. Serializable, DataContract and XML attributes fix
 * how the object is serialized.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Entidade LookUpLnfCondicaoPagamento
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Condição de Pagamento];Height[0];Width[0];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
    public class LookUpLnfCondicaoPagamento
    {
        #region "Atributos da Entidade"

        /// <summary>
        /// Up to 10 characters under StringLength validation. The FilterDataKey holds the column as
        /// the literal CODIGO_COND_PAGTO, so renaming this property does not change that key
        /// string.
        /// </summary>
        private String _CodigoCondPagto;
        private String _DescCondicaoPgto;
        /// <summary>
        /// Null means no key. When null, XmlSerializer writes it as an element with xsi:nil="true",
        /// since an attribute cannot carry a Nullable&lt;int&gt;.
        /// </summary>
        private Nullable<int> _IdCondicaoPagamento;

        /// <summary>
        /// Tamanho na tabela: 10         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
        [Display(Name = "Código da Condição de Pagamento", Description = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(10)]
        public String CodigoCondPagto
        {
            get { return _CodigoCondPagto; }
            set
            {
                if (_CodigoCondPagto != value)
                {
                    _CodigoCondPagto = value;
                }
            }
        }
        /// <summary>
        /// Tamanho na tabela: 60         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
        [Display(Name = "Condição de Pagamento", Description = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(60)]
        public String DescCondicaoPgto
        {
            get { return _DescCondicaoPgto; }
            set
            {
                if (_DescCondicaoPgto != value)
                {
                    _DescCondicaoPgto = value;
                }
            }
        }
        /// <summary>
        /// Identificador unico do registro
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
        [Display(Name = "id", Description = "", Order = 2)]
        [XmlElement(IsNullable = true)]
        [DataMember]
        [Key]
		[EditableAttribute(true)]	
        public Nullable<int> IdCondicaoPagamento
        {
            get { return _IdCondicaoPagamento; }
            set
            {
                // This is a lifted comparison on Nullable<int>. null != null is false and null !=
                // 3 is true, so setting null over 3 stores null.
                if (_IdCondicaoPagamento != value)
                {
                    _IdCondicaoPagamento = value;
                }
            }
        }

        #endregion // "Atributos da Entidade"

        #region "Construtores"

        public LookUpLnfCondicaoPagamento()
		{
		}
		
        #endregion
        
    }
}

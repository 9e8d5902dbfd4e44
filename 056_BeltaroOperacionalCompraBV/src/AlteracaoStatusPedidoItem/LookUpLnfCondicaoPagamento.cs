/*
 * Carries one payment-condition row from the LNF_CONDICAO_PAGAMENTO entity, its code, description
 * and id, as a plain object that DataContractSerializer, XmlSerializer and binary formatting can
 * write. Only the attributes tie it to the data model: FunctionalPoint strings name the source
 * columns, StringLength sets limits, Display sets order and visibility, and [Key] marks the id.
 * The properties are independent field-backed values with no logic beyond a change check in each
 * setter.
 */
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
    /// <summary>
    /// Look Up LNF_CONDICAO_PAGAMENTO
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Condição de Pagamento];Height[0];Width[0];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpLnfCondicaoPagamento
    {
        #region Fields

        /// <summary>
        /// _CodigoCondPagto
        /// </summary>
        private string _CodigoCondPagto;

        /// <summary>
        /// _DescCondicaoPgto
        /// </summary>
        private string _DescCondicaoPgto;

        /// <summary>
        /// _IdCondicaoPagamento
        /// </summary>
        private int? _IdCondicaoPagamento;

        #endregion Fields

        /// <summary>
        /// Código da Condição de Pagamento
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Código da Condição de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
        [StringLength(10)]
        public string CodigoCondPagto
        {
            // Display Order 0 with AutoGenerateField true makes this code the first generated
            // field, followed by the description at Order 1.
            get
            {
                return this._CodigoCondPagto;
            }

            set
            {
                // String != compares by value, so "30D" replacing an equal "30D" from another
                // instance keeps the stored reference, while null to "" still counts as a change.
                if (this._CodigoCondPagto != value)
                {
                    this._CodigoCondPagto = value;
                }
            }
        }

        /// <summary>
        /// Condição de Pagamento
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Condição de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
        [StringLength(60)]
        public string DescCondicaoPgto
        {
            get
            {
                return this._DescCondicaoPgto;
            }

            set
            {
                // The StringLength(60) rule is metadata only: this setter stores longer text, and
                // the limit is enforced only where DataAnnotations validation runs.
                if (this._DescCondicaoPgto != value)
                {
                    this._DescCondicaoPgto = value;
                }
            }
        }

        /// <summary>
        /// Id Condicao Pagamento
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")]
        public int? IdCondicaoPagamento
        {
            // The single [Key] here is nullable, so an instance whose id was never set has a null
            // key; it is serialized as an XML element because XmlSerializer cannot put a
            // Nullable<T> in an attribute.
            get
            {
                return this._IdCondicaoPagamento;
            }

            set
            {
                // With lifted != the null to 12 step assigns and 12 to 12 is skipped; either way
                // the field ends equal to the value given.
                if (this._IdCondicaoPagamento != value)
                {
                    this._IdCondicaoPagamento = value;
                }
            }
        }
    }
}

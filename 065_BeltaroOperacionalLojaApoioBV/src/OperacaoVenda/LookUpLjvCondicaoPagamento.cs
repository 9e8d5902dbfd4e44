/*
 * Describes one payment-condition row for a lookup on LJV_CONDICAO_PAGAMENTO. It has an id key, a
 * code and description shown to the user, and two hidden nullable ids reached through related
 * tables. Those two filter-key paths follow the same navigations that
 * GetLjvOperacaoVendaCondPgtoByEntitySearch reads for its fields of the same names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
    /// <summary>
    /// Implementação de uma Look Up.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Look Up LJV_CONDICAO_PAGAMENTO", Entities = "<NONE>", EdmEntityName = "LJV_CONDICAO_PAGAMENTO", DisplayName = "Condição de Pagamento")]
    public class LookUpLjvCondicaoPagamento
    {
        /// <summary>
        /// The id is the Key but has AutoGenerateField false, so generated grids and forms leave it
        /// out while it still identifies the row. An unset value is 0.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_CONDICAO_PAGAMENTO", DisplayName = "IdCondicaoPagamento", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public int IdCondicaoPagamento { get; set; }

        /// <summary>
        /// Validation limits the code to 10 characters; the auto-property itself accepts longer or
        /// null text.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), StringLength(10)]
        [Display(Name = "Código da Forma de Pagamento", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "CODIGO_COND_PAGTO", DisplayName = "CodigoCondPagto", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto { get; set; }

        /// <summary>
        /// The description is capped at 40 characters, a narrower limit than the 60 on the
        /// client-type and economic-group descriptions.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), StringLength(40)]
        [Display(Name = "Forma de Pagamento", Description = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "DESC_CONDICAO_PGTO", DisplayName = "DescCondicaoPgto", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto { get; set; }

        /// <summary>
        /// This is an XmlElement because XmlSerializer cannot write a Nullable&lt;int&gt; as an XML
        /// attribute. The filter path reaches the group through GPECON_FILTRO, not through a direct
        /// column.
        /// </summary>
        [DataMember, XmlElement, Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_GPECON", DisplayName = "IdGpeconCondicaoPagamento", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_CONDICAO_PAGAMENTO.GPECON_FILTRO.ID_GPECON")]
        public Nullable<int> IdGpeconCondicaoPagamento { get; set; }

        /// <summary>
        /// Hidden like the group id. The path goes through TBC_BANDEIRA_REDE, and the payment-line
        /// projection reads that same path but casts it to a non-nullable int.
        /// </summary>
        [DataMember, XmlElement, Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_BANDEIRA_REDE", DisplayName = "IdBandeiraRede", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "LJV_CONDICAO_PAGAMENTO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Nullable<int> IdBandeiraRede { get; set; }
    }
}

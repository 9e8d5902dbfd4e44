// The properties of the order view (GalralioPedido) of the order-products screen whose fields GalralioPedido.cs declares
// and no piece exposes: the header's columns and joined descriptions (data keys on GALRALIO_PEDIDO), the screen-only
// values the service fills (criticism counts, quick typing, history) and the detail lists of the composition.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public partial class GalralioPedido
    {
        /// <summary>
        /// AplicarStatusItens is a plain bool that is not bound to any column: its EdmKey and
        /// FilterDataKey are "0" and ExcludedAsFilter is true, so it cannot be used as a query
        /// filter. IsNull[false] matches its non-nullable type, and it reads false until something
        /// sets it.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "AplicarStatusItens", EmitDefaultValue = true)]
        [Display(Name = "AplicarStatusItens", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public bool AplicarStatusItens
        {
            get { return _AplicarStatusItens; }
            // Every scalar setter here follows the same four steps, and the equality check guards
            // all of them. Assigning the current value does nothing: no validation and no notices.
            // For example, false to true runs validation, the changing notice, the store and the
            // changed notice, while true to true runs none. ValidateProperty runs before anything
            // else, so if it throws, the field keeps its old value and no notice is raised. The
            // changing notice is raised while the field still holds the old value.
            set { if (_AplicarStatusItens != value) { ValidateProperty("AplicarStatusItens", value); RaiseDataMemberChanging("AplicarStatusItens"); _AplicarStatusItens = value; RaiseDataMemberChanged("AplicarStatusItens"); } }
        }

        /// <summary>
        /// CodDeposito is a code but, unlike CodLoja or CodigoFornecedor, it has no join path:
        /// EdmKey and FilterDataKey are "0" and it is excluded as a filter. The same holds for its
        /// partner DescDeposito, so neither can narrow a query.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [Display(Name = "CodDeposito", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public string CodDeposito
        {
            get { return _CodDeposito; }
            // String inequality is ordinal and case-sensitive. Replacing null with "" counts as a
            // change and raises both notices, and so does replacing "A1" with "a1". Setting the
            // same text again is skipped.
            set { if (_CodDeposito != value) { ValidateProperty("CodDeposito", value); RaiseDataMemberChanging("CodDeposito"); _CodDeposito = value; RaiseDataMemberChanged("CodDeposito"); } }
        }

        /// <summary>
        /// CodigoCondPagto is bound through a path that starts at the root table GALRALIO_PEDIDO,
        /// goes through the LNF_CONDICAO_PAGAMENTO join and ends at the column CODIGO_COND_PAGTO.
        /// As with every bound property in this class, FilterDataKey and EdmKey carry the same
        /// path. DescCondicaoPgto reads another column of the same join.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "CodigoCondPagto", EmitDefaultValue = true)]
        [Display(Name = "CodigoCondPagto", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
        public string CodigoCondPagto
        {
            get { return _CodigoCondPagto; }
            // The setter stores only the code and never touches DescCondicaoPgto. After the code
            // changes, the old description stays in place until something assigns a new one.
            set { if (_CodigoCondPagto != value) { ValidateProperty("CodigoCondPagto", value); RaiseDataMemberChanging("CodigoCondPagto"); _CodigoCondPagto = value; RaiseDataMemberChanged("CodigoCondPagto"); } }
        }

        /// <summary>
        /// CodigoFilial is bound through the TBC_FILIAL join off GALRALIO_PEDIDO and is usable as a
        /// filter. Strings are reference types, so it starts as null.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [Display(Name = "CodigoFilial", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.TBC_FILIAL.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get { return _CodigoFilial; }
            set { if (_CodigoFilial != value) { ValidateProperty("CodigoFilial", value); RaiseDataMemberChanging("CodigoFilial"); _CodigoFilial = value; RaiseDataMemberChanged("CodigoFilial"); } }
        }

        /// <summary>
        /// CodigoFornecedor is bound through the TBC_FORNECEDOR join. It is nullable and can be
        /// filtered like the other joined codes.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "CodigoFornecedor", EmitDefaultValue = true)]
        [Display(Name = "CodigoFornecedor", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_FORNECEDOR.CODIGO_FORNECEDOR")]
        public string CodigoFornecedor
        {
            get { return _CodigoFornecedor; }
            set { if (_CodigoFornecedor != value) { ValidateProperty("CodigoFornecedor", value); RaiseDataMemberChanging("CodigoFornecedor"); _CodigoFornecedor = value; RaiseDataMemberChanged("CodigoFornecedor"); } }
        }

        /// <summary>
        /// CodLoja comes from the LJV_LOJA join. DescLoja reads the same join, and DescBandeiraRede
        /// goes one hop further from it, so these three share a store lookup without any setter
        /// keeping them in step.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [Display(Name = "CodLoja", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get { return _CodLoja; }
            set { if (_CodLoja != value) { ValidateProperty("CodLoja", value); RaiseDataMemberChanging("CodLoja"); _CodLoja = value; RaiseDataMemberChanged("CodLoja"); } }
        }

        /// <summary>
        /// CodSku is unbound ("0" keys, excluded as a filter). It is separate from DigitacaoSKU,
        /// which is also unbound, and neither setter copies into the other.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [Display(Name = "CodSku", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public string CodSku
        {
            get { return _CodSku; }
            set { if (_CodSku != value) { ValidateProperty("CodSku", value); RaiseDataMemberChanging("CodSku"); _CodSku = value; RaiseDataMemberChanged("CodSku"); } }
        }

        /// <summary>
        /// CodTabelaPreco and DescTabelaPreco both resolve through the PRD_TABELA_PRECO join: one
        /// takes the code column and the other the description column.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [Display(Name = "CodTabelaPreco", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        public string CodTabelaPreco
        {
            get { return _CodTabelaPreco; }
            set { if (_CodTabelaPreco != value) { ValidateProperty("CodTabelaPreco", value); RaiseDataMemberChanging("CodTabelaPreco"); _CodTabelaPreco = value; RaiseDataMemberChanged("CodTabelaPreco"); } }
        }

        /// <summary>
        /// CriticasQtdInseridos is the first of three unbound nullable decimal counts of
        /// criticisms. Null means no value has been filled, which the comparison treats as
        /// different from zero.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "CriticasQtdInseridos", EmitDefaultValue = true)]
        [Display(Name = "CriticasQtdInseridos", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? CriticasQtdInseridos
        {
            get { return _CriticasQtdInseridos; }
            // The comparison on decimal? is the lifted operator. Null to null is equal, so nothing
            // happens. Null to 0 is unequal, so assigning 0 to a fresh object validates and raises
            // both notices.
            set { if (_CriticasQtdInseridos != value) { ValidateProperty("CriticasQtdInseridos", value); RaiseDataMemberChanging("CriticasQtdInseridos"); _CriticasQtdInseridos = value; RaiseDataMemberChanged("CriticasQtdInseridos"); } }
        }

        /// <summary>
        /// CriticasQtdProblemas is unbound and nullable, with the same null-versus-zero behaviour
        /// as the other criticism counts.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "CriticasQtdProblemas", EmitDefaultValue = true)]
        [Display(Name = "CriticasQtdProblemas", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? CriticasQtdProblemas
        {
            get { return _CriticasQtdProblemas; }
            // Its setter has no link to CriticasQtdTotal or CriticasQtdInseridos, so the three
            // counts change only when each is assigned on its own.
            set { if (_CriticasQtdProblemas != value) { ValidateProperty("CriticasQtdProblemas", value); RaiseDataMemberChanging("CriticasQtdProblemas"); _CriticasQtdProblemas = value; RaiseDataMemberChanged("CriticasQtdProblemas"); } }
        }

        /// <summary>
        /// CriticasQtdTotal is stored as given. It is not computed from the other two counts, so
        /// nothing forces it to equal their sum.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "CriticasQtdTotal", EmitDefaultValue = true)]
        [Display(Name = "CriticasQtdTotal", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? CriticasQtdTotal
        {
            get { return _CriticasQtdTotal; }
            set { if (_CriticasQtdTotal != value) { ValidateProperty("CriticasQtdTotal", value); RaiseDataMemberChanging("CriticasQtdTotal"); _CriticasQtdTotal = value; RaiseDataMemberChanged("CriticasQtdTotal"); } }
        }

        /// <summary>
        /// DataConfirmacao is a nullable date bound straight to the DATA_CONFIRMACAO column of
        /// GALRALIO_PEDIDO, with no join in the path, and it can be filtered.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DataConfirmacao", EmitDefaultValue = true)]
        [Display(Name = "DataConfirmacao", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.DATA_CONFIRMACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.DATA_CONFIRMACAO")]
        public DateTime? DataConfirmacao
        {
            get { return _DataConfirmacao; }
            // DateTime equality compares ticks only and ignores Kind. Assigning the same instant
            // with a different Kind is treated as no change, so the old value and its Kind are
            // kept.
            set { if (_DataConfirmacao != value) { ValidateProperty("DataConfirmacao", value); RaiseDataMemberChanging("DataConfirmacao"); _DataConfirmacao = value; RaiseDataMemberChanged("DataConfirmacao"); } }
        }

        /// <summary>
        /// DataDigitacao is non-nullable and bound, with IsNull[false] matching its type. Until set
        /// it holds default(DateTime). It is separate from the unbound, nullable DigitacaoData.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DataDigitacao", EmitDefaultValue = true)]
        [Display(Name = "DataDigitacao", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.DATA_DIGITACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.DATA_DIGITACAO")]
        public DateTime DataDigitacao
        {
            get { return _DataDigitacao; }
            // Because the field is a non-nullable DateTime, assigning default(DateTime) to a fresh
            // object is treated as no change and raises nothing.
            set { if (_DataDigitacao != value) { ValidateProperty("DataDigitacao", value); RaiseDataMemberChanging("DataDigitacao"); _DataDigitacao = value; RaiseDataMemberChanged("DataDigitacao"); } }
        }

        /// <summary>
        /// DataEmissao is bound to DATA_EMISSAO and is also non-nullable. It holds
        /// default(DateTime) until it is set.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [Display(Name = "DataEmissao", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.DATA_EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.DATA_EMISSAO")]
        public DateTime DataEmissao
        {
            get { return _DataEmissao; }
            set { if (_DataEmissao != value) { ValidateProperty("DataEmissao", value); RaiseDataMemberChanging("DataEmissao"); _DataEmissao = value; RaiseDataMemberChanged("DataEmissao"); } }
        }

        /// <summary>
        /// DataEntregaLimite is an unbound nullable date ("0" keys), so it cannot filter a query
        /// even though the screen can show and edit it.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DataEntregaLimite", EmitDefaultValue = true)]
        [Display(Name = "DataEntregaLimite", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public DateTime? DataEntregaLimite
        {
            get { return _DataEntregaLimite; }
            set { if (_DataEntregaLimite != value) { ValidateProperty("DataEntregaLimite", value); RaiseDataMemberChanging("DataEntregaLimite"); _DataEntregaLimite = value; RaiseDataMemberChanged("DataEntregaLimite"); } }
        }

        /// <summary>
        /// DataEntregaOriginal is unbound like DataEntregaLimite, and no setter here copies one
        /// into the other.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DataEntregaOriginal", EmitDefaultValue = true)]
        [Display(Name = "DataEntregaOriginal", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public DateTime? DataEntregaOriginal
        {
            get { return _DataEntregaOriginal; }
            set { if (_DataEntregaOriginal != value) { ValidateProperty("DataEntregaOriginal", value); RaiseDataMemberChanging("DataEntregaOriginal"); _DataEntregaOriginal = value; RaiseDataMemberChanged("DataEntregaOriginal"); } }
        }

        /// <summary>
        /// DescBandeiraRede is the only property here whose path has two joins: from
        /// GALRALIO_PEDIDO through LJV_LOJA, then TBC_BANDEIRA_REDE, then DESC_BANDEIRA_REDE.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [Display(Name = "DescBandeiraRede", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        public string DescBandeiraRede
        {
            get { return _DescBandeiraRede; }
            set { if (_DescBandeiraRede != value) { ValidateProperty("DescBandeiraRede", value); RaiseDataMemberChanging("DescBandeiraRede"); _DescBandeiraRede = value; RaiseDataMemberChanged("DescBandeiraRede"); } }
        }

        /// <summary>
        /// DescCondicaoPgto reads DESC_CONDICAO_PGTO on the same LNF_CONDICAO_PAGAMENTO join as
        /// CodigoCondPagto.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DescCondicaoPgto", EmitDefaultValue = true)]
        [Display(Name = "DescCondicaoPgto", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public string DescCondicaoPgto
        {
            get { return _DescCondicaoPgto; }
            set { if (_DescCondicaoPgto != value) { ValidateProperty("DescCondicaoPgto", value); RaiseDataMemberChanging("DescCondicaoPgto"); _DescCondicaoPgto = value; RaiseDataMemberChanged("DescCondicaoPgto"); } }
        }

        /// <summary>
        /// DescDeposito is unbound ("0" keys) like CodDeposito, so the warehouse pair has no join
        /// path, unlike the store, supplier or price-table pairs.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [Display(Name = "DescDeposito", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public string DescDeposito
        {
            get { return _DescDeposito; }
            set { if (_DescDeposito != value) { ValidateProperty("DescDeposito", value); RaiseDataMemberChanging("DescDeposito"); _DescDeposito = value; RaiseDataMemberChanged("DescDeposito"); } }
        }

        /// <summary>
        /// DescDocumentoTipo and SiglaDocumentoTipo both resolve through MVD_DOCUMENTO_TIPO, and no
        /// code property for that join is declared beside them.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DescDocumentoTipo", EmitDefaultValue = true)]
        [Display(Name = "DescDocumentoTipo", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
        public string DescDocumentoTipo
        {
            get { return _DescDocumentoTipo; }
            set { if (_DescDocumentoTipo != value) { ValidateProperty("DescDocumentoTipo", value); RaiseDataMemberChanging("DescDocumentoTipo"); _DescDocumentoTipo = value; RaiseDataMemberChanged("DescDocumentoTipo"); } }
        }

        /// <summary>
        /// DescGrupoEconomico is bound through the TBC_GRUPO_ECONOMICO join and can be filtered.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [Display(Name = "DescGrupoEconomico", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set { if (_DescGrupoEconomico != value) { ValidateProperty("DescGrupoEconomico", value); RaiseDataMemberChanging("DescGrupoEconomico"); _DescGrupoEconomico = value; RaiseDataMemberChanged("DescGrupoEconomico"); } }
        }

        /// <summary>
        /// DescLoja reads DESC_LOJA from the LJV_LOJA join shared with CodLoja.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DescLoja", EmitDefaultValue = true)]
        [Display(Name = "DescLoja", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get { return _DescLoja; }
            set { if (_DescLoja != value) { ValidateProperty("DescLoja", value); RaiseDataMemberChanging("DescLoja"); _DescLoja = value; RaiseDataMemberChanged("DescLoja"); } }
        }

        /// <summary>
        /// DescOperacaoFinalidade is bound through LCF_OPERACAO_FINALIDADE. It is nullable, like
        /// every string here.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [Display(Name = "DescOperacaoFinalidade", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set { if (_DescOperacaoFinalidade != value) { ValidateProperty("DescOperacaoFinalidade", value); RaiseDataMemberChanging("DescOperacaoFinalidade"); _DescOperacaoFinalidade = value; RaiseDataMemberChanged("DescOperacaoFinalidade"); } }
        }

        /// <summary>
        /// DescStatus reads DESC_STATUS through the GALRALIO_PEDIDO_STATUS join. AplicarStatusItens
        /// is a separate unbound flag and is not tied to this setter.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DescStatus", EmitDefaultValue = true)]
        [Display(Name = "DescStatus", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.GALRALIO_PEDIDO_STATUS.DESC_STATUS")]
        public string DescStatus
        {
            get { return _DescStatus; }
            set { if (_DescStatus != value) { ValidateProperty("DescStatus", value); RaiseDataMemberChanging("DescStatus"); _DescStatus = value; RaiseDataMemberChanged("DescStatus"); } }
        }

        /// <summary>
        /// DescTabelaPreco is the description side of the PRD_TABELA_PRECO join, and its setter
        /// does not change CodTabelaPreco.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DescTabelaPreco", EmitDefaultValue = true)]
        [Display(Name = "DescTabelaPreco", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        public string DescTabelaPreco
        {
            get { return _DescTabelaPreco; }
            set { if (_DescTabelaPreco != value) { ValidateProperty("DescTabelaPreco", value); RaiseDataMemberChanging("DescTabelaPreco"); _DescTabelaPreco = value; RaiseDataMemberChanged("DescTabelaPreco"); } }
        }

        /// <summary>
        /// DigitacaoData is the nullable, unbound date for quick typing. It is distinct from the
        /// bound, non-nullable DataDigitacao.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DigitacaoData", EmitDefaultValue = true)]
        [Display(Name = "DigitacaoData", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public DateTime? DigitacaoData
        {
            get { return _DigitacaoData; }
            set { if (_DigitacaoData != value) { ValidateProperty("DigitacaoData", value); RaiseDataMemberChanging("DigitacaoData"); _DigitacaoData = value; RaiseDataMemberChanged("DigitacaoData"); } }
        }

        /// <summary>
        /// DigitacaoQtd is an unbound decimal that is not nullable, matching IsNull[false]. It
        /// starts at 0, so assigning 0 to a fresh object raises nothing.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DigitacaoQtd", EmitDefaultValue = true)]
        [Display(Name = "DigitacaoQtd", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal DigitacaoQtd
        {
            get { return _DigitacaoQtd; }
            // Decimal equality compares numeric value and ignores scale. Assigning 1.00m over 1.0m
            // is treated as no change, so the field keeps 1.0m and its scale.
            set { if (_DigitacaoQtd != value) { ValidateProperty("DigitacaoQtd", value); RaiseDataMemberChanging("DigitacaoQtd"); _DigitacaoQtd = value; RaiseDataMemberChanged("DigitacaoQtd"); } }
        }

        /// <summary>
        /// DigitacaoSKU is an unbound nullable string, used with DigitacaoQtd and DigitacaoData for
        /// quick typing. No setter ties the three together.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "DigitacaoSKU", EmitDefaultValue = true)]
        [Display(Name = "DigitacaoSKU", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public string DigitacaoSKU
        {
            get { return _DigitacaoSKU; }
            set { if (_DigitacaoSKU != value) { ValidateProperty("DigitacaoSKU", value); RaiseDataMemberChanging("DigitacaoSKU"); _DigitacaoSKU = value; RaiseDataMemberChanged("DigitacaoSKU"); } }
        }

        /// <summary>
        /// HistoricoCompras is an unbound nullable decimal. Null and zero are distinct values for
        /// its change check.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "HistoricoCompras", EmitDefaultValue = true)]
        [Display(Name = "HistoricoCompras", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? HistoricoCompras
        {
            get { return _HistoricoCompras; }
            set { if (_HistoricoCompras != value) { ValidateProperty("HistoricoCompras", value); RaiseDataMemberChanging("HistoricoCompras"); _HistoricoCompras = value; RaiseDataMemberChanged("HistoricoCompras"); } }
        }

        /// <summary>
        /// SiglaDocumentoTipo reads SIGLA_DOCUMENTO_TIPO on the MVD_DOCUMENTO_TIPO join that
        /// DescDocumentoTipo also uses.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
        [Display(Name = "SiglaDocumentoTipo", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        public string SiglaDocumentoTipo
        {
            get { return _SiglaDocumentoTipo; }
            set { if (_SiglaDocumentoTipo != value) { ValidateProperty("SiglaDocumentoTipo", value); RaiseDataMemberChanging("SiglaDocumentoTipo"); _SiglaDocumentoTipo = value; RaiseDataMemberChanged("SiglaDocumentoTipo"); } }
        }

        /// <summary>
        /// ValorAcrescimoItem begins a run of nullable amounts bound straight to columns of
        /// GALRALIO_PEDIDO. Their paths name only the root table and the column, with no join.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [Display(Name = "ValorAcrescimoItem", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_ACRESCIMO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_ACRESCIMO_ITEM")]
        public decimal? ValorAcrescimoItem
        {
            get { return _ValorAcrescimoItem; }
            // None of these amount setters recalculates ValorLiquido or any total. Each stores
            // only its own value.
            set { if (_ValorAcrescimoItem != value) { ValidateProperty("ValorAcrescimoItem", value); RaiseDataMemberChanging("ValorAcrescimoItem"); _ValorAcrescimoItem = value; RaiseDataMemberChanged("ValorAcrescimoItem"); } }
        }

        /// <summary>
        /// ValorAcrescimoPedido is bound to VALOR_ACRESCIMO_PEDIDO and is kept apart from the
        /// item-level ValorAcrescimoItem.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorAcrescimoPedido", EmitDefaultValue = true)]
        [Display(Name = "ValorAcrescimoPedido", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_ACRESCIMO_PEDIDO")]
        public decimal? ValorAcrescimoPedido
        {
            get { return _ValorAcrescimoPedido; }
            set { if (_ValorAcrescimoPedido != value) { ValidateProperty("ValorAcrescimoPedido", value); RaiseDataMemberChanging("ValorAcrescimoPedido"); _ValorAcrescimoPedido = value; RaiseDataMemberChanged("ValorAcrescimoPedido"); } }
        }

        /// <summary>
        /// ValorDescontoItem is a nullable bound amount. Moving it from null to 0 counts as a
        /// change.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [Display(Name = "ValorDescontoItem", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_DESCONTO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_DESCONTO_ITEM")]
        public decimal? ValorDescontoItem
        {
            get { return _ValorDescontoItem; }
            set { if (_ValorDescontoItem != value) { ValidateProperty("ValorDescontoItem", value); RaiseDataMemberChanging("ValorDescontoItem"); _ValorDescontoItem = value; RaiseDataMemberChanged("ValorDescontoItem"); } }
        }

        /// <summary>
        /// ValorDescontoPedido is the order-level discount column, stored as assigned with no sign
        /// or range check in this setter.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorDescontoPedido", EmitDefaultValue = true)]
        [Display(Name = "ValorDescontoPedido", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_DESCONTO_PEDIDO")]
        public decimal? ValorDescontoPedido
        {
            get { return _ValorDescontoPedido; }
            set { if (_ValorDescontoPedido != value) { ValidateProperty("ValorDescontoPedido", value); RaiseDataMemberChanging("ValorDescontoPedido"); _ValorDescontoPedido = value; RaiseDataMemberChanged("ValorDescontoPedido"); } }
        }

        /// <summary>
        /// ValorDespesa is bound to VALOR_DESPESA and is nullable and filterable.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorDespesa", EmitDefaultValue = true)]
        [Display(Name = "ValorDespesa", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_DESPESA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_DESPESA")]
        public decimal? ValorDespesa
        {
            get { return _ValorDespesa; }
            set { if (_ValorDespesa != value) { ValidateProperty("ValorDespesa", value); RaiseDataMemberChanging("ValorDespesa"); _ValorDespesa = value; RaiseDataMemberChanged("ValorDespesa"); } }
        }

        /// <summary>
        /// ValorEntregarTotal is one of the few bound amounts that is not nullable (IsNull[false]).
        /// It reads 0 until set, never null.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorEntregarTotal", EmitDefaultValue = true)]
        [Display(Name = "ValorEntregarTotal", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_ENTREGAR_TOTAL")]
        public decimal ValorEntregarTotal
        {
            get { return _ValorEntregarTotal; }
            // Since the field starts at 0, assigning 0 to a new object is skipped and raises no
            // notices.
            set { if (_ValorEntregarTotal != value) { ValidateProperty("ValorEntregarTotal", value); RaiseDataMemberChanging("ValorEntregarTotal"); _ValorEntregarTotal = value; RaiseDataMemberChanged("ValorEntregarTotal"); } }
        }

        /// <summary>
        /// ValorFrete is bound to VALOR_FRETE. It is nullable like the other surcharge and discount
        /// amounts.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [Display(Name = "ValorFrete", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_FRETE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_FRETE")]
        public decimal? ValorFrete
        {
            get { return _ValorFrete; }
            set { if (_ValorFrete != value) { ValidateProperty("ValorFrete", value); RaiseDataMemberChanging("ValorFrete"); _ValorFrete = value; RaiseDataMemberChanged("ValorFrete"); } }
        }

        /// <summary>
        /// ValorLiquido has "0" keys and is excluded as a filter. It is an unbound screen value and
        /// is not derived here from the bound amounts.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorLiquido", EmitDefaultValue = true)]
        [Display(Name = "ValorLiquido", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? ValorLiquido
        {
            get { return _ValorLiquido; }
            set { if (_ValorLiquido != value) { ValidateProperty("ValorLiquido", value); RaiseDataMemberChanging("ValorLiquido"); _ValorLiquido = value; RaiseDataMemberChanged("ValorLiquido"); } }
        }

        /// <summary>
        /// ValorOriginalTotal is bound and non-nullable like ValorEntregarTotal, and it starts at
        /// 0.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorOriginalTotal", EmitDefaultValue = true)]
        [Display(Name = "ValorOriginalTotal", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_ORIGINAL_TOTAL")]
        public decimal ValorOriginalTotal
        {
            get { return _ValorOriginalTotal; }
            set { if (_ValorOriginalTotal != value) { ValidateProperty("ValorOriginalTotal", value); RaiseDataMemberChanging("ValorOriginalTotal"); _ValorOriginalTotal = value; RaiseDataMemberChanged("ValorOriginalTotal"); } }
        }

        /// <summary>
        /// ValorSeguro is bound to VALOR_SEGURO and is nullable.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorSeguro", EmitDefaultValue = true)]
        [Display(Name = "ValorSeguro", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.VALOR_SEGURO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.VALOR_SEGURO")]
        public decimal? ValorSeguro
        {
            get { return _ValorSeguro; }
            set { if (_ValorSeguro != value) { ValidateProperty("ValorSeguro", value); RaiseDataMemberChanging("ValorSeguro"); _ValorSeguro = value; RaiseDataMemberChanged("ValorSeguro"); } }
        }

        /// <summary>
        /// ValorTotalCancelado is unbound but not nullable, so it always holds a number, 0 by
        /// default.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorTotalCancelado", EmitDefaultValue = true)]
        [Display(Name = "ValorTotalCancelado", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorTotalCancelado
        {
            get { return _ValorTotalCancelado; }
            set { if (_ValorTotalCancelado != value) { ValidateProperty("ValorTotalCancelado", value); RaiseDataMemberChanging("ValorTotalCancelado"); _ValorTotalCancelado = value; RaiseDataMemberChanged("ValorTotalCancelado"); } }
        }

        /// <summary>
        /// ValorTotalCancelar is the unbound non-nullable counterpart of ValorTotalCancelado. No
        /// setter moves a value between the two.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorTotalCancelar", EmitDefaultValue = true)]
        [Display(Name = "ValorTotalCancelar", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorTotalCancelar
        {
            get { return _ValorTotalCancelar; }
            set { if (_ValorTotalCancelar != value) { ValidateProperty("ValorTotalCancelar", value); RaiseDataMemberChanging("ValorTotalCancelar"); _ValorTotalCancelar = value; RaiseDataMemberChanged("ValorTotalCancelar"); } }
        }

        /// <summary>
        /// ErroEnsemble is an unbound bool that defaults to false and cannot be used as a filter.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ErroEnsemble", EmitDefaultValue = true)]
        [Display(Name = "ErroEnsemble", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public bool ErroEnsemble
        {
            get { return _ErroEnsemble; }
            set { if (_ErroEnsemble != value) { ValidateProperty("ErroEnsemble", value); RaiseDataMemberChanging("ErroEnsemble"); _ErroEnsemble = value; RaiseDataMemberChanged("ErroEnsemble"); } }
        }

        /// <summary>
        /// Linha is an unbound int. As a value type it is 0 until set, and assigning 0 first is
        /// skipped.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "Linha", EmitDefaultValue = true)]
        [Display(Name = "Linha", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int Linha
        {
            get { return _Linha; }
            set { if (_Linha != value) { ValidateProperty("Linha", value); RaiseDataMemberChanging("Linha"); _Linha = value; RaiseDataMemberChanged("Linha"); } }
        }

        /// <summary>
        /// Remanejamento is an unbound bool flag, false by default.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "Remanejamento", EmitDefaultValue = true)]
        [Display(Name = "Remanejamento", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public bool Remanejamento
        {
            get { return _Remanejamento; }
            set { if (_Remanejamento != value) { ValidateProperty("Remanejamento", value); RaiseDataMemberChanging("Remanejamento"); _Remanejamento = value; RaiseDataMemberChanged("Remanejamento"); } }
        }

        /// <summary>
        /// PedidoNeogrid is the only string here bound straight to a column of the root table
        /// GALRALIO_PEDIDO rather than through a join.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "PedidoNeogrid", EmitDefaultValue = true)]
        [Display(Name = "PedidoNeogrid", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO.PEDIDO_NEOGRID]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "GALRALIO_PEDIDO.PEDIDO_NEOGRID")]
        public string PedidoNeogrid
        {
            get { return _PedidoNeogrid; }
            set { if (_PedidoNeogrid != value) { ValidateProperty("PedidoNeogrid", value); RaiseDataMemberChanging("PedidoNeogrid"); _PedidoNeogrid = value; RaiseDataMemberChanged("PedidoNeogrid"); } }
        }

        /// <summary>
        /// ValorTotalItens is an unbound nullable decimal. It is stored as assigned and is not
        /// summed from GalralioPedidoItemList.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "ValorTotalItens", EmitDefaultValue = true)]
        [Display(Name = "ValorTotalItens", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? ValorTotalItens
        {
            get { return _ValorTotalItens; }
            set { if (_ValorTotalItens != value) { ValidateProperty("ValorTotalItens", value); RaiseDataMemberChanging("ValorTotalItens"); _ValorTotalItens = value; RaiseDataMemberChanged("ValorTotalItens"); } }
        }

        /// <summary>
        /// TemporaryIdGalralioPedido is an unbound, non-nullable int that starts at 0. Its setter
        /// uses the same validated, notified pattern as the bound columns.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "TemporaryIdGalralioPedido", EmitDefaultValue = true)]
        [Display(Name = "TemporaryIdGalralioPedido", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int TemporaryIdGalralioPedido
        {
            get { return _TemporaryIdGalralioPedido; }
            // Because 0 is the default, assigning 0 to a new object skips the notices. Assigning
            // any other number runs validation first.
            set { if (_TemporaryIdGalralioPedido != value) { ValidateProperty("TemporaryIdGalralioPedido", value); RaiseDataMemberChanging("TemporaryIdGalralioPedido"); _TemporaryIdGalralioPedido = value; RaiseDataMemberChanged("TemporaryIdGalralioPedido"); } }
        }

        /// <summary>
        /// Each child list is included in query results and marked as a composition, so its rows
        /// belong to this order view. The association pairs IdGalralioPedido on both sides, with
        /// IsForeignKey false marking this side as the parent. XmlIgnore and SoapIgnore keep the
        /// list out of XML and SOAP output, while DataMember still includes it in data-contract
        /// serialization.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_CriticasSKU", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "CriticasSKUList", EmitDefaultValue = true)]
        public IEnumerable<CriticasSKU> CriticasSKUList
        {
            // The getter never returns null: on first read it stores and returns a new empty List.
            // Reading the property therefore changes state, and serializers see an empty
            // collection instead of null.
            get { return _CriticasSKUList ?? (_CriticasSKUList = new List<CriticasSKU>()); }
            // The setter compares by reference and uses RaisePropertyChanged, not the validated
            // data-member pair. Replacing the list with a different instance holding the same rows
            // still notifies, but adding to or removing from the current list raises nothing.
            // Assigning null stores null, and the next read replaces it with a fresh empty list
            // without notifying.
            set { if (!ReferenceEquals(_CriticasSKUList, value)) { _CriticasSKUList = value; RaisePropertyChanged("CriticasSKUList"); } }
        }

        /// <summary>
        /// DigitacaoRapidaSKUList is a composition child list keyed by IdGalralioPedido, with the
        /// same include, serialization and lazy-creation behaviour as CriticasSKUList.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_DigitacaoRapidaSKU", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "DigitacaoRapidaSKUList", EmitDefaultValue = true)]
        public IEnumerable<DigitacaoRapidaSKU> DigitacaoRapidaSKUList
        {
            // If this list was never assigned, the first read creates and keeps an empty List, so
            // later reads return that same instance.
            get { return _DigitacaoRapidaSKUList ?? (_DigitacaoRapidaSKUList = new List<DigitacaoRapidaSKU>()); }
            set { if (!ReferenceEquals(_DigitacaoRapidaSKUList, value)) { _DigitacaoRapidaSKUList = value; RaisePropertyChanged("DigitacaoRapidaSKUList"); } }
        }

        /// <summary>
        /// GalralioPedidoItemList holds the order items as a composition under the same parent key,
        /// and nothing here keeps ValorTotalItens in line with it.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_GalralioPedidoItem", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "GalralioPedidoItemList", EmitDefaultValue = true)]
        public IEnumerable<GalralioPedidoItem> GalralioPedidoItemList
        {
            // A caller that only enumerates sees an empty sequence, never null, even when no items
            // were loaded.
            get { return _GalralioPedidoItemList ?? (_GalralioPedidoItemList = new List<GalralioPedidoItem>()); }
            set { if (!ReferenceEquals(_GalralioPedidoItemList, value)) { _GalralioPedidoItemList = value; RaisePropertyChanged("GalralioPedidoItemList"); } }
        }

        /// <summary>
        /// LogPedidoList is a composition child list keyed by IdGalralioPedido. Only replacing the
        /// whole list instance raises a notice.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_LogPedido", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "LogPedidoList", EmitDefaultValue = true)]
        public IEnumerable<LogPedido> LogPedidoList
        {
            get { return _LogPedidoList ?? (_LogPedidoList = new List<LogPedido>()); }
            set { if (!ReferenceEquals(_LogPedidoList, value)) { _LogPedidoList = value; RaisePropertyChanged("LogPedidoList"); } }
        }

        /// <summary>
        /// LogPedidoMovimentacaoList is another composition child list under the same parent key,
        /// created empty on first read.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_LogPedidoMovimentacao", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "LogPedidoMovimentacaoList", EmitDefaultValue = true)]
        public IEnumerable<LogPedidoMovimentacao> LogPedidoMovimentacaoList
        {
            get { return _LogPedidoMovimentacaoList ?? (_LogPedidoMovimentacaoList = new List<LogPedidoMovimentacao>()); }
            set { if (!ReferenceEquals(_LogPedidoMovimentacaoList, value)) { _LogPedidoMovimentacaoList = value; RaisePropertyChanged("LogPedidoMovimentacaoList"); } }
        }

        /// <summary>
        /// MapaPedidoCompraProdutoList follows the same composition association on
        /// IdGalralioPedido.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_MapaPedidoCompraProduto", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "MapaPedidoCompraProdutoList", EmitDefaultValue = true)]
        public IEnumerable<MapaPedidoCompraProduto> MapaPedidoCompraProdutoList
        {
            // The null-coalescing assignment stores the new list before returning it, so two reads
            // in a row return the same instance.
            get { return _MapaPedidoCompraProdutoList ?? (_MapaPedidoCompraProdutoList = new List<MapaPedidoCompraProduto>()); }
            set { if (!ReferenceEquals(_MapaPedidoCompraProdutoList, value)) { _MapaPedidoCompraProdutoList = value; RaisePropertyChanged("MapaPedidoCompraProdutoList"); } }
        }

        /// <summary>
        /// SimulacaoCondicaoPagamentoList is the last composition child list, with the same
        /// reference-based change notice as the others.
        /// </summary>
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_SimulacaoCondicaoPagamento", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "SimulacaoCondicaoPagamentoList", EmitDefaultValue = true)]
        public IEnumerable<SimulacaoCondicaoPagamento> SimulacaoCondicaoPagamentoList
        {
            get { return _SimulacaoCondicaoPagamentoList ?? (_SimulacaoCondicaoPagamentoList = new List<SimulacaoCondicaoPagamento>()); }
            // Setting the same instance again is skipped, so no property-changed notice is raised
            // for a reassignment of the current list.
            set { if (!ReferenceEquals(_SimulacaoCondicaoPagamentoList, value)) { _SimulacaoCondicaoPagamentoList = value; RaisePropertyChanged("SimulacaoCondicaoPagamentoList"); } }
        }
        /// <summary>
        /// ChangeState carries only DataMember, so data-contract serialization includes it under
        /// its own name. It has none of the display, edit, filter or XML-attribute markings of the
        /// other properties.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get { return _changeState; }
            // Unlike every other setter here, this one assigns unconditionally, with no equality
            // check, no validation and no change notice. Changing ChangeState is therefore
            // invisible to anything listening for property changes.
            set { _changeState = value; }
        }
    }
}

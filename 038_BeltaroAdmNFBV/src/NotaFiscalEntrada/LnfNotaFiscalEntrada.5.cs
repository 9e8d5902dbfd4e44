/*
 * Defines seven data properties of the partial entity `LnfNotaFiscalEntrada`: three description
 * strings, a Boolean, two nullable integer ids and a 16-bit document-type id. Every property
 * follows one pattern. The getter returns its backing field as stored. The setter does nothing
 * when the incoming value equals the stored one; otherwise it validates, raises a changing
 * notification, stores the value and raises a changed notification, in that order. The attributes
 * carry the serialization name, XML form, display label and order, and the lookup and filter
 * configuration strings tied to each column key.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class LnfNotaFiscalEntrada : Entity
    {
        #region [ Atributos 2 Properties alterar a descrição ] 



        #region [DescModeloFiscal - Modelo Fiscal]
        /// <summary>
        /// Obtém ou define conteúdo de DescModeloFiscal.
        /// </summary>
        [DataMember(Name = "DescModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Modelo Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(40)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL", LookUpInfo = "System.String#DescModeloFiscal#false##400##Descrição#2#true##::LookUpLcfModeloFiscal##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false")]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModeloFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscal];LookUpTitle[Seleção de (Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscal];LookUpFinalize[finalizeLookUpLcfModeloFiscal];LookUpDisplayColumns[{\"IdModeloFiscal\" : \"ID\", \"CodModeloFiscal\" : \"Código\", \"DescModeloFiscal\" : \"Descrição\"}];LookUpColumns[{\"IdModeloFiscal\" : false, \"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL];IsMeasure[false]")]
        public String DescModeloFiscal
        {
            // Returns the stored description directly, with no validation, trimming or lookup, so
            // it reads whatever the last accepted assignment or deserialization left in the field.
            get
            {
                return this._DescModeloFiscal;
            }
            // The setter is the single path through which a new model description is checked and
            // announced; writing the backing field directly skips validation and both
            // notifications.
            set
            {
                // For strings, `!=` compares content, not reference, so assigning an equal string
                // built elsewhere is a no-op. Null to null is also a no-op, but null to an empty
                // string counts as a change and runs the full sequence.
                if ((this._DescModeloFiscal != value))
                {
                    // Validation runs on the incoming value before any notification or write. If
                    // it throws, the exception leaves the setter with the field still holding the
                    // old value and no change event raised.
                    this.ValidateProperty("DescModeloFiscal", value);
                    // The changing notification fires while the field still holds the previous
                    // value, so a handler reading `DescModeloFiscal` at this point sees the old
                    // text, not the new one.
                    this.RaiseDataMemberChanging("DescModeloFiscal");
                    // The field is updated only after validation has returned and the changing
                    // notification has been raised.
                    this._DescModeloFiscal = value;
                    // The changed notification comes last, so handlers reading the property here
                    // already see the new value; moving it above the assignment would show them
                    // stale data.
                    this.RaiseDataMemberChanged("DescModeloFiscal");
                }
            }
        }
        #endregion

        #region [DescOperacao - Descrição Operacao]
        /// <summary>
        /// Obtém ou define conteúdo de DescOperacao.
        /// </summary>
        [DataMember(Name = "DescOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição Operacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO", LookUpInfo = "System.String#DescOperacao#false##200##Operação#3#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdOperacao,DescOperacao[IdOperacao,DescOperacao]#IdOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];DescOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaFinanceiro[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaComplementar[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];LxFinalidadeEmissaoNf[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto]#true#false")]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Descrição Operacao)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código Operação Finalidade\", \"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"ID Operacao\", \"DescOperacao\" : \"Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Finalidade\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\", \"IndicaProduto\" : \"Indica Produto\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"DescOperacao\" : true, \"IdFinalidade\" : false, \"DescFinalidade\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : false, \"LxFinalidadeEmissaoNf\" : true, \"IndicaItemFiscal\" : true, \"IndicaProduto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
        public String DescOperacao
        {
            // Returns the stored operation description as is.
            get
            {
                return this._DescOperacao;
            }
            // Same validate, changing, store, changed sequence as the model description. This
            // property and `DescOperacaoFinalidade` both name `LookUpLcfOperacaoFinalidade` in
            // their attributes, but each declares a different connected field (`IdOperacao` here).
            set
            {
                // Content comparison: reassigning the same operation text raises nothing and skips
                // validation.
                if ((this._DescOperacao != value))
                {
                    // The property name is passed as a literal, so renaming the property without
                    // also changing this string would validate under the old name.
                    this.ValidateProperty("DescOperacao", value);
                    // The old value is still in place while the changing notification runs.
                    this.RaiseDataMemberChanging("DescOperacao");
                    // Stored only after validation succeeds.
                    this._DescOperacao = value;
                    // Subscribers are told after the new text is in the field.
                    this.RaiseDataMemberChanged("DescOperacao");
                }
            }
        }
        #endregion

        #region [DescOperacaoFinalidade - Finalidade da Operação]
        /// <summary>
        /// Obtém ou define conteúdo de DescOperacaoFinalidade.
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade da Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", LookUpInfo = "System.String#DescOperacaoFinalidade#false##600##Operação Finalidade#1#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdOperacao,DescOperacao[IdOperacao,DescOperacao]#IdOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];DescOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaFinanceiro[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaComplementar[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];LxFinalidadeEmissaoNf[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto]#true#false")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código Operação Finalidade\", \"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"ID Operacao\", \"DescOperacao\" : \"Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Finalidade\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\", \"IndicaProduto\" : \"Indica Produto\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"DescOperacao\" : true, \"IdFinalidade\" : false, \"DescFinalidade\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : false, \"LxFinalidadeEmissaoNf\" : true, \"IndicaItemFiscal\" : true, \"IndicaProduto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public String DescOperacaoFinalidade
        {
            // Returns the stored purpose description without any transformation.
            get
            {
                return this._DescOperacaoFinalidade;
            }
            // Unlike the two descriptions above, this property's FunctionalPoint string sets
            // `IsEditable[true]`. The setter itself does not check that flag and accepts any value
            // that passes validation.
            set
            {
                // Equal strings, including two nulls, leave the property untouched and raise no
                // events.
                if ((this._DescOperacaoFinalidade != value))
                {
                    // Checked before anything observable happens, so a value that fails validation
                    // never reaches the field.
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    // Raised before the write; the getter still returns the previous purpose text
                    // here.
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    // Assignment sits between the two notifications, so the changing and changed
                    // handlers see the value before and after the write.
                    this._DescOperacaoFinalidade = value;
                    // Fired after the write so dependent logic reads the updated text.
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        #endregion

        #region [FinanceiroGerado - ]
        /// <summary>
        /// Obtém ou define conteúdo de FinanceiroGerado.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FinanceiroGerado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count() > 0 ? true : false", LookUpInfo = "")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count() > 0 ? true : false];IsMeasure[false]")]
        public Boolean FinanceiroGerado
        {
            // Returns the stored flag. The attributes record the key expression
            // `MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count() > 0 ? true : false`, but this getter does
            // not evaluate it; it only returns what was assigned.
            get
            {
                return this._FinanceiroGerado;
            }
            // The attributes hide this flag from generated display (`AutoGenerateField = false`)
            // and exclude it as a filter, yet the setter stays public and runs the same validated
            // sequence.
            set
            {
                // With only two states, the body runs only when the flag actually flips. For
                // example, stored false and assigned true runs validation and both notifications;
                // false assigned again does nothing.
                if ((this._FinanceiroGerado != value))
                {
                    // The Boolean is passed to validation boxed as an object, like every other
                    // property's value in this file.
                    this.ValidateProperty("FinanceiroGerado", value);
                    // The changing notification still sees the old flag.
                    this.RaiseDataMemberChanging("FinanceiroGerado");
                    // Stored only once validation has returned.
                    this._FinanceiroGerado = value;
                    // Observers learn of the flip after it is stored.
                    this.RaiseDataMemberChanged("FinanceiroGerado");
                }
            }
        }
        #endregion

        #region [IdCondicaoPagamento - Id Condicao Pagamento]
        /// <summary>
        /// Obtém ou define conteúdo de IdCondicaoPagamento.
        /// </summary>
        [DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", LookUpInfo = "Int32#IdCondicaoPagamento#true##12:0##ID#0#false##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"ID\", \"CodigoCondPagto\" : \"Código\", \"DescCondicaoPgto\" : \"Descrição\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        public Nullable<int> IdCondicaoPagamento
        {
            // Returns the nullable id. Null means no payment condition is stored; the
            // FunctionalPoint string records `IsNull[true]` for this column.
            get
            {
                return this._IdCondicaoPagamento;
            }
            // Accepts null or any int. No range check happens here beyond whatever
            // `ValidateProperty` applies.
            set
            {
                // Nullable `!=` is lifted. Null vs null is equal (no-op), null vs 7 differs
                // (runs), 7 vs 7 is equal (no-op), and 7 vs null differs, so clearing the id is
                // announced like any other change.
                if ((this._IdCondicaoPagamento != value))
                {
                    // Validation sees the nullable value, so null reaches it when the id is being
                    // cleared.
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    // Raised while the previous id, possibly null, is still stored.
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    // The new id, or null, replaces the old one only after the checks above.
                    this._IdCondicaoPagamento = value;
                    // Announced last so handlers read the updated id.
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }
        #endregion

        #region [IdDocSerie - Id Doc Serie]
        /// <summary>
        /// Obtém ou define conteúdo de IdDocSerie.
        /// </summary>
        [DataMember(Name = "IdDocSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Doc Serie", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE", LookUpInfo = "Int32#IdDocSerie#true##12:0##ID#0#false##::LookUpMvdDocumentoSerie##false#true#MVD_DOCUMENTO_SERIE#MVD_DOCUMENTO_SERIE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdDocumentoTipo,IndicaNfPropria[IdDocumentoTipo,IndicaNfPropria]##true#false")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoSerie];LookUpTitle[Seleção de (Id Doc Serie)];LookUpQuery[executeLookUpMvdDocumentoSerie];LookUpFinalize[finalizeLookUpMvdDocumentoSerie];LookUpDisplayColumns[{\"IdDocSerie\" : \"ID\", \"CodSerie\" : \"Série\", \"DescSerie\" : \"Descrição\"}];LookUpColumns[{\"IdDocSerie\" : false, \"CodSerie\" : true, \"DescSerie\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
        public Nullable<int> IdDocSerie
        {
            // Returns the nullable series id; null means none is set.
            get
            {
                return this._IdDocSerie;
            }
            // The same nullable pattern as `IdCondicaoPagamento`. The lookup string for this
            // property lists `IdDocumentoTipo` and `IndicaNfPropria` as parameters, but the setter
            // does not read or check either of them.
            set
            {
                // Lifted comparison: assigning null when already null, or the same number again,
                // skips everything below.
                if ((this._IdDocSerie != value))
                {
                    // Runs before the field changes, so a rejected series id leaves the old one in
                    // place.
                    this.ValidateProperty("IdDocSerie", value);
                    // Handlers at this point still read the previous series id.
                    this.RaiseDataMemberChanging("IdDocSerie");
                    // Stored after validation and the changing notification.
                    this._IdDocSerie = value;
                    // Signals the completed change.
                    this.RaiseDataMemberChanged("IdDocSerie");
                }
            }
        }
        #endregion

        #region [IdDocumentoTipo - Tipo de Documento]
        /// <summary>
        /// Obtém ou define conteúdo de IdDocumentoTipo.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", LookUpInfo = "Int16#IdDocumentoTipo#true##60##ID#0#false##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodModeloFiscal,DescModeloFiscal,IdModeloFiscal[CodModeloFiscal,DescModeloFiscal,IdModeloFiscal]##true#false")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Tipo de Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"ID\", \"SiglaDocumentoTipo\" : \"Código\", \"DescDocumentoTipo\" : \"Descrição\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        public Int16 IdDocumentoTipo
        {
            // Returns the 16-bit document-type id. It is a non-nullable value type and is marked
            // required for data-contract serialization, so it always holds a number; there is no
            // null state.
            get
            {
                return this._IdDocumentoTipo;
            }
            // Any Int16 from -32768 to 32767 is accepted by the language. Only `ValidateProperty`
            // can narrow that range.
            set
            {
                // Plain value comparison. While the field holds 0, assigning 0 is a no-op and
                // validation does not run for that value.
                if ((this._IdDocumentoTipo != value))
                {
                    // The Int16 is boxed for validation; a failure here stops the assignment
                    // before any notification.
                    this.ValidateProperty("IdDocumentoTipo", value);
                    // The old document type is still visible to changing handlers.
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    // The new type id is stored only after passing validation.
                    this._IdDocumentoTipo = value;
                    // The change is announced after the store, the same final step as every other
                    // property in this file.
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        #endregion
        #endregion
    }
}

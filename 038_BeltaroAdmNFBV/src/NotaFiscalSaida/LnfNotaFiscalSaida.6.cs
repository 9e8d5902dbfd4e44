/*
 * Declares seven data-bound properties of the LnfNotaFiscalSaida entity: five strings (three
 * descriptions from one operation/purpose lookup, a volume kind and an intermediary identifier)
 * and two integer keys (payment condition and document series). Every setter follows the same
 * sequence: return early when the new value equals the stored one, call ValidateProperty with the
 * incoming value, raise the changing notification, write the backing field, then raise the changed
 * notification. The attributes on each property carry serialization names, display labels, length
 * limits and lookup metadata. The accessor bodies themselves contain no other logic.
 */
using Beltaro.Tools;
using  System;
using  System.ComponentModel.Composition;
using  System.Linq;
using  Beltaro.Data;
using  System.ComponentModel;
using  System.ComponentModel.DataAnnotations;
using  System.Runtime.Serialization;
using  System.ServiceModel;
using  System.Xml;
using  System.Xml.Serialization;

namespace  Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    #region Classe [LnfNotaFiscalSaida]

    /// <summary>
    /// Represents business entity "LnfNotaFiscalSaida".
    /// </summary>
    public partial class LnfNotaFiscalSaida : Entity
    {
        #region [ Properties ]

        /// <summary>
        /// Defines or gets the value of Desc Finalidade.
        /// </summary>
        [XmlAttribute, DataMember(IsRequired = true, Name = "DescFinalidade", EmitDefaultValue = true), Editable(true), DisplayAttribute(Name = @"Finalidade", Description = "", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null), BeltaroStringLength(40), FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescFinalidade#false##400##Descrição da Finalidade#4#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#IdOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaComplementar[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE")]
        public string DescFinalidade
        {
            // Required in the data contract and capped at 40 characters by BeltaroStringLength,
            // matching the Precision[40:0] entry in its FunctionalPoint string. That string binds
            // it to the LookUpLcfOperacaoFinalidade lookup with IdFinalidade as the connected
            // field, and its filter key runs through LCF_OPERACAO_FINALIDADE to
            // LCF_FINALIDADE.DESC_FINALIDADE.
            get
            {
                // Returns the backing field as stored; nothing is computed or fetched on read.
                return this._DescFinalidade;
            }
            set
            {
                // String inequality compares contents rather than references, so assigning "Venda"
                // over an existing "Venda" stops here with no validation and no notifications.
                if (this._DescFinalidade != value)
                {
                    // Validation sees the incoming value before any state changes; if it throws,
                    // the remaining lines never run, so no event fires and the old value stays in
                    // place.
                    this.ValidateProperty("DescFinalidade", value);
                    // Raised while the field still holds the old text, so a listener that reads
                    // DescFinalidade during this notification gets the previous value.
                    this.RaiseDataMemberChanging("DescFinalidade");
                    // Assignment sits between the two notifications; moving it above the changing
                    // call would let listeners of that event see the new value too early.
                    this._DescFinalidade = value;
                    // Raised only after the write, so listeners read the new value here. The
                    // property name is passed as a string literal, which the compiler does not
                    // check, so it has to be edited by hand if the property is renamed.
                    this.RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }

        /// <summary>
        /// Defines or gets the value of Desc Operacao.
        /// </summary>
        [XmlAttribute, DataMember(IsRequired = true, Name = "DescOperacao", EmitDefaultValue = true), Editable(true), DisplayAttribute(Name = @"Desc Operacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null), BeltaroStringLength(20), FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Desc Operacao)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacao#false##200##Descrição da Operação#2#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#IdOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaComplementar[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO")]
        public string DescOperacao
        {
            // Required in the data contract and capped at 20 characters. It shares the
            // LookUpLcfOperacaoFinalidade lookup with DescFinalidade and DescOperacaoFinalidade,
            // but its connected field is IdOperacao and its filter key ends at
            // LCF_OPERACAO.DESC_OPERACAO.
            get
            {
                // Plain read of the backing field.
                return this._DescOperacao;
            }
            set
            {
                // Comparing null with any non-null string yields true, so both setting text over
                // null and clearing existing text to null go through validation and both
                // notifications.
                if (this._DescOperacao != value)
                {
                    // The property name and the candidate value are passed together so the
                    // validation step can tell which rules apply.
                    this.ValidateProperty("DescOperacao", value);
                    // Fires before the write, while the getter still returns the previous
                    // description.
                    this.RaiseDataMemberChanging("DescOperacao");
                    this._DescOperacao = value;
                    // Fires after the write, so handlers see the new description.
                    this.RaiseDataMemberChanged("DescOperacao");
                }
            }
        }

        /// <summary>
        /// Defines or gets the value of Desc Operacao Finalidade.
        /// </summary>
        [XmlAttribute, DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true), Editable(true), DisplayAttribute(Name = @"Finalidade da Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null), FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacaoFinalidade];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidade#false##600##Descrição#1#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#IdOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaComplementar[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            // Unlike the two description fields before it, this one has no BeltaroStringLength
            // attribute and no IsRequired flag in its DataMember, even though its FunctionalPoint
            // metadata lists Precision[60:0]. Its connected field in the shared lookup is
            // IdOperacaoFinalidade.
            get
            {
                // Returns the stored description unchanged.
                return this._DescOperacaoFinalidade;
            }
            set
            {
                // An equal string ends the setter here, so re-assigning the same text produces no
                // change traffic.
                if (this._DescOperacaoFinalidade != value)
                {
                    // Runs before anything is raised; an exception here leaves both the field and
                    // the listeners untouched.
                    this.ValidateProperty("DescOperacaoFinalidade", value);
                    // Changing notification, raised while the old value is still readable.
                    this.RaiseDataMemberChanging("DescOperacaoFinalidade");
                    // Store the accepted value.
                    this._DescOperacaoFinalidade = value;
                    // Changed notification, raised once the new value is readable.
                    this.RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Defines or gets the value of Especie Volumes.
        /// </summary>
        [XmlAttribute, DataMember(Name = "EspecieVolumes", EmitDefaultValue = true), Editable(true), DisplayAttribute(Name = @"Espécie de Volume", Description = "", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null), BeltaroStringLength(30), FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES")]
        public string EspecieVolumes
        {
            // Free-text field: ObjectClass[TextBox], no lookup entries, an empty LookUpInfo, a
            // 30-character limit and IsNull[true] in its metadata, which sets it apart from the
            // lookup-backed description fields above.
            get
            {
                // Returns the stored text as it is.
                return this._EspecieVolumes;
            }
            set
            {
                // Equal text, or null over null, leaves the setter without validating or
                // notifying.
                if (this._EspecieVolumes != value)
                {
                    // Validation of the new text happens before any notification or write.
                    this.ValidateProperty("EspecieVolumes", value);
                    // Listeners reading EspecieVolumes here still get the previous text.
                    this.RaiseDataMemberChanging("EspecieVolumes");
                    this._EspecieVolumes = value;
                    // Changed notification after the write.
                    this.RaiseDataMemberChanged("EspecieVolumes");
                }
            }
        }

        /// <summary>
        /// Defines or gets the value of Id Cad Intermediador.
        /// </summary>
        [XmlAttribute, DataMember(Name = "IdCadIntermediador", EmitDefaultValue = true), Editable(true), DisplayAttribute(Name = @"Id Cad Intermediador", Description = "", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null), BeltaroStringLength(60), FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcIntermediadorTransacao];LookUpTitle[Seleção de (Id Cad Intermediador)];LookUpQuery[executeLookUpTbcIntermediadorTransacao];LookUpFinalize[finalizeLookUpTbcIntermediadorTransacao];LookUpDisplayColumns[{\"CnpjIntermediador\" : \"Cnpj Intermediador\", \"IdCadIntermediador\" : \"Id Cad Intermediador\", \"IdFornecedor\" : \"Id Fornecedor\", \"IdIntermediadorTransacao\" : \"Id Intermediador Transacao\", \"NomeIntermediador\" : \"Nome Intermediador\"}];LookUpColumns[{\"CnpjIntermediador\" : true, \"IdCadIntermediador\" : true, \"IdFornecedor\" : false, \"IdIntermediadorTransacao\" : false, \"NomeIntermediador\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#IdCadIntermediador#false##60:0##Id Cad Intermediador#1#true##::LookUpTbcIntermediadorTransacao##false#false#TBC_INTERMEDIADOR_TRANSACAO#TBC_INTERMEDIADOR_TRANSACAO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")]
        public string IdCadIntermediador
        {
            // String-typed identifier limited to 60 characters. DisplayAttribute sets
            // AutoGenerateField = false, unlike the other properties here. Its
            // LookUpTbcIntermediadorTransacao metadata marks CnpjIntermediador and
            // IdCadIntermediador true in LookUpColumns and the other three columns false.
            get
            {
                // Returns the stored identifier.
                return this._IdCadIntermediador;
            }
            set
            {
                // Because the type is string, identifiers are compared by their text; "123" and
                // "0123" count as different values and both pass this check against each other.
                if (this._IdCadIntermediador != value)
                {
                    // Validation runs on the candidate identifier before it is stored.
                    this.ValidateProperty("IdCadIntermediador", value);
                    // Changing notification while the previous identifier is still in place.
                    this.RaiseDataMemberChanging("IdCadIntermediador");
                    this._IdCadIntermediador = value;
                    // Changed notification once the new identifier is stored.
                    this.RaiseDataMemberChanged("IdCadIntermediador");
                }
            }
        }

        /// <summary>
        /// Defines or gets the value of Id Condicao Pagamento.
        /// </summary>
        [XmlAttribute, DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true), Editable(true), DisplayAttribute(Name = @"Id Condicao Pagamento", Description = "", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null), FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"ID\", \"CodigoCondPagto\" : \"Código\", \"DescCondicaoPgto\" : \"Descrição\"}];LookUpColumns[{\"IdCondicaoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCondicaoPagamento#true##12:0##ID#0#false##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDICAO_PAGAMENTO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        public int? IdCondicaoPagamento
        {
            // Nullable int, so the absence of a payment condition is representable as null. The
            // LookUpLnfCondicaoPagamento metadata marks the ID column false in LookUpColumns and
            // CodigoCondPagto and DescCondicaoPgto true.
            get
            {
                // Returns the stored key, which may be null.
                return this._IdCondicaoPagamento;
            }
            set
            {
                // Lifted comparison on int?: null against 5 is different, 5 against 5 is equal,
                // and null against null is equal, so clearing an already-empty condition raises
                // nothing.
                if (this._IdCondicaoPagamento != value)
                {
                    // The nullable value, including null, is handed to validation before the
                    // write.
                    this.ValidateProperty("IdCondicaoPagamento", value);
                    // Listeners see the old key, possibly null, during this notification.
                    this.RaiseDataMemberChanging("IdCondicaoPagamento");
                    this._IdCondicaoPagamento = value;
                    // Raised after the key is stored.
                    this.RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

        /// <summary>
        /// Defines or gets the value of Id Doc Serie.
        /// </summary>
        [XmlAttribute, DataMember(IsRequired = true, Name = "IdDocSerie", EmitDefaultValue = true), Editable(true), DisplayAttribute(Name = @"Id Doc Serie", Description = "", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoSerie];LookUpTitle[Seleção de (Id Doc Serie)];LookUpQuery[executeLookUpMvdDocumentoSerie];LookUpFinalize[finalizeLookUpMvdDocumentoSerie];LookUpDisplayColumns[{\"IdDocSerie\" : \"ID\", \"CodSerie\" : \"Série\", \"CodModeloFiscal\" : \"Modelo Fiscal\"}];LookUpColumns[{\"IdDocSerie\" : false, \"CodSerie\" : true, \"CodModeloFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdDocSerie#true##12:0##ID#0#false##::LookUpMvdDocumentoSerie##false#false#MVD_DOCUMENTO_SERIE#MVD_DOCUMENTO_SERIE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdDocumentoTipo[IdDocumentoTipo]#IdDocSerie[CodModeloFiscal=CodModeloFiscal];CodSerie[CodModeloFiscal=CodModeloFiscal]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
        public int IdDocSerie
        {
            // Declared as a non-nullable int and marked IsRequired, so callers cannot assign null
            // here. Its LookUpInfo names the MVD_DOCUMENTO_SERIE source and lists IdDocumentoTipo
            // in its filter segment, and LookUpColumns marks the ID column false with CodSerie and
            // CodModeloFiscal true.
            get
            {
                // Returns the stored series key.
                return this._IdDocSerie;
            }
            set
            {
                // Ordinary integer comparison: setting 7 when 7 is stored does nothing, while
                // setting 0 over 7 proceeds through validation and both notifications.
                if (this._IdDocSerie != value)
                {
                    // Validation receives the candidate series key before the field changes.
                    this.ValidateProperty("IdDocSerie", value);
                    // Changing notification, raised while the previous key is still stored.
                    this.RaiseDataMemberChanging("IdDocSerie");
                    this._IdDocSerie = value;
                    // Changed notification after the key is written, ending the same sequence used
                    // by every setter in this class.
                    this.RaiseDataMemberChanged("IdDocSerie");
                }
            }
        }

        #endregion

    }

    #endregion
}

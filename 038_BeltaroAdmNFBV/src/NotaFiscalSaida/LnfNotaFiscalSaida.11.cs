/*
 * Adds six columns to the LnfNotaFiscalSaida entity: two nullable short identifiers and four
 * required booleans, each exposed as a property over a backing field. Every setter follows the
 * same sequence. It compares the incoming value with the stored one, and only on a real change
 * does it call ValidateProperty, then RaiseDataMemberChanging, then assign, then
 * RaiseDataMemberChanged, so each write is wrapped in a before and an after notification. Getters
 * have no side effects and return the backing field as it is. The attributes on each property
 * control contract and XML-attribute serialization, display order and visibility, and they carry
 * the lookup and filter metadata in the FunctionalPoint and BeltaroPublicationFieldAttribute
 * annotations.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The data entity that represents the database table LNF_NOTA_FISCAL_SAIDA.
    /// </summary>
    public partial class LnfNotaFiscalSaida : Entity
    {
        #region Propriedades

        /// <summary>
        /// Gets and sets the IdUfEmbarque property.
        /// 
        /// </summary>
        [DataMember(Name = "IdUfEmbarque", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Uf Embarque", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacaoComDesc];LookUpTitle[Seleção de (Id Uf Embarque)];LookUpQuery[executeLookUpGeoUnidadeFederacaoComDesc];LookUpFinalize[finalizeLookUpGeoUnidadeFederacaoComDesc];LookUpDisplayColumns[{\"SiglaUf\" : \"UF\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"SiglaUf\" : true, \"DescUf\" : true, \"IdUf\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int16#IdUf#true##60##Id Uf#2#false##::LookUpGeoUnidadeFederacaoComDesc##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short> IdUfEmbarque
        {
            // Returns the stored value with no validation or events. Null means no UF was assigned
            // or loaded, and the FunctionalPoint metadata allows this with IsNull[true], so
            // callers must handle the absent case.
            get
            {
                return _IdUfEmbarque;
            }

            set
            {
                // The Nullable<short> comparison is lifted. Null against null counts as equal and
                // skips the block, while null against 5, or 5 against null, counts as different.
                // For example, setting 12 when 12 is already stored skips validation and raises
                // neither notification, so repeated bindings of the same value produce no change
                // traffic.
                if (_IdUfEmbarque != value)
                {
                    // Validation runs before any state changes and receives the candidate value,
                    // not the stored one. If it throws, the notifications and the assignment below
                    // are never reached, and the old value stays in place.
                    ValidateProperty("IdUfEmbarque", value);

                    // The changing notification fires while the field still holds the old value,
                    // so handlers can read the previous state through the getter during this call.
                    RaiseDataMemberChanging("IdUfEmbarque");
                    _IdUfEmbarque = value;
                    // Raised only after the assignment, so handlers reading IdUfEmbarque see the
                    // new value. Moving this call above the assignment would hand them stale data.
                    RaiseDataMemberChanged("IdUfEmbarque");
                }
            }
        }

        /// <summary>
        /// Gets and sets the IdUfEmissor property.
        /// 
        /// </summary>
        [DataMember(Name = "IdUfEmissor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Uf1", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Id Uf1)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmissor\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmissor\" : true, \"CnpjCpfEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUf#true##60##Id Uf#6#false##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CodigoPfjEmissor[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CnpjCpfEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];RazaoSocialNomeCompletoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];NomeFantasiaApelidoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public Nullable<short> IdUfEmissor
        {
            // Unlike IdUfEmbarque, this property has AutoGenerateField set to false in Display and
            // IsEditable[false] in FunctionalPoint. Its filter key also reaches the UF through the
            // EMISSOR relation rather than directly. Nothing in these accessors checks those
            // flags, so the getter and setter behave exactly like the editable property above.
            get
            {
                return _IdUfEmissor;
            }

            set
            {
                // This uses the same lifted comparison as IdUfEmbarque. Clearing a stored 35 to
                // null counts as a change and runs validation and both notifications with a null
                // candidate. Assigning null over null does nothing.
                if (_IdUfEmissor != value)
                {
                    // The value is boxed for this call, and a null Nullable<short> boxes to a null
                    // reference. Validation therefore sees null for an absent UF, which matches
                    // IsNull[true] in the metadata.
                    ValidateProperty("IdUfEmissor", value);

                    // The member is identified only by this string literal, which matches both the
                    // property name and the DataMember Name. If the property is renamed, this
                    // literal and the one on the changed notification must be renamed with it.
                    RaiseDataMemberChanging("IdUfEmissor");
                    _IdUfEmissor = value;
                    // Fires after the field holds the new value, including when that value is
                    // null.
                    RaiseDataMemberChanged("IdUfEmissor");
                }
            }
        }

        /// <summary>
        /// Gets and sets the IndicaComplementar property.
        /// 
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaComplementar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Complementar", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Indica Complementar)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Boolean#IndicaComplementar#false##0##Indica Complementar#7#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#IdOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaComplementar[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
        public bool IndicaComplementar
        {
            // A bool has no null state, so a newly created entity reads false here until a setter
            // or loader assigns true. Because DataMember is marked IsRequired, the data contract
            // serializer rejects input that omits this member.
            get
            {
                return _IndicaComplementar;
            }

            set
            {
                // Only a real flip, false to true or true to false, enters the block. Assigning
                // false to a freshly constructed entity therefore skips validation and both
                // notifications.
                if (_IndicaComplementar != value)
                {
                    // Receives the boxed candidate bool before the field changes. An exception
                    // here leaves the stored flag and all listeners untouched.
                    ValidateProperty("IndicaComplementar", value);

                    // Fires while the getter still returns the old flag. For example, while a set
                    // from false to true is in progress, handlers here still read false.
                    RaiseDataMemberChanging("IndicaComplementar");
                    _IndicaComplementar = value;
                    // From this point the getter returns the new flag, so dependent logic that
                    // reacts to the change sees a consistent value.
                    RaiseDataMemberChanged("IndicaComplementar");
                }
            }
        }

        /// <summary>
        /// Gets and sets the IndicaConsumoFinal property.
        /// 
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaConsumoFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Consumo Final", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.INDICA_CONSUMO_FINAL")]
        public bool IndicaConsumoFinal
        {
            // This is the only boolean here whose FunctionalPoint marks it editable and whose
            // Display sets AutoGenerateField to true. Its filter key points at a column of the
            // note table itself rather than going through the operation-purpose lookup that the
            // other flags use.
            get
            {
                return _IndicaConsumoFinal;
            }

            set
            {
                // The same bool guard applies: writing the value already stored is a no-op and
                // raises no notifications.
                if (_IndicaConsumoFinal != value)
                {
                    // Validation precedes every side effect, so a rejected value never reaches the
                    // field or the listeners.
                    ValidateProperty("IndicaConsumoFinal", value);

                    // The changing and changed calls must stay paired around the assignment.
                    // Removing either one leaves listeners with only half of the change.
                    RaiseDataMemberChanging("IndicaConsumoFinal");
                    _IndicaConsumoFinal = value;
                    // Raised after the assignment, so the getter already returns the new value.
                    RaiseDataMemberChanged("IndicaConsumoFinal");
                }
            }
        }

        /// <summary>
        /// Gets and sets the IndicaFinanceiro property.
        /// 
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaFinanceiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Financeiro", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Indica Financeiro)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Boolean#IndicaFinanceiro#false##0##Indica Financeiro#6#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#IdOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaComplementar[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
        public bool IndicaFinanceiro
        {
            // Display has AutoGenerateField set to false and FunctionalPoint marks the flag not
            // editable. Its filter key goes through the LCF_OPERACAO_FINALIDADE relation, yet the
            // accessors themselves store and return it like any other bool.
            get
            {
                return _IndicaFinanceiro;
            }

            set
            {
                // Skips everything when the incoming flag equals the stored one. For example,
                // stored true and incoming true means no validation and no events.
                if (_IndicaFinanceiro != value)
                {
                    // The candidate value reaches validation first. If it throws, the field keeps
                    // its previous flag.
                    ValidateProperty("IndicaFinanceiro", value);

                    // Handlers notified here still read the old flag through the getter.
                    RaiseDataMemberChanging("IndicaFinanceiro");
                    _IndicaFinanceiro = value;
                    // Completes the change. Only after this call has returned have listeners seen
                    // the new value.
                    RaiseDataMemberChanged("IndicaFinanceiro");
                }
            }
        }

        /// <summary>
        /// Gets and sets the IndicaItemFiscal property.
        /// 
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Item Fiscal", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Indica Item Fiscal)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Boolean#IndicaItemFiscal#false##0##Indica Item Fiscal#10#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#IdOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaComplementar[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.INDICA_ITEM_FISCAL")]
        public bool IndicaItemFiscal
        {
            // The filter key for this flag goes two relations deep, through
            // LCF_OPERACAO_FINALIDADE and then LCF_FINALIDADE. Display has AutoGenerateField set
            // to false. The getter returns the backing field directly, with no lookup at read
            // time.
            get
            {
                return _IndicaItemFiscal;
            }

            set
            {
                // Same no-op rule as the other booleans: assigning the current value raises
                // nothing and skips validation.
                if (_IndicaItemFiscal != value)
                {
                    // Runs before any state change. A failure here stops the setter before either
                    // notification or the assignment.
                    ValidateProperty("IndicaItemFiscal", value);

                    RaiseDataMemberChanging("IndicaItemFiscal");
                    _IndicaItemFiscal = value;
                    // The notification comes after the assignment, so handlers reading
                    // IndicaItemFiscal see the updated flag.
                    RaiseDataMemberChanged("IndicaItemFiscal");
                }
            }
        }

        #endregion
    }
}

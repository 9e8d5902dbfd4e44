/*
 * Declares six identifier properties of the partial LnfNotaFiscalSaida entity, each with
 * attributes that set its serialized name, display settings, database column path and, for five of
 * them, a lookup that supplies the value. Apart from the key, which is an auto-property, each
 * property keeps its value in a backing field, and its setter runs one fixed sequence. The setter
 * does nothing when the new value equals the stored one; otherwise it validates, raises the
 * changing notification, stores the value and raises the changed notification. Three of these
 * properties are nullable and compare with lifted Nullable equality, and the other two are
 * required value types.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;


    #region Classe LnfNotaFiscalSaida
    /// <summary>
    /// Classe para o BV LnfNotaFiscalSaida
    /// </summary>
    public partial class LnfNotaFiscalSaida : Entity
    {
		#region Propriedades

		/// <summary>
		/// The invoice's key (the view's primary key, LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA). It has no validation or
		/// change events, so assigning it notifies nothing. It is also the column that both invoice-link lookups show
		/// and select.
		/// </summary>
		[DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
		[Key]
		[FunctionalPoint("Precision[24:0];IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		public long IdNotaFiscalSaida
		{
			get;
			set;
		}

        /// <summary>
        /// Optional reference to an outgoing invoice, held as a nullable long; the column allows
        /// null (IsNull[true]). EmitDefaultValue = true means a null is still written out when the
        /// entity is serialized, not dropped. The property is hidden from generated forms
        /// (AutoGenerateField=false) and excluded as a filter. Its values come from the
        /// LookupNotaFiscalSaida lookup, published under
        /// Beltaro.Adm.NF.BV.SPA/LookupNotaFiscalSaida.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalSaidaCompl", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookupNotaFiscalSaida];LookUpTitle[Seleção de ()];LookUpQuery[executeLookupNotaFiscalSaida];LookUpFinalize[finalizeLookupNotaFiscalSaida];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : true}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdNotaFiscalSaida#true##24:0##Id Nota Fiscal Saida#0#true##::LookupNotaFiscalSaida#Beltaro.Adm.NF.BV.SPA/LookupNotaFiscalSaida#false#false##LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "0")]
		public System.Nullable<long> IdNotaFiscalSaidaCompl
		{
			get
			{
                return this._IdNotaFiscalSaidaCompl;
			}
			set
			{
                // Nullable equality is lifted, so null == null is true: assigning null to a field
                // that is already null does nothing. null == 5 is false, so a change from null to
                // 5, or from 5 to null, passes the guard and runs validation and both events.
                if (!(this._IdNotaFiscalSaidaCompl == value))
				{
                    // Validation runs before any notification and while the old value is still
                    // stored. Listeners on the changing event therefore still read the old value
                    // through the getter, and only the changed event sees the new one.
                    this.ValidateProperty("IdNotaFiscalSaidaCompl", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalSaidaCompl");
                    this._IdNotaFiscalSaidaCompl = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalSaidaCompl");
				}
			}
		}

        /// <summary>
        /// Second optional invoice reference with the same shape and serialization as
        /// IdNotaFiscalSaidaCompl. It is filled from its own lookup,
        /// LookUpLnfNotaFiscalSaidaAlterarRateio, published under
        /// Beltaro.Adm.NF.BV.SPA/RateioSaida. Nothing in these setters links the two nullable
        /// references to each other or checks either one against IdNotaFiscalSaida.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalSaidaRateio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscalSaidaAlterarRateio];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLnfNotaFiscalSaidaAlterarRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalSaidaAlterarRateio];LookUpDisplayColumns[{\"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\"}];LookUpColumns[{\"IdNotaFiscalSaida\" : true}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdNotaFiscalSaida#true##24:0##Id Nota Fiscal Saida#0#true##::LookUpLnfNotaFiscalSaidaAlterarRateio#Beltaro.Adm.NF.BV.SPA/RateioSaida#false#false##LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "0")]
		public System.Nullable<long> IdNotaFiscalSaidaRateio
		{
			get
			{
                return this._IdNotaFiscalSaidaRateio;
			}
			set
			{
                // Same lifted comparison as in IdNotaFiscalSaidaCompl. Only a move between null
                // and a value, or between two different values, reaches validation and the events.
                if (!(this._IdNotaFiscalSaidaRateio == value))
				{
                    this.ValidateProperty("IdNotaFiscalSaidaRateio", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalSaidaRateio");
                    this._IdNotaFiscalSaidaRateio = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalSaidaRateio");
				}
			}
		}

        /// <summary>
        /// Operation id, held as a non-nullable short, so it stays 0 until it is assigned.
        /// IsRequired = true makes data contract deserialization fail when the IdOperacao member is
        /// absent from the input. Its filter path goes through LCF_OPERACAO_FINALIDADE to
        /// LCF_OPERACAO.ID_OPERACAO, so the operation is reached through the operation-purpose
        /// record. It uses the same LookUpLcfOperacaoFinalidade lookup as IdOperacaoFinalidade. The
        /// LookUpInfo pairs IdOperacao=IdOperacao with each lookup column, so choosing a row brings
        /// the operation id along with the purpose.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="ID / Descrição da Operação", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (ID / Descrição da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdOperacao#true##60##ID Operação#5#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#IdOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaComplementar[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO")]
		public short IdOperacao
		{
			get
			{
                return this._IdOperacao;
			}
			set
			{
                // Plain value comparison on short. Because a new entity starts at 0, assigning 0
                // to it raises no validation and no events.
                if (this._IdOperacao != value)
				{
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    this._IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
				}
			}
		}

        /// <summary>
        /// Operation-purpose id, held as a non-nullable int and also required during
        /// deserialization. Of the pair that shares LookUpLcfOperacaoFinalidade, this is the one
        /// marked editable (IsEditable[true]), and it is shown after IdOperacao (Order 4 against
        /// 2). Setting this property does not change IdOperacao by itself. The two values move
        /// together only when the lookup fills both of them.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código da Finalidade da Operação", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Código da Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"ID\", \"DescOperacaoFinalidade\" : \"Descrição\", \"DescOperacao\" : \"Descrição da Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Descrição da Finalidade\", \"IdOperacao\" : \"ID Operação\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaProduto\" : \"Indica Produto\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"DescOperacao\" : true, \"IdFinalidade\" : true, \"DescFinalidade\" : true, \"IdOperacao\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : true, \"LxFinalidadeEmissaoNf\" : true, \"IndicaProduto\" : true, \"IndicaItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##ID#0#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#IdOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];DescOperacaoFinalidade[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaFinanceiro[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];IndicaComplementar[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal];LxFinalidadeEmissaoNf[DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IdOperacao=IdOperacao,IndicaProduto=IndicaProduto,IndicaItemFiscal=IndicaItemFiscal]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public int IdOperacaoFinalidade
		{
			get
			{
                return this._IdOperacaoFinalidade;
			}
			set
			{
                // Example: if the stored value is 7, assigning 7 returns at once. Assigning 9
                // validates 9, raises the changing event while 7 is still stored, writes 9, then
                // raises the changed event.
                if (this._IdOperacaoFinalidade != value)
				{
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}

        /// <summary>
        /// Country id of the recipient, held as a nullable short and hidden from generated forms;
        /// "Id Pais1" is its display name as written. Its lookup, LookUpDestinatario, reads TBC_PFJ
        /// under the alias DESTINATARIO. The LookUpInfo maps that lookup's IdPais column onto this
        /// property, next to IdUfDestinatario, IdMunicipioDestinatario and the other recipient
        /// fields. So picking a recipient sets the country as well. The filter path is
        /// DESTINATARIO.GEO_PAIS.ID_PAIS.
        /// </summary>
        [DataMember(Name = "IdPaisDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Pais1", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Id Pais1)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdPais#true##60##Id Pais#10#false##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.GEO_PAIS.ID_PAIS")]
		public System.Nullable<short> IdPaisDestinatario
		{
			get
			{
                return this._IdPaisDestinatario;
			}
			set
			{
                // Lifted equality again: clearing a country that is already null does nothing.
                // Replacing a value with null counts as a change, is validated with null and
                // raises both events.
                if (!(this._IdPaisDestinatario == value))
				{
                    this.ValidateProperty("IdPaisDestinatario", value);
                    this.RaiseDataMemberChanging("IdPaisDestinatario");
                    this._IdPaisDestinatario = value;
                    // The changed event fires only after the new country is stored, so listeners
                    // can read the updated value through the getter.
                    this.RaiseDataMemberChanged("IdPaisDestinatario");
				}
			}
		}
		#endregion
    }
    #endregion
}

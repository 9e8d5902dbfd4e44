/*
 * Adds to the item-allocation entity a set of nullable properties. Their publication keys point
 * from the parent incoming invoice to its recipient, issuer, branch party, carrier and operation
 * purpose, so each allocation row can carry those invoice-level values alongside its own. Every
 * property follows one pattern. The getter returns a private backing field. The setter does
 * nothing when the new value equals the stored one; otherwise it validates, raises a changing
 * notification, stores the value and raises a changed notification, in that order. The properties
 * share no state with one another, and XmlAttribute and DataMember expose each to XML and data
 * contract serialization.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
  /// <summary>
  /// ClassDescription[ ];DisplayName[Rateio do Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_RATEIO:IdNotaFiscalItemRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];IsIQueryable[true]
  /// </summary>
  public partial class LnfNotaFiscalItemRateioParentComposition : Beltaro.Data.Entity {

    /// <summary>
    /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ];IsMeasure[false]
    /// </summary>
    [XmlAttribute()]
    [DataMember(Name = "IdPfjDest", EmitDefaultValue = true)]

    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ", IsSuggestion = false, LookUpInfo = @"")]
    [Display(Name = "Destinatário", Description = "", AutoGenerateField = true, GroupName = @"", Order = 15)]
    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ];IsMeasure[false]")]
    [EditableAttribute(true)]
    public int? IdPfjDest {
      // Returns the stored recipient party id as it is. No lookup through the parent invoice
      // happens here, so the result is whatever was last assigned, or null if nothing was.
      get {
        return _IdPfjDest;
      }
      // Validation and notifications run only when the value really changes. The same guard,
      // validate, notify, store, notify sequence is repeated in every setter in this class, so a
      // change to one should be mirrored in all.
      set {
        // This is a lifted nullable comparison. Null against null counts as equal and is skipped,
        // while null against 7 or 7 against null counts as a change. Without this guard,
        // re-assigning the same id would run validation and fire both notifications for nothing.
        if (_IdPfjDest != value) {
          // Validation sees the incoming value before anything is stored or announced. If
          // ValidateProperty throws, the field keeps its old value and neither notification is
          // raised, so the entity never holds a value that failed validation here.
          this.ValidateProperty("IdPfjDest", value);
          // The changing notice goes out while the backing field still holds the old value. A
          // listener that reads IdPfjDest during this call therefore sees the previous id, not the
          // one being assigned.
          this.RaiseDataMemberChanging("IdPfjDest");
          // The store sits strictly between the two notifications. Moving it above the changing
          // call or below the changed call would make listeners of one of them observe the wrong
          // value.
          _IdPfjDest = value;
          // Raised after the store, so handlers reading the property get the new id. The string
          // passed here and to the two calls above must match the property name exactly, because
          // it is the only link between the notification and this member.
          this.RaiseDataMemberChanged("IdPfjDest");
        }
      }
    }
    
    /// <summary>
    /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ];IsMeasure[false]
    /// </summary>
    [XmlAttribute()]
    [DataMember(Name = "IdPfjEmiss", EmitDefaultValue = true)]

    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ", IsSuggestion = false, LookUpInfo = @"")]
    [Display(Name = "Emissor", Description = "", AutoGenerateField = true, GroupName = @"", Order = 15)]
    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ];IsMeasure[false]")]
    [EditableAttribute(true)]
    public int? IdPfjEmiss {
      // Returns the issuer party id kept for this allocation row. It is stored separately from the
      // recipient id, so the two can differ or either can be null.
      get {
        return _IdPfjEmiss;
      }
      set {
        // Uses the same guard as the recipient id. Assigning 12 when 12 is stored returns at once
        // with no validation and no events. Assigning null when 12 is stored goes through the full
        // sequence below.
        if (_IdPfjEmiss != value) {
          this.ValidateProperty("IdPfjEmiss", value);
          this.RaiseDataMemberChanging("IdPfjEmiss");
          // Written only after validation has passed and the changing notice has been raised for
          // IdPfjEmiss.
          _IdPfjEmiss = value;
          this.RaiseDataMemberChanged("IdPfjEmiss");
        }
      }
    }
    
    /// <summary>
    /// Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]
    /// </summary>
    [XmlAttribute()]
    [DataMember(Name = "IdRegimeTributarioDestinatario", EmitDefaultValue = true)]

    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", IsSuggestion = false, LookUpInfo = @"")]
    [Display(Name = "Id Regime Tributario1", Description = "", AutoGenerateField = true, GroupName = @"", Order = 4)]
    [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
    [EditableAttribute(true)]
    public short? IdRegimeTributarioDestinatario {
      // Returns the recipient's tax-regime id. It is typed short?, unlike the int? party ids
      // above.
      get {
        return _IdRegimeTributarioDestinatario;
      }
      // Callers holding an int value must cast to short. Any value outside the short range, above
      // 32767 or below -32768, cannot be stored in this property at all.
      set {
        // Compares two short? values. Setting 3 over 3 is ignored, and setting null over 3
        // proceeds as a change.
        if (_IdRegimeTributarioDestinatario != value) {
          this.ValidateProperty("IdRegimeTributarioDestinatario", value);
          this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
          _IdRegimeTributarioDestinatario = value;
          // Notifies under the name IdRegimeTributarioDestinatario, which is also the DataMember
          // name used when serializing.
          this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
        }
      }
    }
    
    /// <summary>
    /// Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]
    /// </summary>
    [XmlAttribute()]
    [DataMember(Name = "IdRegimeTributarioEmissor", EmitDefaultValue = true)]

    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", IsSuggestion = false, LookUpInfo = @"")]
    [Display(Name = "Id Regime Tributario", Description = "", AutoGenerateField = true, GroupName = @"", Order = 4)]
    [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
    [EditableAttribute(true)]
    public short? IdRegimeTributarioEmissor {
      // Returns the issuer's tax-regime id, kept apart from the recipient and branch regime ids.
      get {
        return _IdRegimeTributarioEmissor;
      }
      set {
        // Equal values, including two nulls, skip validation and both notifications, as in the
        // other setters.
        if (_IdRegimeTributarioEmissor != value) {
          this.ValidateProperty("IdRegimeTributarioEmissor", value);
          // Fired before the store, so the old issuer regime id is still visible to handlers at
          // this point.
          this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
          _IdRegimeTributarioEmissor = value;
          // Fired after the store, so the new issuer regime id is visible to handlers from here
          // on.
          this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
        }
      }
    }
    
    /// <summary>
    /// Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]
    /// </summary>
    [XmlAttribute()]
    [DataMember(Name = "IdRegimeTributarioFilial", EmitDefaultValue = true)]

    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", IsSuggestion = false, LookUpInfo = @"")]
    [Display(Name = "Id Regime Tributario", Description = "", AutoGenerateField = true, GroupName = @"", Order = 4)]
    [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
    [EditableAttribute(true)]
    public short? IdRegimeTributarioFilial {
      // Returns the tax-regime id for the branch's party, per the publication key. It is
      // independent of the recipient and issuer regime ids, so assigning one leaves the other two
      // unchanged.
      get {
        return _IdRegimeTributarioFilial;
      }
      set {
        // Only a real change of the short? value, such as null to 1 or 1 to 2, continues to
        // validation.
        if (_IdRegimeTributarioFilial != value) {
          this.ValidateProperty("IdRegimeTributarioFilial", value);
          this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
          // Stored only after validation succeeds, so a rejected value leaves the previous branch
          // regime id in place.
          _IdRegimeTributarioFilial = value;
          this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
        }
      }
    }
    
    /// <summary>
    /// Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]
    /// </summary>
    [XmlAttribute()]
    [DataMember(Name = "IdTransportadora", EmitDefaultValue = true)]

    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA", IsSuggestion = false, LookUpInfo = @"")]
    [Display(Name = "Id Transportadora", Description = "", AutoGenerateField = true, GroupName = @"", Order = 2)]
    [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
    [EditableAttribute(true)]
    public int? IdTransportadora {
      // Returns the carrier id. Like the party ids it is int? rather than short?, so ids beyond
      // the short range fit here.
      get {
        return _IdTransportadora;
      }
      set {
        // Assigning the same carrier id again, or null over null, returns without side effects.
        if (_IdTransportadora != value) {
          // If validation rejects the carrier id, the code below does not run and both
          // notifications are skipped.
          this.ValidateProperty("IdTransportadora", value);
          this.RaiseDataMemberChanging("IdTransportadora");
          _IdTransportadora = value;
          // Listeners are told only after _IdTransportadora holds the new value.
          this.RaiseDataMemberChanged("IdTransportadora");
        }
      }
    }
    
    /// <summary>
    /// Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]
    /// </summary>
    [XmlAttribute()]
    [DataMember(Name = "IdUfDestinatario", EmitDefaultValue = true)]

    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF", IsSuggestion = false, LookUpInfo = @"")]
    [Display(Name = "Id Uf1", Description = "", AutoGenerateField = true, GroupName = @"", Order = 3)]
    [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
    [EditableAttribute(true)]
    public short? IdUfDestinatario {
      // Returns the recipient's federative-unit id, a short? per the publication key ending in
      // ID_UF.
      get {
        return _IdUfDestinatario;
      }
      set {
        // Null against a stored 35, for example, counts as a change and runs the full sequence. A
        // second assignment of 35 does not.
        if (_IdUfDestinatario != value) {
          this.ValidateProperty("IdUfDestinatario", value);
          this.RaiseDataMemberChanging("IdUfDestinatario");
          _IdUfDestinatario = value;
          // Handlers run after the store and see the new recipient UF id.
          this.RaiseDataMemberChanged("IdUfDestinatario");
        }
      }
    }
    
    /// <summary>
    /// Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]
    /// </summary>
    [XmlAttribute()]
    [DataMember(Name = "IdUfEmissor", EmitDefaultValue = true)]

    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF", IsSuggestion = false, LookUpInfo = @"")]
    [Display(Name = "Id Uf1", Description = "", AutoGenerateField = true, GroupName = @"", Order = 3)]
    [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
    [EditableAttribute(true)]
    public short? IdUfEmissor {
      // Returns the issuer's federative-unit id, held separately from the recipient and branch UF
      // ids.
      get {
        return _IdUfEmissor;
      }
      set {
        // The same equality guard as the other setters applies, so unchanged values never reach
        // validation.
        if (_IdUfEmissor != value) {
          this.ValidateProperty("IdUfEmissor", value);
          // Raised with the old issuer UF id still stored.
          this.RaiseDataMemberChanging("IdUfEmissor");
          _IdUfEmissor = value;
          this.RaiseDataMemberChanged("IdUfEmissor");
        }
      }
    }
    
    /// <summary>
    /// Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]
    /// </summary>
    [XmlAttribute()]
    [DataMember(Name = "IdUfFilial", EmitDefaultValue = true)]

    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF", IsSuggestion = false, LookUpInfo = @"")]
    [Display(Name = "Id Uf", Description = "", AutoGenerateField = true, GroupName = @"", Order = 3)]
    [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
    [EditableAttribute(true)]
    public short? IdUfFilial {
      // Returns the federative-unit id of the branch's party, kept independently of the recipient
      // and issuer UF ids.
      get {
        return _IdUfFilial;
      }
      set {
        // Only a differing short? value continues to validation and notifications.
        if (_IdUfFilial != value) {
          this.ValidateProperty("IdUfFilial", value);
          this.RaiseDataMemberChanging("IdUfFilial");
          // Written only after validation has passed and the changing notice has been raised for
          // IdUfFilial.
          _IdUfFilial = value;
          this.RaiseDataMemberChanged("IdUfFilial");
        }
      }
    }
    
    /// <summary>
    /// Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]
    /// </summary>
    [XmlAttribute()]
    [DataMember(Name = "IndicaComplementar", EmitDefaultValue = true)]

    [Beltaro.Tools.BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR", IsSuggestion = false, LookUpInfo = @"")]
    [Display(Name = "Indica Complementar ", Description = "", AutoGenerateField = true, GroupName = @"", Order = 5)]
    [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
    [EditableAttribute(true)]
    public bool? IndicaComplementar {
      // Returns a three-state flag taken from the operation purpose on the parent invoice: null
      // when unset, otherwise true or false.
      get {
        return _IndicaComplementar;
      }
      set {
        // Null and false are distinct here. Going from null to false counts as a change and raises
        // both notifications, while false to false or null to null is skipped.
        if (_IndicaComplementar != value) {
          // Validation receives the bool? as given, so a null flag is validated like any other
          // value.
          this.ValidateProperty("IndicaComplementar", value);
          this.RaiseDataMemberChanging("IndicaComplementar");
          _IndicaComplementar = value;
          // Raised after the store, so handlers reading IndicaComplementar see the new flag,
          // including a change to null.
          this.RaiseDataMemberChanged("IndicaComplementar");
        }
      }
    }
  }
}

/*
 * Builds grouped totals over entry note item rows, as a read-only view type derived from
 * LnfNotaFiscalItemEntrada. The static OnSearching hook takes the rows held in the base class's
 * static _filteredResponse and groups them by branch, emitter, SKU and fiscal identifiers. For
 * each group it sums quantities and balances and attaches a JSON list of the distinct notes behind
 * the group, then swaps that in-memory result in for the caller's query. It relies on
 * _filteredResponse being filled before it runs; when that is null or empty, the query is left as
 * ClearProperties made it. CreateMetaDataMaps ties QtdeItemTotal to the QTDE_ITEM column, and
 * every setter raises validation and change notifications only when the value really changes.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using Newtonsoft.Json;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado {
    using System.Linq;
    
    
	// The attributes publish the type as a non-updatable view keyed on EntityUniqueKey and bind it
	// to the LNF_NOTA_FISCAL_ITEM_ENTRADA entity with the relations listed in FunctionalPoint.
	// They export it through MEF as a plain object whose ImplementationName metadata carries the
	// full type name, so it is found by that name rather than by its type. Serializable and
	// DataContract let instances go through runtime and data-contract serialization under the name
	// LnfNotaFiscalItemEntradaTotais.
	[Serializable()]
	[DataContract(IsReference=false, Name="LnfNotaFiscalItemEntradaTotais")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHier" +
		"archy[LnfNotaFiscalItemEntradaTotais];IsOlap[false];OlapCatalogName[];CubeName[" +
		"];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAda" +
		"pters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LN" +
		"F_NOTA_FISCAL_ITEM_ENTRADA];EntityRelations[LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FIS" +
		"CAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_" +
		"FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF" +
		"_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILI" +
		"AL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GE" +
		"O_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBU" +
		"TARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LC" +
		"F_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIE" +
		"NTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDO" +
		"R_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#CTB_CENTRO_RE" +
		"SULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#LCF_AGRU" +
		"PADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_PFJ1(TBC_PFJ)#DESTINATARIO(TBC" +
		"_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGA" +
		"MENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_IN" +
		"DICADOR(TCS_MOEDA_INDICADOR)#REDESPACHO(TBC_TRANSPORTADORA)#TRANSPORTADORA(TBC_TRA" +
		"NSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FIS" +
		"CAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF" +
		"_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_S" +
		"ERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADOR" +
		"IA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA" +
		"1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LC" +
		"F_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_IN" +
		"TEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_N" +
		"VE_ATRIBUTO)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_" +
		"FISCAL1(LCF_CLASSIFICACAO_FISCAL)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_" +
		"NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBU" +
		"TO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBU" +
		"TO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ES" +
		"PECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ES" +
		"PECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ES" +
		"PECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ES" +
		"PECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCA" +
		"L_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BEN" +
		"EFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LI" +
		"STA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)];EdmParentEntityName[];IsIQueryable[tru" +
		"e]")]
	[BeltaroPublicationViewAttribute(PrimaryKeys="LnfNotaFiscalItemEntradaTotais.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.NotaFiscalConsignado.LnfNotaFiscalItemEntradaTotais")]
	public class LnfNotaFiscalItemEntradaTotais : LnfNotaFiscalItemEntrada {
		// Backing fields for the properties below. Within this class each is assigned only inside
		// its own setter, so every change goes through the validation and notification sequence
		// there.
		private bool _Check;
		private string _IdsNotas;
		private string _Notas;
		private decimal _QtdeDevolvidaSimbolicaTotal;
		private decimal _QtdeDevolvidaTotal;
		private decimal _QtdeItemTotal;
		private Nullable<int> _QtdeRetornar;
		private string _Qtdes;
		private decimal _QtdeVendidaTotal;
		private decimal _SaldoFisicoTotal;
		private decimal _SaldoSimbolicoTotal;

		// Parameterless construction always applies defaults; the object initializer in
		// OnSearching takes this path.
		public LnfNotaFiscalItemEntradaTotais() : 
				this(true) {
		}
		
		// The flag goes to the base constructor first, so the base defaults are in place before
		// this class sets its own.
		public LnfNotaFiscalItemEntradaTotais(bool setDefaults) : 
				base(setDefaults) {
			// Only Check gets an explicit default here; the decimal totals start at zero, and the
			// strings and QtdeRetornar start at null. Because _Check is already false, this
			// assignment raises no change events.
			if (setDefaults) {
				Check = false;
			}
		}
		
		// Returns the base list unchanged; the totals on this type add no flat entities of their
		// own.
		public override System.Collections.Generic.List<object> GetFlatEntities() {
			System.Collections.Generic.List<object> flatEntities = base.GetFlatEntities();
			return flatEntities;
		}
		
		// Delegates entirely to the base, since this type declares no detail collections of its
		// own to reset.
		public override void ResetDetails() {
			base.ResetDetails();
		}
        
        // Selection flag for the row. It is serialized as required and shown in generated UI, and
        // OnSearching starts every grouped row with false.
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        [DataMember(IsRequired=true, Name="Check", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public bool Check {
            get {
                return _Check;
            }
            set {
                // Assigning an equal value does nothing: no validation and no events. Otherwise
                // the order is fixed: validate, announce the coming change, store, announce
                // completion. Listeners on the changing event still read the old value, and those
                // on the changed event read the new one.
                if ((_Check != value)) {
                    // Validation runs before the changing event and before the store, so if it
                    // throws, the field keeps its old value and no event fires.
                    ValidateProperty("Check", value);
                    RaiseDataMemberChanging("Check");
                    _Check = value;
                    RaiseDataMemberChanged("Check");
                }
            }
        }
        
        // Text field hidden from generated UI (AutoGenerateField false) and excluded as a filter.
        // OnSearching does not fill it, so grouped rows carry null here.
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[t" +
            "rue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true" +
            "];FilterDataKey[\'\'];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        [DataMember(Name="IdsNotas", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public string IdsNotas {
            get {
                return _IdsNotas;
            }
            set {
                if ((_IdsNotas != value)) {
                    ValidateProperty("IdsNotas", value);
                    RaiseDataMemberChanging("IdsNotas");
                    _IdsNotas = value;
                    RaiseDataMemberChanged("IdsNotas");
                }
            }
        }
        
        // JSON array of the notes behind a grouped row, written by OnSearching. Each element has
        // DataEmissao, CodSku, idNotaFiscal, NfNumero, NfSerie, NfDanfeChave and
        // SaldoARetornarFisico, with the id and the balance already turned into strings. The field
        // is hidden from generated UI and excluded as a filter.
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[t" +
            "rue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true" +
            "];FilterDataKey[\'\'];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        [DataMember(Name="Notas", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public string Notas {
            get {
                return _Notas;
            }
            set {
                if ((_Notas != value)) {
                    ValidateProperty("Notas", value);
                    RaiseDataMemberChanging("Notas");
                    _Notas = value;
                    RaiseDataMemberChanged("Notas");
                }
            }
        }
        
        // Sum of QtdeDevolvidaSimbolica over the group's rows, labelled as a subtraction. Its
        // metadata gives precision 15:5 and format string N0.
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [DataMember(Name="QtdeDevolvidaSimbolicaTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="(-) Qtde Devolvida Simbólica Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal QtdeDevolvidaSimbolicaTotal {
            get {
                return _QtdeDevolvidaSimbolicaTotal;
            }
            set {
                if ((_QtdeDevolvidaSimbolicaTotal != value)) {
                    ValidateProperty("QtdeDevolvidaSimbolicaTotal", value);
                    RaiseDataMemberChanging("QtdeDevolvidaSimbolicaTotal");
                    _QtdeDevolvidaSimbolicaTotal = value;
                    RaiseDataMemberChanged("QtdeDevolvidaSimbolicaTotal");
                }
            }
        }
        
        // Sum of QtdeDevolvida over the group's rows, labelled as a subtraction and, like most of
        // the totals, excluded as a filter.
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [DataMember(Name="QtdeDevolvidaTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="(-) Qtde Devolvida Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal QtdeDevolvidaTotal {
            get {
                return _QtdeDevolvidaTotal;
            }
            set {
                if ((_QtdeDevolvidaTotal != value)) {
                    ValidateProperty("QtdeDevolvidaTotal", value);
                    RaiseDataMemberChanging("QtdeDevolvidaTotal");
                    _QtdeDevolvidaTotal = value;
                    RaiseDataMemberChanged("QtdeDevolvidaTotal");
                }
            }
        }
        
        // Sum of QtdeItem over the group's rows, labelled as the added original quantity. Unlike
        // the other totals it is required, non-null in its metadata and usable as a filter through
        // LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM. That is the same key CreateMetaDataMaps
        // registers for it, and its Display Order is 23 while the others use 0.
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFuncti" +
            "on[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM];IsMeasur" +
            "e[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM")]
        [DataMember(IsRequired=true, Name="QtdeItemTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="(+) Qtde Original Total", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal QtdeItemTotal {
            get {
                return _QtdeItemTotal;
            }
            set {
                if ((_QtdeItemTotal != value)) {
                    ValidateProperty("QtdeItemTotal", value);
                    RaiseDataMemberChanging("QtdeItemTotal");
                    _QtdeItemTotal = value;
                    RaiseDataMemberChanged("QtdeItemTotal");
                }
            }
        }
        
        // Quantity to return, the only integer and the only nullable value among the totals.
        // OnSearching sets it to 0 for every grouped row, while a freshly constructed object holds
        // null.
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [DataMember(Name="QtdeRetornar", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="Qtde Retornar", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<int> QtdeRetornar {
            get {
                return _QtdeRetornar;
            }
            set {
                // Comparison lifted over Nullable<int>. Null against null counts as equal and
                // raises nothing, while null against 0 counts as a change and raises both events.
                if ((_QtdeRetornar != value)) {
                    ValidateProperty("QtdeRetornar", value);
                    RaiseDataMemberChanging("QtdeRetornar");
                    _QtdeRetornar = value;
                    RaiseDataMemberChanged("QtdeRetornar");
                }
            }
        }
        
        // Text field hidden from generated UI and excluded as a filter; OnSearching leaves it
        // null.
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tru" +
            "e];FilterDataKey[\'\'];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        [DataMember(Name="Qtdes", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public string Qtdes {
            get {
                return _Qtdes;
            }
            set {
                if ((_Qtdes != value)) {
                    ValidateProperty("Qtdes", value);
                    RaiseDataMemberChanging("Qtdes");
                    _Qtdes = value;
                    RaiseDataMemberChanged("Qtdes");
                }
            }
        }
        
        // Sum of QtdeVendida over the group's rows, labelled as a subtraction.
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excluded" +
            "AsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [DataMember(Name="QtdeVendidaTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="(-) Qtde Vendida Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal QtdeVendidaTotal {
            get {
                return _QtdeVendidaTotal;
            }
            set {
                if ((_QtdeVendidaTotal != value)) {
                    ValidateProperty("QtdeVendidaTotal", value);
                    RaiseDataMemberChanging("QtdeVendidaTotal");
                    _QtdeVendidaTotal = value;
                    RaiseDataMemberChanged("QtdeVendidaTotal");
                }
            }
        }
        
        // Sum of SaldoARetornarFisico over the group's rows. The per-note value of the same field
        // also appears, formatted as text, inside each Notas element.
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [DataMember(Name="SaldoFisicoTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="Saldo Físico Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal SaldoFisicoTotal {
            get {
                return _SaldoFisicoTotal;
            }
            set {
                if ((_SaldoFisicoTotal != value)) {
                    ValidateProperty("SaldoFisicoTotal", value);
                    RaiseDataMemberChanging("SaldoFisicoTotal");
                    _SaldoFisicoTotal = value;
                    RaiseDataMemberChanged("SaldoFisicoTotal");
                }
            }
        }
        
        // Sum of SaldoDevolucaoSimbolica over the group's rows, with the same precision and format
        // metadata as the other decimal totals.
        [FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
            "n[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [DataMember(Name="SaldoSimbolicoTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name="Saldo Simbólico Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public decimal SaldoSimbolicoTotal {
            get {
                return _SaldoSimbolicoTotal;
            }
            set {
                if ((_SaldoSimbolicoTotal != value)) {
                    ValidateProperty("SaldoSimbolicoTotal", value);
                    RaiseDataMemberChanging("SaldoSimbolicoTotal");
                    _SaldoSimbolicoTotal = value;
                    RaiseDataMemberChanged("SaldoSimbolicoTotal");
                }
            }
        }
        
        // Extends the base metadata list so the view's QtdeItemTotal maps to the QTDE_ITEM column
        // of LNF_NOTA_FISCAL_ITEM_ENTRADA.
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps() {
            EdmEntityMetaData metaDataMap_AddField_LnfNotaFiscalItemEntradaTotais_2;
            System.Collections.Generic.List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
			// Reuses the base entry for that entity set when one exists. If there are several,
			// FirstOrDefault picks the first, and the property map below lands on that one only.
			metaDataMap_AddField_LnfNotaFiscalItemEntradaTotais_2 = metaDataList.Where(e=>e.QualifiedEntitySetName=="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA").FirstOrDefault();
			// The base gave no entry, so a new one is built for the LNF_NOTA_FISCAL_ITEM_ENTRADA
			// type and appended. Either way, the mapping below has a target.
			if((metaDataMap_AddField_LnfNotaFiscalItemEntradaTotais_2 == null)){
				EdmEntityMetaData edmMetaData_csharp = new EdmEntityMetaData();
				// CheckExistence is switched off for this added entry; apart from the type and set
				// name, the entry is left bare.
				edmMetaData_csharp.CheckExistence = false;
				edmMetaData_csharp.EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA);
				edmMetaData_csharp.QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA";
				metaDataMap_AddField_LnfNotaFiscalItemEntradaTotais_2 = edmMetaData_csharp;
				metaDataList.Add(metaDataMap_AddField_LnfNotaFiscalItemEntradaTotais_2);
			}
			// Maps source property QtdeItemTotal to target column QTDE_ITEM as an updatable field
			// that is neither a key nor a foreign key. Each call of this method adds one new map
			// object to the found entry.
			metaDataMap_AddField_LnfNotaFiscalItemEntradaTotais_2.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM", Source="QtdeItemTotal", Target="QTDE_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA"});
			return metaDataList;
        }
        
        // Search hook: when cached rows exist, it replaces searchDefinition, passed by reference,
        // with grouped totals computed in memory from LnfNotaFiscalItemEntrada._filteredResponse
        // rather than from the incoming query.
        public static void OnSearching(
                    ref IQueryable<LnfNotaFiscalItemEntradaTotais> searchDefinition, 
                    bool noAssociations, 
                    System.Collections.Generic.List<EntitySearch> searchList) {
            // Runs before anything else, so the clear happens even on the path where no
            // replacement follows.
            searchDefinition.ClearProperties();
            // One entry per distinct combination of date, SKU, note id, number, series, access key
            // and formatted balance, ordered by emission date. Anonymous types compare by value,
            // so duplicate rows collapse, but two rows of one note and SKU whose balances differ
            // stay separate. The balance uses N0 under the current culture, e.g. 1234.4 becomes
            // "1,234" in an English culture. The query is deferred and runs again on each
            // enumeration.
            var notasIEnumerable = (LnfNotaFiscalItemEntrada._filteredResponse != null)
                                                                ? LnfNotaFiscalItemEntrada._filteredResponse.Select(s => new{s.DataEmissao,s.CodSku,idNotaFiscal=s.IdNotaFiscal.ToString(),s.NfNumero,s.NfSerie,s.NfDanfeChave,SaldoARetornarFisico=s.SaldoARetornarFisico.ToString("N0")}).Distinct().OrderBy(o=>o.DataEmissao)
                                                                : null;
            // Count enumerates the deferred notes query once, only to test whether there are rows.
            int qtdNotasDistinct = (notasIEnumerable == null) ? 0 : notasIEnumerable.Count();
            // Zero covers both a null cache and an empty one; in either case searchDefinition
            // keeps whatever ClearProperties left.
            if (qtdNotasDistinct > 0)
            {
                // Groups the cached rows on a composite key of branch, emitter, SKU, unit, origin,
                // operation, purpose and tax-regime identifiers, so rows share a group only when
                // every key part matches. DescSku in the key is DescItemFiscal under another name.
                // The query is deferred and reads _filteredResponse when enumerated, not at this
                // point.
                var beltaroFinanceiroTotais = from e in LnfNotaFiscalItemEntrada._filteredResponse   
                                            group e by new {
                                                            e.CodigoFilial, 
                                                            e.NomeFilial,
                                                            e.CodigoPfjEmissor,
                                                            e.NomeFantasiaApelidoEmissor,
                                                            e.CnpjCpfEmissor,
                                                            e.CodSku,
                                                            DescSku = e.DescItemFiscal,
                                                            e.CodItemFiscal,
                                                            e.DescItemFiscal,
                                                            e.EntradaSaida,
                                                            e.ExIdSku,
                                                            e.ExIdItemFiscal,
                                                            e.Gtin,
                                                            e.IdFilialPfj,
                                                            e.IdPfjEmissor,
                                                            e.IdUnidadeMedida,
                                                            e.IdOrigemMercadoria,
                                                            e.VersaoNFeImportacaoNfRelacionada,
                                                            e.IdOperacaoFinalidade,
                                                            e.CnpjFilial,
                                                            e.IdFinalidade,
                                                            e.IdRegimeTributarioDestinatario,
                                                            e.IdIndicadorFiscalPfjDestinatario,
                                                            e.IdRegimeTributarioEmissor,
                                                            e.IdIndicadorFiscalPfjEmissor}
                                            into grupo
                                            select new LnfNotaFiscalItemEntradaTotais{
                                                    // Each group becomes one row: quantities and
                                                    // balances are summed, DataLimite takes the earliest
                                                    // date, and key parts are copied back. For example,
                                                    // a group with rows from notes 10 and 12 whose
                                                    // QtdeItem are 5, 3 and 2 yields QtdeItemTotal 10,
                                                    // and Notas keeps only entries of the same SKU whose
                                                    // idNotaFiscal is "10" or "12". Notas is built per
                                                    // group by scanning the whole notes query again.
                                                    // Check = false raises no events, since the default
                                                    // constructor already set it.
                                                    Check = false,
                                                    QtdeRetornar = 0,
                                                    SaldoFisicoTotal = grupo.Sum(e => e.SaldoARetornarFisico),
                                                    SaldoSimbolicoTotal = grupo.Sum(e => e.SaldoDevolucaoSimbolica),
                                                    CodigoFilial = grupo.Key.CodigoFilial,
                                                    NomeFilial = grupo.Key.NomeFilial,
                                                    CodigoPfjEmissor = grupo.Key.CodigoPfjEmissor,
                                                    NomeFantasiaApelidoEmissor = grupo.Key.NomeFantasiaApelidoEmissor,
                                                    CnpjCpfEmissor = grupo.Key.CnpjCpfEmissor,
                                                    CodSku = grupo.Key.CodSku,
                                                    DescSku = grupo.Key.DescSku,
                                                    DataLimite = grupo.Min(e => e.DataLimite),
                                                    QtdeItemTotal = grupo.Sum(e => e.QtdeItem),
                                                    QtdeVendidaTotal = grupo.Sum(e => e.QtdeVendida),
                                                    QtdeDevolvidaTotal = grupo.Sum(e => e.QtdeDevolvida),
                                                    QtdeDevolvidaSimbolicaTotal = grupo.Sum(e => e.QtdeDevolvidaSimbolica),
                                                    Notas = JsonConvert.SerializeObject(notasIEnumerable.Where(w=>w.CodSku==grupo.Key.CodSku && grupo.Any(g=>g.IdNotaFiscal.ToString()==w.idNotaFiscal))),
                                                    CodItemFiscal = grupo.Key.CodItemFiscal,
                                                    DescItemFiscal = grupo.Key.DescItemFiscal,
                                                    EntradaSaida = grupo.Key.EntradaSaida,
                                                    ExIdSku = grupo.Key.ExIdSku,
                                                    ExIdItemFiscal = grupo.Key.ExIdItemFiscal,
                                                    Gtin = grupo.Key.Gtin,
                                                    IdFilialPfj = grupo.Key.IdFilialPfj,
                                                    IdPfjEmissor = grupo.Key.IdPfjEmissor,
                                                    IdUnidadeMedida = grupo.Key.IdUnidadeMedida,
                                                    IdOrigemMercadoria = grupo.Key.IdOrigemMercadoria,
                                                    VersaoNFeImportacaoNfRelacionada = grupo.Key.VersaoNFeImportacaoNfRelacionada,
                                                    IdOperacaoFinalidade = grupo.Key.IdOperacaoFinalidade,
                                                    CnpjFilial = grupo.Key.CnpjFilial,
                                                    IdFinalidade = grupo.Key.IdFinalidade,
                                                    IdRegimeTributarioDestinatario = grupo.Key.IdRegimeTributarioDestinatario,
                                                    IdIndicadorFiscalPfjDestinatario = grupo.Key.IdIndicadorFiscalPfjDestinatario,
                                                    IdRegimeTributarioEmissor = grupo.Key.IdRegimeTributarioEmissor,
                                                    IdIndicadorFiscalPfjEmissor = grupo.Key.IdIndicadorFiscalPfjEmissor
                                            };
                // Wraps the in-memory result as an IQueryable so callers can keep composing on it.
                // Further operators then run in memory over the grouped rows through LINQ to
                // Objects.
                searchDefinition = beltaroFinanceiroTotais.AsQueryable();
            }
        }
    }
}

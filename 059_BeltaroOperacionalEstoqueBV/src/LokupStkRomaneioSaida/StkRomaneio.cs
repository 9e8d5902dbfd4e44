/*
 * Declares nine Destinatario_ properties on the partial StkRomaneio entity, each a nullable
 * string, int or short held in a backing field. Every setter follows one order: it returns at once
 * when the new value equals the stored one, otherwise it calls ValidateProperty, then
 * RaiseDataMemberChanging, then stores the value, then calls RaiseDataMemberChanged, passing the
 * property name as a string literal each time. The attributes map each property for data-contract
 * and XML serialization and for display, and their EdmKey strings tie it to a path from
 * STK_ROMANEIO through STK_ROMANEIO_NF_LISTA. Eight of the nine keys read a TBC_PFJ value and fall
 * back to a CRM_PFJ path when it is null; Destinatario_InscrEstadual reads TBC_PFJ only.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
namespace Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida
{	
	#region Classes
	/// <summary>
	/// Info: 
	/// 
	/// [ClassDescription[ ];DisplayName[Romaneio];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio];IsOlap[False];OlapCatalogName[];CubeName[];IsAggregationView[False];ForceAggregationPaging[False];HasLocalResultEntityAdapters[False];TemporaryKeyName[];ReadOnly[False];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)];EdmParentEntityName[];IsIQueryable[True]]
	/// </summary>
	public partial class StkRomaneio  : Beltaro.Data.Entity
	{
		#region Propriedades
				
		
		/// <summary>
		/// Info: 
		/// 
		/// [Precision["250:0"]][IsEditable[False]][CustomMediaTable[]][IsAutomaticSequency[False]][IsNull[True]][DomainName[]][KpiName[]][KpiRelatedAttribute[]][DefaultValue[]][DataFormatString[]][OrderByOrientation[Ascending]][OrderBySequence[-1]][AggregationFunction[None]][ObjectClass[TextBox]][ConnectedField[]][Mask[]][MaskType[]][ExcludedAsFilter[True]][FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL]][IsMeasure[False]][IsSuggestion[False]][LookupInfo[]][EdmKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL]]		
		/// 
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="Destinatario_Email")]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.BeltaroStringLength(250)]
		[Display(Name = "Email Destinatario", Description = "", Order=12, GroupName="", AutoGenerateField=false)]		
		
		
		[FunctionalPoint(@"Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.ENDERECO_ELETRONICO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.EMAIL")]	
		public string Destinatario_Email
		{
			// The party's EMAIL is used when not null, otherwise the CRM ENDERECO_ELETRONICO. The
			// test is for null only, so any party e-mail hides the CRM address.
			// BeltaroStringLength caps the value at 250 characters.
			get
			{
				// The getter evaluates none of the attribute expressions; it returns exactly the
				// value last stored, null included, with no trimming or length check on read.
				return _Destinatario_Email;
			}
			// Every assignment through the property passes this guarded sequence; a direct write
			// to the backing field would skip validation and both notifications.
			set
			{
				// String inequality compares characters ordinally: setting "x" over "x" does
				// nothing, while "x" to "X" or null to "" counts as a change and runs the full
				// sequence.
				if (_Destinatario_Email != value)
				{
					// Validation sees the candidate value while the old one is still stored; if it
					// throws, the setter stops here with the field unchanged and no notification
					// raised.
					ValidateProperty("Destinatario_Email", value);
					// Raised before the store, so code reacting to it and reading
					// Destinatario_Email still gets the old value.
					RaiseDataMemberChanging("Destinatario_Email");
					// The only write to the backing field in this setter, placed between the two
					// notifications.
					_Destinatario_Email = value;
					// Raised after the store, so readers now see the new value. The literal
					// matches the DataMember Name; renaming the property without updating the
					// three literals leaves them pointing at the old name.
					RaiseDataMemberChanged("Destinatario_Email");
				}
			}
		}
		
				
		
		/// <summary>
		/// Info: 
		/// 
		/// [Precision["20:0"]][IsEditable[False]][CustomMediaTable[]][IsAutomaticSequency[False]][IsNull[True]][DomainName[]][KpiName[]][KpiRelatedAttribute[]][DefaultValue[]][DataFormatString[]][OrderByOrientation[Ascending]][OrderBySequence[-1]][AggregationFunction[None]][ObjectClass[TextBox]][ConnectedField[Destinatario_DddFixo]][Mask[]][MaskType[]][ExcludedAsFilter[True]][FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO is null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO]][IsMeasure[False]][IsSuggestion[False]][LookupInfo[]][EdmKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO== null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO]]		
		/// 
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="Destinatario_FoneFixo")]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Display(Name = "Telefone", Description = "", Order=14, GroupName="", AutoGenerateField=true)]		
		
		
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Destinatario_DddFixo];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO is null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO== null ?STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.TELEFONE : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO")]	
		public string Destinatario_FoneFixo
		{
			// The FunctionalPoint attribute names Destinatario_DddFixo as the connected field, yet
			// nothing here reads or combines that property. This is the only property in the file
			// whose Display attribute sets AutoGenerateField to true.
			get
			{
				// Returns the field unchanged; the FONE_FIXO-or-TELEFONE choice written in EdmKey
				// is not evaluated here.
				return _Destinatario_FoneFixo;
			}
			// The attributes declare at most 20 characters for this value; the setter body has no
			// length test of its own.
			set
			{
				// Exact comparison with no trimming: "12" to "12 " is a change, and so is "" to
				// null, so each of these runs validation and both notifications.
				if (_Destinatario_FoneFixo != value)
				{
					// Called with the property name and incoming text before any notification; an
					// exception here leaves the previous text in place.
					ValidateProperty("Destinatario_FoneFixo", value);
					// Announces the pending change while the getter still returns the previous
					// text.
					RaiseDataMemberChanging("Destinatario_FoneFixo");
					// The store happens only after validation has returned and the changing
					// notification has completed.
					_Destinatario_FoneFixo = value;
					// Uses the same literal as the two calls above; keeping all three identical
					// keeps the changing and changed notifications paired by name.
					RaiseDataMemberChanged("Destinatario_FoneFixo");
				}
			}
		}
		
				
		
		/// <summary>
		/// Info: 
		/// 
		/// [Precision["12:0"]][IsEditable[False]][CustomMediaTable[]][IsAutomaticSequency[False]][IsNull[True]][DomainName[]][KpiName[]][KpiRelatedAttribute[]][DefaultValue[]][DataFormatString[]][OrderByOrientation[Ascending]][OrderBySequence[-1]][AggregationFunction[None]][ObjectClass[LookUpTextBox]][ConnectedField[]][Mask[]][MaskType[]][ExcludedAsFilter[True]][FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP]][IsMeasure[False]][IsSuggestion[False]][LookupInfo[]][EdmKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP]]		
		/// 
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="Destinatario_IdCep")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Cep Destinatario_", Description = "", Order=3, GroupName="", AutoGenerateField=false)]		
		
		
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.ID_CEP : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_CEP.ID_CEP")]	
		public Nullable<int> Destinatario_IdCep
		{
			// Returns an int? in which null and 0 are distinct states, since the lifted comparison
			// in the setter treats them as unequal.
			get
			{
				// EdmKey picks TBC_PFJ.GEO_CEP.ID_CEP and falls back to CRM_PFJ.GEO_CEP.ID_CEP
				// only when the first is null; this getter evaluates neither path.
				return _Destinatario_IdCep;
			}
			// Same guarded sequence as the string properties, applied to a nullable int.
			set
			{
				// Lifted != on int?: null to null and 7 to 7 are no change and return at once;
				// null to 0, 0 to null and 7 to 8 are changes that run the full sequence.
				if (_Destinatario_IdCep != value)
				{
					// Validation precedes both notifications, so a value that makes it throw never
					// produces a changing notification.
					ValidateProperty("Destinatario_IdCep", value);
					// Raised while Destinatario_IdCep still returns its previous value.
					RaiseDataMemberChanging("Destinatario_IdCep");
					// Assigns the nullable directly; a null input clears the stored value rather
					// than being ignored.
					_Destinatario_IdCep = value;
					// Raised after the store with the same literal name used for validation and
					// the changing call.
					RaiseDataMemberChanged("Destinatario_IdCep");
				}
			}
		}
		
				
		
		/// <summary>
		/// Info: 
		/// 
		/// [Precision["6:0"]][IsEditable[False]][CustomMediaTable[]][IsAutomaticSequency[False]][IsNull[True]][DomainName[]][KpiName[]][KpiRelatedAttribute[]][DefaultValue[]][DataFormatString[]][OrderByOrientation[Ascending]][OrderBySequence[-1]][AggregationFunction[None]][ObjectClass[LookUpTextBox]][ConnectedField[]][Mask[]][MaskType[]][ExcludedAsFilter[True]][FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]][IsMeasure[False]][IsSuggestion[False]][LookupInfo[]][EdmKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ]]		
		/// 
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="Destinatario_IdIndicadorFiscalPfj")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Indicador Fiscal Pfj Destinatario_", Description = "", Order=2, GroupName="", AutoGenerateField=false)]		
		
		
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]	
		public Nullable<short> Destinatario_IdIndicadorFiscalPfj
		{
			// Returns a short?; the attributes mark it as a lookup field (ObjectClass
			// LookUpTextBox) rather than a plain text box, like the other id properties here.
			get
			{
				// EdmKey reads ID_INDICADOR_FISCAL_PFJ through TBC_PFJ first and through CRM_PFJ
				// when that is null; both paths reach LCF_INDICADOR_FISCAL_PFJ in one step from
				// the party entity.
				return _Destinatario_IdIndicadorFiscalPfj;
			}
			// Same four-step order as the other setters: compare, validate, changing notification,
			// store, changed notification.
			set
			{
				// The short? operands are lifted for comparison: null to 3 is a change, 3 to 3 is
				// not, and null to null is not.
				if (_Destinatario_IdIndicadorFiscalPfj != value)
				{
					// Receives the new short? before the stored one is touched; a throw here
					// cancels the assignment.
					ValidateProperty("Destinatario_IdIndicadorFiscalPfj", value);
					// The old id is still readable through the getter while this notification
					// runs.
					RaiseDataMemberChanging("Destinatario_IdIndicadorFiscalPfj");
					// Null is stored as is, so clearing the id goes through the same path as
					// setting one.
					_Destinatario_IdIndicadorFiscalPfj = value;
					// Fired only when the guard saw a real difference, so repeated equal
					// assignments raise nothing.
					RaiseDataMemberChanged("Destinatario_IdIndicadorFiscalPfj");
				}
			}
		}
		
				
		
		/// <summary>
		/// Info: 
		/// 
		/// [Precision["12:0"]][IsEditable[False]][CustomMediaTable[]][IsAutomaticSequency[False]][IsNull[True]][DomainName[]][KpiName[]][KpiRelatedAttribute[]][DefaultValue[]][DataFormatString[]][OrderByOrientation[Ascending]][OrderBySequence[-1]][AggregationFunction[None]][ObjectClass[LookUpTextBox]][ConnectedField[]][Mask[]][MaskType[]][ExcludedAsFilter[True]][FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO]][IsMeasure[False]][IsSuggestion[False]][LookupInfo[]][EdmKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO]]		
		/// 
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="Destinatario_IdMunicipio")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Municipio Destinatario", Description = "", Order=4, GroupName="", AutoGenerateField=false)]		
		
		
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]	
		public Nullable<int> Destinatario_IdMunicipio
		{
			// The EdmKey paths differ in depth: the TBC_PFJ side reads GEO_MUNICIPIO directly,
			// while the CRM_PFJ fallback reaches it through GEO_CEP, so the fallback municipality
			// is the one linked to the CRM_PFJ GEO_CEP row.
			get
			{
				// Returns the stored int? without resolving either path.
				return _Destinatario_IdMunicipio;
			}
			// Guarded setter for the int? id; the same ordering rules apply as for
			// Destinatario_IdCep.
			set
			{
				// Example: stored 3550, assigned 3550 returns immediately; assigned null runs
				// validation and both notifications, after which the getter returns null.
				if (_Destinatario_IdMunicipio != value)
				{
					// Runs first so a rejected id never reaches the field or the notifications.
					ValidateProperty("Destinatario_IdMunicipio", value);
					// Raised with the field still holding the previous municipality id.
					RaiseDataMemberChanging("Destinatario_IdMunicipio");
					// Single write of the new id.
					_Destinatario_IdMunicipio = value;
					// Completes the pair started by the changing notification, using the same
					// literal.
					RaiseDataMemberChanged("Destinatario_IdMunicipio");
				}
			}
		}
		
				
		
		/// <summary>
		/// Info: 
		/// 
		/// [Precision["6:0"]][IsEditable[False]][CustomMediaTable[]][IsAutomaticSequency[False]][IsNull[True]][DomainName[]][KpiName[]][KpiRelatedAttribute[]][DefaultValue[]][DataFormatString[]][OrderByOrientation[Ascending]][OrderBySequence[-1]][AggregationFunction[None]][ObjectClass[LookUpTextBox]][ConnectedField[]][Mask[]][MaskType[]][ExcludedAsFilter[True]][FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS]][IsMeasure[False]][IsSuggestion[False]][LookupInfo[]][EdmKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS]]		
		/// 
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="Destinatario_IdPais")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Pais Destinatario", Description = "", Order=7, GroupName="", AutoGenerateField=false)]		
		
		
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS")]	
		public Nullable<short> Destinatario_IdPais
		{
			// The CRM_PFJ fallback is the longest path in the file, four steps through GEO_CEP,
			// GEO_MUNICIPIO and GEO_UNIDADE_FEDERACAO to GEO_PAIS, against TBC_PFJ.GEO_PAIS read
			// in one step.
			get
			{
				// Returns the stored short? as is; a null means no id is held.
				return _Destinatario_IdPais;
			}
			// Guarded setter; nothing is raised when the new id equals the old one.
			set
			{
				// Lifted comparison: null to 1 or 1 to null is a change, null to null is not.
				if (_Destinatario_IdPais != value)
				{
					// Validation runs before either notification with the proposed id.
					ValidateProperty("Destinatario_IdPais", value);
					// Observers see the previous id here.
					RaiseDataMemberChanging("Destinatario_IdPais");
					// Stores the new id, null included.
					_Destinatario_IdPais = value;
					// Observers see the new id from here on.
					RaiseDataMemberChanged("Destinatario_IdPais");
				}
			}
		}
		
				
		
		/// <summary>
		/// Info: 
		/// 
		/// [Precision["6:0"]][IsEditable[False]][CustomMediaTable[]][IsAutomaticSequency[False]][IsNull[True]][DomainName[]][KpiName[]][KpiRelatedAttribute[]][DefaultValue[]][DataFormatString[]][OrderByOrientation[Ascending]][OrderBySequence[-1]][AggregationFunction[None]][ObjectClass[LookUpTextBox]][ConnectedField[]][Mask[]][MaskType[]][ExcludedAsFilter[True]][FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]][IsMeasure[False]][IsSuggestion[False]][LookupInfo[]][EdmKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]]		
		/// 
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="Destinatario_IdRegimeTributario")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Regime Tributario Destinatario", Description = "", Order=5, GroupName="", AutoGenerateField=false)]		
		
		
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]	
		public Nullable<short> Destinatario_IdRegimeTributario
		{
			// Both EdmKey paths go through LCF_REGIME_TRIBUTARIO in one step, one on TBC_PFJ and
			// one on CRM_PFJ, with the CRM_PFJ side used only when the TBC_PFJ id is null.
			get
			{
				// No lookup of the LCF_REGIME_TRIBUTARIO row happens here; only the stored id is
				// returned.
				return _Destinatario_IdRegimeTributario;
			}
			// Same guard, validation and notification order as the other id properties.
			set
			{
				// Example: stored 2, assigned 2 does nothing; assigned 3 or null runs the full
				// sequence.
				if (_Destinatario_IdRegimeTributario != value)
				{
					// The proposed id is checked before the field changes.
					ValidateProperty("Destinatario_IdRegimeTributario", value);
					// Announced while the old regime id is still stored.
					RaiseDataMemberChanging("Destinatario_IdRegimeTributario");
					// The new id replaces the old one only after both preceding calls have
					// returned.
					_Destinatario_IdRegimeTributario = value;
					// Announced after the field holds the new id.
					RaiseDataMemberChanged("Destinatario_IdRegimeTributario");
				}
			}
		}
		
				
		
		/// <summary>
		/// Info: 
		/// 
		/// [Precision["6:0"]][IsEditable[False]][CustomMediaTable[]][IsAutomaticSequency[False]][IsNull[True]][DomainName[]][KpiName[]][KpiRelatedAttribute[]][DefaultValue[]][DataFormatString[]][OrderByOrientation[Ascending]][OrderBySequence[-1]][AggregationFunction[None]][ObjectClass[LookUpTextBox]][ConnectedField[]][Mask[]][MaskType[]][ExcludedAsFilter[True]][FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF]][IsMeasure[False]][IsSuggestion[False]][LookupInfo[]][EdmKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF]]		
		/// 
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="Destinatario_IdUf")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Uf Destinatario_", Description = "", Order=3, GroupName="", AutoGenerateField=false)]		
		
		
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF  is null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF == null ? STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.CRM_PFJ.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF : STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]	
		public Nullable<short> Destinatario_IdUf
		{
			// The CRM_PFJ fallback reads ID_UF three steps away through GEO_CEP, GEO_MUNICIPIO and
			// GEO_UNIDADE_FEDERACAO, while the TBC_PFJ side reads GEO_UNIDADE_FEDERACAO directly.
			// Its Display Order of 3 is the same as Destinatario_IdCep's.
			get
			{
				// Returns the stored short? without evaluating either path.
				return _Destinatario_IdUf;
			}
			// Guarded setter following the same order as the others.
			set
			{
				// null to null and 35 to 35 return at once; any other pair runs the sequence.
				if (_Destinatario_IdUf != value)
				{
					// If validation throws, the old id stays and no notification fires.
					ValidateProperty("Destinatario_IdUf", value);
					// Raised before the store, while the old id is still readable.
					RaiseDataMemberChanging("Destinatario_IdUf");
					// Stores the new id, or clears it when the value is null.
					_Destinatario_IdUf = value;
					// Raised last, once the new id is readable.
					RaiseDataMemberChanged("Destinatario_IdUf");
				}
			}
		}
		
				
		
		/// <summary>
		/// Info: 
		/// 
		/// [Precision["20:0"]][IsEditable[False]][CustomMediaTable[]][IsAutomaticSequency[False]][IsNull[True]][DomainName[]][KpiName[]][KpiRelatedAttribute[]][DefaultValue[]][DataFormatString[]][OrderByOrientation[Ascending]][OrderBySequence[-1]][AggregationFunction[None]][ObjectClass[TextBox]][ConnectedField[]][Mask[]][MaskType[]][ExcludedAsFilter[True]][FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL]][IsMeasure[False]][IsSuggestion[False]][LookupInfo[]][EdmKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL]]		
		/// 
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="Destinatario_InscrEstadual")]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.BeltaroStringLength(20)]
		[Display(Name = "Inscr Estadual Destinatario", Description = "", Order=20, GroupName="", AutoGenerateField=false)]		
		
		
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.INSCR_ESTADUAL")]	
		public string Destinatario_InscrEstadual
		{
			// Unlike the other eight properties, EdmKey and FilterDataKey name a single path,
			// TBC_PFJ.INSCR_ESTADUAL, with no CRM_PFJ fallback, so when that column is null the
			// key yields null.
			get
			{
				// Returns the stored text exactly, null included.
				return _Destinatario_InscrEstadual;
			}
			// The attributes declare a length of 20; the setter body itself applies no length
			// test.
			set
			{
				// Ordinal string comparison: an identical string is a no-op, while a change in
				// case, spacing or null versus "" runs the full sequence.
				if (_Destinatario_InscrEstadual != value)
				{
					// Validation sees the new text before any notification; an exception leaves
					// the old text stored.
					ValidateProperty("Destinatario_InscrEstadual", value);
					// Raised while the getter still returns the previous text.
					RaiseDataMemberChanging("Destinatario_InscrEstadual");
					// The only place in the setter where the backing field changes.
					_Destinatario_InscrEstadual = value;
					// Raised after the store with the same literal as the other two calls.
					RaiseDataMemberChanged("Destinatario_InscrEstadual");
				}
			}
		}
		
						
		#endregion
	}

	#endregion
}

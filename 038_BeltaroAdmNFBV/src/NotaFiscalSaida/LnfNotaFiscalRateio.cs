/*
 * Holds one apportionment row tied to an outgoing invoice: a percentage and an amount assigned to
 * a branch, a financial account and a result center, with a competence date, plus the codes, names
 * and descriptions of those three references that are read along with it. Every data property's
 * setter skips equal values, then validates and raises changing and changed notifications through
 * the Entity base class, while the temporary key and the parent invoice reference use lighter
 * setters. LoadParent fills the parent invoice by querying the domain service with
 * IdNotaFiscalSaida. CreateMetaDataMaps tells the persistence layer which eight properties map to
 * columns of LNF_NOTA_FISCAL_RATEIO, so the descriptive code, name and description fields never
 * reach that table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	// The class-level metadata makes ID_NOTA_FISCAL_RATEIO the primary key, names
	// IdNotaFiscalRateio as the temporary key that TemporaryIdNotaFiscalRateio falls back to, and
	// lists LNF_NOTA_FISCAL_SAIDA as the parent entity.
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Rateio];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_RATEIO:IdNotaFiscalRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_RATEIO_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_RATEIO];EntityRelations[CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
		[DataContract(IsReference=false, Name="LnfNotaFiscalRateio")]
		public class LnfNotaFiscalRateio : Entity
		{
			// Parameterless construction always applies defaults, so a new row starts with
			// DataCompetencia set to the current moment.
			public LnfNotaFiscalRateio() : this(true) { }
			// Passing false skips every default, leaving DataCompetencia at DateTime.MinValue and
			// every id and amount at zero until something assigns them.
			public LnfNotaFiscalRateio(bool setDefaults)
			{
				if (setDefaults)
				{
					// Assigned through the property rather than the field, so validation and
					// change notifications run; DateTime.Now keeps the time of day even though the
					// field is displayed with the short date format.
					DataCompetencia = DateTime.Now;
				}
			}
		
			#region CustomCode
			#region Método
			/* Método: LoadParent																								*/
			/* Tipo: Custom																										    */
			/* Descrição: Método para carregar o Pai																			*/
			//=====================================================================================================================
			public void LoadParent(NotaFiscalSaidaDomainService context)
			{
				// Builds a one-element search list whose three expressions, in order left
				// property, operator and value, form the condition IdNotaFiscalSaida == this row's
				// IdNotaFiscalSaida against LnfNotaFiscalSaida.
				var entitySearch = new List<EntitySearch>();
				var entitySearchElement = new EntitySearch("LnfNotaFiscalSaida");
				entitySearchElement.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LeftProperty, "IdNotaFiscalSaida"));
				entitySearchElement.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
				// The value is read when LoadParent runs, so IdNotaFiscalSaida must be set before
				// calling it or the search uses whatever value is present at that moment.
				entitySearchElement.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Object, this.IdNotaFiscalSaida));
				entitySearch.Add(entitySearchElement);

				// The search is passed to the domain service as a serialized string rather than as
				// objects, so the expression order built above is what the service receives.
				var entitySearchMemento = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

				// FirstOrDefault leaves LnfNotaFiscalSaida null when the query returns nothing,
				// and keeps only the first parent when it returns several; the empty second
				// argument and the identity Select add nothing to the result.
				this.LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(entitySearchMemento, "").Select(r => r).FirstOrDefault();
			}
			#endregion


			// Returns a new list holding only this row, because the row has no child collections
			// of its own to flatten; derived types can override it to append more entities.
			public virtual List<object> GetFlatEntities()
			{
				// A fresh list is created on every call, so callers can add to it without
				// affecting later calls.
				List<object> flatEntities = new List<object> { this };
				return flatEntities;
			}

			// Left empty because the row keeps no detail collections; overrides can clear their
			// own.
			public virtual void ResetDetails()
			{
			}

			#endregion

			// Backing fields for the published properties; all except _TemporaryIdNotaFiscalRateio
			// and _LnfNotaFiscalSaida are changed only through setters that validate and notify.
			private string _CodCentroResultado;
			private string _CodigoFilial;
			private string _ContaFinanceira;
			private DateTime _DataCompetencia;
			private string _DescCentroResultado;
			private string _DescContaFinanceira;
			private int _IdCentroResultado;
			private int _IdContaFinanceira;
			private int _IdFilialPfj;
			private long _IdNotaFiscalRateio;
			// The only nullable id, so a row can exist with no parent invoice, which is the case
			// LoadParent relies on being set beforehand.
			private Nullable<long> _IdNotaFiscalSaida;
			private string _NomeFilial;
			private decimal _PercentualRateio;
			private decimal _ValorRateio;
			// Holds the key used before IdNotaFiscalRateio is assigned; its getter fills it lazily
			// from _IdNotaFiscalRateio.
			private long _TemporaryIdNotaFiscalRateio;

			// Code of the result center, required for serialization and capped at 25 characters;
			// it is filled from the result-center lookup along with DescCentroResultado and
			// IdCentroResultado, and only IdCentroResultado is mapped to a column in
			// CreateMetaDataMaps.
			[DataMemberAttribute(IsRequired=true, Name="CodCentroResultado", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Centro Resultado", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(25)]
			[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Cod Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCentroResultado#false##250##Cód. Centro de Resultado#0#true##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO")]
			public string CodCentroResultado
			{
				get {
					return this._CodCentroResultado;
				}
				set {
					// Equal values return at once, so assigning the current value raises no
					// validation and no notifications.
					if ((this._CodCentroResultado != value)) {
						// Validation sees the incoming value before the field changes, so a
						// validation outcome is reached while the old value is still stored.
						this.ValidateProperty("CodCentroResultado", value);
						// Changing is raised before the assignment and Changed after it, so
						// listeners read the old value on the first notification and the new value
						// on the second; reordering these lines would break that.
						this.RaiseDataMemberChanging("CodCentroResultado");
						this._CodCentroResultado = value;
						// The property name passed here must match the DataMember name, or
						// listeners keyed by name would not react to this property.
						this.RaiseDataMemberChanged("CodCentroResultado");
					}
				}
			}
			
			// Branch code, not marked as required, capped at 18 characters; its lookup info passes
			// IdFilialPfjMatrizContabil as a filter and fills CodigoFilial, NomeFilial and
			// IdFilialPfj together.
			[DataMemberAttribute(Name="CodigoFilial", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(18)]
			[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioNota];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilialRateioNota];LookUpFinalize[finalizeLookUpTbcFilialRateioNota];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoFilial#false##180##Código Filial#0#true##::LookUpTbcFilialRateioNota##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.CODIGO_FILIAL")]
			public string CodigoFilial
			{
				get {
					return this._CodigoFilial;
				}
				set {
					// String != compares by value, so null and an empty string count as different:
					// setting "" over null validates and notifies, while setting an equal copy of
					// the same text does nothing.
					if ((this._CodigoFilial != value)) {
						this.ValidateProperty("CodigoFilial", value);
						this.RaiseDataMemberChanging("CodigoFilial");
						this._CodigoFilial = value;
						this.RaiseDataMemberChanged("CodigoFilial");
					}
				}
			}
			
			// Account code from the financial-account lookup, required and capped at 25
			// characters; the lookup passes LxContaTipo as a filter and fills ContaFinanceira,
			// DescContaFinanceira and IdContaFinanceira as a group.
			[DataMemberAttribute(IsRequired=true, Name="ContaFinanceira", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Conta Financeira", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(25)]
			[FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Conta Financeira)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Receita\", \"DescContaFinanceira\" : \"Conta Receita\", \"IdContaFinanceira\" : \"Conta Receita\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.CONTA_FINANCEIRA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#ContaFinanceira#false##250##Cód. Conta Receita#0#true##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.CONTA_FINANCEIRA")]
			public string ContaFinanceira
			{
				get {
					return this._ContaFinanceira;
				}
				set {
					if ((this._ContaFinanceira != value)) {
						this.ValidateProperty("ContaFinanceira", value);
						this.RaiseDataMemberChanging("ContaFinanceira");
						this._ContaFinanceira = value;
						this.RaiseDataMemberChanged("ContaFinanceira");
					}
				}
			}
			
			// Competence date of the apportionment, required, edited as a date box and mapped to
			// DATA_COMPETENCIA; its lookup info is shared with PercentualRateio and ValorRateio.
			[DataMemberAttribute(IsRequired=true, Name="DataCompetencia", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data de Competência", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalRateio];LookUpTitle[Seleção de (Data de Competência)];LookUpQuery[executeLookUpLnfNotaFiscalRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.DateTime#DataCompetencia#false##10:0##Data Competência#9#true##::LookUpLnfNotaFiscalRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA")]
			public DateTime DataCompetencia
			{
				get {
					return this._DataCompetencia;
				}
				set {
					// DateTime equality compares ticks only, so a value with the same ticks but a
					// different Kind counts as equal and leaves the stored value and its Kind
					// unchanged.
					if ((this._DataCompetencia != value)) {
						this.ValidateProperty("DataCompetencia", value);
						this.RaiseDataMemberChanging("DataCompetencia");
						this._DataCompetencia = value;
						this.RaiseDataMemberChanged("DataCompetencia");
					}
				}
			}
			
			// Description of the result center, up to 90 characters, shown as a lookup box; it is
			// read through the CTB_CENTRO_RESULTADO relation and has no entry in the column map.
			[DataMemberAttribute(IsRequired=true, Name="DescCentroResultado", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Centro de Resultado", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(90)]
			[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCentroResultado#false##900##Centro de Resultado#1#true##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO")]
			public string DescCentroResultado
			{
				get {
					return this._DescCentroResultado;
				}
				set {
					if ((this._DescCentroResultado != value)) {
						this.ValidateProperty("DescCentroResultado", value);
						this.RaiseDataMemberChanging("DescCentroResultado");
						this._DescCentroResultado = value;
						this.RaiseDataMemberChanged("DescCentroResultado");
					}
				}
			}
			
			// Description of the financial account, up to 90 characters, read through FIN_CONTA
			// and left out of the column map like the other descriptive fields.
			[DataMemberAttribute(IsRequired=true, Name="DescContaFinanceira", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Conta Receita", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(90)]
			[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Conta Receita)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Receita\", \"DescContaFinanceira\" : \"Conta Receita\", \"IdContaFinanceira\" : \"Conta Receita\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescContaFinanceira#false##900##Conta Receita#1#true##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.DESC_CONTA_FINANCEIRA")]
			public string DescContaFinanceira
			{
				get {
					return this._DescContaFinanceira;
				}
				set {
					if ((this._DescContaFinanceira != value)) {
						this.ValidateProperty("DescContaFinanceira", value);
						this.RaiseDataMemberChanging("DescContaFinanceira");
						this._DescContaFinanceira = value;
						this.RaiseDataMemberChanged("DescContaFinanceira");
					}
				}
			}
			
			// Result-center id, an int mapped as a foreign key to CTB_CENTRO_RESULTADO; a row that
			// never had a lookup chosen keeps 0 here.
			[DataMemberAttribute(IsRequired=true, Name="IdCentroResultado", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Centro Resultado", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultadoNota];LookUpTitle[Seleção de (Id Centro Resultado)];LookUpQuery[executeLookUpCtbCentroResultadoNota];LookUpFinalize[finalizeLookUpCtbCentroResultadoNota];LookUpDisplayColumns[{\"CodCentroResultado\" : \"Cód. Centro de Resultado\", \"DescCentroResultado\" : \"Centro de Resultado\", \"IdCentroResultado\" : \"Centro de Resultado\"}];LookUpColumns[{\"CodCentroResultado\" : true, \"DescCentroResultado\" : true, \"IdCentroResultado\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCentroResultado#true##12:0##Centro de Resultado#2#false##::LookUpCtbCentroResultadoNota##false#false#CTB_CENTRO_RESULTADO#CTB_CENTRO_RESULTADO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO")]
			public int IdCentroResultado
			{
				get {
					return this._IdCentroResultado;
				}
				set {
					if ((this._IdCentroResultado != value)) {
						this.ValidateProperty("IdCentroResultado", value);
						this.RaiseDataMemberChanging("IdCentroResultado");
						this._IdCentroResultado = value;
						this.RaiseDataMemberChanged("IdCentroResultado");
					}
				}
			}
			
			// Financial-account id mapped as a foreign key to FIN_CONTA; like the other int ids it
			// defaults to 0 rather than null.
			[DataMemberAttribute(IsRequired=true, Name="IdContaFinanceira", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Conta Financeira", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaNota];LookUpTitle[Seleção de (Id Conta Financeira)];LookUpQuery[executeLookUpFinContaNota];LookUpFinalize[finalizeLookUpFinContaNota];LookUpDisplayColumns[{\"ContaFinanceira\" : \"Cód. Conta Receita\", \"DescContaFinanceira\" : \"Conta Receita\", \"IdContaFinanceira\" : \"Conta Receita\"}];LookUpColumns[{\"ContaFinanceira\" : true, \"DescContaFinanceira\" : true, \"IdContaFinanceira\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdContaFinanceira#true##12:0##Conta Receita#2#false##::LookUpFinContaNota##false#false#FIN_CONTA#FIN_CONTA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA")]
			public int IdContaFinanceira
			{
				get {
					return this._IdContaFinanceira;
				}
				set {
					if ((this._IdContaFinanceira != value)) {
						this.ValidateProperty("IdContaFinanceira", value);
						this.RaiseDataMemberChanging("IdContaFinanceira");
						this._IdContaFinanceira = value;
						this.RaiseDataMemberChanged("IdContaFinanceira");
					}
				}
			}
			
			// Branch id mapped as a foreign key to TBC_FILIAL and used by the branch lookup as its
			// hidden key column.
			[DataMemberAttribute(IsRequired=true, Name="IdFilialPfj", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioNota];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilialRateioNota];LookUpFinalize[finalizeLookUpTbcFilialRateioNota];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdFilialPfj#true##12:0##Filial#3#false##::LookUpTbcFilialRateioNota##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
			public int IdFilialPfj
			{
				get {
					return this._IdFilialPfj;
				}
				set {
					if ((this._IdFilialPfj != value)) {
						this.ValidateProperty("IdFilialPfj", value);
						this.RaiseDataMemberChanging("IdFilialPfj");
						this._IdFilialPfj = value;
						this.RaiseDataMemberChanged("IdFilialPfj");
					}
				}
			}
			
			// Primary key of the row, marked with KeyAttribute and flagged in the functional point
			// as an automatic sequence; its value also seeds TemporaryIdNotaFiscalRateio when that
			// key is first read.
			[DataMemberAttribute(IsRequired=true, Name="IdNotaFiscalRateio", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Nota Fiscal Rateio", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO")]
			public long IdNotaFiscalRateio
			{
				// The getter returns the stored key directly; TemporaryIdNotaFiscalRateio reads
				// the field behind it and not this property.
				get {
					return this._IdNotaFiscalRateio;
				}
				set {
					if ((this._IdNotaFiscalRateio != value)) {
						this.ValidateProperty("IdNotaFiscalRateio", value);
						this.RaiseDataMemberChanging("IdNotaFiscalRateio");
						this._IdNotaFiscalRateio = value;
						this.RaiseDataMemberChanged("IdNotaFiscalRateio");
					}
				}
			}
			
			// Link to the parent invoice, nullable and not marked as required; it is the key both
			// LoadParent and the LnfNotaFiscalSaida association match on.
			[DataMemberAttribute(Name="IdNotaFiscalSaida", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Nota Fiscal Saida", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
			public Nullable<long> IdNotaFiscalSaida
			{
				get {
					return this._IdNotaFiscalSaida;
				}
				set {
					// Comparison on Nullable<long> is lifted: null against null is equal and skips
					// the setter, while null against 5 or 5 against null is a change and notifies.
					if ((this._IdNotaFiscalSaida != value)) {
						this.ValidateProperty("IdNotaFiscalSaida", value);
						this.RaiseDataMemberChanging("IdNotaFiscalSaida");
						this._IdNotaFiscalSaida = value;
						this.RaiseDataMemberChanged("IdNotaFiscalSaida");
					}
				}
			}
			
			// Branch name, up to 60 characters and not required, filled by the same branch lookup
			// as CodigoFilial and IdFilialPfj.
			[DataMemberAttribute(Name="NomeFilial", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(60)]
			[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioNota];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilialRateioNota];LookUpFinalize[finalizeLookUpTbcFilialRateioNota];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##600##Filial#2#true##::LookUpTbcFilialRateioNota##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL")]
			public string NomeFilial
			{
				get {
					return this._NomeFilial;
				}
				set {
					if ((this._NomeFilial != value)) {
						this.ValidateProperty("NomeFilial", value);
						this.RaiseDataMemberChanging("NomeFilial");
						this._NomeFilial = value;
						this.RaiseDataMemberChanged("NomeFilial");
					}
				}
			}
			
			// Share of the apportionment with two decimal places, shown with the N2 format; no
			// code here ties it to ValorRateio, so the two values are set independently.
			[DataMemberAttribute(IsRequired=true, Name="PercentualRateio", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "% de Rateio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalRateio];LookUpTitle[Seleção de (% de Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#PercRateio#false##15:2##Percentual#11#true##::LookUpLnfNotaFiscalRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO")]
			public decimal PercentualRateio
			{
				get {
					return this._PercentualRateio;
				}
				set {
					// Decimal equality ignores scale, so setting 10.00m over a stored 10.0m counts
					// as equal and keeps the old representation.
					if ((this._PercentualRateio != value)) {
						this.ValidateProperty("PercentualRateio", value);
						this.RaiseDataMemberChanging("PercentualRateio");
						this._PercentualRateio = value;
						this.RaiseDataMemberChanged("PercentualRateio");
					}
				}
			}
			
			// Apportioned amount with two decimal places, required and mapped to VALOR_RATEIO; it
			// shares lookup metadata with DataCompetencia and PercentualRateio.
			[DataMemberAttribute(IsRequired=true, Name="ValorRateio", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Valor do rateio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalRateio];LookUpTitle[Seleção de (Valor do rateio)];LookUpQuery[executeLookUpLnfNotaFiscalRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#ValorRateio#false##15:2###12#true##::LookUpLnfNotaFiscalRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO")]
			public decimal ValorRateio
			{
				get {
					return this._ValorRateio;
				}
				set {
					// Same scale rule as PercentualRateio: 5.50m over 5.5m is treated as no
					// change.
					if ((this._ValorRateio != value)) {
						this.ValidateProperty("ValorRateio", value);
						this.RaiseDataMemberChanging("ValorRateio");
						this._ValorRateio = value;
						this.RaiseDataMemberChanged("ValorRateio");
					}
				}
			}
			
			// Temporary key with no validation and no notifications; it is not in the column map,
			// so it only travels with the entity and never reaches the table.
			[DataMemberAttribute(Name="TemporaryIdNotaFiscalRateio", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Nota Fiscal Rateio (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			public long TemporaryIdNotaFiscalRateio
			{
				get
				{
					// When the IsNullOrEmpty extension reports the temporary key as empty, the
					// getter copies _IdNotaFiscalRateio into it; after that first fill, later
					// changes to IdNotaFiscalRateio no longer reach it.
					if (_TemporaryIdNotaFiscalRateio.IsNullOrEmpty())
						_TemporaryIdNotaFiscalRateio = this._IdNotaFiscalRateio;
					// Reading the property can therefore change the field, so the value seen
					// depends on whether IdNotaFiscalRateio was set before the first read.
					return _TemporaryIdNotaFiscalRateio;
				}
				set
				{
					// Assigning a value that the IsNullOrEmpty extension reports as empty allows
					// the next read to reseed the key from _IdNotaFiscalRateio.
					if (this._TemporaryIdNotaFiscalRateio != value)
						this._TemporaryIdNotaFiscalRateio = value;
				}
			}
			// Holds the parent invoice object loaded by LoadParent or assigned directly; it is
			// separate from IdNotaFiscalSaida and is not kept in step with it by this class.
			private LnfNotaFiscalSaida _LnfNotaFiscalSaida;
			
			// The association joins IdNotaFiscalSaida on both sides as a foreign key; Include and
			// DataMember let the parent travel with the row, while XmlIgnore and SoapIgnore keep
			// it out of XML and SOAP serialization.
			[DataMemberAttribute(Name="LnfNotaFiscalSaida", EmitDefaultValue=true)]
			[XmlAttributeAttribute()]
			[IncludeAttribute()]
			[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
			[XmlIgnoreAttribute()]
			[SoapIgnoreAttribute()]
			[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LnfNotaFiscalSaida_LnfNotaFiscalRateio", "IdNotaFiscalSaida", "IdNotaFiscalSaida", IsForeignKey = true)]
			public LnfNotaFiscalSaida LnfNotaFiscalSaida
			{
				get
				{
					return this._LnfNotaFiscalSaida;
				}
				set
				{
					// A repeated assignment of the same parent raises no notification.
					if ((this._LnfNotaFiscalSaida != value))
					{
						// The parent is stored without ValidateProperty and without a changing
						// notification, and IdNotaFiscalSaida is left as it was.
						this._LnfNotaFiscalSaida = value;
						// Raises a plain property-changed notification instead of the data-member
						// pair, so listeners that watch only data members are not told about this
						// reference.
						this.RaisePropertyChanged("LnfNotaFiscalSaida");
					}
				}
			}
			
			
		


			// Extends the base metadata with the entity-set entry for LNF_NOTA_FISCAL_RATEIO and
			// its property-to-column maps, and returns the whole list so the caller gets the base
			// entries plus this one.
			public override List<EdmEntityMetaData> CreateMetaDataMaps()
			{
				var edmType = base.CreateMetaDataMaps();
				// The entry is found by its qualified entity-set name, so the name here must match
				// the one set on a new entry below, or each call would add a second entry.
				var meta = edmType.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO").FirstOrDefault();
				// A missing entry is created only when the base list lacks one; an existing entry
				// is reused and receives the maps added below.
				if (meta == null)
				{
					// CheckExistence is false and the EDM type is the LNF_NOTA_FISCAL_RATEIO model
					// type, so the entry describes that table directly.
					meta = new EdmEntityMetaData
					{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_RATEIO),
						QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO"
					};
					// The new entry is added to the returned list before any maps are attached, so
					// the maps below land on the same object the caller sees.
					edmType.Add(meta);
				}
                
							// Plain column maps come first: ValorRateio, DataCompetencia and
							// PercentualRateio, each updatable, not a key and not a foreign key.
							meta.PropertiesMap.Add(new EdmEntityPropertydMap
                            {
                                EdmKey = "LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO",
                                Source = "ValorRateio",
                                Target = "VALOR_RATEIO",
                                NoUpdatable = false,
                                IsKey = false,
                                IsFK = false,
                                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO",
								RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO"
                            });
							meta.PropertiesMap.Add(new EdmEntityPropertydMap
                            {
                                EdmKey = "LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA",
                                Source = "DataCompetencia",
                                Target = "DATA_COMPETENCIA",
                                NoUpdatable = false,
                                IsKey = false,
                                IsFK = false,
                                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO",
								RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO"
                            });
							meta.PropertiesMap.Add(new EdmEntityPropertydMap
                            {
                                EdmKey = "LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO",
                                Source = "PercentualRateio",
                                Target = "PERCENTUAL_RATEIO",
                                NoUpdatable = false,
                                IsKey = false,
                                IsFK = false,
                                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO",
								RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO"
                            });
							// The only map with IsKey true; it ties IdNotaFiscalRateio to
							// ID_NOTA_FISCAL_RATEIO, matching the primary key in the class
							// metadata.
							meta.PropertiesMap.Add(new EdmEntityPropertydMap
                            {
                                EdmKey = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO",
                                Source = "IdNotaFiscalRateio",
                                Target = "ID_NOTA_FISCAL_RATEIO",
                                TargetKeyName = "",
                                NoUpdatable = false,
                                IsKey = true,
                                IsFK = false,
                                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_RATEIO",
								RelationPropertyName = "LNF_NOTA_FISCAL_RATEIO"
							});
							// From here on every map is a foreign key whose QualifiedEntitySetName
							// and RelationPropertyName name the referenced table: TBC_FILIAL,
							// FIN_CONTA, CTB_CENTRO_RESULTADO and LNF_NOTA_FISCAL_SAIDA.
							meta.PropertiesMap.Add(new EdmEntityPropertydMap
                            {
                                EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ",
                                Source = "IdFilialPfj",
                                Target = "ID_FILIAL_PFJ",
                                TargetKeyName = "",
                                NoUpdatable = false,
                                IsKey = false,
                                IsFK = true,
                                QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL",
								RelationPropertyName = "TBC_FILIAL"
							});
							meta.PropertiesMap.Add(new EdmEntityPropertydMap
                            {
                                EdmKey = "LNF_NOTA_FISCAL_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA",
                                Source = "IdContaFinanceira",
                                Target = "ID_CONTA_FINANCEIRA",
                                TargetKeyName = "",
                                NoUpdatable = false,
                                IsKey = false,
                                IsFK = true,
                                QualifiedEntitySetName = "BeltaroAdministrativo.FIN_CONTA",
								RelationPropertyName = "FIN_CONTA"
							});
							meta.PropertiesMap.Add(new EdmEntityPropertydMap
                            {
                                EdmKey = "LNF_NOTA_FISCAL_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO",
                                Source = "IdCentroResultado",
                                Target = "ID_CENTRO_RESULTADO",
                                TargetKeyName = "",
                                NoUpdatable = false,
                                IsKey = false,
                                IsFK = true,
                                QualifiedEntitySetName = "BeltaroAdministrativo.CTB_CENTRO_RESULTADO",
								RelationPropertyName = "CTB_CENTRO_RESULTADO"
                            });
							// The parent link is mapped like the other foreign keys, even though
							// its property is nullable and the others are int.
							meta.PropertiesMap.Add(new EdmEntityPropertydMap
                            {
                                EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA",
                                Source = "IdNotaFiscalSaida",
                                Target = "ID_NOTA_FISCAL_SAIDA",
                                TargetKeyName = "",
                                NoUpdatable = false,
                                IsKey = false,
                                IsFK = true,
                                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA",
								RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA"
                            });
				// Returns eight maps in total for this entity: three plain columns, one key and
				// four foreign keys; the code, name and description properties have none.
				return edmType;
			}					
		}
}

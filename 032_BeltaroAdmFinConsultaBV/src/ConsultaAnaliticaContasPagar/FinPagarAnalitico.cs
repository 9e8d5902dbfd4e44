/*
 * Defines a view entity over the FIN_PAGAR_ANALITICO source whose publication attribute marks it
 * as not updatable, keyed by EntityUniqueKey. Each column becomes a property with serialization,
 * grid, filter and lookup metadata. Every setter shown uses the same steps: it ignores a write
 * equal to the current value, and otherwise validates the new value, raises a changing
 * notification, stores the value and raises a changed notification, all through members inherited
 * from Entity. The parameterless constructor always applies defaults. GetFlatEntities,
 * ResetDetails and ResetChangeState are the hooks the base framework calls for composition,
 * details and change state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar
{

	/// <summary>
	/// Analítico - compõem o rateio das contas a pagar
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "FinPagarAnalitico.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Financeiro.View.BM.BeltaroFinanceiro")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FinPagarAnalitico];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FIN_PAGAR_ANALITICO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]
	[DataContract(IsReference = false, Name = "FinPagarAnalitico")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar.FinPagarAnalitico")]
	public partial class FinPagarAnalitico : Entity
	{
		/// <summary>
		/// Change-state marker, which starts as "N". ResetChangeState assigns that same "N" back,
		/// but through the ChangeState property rather than this field.
		/// </summary>
		private string _changeState = "N";

		/// <summary>
		/// Construtor da entidade FinPagarAnalitico
		/// </summary>
		public FinPagarAnalitico() :
			this(true)
		{
		}

		/// <summary>
		/// Construtor FinPagarAnalitico com parâmetros
		/// </summary>
		/// <param name="setDefaults">Se o construtor deve setar os defaults na entidade</param>
		public FinPagarAnalitico(bool setDefaults)
		{
			// When setDefaults is false, Agrupador still ends up 0, because that is the int
			// default. So skipping defaults only changes whether IndicaNaoCancelado is assigned
			// true by this constructor.
			if (setDefaults)
			{
				// The backing field already holds 0 here, so the setter's inequality guard is
				// false. No ValidateProperty call and no changing or changed notification happens
				// for this assignment.
				this.Agrupador = 0;
				// Reached only on the setDefaults path, so an instance built with false does not
				// get this value from the constructor.
				this.IndicaNaoCancelado = true;
			}
		}


		/// <summary>
		/// Retorna uma lista "flat" de todas as entidades da estrutura de composição
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			// A new list is built on every call and holds only this instance, matching the
			// single-entry CompositionHierarchy in the class metadata. Callers may add to or clear
			// it without touching the entity.
			var retVal = new List<Object>()
			{
				this
			};
			return retVal;
		}

		/// <summary>
		/// Reseta os itens de detalhe da entidade baseando-se no timestamp
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		/// <summary>
		/// Define o estado de serialização como "normal"
		/// </summary>
		public virtual void ResetChangeState()
		{
			// Assigning through the property means any logic the ChangeState setter runs also runs
			// on reset, which a direct write to _changeState would skip.
			this.ChangeState = "N";
		}


		/// <summary>
		/// Backing field for Agrupador. Its 0 start matches both DefaultValue[0] in the metadata
		/// and the value the constructor writes.
		/// </summary>
		private int _Agrupador;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "Agrupador" [tipo int, tamanho 0, nulo porém requerida a informação que represente um vazio].</para>
		///<para>Valor default: 0</para>
		/// </remarks>
		[DataMember(IsRequired = true, Name = "Agrupador", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int Agrupador
		{
			get
			{
				return this._Agrupador;
			}
			set
			{
				// Plain int comparison. Writing 0 over 0 does nothing, while writing 5 over 0
				// validates 5, raises changing, stores 5 and raises changed. Agrupador is the only
				// DataMember here with IsRequired = true, so a data-contract payload that omits it
				// fails to deserialize.
				if (this._Agrupador != value)
				{
					// Validation runs before the changing event and before the field write. If
					// ValidateProperty throws, listeners get no notification and the old value
					// stays in place.
					this.ValidateProperty("Agrupador", value);
					this.RaiseDataMemberChanging("Agrupador");
					// Changing is raised while the field still holds the old value and changed
					// after it holds the new one. Swapping these steps would show listeners the
					// wrong value in each event.
					this._Agrupador = value;
					this.RaiseDataMemberChanged("Agrupador");
				}
			}
		}

		/// <summary>
		/// Null until assigned, since neither constructor gives this property a default.
		/// </summary>
		private string _CentroResultado;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "CentroResultado" [tipo varchar(25), tamanho 25, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "CentroResultado", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpCtbCentroResultado];LookUpTitle[Seleção de (Centro de Resultado)];LookUpQuery[executeLookUpCtbCentroResultado];LookUpFinalize[finalizeLookUpCtbCentroResultado];LookUpDisplayColumns[{""CentroResultado"" : ""Centro de Resultado"", ""IdCentroResultado"" : ""Id Centro Resultado""}];LookUpColumns[{""CentroResultado"" : true, ""IdCentroResultado"" : false}];FilterDataKey[FIN_PAGAR_ANALITICO.CENTRO_RESULTADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CentroResultado#false##250##Centro de Resultado#0#true##::LookUpCtbCentroResultado##false#false##CTB_CENTRO_RESULTADO#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar#IQueryable###true#false", EdmKey = "FIN_PAGAR_ANALITICO.CENTRO_RESULTADO")]
		[Editable(true)]
		[Display(Name = "Centro de Resultado", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		public string CentroResultado
		{
			get
			{
				return this._CentroResultado;
			}
			set
			{
				// String inequality here is ordinal and case-sensitive. For example, "abc"
				// replaced by "ABC", or null replaced by an empty string, counts as a change and
				// goes through the full validate-and-notify sequence.
				if (this._CentroResultado != value)
				{
					// This runs on every real change, including the change to null. The column
					// allows null, while BeltaroStringLength(25) bounds non-null values to 25
					// characters.
					this.ValidateProperty("CentroResultado", value);
					this.RaiseDataMemberChanging("CentroResultado");
					this._CentroResultado = value;
					this.RaiseDataMemberChanged("CentroResultado");
				}
			}
		}

		/// <summary>
		/// Starts null. Because EmitDefaultValue is true, the data contract still writes the Cmc7
		/// member when it is null, while the XmlSerializer leaves out a null string attribute.
		/// </summary>
		private string _Cmc7;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "Cmc7" [tipo varchar(35), tamanho 35, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "Cmc7", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.CMC7];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.CMC7")]
		[Editable(true)]
		[Display(Name = "Cmc7", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(35)]
		public string Cmc7
		{
			get
			{
				return this._Cmc7;
			}
			set
			{
				if (this._Cmc7 != value)
				{
					// The same guard and order apply as in the other setters. The 35-character
					// limit comes from BeltaroStringLength(35) and matches the varchar(35) column.
					this.ValidateProperty("Cmc7", value);
					this.RaiseDataMemberChanging("Cmc7");
					this._Cmc7 = value;
					this.RaiseDataMemberChanged("Cmc7");
				}
			}
		}

		/// <summary>
		/// Backing field for CodigoCliente, null by default. Its display metadata and lookup are
		/// labelled as a supplier code, although the property name says client.
		/// </summary>
		private string _CodigoCliente;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "CodigoCliente" [tipo varchar(18), tamanho 18, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Codigo Fornecedor)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Código Fornecedor"", ""NomeFantasiaApelido"" : ""Fornecedor""}];LookUpColumns[{""CodigoPfj"" : true, ""NomeFantasiaApelido"" : true}];FilterDataKey[FIN_PAGAR_ANALITICO.CODIGO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfj#false##180##Código Fornecedor#0#true##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar#IQueryable###true#false", EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_CLIENTE")]
		[Editable(true)]
		[Display(Name = "Codigo Fornecedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(18)]
		public string CodigoCliente
		{
			get
			{
				return this._CodigoCliente;
			}
			set
			{
				// A value that differs from the stored one only by case or trailing spaces, for
				// example "A1 " against "A1", is treated as new. It is passed to ValidateProperty
				// together with its 18-character bound.
				if (this._CodigoCliente != value)
				{
					this.ValidateProperty("CodigoCliente", value);
					this.RaiseDataMemberChanging("CodigoCliente");
					this._CodigoCliente = value;
					this.RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}

		/// <summary>
		/// Null until assigned. Its lookup metadata, unlike the other lookups in this class, also
		/// carries an LxContaTipo entry.
		/// </summary>
		private string _CodigoContaCaixaCorrente;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "CodigoContaCaixaCorrente" [tipo varchar(25), tamanho 25, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "CodigoContaCaixaCorrente", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinContaFinanceira];LookUpTitle[Seleção de (Codigo Conta Caixa Corrente)];LookUpQuery[executeLookUpFinContaFinanceira];LookUpFinalize[finalizeLookUpFinContaFinanceira];LookUpDisplayColumns[{""DescContaFinanceira"" : ""Conta Corrente"", ""ContaFinanceira"" : ""Código da Conta""}];LookUpColumns[{""DescContaFinanceira"" : true, ""ContaFinanceira"" : true}];FilterDataKey[FIN_PAGAR_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#ContaFinanceira#false##250##Código da Conta#2#true##::LookUpFinContaFinanceira##false#false##FIN_CONTA#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar#IQueryable#LxContaTipo[LxContaTipo]##true#false", EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE")]
		[Editable(true)]
		[Display(Name = "Codigo Conta Caixa Corrente", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		public string CodigoContaCaixaCorrente
		{
			get
			{
				return this._CodigoContaCaixaCorrente;
			}
			set
			{
				if (this._CodigoContaCaixaCorrente != value)
				{
					// A value of 26 characters reaches ValidateProperty before anything is stored.
					// So any length rejection there happens before listeners hear of a change.
					this.ValidateProperty("CodigoContaCaixaCorrente", value);
					this.RaiseDataMemberChanging("CodigoContaCaixaCorrente");
					this._CodigoContaCaixaCorrente = value;
					this.RaiseDataMemberChanged("CodigoContaCaixaCorrente");
				}
			}
		}

		/// <summary>
		/// Unlike its neighbouring code fields, this one carries no LookUp settings in its
		/// FunctionalPoint or publication metadata, only the 25-character bound.
		/// </summary>
		private string _CodigoContaDespesa;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "CodigoContaDespesa" [tipo varchar(25), tamanho 25, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "CodigoContaDespesa", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.CODIGO_CONTA_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_CONTA_DESPESA")]
		[Editable(true)]
		[Display(Name = "Codigo Conta Despesa", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(25)]
		public string CodigoContaDespesa
		{
			get
			{
				return this._CodigoContaDespesa;
			}
			set
			{
				// The same ordinal guard as the other string setters applies. Setting the current
				// string again, or null over null, skips validation and both events.
				if (this._CodigoContaDespesa != value)
				{
					this.ValidateProperty("CodigoContaDespesa", value);
					this.RaiseDataMemberChanging("CodigoContaDespesa");
					this._CodigoContaDespesa = value;
					this.RaiseDataMemberChanged("CodigoContaDespesa");
				}
			}
		}

		/// <summary>
		/// Backing field for CodigoFilial, null by default. It is bounded to 18 characters like
		/// CodigoCliente and CodigoMatrizContabil.
		/// </summary>
		private string _CodigoFilial;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "CodigoFilial" [tipo varchar(18), tamanho 18, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoFilial"" : ""Codigo Filial"", ""NomeFilial"" : ""Nome Filial""}];LookUpColumns[{""CodigoFilial"" : true, ""NomeFilial"" : true}];FilterDataKey[FIN_PAGAR_ANALITICO.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoFilial#false##180##Codigo Filial#0#true##::LookUpTbcFilial##true#false##TBC_FILIAL#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar#IQueryable###true#false", EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_FILIAL")]
		[Editable(true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(18)]
		public string CodigoFilial
		{
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				if (this._CodigoFilial != value)
				{
					// The 18-character bound comes from BeltaroStringLength(18). The check itself
					// runs inside ValidateProperty, not in this setter.
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// Null until assigned. Its lookup reads from TBC_FILIAL, the same table as CodigoFilial's
		/// lookup, but under its own lookup name and display columns.
		/// </summary>
		private string _CodigoMatrizContabil;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "CodigoMatrizContabil" [tipo varchar(18), tamanho 18, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "CodigoMatrizContabil", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialMatrizContabil];LookUpTitle[Seleção de (Codigo Matriz Contabil)];LookUpQuery[executeLookUpTbcFilialMatrizContabil];LookUpFinalize[finalizeLookUpTbcFilialMatrizContabil];LookUpDisplayColumns[{""CodigoMatrizContabil"" : ""Código Matriz Contábil"", ""MatrizContabil"" : ""Matriz Contábil""}];LookUpColumns[{""CodigoMatrizContabil"" : true, ""MatrizContabil"" : true}];FilterDataKey[FIN_PAGAR_ANALITICO.CODIGO_MATRIZ_CONTABIL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoMatrizContabil#false##180##Código Matriz Contábil#0#true##::LookUpTbcFilialMatrizContabil##true#false##TBC_FILIAL#Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar#IQueryable###true#false", EdmKey = "FIN_PAGAR_ANALITICO.CODIGO_MATRIZ_CONTABIL")]
		[Editable(true)]
		[Display(Name = "Codigo Matriz Contabil", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(18)]
		public string CodigoMatrizContabil
		{
			get
			{
				return this._CodigoMatrizContabil;
			}
			set
			{
				if (this._CodigoMatrizContabil != value)
				{
					// Validation, then changing, then assignment, then changed: the same order as
					// every other setter, so listeners can rely on it for any column.
					this.ValidateProperty("CodigoMatrizContabil", value);
					this.RaiseDataMemberChanging("CodigoMatrizContabil");
					this._CodigoMatrizContabil = value;
					this.RaiseDataMemberChanged("CodigoMatrizContabil");
				}
			}
		}

		/// <summary>
		/// Nullable date with no constructor default. The metadata shows it as a date text box in
		/// short-date format.
		/// </summary>
		private Nullable<DateTime> _CompetenciaAte;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "CompetenciaAte" [tipo date, tamanho 10, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "CompetenciaAte", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.COMPETENCIA_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.COMPETENCIA_ATE")]
		[Editable(true)]
		[Display(Name = "Até:", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<DateTime> CompetenciaAte
		{
			get
			{
				return this._CompetenciaAte;
			}
			set
			{
				// The lifted comparison treats null to null as no change, and null to a date or a
				// date to null as a change. Two DateTime values are compared by ticks only, so a
				// value that differs just in DateTimeKind raises no events.
				if (this._CompetenciaAte != value)
				{
					this.ValidateProperty("CompetenciaAte", value);
					this.RaiseDataMemberChanging("CompetenciaAte");
					this._CompetenciaAte = value;
					this.RaiseDataMemberChanged("CompetenciaAte");
				}
			}
		}

		/// <summary>
		/// Independent of CompetenciaAte. Neither setter compares the two, so nothing here keeps De
		/// before or equal to Ate.
		/// </summary>
		private Nullable<DateTime> _CompetenciaDe;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "CompetenciaDe" [tipo date, tamanho 10, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "CompetenciaDe", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.COMPETENCIA_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.COMPETENCIA_DE")]
		[Editable(true)]
		[Display(Name = "De:", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<DateTime> CompetenciaDe
		{
			get
			{
				return this._CompetenciaDe;
			}
			set
			{
				// The same lifted comparison as CompetenciaAte: assigning null to an unset value
				// is a no-op, and the first real date triggers validation and both notifications.
				if (this._CompetenciaDe != value)
				{
					this.ValidateProperty("CompetenciaDe", value);
					this.RaiseDataMemberChanging("CompetenciaDe");
					this._CompetenciaDe = value;
					this.RaiseDataMemberChanged("CompetenciaDe");
				}
			}
		}

		/// <summary>
		/// Nullable int backing field that starts as null, which is distinct from 0.
		/// </summary>
		private Nullable<int> _CvCartao;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "CvCartao" [tipo int, tamanho 12, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "CvCartao", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.CV_CARTAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.CV_CARTAO")]
		[Editable(true)]
		[Display(Name = "Cv Cartao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<int> CvCartao
		{
			get
			{
				return this._CvCartao;
			}
			set
			{
				// Under the lifted comparison, null and 0 differ. Clearing a stored 0 to null, or
				// setting 0 over null, runs the full validate-and-notify sequence.
				if (this._CvCartao != value)
				{
					this.ValidateProperty("CvCartao", value);
					this.RaiseDataMemberChanging("CvCartao");
					this._CvCartao = value;
					this.RaiseDataMemberChanged("CvCartao");
				}
			}
		}

		/// <summary>
		/// Nullable DateTime for a date column. The property itself still keeps any time-of-day
		/// part that is assigned.
		/// </summary>
		private Nullable<DateTime> _DataCompetencia;

		/// <remarks>
		///<para>Descrição da coluna do banco de dados para o campo "DataCompetencia" [tipo date, tamanho 10, nulo permitido].</para>
		/// </remarks>
		[DataMember(Name = "DataCompetencia", EmitDefaultValue = true)]
		[XmlAttributeAttribute()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FIN_PAGAR_ANALITICO.DATA_COMPETENCIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FIN_PAGAR_ANALITICO.DATA_COMPETENCIA")]
		[Editable(true)]
		[Display(Name = "Data de Competencia", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<DateTime> DataCompetencia
		{
			get
			{
				return this._DataCompetencia;
			}
			set
			{
				// Because the comparison includes the time of day, a value on the same calendar
				// day but at a different time counts as a change and raises both notifications.
				if (this._DataCompetencia != value)
				{
					this.ValidateProperty("DataCompetencia", value);
					this.RaiseDataMemberChanging("DataCompetencia");
					this._DataCompetencia = value;
					this.RaiseDataMemberChanged("DataCompetencia");
				}
			}
		}

	}

}

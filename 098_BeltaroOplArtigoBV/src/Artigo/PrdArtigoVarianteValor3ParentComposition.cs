/*
 * Holds one serializable record that combines an article variant value with its attribute and
 * attribute definition, as the class-level Entities metadata lists, and exposes it to
 * data-contract and XML serializers. Private fields carry all state, and each of the five public
 * properties shown reads its field directly and writes through a guarded setter. Every setter runs
 * the same order: compare with the current value, call ValidateProperty, raise
 * RaiseDataMemberChanging, store the field, then raise RaiseDataMemberChanged. Assigning a value
 * equal to the current one skips all four steps, so neither validation nor notifications run.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	/// <summary>
	/// Classe de negócio para a entidade [PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao]
	/// </summary>
	[Serializable]
	[FunctionalPoint(
		@"ClassDescription[ ];" +
		@"DisplayName[Variantes];" +
		@"SizeGridConfigurations[];" +
		@"ReplicationKey[];" +
		@"CompositionHierarchy[];" +
		@"IsOlap[false];" +
		@"OlapCatalogName[];" +
		@"CubeName[];" +
		@"IsAggregationView[false];" +
		@"ForceAggregationPaging[false];" +
		@"HasLocalResultEntityAdapters[false];" +
		@"TemporaryKeyName[IdPrdVarianteValor];" +
		@"ReadOnly[false];" +
		@"Entities[PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor|TCS_ATRIBUTO:IdAtributo|TCS_ATRIBUTO_DEFINICAO:IdAtributoDefinicao];" +
		@"SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_VARIANTE_VALOR_LISTA as #Alias#];" +
		@"EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR];" +
		@"EntityRelations[" +
			@"PRD_ARTIGO(PRD_ARTIGO)#" +
			@"PRD_STATUS(PRD_STATUS)#" +
			@"PRD_CLASSE(PRD_CLASSE)#" +
			@"PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#" +
			@"PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#" +
			@"PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#" +
			@"PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#" +
			@"PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#" +
			@"PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#" +
			@"TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#" +
			@"ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#" +
			@"TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#" +
			@"PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#" +
			@"MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#" +
			@"ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#" +
			@"CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#" +
			@"COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#" +
			@"COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#" +
			@"INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#" +
			@"MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#" +
			@"PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#" +
			@"PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#" +
			@"ATRIBUTO_08(TCS_ATRIBUTO)#" +
			@"ATRIBUTO_05(TCS_ATRIBUTO)#" +
			@"ATRIBUTO_03(TCS_ATRIBUTO)#" +
			@"ATRIBUTO_04(TCS_ATRIBUTO)#" +
			@"ATRIBUTO_09(TCS_ATRIBUTO)#" +
			@"ATRIBUTO_10(TCS_ATRIBUTO)#" +
			@"ATRIBUTO_07(TCS_ATRIBUTO)#" +
			@"ATRIBUTO_01(TCS_ATRIBUTO)#" +
			@"ATRIBUTO_02(TCS_ATRIBUTO)#" +
			@"ATRIBUTO_06(TCS_ATRIBUTO)#" +
			@"PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#" +
			@"PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#" +
			@"TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#" +
			@"TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#" +
			@"TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#" +
			@"GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#" +
			@"TBC_PFJ(TBC_PFJ)#" +
			@"TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#" +
			@"PRD_GRADE(PRD_GRADE)#" +
			@"PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#" +
			@"PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#" +
			@"PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#" +
			@"PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#" +
			@"TCS_ATRIBUTO(TCS_ATRIBUTO)" +
		@"];" +
		@"EdmParentEntityName[PRD_ARTIGO];" +
		@"IsIQueryable[true]")]
	[DataContract(IsReference = false, Name="PrdArtigoVarianteValor3")]
	public partial class PrdArtigoVarianteValor3ParentComposition :  Beltaro.Data.Entity
	{
		#region Propriedades - Campos auxílio

		// Backing fields for the entity's properties. Each keeps the CLR default until something
		// assigns it, so strings start as null and value-typed numbers and flags start at zero or
		// false.
		private string _CodAtributo;
		private string _DescAtributo;
		private string _DescAtributoDefinicaoVariante;
		private string _DescAtributoResumido;
		private int _IdArtigo;
		private int _IdAtributo;
		private int _IdAtributoDefinicao;
		// The class metadata names IdPrdVarianteValor both as TemporaryKeyName and as the key of
		// PRD_ARTIGO_VARIANTE_VALOR in its Entities list, so this field carries the record's own
		// identifier.
		private int _IdPrdVarianteValor;
		// Nullable flag: null is a third state distinct from false, unlike the plain bool fields
		// further down, which can only be true or false and start as false.
		private bool? _IndicaIncluido;
		private string _Label;
		private string _CodAgrupadorRegra;
		private string _CodArtigo;
		private string _CodCest;
		private string _CodClassifFiscal;
		private string _CodOrigemMercadoria;
		private string _CodSku;
		private string _CodTabelaPreco;
		private bool _CtrlEstoque;
		// _DataAtualizacao is a non-nullable DateTime, so an unassigned value reads as
		// DateTime.MinValue, while _DataCadastro on the next line can be null and so can tell
		// "never set" apart from a real date.
		private DateTime _DataAtualizacao;
		private DateTime? _DataCadastro;
		private string _DescAgrupadorRegra;
		private string _DescArtigo;
		private string _DescAtributoDefinicaoGrade;
		private string _DescAtributoDefinicaoValor1;
		private string _DescAtributoDefinicaoValor2;
		private string _DescAtributoDefinicaoValor3;
		private string _DescAtributoDefinicaoValor4;
		private string _DescCest;
		private string _DescClasseVariante;
		private string _DescClassifFiscal;
		private string _DescFinalidade;
		private string _DescGrade;
		private string _DescGrupoEconomico;
		private string _DescOrigemMercadoria;
		private string _DescResumidaAtributoGrade;
		private string _DescResumidaAtributoValor1;
		private string _DescResumidaAtributoValor2;
		private string _DescResumidaAtributoValor3;
		private string _DescResumidaAtributoValor4;
		private string _DescSku;
		private string _DescStatus;
		private bool _DesmembraItemEstoque;
		private bool _DesmembraItemFiscal;
		private bool _DesmembraItemVenda;
		// Nullable int identifiers can hold null when no related row is set. The plain int ones,
		// such as _IdClasseVariante, cannot be null and read 0 until assigned.
		private int? _IdAgrupadorRegra;
		private int? _IdAtributoDefinicaoGrade;
		private int? _IdAtributoDefinicaoValor1;
		private int? _IdAtributoDefinicaoValor2;
		private int? _IdAtributoDefinicaoValor3;
		private int? _IdAtributoDefinicaoValor4;
		private int? _IdCest;
		// short and byte fields use narrower ranges than int: short holds -32768 to 32767 and byte
		// 0 to 255. short? and byte? add null on top of those ranges.
		private short _IdClasse;
		private int _IdClasseVariante;
		private short? _IdClassifFiscal;
		private short? _IdFinalidadeSKU;
		private int? _IdGpecon;
		private int? _IdGrade;
		private int? _IdMarcaFabricanteAtributo;
		private byte? _IdOrigemMercadoria;
		private int? _IdPrdClasseVarianteNivel1;
		private int? _IdPrdClasseVarianteNivel2;
		private int? _IdPrdClasseVarianteNivel3;
		private int? _IdPrdClasseVarianteNivel4;
		private int _IdPrdGrupoMercadologico1;
		private int? _IdSku;
		private short _IdStatus;
		private short? _IdUnidadeMedida;
		private bool _Inativo;
		private bool _InativoSku;
		private bool? _IndicaMarcaPropria;
		private bool _IndicaNumeroSerie;
		private bool _IndicaSkuCompra;
		private bool _IndicaSkuVenda;
		private byte _LxCodigoItemFiscal;
		private byte _LxEmbalagem;
		private string _LxIndicadorMercadoria;
		private int _Merc1IdPrdGrupoMercadologico;
		private int _Merc1IdPrdMercadologico;
		// Decimal? quantities and measurements stay null until set, which a caller can tell apart
		// from an explicitly stored zero.
		private Decimal? _MultiploUnidade;
		private int? _Nivel1Atributo;
		private int? _Nivel2Atributo;
		private int? _Nivel3Atributo;
		private int? _Nivel4Atributo;
		private string _NomeUnidade;
		private byte? _NumeroDecimais;
		private byte _NumeroDecimaisMax;
		private Decimal? _Peso;
		private Decimal? _PesoBruto;
		private Decimal? _PesoLiquido;
		private Decimal? _QtdeLoteEconomicoCompra;
		private Decimal? _QtdeMinCompra;
		private Decimal? _QtdeMultiploCompra;
		private string _SimboloUnidade;
		private bool _VariaPrecoSku;
		private string _ObsSku;
		private bool _GeraCBSku;
		private string _CodArtigoCopia;
		private string _DescArtigoCopia;
		private int _IdArtigoCopia;
		private bool _PermiteEditar;
		private Decimal? _Altura;
		private Decimal? _Espessura;
		private Decimal? _Comprimento;
		private Decimal? _Largura;
		private string _lxCodigoItemFiscalName;
		private string _lxEmbalagemName;
		private string _lxIndicadorMercadoriaName;

		#region DataContract - CodAtributo - (String) - required
		/// <summary>
		/// Código do Atributo
		/// </summary>
		[DataMember(IsRequired = true, Name="CodAtributo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name = "Código do Atributo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(10)]
		[FunctionalPoint(
			@"Precision[10:0];" +
			@"IsEditable[true];" +
			@"CustomMediaTable[];" +
			@"IsAutomaticSequency[false];" +
			@"IsNull[false];" +
			@"DomainName[];" +
			@"KpiName[];" +
			@"KpiRelatedAttribute[];" +
			@"DefaultValue[];" +
			@"DataFormatString[];" +
			@"OrderByOrientation[Ascending];" +
			@"OrderBySequence[-1];" +
			@"AggregationFunction[None];" +
			@"ObjectClass[LookUpTextBox];" +
			@"ConnectedField[];" +
			@"Mask[];" +
			@"MaskType[];" +
			@"ExcludedAsFilter[false];" +
			@"LookUpName[LookUpTcsAtributo3];" +
			@"LookUpTitle[Seleção de (Código do Atributo)];" +
			@"LookUpQuery[executeLookUpTcsAtributo3];" +
			@"LookUpFinalize[finalizeLookUpTcsAtributo3];" +
			@"LookUpDisplayColumns[{" +
				@"""IdAtributo"" : ""Id. do Atributo"", " +
				@"""Inativo"" : ""Inativo"", " +
				@"""DescAtributoDefinicao"" : ""Definição do Atributo"", " +
				@"""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", " +
				@"""CodAtributo"" : ""Código"", " +
				@"""DescAtributo"" : ""Atributo"", " +
				@"""Label"" : ""Descrição"", " +
				@"""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", " +
				@"""DescAtributoResumido"" : ""Atributo Resumido""" +
			@"}];" +
			@"LookUpColumns[{" +
				@"""IdAtributo"" : false, " +
				@"""Inativo"" : false, " +
				@"""DescAtributoDefinicao"" : false, " +
				@"""IdAtributoDefinicao"" : false, " +
				@"""CodAtributo"" : true, " +
				@"""DescAtributo"" : false, " +
				@"""Label"" : true, " +
				@"""DescAtributoDefinicaoVariante"" : false, " +
				@"""DescAtributoResumido"" : false" +
			@"}];" +
			@"FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO];" +
			@"IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodAtributo#false##10:0##Código#4#true##::LookUpTcsAtributo3" +
			@"##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#" +
			@"DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]" +
			@"#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@"#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO")]
		#endregion
		public string CodAtributo
		{
			// Returns the backing field as is; nothing is computed or loaded here. The DataMember
			// attribute marks CodAtributo as required, so DataContractSerializer fails
			// deserialization when the member is absent. EmitDefaultValue=true makes the
			// serializer write it even when it is null.
			get { return _CodAtributo; }
			set
			{
				// String inequality compares characters, not references. Reassigning "ABC" over
				// "ABC" is a no-op, whereas going from null to an empty string counts as a change
				// and runs the whole sequence.
				if (_CodAtributo != value)
				{
					// Validation receives the incoming value before any notification or
					// assignment, so the field still holds the old value while it runs. The
					// declared 10-character limit sits in the attribute metadata, not in this
					// setter.
					ValidateProperty("CodAtributo", value);
					// Raised while the field still holds the previous value, so a handler attached
					// to this event can still read the state before the change.
					RaiseDataMemberChanging("CodAtributo");
					_CodAtributo = value;
					// Raised only after the store, so a handler reading CodAtributo sees the new
					// value. Keeping this call after the assignment is what lets the two
					// notifications bracket the change.
					RaiseDataMemberChanged("CodAtributo");
				}
			}
		}

		#region DataContract - DescAtributo - (String) - required
		/// <summary>
		/// Atributo
		/// </summary>
		[DataMember(IsRequired = true, Name="DescAtributo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name = "Atributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(
			@"Precision[60:0];" +
			@"IsEditable[true];" +
			@"CustomMediaTable[];" +
			@"IsAutomaticSequency[false];" +
			@"IsNull[false];" +
			@"DomainName[];" +
			@"KpiName[];" +
			@"KpiRelatedAttribute[];" +
			@"DefaultValue[];" +
			@"DataFormatString[];" +
			@"OrderByOrientation[Ascending];" +
			@"OrderBySequence[-1];" +
			@"AggregationFunction[None];" +
			@"ObjectClass[LookUpTextBox];" +
			@"ConnectedField[];" +
			@"Mask[];" +
			@"MaskType[];" +
			@"ExcludedAsFilter[false];" +
			@"LookUpName[LookUpTcsAtributo3];" +
			@"LookUpTitle[Seleção de (Atributo)];" +
			@"LookUpQuery[executeLookUpTcsAtributo3];" +
			@"LookUpFinalize[finalizeLookUpTcsAtributo3];" +
			@"LookUpDisplayColumns[{" +
				@"""IdAtributo"" : ""Id. do Atributo"", " +
				@"""Inativo"" : ""Inativo"", " +
				@"""DescAtributoDefinicao"" : ""Definição do Atributo"", " +
				@"""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", " +
				@"""CodAtributo"" : ""Código"", " +
				@"""DescAtributo"" : ""Atributo"", " +
				@"""Label"" : ""Descrição"", " +
				@"""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", " +
				@"""DescAtributoResumido"" : ""Atributo Resumido""" +
			@"}];" +
			@"LookUpColumns[{" +
				@"""IdAtributo"" : false, " +
				@"""Inativo"" : false, " +
				@"""DescAtributoDefinicao"" : false, " +
				@"""IdAtributoDefinicao"" : false, " +
				@"""CodAtributo"" : true, " +
				@"""DescAtributo"" : false, " +
				@"""Label"" : true, " +
				@"""DescAtributoDefinicaoVariante"" : false, " +
				@"""DescAtributoResumido"" : false" +
			@"}];" +
			@"FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO];" +
			@"IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributo#false##60:0##Atributo#5#false##::LookUpTcsAtributo3" +
			@"##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#" +
			@"DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]" +
			@"#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@"#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO")]
		#endregion
		public string DescAtributo
		{
			// Same read path as CodAtributo. Its Display Order of 4 places it after
			// DescAtributoDefinicaoVariante (Order 3) wherever fields are laid out by that
			// annotation, even though the field is declared earlier in the class.
			get { return _DescAtributo; }
			set
			{
				// An equal string triggers none of the steps below, so repeated writes of the same
				// text, for example from a bound control, produce no validation and no events.
				if (_DescAtributo != value)
				{
					// The property name is passed as a string literal and must match the property
					// exactly. Renaming the property without these literals would send validation
					// and both notifications under the old name.
					ValidateProperty("DescAtributo", value);
					RaiseDataMemberChanging("DescAtributo");
					_DescAtributo = value;
					// Fires after _DescAtributo already holds the new text; swapping this line
					// with the assignment would hand listeners the stale value.
					RaiseDataMemberChanged("DescAtributo");
				}
			}
		}

		#region DataContract - DescAtributoDefinicaoVariante - (String) - required
		/// <summary>
		/// Atributo Definição
		/// </summary>
		[DataMember(IsRequired = true, Name="DescAtributoDefinicaoVariante", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name = "Atributo Definição", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(
			@"Precision[60:0];" +
			@"IsEditable[false];" +
			@"CustomMediaTable[];" +
			@"IsAutomaticSequency[false];" +
			@"IsNull[false];" +
			@"DomainName[];" +
			@"KpiName[];" +
			@"KpiRelatedAttribute[];" +
			@"DefaultValue[];" +
			@"DataFormatString[];" +
			@"OrderByOrientation[Ascending];" +
			@"OrderBySequence[-1];" +
			@"AggregationFunction[None];" +
			@"ObjectClass[LookUpTextBox];" +
			@"ConnectedField[];" +
			@"Mask[];" +
			@"MaskType[];" +
			@"ExcludedAsFilter[false];" +
			@"LookUpName[LookUpTcsAtributo3];" +
			@"LookUpTitle[Seleção de (Atributo Definição)];" +
			@"LookUpQuery[executeLookUpTcsAtributo3];" +
			@"LookUpFinalize[finalizeLookUpTcsAtributo3];" +
			@"LookUpDisplayColumns[{" +
				@"""IdAtributo"" : ""Id. do Atributo"", " +
				@"""Inativo"" : ""Inativo"", " +
				@"""DescAtributoDefinicao"" : ""Definição do Atributo"", " +
				@"""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", " +
				@"""CodAtributo"" : ""Código"", " +
				@"""DescAtributo"" : ""Atributo"", " +
				@"""Label"" : ""Descrição"", " +
				@"""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", " +
				@"""DescAtributoResumido"" : ""Atributo Resumido""" +
			@"}];" +
			@"LookUpColumns[{" +
				@"""IdAtributo"" : false, " +
				@"""Inativo"" : false, " +
				@"""DescAtributoDefinicao"" : false, " +
				@"""IdAtributoDefinicao"" : false, " +
				@"""CodAtributo"" : true, " +
				@"""DescAtributo"" : false, " +
				@"""Label"" : true, " +
				@"""DescAtributoDefinicaoVariante"" : false, " +
				@"""DescAtributoResumido"" : false" +
			@"}];" +
			@"FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];" +
			@"IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributoDefinicaoVariante#false##60:0##Atributo Definição#7#false##::LookUpTcsAtributo3" +
			@"##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#" +
			@"DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]" +
			@"#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@"#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		#endregion
		public string DescAtributoDefinicaoVariante
		{
			// Its FunctionalPoint metadata says IsEditable[false] while EditableAttribute is true.
			// The setter consults neither, so any caller can still assign it through the same path
			// as the editable properties.
			get { return _DescAtributoDefinicaoVariante; }
			set
			{
				// Inequality here works on string content, so only an actual text difference leads
				// to the validation and notifications below.
				if (_DescAtributoDefinicaoVariante != value)
				{
					// The value reaches validation before the field changes. Its FilterDataKey
					// reaches one level deeper than the other strings, through TCS_ATRIBUTO to
					// TCS_ATRIBUTO_DEFINICAO.
					ValidateProperty("DescAtributoDefinicaoVariante", value);
					RaiseDataMemberChanging("DescAtributoDefinicaoVariante");
					_DescAtributoDefinicaoVariante = value;
					// Raised last, once the stored description already reflects the new value.
					RaiseDataMemberChanged("DescAtributoDefinicaoVariante");
				}
			}
		}

		#region DataContract - DescAtributoResumido - (String) - required
		/// <summary>
		/// Desc Atributo Resumido
		/// </summary>
		[DataMember(IsRequired = true, Name="DescAtributoResumido", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name = "Desc Atributo Resumido", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(
			@"Precision[60:0];" +
			@"IsEditable[false];" +
			@"CustomMediaTable[];" +
			@"IsAutomaticSequency[false];" +
			@"IsNull[false];" +
			@"DomainName[];" +
			@"KpiName[];" +
			@"KpiRelatedAttribute[];" +
			@"DefaultValue[];" +
			@"DataFormatString[];" +
			@"OrderByOrientation[Ascending];" +
			@"OrderBySequence[-1];" +
			@"AggregationFunction[None];" +
			@"ObjectClass[TextBox];" +
			@"ConnectedField[];" +
			@"Mask[];" +
			@"MaskType[];" +
			@"ExcludedAsFilter[false];" +
			@"LookUpName[LookUpTcsAtributo3];" +
			@"LookUpTitle[Seleção de (Desc Atributo Resumido)];" +
			@"LookUpQuery[executeLookUpTcsAtributo3];" +
			@"LookUpFinalize[finalizeLookUpTcsAtributo3];" +
			@"LookUpDisplayColumns[{" +
				@"""IdAtributo"" : ""Id. do Atributo"", " +
				@"""Inativo"" : ""Inativo"", " +
				@"""DescAtributoDefinicao"" : ""Definição do Atributo"", " +
				@"""IdAtributoDefinicao"" : ""Código da Definição do Atributo"", " +
				@"""CodAtributo"" : ""Código"", " +
				@"""DescAtributo"" : ""Atributo"", " +
				@"""Label"" : ""Descrição"", " +
				@"""DescAtributoDefinicaoVariante"" : ""Atributo Definição"", " +
				@"""DescAtributoResumido"" : ""Atributo Resumido""" +
			@"}];" +
			@"LookUpColumns[{" +
				@"""IdAtributo"" : false, " +
				@"""Inativo"" : false, " +
				@"""DescAtributoDefinicao"" : false, " +
				@"""IdAtributoDefinicao"" : false, " +
				@"""CodAtributo"" : true, " +
				@"""DescAtributo"" : false, " +
				@"""Label"" : true, " +
				@"""DescAtributoDefinicaoVariante"" : false, " +
				@"""DescAtributoResumido"" : false" +
			@"}];" +
			@"FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO];" +
			@"IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescAtributoResumido#false##60:0##Atributo Resumido#8#false##::LookUpTcsAtributo3" +
			@"##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#" +
			@"DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante[DescAtributoDefinicao,IdAtributoDefinicao,DescAtributoDefinicaoVariante]" +
			@"#IdAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";Inativo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";CodAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";DescAtributo[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";Label[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@";DescAtributoResumido[DescAtributoDefinicao=DescAtributoDefinicao,IdAtributoDefinicao=IdAtributoDefinicao,DescAtributoDefinicaoVariante=DescAtributoDefinicaoVariante]" +
			@"#true#false", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO")]
		#endregion
		public string DescAtributoResumido
		{
			// ObjectClass is TextBox here rather than LookUpTextBox, yet the property carries the
			// same LookUpTcsAtributo3 lookup metadata as the other strings. The getter itself only
			// returns the stored field.
			get { return _DescAtributoResumido; }
			set
			{
				// A null-to-text or text-to-null transition counts as a change; only identical
				// content, or null over null, is skipped.
				if (_DescAtributoResumido != value)
				{
					// As in the other setters, validation comes before both notifications, so the
					// field and any listener still see the old value during this call.
					ValidateProperty("DescAtributoResumido", value);
					RaiseDataMemberChanging("DescAtributoResumido");
					_DescAtributoResumido = value;
					// Notification after the store, matching the order used by every other
					// property here.
					RaiseDataMemberChanged("DescAtributoResumido");
				}
			}
		}

		#region DataContract - IdArtigo - (Int32) - required
		/// <summary>
		/// Media (PRD_ARTIGO)
		/// </summary>
		[DataMember(IsRequired = true, Name="IdArtigo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name = "Media (PRD_ARTIGO)", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(
			@"Precision[12:0];" +
			@"IsEditable[true];" +
			@"CustomMediaTable[];" +
			@"IsAutomaticSequency[false];" +
			@"IsNull[false];" +
			@"DomainName[];" +
			@"KpiName[];" +
			@"KpiRelatedAttribute[];" +
			@"DefaultValue[];" +
			@"DataFormatString[];" +
			@"OrderByOrientation[Ascending];" +
			@"OrderBySequence[-1];" +
			@"AggregationFunction[None];" +
			@"ObjectClass[MultimediaControl];" +
			@"ConnectedField[];" +
			@"Mask[];" +
			@"MaskType[];" +
			@"ExcludedAsFilter[false];" +
			@"FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO];" +
			@"IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO")]
		#endregion
		public int IdArtigo
		{
			// Non-nullable int, so a fresh instance reads 0 until assigned. Unlike the string
			// properties, its DataMember contract can never carry null.
			get { return _IdArtigo; }
			set
			{
				// Integer comparison: writing 12 over 12 is skipped, while changing 12 to 13 runs
				// validation and both notifications. Writing 0 to a fresh instance matches the
				// default and raises nothing.
				if (_IdArtigo != value)
				{
					// The new number is validated while _IdArtigo still holds the previous
					// identifier.
					ValidateProperty("IdArtigo", value);
					RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					// Raised once the field holds the new identifier, so handlers reading IdArtigo
					// see the updated value.
					RaiseDataMemberChanged("IdArtigo");
				}
			}
		}

		#endregion

	}
}

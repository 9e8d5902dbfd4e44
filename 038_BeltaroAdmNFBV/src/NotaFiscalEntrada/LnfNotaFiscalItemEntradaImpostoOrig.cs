/*
 * Holds one LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG row as a data entity: nullable decimals for
 * the rate, base, amount, reduction, margin and exempted amount, short codes, and the identifiers
 * that link it to an item-tax record and an invoice header. Every scalar property setter runs the
 * same sequence: compare, ValidateProperty, RaiseDataMemberChanging, assign,
 * RaiseDataMemberChanged, so nothing fires unless the value really changes. LoadParent turns
 * IdNotaFiscalEntrada into a one-clause EntitySearch, serializes it, asks the domain service for
 * the header, and keeps the first match or null. CreateMetaDataMaps adds to the base metadata list
 * the column maps that the merge layer uses to place properties into database columns.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using Beltaro.Adm.Proxy.Entidades;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Data;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Collections.Generic;
	using System;
	using System.Linq;

	/// <summary>
	/// Entidade do cadastro: Lnf_Nota_Fiscal_Item_Entrada_Imposto_Orig
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false, Name="LnfNotaFiscalItemEntradaImpostoOrig")]
	[BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO:IdNotaFiscalItemEntradaImposto];SubQueryInfo[Select 1 From #ParentAlias#.<#ComponentName#> as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO(LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO)#LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
	public class LnfNotaFiscalItemEntradaImpostoOrig : Beltaro.Data.Entity
	{
		// Backing store for AliquotaImpostoOrig. Null is a distinct state from 0m, so "no rate
		// loaded" and "rate of zero" stay apart through the setter's comparison.
		private System.Nullable<decimal> _AliquotaImpostoOrig;
		// Backing store for CodItemFiscal, null until assigned. Its EdmKey runs through the
		// LNF_NOTA_FISCAL_ITEM_ENTRADA path rather than this entity's own table, and
		// CreateMetaDataMaps adds no column map for it.
		private string _CodItemFiscal;
		// Backing store for CodModalidadeBase. It is one of the nine properties that
		// CreateMetaDataMaps maps straight onto a column of this entity's own table
		// (COD_MODALIDADE_BASE).
		private string _CodModalidadeBase;
		// Backing store for CodMotivoDesoneracaoOrig, mapped to COD_MOTIVO_DESONERACAO_ORIG by
		// CreateMetaDataMaps. It starts null and stays null unless a caller or the data layer sets
		// it.
		private string _CodMotivoDesoneracaoOrig;
		// Backing store for CodSituacaoTributaria, mapped to COD_SITUACAO_TRIBUTARIA in
		// CreateMetaDataMaps. Its display name differs from the property name, but only the
		// property name is used as a key anywhere in this class.
		private string _CodSituacaoTributaria;
		// Backing store for DescImposto. Its EdmKey reaches LCF_IMPOSTO.DESC_IMPOSTO through the
		// item-tax record, and no column map is added for it, so it is carried on the entity but
		// not written back through this class's maps.
		private string _DescImposto;
		// Backing store for DescItemFiscal. Like CodItemFiscal, its EdmKey goes through
		// LNF_NOTA_FISCAL_ITEM_ENTRADA and it has no entry in CreateMetaDataMaps.
		private string _DescItemFiscal;
		// Backing store for IdImposto. As a short it holds only -32768..32767 and defaults to 0,
		// so a fresh entity cannot tell "unset" from an id of 0.
		private short _IdImposto;
		// Backing store for IdNotaFiscalEntrada. LoadParent filters on this value, and the
		// Association attribute on LnfNotaFiscalEntrada names it as the foreign key on both sides.
		// It defaults to 0L until set.
		private long _IdNotaFiscalEntrada;
		// Backing store for IdNotaFiscalItemEntrada, a long defaulting to 0. Its EdmKey goes
		// through the item-tax record to LNF_NOTA_FISCAL_ITEM_ENTRADA, and CreateMetaDataMaps
		// gives it no column map.
		private long _IdNotaFiscalItemEntrada;
		// Backing store for IdNotaFiscalItemEntradaImposto, the property carrying [Key()].
		// CreateMetaDataMaps maps it with IsKey and IsFK both true, against the
		// LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO entity set.
		private int _IdNotaFiscalItemEntradaImposto;
		// Backing store for PorcMargemAgregadaOrig. It is nullable, so null and 0m are different
		// values for the setter's change check.
		private System.Nullable<decimal> _PorcMargemAgregadaOrig;
		// Backing store for PorcReducaoBaseOrig, nullable and mapped to PORC_REDUCAO_BASE_ORIG.
		private System.Nullable<decimal> _PorcReducaoBaseOrig;
		// Backing store for ValorBaseImpostoOrig, nullable and mapped to VALOR_BASE_IMPOSTO_ORIG.
		// The setter keeps whatever scale it is given; nothing here rounds to the N2 display
		// format.
		private System.Nullable<decimal> _ValorBaseImpostoOrig;
		// Backing store for ValorImpostoDesoneradoOrig, nullable and mapped to
		// VALOR_IMPOSTO_DESONERADO_ORIG.
		private System.Nullable<decimal> _ValorImpostoDesoneradoOrig;
		// Backing store for ValorImpostoOrig, nullable and mapped to VALOR_IMPOSTO_ORIG. It is the
		// first map CreateMetaDataMaps adds.
		private System.Nullable<decimal> _ValorImpostoOrig;
		// Cached parent header. It stays null until LoadParent fills it or a caller assigns it,
		// and it is the only field whose setter skips ValidateProperty and the DataMember events.
		private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;
		
		/// <summary>
        /// Carrega os pais ligados a entidade.
        /// </summary>
        /// <param name="context">Domain Service usado para consulta.</param>
		public void LoadParent(NotaFiscalEntradaDomainService context) 
		{
			// Define variáveis auxiliares.
			List<EntitySearch> entitySearch;

			// Define busca de relacionamento pelo registro principal.            
			entitySearch = new List<EntitySearch>(){
				new EntitySearch("LnfNotaFiscalEntrada"){
					
					// Adiciona filtro de chave principal do relacionamento.
					Expressions = new List<EntitySearchExpression>{
						new EntitySearchExpression(EntitySearchExpressionName.ClassField, "IdNotaFiscalEntrada"),
						new EntitySearchExpression(EntitySearchExpressionName.OperatorLogical, "=="),
						new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalEntrada),
					},
				},
			};

			// Serializa parâmetro de busca.
			string callerParam = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			// Invoca busca de entidade relacionada.
			LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(callerParam, string.Empty).Select(r => r).FirstOrDefault();
		}

		/// <summary>
        /// Retorna a entidade e todos os seus detalhes internos, convertendo em lista.
        /// </summary>
        /// <returns>Lista contendo a entidade e seus details internos.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// Define lista de entidades.
			List<object> flatEntities = new List<object>
			{
				// Inicializa lista de entidades com essa entidade.
				this
			};

			// Retorna lista.
			return flatEntities;
		}

		/// <summary>
        /// Reseta os detalhes internos da entidade.
        /// </summary>
		public virtual void ResetDetails() {
        }

        #region Propriedades

        /// <summary>
		/// Propriedade: AliquotaImpostoOrig
		/// Descrição: AliquotaImpostoOrig
		/// Exemplo: AliquotaImpostoOrig
		/// Tipo do campo no banco de dados: NUMBER(6,3)
		/// </summary>
		[DataMember(Name="AliquotaImpostoOrig", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Alíquota", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[8:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.ALIQUOTA_IMPOSTO_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.ALIQUOTA_IMPOSTO_ORIG")]
        public System.Nullable<decimal> AliquotaImpostoOrig
		{
			// Returns the field as stored. The getter does no lazy loading and raises no
			// notification, so reads are side-effect free.
			get
			{
				return this._AliquotaImpostoOrig;
			}
			set
			{
				// Uses the lifted != for decimal?, which checks both null state and value. null vs
				// null is false, so nothing fires. null vs 0m is true, so the events fire. 1.50m
				// vs 1.5m is false because decimal equality ignores scale, so the stored 1.5m
				// keeps its original scale.
				if (this._AliquotaImpostoOrig != value)
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, the field keeps its old value and neither the changing nor the
					// changed event is raised.
					this.ValidateProperty("AliquotaImpostoOrig", value);
					// The changing event is raised while the field still holds the old value, and
					// the changed event after assignment, so listeners can read before and after
					// states. Swapping these lines would make both events see the new value.
					this.RaiseDataMemberChanging("AliquotaImpostoOrig");
					this._AliquotaImpostoOrig = value;
					this.RaiseDataMemberChanged("AliquotaImpostoOrig");
				}
			}
		} 

		/// <summary>
		/// Propriedade: CodItemFiscal
		/// Descrição: CodItemFiscal
		/// Exemplo: CodItemFiscal
		/// </summary>
		[DataMember(Name="CodItemFiscal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Código do Item Fiscal", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(60)]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntradaImposto];LookUpTitle[Seleção de (Código do Item Fiscal)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntradaImposto];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntradaImposto];LookUpDisplayColumns[{\"IdNotaFiscalItemEntradaImposto\" : \"Id Nota Fiscal Item Entrada Imposto\", \"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"DescImposto\" : \"Desc Imposto\", \"IdImposto\" : \"Id Imposto\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntradaImposto\" : true, \"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"DescImposto\" : true, \"IdImposto\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodItemFiscal#false##60:0##Cod Item Fiscal#5#true##::LookUpLnfNotaFiscalItemEntradaImposto##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalItemEntrada,CodItemFiscal,DescItemFiscal[IdNotaFiscalItemEntrada,IdNotaFiscalEntrada,CodItemFiscal,DescItemFiscal];IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntradaImposto[IdNotaFiscalItemEntrada=IdNotaFiscalItemEntrada,IdNotaFiscalEntrada=IdNotaFiscalEntrada,DescImposto=DescImposto,IdImposto=IdImposto,CodItemFiscal=CodItemFiscal,DescItemFiscal=DescItemFiscal];IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];IdImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL")]
        public string CodItemFiscal
		{
			// Plain read of the field. A null string is returned as null, not as an empty string.
			get
			{
				return this._CodItemFiscal;
			}
			set
			{
				// String != is an ordinal, case-sensitive value comparison. Setting "abc" over
				// "ABC" counts as a change, and so does setting "" over null, so each of these
				// runs validation and raises both events.
				if (this._CodItemFiscal != value)
				{
					// The literal "CodItemFiscal" is the only link between these calls and the
					// property. It must stay equal to the property name if the property is
					// renamed, since no nameof is used.
					this.ValidateProperty("CodItemFiscal", value);
					this.RaiseDataMemberChanging("CodItemFiscal");
					this._CodItemFiscal = value;
					this.RaiseDataMemberChanged("CodItemFiscal");
				}
			}
		} 

		/// <summary>
		/// Propriedade: CodModalidadeBase
		/// Descrição: CodModalidadeBase
		/// Exemplo: CodModalidadeBase
		/// Tipo do campo no banco de dados: NVARCHAR2(5)
		/// </summary>
		[DataMember(Name="CodModalidadeBase", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cod Modalidade Base", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(5)]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_MODALIDADE_BASE")]
        public string CodModalidadeBase
		{
			get
			{
				// Returns the stored code unchanged. The getter does no padding or trimming.
				return this._CodModalidadeBase;
			}
			set
			{
				// The setter neither trims nor cuts the string. A six-character value reaches
				// ValidateProperty as it is, and whatever limit is enforced happens there or
				// later, not in this block.
				if (this._CodModalidadeBase != value)
				{
					this.ValidateProperty("CodModalidadeBase", value);
					this.RaiseDataMemberChanging("CodModalidadeBase");
					// Assignment happens only after both validation and the changing event have
					// completed without throwing.
					this._CodModalidadeBase = value;
					this.RaiseDataMemberChanged("CodModalidadeBase");
				}
			}
		} 

		/// <summary>
		/// Propriedade: CodMotivoDesoneracaoOrig
		/// Descrição: CodMotivoDesoneracaoOrig
		/// Exemplo: CodMotivoDesoneracaoOrig
		/// Tipo do campo no banco de dados: NVARCHAR2(5)
		/// </summary>
		[DataMember(Name="CodMotivoDesoneracaoOrig", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cod Motivo Desoneracao Orig", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(5)]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_MOTIVO_DESONERACAO_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_MOTIVO_DESONERACAO_ORIG")]
        public string CodMotivoDesoneracaoOrig
		{
			get
			{
				// Direct field read. It may be null when no exemption code was loaded.
				return this._CodMotivoDesoneracaoOrig;
			}
			set
			{
				// Same ordinal comparison as the other string setters. Re-assigning an equal
				// string (same characters, different instance) raises nothing.
				if (this._CodMotivoDesoneracaoOrig != value)
				{
					// The name passed here, to the changing event and to the changed event are
					// three separate literals. All three must match each other and the property
					// name for listeners keyed by name to see a consistent sequence.
					this.ValidateProperty("CodMotivoDesoneracaoOrig", value);
					this.RaiseDataMemberChanging("CodMotivoDesoneracaoOrig");
					this._CodMotivoDesoneracaoOrig = value;
					this.RaiseDataMemberChanged("CodMotivoDesoneracaoOrig");
				}
			}
		} 

		/// <summary>
		/// Propriedade: CodSituacaoTributaria
		/// Descrição: CodSituacaoTributaria
		/// Exemplo: CodSituacaoTributaria
		/// Tipo do campo no banco de dados: NVARCHAR2(5)
		/// </summary>
		[DataMember(Name="CodSituacaoTributaria", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cod. Sit. Tributária Regra", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(5)]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria
		{
			get
			{
				// Returns the stored code as is.
				return this._CodSituacaoTributaria;
			}
			set
			{
				// Only a real change reaches validation. Re-binding the same value from a grid or
				// a reload does not mark the entity as changed.
				if (this._CodSituacaoTributaria != value)
				{
					// Validation sees the proposed value before the field changes, so a rule that
					// compares against the current value can still read the old one through the
					// getter.
					this.ValidateProperty("CodSituacaoTributaria", value);
					this.RaiseDataMemberChanging("CodSituacaoTributaria");
					this._CodSituacaoTributaria = value;
					this.RaiseDataMemberChanged("CodSituacaoTributaria");
				}
			}
		} 

		/// <summary>
		/// Propriedade: DescImposto
		/// Descrição: DescImposto
		/// Exemplo: DescImposto
		/// Tipo do campo no banco de dados: NVARCHAR2(25)
		/// </summary>
		[DataMember(Name="DescImposto", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Imposto", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(25)]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntradaImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntradaImposto];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntradaImposto];LookUpDisplayColumns[{\"IdNotaFiscalItemEntradaImposto\" : \"Id Nota Fiscal Item Entrada Imposto\", \"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"DescImposto\" : \"Desc Imposto\", \"IdImposto\" : \"Id Imposto\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntradaImposto\" : true, \"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"DescImposto\" : true, \"IdImposto\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescImposto#false##25:0##Desc Imposto#3#true##::LookUpLnfNotaFiscalItemEntradaImposto##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalItemEntrada,CodItemFiscal,DescItemFiscal[IdNotaFiscalItemEntrada,IdNotaFiscalEntrada,CodItemFiscal,DescItemFiscal];IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntradaImposto[IdNotaFiscalItemEntrada=IdNotaFiscalItemEntrada,IdNotaFiscalEntrada=IdNotaFiscalEntrada,DescImposto=DescImposto,IdImposto=IdImposto,CodItemFiscal=CodItemFiscal,DescItemFiscal=DescItemFiscal];IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];IdImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.DESC_IMPOSTO")]
        public string DescImposto
		{
			get
			{
				// Returns the stored description. It may be null even though the DataMember marks
				// it IsRequired, because nothing here fills it.
				return this._DescImposto;
			}
			set
			{
				// The setter accepts null like any other value. The IsRequired flag on the
				// DataMember does not stop a null from being assigned here.
				if (this._DescImposto != value)
				{
					// Any check on the 25-character length or on the non-null flag must come from
					// ValidateProperty. The code in this block does neither.
					this.ValidateProperty("DescImposto", value);
					this.RaiseDataMemberChanging("DescImposto");
					this._DescImposto = value;
					this.RaiseDataMemberChanged("DescImposto");
				}
			}
		} 

		/// <summary>
		/// Propriedade: DescItemFiscal
		/// Descrição: DescItemFiscal
		/// Exemplo: DescItemFiscal
		/// Tipo do campo no banco de dados: NVARCHAR2(120)
		/// </summary>
		[DataMember(Name="DescItemFiscal", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Item Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(120)]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodItemFiscal];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntradaImposto];LookUpTitle[Seleção de (Item Fiscal)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntradaImposto];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntradaImposto];LookUpDisplayColumns[{\"IdNotaFiscalItemEntradaImposto\" : \"Id Nota Fiscal Item Entrada Imposto\", \"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"DescImposto\" : \"Desc Imposto\", \"IdImposto\" : \"Id Imposto\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntradaImposto\" : true, \"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"DescImposto\" : true, \"IdImposto\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescItemFiscal#false##120:0##Desc Item Fiscal#6#true##::LookUpLnfNotaFiscalItemEntradaImposto##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalItemEntrada,CodItemFiscal,DescItemFiscal[IdNotaFiscalItemEntrada,IdNotaFiscalEntrada,CodItemFiscal,DescItemFiscal];IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntradaImposto[IdNotaFiscalItemEntrada=IdNotaFiscalItemEntrada,IdNotaFiscalEntrada=IdNotaFiscalEntrada,DescImposto=DescImposto,IdImposto=IdImposto,CodItemFiscal=CodItemFiscal,DescItemFiscal=DescItemFiscal];IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];IdImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL")]
        public string DescItemFiscal
		{
			get
			{
				// Direct read of the stored item description.
				return this._DescItemFiscal;
			}
			set
			{
				// The attributes link this property to CodItemFiscal as a connected field, but the
				// setter does not touch CodItemFiscal. The two are assigned and notified
				// independently.
				if (this._DescItemFiscal != value)
				{
					this.ValidateProperty("DescItemFiscal", value);
					this.RaiseDataMemberChanging("DescItemFiscal");
					// The field changes only after the changing notification, keeping the order
					// used by every scalar property in the class.
					this._DescItemFiscal = value;
					this.RaiseDataMemberChanged("DescItemFiscal");
				}
			}
		} 

		/// <summary>
		/// Propriedade: IdImposto
		/// Descrição: IdImposto
		/// Exemplo: IdImposto
		/// Tipo do campo no banco de dados: NUMBER(6,0)
		/// </summary>
		[DataMember(Name="IdImposto", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="ID Imposto Regra", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntradaImposto];LookUpTitle[Seleção de (ID Imposto Regra)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntradaImposto];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntradaImposto];LookUpDisplayColumns[{\"IdNotaFiscalItemEntradaImposto\" : \"Id Nota Fiscal Item Entrada Imposto\", \"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"DescImposto\" : \"Desc Imposto\", \"IdImposto\" : \"Id Imposto\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntradaImposto\" : true, \"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"DescImposto\" : true, \"IdImposto\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdImposto#false##6:0##Id Imposto#4#true##::LookUpLnfNotaFiscalItemEntradaImposto##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalItemEntrada,CodItemFiscal,DescItemFiscal[IdNotaFiscalItemEntrada,IdNotaFiscalEntrada,CodItemFiscal,DescItemFiscal];IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntradaImposto[IdNotaFiscalItemEntrada=IdNotaFiscalItemEntrada,IdNotaFiscalEntrada=IdNotaFiscalEntrada,DescImposto=DescImposto,IdImposto=IdImposto,CodItemFiscal=CodItemFiscal,DescItemFiscal=DescItemFiscal];IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];IdImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO")]
        public short IdImposto
		{
			get
			{
				// Returns the short id. A fresh entity returns 0.
				return this._IdImposto;
			}
			set
			{
				// Plain short comparison. On a fresh entity, assigning 0 compares 0 != 0 as false
				// and raises nothing, while assigning 5 runs the full sequence.
				if (this._IdImposto != value)
				{
					// The value is boxed as a short for ValidateProperty, so any validator sees an
					// Int16 rather than an int.
					this.ValidateProperty("IdImposto", value);
					this.RaiseDataMemberChanging("IdImposto");
					this._IdImposto = value;
					this.RaiseDataMemberChanged("IdImposto");
				}
			}
		} 

		/// <summary>
		/// Propriedade: IdNotaFiscalEntrada
		/// Descrição: IdNotaFiscalEntrada
		/// Exemplo: IdNotaFiscalEntrada
		/// Tipo do campo no banco de dados: NUMBER(20,0)
		/// </summary>
		[DataMember(Name="IdNotaFiscalEntrada", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Entrada", Description="", Order=13, AutoGenerateField=true, GroupName="")]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntradaImposto];LookUpTitle[Seleção de (Id Nota Fiscal Entrada)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntradaImposto];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntradaImposto];LookUpDisplayColumns[{\"IdNotaFiscalItemEntradaImposto\" : \"Id Nota Fiscal Item Entrada Imposto\", \"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"DescImposto\" : \"Desc Imposto\", \"IdImposto\" : \"Id Imposto\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntradaImposto\" : true, \"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"DescImposto\" : true, \"IdImposto\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdNotaFiscalEntrada#false##24:0##Id Nota Fiscal Entrada#2#true##::LookUpLnfNotaFiscalItemEntradaImposto##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalItemEntrada,CodItemFiscal,DescItemFiscal[IdNotaFiscalItemEntrada,IdNotaFiscalEntrada,CodItemFiscal,DescItemFiscal];IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntradaImposto[IdNotaFiscalItemEntrada=IdNotaFiscalItemEntrada,IdNotaFiscalEntrada=IdNotaFiscalEntrada,DescImposto=DescImposto,IdImposto=IdImposto,CodItemFiscal=CodItemFiscal,DescItemFiscal=DescItemFiscal];IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];IdImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public long IdNotaFiscalEntrada
		{
			get
			{
				// Returns the header id that LoadParent uses in its filter.
				return this._IdNotaFiscalEntrada;
			}
			set
			{
				// Changing this id does not clear or reload LnfNotaFiscalEntrada. After setting 20
				// over 10, the cached header still belongs to 10 until LoadParent runs again or
				// the reference is assigned.
				if (this._IdNotaFiscalEntrada != value)
				{
					// Validation runs with the new long before anything is stored, the same as for
					// the other scalar properties.
					this.ValidateProperty("IdNotaFiscalEntrada", value);
					this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
					this._IdNotaFiscalEntrada = value;
					this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		} 

		/// <summary>
		/// Propriedade: IdNotaFiscalItemEntrada
		/// Descrição: IdNotaFiscalItemEntrada
		/// Exemplo: IdNotaFiscalItemEntrada
		/// Tipo do campo no banco de dados: NUMBER(20,0)
		/// </summary>
		[DataMember(Name="IdNotaFiscalItemEntrada", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Item Entrada", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntradaImposto];LookUpTitle[Seleção de (Id Nota Fiscal Item Entrada)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntradaImposto];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntradaImposto];LookUpDisplayColumns[{\"IdNotaFiscalItemEntradaImposto\" : \"Id Nota Fiscal Item Entrada Imposto\", \"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"DescImposto\" : \"Desc Imposto\", \"IdImposto\" : \"Id Imposto\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntradaImposto\" : true, \"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"DescImposto\" : true, \"IdImposto\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int64#IdNotaFiscalItemEntrada#true##24:0##Id Nota Fiscal Item Entrada#1#true##::LookUpLnfNotaFiscalItemEntradaImposto##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalItemEntrada,CodItemFiscal,DescItemFiscal[IdNotaFiscalItemEntrada,IdNotaFiscalEntrada,CodItemFiscal,DescItemFiscal];IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntradaImposto[IdNotaFiscalItemEntrada=IdNotaFiscalItemEntrada,IdNotaFiscalEntrada=IdNotaFiscalEntrada,DescImposto=DescImposto,IdImposto=IdImposto,CodItemFiscal=CodItemFiscal,DescItemFiscal=DescItemFiscal];IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];IdImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        public long IdNotaFiscalItemEntrada
		{
			get
			{
				// Returns the item id as stored, 0 by default.
				return this._IdNotaFiscalItemEntrada;
			}
			set
			{
				// long comparison. Only an actual difference triggers validation and the two
				// events.
				if (this._IdNotaFiscalItemEntrada != value)
				{
					// The item id goes through the same validate-then-notify path as the key, with
					// no extra consistency check against IdNotaFiscalEntrada.
					this.ValidateProperty("IdNotaFiscalItemEntrada", value);
					this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
					this._IdNotaFiscalItemEntrada = value;
					this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
				}
			}
		} 

		/// <summary>
		/// Propriedade: IdNotaFiscalItemEntradaImposto
		/// Descrição: IdNotaFiscalItemEntradaImposto
		/// Exemplo: IdNotaFiscalItemEntradaImposto
		/// Tipo do campo no banco de dados: NUMBER(12,0)
		/// </summary>
		[DataMember(Name="IdNotaFiscalItemEntradaImposto", IsRequired=true, EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Nota Fiscal Item Entrada Imposto", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[Key()]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntradaImposto];LookUpTitle[Seleção de (Id Nota Fiscal Item Entrada Imposto)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntradaImposto];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntradaImposto];LookUpDisplayColumns[{\"IdNotaFiscalItemEntradaImposto\" : \"Id Nota Fiscal Item Entrada Imposto\", \"IdNotaFiscalItemEntrada\" : \"Id Nota Fiscal Item Entrada\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\", \"DescImposto\" : \"Desc Imposto\", \"IdImposto\" : \"Id Imposto\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\"}];LookUpColumns[{\"IdNotaFiscalItemEntradaImposto\" : true, \"IdNotaFiscalItemEntrada\" : true, \"IdNotaFiscalEntrada\" : true, \"DescImposto\" : true, \"IdImposto\" : true, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdNotaFiscalItemEntradaImposto#true##12:0##Id Nota Fiscal Item Entrada Imposto#0#true##::LookUpLnfNotaFiscalItemEntradaImposto##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalItemEntrada,CodItemFiscal,DescItemFiscal[IdNotaFiscalItemEntrada,IdNotaFiscalEntrada,CodItemFiscal,DescItemFiscal];IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntradaImposto[IdNotaFiscalItemEntrada=IdNotaFiscalItemEntrada,IdNotaFiscalEntrada=IdNotaFiscalEntrada,DescImposto=DescImposto,IdImposto=IdImposto,CodItemFiscal=CodItemFiscal,DescItemFiscal=DescItemFiscal];IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];IdImposto[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO")]
        public int IdNotaFiscalItemEntradaImposto
		{
			get
			{
				// Returns the [Key] value, which CreateMetaDataMaps also uses as the key and
				// foreign-key column.
				return this._IdNotaFiscalItemEntradaImposto;
			}
			set
			{
				// The key uses the same change-gated setter as ordinary fields. Setting 7 over 0
				// validates and notifies, and setting 7 again does nothing. The setter itself does
				// not block a key change on an existing row.
				if (this._IdNotaFiscalItemEntradaImposto != value)
				{
					// The key is validated like any other property, by name, before its value is
					// replaced.
					this.ValidateProperty("IdNotaFiscalItemEntradaImposto", value);
					this.RaiseDataMemberChanging("IdNotaFiscalItemEntradaImposto");
					this._IdNotaFiscalItemEntradaImposto = value;
					this.RaiseDataMemberChanged("IdNotaFiscalItemEntradaImposto");
				}
			}
		} 

		/// <summary>
		/// Propriedade: PorcMargemAgregadaOrig
		/// Descrição: PorcMargemAgregadaOrig
		/// Exemplo: PorcMargemAgregadaOrig
		/// Tipo do campo no banco de dados: NUMBER(14,11)
		/// </summary>
		[DataMember(Name="PorcMargemAgregadaOrig", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Porc Margem Agregada Orig", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.PORC_MARGEM_AGREGADA_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.PORC_MARGEM_AGREGADA_ORIG")]
        public System.Nullable<decimal> PorcMargemAgregadaOrig
		{
			get
			{
				// Returns the stored percentage at whatever scale it was assigned.
				return this._PorcMargemAgregadaOrig;
			}
			set
			{
				// Scale is ignored in the comparison. Assigning 30.0000000000m over 30m raises
				// nothing and keeps 30m. Assigning 30.5m over 30m fires both events.
				if (this._PorcMargemAgregadaOrig != value)
				{
					// Nothing here limits the value to the Precision[13:10] declared in the
					// attribute. A range or scale check, if any, happens inside ValidateProperty.
					this.ValidateProperty("PorcMargemAgregadaOrig", value);
					this.RaiseDataMemberChanging("PorcMargemAgregadaOrig");
					this._PorcMargemAgregadaOrig = value;
					this.RaiseDataMemberChanged("PorcMargemAgregadaOrig");
				}
			}
		} 

		/// <summary>
		/// Propriedade: PorcReducaoBaseOrig
		/// Descrição: PorcReducaoBaseOrig
		/// Exemplo: PorcReducaoBaseOrig
		/// Tipo do campo no banco de dados: NUMBER(14,11)
		/// </summary>
		[DataMember(Name="PorcReducaoBaseOrig", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="% Redução da Base", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.PORC_REDUCAO_BASE_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.PORC_REDUCAO_BASE_ORIG")]
        public System.Nullable<decimal> PorcReducaoBaseOrig
		{
			get
			{
				// Returns the stored reduction percentage, or null when none was loaded.
				return this._PorcReducaoBaseOrig;
			}
			set
			{
				// The attributes mark this property IsEditable[false], but nothing in the setter
				// reads that flag. Assignments still pass through validation and raise both
				// events.
				if (this._PorcReducaoBaseOrig != value)
				{
					this.ValidateProperty("PorcReducaoBaseOrig", value);
					this.RaiseDataMemberChanging("PorcReducaoBaseOrig");
					// The value is stored exactly as given. 12.3456789012345m is kept in full even
					// though the display format is N10.
					this._PorcReducaoBaseOrig = value;
					this.RaiseDataMemberChanged("PorcReducaoBaseOrig");
				}
			}
		} 

		/// <summary>
		/// Propriedade: ValorBaseImpostoOrig
		/// Descrição: ValorBaseImpostoOrig
		/// Exemplo: ValorBaseImpostoOrig
		/// </summary>
		[DataMember(Name="ValorBaseImpostoOrig", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Base de Cálculo", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_BASE_IMPOSTO_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_BASE_IMPOSTO_ORIG")]
        public System.Nullable<decimal> ValorBaseImpostoOrig
		{
			get
			{
				// Returns the stored base value. Formatting to two decimals happens only where the
				// N2 format string is applied.
				return this._ValorBaseImpostoOrig;
			}
			set
			{
				// The setter does no rounding. Assigning 1234.567m stores 1234.567m, which N2
				// would display as 1,234.57 under en-US culture while the field keeps three
				// decimals.
				if (this._ValorBaseImpostoOrig != value)
				{
					// Validation is the single gate before storage, and it runs only after the
					// change check has passed.
					this.ValidateProperty("ValorBaseImpostoOrig", value);
					this.RaiseDataMemberChanging("ValorBaseImpostoOrig");
					this._ValorBaseImpostoOrig = value;
					this.RaiseDataMemberChanged("ValorBaseImpostoOrig");
				}
			}
		} 

		/// <summary>
		/// Propriedade: ValorImpostoDesoneradoOrig
		/// Descrição: ValorImpostoDesoneradoOrig
		/// Exemplo: ValorImpostoDesoneradoOrig
		/// Tipo do campo no banco de dados: NUMBER(15,2)
		/// </summary>
		[DataMember(Name="ValorImpostoDesoneradoOrig", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor Imposto Desonerado Orig", Description="", Order=9, AutoGenerateField=true, GroupName="")]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_IMPOSTO_DESONERADO_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_IMPOSTO_DESONERADO_ORIG")]
        public System.Nullable<decimal> ValorImpostoDesoneradoOrig
		{
			get
			{
				// Returns the stored exempted amount, or null.
				return this._ValorImpostoDesoneradoOrig;
			}
			set
			{
				// The same null-aware comparison as the other decimal? setters. Clearing a value
				// (10m to null) counts as a change and raises both events.
				if (this._ValorImpostoDesoneradoOrig != value)
				{
					// Validation receives the boxed decimal? value, which is either null or a
					// decimal.
					this.ValidateProperty("ValorImpostoDesoneradoOrig", value);
					this.RaiseDataMemberChanging("ValorImpostoDesoneradoOrig");
					this._ValorImpostoDesoneradoOrig = value;
					this.RaiseDataMemberChanged("ValorImpostoDesoneradoOrig");
				}
			}
		} 

		/// <summary>
		/// Propriedade: ValorImpostoOrig
		/// Descrição: ValorImpostoOrig
		/// Exemplo: ValorImpostoOrig
		/// Tipo do campo no banco de dados: NUMBER(15,2)
		/// </summary>
		[DataMember(Name="ValorImpostoOrig", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor Imposto", Description="", Order=10, AutoGenerateField=true, GroupName="")]
		
		// Bloco de validação de regras de negócio.
		[FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_IMPOSTO_ORIG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_IMPOSTO_ORIG")]
        public System.Nullable<decimal> ValorImpostoOrig
		{
			get
			{
				// Returns the stored amount without any recomputation from the rate or the base.
				return this._ValorImpostoOrig;
			}
			set
			{
				// This amount is not derived from AliquotaImpostoOrig and ValorBaseImpostoOrig
				// anywhere in this class. Each value is set on its own, and a change to one does
				// not update the others.
				if (this._ValorImpostoOrig != value)
				{
					// Same validate, changing, assign, changed order as every other scalar
					// property, so listeners see a uniform event sequence.
					this.ValidateProperty("ValorImpostoOrig", value);
					this.RaiseDataMemberChanging("ValorImpostoOrig");
					this._ValorImpostoOrig = value;
					this.RaiseDataMemberChanged("ValorImpostoOrig");
				}
			}
		} 

		#endregion

		#region Associações

		/// <summary>
		/// Associação: LnfNotaFiscalEntrada - LnfNotaFiscalItemEntradaImpostoOrig
		/// Associação FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaImpostoOrig com cardinalidade Associacao.
		/// </summary>
		[DataMember(Name="LnfNotaFiscalEntrada", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Include()]
		[XmlIgnore()]
		[SoapIgnore()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaImpostoOrig", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey=true)]
		[Display(AutoGenerateField=false)]
		public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
		{
			get
			{
				// Returns the cached header, or null when LoadParent found no match or has not
				// been called.
				return this._LnfNotaFiscalEntrada;
			}
			set
			{
				// != on the entity type is reference comparison unless LnfNotaFiscalEntrada
				// overloads the operator. Assigning a different instance that represents the same
				// header still counts as a change.
				if ((this._LnfNotaFiscalEntrada != value))
				{
					// Unlike the scalar properties, the reference is stored without
					// ValidateProperty or a changing event. IdNotaFiscalEntrada is not copied from
					// the new object, and assigning null leaves the id untouched.
					this._LnfNotaFiscalEntrada = value;
					// The change notification is raised under this property's own name.
					this.RaisePropertyChanged("LnfNotaFiscalEntrada");
				}
			}
		}

		#endregion Associações

		/// <summary>
        /// Create the meta-data being used to perform merge operations.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list so that any entries it builds are kept. This
            // override only finds or adds one entry and appends property maps to it.
            List<EdmEntityMetaData> metaData = base.CreateMetaDataMaps();

            // Looks up this entity's entry by exact, case-sensitive string match on
            // QualifiedEntitySetName. If several entries share the name, FirstOrDefault takes the
            // first one.
            EdmEntityMetaData edmEntity = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG").FirstOrDefault();
            // Null means the base list had no entry for this entity set, so one is created below.
            // Otherwise the existing entry is reused and only gains the maps added afterwards.
            if (edmEntity == null)
            {
                // The new entry ties the set name to the generated
                // LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG type, with CheckExistence set to
                // false. The flag is passed as is to whatever consumes this metadata.
                edmEntity = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
                };
                // The new entry is added to the same list that is returned, so callers see it
                // alongside the base entries.
                metaData.Add(edmEntity);
            }

            // First of nine direct column maps for this table. Source must equal the property name
            // exactly and Target the column name, and none of the nine is a key or foreign key.
            // Entries are appended, so maps already on a reused entry stay ahead of these.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_IMPOSTO_ORIG",
                Source = "ValorImpostoOrig",
                Target = "VALOR_IMPOSTO_ORIG",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
            });
            // Maps CodModalidadeBase to COD_MODALIDADE_BASE. Its EdmKey matches the EdmKey in the
            // property's BeltaroPublicationField, and that shared string ties the attribute
            // metadata to this map.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_MODALIDADE_BASE",
                Source = "CodModalidadeBase",
                Target = "COD_MODALIDADE_BASE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
            });
            // Maps AliquotaImpostoOrig to ALIQUOTA_IMPOSTO_ORIG. NoUpdatable is false here for all
            // nine maps, independent of the IsEditable flags declared on the properties.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.ALIQUOTA_IMPOSTO_ORIG",
                Source = "AliquotaImpostoOrig",
                Target = "ALIQUOTA_IMPOSTO_ORIG",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
            });
            // Maps PorcReducaoBaseOrig to PORC_REDUCAO_BASE_ORIG, with the same owning set and
            // relation name as the other direct maps.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.PORC_REDUCAO_BASE_ORIG",
                Source = "PorcReducaoBaseOrig",
                Target = "PORC_REDUCAO_BASE_ORIG",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
            });
            // Maps CodSituacaoTributaria to COD_SITUACAO_TRIBUTARIA. The order of these Add calls
            // sets the order of PropertiesMap, not the order of the properties in the class.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_SITUACAO_TRIBUTARIA",
                Source = "CodSituacaoTributaria",
                Target = "COD_SITUACAO_TRIBUTARIA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
            });
            // Maps ValorBaseImpostoOrig to VALOR_BASE_IMPOSTO_ORIG. Its EdmKey matches the one on
            // the property attribute.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_BASE_IMPOSTO_ORIG",
                Source = "ValorBaseImpostoOrig",
                Target = "VALOR_BASE_IMPOSTO_ORIG",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
            });
            // Maps PorcMargemAgregadaOrig to PORC_MARGEM_AGREGADA_ORIG.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.PORC_MARGEM_AGREGADA_ORIG",
                Source = "PorcMargemAgregadaOrig",
                Target = "PORC_MARGEM_AGREGADA_ORIG",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
            });
            // Maps CodMotivoDesoneracaoOrig to COD_MOTIVO_DESONERACAO_ORIG. CodItemFiscal,
            // DescImposto, DescItemFiscal, IdImposto, IdNotaFiscalEntrada and
            // IdNotaFiscalItemEntrada get no map here, since their EdmKeys point through related
            // tables.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_MOTIVO_DESONERACAO_ORIG",
                Source = "CodMotivoDesoneracaoOrig",
                Target = "COD_MOTIVO_DESONERACAO_ORIG",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
            });
            // Maps ValorImpostoDesoneradoOrig to VALOR_IMPOSTO_DESONERADO_ORIG. This is the last
            // of the nine non-key maps.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_IMPOSTO_DESONERADO_ORIG",
                Source = "ValorImpostoDesoneradoOrig",
                Target = "VALOR_IMPOSTO_DESONERADO_ORIG",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG",
            });

            // The only key map, and the only one that sets TargetKeyName. Its
            // QualifiedEntitySetName and RelationPropertyName name
            // LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, yet it is added to this table's entry. Its
            // EdmKey equals the PrimaryKeys value in the class-level BeltaroPublicationView
            // attribute.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",
                Source = "IdNotaFiscalItemEntradaImposto",
                Target = "ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",
                TargetKeyName = "ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",
                NoUpdatable = false,
                IsKey = true,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",
                RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO",
            });
            // Returns the same list instance obtained from the base class, now holding this
            // entity's entry and its ten property maps.
            return metaData;
        }
	}
}

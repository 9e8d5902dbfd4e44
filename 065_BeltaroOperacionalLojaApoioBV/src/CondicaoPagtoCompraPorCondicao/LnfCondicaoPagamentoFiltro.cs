/*
 * Defines the serializable, change-tracked entity that holds one filter row under an
 * LnfCondicaoPagamento parent, with store, Filial, Gpecon, document type, validity dates, default
 * flag and two status codes. Each data property runs the same setter sequence of validation,
 * changing hook, changing event, assignment, changed event and changed hook, so the UI and the
 * data layer see every real change. CreateMetaDataMaps tells the data layer which properties are
 * written to LNF_CONDICAO_PAGAMENTO_FILTRO and which are foreign keys. Before a save,
 * OnSavingChanges rejects a start date that is not after today and a missing IdLoja. After an
 * insert, OnSavedChanges sends the parent's code, the store code and the start date to an external
 * component, and it deletes the row again if that fails. OnSavedChanges reads the
 * LnfCondicaoPagamento navigation, which LoadParent fills, so the parent has to be loaded before
 * an insert reaches that step.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao
{
	using Beltaro.Data;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Globalization;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Operacional.BM;
	using Beltaro.Operacional.Loja.Apoio.BV.Domains;
    #region Entities
	// The class is exposed both as a WCF data contract and through XML serialization.
	// IsReference=false means a referenced object is written out in full wherever it appears and
	// is not shared by id. The publication metadata names ID_CONDICAO_PAGAMENTO_FILTRO as the key
	// and IdCondicaoPagamentoFiltro as the temporary key, which matches
	// TemporaryIdCondicaoPagamentoFiltro below. It also names LNF_CONDICAO_PAGAMENTO as the parent
	// entity, which is what LoadParent queries.
	[Serializable]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO",IsUpdatable=false,EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCondicaoPagamentoFiltro];ReadOnly[false];Entities[LNF_CONDICAO_PAGAMENTO_FILTRO:IdCondicaoPagamentoFiltro|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#.LNF_CONDICAO_PAGAMENTO_FILTRO_LISTA as #Alias#];EdmEntityName[LNF_CONDICAO_PAGAMENTO_FILTRO];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#GEO_PAIS(GEO_PAIS)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#TBC_CLIENTE_ATACADO(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)];EdmParentEntityName[LNF_CONDICAO_PAGAMENTO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LnfCondicaoPagamentoFiltro")]
	public partial class LnfCondicaoPagamentoFiltro : Beltaro.Data.Entity
	{
		#region Constructors
		// Chains to the flag constructor with true, so every instance built without arguments
		// starts with the three defaults set.
		public LnfCondicaoPagamentoFiltro() : this(true)
		{
        }
		// Passing false skips the defaults, so IdDocumentoTipo and both status fields keep their
		// type default of 0.
		public LnfCondicaoPagamentoFiltro(bool setDefaults)
		{
			if (setDefaults)
			{
                // These three values are the same as the DefaultValue entries in each property's
                // FunctionalPoint attribute. They are assigned through the properties, not the
                // fields, so ValidateProperty, the change events and the partial hooks already run
                // inside the constructor.
                this.IdDocumentoTipo = 1003;
                this.LxCondPagtoPadraoStatus = 3;
                this.LxCondPagtoStatus = 4;
            }
        }
		#endregion
            
		// Looks up the parent whose IdCondicaoPagamento equals this row's foreign key and stores
		// it in the LnfCondicaoPagamento navigation property, replacing whatever was there. If no
		// parent matches, the navigation becomes null, and any later code that dereferences it,
		// such as OnSavedChanges, will throw.
		public void LoadParent(CondicaoPagtoCompraPorCondicaoDomainService context)
		{
			List<EntitySearch> searches = new List<EntitySearch>();
			EntitySearch search = new EntitySearch("LnfCondicaoPagamento");
			// The three expressions are added in the order identifier, operator, value, which
			// builds the condition IdCondicaoPagamento == this.IdCondicaoPagamento. All of them go
			// into a single EntitySearch on LnfCondicaoPagamento.
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Identifier, "IdCondicaoPagamento"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualsTo, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdCondicaoPagamento));
			searches.Add(search);
			// The domain service method takes the search as a string, so the one-element list is
			// serialized first and passed as the first argument. The second argument is given as
			// an empty string.
			string value = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
			// FirstOrDefault keeps at most one result, so if several parents matched, only the
			// first returned would be kept. The assignment goes through the navigation setter,
			// which raises a change only when the reference actually differs.
			this.LnfCondicaoPagamento = context.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(value, "").Select(e=>e).FirstOrDefault();
        }

		// Returns a new list that holds only this entity. The method is virtual, so a derived type
		// can add related objects to the flattened set.
		public virtual List<object> GetFlatEntities()
		{
            List<object> entities = new List<object> { this };
            return entities;
        }

		// Does nothing here; it is a virtual hook that derived types can override.
		public virtual void ResetDetails() { }

		#region Properties
		// CodLoja is read from the joined LJV_LOJA table, as its EdmKey shows. It is not in
		// CreateMetaDataMaps, so it is never written to the filter table. The LookUp settings fill
		// CodLoja, DescLoja and IdLoja together. OnSavedChanges trims it and sends it to the
		// external component, so on insert it must be non-null.
		[DataMember(Name="CodLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código da Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLoja##true#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#IQueryable###true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get { return this._CodLoja; }

			set
			{
				// All data setters follow this pattern. The inequality guard means assigning the
				// current value raises nothing. On a real change the order is: validate the new
				// value while the old one is still stored, call the changing hook, raise the
				// changing event, assign, raise the changed event, then call the changed hook. A
				// Changing handler therefore still reads the old field value.
				if (this._CodLoja != value)
				{
                    this.ValidateProperty("CodLoja", value);
					OnCodLojaChanging(value);
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
					OnCodLojaChanged();
				}
            }

        }

		private string _CodLoja;

		partial void OnCodLojaChanged();

		partial void OnCodLojaChanging(string value);


		// DataAtivar is mapped to DATA_ATIVAR. OnSavingChanges requires its date part to be later
		// than today's local date, but only when a value is present. OnSavedChanges sends it to
		// the external component as an invariant-culture string in the pattern
		// yyyy-MM-ddTHH:mm:ss.000.
		[DataMember(Name="DataAtivar", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vigência Inicial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR")]
		public System.Nullable<System.DateTime> DataAtivar
		{
			get { return this._DataAtivar; }

			set
			{
				// The lifted nullable comparison treats null against null as equal, so no event
				// fires. Null against a value, or two different dates, counts as a change. Dates
				// that differ only in their time part also count as a change.
				if (this._DataAtivar != value)
				{
                    this.ValidateProperty("DataAtivar", value);
					OnDataAtivarChanging(value);
					this.RaiseDataMemberChanging("DataAtivar");
					this._DataAtivar = value;
					this.RaiseDataMemberChanged("DataAtivar");
					OnDataAtivarChanged();
				}
            }

        }

		private System.Nullable<System.DateTime> _DataAtivar;

		partial void OnDataAtivarChanged();

		partial void OnDataAtivarChanging(System.Nullable<System.DateTime> value);


		// Mapped to DATA_DESATIVAR and saved as given. No method in this class reads it or
		// compares it with DataAtivar.
		[DataMember(Name="DataDesativar", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vigência Final", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR")]
		public System.Nullable<System.DateTime> DataDesativar
		{
			get { return this._DataDesativar; }

			set
			{
				if (this._DataDesativar != value)
				{
                    this.ValidateProperty("DataDesativar", value);
					OnDataDesativarChanging(value);
					this.RaiseDataMemberChanging("DataDesativar");
					this._DataDesativar = value;
					this.RaiseDataMemberChanged("DataDesativar");
					OnDataDesativarChanged();
				}
            }

        }

		private System.Nullable<System.DateTime> _DataDesativar;

		partial void OnDataDesativarChanged();

		partial void OnDataDesativarChanging(System.Nullable<System.DateTime> value);


		// Like CodLoja, DescLoja comes from the joined LJV_LOJA row, is capped at 60 characters by
		// BeltaroStringLength, and is not written back to the filter table.
		[DataMember(Name="DescLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLoja##true#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#IQueryable###true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get { return this._DescLoja; }

			set
			{
				if (this._DescLoja != value)
				{
                    this.ValidateProperty("DescLoja", value);
					OnDescLojaChanging(value);
					this.RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
					OnDescLojaChanged();
				}
            }

        }

		private string _DescLoja;

		partial void OnDescLojaChanged();

		partial void OnDescLojaChanging(string value);


		// This is the foreign key to the parent LnfCondicaoPagamento. It is used three ways: as
		// the search value in LoadParent, as both ends of the association on the
		// LnfCondicaoPagamento navigation, and in the ID_CONDICAO_PAGAMENTO map with IsFK=true.
		[DataMember(IsRequired=true, Name="IdCondicaoPagamento", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Condicao Pagamento", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public int IdCondicaoPagamento
		{
			get { return this._IdCondicaoPagamento; }

			set
			{
				if (this._IdCondicaoPagamento != value)
				{
                    this.ValidateProperty("IdCondicaoPagamento", value);
					OnIdCondicaoPagamentoChanging(value);
					this.RaiseDataMemberChanging("IdCondicaoPagamento");
					this._IdCondicaoPagamento = value;
					this.RaiseDataMemberChanged("IdCondicaoPagamento");
					OnIdCondicaoPagamentoChanged();
				}
            }

        }

		private int _IdCondicaoPagamento;

		partial void OnIdCondicaoPagamentoChanged();

		partial void OnIdCondicaoPagamentoChanging(int value);


		// This is the primary key, marked with [Key] and mapped with IsKey=true. FunctionalPoint
		// flags it as automatically sequenced. TemporaryIdCondicaoPagamentoFiltro copies its value
		// when the temporary key is still empty.
		[DataMember(IsRequired=true, Name="IdCondicaoPagamentoFiltro", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Condicao Pagamento Filtro", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.Key]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO")]
		public int IdCondicaoPagamentoFiltro
		{
			get { return this._IdCondicaoPagamentoFiltro; }

			set
			{
				if (this._IdCondicaoPagamentoFiltro != value)
				{
                    this.ValidateProperty("IdCondicaoPagamentoFiltro", value);
					OnIdCondicaoPagamentoFiltroChanging(value);
					this.RaiseDataMemberChanging("IdCondicaoPagamentoFiltro");
					this._IdCondicaoPagamentoFiltro = value;
					this.RaiseDataMemberChanged("IdCondicaoPagamentoFiltro");
					OnIdCondicaoPagamentoFiltroChanged();
				}
            }

        }

		private int _IdCondicaoPagamentoFiltro;

		partial void OnIdCondicaoPagamentoFiltroChanged();

		partial void OnIdCondicaoPagamentoFiltroChanging(int value);


		// IdDocumentoTipo is a short foreign key into MVD_DOCUMENTO_TIPO. The default constructor
		// sets it to 1003, matching the DefaultValue in its metadata.
		[DataMember(IsRequired=true, Name="IdDocumentoTipo", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Documento Tipo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1003];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			get { return this._IdDocumentoTipo; }

			set
			{
				if (this._IdDocumentoTipo != value)
				{
                    this.ValidateProperty("IdDocumentoTipo", value);
					OnIdDocumentoTipoChanging(value);
					this.RaiseDataMemberChanging("IdDocumentoTipo");
					this._IdDocumentoTipo = value;
					this.RaiseDataMemberChanged("IdDocumentoTipo");
					OnIdDocumentoTipoChanged();
				}
            }

        }

		private short _IdDocumentoTipo;

		partial void OnIdDocumentoTipoChanged();

		partial void OnIdDocumentoTipoChanging(short value);


		// This is a nullable foreign key into TBC_FILIAL, mapped with IsFK=true. Null leaves the
		// Filial part of the filter empty.
		[DataMember(Name="IdFilialPfj", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public System.Nullable<int> IdFilialPfj
		{
			get { return this._IdFilialPfj; }

			set
			{
				if (this._IdFilialPfj != value)
				{
                    this.ValidateProperty("IdFilialPfj", value);
					OnIdFilialPfjChanging(value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
					OnIdFilialPfjChanged();
				}
            }

        }

		private System.Nullable<int> _IdFilialPfj;

		partial void OnIdFilialPfjChanged();

		partial void OnIdFilialPfjChanging(System.Nullable<int> value);


		// This is a nullable foreign key into TBC_GRUPO_ECONOMICO. It is persisted through its own
		// map entry, separately from IdFilialPfj and IdLoja.
		[DataMember(Name="IdGpecon", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public System.Nullable<int> IdGpecon
		{
			get { return this._IdGpecon; }

			set
			{
				if (this._IdGpecon != value)
				{
                    this.ValidateProperty("IdGpecon", value);
					OnIdGpeconChanging(value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
					OnIdGpeconChanged();
				}
            }

        }

		private System.Nullable<int> _IdGpecon;

		partial void OnIdGpeconChanged();

		partial void OnIdGpeconChanging(System.Nullable<int> value);


		// IdLoja is declared nullable and flagged IsNull[true] in its metadata, yet
		// OnSavingChanges refuses to save when ObjectExtension.IsNullOrEmpty reports it empty. In
		// practice every saved row must name a store.
		[DataMember(Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##true#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao#IQueryable###true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.ID_LOJA")]
		public System.Nullable<int> IdLoja
		{
			get { return this._IdLoja; }

			set
			{
				if (this._IdLoja != value)
				{
                    this.ValidateProperty("IdLoja", value);
					OnIdLojaChanging(value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
					OnIdLojaChanged();
				}
            }

        }

		private System.Nullable<int> _IdLoja;

		partial void OnIdLojaChanged();

		partial void OnIdLojaChanging(System.Nullable<int> value);


		// This is a required boolean shown as a check box and stored in INDICA_PADRAO. A new
		// instance starts as false, because the constructor does not set it.
		[DataMember(IsRequired=true, Name="IndicaPadrao", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Padrão", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO")]
		public bool IndicaPadrao
		{
			get { return this._IndicaPadrao; }

			set
			{
				if (this._IndicaPadrao != value)
				{
                    this.ValidateProperty("IndicaPadrao", value);
					OnIndicaPadraoChanging(value);
					this.RaiseDataMemberChanging("IndicaPadrao");
					this._IndicaPadrao = value;
					this.RaiseDataMemberChanged("IndicaPadrao");
					OnIndicaPadraoChanged();
				}
            }

        }

		private bool _IndicaPadrao;

		partial void OnIndicaPadraoChanged();

		partial void OnIndicaPadraoChanging(bool value);


		// This status code is stored in the filter table and defaults to 3.
		// LxCondPagtoPadraoStatusName resolves it to display text through the LX_COND_PAGTO_STATUS
		// domain.
		[DataMember(IsRequired=true, Name="LxCondPagtoPadraoStatus", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status Filtro", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_COND_PAGTO_STATUS];KpiName[];KpiRelatedAttribute[];DefaultValue[3];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS")]
		public int LxCondPagtoPadraoStatus
		{
			get { return this._LxCondPagtoPadraoStatus; }

			set
			{
				if (this._LxCondPagtoPadraoStatus != value)
				{
                    this.ValidateProperty("LxCondPagtoPadraoStatus", value);
					OnLxCondPagtoPadraoStatusChanging(value);
					this.RaiseDataMemberChanging("LxCondPagtoPadraoStatus");
					this._LxCondPagtoPadraoStatus = value;
					this.RaiseDataMemberChanged("LxCondPagtoPadraoStatus");
					OnLxCondPagtoPadraoStatusChanged();
				}
            }

        }

		private int _LxCondPagtoPadraoStatus;

		partial void OnLxCondPagtoPadraoStatusChanged();

		partial void OnLxCondPagtoPadraoStatusChanging(int value);


		// Its EdmKey goes through LNF_CONDICAO_PAGAMENTO, and it is missing from
		// CreateMetaDataMaps, so it is read but never written from here. It defaults to 4, and
		// LxCondPagtoStatusName looks up its display text in the same domain.
		[DataMember(IsRequired=true, Name="LxCondPagtoStatus", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_COND_PAGTO_STATUS];KpiName[];KpiRelatedAttribute[];DefaultValue[4];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS")]
		public int LxCondPagtoStatus
		{
			get { return this._LxCondPagtoStatus; }

			set
			{
				if (this._LxCondPagtoStatus != value)
				{
                    this.ValidateProperty("LxCondPagtoStatus", value);
					OnLxCondPagtoStatusChanging(value);
					this.RaiseDataMemberChanging("LxCondPagtoStatus");
					this._LxCondPagtoStatus = value;
					this.RaiseDataMemberChanged("LxCondPagtoStatus");
					OnLxCondPagtoStatusChanged();
				}
            }

        }

		private int _LxCondPagtoStatus;

		partial void OnLxCondPagtoStatusChanged();

		partial void OnLxCondPagtoStatusChanging(int value);


		// This is a client-side temporary key, hidden from generated fields. It gives an entity a
		// usable identifier before the real key is assigned.
		[DataMember(Name="TemporaryIdCondicaoPagamentoFiltro", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Condicao Pagamento Filtro (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[EditableAttribute(true)]
		public int TemporaryIdCondicaoPagamentoFiltro
		{
			get
			{
				// The getter seeds the temporary key from the real key whenever
				// ObjectExtension.IsNullOrEmpty reports the stored temporary value as empty. A
				// later read therefore picks up a key assigned after construction, as long as
				// nothing has set the temporary key in the meantime.
				if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdCondicaoPagamentoFiltro)) this._TemporaryIdCondicaoPagamentoFiltro = this._IdCondicaoPagamentoFiltro;
				return this._TemporaryIdCondicaoPagamentoFiltro;
			}

			set
			{
				// Unlike the data properties, this setter skips ValidateProperty and raises no
				// data-member events. Only the two partial hooks run around the assignment.
				if (this._TemporaryIdCondicaoPagamentoFiltro != value)
				{
					OnTemporaryIdCondicaoPagamentoFiltroChanging(value);
					this._TemporaryIdCondicaoPagamentoFiltro = value;
					OnTemporaryIdCondicaoPagamentoFiltroChanged();
				}
            }

        }

		private int _TemporaryIdCondicaoPagamentoFiltro;

		partial void OnTemporaryIdCondicaoPagamentoFiltroChanged();

		partial void OnTemporaryIdCondicaoPagamentoFiltroChanging(int value);


		#endregion
        
		#region Navigation Properties

		// This is the parent navigation. Include makes the domain service send the parent along
		// with the filter. The association ties IdCondicaoPagamento on both sides and marks this
		// end as holding the foreign key. It is ignored by XML and SOAP serialization.
		[DataMember(Name="LnfCondicaoPagamento", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ServiceModel.DomainServices.Server.Include]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LnfCondicaoPagamento_LnfCondicaoPagamentoFiltro", "IdCondicaoPagamento", "IdCondicaoPagamento", IsForeignKey=true)]
		public LnfCondicaoPagamento LnfCondicaoPagamento
		{
			get
			{
				return this._LnfCondicaoPagamento;
			}

			set
			{
				// This compares references, not values. Assigning a different instance that holds
				// the same parent data still counts as a change.
				if (this._LnfCondicaoPagamento != value)
				{
					OnLnfCondicaoPagamentoChanging(value);
					this._LnfCondicaoPagamento = value;
					// This uses RaisePropertyChanged, not the data-member changing and changed
					// pair, and it performs no validation, so setting the navigation is not
					// handled like a change to a stored column.
					RaisePropertyChanged("LnfCondicaoPagamento");
					OnLnfCondicaoPagamentoChanged();
				}
			}
		}
		private LnfCondicaoPagamento _LnfCondicaoPagamento;

		partial void OnLnfCondicaoPagamentoChanged();

		partial void OnLnfCondicaoPagamentoChanging(LnfCondicaoPagamento value);


		/// <summary>
		/// Create a list of EdmEntityMetaData that determines how entity properties and relationships are mapped to an EDM entity set
		/// </summary>
		/// <returns>List of EdmEntityMetaData that maps this and any related entities to an EDM Entity Set</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class maps, so any entries the base already produced are kept
			// and extended, not replaced.
			var edmMap = base.CreateMetaDataMaps();
			/// <summary>
		    /// Map properties of Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro to Beltaro.Operacional.BM.BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO
		    /// </summary>
			var entityMap = edmMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO").FirstOrDefault();
			// Reuses the map for this entity set when the base produced one. Otherwise it creates
			// one with CheckExistence=false and adds it to the list, so the property maps below
			// always have a target.
			if (entityMap == null)
			{
				entityMap = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof (LNF_CONDICAO_PAGAMENTO_FILTRO),
					QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO"
				};
				edmMap.Add(entityMap);
			}
			// Exactly ten properties are mapped from here on. CodLoja, DescLoja,
			// LxCondPagtoStatus, the temporary key and the two name properties are left out, so
			// they are not written to the filter table through these maps.
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR",
					Source = "DataAtivar",
					Target = "DATA_ATIVAR",
					NoUpdatable = false,
				    IsKey = false,
				    IsFK = false,
				    QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO",
					RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO",
				});
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO",
					Source = "IndicaPadrao",
					Target = "INDICA_PADRAO",
					NoUpdatable = false,
				    IsKey = false,
				    IsFK = false,
				    QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO",
					RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO",
				});
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR",
					Source = "DataDesativar",
					Target = "DATA_DESATIVAR",
					NoUpdatable = false,
				    IsKey = false,
				    IsFK = false,
				    QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO",
					RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO",
				});
			// Foreign-key maps set IsFK=true and name the referenced entity set and relation, here
			// LJV_LOJA. Plain column maps point back to the filter's own set.
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.ID_LOJA",
					Source = "IdLoja",
					Target = "ID_LOJA",
					TargetKeyName = "",
					NoUpdatable = false,
				    IsKey = false,
				    IsFK = true,
				    QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
					RelationPropertyName = "LJV_LOJA",
				});
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_FILIAL.ID_FILIAL_PFJ",
					Source = "IdFilialPfj",
					Target = "ID_FILIAL_PFJ",
					TargetKeyName = "",
					NoUpdatable = false,
				    IsKey = false,
				    IsFK = true,
				    QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL",
					RelationPropertyName = "TBC_FILIAL",
				});
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LX_COND_PAGTO_PADRAO_STATUS",
					Source = "LxCondPagtoPadraoStatus",
					Target = "LX_COND_PAGTO_PADRAO_STATUS",
					NoUpdatable = false,
				    IsKey = false,
				    IsFK = false,
				    QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO",
					RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO",
				});
			// This is the only entry with IsKey=true, which makes IdCondicaoPagamentoFiltro the
			// column that identifies the row to the data layer.
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_CONDICAO_PAGAMENTO_FILTRO",
					Source = "IdCondicaoPagamentoFiltro",
					Target = "ID_CONDICAO_PAGAMENTO_FILTRO",
					TargetKeyName = "",
					NoUpdatable = false,
				    IsKey = true,
				    IsFK = false,
				    QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO",
					RelationPropertyName = "LNF_CONDICAO_PAGAMENTO_FILTRO",
				});
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.ID_GPECON",
					Source = "IdGpecon",
					Target = "ID_GPECON",
					TargetKeyName = "",
					NoUpdatable = false,
				    IsKey = false,
				    IsFK = true,
				    QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
					RelationPropertyName = "TBC_GRUPO_ECONOMICO",
				});
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO",
					Source = "IdDocumentoTipo",
					Target = "ID_DOCUMENTO_TIPO",
					TargetKeyName = "",
					NoUpdatable = false,
				    IsKey = false,
				    IsFK = true,
				    QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO",
					RelationPropertyName = "MVD_DOCUMENTO_TIPO",
				});
			// This map links the row to its parent through ID_CONDICAO_PAGAMENTO, the same column
			// LoadParent searches on.
			entityMap.PropertiesMap.Add(
				new EdmEntityPropertydMap
				{
					EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO",
					Source = "IdCondicaoPagamento",
					Target = "ID_CONDICAO_PAGAMENTO",
					TargetKeyName = "",
					NoUpdatable = false,
				    IsKey = false,
				    IsFK = true,
				    QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO",
					RelationPropertyName = "LNF_CONDICAO_PAGAMENTO",
				});
			// Returns the base maps plus the filter's entity map, which now holds the ten entries
			// added above.
			return edmMap;
		}

		/// <summary>
		/// Method to add a new itemsource for LxCondPagtoPadraoStatus property combo box
		/// </summary>
		public Dictionary<string, string> GetLxCondPagtoPadraoStatusValues()
		{
            // Returns the code-to-text dictionary of the LX_COND_PAGTO_STATUS domain, which is the
            // item source for the status combo box.
            return LX_COND_PAGTO_STATUS.GetValues();
        }

		/// <summary>
		/// The Status Filtro of the entity. (Not persisted)
		/// </summary>
		private string _lxCondPagtoPadraoStatusName;

		[DataMember(IsRequired=false, Name="LxCondPagtoPadraoStatusName", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status Filtro", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(false)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxCondPagtoPadraoStatusName
		{
			get
			{
				// The status is an int, so the empty branch depends only on what
				// ObjectExtension.IsNull reports for it. When that branch is taken, the cached
				// name becomes an empty string.
				if (ObjectExtension.IsNull(this.LxCondPagtoPadraoStatus))
				{
					_lxCondPagtoPadraoStatusName = string.Empty;
				}
				else
				{
					var key = this.LxCondPagtoPadraoStatus.ToString();
					var lookupReferenceItems = this.GetLxCondPagtoPadraoStatusValues();
					// The key is the status code as text, so the default 3 is looked up as "3". A
					// code that is not in the dictionary resolves to an empty string instead of
					// throwing.
					var value = lookupReferenceItems.ContainsKey(key) ? lookupReferenceItems[key] : string.Empty;
					// Every read recomputes the cache. A name given through the setter is replaced
					// on the next get, so the displayed text always comes from the current status
					// code.
					if (value != _lxCondPagtoPadraoStatusName) _lxCondPagtoPadraoStatusName = value;
                }
				return _lxCondPagtoPadraoStatusName;
            }

			set
			{
				// Stores the value only until the next read, because the getter always recomputes
				// it.
				_lxCondPagtoPadraoStatusName = value;
            }

        }

		/// <summary>
		/// Method to add a new itemsource for LxCondPagtoStatus property combo box
		/// </summary>
		public Dictionary<string, string> GetLxCondPagtoStatusValues()
		{
            // Uses the same LX_COND_PAGTO_STATUS domain as the filter status, so both name
            // properties resolve codes from one dictionary.
            return LX_COND_PAGTO_STATUS.GetValues();
        }

		/// <summary>
		/// The Status of the entity. (Not persisted)
		/// </summary>
		private string _lxCondPagtoStatusName;

		[DataMember(IsRequired=false, Name="LxCondPagtoStatusName", EmitDefaultValue=true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[EditableAttribute(false)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxCondPagtoStatusName
		{
			get
			{
				if (ObjectExtension.IsNull(this.LxCondPagtoStatus))
				{
					_lxCondPagtoStatusName = string.Empty;
				}
				else
				{
					var key = this.LxCondPagtoStatus.ToString();
					var lookupReferenceItems = this.GetLxCondPagtoStatusValues();
					var value = lookupReferenceItems.ContainsKey(key) ? lookupReferenceItems[key] : string.Empty;
					// This is the same lookup and overwrite as LxCondPagtoPadraoStatusName, keyed
					// by LxCondPagtoStatus. A code that is not in the dictionary gives an empty
					// string.
					if (value != _lxCondPagtoStatusName) _lxCondPagtoStatusName = value;
                }
				return _lxCondPagtoStatusName;
            }

			set
			{
				_lxCondPagtoStatusName = value;
            }

        }

		#endregion
        
		#region Methods
		// Runs after changes are saved, and only acts on inserts. It sends the new filter to the
		// external component. If anything in that block throws, it schedules a Delete of this same
		// row, saves that at once, and throws a new exception whose message carries the original
		// one.
		public void OnSavedChanges(CondicaoPagtoCompraPorCondicaoDomainService context, ChangeOperation changeOperation)
		{
            try
			{
				if (changeOperation == ChangeOperation.Insert)
				{
					List<Beltaro.Ensemble.Component.Model.CondicaoPagamento> lst = new List<Beltaro.Ensemble.Component.Model.CondicaoPagamento>();
					// The payload is built from the parent's CodigoCondPagto, CodLoja and
					// DataAtivar. The parent must already be loaded and CodLoja must be non-null,
					// otherwise Trim throws inside the try and sets off the compensating delete. A
					// null DataAtivar is sent as DateTime.MinValue in the same format.
					Beltaro.Ensemble.Component.Model.CondicaoPagamento cond = new Beltaro.Ensemble.Component.Model.CondicaoPagamento()
					{
						CodCondicaoPagamento = this.LnfCondicaoPagamento.CodigoCondPagto.Trim(),
						CodLoja = this.CodLoja.Trim(),
						DataAtivar = DataAtivar.GetValueOrDefault().ToString("yyyy-MM-ddTHH:mm:ss.000", CultureInfo.InvariantCulture).Trim()
					};
					lst.Add(cond);
					string result = string.Empty;
					// The one-item list is handed to CondicaoPagamentoEnsemble and its resultHttp
					// is read. Any exception raised while building or reading it falls into the
					// catch below.
					result = new Beltaro.Ensemble.Component.CondicaoPagamentoEnsemble(lst).resultHttp;
                }
            }
			catch (Exception ex)
			{
				// This is a compensating step: the row that was just inserted is queued for
				// deletion and saved immediately, so a failed send does not leave it in place.
				context.AddCustomChanges(this, null, ChangeOperation.Delete);
				context.SaveCustomChanges();
				// Only the original message is kept in the text. The original exception is not
				// attached as an inner exception.
				throw new Exception(string.Format("Erro no envio do filtro(Ensemble) {0}", ex.Message));
            }
        }

		// Runs before changes are saved, for every kind of operation. Failing either check throws
		// DomainException, which stops the save. The date check runs first, so a row with a bad
		// date and no store reports the date error.
		public void OnSavingChanges(CondicaoPagtoCompraPorCondicaoDomainService context, ChangeOperation changeOperation)
		{
			// Uses the local clock's date with no time part, so the comparison below works on
			// whole days.
			DateTime currentDate = System.DateTime.Now.Date;

            if (this.DataAtivar.HasValue)
            {
                // With <=, a start date of today is rejected and tomorrow is the earliest
                // accepted. A time of day on DataAtivar is ignored because only .Date is compared.
                if (this.DataAtivar.Value.Date <= currentDate)
                {
                    throw new DomainException("A data de vigência inicial deve ser maior que a data de hoje!");
                }
            }

            // This runs whether or not DataAtivar was set, so a save is refused whenever IdLoja is
            // reported empty.
            if (ObjectExtension.IsNullOrEmpty(this.IdLoja)) throw new DomainException("O campo Loja é requerido.");
        }
		#endregion
        
	}
    #endregion
}

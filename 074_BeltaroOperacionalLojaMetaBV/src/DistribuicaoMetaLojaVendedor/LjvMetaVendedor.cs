/*
 * Defines the LjvMetaVendedor entity, one row of LJV_META_VENDEDOR tied to a parent LjvMetaValor,
 * together with the seller lookup used by its CodVendedor, IdLoja, IdVendedor and NomeVendedor
 * fields. The scalar setters all follow one pattern: return early when the value is unchanged,
 * then validate, raise a changing notice, store and raise a changed notice. LoadParent fills the
 * LjvMetaValor reference through the domain service by using a serialized equality search on
 * IdMetaValor. CreateMetaDataMaps tells the data layer which properties map to which columns.
 * OnLookingUpLookUpLjvVendedor swaps the lookup's query for a materialized list of active sellers,
 * which are widened by store links when the search carries a store id.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    
	/// <summary>
	/// The publication view is keyed on ID_META_VENDEDOR and marked IsUpdatable = false. The
	/// FunctionalPoint string names LJV_META_VALOR as the parent entity and lists the related
	/// entities that the FilterDataKey paths below walk through.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_META_VENDEDOR.ID_META_VENDEDOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[LjvMetaVendedor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_META_VENDEDOR_LISTA as #Alias#];EdmEntityName[LJV_META_VENDEDOR];EntityRelations[LJV_META_VALOR(LJV_META_VALOR)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_CENARIO(LJV_META_CENARIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#TCS_USUARIO(TCS_USUARIO)];EdmParentEntityName[LJV_META_VALOR];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvMetaVendedor")]
	public class LjvMetaVendedor : Entity
    {
		/// <summary>
		/// FilterDataKey and EdmKey reach COD_VENDEDOR through the LJV_VENDEDOR relation rather
		/// than a column of this table. CodVendedor is also not among the properties that
		/// CreateMetaDataMaps maps. Its lookup info binds CodVendedor, NomeVendedor and IdVendedor
		/// to IdLoja, so picking a seller fills all four fields.
		/// </summary>
		[DataMember(Name = "CodVendedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Código do Vendedor *", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedor];LookUpTitle[Seleção de (Código do Vendedor *)];LookUpQuery[executeLookUpLjvVendedor];LookUpFinalize[finalizeLookUpLjvVendedor];LookUpDisplayColumns[{""CodVendedor"" : ""Código do Vendedor"", ""IdLoja"" : ""Id Loja"", ""NomeVendedor"" : ""Vendedor"", ""IdVendedor"" : ""Id Vendedor""}];LookUpColumns[{""CodVendedor"" : true, ""IdLoja"" : false, ""NomeVendedor"" : true, ""IdVendedor"" : false}];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroStringLengthAttribute(20)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodVendedor#false##20:0##Código do Vendedor#0#true##::LookUpLjvVendedor##true#false#LJV_VENDEDOR#LJV_VENDEDOR#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#IQueryable#IdLoja[IdLoja]#CodVendedor[IdLoja=IdLoja];NomeVendedor[IdLoja=IdLoja];IdVendedor[IdLoja=IdLoja]#true#true", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.COD_VENDEDOR")]
		public string CodVendedor
		{
			get => _CodVendedor;

            set
            {
                // An equal value leaves the setter at once, so re-assigning the same code raises
                // no validation and no notifications.
                if (_CodVendedor != value)
                {
                    // Validation runs before either notification and before the field is written,
                    // so the field only changes after ValidateProperty returns.
                    ValidateProperty("CodVendedor", value);
                    RaiseDataMemberChanging("CodVendedor");
                    _CodVendedor = value;
                    RaiseDataMemberChanged("CodVendedor");
                }
            }
        }
		private string _CodVendedor;


		/// <summary>
		/// IdLoja is reached through LJV_VENDEDOR.LJV_LOJA and is not mapped in CreateMetaDataMaps.
		/// Its default of 0 is the value that the seller lookup treats as "no store given" (it only
		/// widens the search when idLoja &gt; 0).
		/// </summary>
		[DataMember(IsRequired=true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedor];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvVendedor];LookUpFinalize[finalizeLookUpLjvVendedor];LookUpDisplayColumns[{""CodVendedor"" : ""Código do Vendedor"", ""IdLoja"" : ""Id Loja"", ""NomeVendedor"" : ""Vendedor"", ""IdVendedor"" : ""Id Vendedor""}];LookUpColumns[{""CodVendedor"" : true, ""IdLoja"" : false, ""NomeVendedor"" : true, ""IdVendedor"" : false}];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.LJV_LOJA.ID_LOJA];IsMeasure[false]")]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdLoja#false##0:0##Id Loja#1#false##::LookUpLjvVendedor##true#false#LJV_VENDEDOR#LJV_VENDEDOR#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#IQueryable#IdLoja[IdLoja]#CodVendedor[IdLoja=IdLoja];NomeVendedor[IdLoja=IdLoja];IdVendedor[IdLoja=IdLoja]#true#true", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.LJV_LOJA.ID_LOJA")]
		public int IdLoja
		{
			get => _IdLoja;

            set
            {
                // The same early return as the other scalar setters: an unchanged store id
                // triggers nothing.
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
		private int _IdLoja;


		/// <summary>
		/// This is the foreign key to the parent LjvMetaValor. It is the value LoadParent searches
		/// on and the key that the association on LjvMetaValor joins through.
		/// </summary>
		[DataMember(IsRequired=true, Name = "IdMetaValor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Meta Valor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR")]
		public int IdMetaValor
		{
			get => _IdMetaValor;

            set
            {
                if (_IdMetaValor != value)
                {
                    ValidateProperty("IdMetaValor", value);
                    RaiseDataMemberChanging("IdMetaValor");
                    _IdMetaValor = value;
                    RaiseDataMemberChanged("IdMetaValor");
                }
            }
        }
		private int _IdMetaValor;

		/// <summary>
		/// The association pairs this row's IdMetaValor with the parent's IdMetaValor. XmlIgnore
		/// and SoapIgnore keep the parent object out of XML and SOAP serialization, while Include
		/// lets it travel with domain-service results.
		/// </summary>
		[DataMember(Name = "LjvMetaValor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlIgnore]
		[SoapIgnore]
		[AssociationAttribute("FK_LjvMetaValor_LjvMetaVendedor", "IdMetaValor", "IdMetaValor", IsForeignKey=true)]
		public LjvMetaValor LjvMetaValor
		{
			get => _LjvMetaValor;

            // Unlike the scalar setters, this one calls no ValidateProperty and no
            // changing/changed pair. Assigning it also leaves IdMetaValor as it was, so the two
            // can disagree until one is set to match the other.
            set
            {
                // Assignment is by reference only, so setting an equal but distinct object still
                // replaces the parent. The change notification sent uses this property's name.
                if (!ReferenceEquals(_LjvMetaValor, value))
                {
                    _LjvMetaValor = value;
                    RaisePropertyChanged("LjvMetaValor");
                }
            }
        }
		private LjvMetaValor _LjvMetaValor;

		/// <summary>
		/// This is the entity key, a long marked as an automatic sequence and hidden from generated
		/// forms (AutoGenerateField = false). It is mapped as the key column in CreateMetaDataMaps.
		/// </summary>
		[DataMember(IsRequired=true, Name = "IdMetaVendedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Meta Vendedor", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.ID_META_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.ID_META_VENDEDOR")]
		public long IdMetaVendedor
		{
			get => _IdMetaVendedor;

            set
            {
                if (_IdMetaVendedor != value)
                {
                    ValidateProperty("IdMetaVendedor", value);
                    RaiseDataMemberChanging("IdMetaVendedor");
                    _IdMetaVendedor = value;
                    RaiseDataMemberChanged("IdMetaVendedor");
                }
            }
        }
		private long _IdMetaVendedor;


		/// <summary>
		/// IdVendedor is mapped in CreateMetaDataMaps as a foreign key into the LJV_VENDEDOR entity
		/// set. The lookup's LookUpInfo types it as Int32 with 12 digits, while the FunctionalPoint
		/// gives a precision of 10.
		/// </summary>
		[DataMember(IsRequired=true, Name = "IdVendedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Id Vendedor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedor];LookUpTitle[Seleção de (Id Vendedor)];LookUpQuery[executeLookUpLjvVendedor];LookUpFinalize[finalizeLookUpLjvVendedor];LookUpDisplayColumns[{""CodVendedor"" : ""Código do Vendedor"", ""IdLoja"" : ""Id Loja"", ""NomeVendedor"" : ""Vendedor"", ""IdVendedor"" : ""Id Vendedor""}];LookUpColumns[{""CodVendedor"" : true, ""IdLoja"" : false, ""NomeVendedor"" : true, ""IdVendedor"" : false}];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdVendedor#true##12:0##Id Vendedor#4#false##::LookUpLjvVendedor##true#false#LJV_VENDEDOR#LJV_VENDEDOR#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#IQueryable#IdLoja[IdLoja]#CodVendedor[IdLoja=IdLoja];NomeVendedor[IdLoja=IdLoja];IdVendedor[IdLoja=IdLoja]#true#true", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR")]
		public int IdVendedor
		{
			get => _IdVendedor;

            set
            {
                if (_IdVendedor != value)
                {
                    ValidateProperty("IdVendedor", value);
                    RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                    RaiseDataMemberChanged("IdVendedor");
                }
            }
        }
		private int _IdVendedor;


		/// <summary>
		/// NomeVendedor is limited to 120 characters by its length attribute and read through the
		/// LJV_VENDEDOR relation. Like CodVendedor, it has no entry in CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name = "NomeVendedor", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Vendedor *", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedor];LookUpTitle[Seleção de (Vendedor *)];LookUpQuery[executeLookUpLjvVendedor];LookUpFinalize[finalizeLookUpLjvVendedor];LookUpDisplayColumns[{""CodVendedor"" : ""Código do Vendedor"", ""IdLoja"" : ""Id Loja"", ""NomeVendedor"" : ""Vendedor"", ""IdVendedor"" : ""Id Vendedor""}];LookUpColumns[{""CodVendedor"" : true, ""IdLoja"" : false, ""NomeVendedor"" : true, ""IdVendedor"" : false}];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroStringLengthAttribute(120)]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeVendedor#false##120:0##Vendedor#2#true##::LookUpLjvVendedor##true#false#LJV_VENDEDOR#LJV_VENDEDOR#Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLojaVendedor#IQueryable#IdLoja[IdLoja]#CodVendedor[IdLoja=IdLoja];NomeVendedor[IdLoja=IdLoja];IdVendedor[IdLoja=IdLoja]#true#true", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.NOME_VENDEDOR")]
		public string NomeVendedor
		{
			get => _NomeVendedor;

            set
            {
                if (_NomeVendedor != value)
                {
                    ValidateProperty("NomeVendedor", value);
                    RaiseDataMemberChanging("NomeVendedor");
                    _NomeVendedor = value;
                    RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }
		private string _NomeVendedor;


		/// <summary>
		/// PorcParticipacao is stored with 10 decimal places (precision 18:10, shown as N10). It is
		/// the percentage that the ValorFinanceiro expression below divides by 100.
		/// </summary>
		[DataMember(IsRequired=true, Name = "PorcParticipacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "% de Participação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[18:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.PORC_PARTICIPACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.PORC_PARTICIPACAO")]
		public decimal PorcParticipacao
		{
			get => _PorcParticipacao;

            set
            {
                if (_PorcParticipacao != value)
                {
                    ValidateProperty("PorcParticipacao", value);
                    RaiseDataMemberChanging("PorcParticipacao");
                    _PorcParticipacao = value;
                    RaiseDataMemberChanged("PorcParticipacao");
                }
            }
        }
		private decimal _PorcParticipacao;


		/// <summary>
		/// ValorFinanceiro is computed as VALOR_TOTAL of the parent times PORC_PARTICIPACAO / 100,
		/// rounded to 2 places. For example, 12345.67 × 12.5 = 154320.875, and / 100 gives
		/// 1543.20875, which rounds to 1543.21. It is excluded as a filter and has no entry in
		/// CreateMetaDataMaps, so the setter only changes the in-memory value.
		/// </summary>
		[DataMember(IsRequired=true, Name = "ValorFinanceiro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[DisplayAttribute(Name = "Valor Financeiro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[Decimal.Round((LJV_META_VENDEDOR.LJV_META_VALOR.VALOR_TOTAL * LJV_META_VENDEDOR.PORC_PARTICIPACAO / 100), 2)];IsMeasure[false]")]

		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "Decimal.Round((LJV_META_VENDEDOR.LJV_META_VALOR.VALOR_TOTAL * LJV_META_VENDEDOR.PORC_PARTICIPACAO / 100), 2)")]
		public decimal ValorFinanceiro
		{
			get => _ValorFinanceiro;

            set
            {
                if (_ValorFinanceiro != value)
                {
                    ValidateProperty("ValorFinanceiro", value);
                    RaiseDataMemberChanging("ValorFinanceiro");
                    _ValorFinanceiro = value;
                    RaiseDataMemberChanged("ValorFinanceiro");
                }
            }
        }
		private decimal _ValorFinanceiro;

        #region Extensibility Method Definitions
		/// <summary>
		/// LoadParent builds a single EntitySearch on LjvMetaValor whose three expressions, added
		/// in order, give the filter field, the operator "==" and the current IdMetaValor. It then
		/// serializes the list to the string form the service expects and takes the first match.
		/// When nothing matches, FirstOrDefault sets LjvMetaValor to null.
		/// </summary>
		public void LoadParent(DistribuicaoMetaLojaVendedorDomainService context)
        {
			var searchs = new List<EntitySearch>();
			var entitySearch = new EntitySearch("LjvMetaValor");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterName, "IdMetaValor"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterOperator, "=="));
			// The filter value is read when LoadParent runs, so IdMetaValor must be set before
			// calling it.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterValue, IdMetaValor));
			searchs.Add(entitySearch);
			string finalEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchs);
			// The service is called with an empty second argument and without associations, so the
			// loaded parent comes back without its own related entities.
			this.LjvMetaValor = context.GetLjvMetaValorByEntitySearchNoAssociations(finalEntitySearch, "").Select(e => e).FirstOrDefault();
        }

        /// <summary>
        /// GetFlatEntities returns a new list holding only this instance, since this entity has no
        /// child collections to flatten. Overrides can append more entities.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> GetFlatEntities = new List<object> { this };
            return GetFlatEntities;
        }

        /// <summary>
        /// ResetDetails is left empty because there are no detail collections to clear here. It
        /// stays virtual so subclasses can add their own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion



		/// <summary>
		/// CreateMetaDataMaps reuses the LJV_META_VENDEDOR adapter if the base list already has
		/// one. Otherwise it creates one with CheckExistence set and the BM.LJV_META_VENDEDOR type.
		/// In both cases it then appends the property maps, so only the four properties listed
		/// below are tied to columns.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var emm = base.CreateMetaDataMaps();

			var localAdapter = emm.Where(e=>e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_VENDEDOR").FirstOrDefault();
			// Without this check, a second adapter for the same entity set could be added next to
			// one the base class already built.
			if(localAdapter == null)
			{
				localAdapter = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(BM.LJV_META_VENDEDOR), QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR" };
				emm.Add(localAdapter);
			}

			// This is the only map with IsKey set, and it ties IdMetaVendedor to ID_META_VENDEDOR.
			localAdapter.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "LJV_META_VENDEDOR.ID_META_VENDEDOR", Source = "IdMetaVendedor", Target = "ID_META_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR", RelationPropertyName = "LJV_META_VENDEDOR" } );
			localAdapter.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "LJV_META_VENDEDOR.PORC_PARTICIPACAO", Source = "PorcParticipacao", Target = "PORC_PARTICIPACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR", RelationPropertyName = "LJV_META_VENDEDOR" } );
			// Foreign-key maps carry the related entity set and relation name (LJV_VENDEDOR here
			// and LJV_META_VALOR on the next line) instead of this table's.
			localAdapter.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR", RelationPropertyName = "LJV_VENDEDOR" } );
			localAdapter.PropertiesMap.Add( new EdmEntityPropertydMap { EdmKey = "LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR", Source = "IdMetaValor", Target = "ID_META_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR", RelationPropertyName = "LJV_META_VALOR" } );

			return emm;
		}

		/// <summary>
		/// The method replaces searchDefinition through the ref parameter. Whatever query the
		/// caller passed in is discarded and replaced with an in-memory list built here. A new
		/// BeltaroOperacional context is created on each call.
		/// </summary>
		public static void OnLookingUpLookUpLjvVendedor(ref IQueryable<LookUpLjvVendedor> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			Beltaro.Operacional.BM.BeltaroOperacional beltaroOperacionalContext = new Beltaro.Operacional.BM.BeltaroOperacional();

			List<LookUpLjvVendedor> resultadoBusca = new List<LookUpLjvVendedor>();

			int idLoja = 0;
            string codVendedor = "";
            string nomeVendedor = "";
			
			string filtro = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// The search is only turned into a filter string and parameters when it has
			// expressions. Field names are first swapped for their FilterDataKey paths, and the
			// expression is written against the alias "it" for the string-based Where below.
			if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchs = new List<EntitySearch> { entitySearch };
                var entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLjvVendedor));
                entitySearchReplaced[0].GetEntityQueryExpression(ref filtro, parametros, "", "it", 0);
            }

            // An empty filter becomes "true", so Where(filtro, …) keeps every row instead of
            // receiving an empty predicate.
            if (filtro.IsNullOrEmpty())
                filtro = "true";

			// The store id is read from the same search. A value that ToNullableInt turns into
			// null becomes 0 through GetValueOrDefault, which later means "no store".
			if (entitySearch.GetExpressionValue("IdLoja", 1) != null)
            {
                idLoja = entitySearch.GetExpressionValue("IdLoja", 1).ToString().ToNullableInt().GetValueOrDefault();
            }

            if (entitySearch.GetExpressionValue("CodVendedor", 1) != null)
            {
                codVendedor = entitySearch.GetExpressionValue("CodVendedor", 1).ToString();
            }

            if (entitySearch.GetExpressionValue("NomeVendedor", 1) != null)
            {
                nomeVendedor = entitySearch.GetExpressionValue("NomeVendedor", 1).ToString();
            }

			// The base query holds active sellers (INATIVO == false) that match the generic
			// filter. IdLoja comes from the seller's own LJV_LOJA navigation. Nothing runs until
			// Union or ToList is called.
			var queryLjvVendedor = (from entity in beltaroOperacionalContext.LJV_VENDEDOR.Where(filtro, parametros.ToArray())
			                        where entity.INATIVO == false
			                        select new LookUpLjvVendedor
			                         { CodVendedor = entity.COD_VENDEDOR
                                     , IdLoja = entity.LJV_LOJA.ID_LOJA
			                         , NomeVendedor = entity.NOME_VENDEDOR
			                         , Inativo = entity.INATIVO 
                                     , IdVendedor = entity.ID_VENDEDOR  }).AsQueryable();

            // When a store id is given, a second query collects active sellers linked to that
            // store through LJV_VENDEDOR_LOJA. Here IdLoja is taken from the link row, so a seller
            // linked to several stores appears once for each matching store.
            if (idLoja > 0)
            {
                var queryVendedor = (from vl in beltaroOperacionalContext.LJV_VENDEDOR_LOJA
                                       join v in beltaroOperacionalContext.LJV_VENDEDOR on vl.ID_VENDEDOR equals v.ID_VENDEDOR
                                       where vl.ID_LOJA == idLoja && v.INATIVO == false
                                       select new LookUpLjvVendedor
                                              { CodVendedor = v.COD_VENDEDOR
                                              , IdLoja = vl.ID_LOJA
                                              , NomeVendedor = v.NOME_VENDEDOR
                                              , Inativo = v.INATIVO
                                              , IdVendedor = v.ID_VENDEDOR }).AsQueryable();
                // The "%" characters are stripped so that the typed code becomes a plain substring
                // match. For example, "%12%" becomes "12", which matches a code of "A123". This
                // second query applies only these code and name filters, not the generic filter
                // string.
                if (!string.IsNullOrEmpty(codVendedor))
                    queryVendedor = queryVendedor.Where(w => w.CodVendedor.Contains(codVendedor.Replace("%", "")));

                if (!string.IsNullOrEmpty(nomeVendedor))
                    queryVendedor = queryVendedor.Where(w => w.NomeVendedor.Contains(nomeVendedor.Replace("%", "")));

                // Any() runs a query against the database. The union with the base query is only
                // built and loaded when the store-link query has rows, and in that case duplicate
                // rows present in both results collapse into one.
                if (queryVendedor.Any())
                {
                    resultadoBusca = queryLjvVendedor.Union(queryVendedor).ToList();
                }
            }

            // The base query alone is used when no store was given, when the store had no linked
            // sellers, or when the union came back empty.
            if (!resultadoBusca.Any())
            {
                resultadoBusca = queryLjvVendedor.ToList();
            }

            // The result is already materialized, so any further filtering the caller applies to
            // searchDefinition runs in memory over this list.
            searchDefinition = resultadoBusca.AsQueryable();
		}
    }
}
#pragma warning restore 1591

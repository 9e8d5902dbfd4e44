/*
 * Defines a data-bound entity for the STK_COLETA table that holds its integer key, a nullable id
 * of its parent StkInventarioSetor, and the parent object itself. The key and parent-id setters do
 * nothing when the value is unchanged; otherwise they validate the value and raise change
 * notifications around the assignment. LoadParent fills the parent object by building a
 * one-condition search on IdInventarioSetor, serializing it and passing it to the domain service.
 * CreateMetaDataMaps adds the two column mappings for this entity to the base class's metadata
 * list, creating the STK_COLETA entry if the base list lacks one.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
	using System;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.Xml.Serialization;

	using System.Linq;
	using System.Data.Linq;
	using Beltaro.Opl;
	using Beltaro.Data;
	using Beltaro.Documento.BM;
	using System.ServiceModel.DomainServices.Server;

	using Beltaro.Tools;

	// TemporaryKeyName points at IdColeta, which the TemporaryIdColeta property below mirrors, and
	// EdmParentEntityName makes STK_INVENTARIO_SETOR the parent entity.
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdColeta];ReadOnly[false];Entities[STK_COLETA:IdColeta];SubQueryInfo[Select 1 From #ParentAlias#.STK_COLETA_LISTA as #Alias#];EdmEntityName[STK_COLETA];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_INVENTARIO_SETOR(STK_INVENTARIO_SETOR)#STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)];EdmParentEntityName[STK_INVENTARIO_SETOR];IsIQueryable[true]")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "STK_COLETA.ID_COLETA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Serializable()]
	[DataContract(IsReference = false, Name = "StkColeta")]
	public class StkColeta : Beltaro.Data.Entity
	{
		private int _IdColeta;

		private System.Nullable<int> _IdInventarioSetor;


		// Temporary key that starts out as a copy of _IdColeta, taken the first time the getter
		// finds it empty.
		private int _TemporaryIdColeta;

		// Stays null until LoadParent or the StkInventarioSetor setter assigns it.
		private StkInventarioSetor _StkInventarioSetor;


		// Replaces StkInventarioSetor with the first sector whose IdInventarioSetor matches this
		// entity's value, or with null when the service returns no match.
		public void LoadParent(DefinicaoInventarioDomainService context)
		{
		    List<EntitySearch> items = new List<EntitySearch>();
			EntitySearch gridInventarioSetorSearch = new EntitySearch("StkInventarioSetor");
			// The three expressions are added in the order property, operator, parameter, which
			// together form the condition IdInventarioSetor == this.IdInventarioSetor.
			gridInventarioSetorSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdInventarioSetor"));
			gridInventarioSetorSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			gridInventarioSetorSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Parameter, this.IdInventarioSetor));
			items.Add(gridInventarioSetorSearch);
			// The search list is turned into a string because the service method takes its search
			// as serialized text.
			var serializedsearch = SerializationManager<List<EntitySearch>>.ObjectToString(items);
			this.StkInventarioSetor = context.GetStkInventarioSetorByEntitySearchNoAssociations(serializedsearch, "").Select(p => p).FirstOrDefault();
		}



		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var baseMap = base.CreateMetaDataMaps();
			// Reuses an STK_COLETA entry that the base class may already have built, so the
			// mappings below land in a single entry.
			EdmEntityMetaData entityMap = baseMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_COLETA").FirstOrDefault();
			if (entityMap == null)
			{
				entityMap = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.STK_COLETA),
					QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA"
				};
				// The new entry is added to the same list that is returned, so callers see it with
				// its mappings.
				baseMap.Add(entityMap);
			}

			// Maps IdColeta to the ID_COLETA key column, with IsKey set and IsFK cleared.
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_COLETA.ID_COLETA", Source = "IdColeta", Target = "ID_COLETA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_COLETA", RelationPropertyName = "STK_COLETA" });
			// Maps IdInventarioSetor to ID_INVENTARIO_SETOR as a foreign key; its
			// QualifiedEntitySetName names the parent set STK_INVENTARIO_SETOR rather than
			// STK_COLETA.
			entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR", Source = "IdInventarioSetor", Target = "ID_INVENTARIO_SETOR", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR", RelationPropertyName = "STK_INVENTARIO_SETOR" });

			return baseMap;
		}

		#region Serializer Methods

		// Returns a list that holds only this instance; the parent object is not added.
		public virtual List<object> GetFlatEntities()
		{
		    var list = new List<object> {this};
		    return list;
		}

		public virtual void ResetDetails()
		{

		}

		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.ID_COLETA];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.ID_COLETA")]
		[Display(Name = "Id Coleta", ResourceType = null, Description = "", GroupName = "", Order = 3, AutoGenerateField = true)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdColeta")]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		public int IdColeta
		{
			get
			{
				return this._IdColeta;
			}
			set
			{
				// Assigning the current value again skips validation and both events.
				if ((this._IdColeta != value))
				{
					ValidateProperty("IdColeta", value);
					// The Changing event is raised before the field is written and the Changed
					// event after, so listeners see both the old and the new value.
					this.RaiseDataMemberChanging("IdColeta");
					this._IdColeta = value;
					this.RaiseDataMemberChanged("IdColeta");
				}
			}
		}

		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR")]
		[Display(Name = "Id Inventario Setor", ResourceType = null, Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
		[DataMember(EmitDefaultValue = true, Name = "IdInventarioSetor")]
		[XmlAttribute()]
		[Editable(true)]
		public System.Nullable<int> IdInventarioSetor
		{
			get
			{
				return this._IdInventarioSetor;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, so null to null raises nothing,
				// while null to 5 validates and raises both events.
				if ((this._IdInventarioSetor != value))
				{
					ValidateProperty("IdInventarioSetor", value);
					this.RaiseDataMemberChanging("IdInventarioSetor");
					this._IdInventarioSetor = value;
					this.RaiseDataMemberChanged("IdInventarioSetor");
				}
			}
		}

		[DataMember(EmitDefaultValue = true, Name = "TemporaryIdColeta")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Coleta (Tmp)", ResourceType = null, Description = "Temporary Key", GroupName = "", Order = 3, AutoGenerateField = false)]
		public int TemporaryIdColeta
		{
			get
			{
				// When the Beltaro.Tools extension treats the stored temporary key as empty, the
				// getter copies the current IdColeta into it. The temporary key therefore follows
				// the real key until it is given its own value.
				if (this._TemporaryIdColeta.IsNullOrEmpty()) this._TemporaryIdColeta = this._IdColeta;
				return this._TemporaryIdColeta;
			}
			set
			{
				// Unlike the other setters, this one neither validates nor raises change events.
				if ((this._TemporaryIdColeta != value)) this._TemporaryIdColeta = value;
			}
		}

		// Include and the Association on IdInventarioSetor let the parent sector travel with this
		// entity through the domain service.
		[DataMember(EmitDefaultValue = true, Name = "StkInventarioSetor")]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_StkInventarioSetor_StkColeta", "IdInventarioSetor", "IdInventarioSetor", IsForeignKey = true)]
		public StkInventarioSetor StkInventarioSetor
		{
			get
			{
				return this._StkInventarioSetor;
			}
			set
			{
				// Only RaisePropertyChanged is raised here, and assigning a new object leaves
				// IdInventarioSetor unchanged.
				if ((this._StkInventarioSetor != value))
				{
					this._StkInventarioSetor = value;
					this.RaisePropertyChanged("StkInventarioSetor");
				}
			}
		}
		#endregion
	}
}

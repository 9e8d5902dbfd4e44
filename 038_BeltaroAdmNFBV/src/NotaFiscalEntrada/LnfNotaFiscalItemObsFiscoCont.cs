/*
 * Represents one observation row of table LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT, keyed by its own id
 * and linked to a parent LnfNotaFiscalItemEntrada through IdNotaFiscalItemEntrada. Each data
 * property setter follows the same order: compare with the stored value, call ValidateProperty,
 * raise the changing event, assign, then raise the changed event. LoadParent uses the foreign key
 * to fetch the parent through the domain service, so IdNotaFiscalItemEntrada must be set before it
 * is called. CreateMetaDataMaps ties each property to its database column, LxTipoObsFiscoContName
 * turns the byte code into a label from its domain table, and OnSavingChanges resets
 * IndicaNotaFiscalItemSaida to false before every save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Adm.NF.BV.Domains;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	// The publication view declares the entity key as ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT and marks
	// the view IsUpdatable = false; EdmParentEntityName puts this entity under
	// LNF_NOTA_FISCAL_ITEM_ENTRADA.
	[DataContract(IsReference = false, Name = "LnfNotaFiscalItemObsFiscoCont")]
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_PFJ1(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#EMISSOR(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#REDESPACHO(TBC_TRANSPORTADORA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];IsIQueryable[true]")]
	public class LnfNotaFiscalItemObsFiscoCont : Entity
	{
		// Backing fields for the mapped properties; they are read and written only through the
		// property accessors, so change events and validation are not bypassed.
		private Nullable<long> _IdNotaFiscalItemEntrada;
		private long _IdNotaFiscalItemObsFiscoCont;
		private Nullable<bool> _IndicaNotaFiscalItemSaida;
		private Nullable<byte> _LxTipoObsFiscoCont;
		private String _XCampo;
		private String _XTexto;
		// Cached parent entity, filled either by LoadParent or by assigning the
		// LnfNotaFiscalItemEntrada property; it is not kept in step with IdNotaFiscalItemEntrada
		// automatically.
		private LnfNotaFiscalItemEntrada _LnfNotaFiscalItemEntrada;

		// Holds the last label computed by LxTipoObsFiscoContName; the getter rewrites it on every
		// read.
		private string _lxTipoObsFiscoContName;

		// Fetches the parent item with a single search criterion, IdNotaFiscalItemEntrada ==
		// current foreign key; for example a foreign key of 42 yields a search whose Value is 42,
		// and the first matching row becomes LnfNotaFiscalItemEntrada.
		public void LoadParent(NotaFiscalEntradaDomainService context)
		{
			// The domain service takes a list of searches, so the single criterion is wrapped in a
			// list even though only one is built.
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalItemEntrada");
			// Name, Operator and Value expressions together form one comparison; the property name
			// must match the parent's property name exactly for the search to resolve.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Name, "IdNotaFiscalItemEntrada"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalItemEntrada));
			entitySearchList.Add(entitySearch);
			// Serialization happens after the list is complete, because the service receives the
			// search as a string rather than as objects.
			var searchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// FirstOrDefault yields null when nothing matches, so an unmatched key replaces any
			// previously loaded parent with null; the assignment goes through the property setter
			// and raises its change notification.
			this.LnfNotaFiscalItemEntrada = context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(searchXml, "").Select(r => r).FirstOrDefault();
		}

		// Returns a one-element list holding only this instance, as the entity has no child
		// collections to flatten; it is virtual so derived types can add their own entities.
		public virtual List<Object> GetFlatEntities()
		{
			var list = new List<Object> {this};
			return list;
		}

		// Nothing to clear here since the entity holds no detail collections; derived types can
		// override to reset theirs.
		public virtual void ResetDetails()
		{
		}
		[DataMember(Name = "IdNotaFiscalItemEntrada", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
		public Nullable<long> IdNotaFiscalItemEntrada
		{
			get
			{
				return this._IdNotaFiscalItemEntrada;
			}

			set
			{
				// Lifted != on Nullable compares both HasValue and the value, so setting null over
				// null, or 5 over 5, is a no-op that raises no events.
				if ((this._IdNotaFiscalItemEntrada != value))
				{
					// Validation runs on the incoming value before the changing event, so the
					// field is not touched until ValidateProperty returns.
					ValidateProperty("IdNotaFiscalItemEntrada", value);
					RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
					this._IdNotaFiscalItemEntrada = value;
					RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdNotaFiscalItemObsFiscoCont", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Item Obs Fisco Cont", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT")]
		public Int64 IdNotaFiscalItemObsFiscoCont
		{
			get
			{
				return this._IdNotaFiscalItemObsFiscoCont;
			}

			set
			{
				// Equivalent to a != test on a non-nullable long; an equal value skips validation
				// and events.
				if (((this._IdNotaFiscalItemObsFiscoCont == value) == false))
				{
					ValidateProperty("IdNotaFiscalItemObsFiscoCont", value);
					RaiseDataMemberChanging("IdNotaFiscalItemObsFiscoCont");
					this._IdNotaFiscalItemObsFiscoCont = value;
					RaiseDataMemberChanged("IdNotaFiscalItemObsFiscoCont");
				}
			}
		}

		[DataMember(Name = "IndicaNotaFiscalItemSaida", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Indica Nota Fiscal Item Saida", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA")]
		public Nullable<bool> IndicaNotaFiscalItemSaida
		{
			get
			{
				return this._IndicaNotaFiscalItemSaida;
			}

			set
			{
				if ((this._IndicaNotaFiscalItemSaida != value))
				{
					ValidateProperty("IndicaNotaFiscalItemSaida", value);
					RaiseDataMemberChanging("IndicaNotaFiscalItemSaida");
					this._IndicaNotaFiscalItemSaida = value;
					RaiseDataMemberChanged("IndicaNotaFiscalItemSaida");
				}
			}
		}

		[DataMember(Name = "LxTipoObsFiscoCont", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo Fisco Item", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_OBS_FISCO_CONT];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT")]
		public Nullable<byte> LxTipoObsFiscoCont
		{
			get
			{
				return this._LxTipoObsFiscoCont;
			}

			set
			{
				if ((this._LxTipoObsFiscoCont != value))
				{
					ValidateProperty("LxTipoObsFiscoCont", value);
					RaiseDataMemberChanging("LxTipoObsFiscoCont");
					this._LxTipoObsFiscoCont = value;
					RaiseDataMemberChanged("LxTipoObsFiscoCont");
				}
			}
		}
		// Limited to 20 characters by BeltaroStringLength; values longer than that fail validation
		// in the setter.
		[DataMember(Name = "XCampo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "X Campo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO")]
		public String XCampo
		{
			get
			{
				return this._XCampo;
			}

			set
			{
				if ((this._XCampo != value))
				{
					ValidateProperty("XCampo", value);
					RaiseDataMemberChanging("XCampo");
					this._XCampo = value;
					RaiseDataMemberChanged("XCampo");
				}
			}
		}

		// Limited to 60 characters by BeltaroStringLength; values longer than that fail validation
		// in the setter.
		[DataMember(Name = "XTexto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "X Texto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO")]
		public String XTexto
		{
			get
			{
				return this._XTexto;
			}

			set
			{
				if ((this._XTexto != value))
				{
					ValidateProperty("XTexto", value);
					RaiseDataMemberChanging("XTexto");
					this._XTexto = value;
					RaiseDataMemberChanged("XTexto");
				}
			}
		}
		[DataMember(Name = "LnfNotaFiscalItemEntrada", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemObsFiscoCont", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey = true)]
		public LnfNotaFiscalItemEntrada LnfNotaFiscalItemEntrada
		{
			get
			{
				return this._LnfNotaFiscalItemEntrada;
			}

			set
			{
				// Casting both sides to object forces a reference comparison, so only assigning a
				// different instance raises a notification, even if the two instances hold the
				// same data.
				if (((object)this._LnfNotaFiscalItemEntrada != (object)value))
				{
					// Unlike the data properties, this setter skips ValidateProperty and the
					// changing and changed data-member events, and raises only
					// RaisePropertyChanged.
					this._LnfNotaFiscalItemEntrada = value;
					// The notification names this property; the foreign key IdNotaFiscalItemEntrada
					// is not updated here.
					this.RaisePropertyChanged("LnfNotaFiscalItemEntrada");
				}
			}
		}

		// Extends the base metadata list: finds or creates the entry for this entity set, then
		// appends one property map per mapped property, six in all, each with Source as the
		// property name and Target as the column name.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData edmMetaData;
			var edmEntries = base.CreateMetaDataMaps();
			// FirstOrDefault returns null when the base list has no entry for this entity set,
			// which leads to the branch below.
			edmMetaData = edmEntries.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT").FirstOrDefault();
			if (edmMetaData == null)
			{
				// A new entry is built with CheckExistence = false and bound to the generated BM
				// type for the table before it is added, so the property maps below always have an
				// entry to go into.
				edmMetaData = new EdmEntityMetaData(){CheckExistence=false,EdmEntityType=typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT),QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT"};
				edmEntries.Add(edmMetaData);
			}
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO",Source="XCampo",Target="X_CAMPO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT"  });
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO",Source="XTexto",Target="X_TEXTO",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT"  });
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT",Source="LxTipoObsFiscoCont",Target="LX_TIPO_OBS_FISCO_CONT",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT"  });
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA",Source="IndicaNotaFiscalItemSaida",Target="INDICA_NOTA_FISCAL_ITEM_SAIDA",NoUpdatable=false,IsKey=false,IsFK=false,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT"  });
			// The key map is the only one with IsKey = true; it also sets TargetKeyName to empty,
			// as the foreign-key map does.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT",Source="IdNotaFiscalItemObsFiscoCont",Target="ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT",TargetKeyName="",NoUpdatable=false,IsKey=true,IsFK=false,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT"  });
			// The foreign-key map points at the parent's entity set and relation name rather than
			// this one, so the column ID_NOTA_FISCAL_ITEM_ENTRADA is resolved through the parent
			// table.
			edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA",Source="IdNotaFiscalItemEntrada",Target="ID_NOTA_FISCAL_ITEM_ENTRADA",TargetKeyName="",NoUpdatable=false,IsKey=false,IsFK=true,QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA"  });
			return edmEntries;
		}

		// Returns the code-to-label dictionary of the LX_TIPO_OBS_FISCO_CONT domain, keyed by the
		// code's string form; LxTipoObsFiscoContName relies on this key format.
		public Dictionary<string, string> GetLxTipoObsFiscoContValues()
		{
			return LX_TIPO_OBS_FISCO_CONT.GetValues();
		}

		[DataMember(IsRequired = false, Name = "LxTipoObsFiscoContName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Tipo Fisco Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxTipoObsFiscoContName
		{
			get
			{
				// Boxing a Nullable<byte> with no value produces a null reference, so this branch
				// catches an unset code and returns an empty label without consulting the
				// dictionary.
				if(((object)LxTipoObsFiscoCont).IsNull())
				{
					this._lxTipoObsFiscoContName = String.Empty;
					return this._lxTipoObsFiscoContName;
				}
				// The key is the decimal text of the byte; for example a code of 3 becomes "3",
				// and if the dictionary has no "3" entry the label falls back to an empty string
				// instead of throwing.
				var key = LxTipoObsFiscoCont.ToString();
				var values = GetLxTipoObsFiscoContValues();
				var val = values.ContainsKey(key) ? values[key] : string.Empty;

				// Either way the field ends up equal to val, so the getter always returns the
				// label for the current code.
				if(val != this._lxTipoObsFiscoContName)
					this._lxTipoObsFiscoContName = val;

				return this._lxTipoObsFiscoContName;
			}
			set
			{
				// A value stored here lasts only until the next read, because the getter
				// recomputes the label from LxTipoObsFiscoCont.
				this._lxTipoObsFiscoContName = value;
			}
		}

		// Called before the entity is saved; for every change operation it sets
		// IndicaNotaFiscalItemSaida to false through the property setter, so validation and change
		// events fire when the flag was true or null, and nothing fires when it was already false.
		public void OnSavingChanges(NotaFiscalEntradaDomainService context, ChangeOperation changeOperation)
		{
			this.IndicaNotaFiscalItemSaida = false;
		}
	}
}

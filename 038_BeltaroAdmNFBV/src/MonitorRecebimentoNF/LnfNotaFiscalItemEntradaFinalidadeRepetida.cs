/*
 * Holds one row of a view that is published as not updatable and is keyed by a generated Guid,
 * carrying CFOP, fiscal item, operation finality and pending-status values for a parent
 * LnfNotaFiscalEntrada. Each data property validates and raises changing and changed notifications
 * only when its value actually differs. LoadParent uses IdNotaFiscalEntrada to fetch the parent
 * through the domain service, and CreateMetaDataMaps maps that same id to the
 * LNF_NOTA_FISCAL_ENTRADA key column. LxPendenciaFinalidadeCFOPName turns the numeric pending code
 * into a label through a domain dictionary. The static lookup handler builds the query behind the
 * CFOP lookup fields, limited to CFOPs that occur in more than one LCF_CFOP_OPERACAO_ENTRADA row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.Framework.BV;


namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
	/// <summary>
	/// Description: LnfNotaFiscalItemEntradaFinalidadeRepetida.
	/// </summary>
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Duplicidade de Finalidade da Operação por CFOP];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LCF_OPERACAO_FINALIDADE.LNF_NOTA_FISCAL_ENTRADA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA];EntityRelations[LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[false]")]
		[DataContract(IsReference = false,  Name="LnfNotaFiscalItemEntradaFinalidadeRepetida")]
		[BeltaroPublicationView(PrimaryKeys = "LnfNotaFiscalItemEntradaFinalidadeRepetida.EntityUniqueKey", EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", IsUpdatable = false)]
		public partial class LnfNotaFiscalItemEntradaFinalidadeRepetida : Entity
		{
              // Starts as "N", and ResetChangeState writes the same "N" back, so a fresh instance
              // and a reset one report the same ChangeState.
              private string _changeState = "N";
			#region Partial Methods
            
			// Replaces LnfNotaFiscalEntrada with the invoice whose id equals this row's
			// IdNotaFiscalEntrada, so that id must be set before the call; when the service
			// returns no match the parent becomes null.
			public void LoadParent(MonitorRecebimentoNFDomainService context)
			{
	// The domain service takes its filter as a string, so a list of EntitySearch objects is built
	// first and serialized below.
	var filters = new List<EntitySearch>();
				EntitySearch entitySearch;
			
				// One search on entity "LnfNotaFiscalEntrada" made of three expressions in order:
				// the field, the operator and the value, which together read as
				// IdNotaFiscalEntrada == current id.
				entitySearch = new EntitySearch("LnfNotaFiscalEntrada");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalEntrada"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operacao, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalEntrada));
				filters.Add(entitySearch);
			
	// Serializing the list turns the filter into the string form the service method expects.
	var filter = SerializationManager<List<EntitySearch>>.ObjectToString(filters);
				// FirstOrDefault keeps at most one result and yields null on an empty result, and
				// assigning it through the property raises PropertyChanged only if the parent
				// reference changes.
				LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(filter, "").Select(r => r).FirstOrDefault();


			}

			// Returns a new list holding just this instance, because the class has no child
			// entities to flatten.
			public virtual List<Object> GetFlatEntities()
			{
    			var list = new List<Object>() { this };
				return list;
			}
			// The body is empty, so a call leaves every field and the parent reference as they
			// are.
			public virtual void ResetDetails()
			{
			}

			
			// Sets the tracking marker directly through the property, which raises no
			// notification.
			public virtual void ResetChangeState()
			{ 
				ChangeState = "N";
			}
			#endregion

			#region Primitive Properties	
			
			string  _CodCfopFinalidade;
			
			
			/// <summary>
			/// Gets or Sets CodCfopFinalidade Data
			/// </summary>
			[DataMember(Name = "CodCfopFinalidade", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "CFOP", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfCfopOperacaoEntrada];LookUpTitle[Seleção de (CFOP)];LookUpQuery[executeLookUpLcfCfopOperacaoEntrada];LookUpFinalize[finalizeLookUpLcfCfopOperacaoEntrada];LookUpDisplayColumns[{\"CodCfopFinalidade\" : \"CFOP\", \"IdOperacaoFinalidadeCFOP\" : \"Código\", \"DescOperacaoFinalidadeCFOP\" : \"Finalidade da Operação\"}];LookUpColumns[{\"CodCfopFinalidade\" : true, \"IdOperacaoFinalidadeCFOP\" : true, \"DescOperacaoFinalidadeCFOP\" : true}];FilterDataKey[null];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCfopFinalidade#false##100##CFOP#0#true##::LookUpLcfCfopOperacaoEntrada##false#false##LCF_CFOP_OPERACAO_ENTRADA#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#IQueryable#CodCfopFinalidade[CodCfopFinalidade]##true#false", EdmKey = "null")]
			public string CodCfopFinalidade
			{
				get
				{
					return this._CodCfopFinalidade;
				}

				set
				{
					// The inequality check skips validation and both notifications when the same
					// string is assigned again; for example, setting "5102" twice raises events
					// only on the first set.
					if (this._CodCfopFinalidade != value)
					{
						// Validation runs before the changing notification and the assignment, and
						// the changing notification fires while the field still holds the old
						// value, so handlers of the two events see old and new value respectively.
						this.ValidateProperty("CodCfopFinalidade", value);
						this.RaiseDataMemberChanging("CodCfopFinalidade");
						this._CodCfopFinalidade = value;
						this.RaiseDataMemberChanged("CodCfopFinalidade");
					}
				}
			}
			
			string  _CodItemFiscalOpFin;
			
			
			/// <summary>
			/// Gets or Sets CodItemFiscalOpFin Data
			/// </summary>
			[DataMember(Name = "CodItemFiscalOpFin", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Código do Item Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
			public string CodItemFiscalOpFin
			{
				get
				{
					return this._CodItemFiscalOpFin;
				}

				set
				{
					// Same pattern as CodCfopFinalidade: strings compare by content, so assigning
					// an equal string from another source raises no events.
					if (this._CodItemFiscalOpFin != value)
					{
						this.ValidateProperty("CodItemFiscalOpFin", value);
						this.RaiseDataMemberChanging("CodItemFiscalOpFin");
						this._CodItemFiscalOpFin = value;
						this.RaiseDataMemberChanged("CodItemFiscalOpFin");
					}
				}
			}
			
			string  _DescItemFiscalOpFin;
			
			
			/// <summary>
			/// Gets or Sets DescItemFiscalOpFin Data
			/// </summary>
			[DataMember(Name = "DescItemFiscalOpFin", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Item Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
			public string DescItemFiscalOpFin
			{
				get
				{
					return this._DescItemFiscalOpFin;
				}

				set
				{
					// Assigning null over null compares equal and raises nothing, while null to
					// empty string counts as a change.
					if (this._DescItemFiscalOpFin != value)
					{
						this.ValidateProperty("DescItemFiscalOpFin", value);
						this.RaiseDataMemberChanging("DescItemFiscalOpFin");
						this._DescItemFiscalOpFin = value;
						this.RaiseDataMemberChanged("DescItemFiscalOpFin");
					}
				}
			}
			
			string  _DescOperacaoFinalidadeCFOP;
			
			
			/// <summary>
			/// Gets or Sets DescOperacaoFinalidadeCFOP Data
			/// </summary>
			[DataMember(Name = "DescOperacaoFinalidadeCFOP", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Finalidade da Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfCfopOperacaoEntrada];LookUpTitle[Seleção de (Finalidade da Operação)];LookUpQuery[executeLookUpLcfCfopOperacaoEntrada];LookUpFinalize[finalizeLookUpLcfCfopOperacaoEntrada];LookUpDisplayColumns[{\"CodCfopFinalidade\" : \"CFOP\", \"IdOperacaoFinalidadeCFOP\" : \"Código\", \"DescOperacaoFinalidadeCFOP\" : \"Finalidade da Operação\"}];LookUpColumns[{\"CodCfopFinalidade\" : true, \"IdOperacaoFinalidadeCFOP\" : true, \"DescOperacaoFinalidadeCFOP\" : true}];FilterDataKey[null];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacaoFinalidadeCFOP#false##600##Finalidade da Operação#2#true##::LookUpLcfCfopOperacaoEntrada##false#false##LCF_CFOP_OPERACAO_ENTRADA#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#IQueryable#CodCfopFinalidade[CodCfopFinalidade]##true#false", EdmKey = "null")]
			public string DescOperacaoFinalidadeCFOP
			{
				get
				{
					return this._DescOperacaoFinalidadeCFOP;
				}

				set
				{
					// Filled by the CFOP lookup together with CodCfopFinalidade and
					// IdOperacaoFinalidadeCFOP, each of which goes through its own setter and
					// raises its own notifications.
					if (this._DescOperacaoFinalidadeCFOP != value)
					{
						this.ValidateProperty("DescOperacaoFinalidadeCFOP", value);
						this.RaiseDataMemberChanging("DescOperacaoFinalidadeCFOP");
						this._DescOperacaoFinalidadeCFOP = value;
						this.RaiseDataMemberChanged("DescOperacaoFinalidadeCFOP");
					}
				}
			}
			
			long ? _IdNotaEntradaItemOpFin;
			
			
			/// <summary>
			/// Gets or Sets IdNotaEntradaItemOpFin Data
			/// </summary>
			[DataMember(Name = "IdNotaEntradaItemOpFin", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Id do item da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
			public long ? IdNotaEntradaItemOpFin
			{
				get
				{
					return this._IdNotaEntradaItemOpFin;
				}

				set
				{
					// Lifted comparison on long?: null versus null counts as equal and raises
					// nothing, while null versus 0 counts as a change.
					if (this._IdNotaEntradaItemOpFin != value)
					{
						this.ValidateProperty("IdNotaEntradaItemOpFin", value);
						this.RaiseDataMemberChanging("IdNotaEntradaItemOpFin");
						this._IdNotaEntradaItemOpFin = value;
						this.RaiseDataMemberChanged("IdNotaEntradaItemOpFin");
					}
				}
			}
			
			// Non-nullable and marked IsRequired, so an unset row carries 0; this value feeds the
			// LoadParent filter, the parent association and the metadata key map.
			long _IdNotaFiscalEntrada;
			
			
			/// <summary>
			/// Gets or Sets IdNotaFiscalEntrada Data
			/// </summary>
			[DataMember(IsRequired = true, Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
			public long IdNotaFiscalEntrada
			{
				get
				{
					return this._IdNotaFiscalEntrada;
				}

				set
				{
					// Changing this id does not reload or clear LnfNotaFiscalEntrada; LoadParent
					// must be called again to bring the parent in line.
					if (this._IdNotaFiscalEntrada != value)
					{
						this.ValidateProperty("IdNotaFiscalEntrada", value);
						this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
						this._IdNotaFiscalEntrada = value;
						this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
					}
				}
			}
			
			int ? _IdOperacaoFinalidadeCFOP;
			
			
			/// <summary>
			/// Gets or Sets IdOperacaoFinalidadeCFOP Data
			/// </summary>
			[DataMember(Name = "IdOperacaoFinalidadeCFOP", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Código da Finalidade da Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfCfopOperacaoEntrada];LookUpTitle[Seleção de (Código da Finalidade da Operação)];LookUpQuery[executeLookUpLcfCfopOperacaoEntrada];LookUpFinalize[finalizeLookUpLcfCfopOperacaoEntrada];LookUpDisplayColumns[{\"CodCfopFinalidade\" : \"CFOP\", \"IdOperacaoFinalidadeCFOP\" : \"Código\", \"DescOperacaoFinalidadeCFOP\" : \"Finalidade da Operação\"}];LookUpColumns[{\"CodCfopFinalidade\" : true, \"IdOperacaoFinalidadeCFOP\" : true, \"DescOperacaoFinalidadeCFOP\" : true}];FilterDataKey[null];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoFinalidadeCFOP#true##12:0##Código#1#true##::LookUpLcfCfopOperacaoEntrada##false#false##LCF_CFOP_OPERACAO_ENTRADA#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#IQueryable#CodCfopFinalidade[CodCfopFinalidade]##true#false", EdmKey = "null")]
			public int ? IdOperacaoFinalidadeCFOP
			{
				get
				{
					return this._IdOperacaoFinalidadeCFOP;
				}

				set
				{
					// Lifted comparison on int?, so moving between null and a number raises the
					// events and null to null does not.
					if (this._IdOperacaoFinalidadeCFOP != value)
					{
						this.ValidateProperty("IdOperacaoFinalidadeCFOP", value);
						this.RaiseDataMemberChanging("IdOperacaoFinalidadeCFOP");
						this._IdOperacaoFinalidadeCFOP = value;
						this.RaiseDataMemberChanged("IdOperacaoFinalidadeCFOP");
					}
				}
			}
			
			short ? _LxPendenciaFinalidadeCFOP;
			
			
			/// <summary>
			/// Gets or Sets LxPendenciaFinalidadeCFOP Data
			/// </summary>
			[DataMember(Name = "LxPendenciaFinalidadeCFOP", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Pendência", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvPendenciaNotaEntrada];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "null")]
			public short ? LxPendenciaFinalidadeCFOP
			{
				get
				{
					return this._LxPendenciaFinalidadeCFOP;
				}

				set
				{
					// Any change here also changes what LxPendenciaFinalidadeCFOPName returns, but
					// no notification is raised for that derived property.
					if (this._LxPendenciaFinalidadeCFOP != value)
					{
						this.ValidateProperty("LxPendenciaFinalidadeCFOP", value);
						this.RaiseDataMemberChanging("LxPendenciaFinalidadeCFOP");
						this._LxPendenciaFinalidadeCFOP = value;
						this.RaiseDataMemberChanged("LxPendenciaFinalidadeCFOP");
					}
				}
			}
			
			// Backing field of the view's primary key; it stays unset until the first read or an
			// explicit set.
			Guid _entityUniqueKey;
			
			
			/// <summary>
			/// Gets or Sets EntityUniqueKey Data
			/// </summary>
			[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Key]
			public Guid EntityUniqueKey
			{
				get
				{
				  // Reading the key when IsNullOrEmpty reports it unset creates and stores a new
				  // Guid without validation or notification, so the first read fixes the key and
				  // later reads return the same value.
				  if (_entityUniqueKey.IsNullOrEmpty())
				    _entityUniqueKey = Guid.NewGuid();
					return this._entityUniqueKey;
				}

				set
				{
					// An explicit set replaces a generated key and goes through the usual
					// validation and notifications.
					if (this._entityUniqueKey != value)
					{
						this.ValidateProperty("EntityUniqueKey", value);
						this.RaiseDataMemberChanging("EntityUniqueKey");
						this._entityUniqueKey = value;
						this.RaiseDataMemberChanged("EntityUniqueKey");
					}
				}
			}

        /// <summary>
        /// Gets or Sets Fake Data Member DataContractAttribute.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            // Unlike the data properties, ChangeState has no equality check, validation or
            // notification; it simply reads and writes _changeState.
            get
            {
                return _changeState;
            }
            set
            {
                _changeState = value;
            }
        }
       #endregion

		
		#region Parent Properties
      	// Reference to the parent invoice, populated by LoadParent or by whatever assigns the
      	// property.
      	LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;
      	
      	
      	/// <summary>
      	/// Gets or sets LnfNotaFiscalEntrada.
      	/// </summary>
      	[DataMember(Name = "LnfNotaFiscalEntrada", EmitDefaultValue = true)]
      	[XmlAttribute]
      	[Include]
      	[Display(AutoGenerateField = false)]
      	[XmlIgnore]
      	[SoapIgnore]
      	[Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaFinalidadeRepetida", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = true)]
      	public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
      	{
      		get
      		{
      			return this._LnfNotaFiscalEntrada;
      		}
      		set
      		{
      			// Reference comparison: assigning the same instance raises nothing, while
      			// assigning an equal but distinct instance raises PropertyChanged.
      			if (this._LnfNotaFiscalEntrada != value)
      			{
      				// Unlike the data properties, the parent setter runs no validation and raises
      				// only PropertyChanged, not the data member changing and changed pair.
      				this._LnfNotaFiscalEntrada = value;
      				// The notification names this property.
      				this.RaisePropertyChanged("LnfNotaFiscalEntrada");
      			}
      		}
      	}

			#endregion
			

          // Extends the base metadata list so that IdNotaFiscalEntrada is known as the key column
          // ID_NOTA_FISCAL_ENTRADA of the LNF_NOTA_FISCAL_ENTRADA entity set.
          public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var list = base.CreateMetaDataMaps();

			// Looks for an entry already registered for the qualified set name, so a base entry
			// for the same set is reused rather than duplicated.
			var LNF_NOTA_FISCAL_ENTRADAMap = list.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA").FirstOrDefault(); ;

			// When no entry exists, one is created with CheckExistence false for the
			// LNF_NOTA_FISCAL_ENTRADA type and added to the list before its property map is
			// filled.
			if (LNF_NOTA_FISCAL_ENTRADAMap == null)
			{
				LNF_NOTA_FISCAL_ENTRADAMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA" };
				list.Add(LNF_NOTA_FISCAL_ENTRADAMap);
			}
			// The property map is appended whether the entry was found or newly created; Source
			// names the property on this class and Target the column, flagged as key and not
			// foreign key.
			LNF_NOTA_FISCAL_ENTRADAMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName= "LNF_NOTA_FISCAL_ENTRADA"});
              
            return list;
		}

		#region "LxPendenciaFinalidadeCFOP Value Domains"
        // Keys of the returned dictionary are the codes as strings, which is why the name getter
        // converts the short value with ToString before looking it up.
        public Dictionary<string, string> GetLxPendenciaFinalidadeCFOPValues()
        {
            return Adm.NF.BV.Domains.dmvPendenciaNotaEntrada.GetValues();
        } 
		#endregion

						/// <summary>
		/// Gets or sets LxPendenciaFinalidadeCFOPName.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxPendenciaFinalidadeCFOPName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Pendência", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxPendenciaFinalidadeCFOPName
		{
			// Recomputes the label on every read from LxPendenciaFinalidadeCFOP, so a value
			// written through the setter is replaced on the next read.
			get
			{
				// A null pending code yields an empty label rather than a lookup.
				if (this.LxPendenciaFinalidadeCFOP.IsNull())
				{
					this._lxPendenciaFinalidadeCFOPName = string.Empty;
				}
				else
				{
					// For example, a code of 2 becomes the key "2"; if the dictionary holds "2",
					// its label is returned, otherwise the result is an empty string.
					var value = this.LxPendenciaFinalidadeCFOP.ToString();
					var values = this.GetLxPendenciaFinalidadeCFOPValues();
					string _tempName = values.ContainsKey(value) ? values[value] : string.Empty;
					// The field is written only when the computed label differs; either way the
					// getter returns the freshly computed value.
					if (this._lxPendenciaFinalidadeCFOPName != _tempName)
						this._lxPendenciaFinalidadeCFOPName = _tempName;
				}

				return this._lxPendenciaFinalidadeCFOPName;
			}

			set
			{
				this._lxPendenciaFinalidadeCFOPName = value;
			}
		}
		string _lxPendenciaFinalidadeCFOPName;

		
		// Replaces searchDefinition with a deferred query for the CFOP lookup; entitySearch must
		// not be null, since its Expressions collection is read unconditionally.
		public static void OnLookingUpLookUpLcfCfopOperacaoEntrada(ref IQueryable<LookUpLcfCfopOperacaoEntrada> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			string filter = string.Empty;
			var objParam = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			// Only a search with expressions is translated; its field names are first swapped for
			// their filter data keys on LookUpLcfCfopOperacaoEntrada, then turned into a filter
			// text with parameters that uses the alias "it".
			if (entitySearch.Expressions.Count > 0)
			{
				var _filters = new List<EntitySearch>();
				_filters.Add(entitySearch);
				var _validFilters = EntitySearch.ReplaceFieldToFilterDataKey(_filters, typeof(LookUpLcfCfopOperacaoEntrada), true);
				
				Data.DbContextExtensions.GetEntityQueryExpression(_validFilters, ref filter, objParam, "", "it", 0);
			}
			// With no expressions, or when the translation leaves the text empty, the filter
			// "true" keeps every row.
			if (filter.IsNullOrEmpty()) filter = "true";

			// The returned query is built on this context and runs only when the caller enumerates
			// it.
			var efContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo();

			// Runs at once: groups every LCF_CFOP_OPERACAO_ENTRADA row by ID_CFOP and keeps the
			// ids with more than one row, regardless of the user filter; for example rows with
			// ID_CFOP 10, 10 and 20 give [10].
			var listaCFOPs = (from op in efContext.LCF_CFOP_OPERACAO_ENTRADA 
				group new {Id = op.ID_CFOP_OPERACAO_ENTRADA, op.ID_CFOP} 
				by op.ID_CFOP 
				into g
				where g.Count() > 1 
				select g.Key).
				ToList();

			// Applies the filter text and its parameters, inner-joins each entry row to
			// LCF_CODIGO_FISCAL_OPERACAO on ID_CFOP, and keeps only pairs whose ID_CFOP is in the
			// repeated list. Each surviving row becomes one lookup item, so a CFOP with two
			// finalities yields two items that share CodCfopFinalidade and differ in
			// IdOperacaoFinalidadeCFOP and DescOperacaoFinalidadeCFOP.
			searchDefinition = efContext.LCF_CFOP_OPERACAO_ENTRADA
				.Where(filter, objParam.ToArray())
				.Join(
					efContext.LCF_CODIGO_FISCAL_OPERACAO,
					operacaoEntrada => operacaoEntrada.ID_CFOP,
					operacao => operacao.ID_CFOP,
					(operacaoEntrada, operacao) => new 
					{
						operacaoEntrada = operacaoEntrada, operacao = operacao
					})
				.Where(par => listaCFOPs.Contains(par.operacaoEntrada.ID_CFOP))
				.Select(par => new LookUpLcfCfopOperacaoEntrada()
				{
					CodCfopFinalidade =
						par.operacao.COD_CFOP,
					IdOperacaoFinalidadeCFOP =
						par.operacaoEntrada.ID_OPERACAO_FINALIDADE,
					DescOperacaoFinalidadeCFOP =
						par.operacaoEntrada.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE
				});
		}
	}


	
}

/*
 * Defines a data entity for one log row, holding a date, a text, its own integer key and two
 * optional long references to a parent record and to an item record. Each mapped property setter
 * skips equal values and otherwise validates, raises a changing notice, stores the value and
 * raises a changed notice. LoadParent fills the parent navigation property by sending a serialized
 * search on IdNotaFiscalEntrada to the domain service. CreateMetaDataMaps ties each property to a
 * column of the LNF_NOTA_FISCAL_LOG entity set, and ChangeState is a plain string flag that starts
 * as "N".
 */
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
	#region Using

	using Beltaro.Data;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;

	#endregion

	#region Class LnfNotaFiscalLog

	// The primary key named in the publication view attribute is the same column the
	// ID_LNF_NOTA_FISCAL_LOG map entry marks with IsKey, and the view is declared not updatable.
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_LOG.ID_LNF_NOTA_FISCAL_LOG", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Log da Nota Fiscal];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLnfNotaFiscalLog];ReadOnly[false];Entities[LNF_NOTA_FISCAL_LOG:IdLnfNotaFiscalLog];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_LOG_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_LOG];EntityRelations[LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LnfNotaFiscalLog")]
	public class LnfNotaFiscalLog : Entity
	{
		#region Private fields

		// Nullable, so a row with no date keeps null rather than DateTime.MinValue.
		private DateTime? _DataLog;
		// Holds 0 on a new instance until a key is assigned; TemporaryIdLnfNotaFiscalLog copies
		// from this field when its own value is read as empty.
		private int _IdLnfNotaFiscalLog;
		// Foreign key to the parent record; LoadParent uses it as the single search value, and
		// assigning the parent object does not change it.
		private long? _IdNotaFiscalEntrada;
		private long? _IdNotaFiscalItemEntrada;
		private string _Log;
		// Backing field for the temporary key; written directly by its setter and seeded lazily by
		// its getter.
		private int _TemporaryIdLnfNotaFiscalLog;
		// Cached parent object; null until LoadParent finds a match or a caller assigns one.
		private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;
		#endregion

		#region Public methods

        // Fetches the parent by its key and replaces the cached parent with the first match, or
        // with null when none is found.
        public void LoadParent(MonitorRecebimentoNFDomainService context)
        {
            List<EntitySearch> sEntitySearch = new List<EntitySearch>();

            // One search entry made of three expressions in property, condition, value order,
            // which together state IdNotaFiscalEntrada == current value.
            var sfilterLnfNotaFiscalEntrada = new EntitySearch("LnfNotaFiscalEntrada");
            sfilterLnfNotaFiscalEntrada.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalEntrada"));
            sfilterLnfNotaFiscalEntrada.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
            sfilterLnfNotaFiscalEntrada.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalEntrada));
            sEntitySearch.Add(sfilterLnfNotaFiscalEntrada);

            // The list is turned into a string because the domain service method takes the search
            // as a string.
            string sEntitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(sEntitySearch);
            // The Select is an identity projection; FirstOrDefault keeps only the first result, so
            // any earlier parent is overwritten, with null when nothing matches.
            this.LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(sEntitySearchString, "").Select(i => i).FirstOrDefault();
        }
        // Returns a new list holding only this instance; neither the parent nor any other object
        // is added.
        public virtual List<object> GetFlatEntities()
        {
            List<object> retorno = new List<object>
            {
                this
            };

            return retorno;
        }

        // Intentionally empty, since this entity holds no child collections to clear.
        public virtual void ResetDetails()
        {
        }

        // Puts the flag back to "N", the same value the field starts with.
        public virtual void ResetChangeState()
        {
            ChangeState = "N";
        }
        #endregion

        #region Public Properties

		/// <summary>
		/// Data do Log
		/// <para>Display Rule: N/A</para>
		/// <para>Is Not Null: NO</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DataLog", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data do Log", Description="", Order=1, AutoGenerateField=true, GroupName = "")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Descending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_LOG.DATA_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_LOG.DATA_LOG")]
		public System.DateTime? DataLog
		{
			get
			{
				return _DataLog;
			}
			// Same sequence as every mapped property: equal values return early, and otherwise
			// validation, changing notice, write and changed notice run in that order.
			set
			{
				// Lifted comparison on DateTime?, so null to null counts as equal and raises
				// nothing, while null to a date does raise.
				if (_DataLog != value)
				{
					// Validation runs before the field is written, so if it throws, the old value
					// stays and no notice is raised.
					ValidateProperty("DataLog", value);
					RaiseDataMemberChanging("DataLog");
					_DataLog = value;
					RaiseDataMemberChanged("DataLog");
				}
			}
		}

		/// <summary>
		/// IdLnfNotaFiscalLog
		/// <para>Display Rule: N/A</para>
		/// <para>Is Not Null: YES</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLnfNotaFiscalLog", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Lnf Nota Fiscal Log", Description="", Order=2, AutoGenerateField=true, GroupName = "")]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_LOG.ID_LNF_NOTA_FISCAL_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_LOG.ID_LNF_NOTA_FISCAL_LOG")]
		public int IdLnfNotaFiscalLog
		{
			get
			{
				return _IdLnfNotaFiscalLog;
			}
			// The key setter follows the same pattern; changing it after
			// TemporaryIdLnfNotaFiscalLog was seeded does not update that copy.
			set
			{
				if (_IdLnfNotaFiscalLog != value)
				{
					ValidateProperty("IdLnfNotaFiscalLog", value);
					RaiseDataMemberChanging("IdLnfNotaFiscalLog");
					_IdLnfNotaFiscalLog = value;
					RaiseDataMemberChanged("IdLnfNotaFiscalLog");
				}
			}
		}

		/// <summary>
		/// IdNotaFiscalEntrada
		/// <para>Display Rule: N/A</para>
		/// <para>Is Not Null: NO</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdNotaFiscalEntrada", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=12, AutoGenerateField=true, GroupName = "")]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_LOG.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_LOG.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
		public long? IdNotaFiscalEntrada
		{
			get
			{
				return _IdNotaFiscalEntrada;
			}
			set
			{
				// Nullable long comparison: setting 5 when 5 is stored, or null when null is
				// stored, returns without validation or notices.
				if (_IdNotaFiscalEntrada != value)
				{
					ValidateProperty("IdNotaFiscalEntrada", value);
					RaiseDataMemberChanging("IdNotaFiscalEntrada");
					_IdNotaFiscalEntrada = value;
					RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}

		/// <summary>
		/// IdNotaFiscalItemEntrada
		/// <para>Display Rule: N/A</para>
		/// <para>Is Not Null: NO</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdNotaFiscalItemEntrada", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Nota Fiscal Item Entrada", Description="", Order=8, AutoGenerateField=true, GroupName = "")]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_LOG.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_LOG.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
		public long? IdNotaFiscalItemEntrada
		{
			get
			{
				return _IdNotaFiscalItemEntrada;
			}
			set
			{
				// Same equality-gated pattern; this reference has no navigation property or loader
				// here, only its mapping entry.
				if (_IdNotaFiscalItemEntrada != value)
				{
					ValidateProperty("IdNotaFiscalItemEntrada", value);
					RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
					_IdNotaFiscalItemEntrada = value;
					RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
				}
			}
		}

		/// <summary>
		/// Log
		/// <para>Display Rule: N/A</para>
		/// <para>Is Not Null: NO</para>
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Log", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Log", Description="", Order=3, AutoGenerateField=true, GroupName = "")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_LOG.LOG];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_LOG.LOG")]
		public string Log
		{
			get
			{
				return _Log;
			}
			set
			{
				// String inequality compares contents, so assigning an equal text held in another
				// instance raises no notices.
				if (_Log != value)
				{
					ValidateProperty("Log", value);
					RaiseDataMemberChanging("Log");
					_Log = value;
					RaiseDataMemberChanged("Log");
				}
			}
		}

		/// <summary>
		/// TemporaryIdLnfNotaFiscalLog
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdLnfNotaFiscalLog", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Lnf Nota Fiscal Log (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName = "")]
		public int TemporaryIdLnfNotaFiscalLog
		{
			get
			{
				// When the extension reports the temporary key as empty, it is filled from the
				// real key on this read; for example a row with key 42 and an unset temporary key
				// returns 42 and keeps it.
				if (_TemporaryIdLnfNotaFiscalLog.IsNullOrEmpty())
                    _TemporaryIdLnfNotaFiscalLog = _IdLnfNotaFiscalLog;
				return _TemporaryIdLnfNotaFiscalLog;
			}
			set
			{
				// Unlike the mapped properties, this setter skips validation and raises no change
				// notices.
				if (_TemporaryIdLnfNotaFiscalLog != value)
					_TemporaryIdLnfNotaFiscalLog = value;
			}
		}

		#endregion

		#region Public Properties Entity
		/// <summary>
		/// LnfNotaFiscalEntrada
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="LnfNotaFiscalEntrada", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[AssociationAttribute("FK_LnfNotaFiscalEntrada_LnfNotaFiscalLog", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey=true)]
		public Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada LnfNotaFiscalEntrada
		{
			get
			{
				return this._LnfNotaFiscalEntrada;
			}
			// Raises RaisePropertyChanged rather than the data-member changing and changed pair,
			// and leaves IdNotaFiscalEntrada as it was.
			set
			{
				if (_LnfNotaFiscalEntrada != value)
				{
					this._LnfNotaFiscalEntrada = value;
					RaisePropertyChanged("LnfNotaFiscalEntrada");
				} 
			}
		}

		#endregion

		#region Mapping Source/Target
		// Extends the base metadata list with this entity's column mappings and returns that same
		// list.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();
			// Looks for an existing map for the entity set by its qualified name; FirstOrDefault
			// yields null when the base list has none.
			EdmEntityMetaData edmendMap = mapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_LOG").FirstOrDefault();
			if (edmendMap == null)
			{
				// Builds a map for the BM LNF_NOTA_FISCAL_LOG type with CheckExistence set to
				// false and appends it, so the property entries below always have a map to go
				// into.
				edmendMap = new EdmEntityMetaData{CheckExistence = false, 
                                                  EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_LOG), 
                                                  QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_LOG"};
				mapList.Add(edmendMap);
			}
			// Each EdmKey here is the same string as the BeltaroPublicationField EdmKey on the
			// matching property. Renaming one side without the other leaves the two disagreeing.
			edmendMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LNF_NOTA_FISCAL_LOG.LOG", 
                                                                  Source = "Log", 
                                                                  Target = "LOG", 
                                                                  NoUpdatable = false, 
                                                                  IsKey = false, 
                                                                  IsFK = false, 
                                                                  QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_LOG", 
                                                                  RelationPropertyName = "LNF_NOTA_FISCAL_LOG"});
			// Each entry pairs a property name (Source) with a column name (Target); every call
			// adds these five entries to whichever map was found or created.
			edmendMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LNF_NOTA_FISCAL_LOG.DATA_LOG", 
                                                                  Source = "DataLog", 
                                                                  Target = "DATA_LOG", 
                                                                  NoUpdatable = false, 
                                                                  IsKey = false, 
                                                                  IsFK = false, 
                                                                  QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_LOG", 
                                                                  RelationPropertyName = "LNF_NOTA_FISCAL_LOG"});
			// The only entry marked IsKey, which matches the Key attribute on IdLnfNotaFiscalLog.
			edmendMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LNF_NOTA_FISCAL_LOG.ID_LNF_NOTA_FISCAL_LOG", 
                                                                  Source = "IdLnfNotaFiscalLog", 
                                                                  Target = "ID_LNF_NOTA_FISCAL_LOG", 
                                                                  TargetKeyName = "",
                                                                  NoUpdatable = false, 
                                                                  IsKey = true, 
                                                                  IsFK = false, 
                                                                  QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_LOG", 
                                                                  RelationPropertyName = "LNF_NOTA_FISCAL_LOG"});
			// Foreign key entries carry the related entity set and relation name instead of
			// LNF_NOTA_FISCAL_LOG, so the key path in EdmKey passes through the related table.
			edmendMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LNF_NOTA_FISCAL_LOG.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", 
                                                                  Source = "IdNotaFiscalEntrada", 
                                                                  Target = "ID_NOTA_FISCAL_ENTRADA", 
                                                                  TargetKeyName = "",
                                                                  NoUpdatable = false, 
                                                                  IsKey = false, 
                                                                  IsFK = true, 
                                                                  QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", 
                                                                  RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA"});
			// Second foreign key entry, built the same way and pointing to the item entity set.
			edmendMap.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LNF_NOTA_FISCAL_LOG.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", 
                                                                  Source = "IdNotaFiscalItemEntrada", 
                                                                  Target = "ID_NOTA_FISCAL_ITEM_ENTRADA", 
                                                                  TargetKeyName = "",
                                                                  NoUpdatable = false, 
                                                                  IsKey = false, 
                                                                  IsFK = true, 
                                                                  QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", 
                                                                  RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"});
			// The list returned holds the base entries plus any map added above.
			return mapList;
		}

		// Serialized flag with no validation or notices; only ResetChangeState in this class
		// writes it, setting "N".
		[DataMember]
		public string ChangeState
		{
			get
			{
				return _changeState;
			}
			set
			{
				_changeState = value;
			}
		}
		// Starts as "N" on each new instance, the same value ResetChangeState restores.
		string _changeState = "N";
		#endregion
	}
	#endregion
}

/*
 * Adds monetary properties, column-mapping metadata and code-to-text lookups to the item-tax
 * entity class. Each monetary setter runs the same sequence: return if the value is unchanged,
 * validate it, raise a changing notification, store it, raise a changed notification.
 * CreateMetaDataMaps takes the list built by the base class. It reuses or creates the entry for
 * the LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO set and appends one property map per mapped column. The
 * *Name properties turn a code held elsewhere in the class into a string and look it up in a
 * domain dictionary, giving an empty string when the code is null or has no entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalItemSaidaImpostoParentComposition : Entity
    {
        #region Propriedades
        /// <summary>
        /// Nullable amount serialized under its own name as an XML attribute. Its publication
        /// EdmKey names a column of LNF_NOTA_FISCAL_SAIDA, and its filter key reaches that column
        /// through LNF_NOTA_FISCAL_ITEM_SAIDA. So the value belongs to a column of another table,
        /// not to a column of this entity's own set.
        /// </summary>
        [DataMember(Name="ValorImpostoAgregado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Imposto Agregado", Description="", Order=28, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO")]
		public  Nullable<decimal> ValorImpostoAgregado {
					get
            {
            	return _ValorImpostoAgregado;
            }
            set
            {
                // Lifted Nullable comparison: null to 0 counts as a change and proceeds, null to
                // null does not. Setting 2.50 when 2.5 is stored also does nothing, because
                // decimal equality ignores trailing zeros.
                if (_ValorImpostoAgregado != value)
                {
					// Validation comes before any notification or assignment. If it throws, the
					// field keeps its old value and neither change event fires.
					this.ValidateProperty("ValorImpostoAgregado", value);
                	// Listeners get the changing notice while the old value is still in the field,
                	// and the changed notice only after the new value is stored. Swapping these
                	// lines would show them the wrong value.
                	this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    _ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
        
        /// <summary>
        /// Follows the same get/validate/notify/store pattern as ValorImpostoAgregado. It shows at
        /// display order 30, is formatted N2 with two decimal places, and its EdmKey again points
        /// at a column of LNF_NOTA_FISCAL_SAIDA.
        /// </summary>
        [DataMember(Name="ValorSeguro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Seguro", Description="", Order=30, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO];IsMeasure[false]")]
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO")]
		public  Nullable<decimal> ValorSeguro {
					get
            {
            	return _ValorSeguro;
            }
            set
            {
                if (_ValorSeguro != value)
                {
					this.ValidateProperty("ValorSeguro", value);
                	this.RaiseDataMemberChanging("ValorSeguro");
                    _ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other amounts, its FilterDataKey and EdmKey are "0" rather than a
        /// table.column path. Its default value is 0 while the field itself stays nullable.
        /// </summary>
        [DataMember(Name="ValorTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Total", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public  Nullable<decimal> ValorTotal {
					get
            {
            	return _ValorTotal;
            }
            set
            {
                // Same nullable comparison as the other amounts, so only a real change triggers
                // validation and the two notifications.
                if (_ValorTotal != value)
                {
					this.ValidateProperty("ValorTotal", value);
                	this.RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        
        /// <summary>
        /// Uses a custom grouping pattern in DataFormatString instead of N2. Its EdmKey targets a
        /// column of LNF_NOTA_FISCAL_SAIDA.
        /// </summary>
        [DataMember(Name="ValorTotalNf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="(=) Total da Nota Fiscal", Description="", Order=31, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[###.###.###.###.##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
				[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
		public  Nullable<decimal> ValorTotalNf {
					get
            {
            	return _ValorTotalNf;
            }
            set
            {
                if (_ValorTotalNf != value)
                {
					this.ValidateProperty("ValorTotalNf", value);
                	this.RaiseDataMemberChanging("ValorTotalNf");
                    _ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }
        
        /// <summary>
        /// The only non-nullable amount here, marked IsRequired in the data contract. It starts at
        /// 0 and can never hold null, so the setter compares plain decimals.
        /// </summary>
        [DataMember(Name="ValorTotalProd", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="(+) Valor Total dos Produtos", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public  decimal ValorTotalProd {
					get
            {
            	return _ValorTotalProd;
            }
            set
            {
                // Plain decimal inequality, so a missing value cannot occur; 0 to 0 is skipped
                // like any other equal pair.
                if (_ValorTotalProd != value)
                {
					this.ValidateProperty("ValorTotalProd", value);
                	this.RaiseDataMemberChanging("ValorTotalProd");
                    _ValorTotalProd = value;
                    this.RaiseDataMemberChanged("ValorTotalProd");
                }
            }
        }
        #endregion //Propriedades

		#region Metodos
		/// <summary>
		/// Extends the base metadata list and does not replace it. Each entry binds an entity
		/// property (Source) to a database column (Target) within a qualified entity set.
		/// </summary>
		public override List< EdmEntityMetaData > CreateMetaDataMaps()
		{
			EdmEntityMetaData _map;
			List< EdmEntityMetaData > result = base.CreateMetaDataMaps();
			// Looks up the map for this entity set by its qualified name. If the base already
			// built one, the property maps below are appended to that existing entry.
			_map = result.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO").FirstOrDefault();
			if(_map == null)
			{
			// Created only when the base supplied none. It is typed to the BM class for the same
			// table, has CheckExistence off, and is added to the result so the appends below reach
			// the returned list.
			_map = new EdmEntityMetaData { CheckExistence=false, EdmEntityType=typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO), QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO" };
            result.Add(_map);
			}
			// Plain column mappings keep the entity's own set as both QualifiedEntitySetName and
			// RelationPropertyName, and are neither key nor foreign key.
			_map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO", Source="ValorImposto", Target="VALOR_IMPOSTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"} );
			_map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO", Source="AliquotaImposto", Target="ALIQUOTA_IMPOSTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"} );
			_map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO", Source="ValorBaseImposto", Target="VALOR_BASE_IMPOSTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"} );
			// Foreign-key mappings name the referenced set (here LCF_IMPOSTO) as
			// QualifiedEntitySetName and carry an empty TargetKeyName. The EdmKey path runs
			// through the related table.
			_map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO", Source="IdImposto", Target="ID_IMPOSTO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.LCF_IMPOSTO", RelationPropertyName="LCF_IMPOSTO"} );
			// Source and Target differ beyond casing here: the entity property
			// CodSituacaoTributariaNF feeds column COD_SITUACAO_TRIBUTARIA.
			_map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA", Source="CodSituacaoTributariaNF", Target="COD_SITUACAO_TRIBUTARIA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"} );
			_map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO", Source="IndicaImpostoAgregado", Target="INDICA_IMPOSTO_AGREGADO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"} );
			// The single key column of the set. It is the only one of the nine mappings with IsKey
			// true.
			_map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", Source="IdNotaFiscalItemSaidaImposto", Target="ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"} );
			_map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source="IdRegra", Target="ID_IMPOSTO_REGRA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName="LCF_IMPOSTO_REGRA"} );
			// Links each tax row to its parent item row through ID_NOTA_FISCAL_ITEM_SAIDA.
			_map.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source="IdNotaFiscalItemSaida", Target="ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA"} );
			// Returns the base list, now including this set's map with the nine added property
			// maps.
			return result;
		}
		#endregion
		#region GetValues
		/// <summary>
        /// Recupera os valores do dicionário de finalidade nf
        /// </summary>
        public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
        {
            // Delegates to the domain class, so the keys and texts come from there and not from
            // this entity.
            return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();            
        }
        
        /// <summary>
        /// The getter converts LxFinalidadeEmissaoNf to a string key and looks it up. For example,
        /// a code of 1 becomes key "1", and the result is the dictionary text for "1", or an empty
        /// string if the code is null or the key is missing. The dictionary is fetched twice per
        /// read, once for ContainsKey and once for the indexer.
        /// </summary>
        [DataMember(IsRequired=false, Name="LxFinalidadeEmissaoNfName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Finalidade de Emissão", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public  string LxFinalidadeEmissaoNfName { get { return this.LxFinalidadeEmissaoNf.IsNull() ? string.Empty : this.GetLxFinalidadeEmissaoNfValues().ContainsKey(this.LxFinalidadeEmissaoNf.ToString()) ? this.GetLxFinalidadeEmissaoNfValues()[this.LxFinalidadeEmissaoNf.ToString()] : string.Empty; }
	        // Stores into _lxFinalidadeEmissaoNfName; the getter above recomputes its result from
	        // LxFinalidadeEmissaoNf on every read.
	        set { _lxFinalidadeEmissaoNfName = value; } }
        
        /// <summary>
        /// Recupera os valores do dicionário de forma de pagamento
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
        {
            // Same delegation pattern as the finalidade lookup, for LX_INDICADOR_FORMA_PGTO.
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();            
        }
        
        /// <summary>
        /// Same lookup scheme as LxFinalidadeEmissaoNfName, keyed by
        /// LxIndicadorFormaPgto.ToString(). A null code or a key absent from the dictionary both
        /// yield an empty string, never an exception.
        /// </summary>
        [DataMember(IsRequired=false, Name="LxIndicadorFormaPgtoName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Lx Indicador Forma Pgto", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public  string LxIndicadorFormaPgtoName { get { return this.LxIndicadorFormaPgto.IsNull() ? string.Empty : this.GetLxIndicadorFormaPgtoValues().ContainsKey(this.LxIndicadorFormaPgto.ToString()) ? this.GetLxIndicadorFormaPgtoValues()[this.LxIndicadorFormaPgto.ToString()] : string.Empty; }
	        // Writes _lxIndicadorFormaPgtoName; reads go through the dictionary lookup instead.
	        set { _lxIndicadorFormaPgtoName = value; } }
        
        /// <summary>
        /// Recupera os valores do dicionário de indicador de intermediador
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorIntermediadorValues()
        {
            // Same delegation pattern, for LX_INDICADOR_INTERMEDIADOR.
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_INTERMEDIADOR.GetValues();            
        }
        
        /// <summary>
        /// Resolves LxIndicadorIntermediador to display text by the same null check, ToString key
        /// and ContainsKey guard as the other *Name properties.
        /// </summary>
        [DataMember(IsRequired=false, Name="LxIndicadorIntermediadorName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Indicador Intermediador", Description="", Order=0, AutoGenerateField=true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public  string LxIndicadorIntermediadorName { get { return this.LxIndicadorIntermediador.IsNull() ? string.Empty : this.GetLxIndicadorIntermediadorValues().ContainsKey(this.LxIndicadorIntermediador.ToString()) ? this.GetLxIndicadorIntermediadorValues()[this.LxIndicadorIntermediador.ToString()] : string.Empty; }
	        // Writes _lxIndicadorIntermediadorName; the getter does not depend on this assignment.
	        set { _lxIndicadorIntermediadorName = value; } }
        
        /// <summary>
        /// Recupera os valores do dicionário de indicador de presença
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            // Same delegation pattern, for LX_INDICADOR_PRESENCA. Unlike the three lookups above
            // it, no matching *Name property follows it in this class.
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();            
        }
		#endregion
	}
    
    
}

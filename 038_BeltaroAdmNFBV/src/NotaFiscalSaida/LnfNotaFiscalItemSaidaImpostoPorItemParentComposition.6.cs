/*
 * Builds the persistence metadata and display-name lookups for a tax row attached to an outgoing
 * invoice item, in one part of a partial entity class. CreateMetaDataMaps takes the maps produced
 * by the base entity, finds or creates the entry for this entity set, and appends column maps that
 * link each entity property to a table column. Each pair of Get…Values method and …Name property
 * turns a coded field into readable text: the getter converts the code to a string, looks it up in
 * the dictionary that its Get…Values method returns, and caches the result in a backing field. The
 * …Name properties depend on coded fields and backing fields declared in other parts of the class.
 */
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;


namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	public partial class LnfNotaFiscalItemSaidaImpostoPorItemParentComposition : Beltaro.Data.Entity
	{

	    #region MetaData
		/// <summary>
		/// Returns the base maps with this entity's column mappings added, so callers receive a
		/// single list that covers the inherited entity sets and this one.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
                {
                    // Starting from the base list lets an earlier layer supply an entry for the
                    // same entity set; this method then only adds columns to it.
                    var baseMetaData = base.CreateMetaDataMaps();
                    // The match is an exact, case-sensitive comparison on the qualified set name;
                    // FirstOrDefault yields null when no entry matches, and picks the first entry
                    // if several share that name.
                    var existingMetaData =
                        baseMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO")
                                    .FirstOrDefault();
                    // Creation happens only on a miss, so at most one new entry for this set is
                    // added per call.
                    if (existingMetaData == null)
                    {
                        // The entry ties the qualified set name to the generated table type;
                        // CheckExistence is set to false only on entries created here, and entries
                        // inherited from the base keep their own setting.
                        var edmEntityMetaData = new EdmEntityMetaData
                        {
                            CheckExistence = false,
                            EdmEntityType = typeof (Administrativo.BM.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO),
                            QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"
                        };
                        // Pointing existingMetaData at the new entry lets the appends below handle
                        // the found and created cases the same way.
                        existingMetaData = edmEntityMetaData;
                        // The entry goes into the list before any columns are added, so a later
                        // failure still leaves it in the returned list.
                        baseMetaData.Add(existingMetaData);
                    }
                    // Each map pairs an entity property (Source) with a column (Target); EdmKey is
                    // built from the table name, plus the related table for foreign keys, and the
                    // column name.
                    existingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO", Source = "ValorImposto", Target = "VALOR_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"});
                    existingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO", Source = "AliquotaImposto", Target = "ALIQUOTA_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"});
                    existingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO", Source = "ValorBaseImposto", Target = "VALOR_BASE_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"});
                    // A foreign-key map: IsFK is true, and its QualifiedEntitySetName and
                    // RelationPropertyName name the related tax table rather than this one.
                    existingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO", RelationPropertyName="LCF_IMPOSTO"});
                    // The entity property name here differs from the column's base name by an "NF"
                    // suffix, so the mapping rests on Source and Target and not on a naming
                    // convention.
                    existingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA", Source = "CodSituacaoTributariaNF", Target = "COD_SITUACAO_TRIBUTARIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"});
                    existingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO", Source = "IndicaImpostoAgregado", Target = "INDICA_IMPOSTO_AGREGADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"});
                    // The only map flagged IsKey; it marks the row's own identifier, while the
                    // three foreign-key maps are flagged IsFK instead.
                    existingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", Source = "IdNotaFiscalItemSaidaImposto", Target = "ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO"});
                    // A second foreign key, this one into the tax rule table and held in the
                    // IdRegra property.
                    existingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source = "IdRegra", Target = "ID_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName="LCF_IMPOSTO_REGRA"});
                    // A third foreign key, pointing at the parent invoice item row that this tax
                    // row belongs to.
                    existingMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", Source = "IdNotaFiscalItemSaida", Target = "ID_NOTA_FISCAL_ITEM_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_SAIDA", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_SAIDA"});
					// Nine column maps have been appended to the matched or created entry.
					return baseMetaData;
				}
        #endregion

        #region Propriedades de Domínio (Regionadas para as UI´s)
        #region LxFinalidadeEmissaoNf
		/// <summary>
		/// Supplies the code-to-label dictionary that LxFinalidadeEmissaoNfName reads from; its
		/// keys are compared with the code's ToString() output.
		/// </summary>
		public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
			   return LX_FINALIDADE_EMISSAO_NF.GetValues();
		}
		
		/// <summary>
		/// Editable(false) marks the name as read-only in the UI, but the property still has a
		/// public setter for serializers.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxFinalidadeEmissaoNfName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Finalidade de Emissão", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxFinalidadeEmissaoNfName
		{
			// The getter recomputes the label on each read, so it tracks changes to
			// LxFinalidadeEmissaoNf.
			get
			{
				// A code that IsNull() treats as null produces an empty string, not null.
				if(LxFinalidadeEmissaoNf.IsNull())				
					_lxFinalidadeEmissaoNfName = string.Empty;
				else
				{
					// The lookup key is the code's string form, so a code whose ToString() yields
					// "2" matches only a dictionary key written exactly as "2".
					var valOrdinalName = LxFinalidadeEmissaoNf.ToString();					
					var valuePairs = GetLxFinalidadeEmissaoNfValues();
					// An unknown code yields an empty string instead of throwing, so a code that
					// is missing from the dictionary shows as blank.
					var newFieldValue = valuePairs.ContainsKey(valOrdinalName) ? valuePairs[valOrdinalName] : string.Empty;
					// The backing field is written only when the label changes; the field ends up
					// equal to the lookup result either way.
					if(newFieldValue != _lxFinalidadeEmissaoNfName)
						_lxFinalidadeEmissaoNfName = newFieldValue;
				}
				// Because both branches overwrite the backing field, a value assigned through the
				// setter does not survive the next read.
				return _lxFinalidadeEmissaoNfName;
			}
			// The setter only fills the backing field, for example during deserialization; the
			// getter replaces that value with the lookup result on the next read.
			set
			{
				_lxFinalidadeEmissaoNfName = value;
			}
		}
		#endregion
		#region LxIndicadorFormaPgto
		/// <summary>
		/// Provides the label dictionary for LxIndicadorFormaPgtoName, with the same string-key
		/// contract as the other lookups.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
		{
			   return LX_INDICADOR_FORMA_PGTO.GetValues();
		}
		
		[DataMember(IsRequired=false, Name="LxIndicadorFormaPgtoName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Lx Indicador Forma Pgto", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxIndicadorFormaPgtoName
		{
			// Works like the other name getters: empty for a null code, the dictionary label for a
			// known code, empty for an unknown code.
			get
			{
				if(LxIndicadorFormaPgto.IsNull())				
					_lxIndicadorFormaPgtoName = string.Empty;
				else
				{
					var valOrdinalName = LxIndicadorFormaPgto.ToString();					
					var valuePairs = GetLxIndicadorFormaPgtoValues();
					// For a code whose string form is "1", this returns the value stored under
					// "1", or an empty string if no such key exists.
					var newFieldValue = valuePairs.ContainsKey(valOrdinalName) ? valuePairs[valOrdinalName] : string.Empty;
					if(newFieldValue != _lxIndicadorFormaPgtoName)
						_lxIndicadorFormaPgtoName = newFieldValue;
				}
				// The result always comes from the current code, whatever was last assigned
				// through the setter.
				return _lxIndicadorFormaPgtoName;
			}
			set
			{
				_lxIndicadorFormaPgtoName = value;
			}
		}
		#endregion
		#region LxIndicadorIntermediador
		/// <summary>
		/// Label dictionary backing LxIndicadorIntermediadorName.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorIntermediadorValues()
		{
			   return LX_INDICADOR_INTERMEDIADOR.GetValues();
		}
		
		[DataMember(IsRequired=false, Name="LxIndicadorIntermediadorName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Indicador Intermediador", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxIndicadorIntermediadorName
		{
			// The label is derived from LxIndicadorIntermediador each time this getter is read.
			get
			{
				if(LxIndicadorIntermediador.IsNull())				
					_lxIndicadorIntermediadorName = string.Empty;
				else
				{
					var valOrdinalName = LxIndicadorIntermediador.ToString();					
					var valuePairs = GetLxIndicadorIntermediadorValues();
					// An unknown code gives an empty string, the same result as a null code, so a
					// caller reading only this property cannot tell the two cases apart.
					var newFieldValue = valuePairs.ContainsKey(valOrdinalName) ? valuePairs[valOrdinalName] : string.Empty;
					if(newFieldValue != _lxIndicadorIntermediadorName)
						_lxIndicadorIntermediadorName = newFieldValue;
				}
				return _lxIndicadorIntermediadorName;
			}
			set
			{
				_lxIndicadorIntermediadorName = value;
			}
		}
		#endregion
		#region LxIndicadorPresenca
		/// <summary>
		/// Label dictionary backing LxIndicadorPresencaName.
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
			   return LX_INDICADOR_PRESENCA.GetValues();
		}
		
		[DataMember(IsRequired=false, Name="LxIndicadorPresencaName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Indicador de Presença", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxIndicadorPresencaName
		{
			get
			{
				// The null check runs before ToString() is called, so a null code takes this
				// branch and never reaches the lookup.
				if(LxIndicadorPresenca.IsNull())				
					_lxIndicadorPresencaName = string.Empty;
				else
				{
					var valOrdinalName = LxIndicadorPresenca.ToString();					
					var valuePairs = GetLxIndicadorPresencaValues();
					// A missing key yields an empty string rather than a KeyNotFoundException.
					var newFieldValue = valuePairs.ContainsKey(valOrdinalName) ? valuePairs[valOrdinalName] : string.Empty;
					if(newFieldValue != _lxIndicadorPresencaName)
						_lxIndicadorPresencaName = newFieldValue;
				}
				return _lxIndicadorPresencaName;
			}
			set
			{
				_lxIndicadorPresencaName = value;
			}
		}
		#endregion
		#region LxModalidadeFrete
		/// <summary>
		/// Label dictionary backing LxModalidadeFreteName.
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
			   return LX_MODALIDADE_FRETE.GetValues();
		}
		
		[DataMember(IsRequired=false, Name="LxModalidadeFreteName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Modalidade de Frete", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxModalidadeFreteName
		{
			get
			{
				// Same derivation as the other name getters, keyed on LxModalidadeFrete.
				if(LxModalidadeFrete.IsNull())				
					_lxModalidadeFreteName = string.Empty;
				else
				{
					var valOrdinalName = LxModalidadeFrete.ToString();					
					var valuePairs = GetLxModalidadeFreteValues();
					var newFieldValue = valuePairs.ContainsKey(valOrdinalName) ? valuePairs[valOrdinalName] : string.Empty;
					if(newFieldValue != _lxModalidadeFreteName)
						_lxModalidadeFreteName = newFieldValue;
				}
				// The returned value equals the backing field, which was just refreshed from the
				// code.
				return _lxModalidadeFreteName;
			}
			set
			{
				_lxModalidadeFreteName = value;
			}
		}
		#endregion
		#region LxOrigemNf
		/// <summary>
		/// Label dictionary backing LxOrigemNfName.
		/// </summary>
		public Dictionary<string, string> GetLxOrigemNfValues()
		{
			   return LX_ORIGEM_NF.GetValues();
		}
		
		[DataMember(IsRequired=false, Name="LxOrigemNfName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Origem da Nota Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxOrigemNfName
		{
			get
			{
				if(LxOrigemNf.IsNull())				
					_lxOrigemNfName = string.Empty;
				else
				{
					var valOrdinalName = LxOrigemNf.ToString();					
					var valuePairs = GetLxOrigemNfValues();
					// Keys must match the code's ToString() text exactly, including any leading
					// zeros or letter case.
					var newFieldValue = valuePairs.ContainsKey(valOrdinalName) ? valuePairs[valOrdinalName] : string.Empty;
					if(newFieldValue != _lxOrigemNfName)
						_lxOrigemNfName = newFieldValue;
				}
				return _lxOrigemNfName;
			}
			set
			{
				_lxOrigemNfName = value;
			}
		}
		#endregion
		#region LxStatusNfe
		/// <summary>
		/// Label dictionary backing LxStatusNfeName.
		/// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues()
		{
			   return LX_STATUS_NFE.GetValues();
		}
		
		[DataMember(IsRequired=false, Name="LxStatusNfeName", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name="Situação da Nota Fiscal", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusNfeName
		{
			get
			{
				// A null status code produces an empty label.
				if(LxStatusNfe.IsNull())				
					_lxStatusNfeName = string.Empty;
				else
				{
					var valOrdinalName = LxStatusNfe.ToString();					
					var valuePairs = GetLxStatusNfeValues();
					// If the status code changes between reads, the next read returns the new
					// label, because no earlier result is reused.
					var newFieldValue = valuePairs.ContainsKey(valOrdinalName) ? valuePairs[valOrdinalName] : string.Empty;
					if(newFieldValue != _lxStatusNfeName)
						_lxStatusNfeName = newFieldValue;
				}
				return _lxStatusNfeName;
			}
			set
			{
				_lxStatusNfeName = value;
			}
		}
		#endregion
		#region LxTipoNotaDebito
		/// <summary>
		/// Returns the label dictionary for the LX_TIPO_NOTA_DEBITO codes; this part of the class
		/// has no matching name property, so callers use the dictionary directly.
		/// </summary>
		public Dictionary<string, string> GetLxTipoNotaDebitoValues()
		{
			   return LX_TIPO_NOTA_DEBITO.GetValues();
		}
		#endregion
		#endregion

	}
}

/*
 * Implements part of the LcfImpostoRegra entity. It holds two UF abbreviations and a complementary
 * legal text, each behind a setter that validates the value and then raises change events. It also
 * holds a temporary key that falls back to the entity ID, a lazily created list of
 * LcfImpostoRegraResult children, and the EDM metadata map. Every string setter follows the same
 * order: skip if the value is unchanged, call ValidateProperty, raise DataMemberChanging, store
 * the value, raise DataMemberChanged. CreateMetaDataMaps takes the base list, finds or adds the
 * entry for the BeltaroAdministrativo.LCF_IMPOSTO_REGRA entity set, and appends maps that pair a
 * property of this entity (Source) with a column (Target).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.CadastroBase.BV;
using Beltaro.Adm.NF.BV;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Ensemble.Component;
using System.Xml.Serialization;
namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
		public partial class LcfImpostoRegra : Beltaro.Data.Entity
		{
			/// <summary>
			/// Destination UF abbreviation, limited to 10 characters by BeltaroStringLength; its
			/// lookup is LookUpGeoUnidadeFederacao1 and its EdmKey goes through
			/// GEO_UNIDADE_FEDERACAO1, the same relation name the IdUfDestino map uses in
			/// CreateMetaDataMaps.
			/// </summary>
			[DataMember(Name = "SiglaUfDestino", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Sigla da UF Destino", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(10)]
			[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao1];LookUpTitle[Seleção de (Sigla da UF Destino)];LookUpQuery[executeLookUpGeoUnidadeFederacao1];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao1];LookUpDisplayColumns[{\"IdUfDestino\" : \"Códido da UF Destino\", \"DescUfDestino\" : \"UF Destino\", \"SiglaUfDestino\" : \"Sigla da UF Destino\"}];LookUpColumns[{\"IdUfDestino\" : true, \"DescUfDestino\" : true, \"SiglaUfDestino\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUfDestino#false##10:0##Sigla da UF Destino#2#true##::LookUpGeoUnidadeFederacao1##false#false#GEO_UNIDADE_FEDERACAO1#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.SIGLA_UF")]
			public string SiglaUfDestino
			{
                get
                {
                    return _SiglaUfDestino;
                }
                set
                {
                    // String inequality compares by value, so assigning the same text does nothing
                    // and fires no validation or events; for example, with "SP" stored, assigning
                    // "SP" is skipped, while assigning "RJ" runs the full sequence below.
                    if (_SiglaUfDestino != value)
                    {
                        // Validation runs before any notification or store, so if it rejects the
                        // value by throwing, both the field and the listeners are left as they
                        // were.
                        ValidateProperty("SiglaUfDestino", value);
                        // Changing is raised while the old value is still stored and Changed after
                        // the new one is in place, so the assignment must stay between the two
                        // calls.
                        RaiseDataMemberChanging("SiglaUfDestino");
                        _SiglaUfDestino = value;
                        RaiseDataMemberChanged("SiglaUfDestino");
                    }
                }
			}
			
			/// <summary>
			/// Origin UF abbreviation, with the same setter pattern and 10-character limit as
			/// SiglaUfDestino; its lookup and EdmKey go through GEO_UNIDADE_FEDERACAO, the relation
			/// used by the IdUfOrigem map.
			/// </summary>
			[DataMember(Name = "SiglaUfOrigem", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Sigla da UF Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(10)]
			[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Sigla da UF Origem)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{\"IdUfOrigem\" : \"Código da UF Origem\", \"DescUfOrigem\" : \"UF Origem\", \"SiglaUfOrigem\" : \"Sigla da UF Origem\"}];LookUpColumns[{\"IdUfOrigem\" : true, \"DescUfOrigem\" : true, \"SiglaUfOrigem\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUfOrigem#false##10:0##Sigla da UF Origem#2#true##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
			public string SiglaUfOrigem
			{
                get
                {
                    return _SiglaUfOrigem;
                }
                set
                {
                    if (_SiglaUfOrigem != value)
                    {
                        ValidateProperty("SiglaUfOrigem", value);
                        RaiseDataMemberChanging("SiglaUfOrigem");
                        _SiglaUfOrigem = value;
                        RaiseDataMemberChanged("SiglaUfOrigem");
                    }
                }
			}
			
			/// <summary>
			/// Free text of up to 250 characters. Unlike the two UF abbreviations, its EdmKey names
			/// a column of LCF_IMPOSTO_REGRA itself, and CreateMetaDataMaps maps it to
			/// TEXTO_LEGAL_COMPLEMENTAR_NF.
			/// </summary>
			[DataMember(Name = "TextoLegalComplementarNf", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Texto Legal Complementar Nf", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(250)]
			[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF")]
			public string TextoLegalComplementarNf
			{
                get
                {
                    return _TextoLegalComplementarNf;
                }
                set
                {
                    // Same value guard as the UF setters; null and the empty string count as
                    // different values here, so switching between them runs validation and raises
                    // both events.
                    if (_TextoLegalComplementarNf != value)
                    {
                        ValidateProperty("TextoLegalComplementarNf", value);
                        RaiseDataMemberChanging("TextoLegalComplementarNf");
                        _TextoLegalComplementarNf = value;
                        RaiseDataMemberChanged("TextoLegalComplementarNf");
                    }
                }
			}
			
			/// <summary>
			/// Temporary key kept alongside the entity ID; AutoGenerateField = false keeps it out
			/// of automatically generated UI fields.
			/// </summary>
			[DataMember(Name = "TemporaryID", EmitDefaultValue = true)]
			[Editable(true)]
			[XmlAttribute()]
			[Display(Name = " (Tmp)", Description = "Temporary Key", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
			public long TemporaryID
			{
				// Reading the key locks in the ID. When IsNullOrEmpty reports the stored value as
				// empty, _ID is copied in and kept. With an empty stored value and _ID = 42, the
				// read returns 42 and stores it; if _ID later becomes 50, reads still return 42,
				// provided IsNullOrEmpty treats 42 as non-empty.
				get
				{
					// Verifica PK nula
					if (_TemporaryID.IsNullOrEmpty())
					{ _TemporaryID = _ID; }
					
					return _TemporaryID;
				}
				set
				{
					// Unlike the string properties, this setter skips ValidateProperty and raises
					// no change events, so bindings are not told when the temporary key changes.
					if (_TemporaryID != value)
					{
						_TemporaryID = value;
					}
				}
			}
			
			/// <summary>
			/// Clausula que representa o encapsulamento da propriedade de relacionamento 'LcfImpostoRegraResultList'.
			/// </summary>
			[XmlIgnore]
			[XmlAttribute()]
			[Display(AutoGenerateField = false)]
			[SoapIgnore]
			[Composition]
			[IncludeAttribute()]
			[Association("FK_LcfImpostoRegra_LcfImpostoRegraResult", "ID", "ID", IsForeignKey = false)]
			[DataMember(Name = "LcfImpostoRegraResultList", EmitDefaultValue = true)]
			public IEnumerable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult> LcfImpostoRegraResultList
			{
				// The Association links this entity's ID to the children's ID, and [Composition]
				// makes the children part of this entity in RIA Services change tracking.
				get
				{
					// Lazy creation means the getter never returns null: a missing list, including
					// one set to null through the setter, is replaced by a new empty List on the
					// next read.
					if (_LcfImpostoRegraResultList == null)
						_LcfImpostoRegraResultList = new List<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult>();
					return _LcfImpostoRegraResultList;
				}
				set
				{
					// This compares references only, so assigning the same collection instance
					// does nothing, while a different instance with identical items still replaces
					// the list and notifies.
					if (_LcfImpostoRegraResultList != value)
					{
						_LcfImpostoRegraResultList = value;
						// Uses RaisePropertyChanged rather than the DataMemberChanging/Changed
						// pair of the scalar properties, and there is no validation step.
						RaisePropertyChanged("LcfImpostoRegraResultList");
					}
				}
			}
			/// <summary>
			/// Método responsável pelo mapeamento das propriedades da entidade com a EDM.
			/// </summary>
			/// <returns>Retorna a lista contendo as informações de mapeamento entre as propriedades da entidade e a EDM.</returns>
			public override List<EdmEntityMetaData> CreateMetaDataMaps()
			{
				// Obtém as informações básicas de meta-data geradas pelo Beltaro-Business.
				var edmEntityList = base.CreateMetaDataMaps();

				// Cria a informação de meta-data referente à esta entidade de publicação.
				var currentEntityMetaData = edmEntityList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LCF_IMPOSTO_REGRA").FirstOrDefault();
				// FirstOrDefault returns null when the base list has no entry for this entity set.
				// Only then is a new entry built; an existing base entry is reused and receives
				// the maps below.
				if (currentEntityMetaData == null)
				{
					// The set name repeats the string used in the search above, so keep the two
					// identical; CheckExistence is false and the EDM type is LCF_IMPOSTO_REGRA
					// from Beltaro.Administrativo.BM.
					currentEntityMetaData = 
						new EdmEntityMetaData()
						{
							CheckExistence = false,
							EdmEntityType = typeof(Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA),
							QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA",
						};
					// The new entry must be added to the list, because the maps below are attached
					// to this object and only entries in the returned list reach the caller.
					edmEntityList.Add(currentEntityMetaData);
				}
				
				// Cria o mapeamento entre entidade publicação e EDM (campo-a-campo).
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA",
						Source = "ID",
						Target = "ID_IMPOSTO_REGRA",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = true,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA",
						RelationPropertyName = "LCF_IMPOSTO_REGRA",
					});
				// In foreign-key maps, Source names a property of this entity, Target the key
				// column in the set given by QualifiedEntitySetName, and RelationPropertyName
				// chooses the navigation from LCF_IMPOSTO_REGRA. Each EdmKey follows the pattern
				// LCF_IMPOSTO_REGRA.<relation>.<column>. The ID_IMPOSTO_REGRA map above is the
				// only one with IsKey = true.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS",
						Source = "IdPais",
						Target = "ID_PAIS",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.GEO_PAIS",
						RelationPropertyName = "GEO_PAIS",
					});
				// IdPais, IdPaisDestino and IdPaisOrigem all target ID_PAIS in GEO_PAIS. Only the
				// relation names (GEO_PAIS, GEO_PAIS2, GEO_PAIS1) and the EdmKeys tell them apart,
				// so each must stay paired with its own Source.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS",
						Source = "IdPaisDestino",
						Target = "ID_PAIS",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.GEO_PAIS",
						RelationPropertyName = "GEO_PAIS2",
					});
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS",
						Source = "IdPaisOrigem",
						Target = "ID_PAIS",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.GEO_PAIS",
						RelationPropertyName = "GEO_PAIS1",
					});
				// A plain column of LCF_IMPOSTO_REGRA, so IsFK is false and the relation is the
				// entity's own. TargetKeyName is left unset here, whereas the foreign-key maps set
				// it to an empty string.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA",
						Source = "DescImpostoRegra",
						Target = "DESC_IMPOSTO_REGRA",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA",
						RelationPropertyName = "LCF_IMPOSTO_REGRA",
					});
				// IdImposto and IdOperacao each have a single relation, so their relation names
				// carry no number.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO.ID_IMPOSTO",
						Source = "IdImposto",
						Target = "ID_IMPOSTO",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO",
						RelationPropertyName = "LCF_IMPOSTO",
					});
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO",
						Source = "IdOperacao",
						Target = "ID_OPERACAO",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO",
						RelationPropertyName = "LCF_OPERACAO",
					});
				// The origin UF uses relation GEO_UNIDADE_FEDERACAO and the destination UF uses
				// GEO_UNIDADE_FEDERACAO1, matching the EdmKeys on SiglaUfOrigem and
				// SiglaUfDestino.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF",
						Source = "IdUfOrigem",
						Target = "ID_UF",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.GEO_UNIDADE_FEDERACAO",
						RelationPropertyName = "GEO_UNIDADE_FEDERACAO",
					});
				// The second plain-column map; its Source is the TextoLegalComplementarNf property
				// with the guarded setter above.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF",
						Source = "TextoLegalComplementarNf",
						Target = "TEXTO_LEGAL_COMPLEMENTAR_NF",
						NoUpdatable = false,
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA",
						RelationPropertyName = "LCF_IMPOSTO_REGRA",
					});
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE",
						Source = "IdFinalidade",
						Target = "ID_FINALIDADE",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_FINALIDADE",
						RelationPropertyName = "LCF_FINALIDADE",
					});
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF",
						Source = "IdUfDestino",
						Target = "ID_UF",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.GEO_UNIDADE_FEDERACAO",
						RelationPropertyName = "GEO_UNIDADE_FEDERACAO1",
					});
				// IdFinalidade, IdFinalidadeItem and IdFinalidadeStk share the target
				// ID_FINALIDADE and are distinguished only by the relations LCF_FINALIDADE,
				// LCF_FINALIDADE1 and LCF_FINALIDADE2.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE",
						Source = "IdFinalidadeItem",
						Target = "ID_FINALIDADE",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_FINALIDADE",
						RelationPropertyName = "LCF_FINALIDADE1",
					});
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE",
						Source = "IdFinalidadeStk",
						Target = "ID_FINALIDADE",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_FINALIDADE",
						RelationPropertyName = "LCF_FINALIDADE2",
					});
				// The relation is named LCF_CLASSIF_FISCAL while the entity set is
				// LCF_CLASSIFICACAO_FISCAL; the EdmKey follows the relation name, not the set
				// name.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL",
						Source = "IdClassifFiscal",
						Target = "ID_CLASSIF_FISCAL",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CLASSIFICACAO_FISCAL",
						RelationPropertyName = "LCF_CLASSIF_FISCAL",
					});
				// IdClassifFiscal and IdClassifFiscalFim both map to ID_CLASSIF_FISCAL and are
				// kept apart by the relations LCF_CLASSIF_FISCAL and LCF_CLASSIF_FISCAL1.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL",
						Source = "IdClassifFiscalFim",
						Target = "ID_CLASSIF_FISCAL",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CLASSIFICACAO_FISCAL",
						RelationPropertyName = "LCF_CLASSIF_FISCAL1",
					});
				// IdAgrupadorRegraPfj, IdAgrupadorRegraFilial and IdAgrupadorRegraProduto all
				// target ID_AGRUPADOR_REGRA in LCF_AGRUPADOR_REGRA; here the relation names differ
				// by suffix instead of by number.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA",
						Source = "IdAgrupadorRegraPfj",
						Target = "ID_AGRUPADOR_REGRA",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_AGRUPADOR_REGRA",
						RelationPropertyName = "LCF_AGRUPADOR_REGRA_PFJ",
					});
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA",
						Source = "IdOrigemMercadoria",
						Target = "ID_ORIGEM_MERCADORIA",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_ORIGEM_MERCADORIA",
						RelationPropertyName = "LCF_ORIGEM_MERCADORIA",
					});
				// IdRegimeTributarioTerceiro and IdRegimeTributarioFilial share
				// ID_REGIME_TRIBUTARIO; the first uses relation LCF_REGIME_TRIBUTARIO and the
				// second uses LCF_REGIME_TRIBUTARIO1.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO",
						Source = "IdRegimeTributarioTerceiro",
						Target = "ID_REGIME_TRIBUTARIO",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_REGIME_TRIBUTARIO",
						RelationPropertyName = "LCF_REGIME_TRIBUTARIO",
					});
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO",
						Source = "IdRegimeTributarioFilial",
						Target = "ID_REGIME_TRIBUTARIO",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_REGIME_TRIBUTARIO",
						RelationPropertyName = "LCF_REGIME_TRIBUTARIO1",
					});
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA",
						Source = "IdAgrupadorRegraFilial",
						Target = "ID_AGRUPADOR_REGRA",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_AGRUPADOR_REGRA",
						RelationPropertyName = "LCF_AGRUPADOR_REGRA_FILIAL",
					});
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA",
						Source = "IdAgrupadorRegraProduto",
						Target = "ID_AGRUPADOR_REGRA",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_AGRUPADOR_REGRA",
						RelationPropertyName = "LCF_AGRUPADOR_REGRA_PRODUTO",
					});
				// IdIndicadorFiscalPfj and IdIndicadorFiscalPfj1 both target
				// ID_INDICADOR_FISCAL_PFJ; the relation name is the only thing that separates
				// them.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ",
						Source = "IdIndicadorFiscalPfj",
						Target = "ID_INDICADOR_FISCAL_PFJ",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_INDICADOR_FISCAL_PFJ",
						RelationPropertyName = "LCF_INDICADOR_FISCAL_PFJ",
					});
				// The Source name and the relation name both end in 1, so the pairing is kept by
				// matching suffixes.
				currentEntityMetaData.PropertiesMap.Add(
					new EdmEntityPropertydMap()
					{
						EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ",
						Source = "IdIndicadorFiscalPfj1",
						Target = "ID_INDICADOR_FISCAL_PFJ",
						TargetKeyName = "",
						NoUpdatable = false,
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "BeltaroAdministrativo.LCF_INDICADOR_FISCAL_PFJ",
						RelationPropertyName = "LCF_INDICADOR_FISCAL_PFJ1",
					});
				// Each call appends 23 maps to the found or created entry, on top of any maps that
				// entry already held, and returns the base entries together with it.
				return edmEntityList;
			}
		}
}

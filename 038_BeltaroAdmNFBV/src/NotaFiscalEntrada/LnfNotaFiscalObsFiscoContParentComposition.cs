/*
 * Adds two things to an entity. First, metadata that maps its properties onto columns of the
 * LNF_NOTA_FISCAL_OBS_FISCO_CONT set, plus a foreign key into the LNF_NOTA_FISCAL_ENTRADA set.
 * Second, read-only display names for several coded fields. CreateMetaDataMaps takes the list
 * built by the base class, finds or creates the entry for this set, and appends property-to-column
 * maps to it. Each ...Name property pairs with a Get...Values method: the getter turns its code
 * property into a string key and looks it up in the matching domain's GetValues dictionary. The
 * result is held in a backing field that is recomputed on every read, so no call order is needed.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	public partial class LnfNotaFiscalObsFiscoContParentComposition : Entity
	{
/// <summary>
/// Returns the base metadata list with this entity's column maps added. Source is the property name
/// on this class, Target the column name, and EdmKey joins the set or relation name with the
/// column.
/// </summary>
public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
{
    // The base list is extended in place rather than rebuilt, so entries produced by the base
    // class stay in it and this override only adds to them.
    var result = base.CreateMetaDataMaps();

    // Matching is on the fully qualified set name. FirstOrDefault takes the first match if several
    // share it and yields null when none does, which leads to the branch below.
    var LNF_NOTA_FISCAL_OBS_FISCO_CONT = result.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT");

    if (LNF_NOTA_FISCAL_OBS_FISCO_CONT == null)
    {
	// The entry built here has CheckExistence false, and EdmEntityType ties the set name to the
	// LNF_NOTA_FISCAL_OBS_FISCO_CONT type from the BM namespace.
	LNF_NOTA_FISCAL_OBS_FISCO_CONT = new Data.EdmEntityMetaData() { CheckExistence = false,
EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_OBS_FISCO_CONT),
QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT"
 };
	// The variable keeps a reference to the entry, so the maps added below land in the same object
	// whether it was found or just created.
	result.Add(LNF_NOTA_FISCAL_OBS_FISCO_CONT);
    }

    // Maps are appended to whatever PropertiesMap the entry already holds, and no existing map
    // with the same EdmKey is looked for first. This and the next three columns are updatable, not
    // keys and not foreign keys.
    LNF_NOTA_FISCAL_OBS_FISCO_CONT.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO",  Source = "XCampo", Target = "X_CAMPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT"});
    LNF_NOTA_FISCAL_OBS_FISCO_CONT.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO",  Source = "XTexto", Target = "X_TEXTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT"});
    LNF_NOTA_FISCAL_OBS_FISCO_CONT.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT",  Source = "LxTipoObsFiscoCont", Target = "LX_TIPO_OBS_FISCO_CONT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT"});
    LNF_NOTA_FISCAL_OBS_FISCO_CONT.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA",  Source = "IndicaNotaFiscalSaida", Target = "INDICA_NOTA_FISCAL_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT"});
    // This is the only map in the list with IsKey true, and it sets TargetKeyName to an empty
    // string.
    LNF_NOTA_FISCAL_OBS_FISCO_CONT.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT",  Source = "IdNotaFiscalObsFiscoCont", Target = "ID_NOTA_FISCAL_OBS_FISCO_CONT", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT"});
    // The foreign key is recorded against the LNF_NOTA_FISCAL_ENTRADA set with that relation's
    // name. Its EdmKey carries both set names, so it differs from the EdmKeys of this entity's own
    // columns.
    LNF_NOTA_FISCAL_OBS_FISCO_CONT.PropertiesMap.Add(new Data.EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA",  Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA"});

	return result;
}

		/// <summary>
		/// Obtém os valores do domínio Beltaro.Adm.NF.BV.Domains.LX_TIPO_OBS_FISCO_CONT
		/// </summary>
		public Dictionary<string, string> GetLxTipoObsFiscoContValues()
		{
	// Maps code strings to display text. Each read of LxTipoObsFiscoContName calls this again,
	// because nothing here keeps the dictionary.
	return LX_TIPO_OBS_FISCO_CONT.GetValues();
		}

		#region Campos Nome dos Dominios

		/// <summary>
		/// Editable(false) matches the getter below, which derives the text from the code.
		/// EmitDefaultValue true means the member is written by the data contract serializer even
		/// when it holds its default value.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxTipoObsFiscoContName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = @"Tipo Fisco Item", Description = "", Order = 0, AutoGenerateField = true, GroupName = @"")]
		public String LxTipoObsFiscoContName
		{
			// Reads through the code property rather than the backing field, so any text put in by
			// the setter is replaced on the next read.
			get
			{
				// A null code, as judged by the IsNull extension, returns empty text without
				// consulting the domain dictionary.
				if (LxTipoObsFiscoCont.IsNull())
				{
					// The cached text is cleared as well, so a name computed for an earlier code
					// does not linger after the code becomes null.
					_lxTipoObsFiscoContName = String.Empty;
				}
				else
				{
		           // Dictionary keys are strings, so the code is converted with ToString. For
		           // example, a code whose ToString gives "2" is matched against the key "2" under
		           // the dictionary's own comparer.
		           var key = LxTipoObsFiscoCont.ToString();
		           var values = GetLxTipoObsFiscoContValues();
		           // A code missing from the domain yields an empty string instead of the
		           // KeyNotFoundException the indexer would throw.
		           var value = values.ContainsKey(key) ? values[key] : String.Empty;
		           // The comparison only skips an assignment that would change nothing; afterwards
		           // the field equals value either way.
		           if (value != _lxTipoObsFiscoContName)
				   _lxTipoObsFiscoContName = value;
				}
				return _lxTipoObsFiscoContName;
			}
			set
			{
				// The assigned text lasts only until the getter runs again, since both of its
				// branches overwrite the field.
				_lxTipoObsFiscoContName = value;
			}
		}

		/// <summary>
		/// Obtém os valores do domínio Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF
		/// </summary>
		public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
		{
	// Source of the display text for LxFinalidadeEmissaoNfName, fetched again on every read of
	// that property.
	return LX_FINALIDADE_EMISSAO_NF.GetValues();
		}

		/// <summary>
		/// Same derived-name pattern as LxTipoObsFiscoContName, applied to the
		/// LxFinalidadeEmissaoNf code and its domain.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxFinalidadeEmissaoNfName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = @"Finalidade de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = @"")]
		public String LxFinalidadeEmissaoNfName
		{
			get
			{
				// A null code clears the cached text and returns empty.
				if (LxFinalidadeEmissaoNf.IsNull())
				{
					_lxFinalidadeEmissaoNfName = String.Empty;
				}
				else
				{
		           var key = LxFinalidadeEmissaoNf.ToString();
		           var values = GetLxFinalidadeEmissaoNfValues();
		           // An unknown code maps to empty text just as a null code does, so the two cases
		           // cannot be told apart from this property alone.
		           var value = values.ContainsKey(key) ? values[key] : String.Empty;
		           if (value != _lxFinalidadeEmissaoNfName)
				   _lxFinalidadeEmissaoNfName = value;
				}
				return _lxFinalidadeEmissaoNfName;
			}
			set
			{
				// Overwritten on the next read, as with the other Name setters.
				_lxFinalidadeEmissaoNfName = value;
			}
		}

		/// <summary>
		/// Obtém os valores do domínio Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
		{
	// Called afresh on every read of LxIndicadorFormaPgtoName. Whether the dictionary is rebuilt
	// each time depends on GetValues.
	return LX_INDICADOR_FORMA_PGTO.GetValues();
		}

		/// <summary>
		/// Unlike the other Name properties here, its Display attribute gives an empty name.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxIndicadorFormaPgtoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = @"")]
		public String LxIndicadorFormaPgtoName
		{
			get
			{
				if (LxIndicadorFormaPgto.IsNull())
				{
					_lxIndicadorFormaPgtoName = String.Empty;
				}
				else
				{
		           // The key is the code's ToString text, so the code must print exactly as the
		           // domain's keys are written to find a match.
		           var key = LxIndicadorFormaPgto.ToString();
		           var values = GetLxIndicadorFormaPgtoValues();
		           var value = values.ContainsKey(key) ? values[key] : String.Empty;
		           if (value != _lxIndicadorFormaPgtoName)
				   _lxIndicadorFormaPgtoName = value;
				}
				// Always returns the text just computed, never a value kept from an earlier
				// assignment.
				return _lxIndicadorFormaPgtoName;
			}
			set
			{
				_lxIndicadorFormaPgtoName = value;
			}
		}

		/// <summary>
		/// Obtém os valores do domínio Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA
		/// </summary>
		public Dictionary<string, string> GetLxIndicadorPresencaValues()
		{
	// Display text source for LxIndicadorPresencaName.
	return LX_INDICADOR_PRESENCA.GetValues();
		}

		/// <summary>
		/// Derives text from the LxIndicadorPresenca code through the LX_INDICADOR_PRESENCA values.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxIndicadorPresencaName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = @"Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = @"")]
		public String LxIndicadorPresencaName
		{
			get
			{
				if (LxIndicadorPresenca.IsNull())
				{
					_lxIndicadorPresencaName = String.Empty;
				}
				else
				{
		           var key = LxIndicadorPresenca.ToString();
		           var values = GetLxIndicadorPresencaValues();
		           // For example, if the dictionary holds "1" but the code's ToString gives "01",
		           // the lookup misses and the property reads as empty.
		           var value = values.ContainsKey(key) ? values[key] : String.Empty;
		           if (value != _lxIndicadorPresencaName)
				   _lxIndicadorPresencaName = value;
				}
				return _lxIndicadorPresencaName;
			}
			set
			{
				// Only holds the text until the next read.
				_lxIndicadorPresencaName = value;
			}
		}

		/// <summary>
		/// Obtém os valores do domínio Beltaro.Adm.NF.BV.Domains.LX_MODALIDADE_FRETE
		/// </summary>
		public Dictionary<string, string> GetLxModalidadeFreteValues()
		{
	// Display text source for LxModalidadeFreteName, queried on every read.
	return LX_MODALIDADE_FRETE.GetValues();
		}

		/// <summary>
		/// Derives text from the LxModalidadeFrete code. It is serialized as an XML attribute too,
		/// so it appears alongside the code in XML output.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxModalidadeFreteName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = @"Modalidade de Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = @"")]
		public String LxModalidadeFreteName
		{
			get
			{
				if (LxModalidadeFrete.IsNull())
				{
					_lxModalidadeFreteName = String.Empty;
				}
				else
				{
		           var key = LxModalidadeFrete.ToString();
		           var values = GetLxModalidadeFreteValues();
		           // A code missing from the dictionary gives empty text rather than an exception.
		           var value = values.ContainsKey(key) ? values[key] : String.Empty;
		           if (value != _lxModalidadeFreteName)
				   _lxModalidadeFreteName = value;
				}
				return _lxModalidadeFreteName;
			}
			set
			{
				_lxModalidadeFreteName = value;
			}
		}

		/// <summary>
		/// Obtém os valores do domínio Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF
		/// </summary>
		public Dictionary<string, string> GetLxOrigemNfValues()
		{
	// Display text source for LxOrigemNfName.
	return LX_ORIGEM_NF.GetValues();
		}

		/// <summary>
		/// Derives text from the LxOrigemNf code through the LX_ORIGEM_NF values.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxOrigemNfName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = @"Origem Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = @"")]
		public String LxOrigemNfName
		{
			get
			{
				if (LxOrigemNf.IsNull())
				{
					_lxOrigemNfName = String.Empty;
				}
				else
				{
		           var key = LxOrigemNf.ToString();
		           var values = GetLxOrigemNfValues();
		           // The lookup falls back to empty text when the key is absent.
		           var value = values.ContainsKey(key) ? values[key] : String.Empty;
		           if (value != _lxOrigemNfName)
				   _lxOrigemNfName = value;
				}
				return _lxOrigemNfName;
			}
			set
			{
				_lxOrigemNfName = value;
			}
		}

		/// <summary>
		/// Obtém os valores do domínio Beltaro.Adm.NF.BV.Domains.LX_STATUS_NFE
		/// </summary>
		public Dictionary<string, string> GetLxStatusNfeValues()
		{
	// Display text source for LxStatusNfeName, fetched on each read.
	return LX_STATUS_NFE.GetValues();
		}

		/// <summary>
		/// Derives text from the LxStatusNfe code through the LX_STATUS_NFE values.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxStatusNfeName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = @"Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = @"")]
		public String LxStatusNfeName
		{
			get
			{
				if (LxStatusNfe.IsNull())
				{
					_lxStatusNfeName = String.Empty;
				}
				else
				{
		           var key = LxStatusNfe.ToString();
		           var values = GetLxStatusNfeValues();
		           // A code missing from the domain reads as empty text.
		           var value = values.ContainsKey(key) ? values[key] : String.Empty;
		           if (value != _lxStatusNfeName)
				   _lxStatusNfeName = value;
				}
				return _lxStatusNfeName;
			}
			set
			{
				_lxStatusNfeName = value;
			}
		}

		/// <summary>
		/// Obtém os valores do domínio Beltaro.Adm.NF.BV.Domains.LX_STATUS_RECEBIMENTO
		/// </summary>
		public Dictionary<string, string> GetLxStatusRecebimentoValues()
		{
	// Display text source for LxStatusRecebimentoName.
	return LX_STATUS_RECEBIMENTO.GetValues();
		}

		/// <summary>
		/// Derives text from the LxStatusRecebimento code through the LX_STATUS_RECEBIMENTO values.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxStatusRecebimentoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = @"Status de Recebimento", Description = "", Order = 0, AutoGenerateField = true, GroupName = @"")]
		public String LxStatusRecebimentoName
		{
			get
			{
				if (LxStatusRecebimento.IsNull())
				{
					_lxStatusRecebimentoName = String.Empty;
				}
				else
				{
		           var key = LxStatusRecebimento.ToString();
		           var values = GetLxStatusRecebimentoValues();
		           // The missing-key fallback is empty text.
		           var value = values.ContainsKey(key) ? values[key] : String.Empty;
		           if (value != _lxStatusRecebimentoName)
				   _lxStatusRecebimentoName = value;
				}
				// Reflects the code's current value, since the field is refreshed just above.
				return _lxStatusRecebimentoName;
			}
			set
			{
				_lxStatusRecebimentoName = value;
			}
		}

		/// <summary>
		/// Obtém os valores do domínio Beltaro.Adm.NF.BV.Domains.LX_TIPO_NOTA_CREDITO
		/// </summary>
		public Dictionary<string, string> GetLxTipoNotaCreditoValues()
		{
	// Display text source for LxTipoNotaCreditoName, fetched on each read.
	return LX_TIPO_NOTA_CREDITO.GetValues();
		}

		/// <summary>
		/// Derives text from the LxTipoNotaCredito code through the LX_TIPO_NOTA_CREDITO values,
		/// with the same null and missing-key handling as the properties above.
		/// </summary>
		[DataMember(IsRequired = false, Name = @"LxTipoNotaCreditoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[Display(Name = @"Tipo de Nota de Crédito", Description = "", Order = 0, AutoGenerateField = true, GroupName = @"")]
		public String LxTipoNotaCreditoName
		{
			get
			{
				if (LxTipoNotaCredito.IsNull())
				{
					_lxTipoNotaCreditoName = String.Empty;
				}
				else
				{
		           var key = LxTipoNotaCredito.ToString();
		           var values = GetLxTipoNotaCreditoValues();
		           // A code without an entry in the domain gives empty text.
		           var value = values.ContainsKey(key) ? values[key] : String.Empty;
		           if (value != _lxTipoNotaCreditoName)
				   _lxTipoNotaCreditoName = value;
				}
				return _lxTipoNotaCreditoName;
			}
			set
			{
				// Assigned text is replaced on the next read, so setting this property does not
				// change what callers later see.
				_lxTipoNotaCreditoName = value;
			}
		}
		
		#endregion
	}
}

/*
 * Declares nine foreign-key id properties on one part of the partial LcfImpostoRegraAutoriza
 * entity, each pointing at a row reached through the LCF_IMPOSTO_REGRA path in its EdmKey: a
 * municipality, an operation, a goods origin, three country roles, two tax regimes and a
 * federative unit. Every property uses the same setter. It does nothing when the value is
 * unchanged; otherwise it validates, raises the changing notification, stores the value and raises
 * the changed notification, in that order. The attributes carry the serialization, display and
 * lookup metadata that the framework reads to build lookup pickers and filters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
	public partial class LcfImpostoRegraAutoriza : Entity
	{
		/// <summary>
		/// Destination municipality id. It is the only property here whose FunctionalPoint has
		/// IsEditable[true], and the only Int32, matching its Precision[12:0] and the Int32 token
		/// in LookUpInfo. IsNull[true] matches the nullable type, and DataMember has no IsRequired,
		/// so a null value is accepted. Because EmitDefaultValue is true, the serializer still
		/// writes a null value.
		/// </summary>
		[DataMember(Name = "IdMunicipioD", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Município de Destino", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoMunicipioDestino];LookUpTitle[Seleção de (Município de Destino)];LookUpQuery[executeLookUpGeoMunicipioDestino];LookUpFinalize[finalizeLookUpGeoMunicipioDestino];LookUpDisplayColumns[{""IdMunicipioD"" : ""Id"", ""DescMunicipioD"" : ""Descrição""}];LookUpColumns[{""IdMunicipioD"" : true, ""DescMunicipioD"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.ID_MUNICIPIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdMunicipioD#true##12:0##Id#0#true##::LookUpGeoMunicipioDestino##false#false##GEO_MUNICIPIO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.ID_MUNICIPIO")]
		public System.Nullable<System.Int32> IdMunicipioD
		{
			get
			{
				return _IdMunicipioD;
			}
			set
			{
				// Nullable != is lifted. Going from null to 5 compares as different and runs the
				// whole sequence. Setting null when the value is already null, or 5 when it is
				// already 5, compares equal and skips validation and both notifications.
				if (_IdMunicipioD != value)
				{
					// Validation runs while the backing field still holds the old value and before
					// any listener is told of a change. Whatever ValidateProperty does with a
					// rejected value therefore happens before anything is stored or announced.
					ValidateProperty(@"IdMunicipioD", value);
					// The changing notification is raised before the assignment, so handlers still
					// read the old value. The changed notification is raised after it, so handlers
					// read the new one; swapping either call with the assignment would hand
					// listeners the wrong value.
					RaiseDataMemberChanging(@"IdMunicipioD");
					_IdMunicipioD = value;
					RaiseDataMemberChanged(@"IdMunicipioD");
				}
			}
		}
		/// <summary>
		/// Operation code. It is non-nullable Int16, and DataMember IsRequired plus IsNull[false]
		/// say it must be present. An instance that never had it set holds 0, and EmitDefaultValue
		/// = true means that 0 is still serialized rather than omitted.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Código da Operação", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Código da Operação)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{""IdOperacao"" : ""Id"", ""DescOperacao"" : ""Descrição""}];LookUpColumns[{""IdOperacao"" : true, ""DescOperacao"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdOperacao#true##60##Id#0#true##::LookUpLcfOperacao##false#false##LCF_OPERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO")]
		public System.Int16 IdOperacao
		{
			get
			{
				return _IdOperacao;
			}
			set
			{
				// With a plain Int16, assigning 0 to an instance still at its default of 0
				// compares equal. No validation or notifications run, so 0 cannot be pushed
				// through ValidateProperty by the setter on a fresh entity.
				if (_IdOperacao != value)
				{
					ValidateProperty(@"IdOperacao", value);
					RaiseDataMemberChanging(@"IdOperacao");
					_IdOperacao = value;
					RaiseDataMemberChanged(@"IdOperacao");
				}
			}
		}
		/// <summary>
		/// Goods origin id, the only Byte here, matching Precision[3:0] and the Byte token in
		/// LookUpInfo. In the lookup, LookUpColumns marks IdOrigemMercadoria false while the code
		/// and description are true. The picker therefore shows the code and description, and the
		/// id is what gets stored.
		/// </summary>
		[DataMember(Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Origem Mercadoria", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Id Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{""CodOrigemMercadoria"" : ""Código"", ""DescOrigemMercadoria"" : ""Descrição"", ""IdOrigemMercadoria"" : ""Id ""}];LookUpColumns[{""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""IdOrigemMercadoria"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Byte#IdOrigemMercadoria#true##30##Id #2#false##::LookUpLcfOrigemMercadoria##false#false##LCF_ORIGEM_MERCADORIA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
		public System.Nullable<System.Byte> IdOrigemMercadoria
		{
			get
			{
				return _IdOrigemMercadoria;
			}
			set
			{
				// Byte? values compare by value, so null to 0 counts as a change and 0 to 0 does
				// not.
				if (_IdOrigemMercadoria != value)
				{
					ValidateProperty(@"IdOrigemMercadoria", value);
					RaiseDataMemberChanging(@"IdOrigemMercadoria");
					_IdOrigemMercadoria = value;
					RaiseDataMemberChanged(@"IdOrigemMercadoria");
				}
			}
		}
		/// <summary>
		/// Destination country id. Its FilterDataKey goes through GEO_PAIS2, while IdPaisOrig uses
		/// GEO_PAIS1 and IdPaisUP uses GEO_PAIS. The three Int16 country properties therefore map
		/// to three separate joins on the same country table and must not be interchanged. Its
		/// lookup shows sigla, description and id.
		/// </summary>
		[DataMember(Name = "IdPaisD", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id País de Destino", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Id País de Destino)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""SiglaPaisD"" : ""Sigla"", ""DescPaisD"" : ""Descrição"", ""IdPaisD"" : ""Id""}];LookUpColumns[{""SiglaPaisD"" : true, ""DescPaisD"" : true, ""IdPaisD"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdPaisD#true##60##Id#2#true##::LookUpGeoPais##false#false##GEO_PAIS#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS")]
		public System.Nullable<System.Int16> IdPaisD
		{
			get
			{
				return _IdPaisD;
			}
			set
			{
				if (_IdPaisD != value)
				{
					ValidateProperty(@"IdPaisD", value);
					RaiseDataMemberChanging(@"IdPaisD");
					_IdPaisD = value;
					RaiseDataMemberChanged(@"IdPaisD");
				}
			}
		}
		/// <summary>
		/// Origin country id, joined through GEO_PAIS1. Its lookup lists only SiglaPaisOrig and
		/// IdPaisOrig, with no description column, unlike the destination country lookup. It shares
		/// Display Order 6 with IdPaisD and IdPaisUP, so ordering among those three is not fixed by
		/// Order alone.
		/// </summary>
		[DataMember(Name = "IdPaisOrig", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Pais", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPaisOrigem];LookUpTitle[Seleção de (Id Pais)];LookUpQuery[executeLookUpGeoPaisOrigem];LookUpFinalize[finalizeLookUpGeoPaisOrigem];LookUpDisplayColumns[{""SiglaPaisOrig"" : ""Sigla"", ""IdPaisOrig"" : ""Id""}];LookUpColumns[{""SiglaPaisOrig"" : true, ""IdPaisOrig"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdPaisOrig#true##60##Id#2#true##::LookUpGeoPaisOrigem##false#false##GEO_PAIS#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS1.ID_PAIS")]
		public System.Nullable<System.Int16> IdPaisOrig
		{
			get
			{
				return _IdPaisOrig;
			}
			set
			{
				if (_IdPaisOrig != value)
				{
					ValidateProperty(@"IdPaisOrig", value);
					RaiseDataMemberChanging(@"IdPaisOrig");
					_IdPaisOrig = value;
					RaiseDataMemberChanged(@"IdPaisOrig");
				}
			}
		}
		/// <summary>
		/// Country id that, like IdOperacao, is non-nullable and marked IsRequired with
		/// IsNull[false]. It is joined through the unnumbered GEO_PAIS path. An unset instance
		/// serializes 0 here, because EmitDefaultValue is true and Int16 has no null.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdPaisUP", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id País", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPaisUP];LookUpTitle[Seleção de (Id País)];LookUpQuery[executeLookUpGeoPaisUP];LookUpFinalize[finalizeLookUpGeoPaisUP];LookUpDisplayColumns[{""IdPaisUP"" : ""Id"", ""DescPaisUP"" : ""Descrição""}];LookUpColumns[{""IdPaisUP"" : true, ""DescPaisUP"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdPaisUP#true##60##Id#0#true##::LookUpGeoPaisUP##false#false##GEO_PAIS#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS")]
		public System.Int16 IdPaisUP
		{
			get
			{
				return _IdPaisUP;
			}
			set
			{
				if (_IdPaisUP != value)
				{
					ValidateProperty(@"IdPaisUP", value);
					RaiseDataMemberChanging(@"IdPaisUP");
					_IdPaisUP = value;
					RaiseDataMemberChanged(@"IdPaisUP");
				}
			}
		}
		/// <summary>
		/// Tax regime id. Its FunctionalPoint has no LookUpName, LookUpQuery or LookUpColumns
		/// entries, and LookUpInfo is empty. So, unlike every other property here, no lookup picker
		/// is described for it; only the FilterDataKey through LCF_REGIME_TRIBUTARIO ties it to its
		/// table.
		/// </summary>
		[DataMember(Name = "IdRegimeTributario", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Regime Tributário", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
		public System.Nullable<System.Int16> IdRegimeTributario
		{
			get
			{
				return _IdRegimeTributario;
			}
			set
			{
				if (_IdRegimeTributario != value)
				{
					ValidateProperty(@"IdRegimeTributario", value);
					RaiseDataMemberChanging(@"IdRegimeTributario");
					_IdRegimeTributario = value;
					RaiseDataMemberChanged(@"IdRegimeTributario");
				}
			}
		}
		/// <summary>
		/// Branch tax regime id. It points at the same LCF_REGIME_TRIBUTARIO table as
		/// IdRegimeTributario but through the LCF_REGIME_TRIBUTARIO1 join, so the two are
		/// independent values. Its lookup hides the id column (false in LookUpColumns) and shows
		/// CodRegimeTributacaoFilial and DescRegimeTributacaoFilial.
		/// </summary>
		[DataMember(Name = "IdRegimeTributarioFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Regime Tributário Filial", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributarioFilial];LookUpTitle[Seleção de (Id Regime Tributário Filial)];LookUpQuery[executeLookUpLcfRegimeTributarioFilial];LookUpFinalize[finalizeLookUpLcfRegimeTributarioFilial];LookUpDisplayColumns[{""CodRegimeTributacaoFilial"" : ""Código"", ""DescRegimeTributacaoFilial"" : ""Descrição"", ""IdRegimeTributarioFilial"" : ""Id""}];LookUpColumns[{""CodRegimeTributacaoFilial"" : true, ""DescRegimeTributacaoFilial"" : true, ""IdRegimeTributarioFilial"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdRegimeTributarioFilial#true##60##Id#2#false##::LookUpLcfRegimeTributarioFilial##false#false##LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.ID_REGIME_TRIBUTARIO")]
		public System.Nullable<System.Int16> IdRegimeTributarioFilial
		{
			get
			{
				return _IdRegimeTributarioFilial;
			}
			set
			{
				if (_IdRegimeTributarioFilial != value)
				{
					ValidateProperty(@"IdRegimeTributarioFilial", value);
					RaiseDataMemberChanging(@"IdRegimeTributarioFilial");
					_IdRegimeTributarioFilial = value;
					RaiseDataMemberChanged(@"IdRegimeTributarioFilial");
				}
			}
		}
		/// <summary>
		/// Origin federative unit id, joined through GEO_UNIDADE_FEDERACAO. Its lookup shows sigla,
		/// description and id, all marked true. Like the other nullable ids, null means no unit is
		/// selected, and the setter treats null-to-null as no change.
		/// </summary>
		[DataMember(Name = "IdUf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id UF Origem", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacaoOrigem];LookUpTitle[Seleção de (Id UF Origem)];LookUpQuery[executeLookUpGeoUnidadeFederacaoOrigem];LookUpFinalize[finalizeLookUpGeoUnidadeFederacaoOrigem];LookUpDisplayColumns[{""SiglaUf"" : ""Sigla"", ""DescUf"" : ""Descrição"", ""IdUf"" : ""Id""}];LookUpColumns[{""SiglaUf"" : true, ""DescUf"" : true, ""IdUf"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#IdUf#true##60##Id#2#true##::LookUpGeoUnidadeFederacaoOrigem##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF")]
		public System.Nullable<System.Int16> IdUf
		{
			get
			{
				return _IdUf;
			}
			set
			{
				// The same equality guard as the other setters applies: an unchanged assignment
				// triggers neither validation nor notifications, so change tracking only records
				// real transitions.
				if (_IdUf != value)
				{
					ValidateProperty(@"IdUf", value);
					RaiseDataMemberChanging(@"IdUf");
					_IdUf = value;
					RaiseDataMemberChanged(@"IdUf");
				}
			}
		}
	}
}

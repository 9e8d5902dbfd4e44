/*
 * Holds a set of string columns and a numeric key for an imposto-regra entity, each exposed as a
 * property whose attributes drive XML and data-contract serialization, display order, a length
 * limit and the lookup that fills it. Every setter follows the same sequence: it compares the new
 * value with the stored one and does nothing when they are equal; otherwise it validates, raises a
 * changing notification, stores the value, and raises a changed notification. The strings come in
 * paired roles, such as origin and destination country or UF, and branch versus third-party tax
 * regime. The metadata for each pair points at a separate key for one shared table. The class is
 * partial and derives from Entity, which supplies the validation and notification calls.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
	public partial class LcfImpostoRegra : Entity
	{
		#region Primitive Properties
		
		/// <summary>
		/// This property is serialized as an XML attribute rather than an element. Because
		/// EmitDefaultValue is true, the data contract writes the member even when it is null. The
		/// FunctionalPoint text marks the column nullable and names the lookup that supplies its
		/// value. Its LookUpColumns entry shows the code and description columns and hides the id
		/// column.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="DescOrigemMercadoria", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Origem Mercadoria", Description = "", AutoGenerateField = true, Order = 2, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria""}];LookUpColumns[{""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""IdOrigemMercadoria"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOrigemMercadoria#false##600##Origem Mercadoria#1#true##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
		public string DescOrigemMercadoria
		{
			get
			{
				return this._DescOrigemMercadoria;
			}
			set
			{
				// C# string != compares contents, so assigning an equal string held in a different
				// instance does nothing. Null and the empty string differ, so replacing null with
				// "" still runs validation and both notifications.
				if (this._DescOrigemMercadoria != value)
				{
					// Validation runs before anything is raised or stored. If it throws, the field
					// keeps its old value and no change notification is sent.
					this.ValidateProperty("DescOrigemMercadoria", value);
					// The changing notification fires while the field still holds the old value,
					// so listeners that read the property at this point see the value being
					// replaced.
					this.RaiseDataMemberChanging("DescOrigemMercadoria");
					this._DescOrigemMercadoria = value;
					// The changed notification fires only after the store, so listeners that read
					// the property now get the new value.
					this.RaiseDataMemberChanged("DescOrigemMercadoria");
				}
			}
		}
	
		
		/// <summary>
		/// Unlike most of the strings here, IsRequired is true, so the data contract serializer
		/// fails to deserialize a payload that lacks this member. The FunctionalPoint text also
		/// marks the column non-nullable (IsNull[false]). The property is still a plain string, so
		/// code can assign null to it.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name="DescPais", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Utilizada no País", Description = "", AutoGenerateField = true, Order = 4, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (Utilizada no País)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{""IdPais"" : ""Código do País"", ""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla País""}];LookUpColumns[{""IdPais"" : true, ""DescPais"" : true, ""SiglaPais"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPais#false##60:0##País#1#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS")]
		public string DescPais
		{
			get
			{
				return this._DescPais;
			}
			set
			{
				if (this._DescPais != value)
				{
					// The length limit of 60 comes from the BeltaroStringLength attribute and is
					// checked here. A longer value never reaches the field.
					this.ValidateProperty("DescPais", value);
					this.RaiseDataMemberChanging("DescPais");
					this._DescPais = value;
					this.RaiseDataMemberChanged("DescPais");
				}
			}
		}
		
		/// <summary>
		/// Destination and origin country both look up the same GEO_PAIS table. They are told apart
		/// by the aliases GEO_PAIS2 here and GEO_PAIS1 for DescPaisOrigem, which appear in both
		/// FilterDataKey and EdmKey and give each property its own key. Three properties share
		/// Display Order 4, so Order alone does not fix their sequence.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="DescPaisDestino", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "País Destino", Description = "", AutoGenerateField = true, Order = 4, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais2];LookUpTitle[Seleção de (País Destino)];LookUpQuery[executeLookUpGeoPais2];LookUpFinalize[finalizeLookUpGeoPais2];LookUpDisplayColumns[{""IdPaisDestino"" : ""Código do País Destino"", ""DescPaisDestino"" : ""País Destino"", ""SiglaPaisDestino"" : ""Sigla do País Destino""}];LookUpColumns[{""IdPaisDestino"" : true, ""DescPaisDestino"" : true, ""SiglaPaisDestino"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPaisDestino#false##60:0##País Destino#1#true##::LookUpGeoPais2##false#false#GEO_PAIS2#GEO_PAIS#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.DESC_PAIS")]
		public string DescPaisDestino
		{
			get
			{
				return this._DescPaisDestino;
			}
			set
			{
				if (this._DescPaisDestino != value)
				{
					this.ValidateProperty("DescPaisDestino", value);
					this.RaiseDataMemberChanging("DescPaisDestino");
					this._DescPaisDestino = value;
					this.RaiseDataMemberChanged("DescPaisDestino");
				}
			}
		}
		
		/// <summary>
		/// This property mirrors DescPaisDestino but uses the GEO_PAIS1 alias and the
		/// LookUpGeoPais1 lookup. FunctionalPoint marks both country roles editable and nullable.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="DescPaisOrigem", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "País Origem", Description = "", AutoGenerateField = true, Order = 4, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais1];LookUpTitle[Seleção de (País Origem)];LookUpQuery[executeLookUpGeoPais1];LookUpFinalize[finalizeLookUpGeoPais1];LookUpDisplayColumns[{""IdPaisOrigem"" : ""Código do País Origem"", ""DescPaisOrigem"" : ""País Origem"", ""SiglaPaisOrigem"" : ""Sigla País Origem""}];LookUpColumns[{""IdPaisOrigem"" : true, ""DescPaisOrigem"" : true, ""SiglaPaisOrigem"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescPaisOrigem#false##60:0##País Origem#1#true##::LookUpGeoPais1##false#false#GEO_PAIS1#GEO_PAIS#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS1.DESC_PAIS")]
		public string DescPaisOrigem
		{
			get
			{
				return this._DescPaisOrigem;
			}
			set
			{
				if (this._DescPaisOrigem != value)
				{
					this.ValidateProperty("DescPaisOrigem", value);
					this.RaiseDataMemberChanging("DescPaisOrigem");
					this._DescPaisOrigem = value;
					this.RaiseDataMemberChanged("DescPaisOrigem");
				}
			}
		}
		
		/// <summary>
		/// The branch tax regime uses the alias LCF_REGIME_TRIBUTARIO1 of the LCF_REGIME_TRIBUTARIO
		/// table. Its ObjectClass is ComboBox, where the country and UF properties use
		/// LookUpTextBox. Its lookup hides the id column and shows the code and description.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="DescRegimeTributacaoFilial", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Regime Tributário Filial", Description = "", AutoGenerateField = true, Order = 3, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario1];LookUpTitle[Seleção de (Regime Tributário Filial)];LookUpQuery[executeLookUpLcfRegimeTributario1];LookUpFinalize[finalizeLookUpLcfRegimeTributario1];LookUpDisplayColumns[{""CodRegimeTributacaoFilial"" : ""Código do Regime Tributacao Filial"", ""DescRegimeTributacaoFilial"" : ""Regime Tributário Filial"", ""IdRegimeTributarioFilial"" : ""Id Regime Tributario""}];LookUpColumns[{""CodRegimeTributacaoFilial"" : true, ""DescRegimeTributacaoFilial"" : true, ""IdRegimeTributarioFilial"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescRegimeTributacaoFilial#false##60:0##Regime Tributário Filial#1#true##::LookUpLcfRegimeTributario1##false#false#LCF_REGIME_TRIBUTARIO1#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO")]
		public string DescRegimeTributacaoFilial
		{
			get
			{
				return this._DescRegimeTributacaoFilial;
			}
			set
			{
				if (this._DescRegimeTributacaoFilial != value)
				{
					this.ValidateProperty("DescRegimeTributacaoFilial", value);
					this.RaiseDataMemberChanging("DescRegimeTributacaoFilial");
					this._DescRegimeTributacaoFilial = value;
					this.RaiseDataMemberChanged("DescRegimeTributacaoFilial");
				}
			}
		}
		
		/// <summary>
		/// The third-party regime uses LCF_REGIME_TRIBUTARIO without an alias in both FilterDataKey
		/// and EdmKey. As a result, each of the two regime properties carries its own key for the
		/// same DESC_REGIME_TRIBUTACAO column.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="DescRegimeTributacaoTerceiro", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Regime Tributário Terceiro", Description = "", AutoGenerateField = true, Order = 3, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfRegimeTributario];LookUpTitle[Seleção de (Regime Tributário Terceiro)];LookUpQuery[executeLookUpLcfRegimeTributario];LookUpFinalize[finalizeLookUpLcfRegimeTributario];LookUpDisplayColumns[{""CodRegimeTributacaoTerceiro"" : ""Código do Regime Tributário Terceiro"", ""DescRegimeTributacaoTerceiro"" : ""Regime Tributário Terceiro"", ""IdRegimeTributarioTerceiro"" : ""Id Regime Tributario""}];LookUpColumns[{""CodRegimeTributacaoTerceiro"" : true, ""DescRegimeTributacaoTerceiro"" : true, ""IdRegimeTributarioTerceiro"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescRegimeTributacaoTerceiro#false##60:0##Regime Tributário Terceiro#1#true##::LookUpLcfRegimeTributario##false#false#LCF_REGIME_TRIBUTARIO#LCF_REGIME_TRIBUTARIO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO")]
		public string DescRegimeTributacaoTerceiro
		{
			get
			{
				return this._DescRegimeTributacaoTerceiro;
			}
			set
			{
				if (this._DescRegimeTributacaoTerceiro != value)
				{
					this.ValidateProperty("DescRegimeTributacaoTerceiro", value);
					this.RaiseDataMemberChanging("DescRegimeTributacaoTerceiro");
					this._DescRegimeTributacaoTerceiro = value;
					this.RaiseDataMemberChanged("DescRegimeTributacaoTerceiro");
				}
			}
		}
		
		/// <summary>
		/// ConnectedField names SiglaUfDestino, which ties this description to the UF abbreviation
		/// column listed in the same lookup. The UF lookup shows all three of its columns: id,
		/// description and abbreviation.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="DescUfDestino", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "UF Destino", Description = "", AutoGenerateField = true, Order = 2, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaUfDestino];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao1];LookUpTitle[Seleção de (UF Destino)];LookUpQuery[executeLookUpGeoUnidadeFederacao1];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao1];LookUpDisplayColumns[{""IdUfDestino"" : ""Códido da UF Destino"", ""DescUfDestino"" : ""UF Destino"", ""SiglaUfDestino"" : ""Sigla da UF Destino""}];LookUpColumns[{""IdUfDestino"" : true, ""DescUfDestino"" : true, ""SiglaUfDestino"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescUfDestino#false##60:0##UF Destino#1#true##::LookUpGeoUnidadeFederacao1##false#false#GEO_UNIDADE_FEDERACAO1#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.DESC_UF")]
		public string DescUfDestino
		{
			get
			{
				return this._DescUfDestino;
			}
			set
			{
				if (this._DescUfDestino != value)
				{
					this.ValidateProperty("DescUfDestino", value);
					this.RaiseDataMemberChanging("DescUfDestino");
					this._DescUfDestino = value;
					this.RaiseDataMemberChanged("DescUfDestino");
				}
			}
		}
		
		/// <summary>
		/// The origin UF uses the unaliased GEO_UNIDADE_FEDERACAO key and connects to
		/// SiglaUfOrigem, while DescUfDestino uses the alias GEO_UNIDADE_FEDERACAO1.
		/// FunctionalPoint marks this property editable, which it does not do for the destination
		/// UF.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="DescUfOrigem", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "UF Origem", Description = "", AutoGenerateField = true, Order = 2, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaUfOrigem];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (UF Origem)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{""IdUfOrigem"" : ""Código da UF Origem"", ""DescUfOrigem"" : ""UF Origem"", ""SiglaUfOrigem"" : ""Sigla da UF Origem""}];LookUpColumns[{""IdUfOrigem"" : true, ""DescUfOrigem"" : true, ""SiglaUfOrigem"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescUfOrigem#false##60:0##UF Origem#1#true##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.DESC_UF")]
		public string DescUfOrigem
		{
			get
			{
				return this._DescUfOrigem;
			}
			set
			{
				if (this._DescUfOrigem != value)
				{
					this.ValidateProperty("DescUfOrigem", value);
					this.RaiseDataMemberChanging("DescUfOrigem");
					this._DescUfOrigem = value;
					this.RaiseDataMemberChanged("DescUfOrigem");
				}
			}
		}
		
		/// <summary>
		/// The [Key] attribute makes ID the entity key, and it maps to
		/// LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA. FunctionalPoint flags it as automatically sequenced
		/// and excluded as a filter. As a long it defaults to 0, and IsRequired means a data
		/// contract payload must carry it.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = "ID", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", AutoGenerateField = true, Order = 0, GroupName = "")]
		[Key]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Long values are compared by value. On a fresh instance, assigning 0 matches the
				// default and raises nothing. Assigning, say, 42 runs validation and raises both
				// notifications around the store.
				if (this._ID != value)
				{
					this.ValidateProperty("ID", value);
					this.RaiseDataMemberChanging("ID");
					// The key changes only after validation passes and the changing notification
					// has gone out. Reordering these calls would let listeners see the new key
					// before being told it is about to change.
					this._ID = value;
					this.RaiseDataMemberChanged("ID");
				}
			}
		}
	
		
		#endregion
	}
}

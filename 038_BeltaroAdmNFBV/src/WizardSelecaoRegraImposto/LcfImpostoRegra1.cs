/*
 * Holds eight identifier properties of a tax rule entity (LCF_IMPOSTO_REGRA), each naming in its
 * EdmKey the lookup table it points into. All setters share one sequence: return early when the
 * value is unchanged, call ValidateProperty with the proposed value, raise the changing notice,
 * store the value, then raise the changed notice, using members inherited from Entity. IdImposto,
 * IdOperacao and IdPais are non-nullable shorts marked required for data contract serialization;
 * the other five accept null. IdPais and IdPaisDestino both key into GEO_PAIS, and the two
 * indicator properties both key into LCF_INDICADOR_FISCAL_PFJ, told apart only by table alias.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
	public partial class LcfImpostoRegra : Entity
	{
		#region .: Primitive Properties :.
		/// <summary>
		/// Identificador do Imposto do LCF_IMPOSTO
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="IdImposto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int16#IdImposto#true##6:0##Id Imposto#2#false##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_IMPOSTO.ID_IMPOSTO")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Id Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id Imposto\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
		[Display(AutoGenerateField=true, GroupName="", Name="Id Imposto", Order=7, Description="", ResourceType=null)]
		[Editable(true)]
		public short IdImposto
		{
			// Reads the backing field directly, with no validation or lookup, so what the setter
			// last stored is exactly what comes back.
			get
			{
				return this.@_IdImposto;
			}
			// Assigning the value already held does nothing at all: no validation runs and no
			// notifications fire.
			set
			{
				// A plain short comparison, e.g. stored 5 and assigned 5 returns at once, while
				// assigned 7 runs the whole sequence below.
				if ((this.@_IdImposto != value))
				{
					// Validation sees the proposed value while the field still holds the old one,
					// and it runs before either notification.
					this.ValidateProperty("IdImposto", value);
					// Changing is raised before the assignment, so its handlers can still read the
					// old value through the getter.
					this.RaiseDataMemberChanging("IdImposto");
					this.@_IdImposto = value;
					// Changed follows the assignment, so its handlers read the new value; the name
					// passed here is a literal and must match the property name exactly.
					this.RaiseDataMemberChanged("IdImposto");
				}
			}
		}
		/// <summary>
		/// Identificador da Operacao do LCF_OPERACAO
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="IdOperacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int16#IdOperacao#true##60##Código da Operação#0#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Código da Operação)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Código da Operação\", \"DescOperacao\" : \"Operação\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
		[Display(AutoGenerateField=true, GroupName="", Name="Código da Operação", Order=2, Description="", ResourceType=null)]
		[Editable(true)]
		public short IdOperacao
		{
			// Returns the stored operation id as is.
			get
			{
				return this.@_IdOperacao;
			}
			set
			{
				// Same short comparison as IdImposto: stored 12 and assigned 12 leaves state and
				// listeners untouched.
				if ((this.@_IdOperacao != value))
				{
					// The string literal ties validation to this property; renaming the property
					// without updating the literals would make all three calls report a different
					// name.
					this.ValidateProperty("IdOperacao", value);
					this.RaiseDataMemberChanging("IdOperacao");
					// The field is written only between the two notifications, which keeps the
					// changing/changed pair around exactly one update.
					this.@_IdOperacao = value;
					this.RaiseDataMemberChanged("IdOperacao");
				}
			}
		}
		/// <summary>
		/// Identificador do Pais do GEO_PAIS
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="IdPais", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int16#IdPais#true##6:0##Código do País#0#true##::LookUpGeoPais##false#false#GEO_PAIS#GEO_PAIS#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais];LookUpTitle[Seleção de (País)];LookUpQuery[executeLookUpGeoPais];LookUpFinalize[finalizeLookUpGeoPais];LookUpDisplayColumns[{\"IdPais\" : \"Código do País\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla País\"}];LookUpColumns[{\"IdPais\" : true, \"DescPais\" : true, \"SiglaPais\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
		[Display(AutoGenerateField=true, GroupName="", Name="País", Order=6, Description="", ResourceType=null)]
		[Editable(true)]
		public short IdPais
		{
			// Returns the stored country key; IdPaisDestino further down holds a second, optional
			// key into the same GEO_PAIS table under the alias GEO_PAIS2.
			get
			{
				return this.@_IdPais;
			}
			set
			{
				// Equal values skip everything, so repeated writes of one country id are silent.
				if ((this.@_IdPais != value))
				{
					// Runs before the field changes, as in the other setters, so the getter still
					// returns the previous country here.
					this.ValidateProperty("IdPais", value);
					this.RaiseDataMemberChanging("IdPais");
					// Stored only after the changing notice has gone out.
					this.@_IdPais = value;
					this.RaiseDataMemberChanged("IdPais");
				}
			}
		}
		/// <summary>
		/// Identificador da OrigemMercadoria do LCF_ORIGEM_MERCADORIA
		/// </summary>
		[DataMemberAttribute(Name="IdOrigemMercadoria", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Byte#IdOrigemMercadoria#true##30##Id Origem Mercadoria#2#false##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\"CodOrigemMercadoria\" : \"Código da Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Origem Mercadoria\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\"}];LookUpColumns[{\"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"IdOrigemMercadoria\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[Display(AutoGenerateField=true, GroupName="", Name="Origem Mercadoria", Order=3, Description="", ResourceType=null)]
		[Editable(true)]
		public System.Nullable<byte> IdOrigemMercadoria
		{
			// Returns null when no origin has been set, unlike the three required keys above,
			// whose type cannot hold null.
			get
			{
				return this.@_IdOrigemMercadoria;
			}
			set
			{
				// Lifted != on Nullable<byte>: null to null counts as equal and returns early;
				// null to 0, or 3 to null, counts as a change; 3 to 3 does not.
				if ((this.@_IdOrigemMercadoria != value))
				{
					// Null can reach ValidateProperty here, since the property type allows it.
					this.ValidateProperty("IdOrigemMercadoria", value);
					this.RaiseDataMemberChanging("IdOrigemMercadoria");
					// Assigning null clears the origin; the notices around it fire the same way as
					// for a numeric value.
					this.@_IdOrigemMercadoria = value;
					this.RaiseDataMemberChanged("IdOrigemMercadoria");
				}
			}
		}
		/// <summary>
		/// Identificador da Finalidade do LCF_FINALIDADE
		/// </summary>
		[DataMemberAttribute(Name="IdFinalidadeStk", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int16#IdFinalidadeStk#true##60##Código da Finalidade Estoque#0#true##::LookUpLcfFinalidade2##false#false#LCF_FINALIDADE2#LCF_FINALIDADE#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade2];LookUpTitle[Seleção de (Código da Finalidade Estoque)];LookUpQuery[executeLookUpLcfFinalidade2];LookUpFinalize[finalizeLookUpLcfFinalidade2];LookUpDisplayColumns[{\"IdFinalidadeStk\" : \"Código da Finalidade Estoque\", \"DescFinalidadeStk\" : \"Finalidade Estoque\"}];LookUpColumns[{\"IdFinalidadeStk\" : true, \"DescFinalidadeStk\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE];IsMeasure[false]")]
		[Display(AutoGenerateField=true, GroupName="", Name="Código da Finalidade Estoque", Order=2, Description="", ResourceType=null)]
		[Editable(true)]
		public System.Nullable<short> IdFinalidadeStk
		{
			// Returns null when no stock purpose key is set.
			get
			{
				return this.@_IdFinalidadeStk;
			}
			set
			{
				// Spelled out by hand but the same test as lifted !=: values are equal only when
				// both defaults match and both have or both lack a value. Trace: stored null,
				// assigned 0 gives defaults 0 and 0, but HasValue is false versus true, so the
				// field is updated to 0.
				if (((this.@_IdFinalidadeStk.GetValueOrDefault() == value.GetValueOrDefault())
								&& (this.@_IdFinalidadeStk.HasValue == value.HasValue)) == false)
				{
					// Receives null when the key is being cleared.
					this.ValidateProperty("IdFinalidadeStk", value);
					this.RaiseDataMemberChanging("IdFinalidadeStk");
					// Stored only once the value is known to differ by the test above.
					this.@_IdFinalidadeStk = value;
					this.RaiseDataMemberChanged("IdFinalidadeStk");
				}
			}
		}
		/// <summary>
		/// Identificador do Indicador Fiscal de Terceiro do LCF_INDICADOR_FISCAL_PFJ
		/// </summary>
		[DataMemberAttribute(Name="IdIndicadorFiscalPfj", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdIndicadorFiscalPfj#true##6:0##Id Indicador Fiscal Pfj#1#true##::LookUpLcfIndicadorFiscalPfj##false#false#LCF_INDICADOR_FISCAL_PFJ#LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj];LookUpTitle[Seleção de (Código Indicador Fiscal Terceiro)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj];LookUpDisplayColumns[{\"DescIndicadorFiscalPfj\" : \"Desc Indicador Fiscal Pfj\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"DescIndicadorFiscalPfj\" : true, \"IdIndicadorFiscalPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[Display(AutoGenerateField=true, GroupName="", Name="Código Indicador Fiscal Terceiro", Order=2, Description="", ResourceType=null)]
		[Editable(true)]
		public System.Nullable<short> IdIndicadorFiscalPfj
		{
			// Returns the third-party fiscal indicator key, or null when unset.
			get
			{
				return this.@_IdIndicadorFiscalPfj;
			}
			set
			{
				// Same null-aware comparison as IdFinalidadeStk: stored 2 and assigned null gives
				// HasValue true versus false, so the update proceeds and the key is cleared.
				if (((this.@_IdIndicadorFiscalPfj.GetValueOrDefault() == value.GetValueOrDefault())
								&& (this.@_IdIndicadorFiscalPfj.HasValue == value.HasValue)) == false)
				{
					// Validation runs against the proposed key, which may be null.
					this.ValidateProperty("IdIndicadorFiscalPfj", value);
					this.RaiseDataMemberChanging("IdIndicadorFiscalPfj");
					// Written between the changing and changed notices, like every other key here.
					this.@_IdIndicadorFiscalPfj = value;
					this.RaiseDataMemberChanged("IdIndicadorFiscalPfj");
				}
			}
		}
		/// <summary>
		/// Identificador do Indicador Fiscal da Filial do LCF_INDICADOR_FISCAL_PFJ
		/// </summary>
		[DataMemberAttribute(Name="IdIndicadorFiscalPfj1", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdIndicadorFiscalPfj1#true##6:0##Id Indicador Fiscal Pfj1#1#true##::LookUpLcfIndicadorFiscalPfj1##false#false#LCF_INDICADOR_FISCAL_PFJ1#LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj1];LookUpTitle[Seleção de (Código Indicador Fiscal Filial)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj1];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj1];LookUpDisplayColumns[{\"DescIndicadorFiscalPfj1\" : \"Desc Indicador Fiscal Pfj1\", \"IdIndicadorFiscalPfj1\" : \"Id Indicador Fiscal Pfj1\"}];LookUpColumns[{\"DescIndicadorFiscalPfj1\" : true, \"IdIndicadorFiscalPfj1\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[Display(AutoGenerateField=true, GroupName="", Name="Código Indicador Fiscal Filial", Order=2, Description="", ResourceType=null)]
		[Editable(true)]
		public System.Nullable<short> IdIndicadorFiscalPfj1
		{
			// Returns the branch-side fiscal indicator key; it refers to the same table as
			// IdIndicadorFiscalPfj but is stored and validated separately.
			get
			{
				return this.@_IdIndicadorFiscalPfj1;
			}
			set
			{
				// Same null-aware comparison as above: stored 4 and assigned 4 returns early;
				// stored null and assigned null also returns early, since defaults and HasValue
				// both match.
				if (((this.@_IdIndicadorFiscalPfj1.GetValueOrDefault() == value.GetValueOrDefault())
								&& (this.@_IdIndicadorFiscalPfj1.HasValue == value.HasValue)) == false)
				{
					// The trailing 1 is part of the name passed here and in both notices, so
					// listeners can tell this key from IdIndicadorFiscalPfj.
					this.ValidateProperty("IdIndicadorFiscalPfj1", value);
					this.RaiseDataMemberChanging("IdIndicadorFiscalPfj1");
					// Setting this key does not touch IdIndicadorFiscalPfj; the two are
					// independent fields.
					this.@_IdIndicadorFiscalPfj1 = value;
					this.RaiseDataMemberChanged("IdIndicadorFiscalPfj1");
				}
			}
		}
		/// <summary>
		/// Identificador do PaisDestino do GEO_PAIS2
		/// </summary>
		[DataMemberAttribute(Name="IdPaisDestino", EmitDefaultValue=true)]
		[XmlAttribute()]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdPaisDestino#true##6:0##Código do País Destino#0#true##::LookUpGeoPais2##false#false#GEO_PAIS2#GEO_PAIS#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoPais2];LookUpTitle[Seleção de (Pais Destino)];LookUpQuery[executeLookUpGeoPais2];LookUpFinalize[finalizeLookUpGeoPais2];LookUpDisplayColumns[{\"IdPaisDestino\" : \"Código do País Destino\", \"DescPaisDestino\" : \"País Destino\", \"SiglaPaisDestino\" : \"Sigla do País Destino\"}];LookUpColumns[{\"IdPaisDestino\" : true, \"DescPaisDestino\" : true, \"SiglaPaisDestino\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.ID_PAIS];IsMeasure[false]")]
		[Display(AutoGenerateField=true, GroupName="", Name="Pais Destino", Order=6, Description="", ResourceType=null)]
		[Editable(true)]
		public System.Nullable<short> IdPaisDestino
		{
			// Returns the destination country key, or null when the rule names no destination.
			get
			{
				return this.@_IdPaisDestino;
			}
			set
			{
				// Same null-aware comparison: stored 55 and assigned 55 skips the update, while
				// stored null and assigned 0 counts as a change because only one side has a value.
				if (((this.@_IdPaisDestino.GetValueOrDefault() == value.GetValueOrDefault())
								&& (this.@_IdPaisDestino.HasValue == value.HasValue)) == false)
				{
					// Validation sees the proposed destination while IdPais and the old
					// destination remain unchanged.
					this.ValidateProperty("IdPaisDestino", value);
					this.RaiseDataMemberChanging("IdPaisDestino");
					this.@_IdPaisDestino = value;
					// Changed fires after the store, closing the same sequence every setter in
					// this class follows.
					this.RaiseDataMemberChanged("IdPaisDestino");
				}
			}
		}
		#endregion
	}
}

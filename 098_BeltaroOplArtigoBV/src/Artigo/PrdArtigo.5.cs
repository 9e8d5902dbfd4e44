/*
 * Holds ten string properties of the partial PrdArtigo entity, each backed by a private field and
 * decorated with metadata for data-contract serialization, XML serialization as attributes,
 * display, length limits and lookup publication. Every getter returns its field unchanged. Every
 * setter follows the same sequence: it compares the new value with the stored one, calls
 * ValidateProperty, raises RaiseDataMemberChanging, assigns the field, then raises
 * RaiseDataMemberChanged. Because all ten setters share this order, a change to the sequence in
 * one property should be made in all of them to keep their behaviour consistent.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
	#region Using Directives

	using System;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Linxx = Beltaro.Tools;

	#endregion

	#region PrdArtigo

	/// <summary>
	/// There are no comments for Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo in the schema.
	/// </summary>
	public partial class PrdArtigo : Beltaro.Data.Entity
	{
		#region Properties

		/// <summary>
		/// There are no comments for DescAgrupadorRegra in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescAgrupadorRegra")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = @"Agrupador de Produtos", AutoGenerateField = true, Description = @"", Order = 0 , GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescAgrupadorRegra#false##60:0##Agrupador Regra#2#true##::LookUpLcfAgrupadorRegraProdutoArtigo##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "\"\"")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfAgrupadorRegraProdutoArtigo];LookUpTitle[Seleção de (Agrupador de Produtos)];LookUpQuery[executeLookUpLcfAgrupadorRegraProdutoArtigo];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProdutoArtigo];LookUpDisplayColumns[{\"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"CodAgrupadorRegra\" : \"Código do Agrupador de Regra\", \"DescAgrupadorRegra\" : \"Agrupador Regra\"}];LookUpColumns[{\"IdAgrupadorRegra\" : false, \"CodAgrupadorRegra\" : true, \"DescAgrupadorRegra\" : true}];FilterDataKey[''];IsMeasure[false]")]

		public string DescAgrupadorRegra
		{
			// The getter reads the backing field as is. Nothing is computed, trimmed or looked up
			// on read, so the value comes only from earlier setter calls or direct writes to the
			// field.
			get 
			{
				return _DescAgrupadorRegra;
			}
			set 
			{
				// String inequality compares by value, so assigning text equal to the current text
				// does nothing: no validation and no events. Null and the empty string count as
				// different, so switching between them runs the full sequence.
				if (_DescAgrupadorRegra != value)
				{
					// Validation runs with the proposed value before any state changes. If it
					// throws, the exception leaves the field untouched and raises neither
					// notification.
					ValidateProperty("DescAgrupadorRegra", value);
                    // Changing is raised while the field still holds the old value, so handlers of
                    // this notification can still read the previous text through the getter.
                    RaiseDataMemberChanging("DescAgrupadorRegra");
					// The assignment sits between the two notifications. That is the only point at
					// which the getter's result changes for this property.
					_DescAgrupadorRegra = value;
					// Changed is raised after the assignment, so its handlers see the new value.
					// The literal passed here matches the one given to ValidateProperty and
					// Changing, which ties all three calls to the same member name.
					RaiseDataMemberChanged("DescAgrupadorRegra");
				}
			}
		}

		/// <summary>
		/// There are no comments for DescArtigo in the schema.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescArtigo")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = @"Artigo", AutoGenerateField = true, Description = @"", Order = 5 , GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.DESC_ARTIGO")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.DESC_ARTIGO];IsMeasure[false]")]

		public string DescArtigo
		{
			// DescArtigo is marked IsRequired for DataContractSerializer, so a payload missing
			// this member fails deserialization. The getter itself still returns whatever the
			// field holds.
			get 
			{
				return _DescArtigo;
			}
			set 
			{
				// Same value-equality gate as the other properties: re-setting the same text skips
				// validation and notifications entirely.
				if (_DescArtigo != value)
				{
					// The setter adds no null or length check of its own. Any rule about required
					// content or the 60-character limit declared on the property is left to
					// ValidateProperty.
					ValidateProperty("DescArtigo", value);
                    RaiseDataMemberChanging("DescArtigo");
					_DescArtigo = value;
					// The notification fires only after the field holds the new text. Listeners
					// that re-read DescArtigo therefore see the updated value.
					RaiseDataMemberChanged("DescArtigo");
				}
			}
		}

		/// <summary>
		/// There are no comments for DescAtributo in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescAtributo")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = @"Atributo", AutoGenerateField = true, Description = @"", Order = 4 , GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescAtributo#false##60:0##Fabricante#3#true##::LookUpPrdMarcaFabricante##false#true#PRD_MARCA_FABRICANTE#PRD_MARCA_FABRICANTE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#CodAtributo,DescAtributo,IdAtributo[IdMarcaFabricanteAtributo,IndicaMarcaPropria,CodAtributo,DescAtributo,IdAtributo]#IdMarcaFabricanteAtributo[CodAtributo=CodAtributo,DescAtributo=DescAtributo,IdAtributo=IdAtributo];IndicaMarcaPropria[CodAtributo=CodAtributo,DescAtributo=DescAtributo,IdAtributo=IdAtributo]#true#false", EdmKey = "PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.DESC_ATRIBUTO")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdMarcaFabricante];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpPrdMarcaFabricante];LookUpFinalize[finalizeLookUpPrdMarcaFabricante];LookUpDisplayColumns[{\"IdMarcaFabricanteAtributo\" : \"Id.\", \"IndicaMarcaPropria\" : \"Indica Marca Própria\", \"CodAtributo\" : \"Código do Fabricante\", \"DescAtributo\" : \"Fabricante\", \"IdAtributo\" : \"Id. Atributo\"}];LookUpColumns[{\"IdMarcaFabricanteAtributo\" : false, \"IndicaMarcaPropria\" : true, \"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[PRD_ARTIGO.PRD_MARCA_FABRICANTE.MARCA_FABRICANTE_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]

		public string DescAtributo
		{
			// DescAtributo is declared optional in the data contract (no IsRequired). A null here
			// is passed through the getter without substitution.
			get 
			{
				return _DescAtributo;
			}
			set 
			{
				// For example, setting "X" when the field holds "X" returns at this test, while
				// setting "X" when it holds null continues into validation.
				if (_DescAtributo != value)
				{
					// The proposed value reaches ValidateProperty exactly as given. Nothing in
					// this setter trims it or cuts it to the declared 60 characters.
					ValidateProperty("DescAtributo", value);
                    RaiseDataMemberChanging("DescAtributo");
					_DescAtributo = value;
					// Changed is raised last, after the field is assigned.
					RaiseDataMemberChanged("DescAtributo");
				}
			}
		}

		/// <summary>
		/// There are no comments for DescAtributoDefinicaoGrade in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescAtributoDefinicaoGrade")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = @"Desc Atributo Definicao", AutoGenerateField = true, Description = @"", Order = 3 , GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_GRADE.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]

		public string DescAtributoDefinicaoGrade
		{
			// DescAtributoDefinicaoGrade has a public getter and setter like the other members.
			// The property code behaves the same no matter what its metadata strings say about
			// editing.
			get 
			{
				return _DescAtributoDefinicaoGrade;
			}
			set 
			{
				// The setter has no guard beyond the equality test. Whether a screen lets a user
				// change this value is not decided here.
				if (_DescAtributoDefinicaoGrade != value)
				{
					// Validation still runs for this property on every real change, just as for
					// the freely edited ones.
					ValidateProperty("DescAtributoDefinicaoGrade", value);
                    RaiseDataMemberChanging("DescAtributoDefinicaoGrade");
					_DescAtributoDefinicaoGrade = value;
					// Changed is raised after assignment, matching every other property in the
					// class.
					RaiseDataMemberChanged("DescAtributoDefinicaoGrade");
				}
			}
		}

		/// <summary>
		/// There are no comments for DescAtributoDefinicaoValor1 in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescAtributoDefinicaoValor1")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = @"Desc Atributo Definicao1", AutoGenerateField = true, Description = @"", Order = 3 , GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]

		public string DescAtributoDefinicaoValor1
		{
			// DescAtributoDefinicaoValor1 through Valor4 are four parallel properties. Their
			// getters and setters are identical apart from the name literal and the backing field.
			get 
			{
				return _DescAtributoDefinicaoValor1;
			}
			set 
			{
				// An unchanged value stops here, so repeated identical assignments produce no
				// notifications.
				if (_DescAtributoDefinicaoValor1 != value)
				{
					// The name literal must match this property. Reusing a sibling's literal, such
					// as Valor2, would validate and notify under the wrong member.
					ValidateProperty("DescAtributoDefinicaoValor1", value);
                    RaiseDataMemberChanging("DescAtributoDefinicaoValor1");
					_DescAtributoDefinicaoValor1 = value;
					// Changed is raised after the field holds the new value.
					RaiseDataMemberChanged("DescAtributoDefinicaoValor1");
				}
			}
		}

		/// <summary>
		/// There are no comments for DescAtributoDefinicaoValor2 in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescAtributoDefinicaoValor2")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = @"Desc Atributo Definicao1", AutoGenerateField = true, Description = @"", Order = 3 , GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]

		public string DescAtributoDefinicaoValor2
		{
			// Second of the four parallel attribute-definition properties. Its getter returns its
			// own backing field, not Valor1's.
			get 
			{
				return _DescAtributoDefinicaoValor2;
			}
			set 
			{
				// Same equality gate: null to null or equal text to equal text skips the rest.
				if (_DescAtributoDefinicaoValor2 != value)
				{
					// Validation is keyed by "DescAtributoDefinicaoValor2", so any rule registered
					// for this name applies only here.
					ValidateProperty("DescAtributoDefinicaoValor2", value);
                    RaiseDataMemberChanging("DescAtributoDefinicaoValor2");
					_DescAtributoDefinicaoValor2 = value;
					// Changed fires after assignment, in the same order as every other setter.
					RaiseDataMemberChanged("DescAtributoDefinicaoValor2");
				}
			}
		}

		/// <summary>
		/// There are no comments for DescAtributoDefinicaoValor3 in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescAtributoDefinicaoValor3")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = @"Desc Atributo Definicao1", AutoGenerateField = true, Description = @"", Order = 3 , GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]

		public string DescAtributoDefinicaoValor3
		{
			// Third parallel property. It reads only its own field.
			get 
			{
				return _DescAtributoDefinicaoValor3;
			}
			set 
			{
				// Equality check as in the sibling properties. An assignment that does not change
				// the value triggers nothing.
				if (_DescAtributoDefinicaoValor3 != value)
				{
					// Validation runs before Changing and before the assignment. A throw leaves
					// the previous value in place.
					ValidateProperty("DescAtributoDefinicaoValor3", value);
                    RaiseDataMemberChanging("DescAtributoDefinicaoValor3");
					_DescAtributoDefinicaoValor3 = value;
					// The notification is raised after the field is written.
					RaiseDataMemberChanged("DescAtributoDefinicaoValor3");
				}
			}
		}

		/// <summary>
		/// There are no comments for DescAtributoDefinicaoValor4 in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescAtributoDefinicaoValor4")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = @"Desc Atributo Definicao1", AutoGenerateField = true, Description = @"", Order = 3 , GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]

		public string DescAtributoDefinicaoValor4
		{
			// Fourth and last parallel property. It follows the same get and set pattern as Valor1
			// through Valor3.
			get 
			{
				return _DescAtributoDefinicaoValor4;
			}
			set 
			{
				// If the value is unchanged, the whole block is skipped.
				if (_DescAtributoDefinicaoValor4 != value)
				{
					// Validation runs under this property's own name with the new value.
					ValidateProperty("DescAtributoDefinicaoValor4", value);
                    RaiseDataMemberChanging("DescAtributoDefinicaoValor4");
					_DescAtributoDefinicaoValor4 = value;
					// Changed is raised after assignment.
					RaiseDataMemberChanged("DescAtributoDefinicaoValor4");
				}
			}
		}

		/// <summary>
		/// There are no comments for DescCest in the schema.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescCest")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = @"CEST", AutoGenerateField = true, Description = @"", Order = 0 , GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(500)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescCest#false##3500##Especificador da Subst. Tributária#2#true##::LookUpLcfCodEspecificadorStArtigo##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "\"\"")]
		[FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfCodEspecificadorStArtigo];LookUpTitle[Seleção de (CEST)];LookUpQuery[executeLookUpLcfCodEspecificadorStArtigo];LookUpFinalize[finalizeLookUpLcfCodEspecificadorStArtigo];LookUpDisplayColumns[{\"IdCest\" : \"Id Cest\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"Especificador da Subst. Tributária\"}];LookUpColumns[{\"IdCest\" : false, \"CodCest\" : true, \"DescCest\" : true}];FilterDataKey[''];IsMeasure[false]")]

		public string DescCest
		{
			// DescCest is the only property here whose declared string length is 500 rather than
			// 60. The getter returns the field without applying that limit.
			get 
			{
				return _DescCest;
			}
			set 
			{
				// The equality test is the same as elsewhere. A long value that equals the current
				// one is not revalidated.
				if (_DescCest != value)
				{
					// Enforcing the 500-character limit, if it is enforced at all, rests on
					// ValidateProperty, since the setter only forwards the value.
					ValidateProperty("DescCest", value);
                    RaiseDataMemberChanging("DescCest");
					_DescCest = value;
					// Changed is raised once the field holds the new text.
					RaiseDataMemberChanged("DescCest");
				}
			}
		}

		/// <summary>
		/// There are no comments for DescClasseVariante in the schema.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescClasseVariante")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = @"Artigo varia por :", AutoGenerateField = true, Description = @"", Order = 1 , GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescClasseVariante#false##600##Classe Variante#2#true##::LookUpPrdClasseVariante##false#true#PRD_CLASSE_VARIANTE#PRD_CLASSE_VARIANTE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdClasse[IdClasse]#IdClasseVariante[IdAtributoDefinicaoGrade=IdAtributoDefinicaoGrade];DescClasseVariante[IdAtributoDefinicaoGrade=IdAtributoDefinicaoGrade]#true#false", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE.DESC_CLASSE_VARIANTE")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdClasseVariante];LookUpTitle[Seleção de (Artigo varia por :)];LookUpQuery[executeLookUpPrdClasseVariante];LookUpFinalize[finalizeLookUpPrdClasseVariante];LookUpDisplayColumns[{\"IdClasseVariante\" : \"Código da Classe Variante\", \"DescClasseVariante\" : \"Classe Variante\", \"IdAtributoDefinicaoGrade\" : \"Id Atributo Definicao\"}];LookUpColumns[{\"IdClasseVariante\" : true, \"DescClasseVariante\" : true, \"IdAtributoDefinicaoGrade\" : false}];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE.DESC_CLASSE_VARIANTE];IsMeasure[false]")]

		public string DescClasseVariante
		{
			// DescClasseVariante is the second member marked IsRequired in the data contract,
			// alongside DescArtigo. A payload without it fails deserialization.
			get 
			{
				return _DescClasseVariante;
			}
			set 
			{
				// The same gate applies: identical text skips validation and both notifications.
				if (_DescClasseVariante != value)
				{
					// The setter does not enforce the required flag by itself. Rejecting null or
					// empty input depends on ValidateProperty.
					ValidateProperty("DescClasseVariante", value);
                    RaiseDataMemberChanging("DescClasseVariante");
					_DescClasseVariante = value;
					// The final notification in the sequence, raised after the new value is
					// stored.
					RaiseDataMemberChanged("DescClasseVariante");
				}
			}
		}

		#endregion

	} // End of Entity Class

	#endregion

} // End Business.Component assembly

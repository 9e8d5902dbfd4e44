/*
 * Declares part of the PrdArtigo entity: eight identifier properties, each backed by a private
 * field and tagged with attributes for data-contract and XML serialization, UI display, and the
 * Beltaro field and lookup descriptors. Every setter follows one sequence: an assignment equal to
 * the stored value is ignored; otherwise it calls ValidateProperty with the property name and new
 * value, raises RaiseDataMemberChanging, stores the value, and raises RaiseDataMemberChanged. The
 * string passed to all three calls is the property's own name, so renaming a property means
 * updating those literals too.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using Beltaro.Tools;
using System.Data.Objects;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;


namespace Beltaro.Opl.Artigo.BV.Artigo {
	/// <summary>
	/// Artigo
	/// </summary>
	public  partial class PrdArtigo : Entity {
		

		#region Propriedades

		/// <summary>
		/// IsRequired=true makes DataContractSerializer reject a payload that lacks
		/// IdClasseVariante, and EmitDefaultValue=true keeps a 0 in the output instead of omitting
		/// it. XmlAttributeAttribute makes XmlSerializer write the value as an attribute, not a
		/// child element. With IsNull[false] in the FunctionalPoint string, this is one of two
		/// non-nullable keys in this file; IdClasse is the other.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdClasseVariante", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código da Classe Variante", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_VARIANTE_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdClasseVariante];LookUpTitle[Seleção de (Código da Classe Variante)];LookUpQuery[executeLookUpPrdClasseVariante];LookUpFinalize[finalizeLookUpPrdClasseVariante];LookUpDisplayColumns[{\"IdClasseVariante\" : \"Código da Classe Variante\", \"DescClasseVariante\" : \"Classe Variante\", \"IdAtributoDefinicaoGrade\" : \"Id Atributo Definicao\"}];LookUpColumns[{\"IdClasseVariante\" : true, \"DescClasseVariante\" : true, \"IdAtributoDefinicaoGrade\" : false}];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdClasseVariante#true##12:0##Código da Classe Variante#0#true##::LookUpPrdClasseVariante##false#true#PRD_CLASSE_VARIANTE#PRD_CLASSE_VARIANTE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#IdClasse[IdClasse]#IdClasseVariante[IdAtributoDefinicaoGrade=IdAtributoDefinicaoGrade];DescClasseVariante[IdAtributoDefinicaoGrade=IdAtributoDefinicaoGrade]#true#false", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE.ID_CLASSE_VARIANTE")]
		public  int IdClasseVariante{
			get {
				return _IdClasseVariante;
			}
			
			set {
				// Equality guard: if the field already holds 7 and 7 is assigned, the setter skips
				// validation and both notifications.
				if (_IdClasseVariante != value) {
					// Validation runs before any event or store, so the field still holds the old
					// value while ValidateProperty executes.
					this.ValidateProperty("IdClasseVariante", value);
					// Changing is raised while _IdClasseVariante still has the previous value, so
					// listeners can read the before state; moving the assignment above this call
					// would lose that.
					this.RaiseDataMemberChanging("IdClasseVariante");
					_IdClasseVariante = value;
					// Changed follows the store, so handlers that read IdClasseVariante get the
					// new value.
					this.RaiseDataMemberChanged("IdClasseVariante");
				}
			}
		}
		
		/// <summary>
		/// Nullable and without IsRequired, so a payload that omits IdGpecon deserializes without
		/// error and leaves the value null; IsNull[true] in the descriptor matches this. Its
		/// lookup, LookUpTbcGrupoEconomico, shows both IdGpecon and DescGrupoEconomico columns.
		/// </summary>
		[DataMember(Name="IdGpecon", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Grupo Econômico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_ARTIGO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public  int? IdGpecon{
			get {
				return _IdGpecon;
			}
			
			set {
				// On int? the lifted != operator treats null as a distinct value: null assigned
				// over null is skipped, while null to 5 or 5 to null passes the guard and raises
				// both events.
				if (_IdGpecon != value) {
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		/// <summary>
		/// First of three parallel properties (Valor4, Valor3, Valor2) whose EdmKey runs through
		/// PRD_CLASSE_VARIANTE_NIVEL4, NIVEL3 or NIVEL2 to
		/// TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO. LookUpInfo is empty and no LookUpName is
		/// given, so unlike IdGpecon no lookup is declared for it.
		/// </summary>
		[DataMember(Name="IdAtributoDefinicaoValor4", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Atributo Definicao1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL4.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		public  int? IdAtributoDefinicaoValor4{
			get {
				return _IdAtributoDefinicaoValor4;
			}
			
			set {
				// Same guard, validate, Changing, store, Changed order as the other setters; a
				// repeat assignment of the same value raises nothing.
				if (_IdAtributoDefinicaoValor4 != value) {
					this.ValidateProperty("IdAtributoDefinicaoValor4", value);
					this.RaiseDataMemberChanging("IdAtributoDefinicaoValor4");
					_IdAtributoDefinicaoValor4 = value;
					this.RaiseDataMemberChanged("IdAtributoDefinicaoValor4");
				}
			}
		}
		
		/// <summary>
		/// Level-three counterpart of IdAtributoDefinicaoValor4, pointing its EdmKey and
		/// FilterDataKey at PRD_CLASSE_VARIANTE_NIVEL3.
		/// </summary>
		[DataMember(Name="IdAtributoDefinicaoValor3", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Atributo Definicao1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL3.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		public  int? IdAtributoDefinicaoValor3{
			get {
				return _IdAtributoDefinicaoValor3;
			}
			
			set {
				// Null and numeric values compare as with IdGpecon: only a real change, including
				// to or from null, gets past this check.
				if (_IdAtributoDefinicaoValor3 != value) {
					this.ValidateProperty("IdAtributoDefinicaoValor3", value);
					this.RaiseDataMemberChanging("IdAtributoDefinicaoValor3");
					_IdAtributoDefinicaoValor3 = value;
					this.RaiseDataMemberChanged("IdAtributoDefinicaoValor3");
				}
			}
		}
		
		/// <summary>
		/// AutoGenerateField=false keeps this property out of UI that builds fields from
		/// DisplayAttribute, even though it is editable. Like IdCest and IdFinalidadeSKU, it has
		/// ExcludedAsFilter[true] and carries 0 as EdmKey and FilterDataKey instead of a
		/// table.column path.
		/// </summary>
		[DataMember(Name="IdClassifFiscal", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Classif Fiscal", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfClassificacaoFiscalArtigo];LookUpTitle[Seleção de (Id Classif Fiscal)];LookUpQuery[executeLookUpLcfClassificacaoFiscalArtigo];LookUpFinalize[finalizeLookUpLcfClassificacaoFiscalArtigo];LookUpDisplayColumns[{\"IdClassifFiscal\" : \"Id Classif Fiscal\", \"CodClassifFiscal\" : \"Código da Classificação Fiscal\", \"DescClassifFiscal\" : \"Classificação Fiscal\"}];LookUpColumns[{\"IdClassifFiscal\" : false, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#IdClassifFiscal#true##60##Id Classif Fiscal#0#false##::LookUpLcfClassificacaoFiscalArtigo##false#false#LCF_CLASSIFICACAO_FISCAL#LCF_CLASSIFICACAO_FISCAL#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="0")]
		public  short? IdClassifFiscal{
			get {
				return _IdClassifFiscal;
			}
			
			set {
				// short? values compare by value, with null distinct from any number, so the same
				// guard rule holds for this Int16 key.
				if (_IdClassifFiscal != value) {
					this.ValidateProperty("IdClassifFiscal", value);
					this.RaiseDataMemberChanging("IdClassifFiscal");
					_IdClassifFiscal = value;
					// Stored only after validation and the Changing event, matching every other
					// setter here.
					this.RaiseDataMemberChanged("IdClassifFiscal");
				}
			}
		}
		
		/// <summary>
		/// The lookup LookUpLcfCodEspecificadorStArtigo marks IdCest false in LookUpColumns and
		/// CodCest and DescCest true, so the user chooses by code and description while this
		/// property keeps the numeric id.
		/// </summary>
		[DataMember(Name="IdCest", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Cest", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfCodEspecificadorStArtigo];LookUpTitle[Seleção de (Id Cest)];LookUpQuery[executeLookUpLcfCodEspecificadorStArtigo];LookUpFinalize[finalizeLookUpLcfCodEspecificadorStArtigo];LookUpDisplayColumns[{\"IdCest\" : \"Id Cest\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"Especificador da Subst. Tributária\"}];LookUpColumns[{\"IdCest\" : false, \"CodCest\" : true, \"DescCest\" : true}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdCest#true##12:0##Id Cest#0#false##::LookUpLcfCodEspecificadorStArtigo##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="0")]
		public  int? IdCest{
			get {
				return _IdCest;
			}
			
			set {
				// The guard stops repeated assignments of the same IdCest, for example when a
				// lookup finishes with the id already in place, from raising events again.
				if (_IdCest != value) {
					this.ValidateProperty("IdCest", value);
					this.RaiseDataMemberChanging("IdCest");
					_IdCest = value;
					this.RaiseDataMemberChanged("IdCest");
				}
			}
		}
		
		/// <summary>
		/// The lookup's columns and LookUpInfo name the key IdFinalidade, not IdFinalidadeSKU, so
		/// the lookup result and this property use different names for the same value. The
		/// descriptor also names a DefaultValue entry although the property is nullable.
		/// </summary>
		[DataMember(Name="IdFinalidadeSKU", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código de Finalidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CODIGO_FINALIDADE_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfFinalidadeArtigo];LookUpTitle[Seleção de (Código de Finalidade)];LookUpQuery[executeLookUpLcfFinalidadeArtigo];LookUpFinalize[finalizeLookUpLcfFinalidadeArtigo];LookUpDisplayColumns[{\"IdFinalidade\" : \"Código da  Finalidade\", \"DescFinalidade\" : \"Finalidade\"}];LookUpColumns[{\"IdFinalidade\" : true, \"DescFinalidade\" : true}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdFinalidade#true##6:0##Código da  Finalidade#0#true##::LookUpLcfFinalidadeArtigo##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="0")]
		public  short? IdFinalidadeSKU{
			get {
				return _IdFinalidadeSKU;
			}
			
			set {
				// Nullable Int16 comparison: assigning null over a stored 3 passes the guard, and
				// assigning null over null does not.
				if (_IdFinalidadeSKU != value) {
					this.ValidateProperty("IdFinalidadeSKU", value);
					this.RaiseDataMemberChanging("IdFinalidadeSKU");
					_IdFinalidadeSKU = value;
					this.RaiseDataMemberChanged("IdFinalidadeSKU");
				}
			}
		}
		
		/// <summary>
		/// Level-two counterpart of IdAtributoDefinicaoValor4 and IdAtributoDefinicaoValor3, tied
		/// to PRD_CLASSE_VARIANTE_NIVEL2 through its EdmKey.
		/// </summary>
		[DataMember(Name="IdAtributoDefinicaoValor2", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Atributo Definicao1", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL2.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		public  int? IdAtributoDefinicaoValor2{
			get {
				return _IdAtributoDefinicaoValor2;
			}
			
			set {
				// As in the level-three and level-four setters, only a changed value reaches
				// ValidateProperty.
				if (_IdAtributoDefinicaoValor2 != value) {
					this.ValidateProperty("IdAtributoDefinicaoValor2", value);
					this.RaiseDataMemberChanging("IdAtributoDefinicaoValor2");
					_IdAtributoDefinicaoValor2 = value;
					this.RaiseDataMemberChanged("IdAtributoDefinicaoValor2");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable short and IsRequired=true, like IdClasseVariante, so serialization always
		/// emits a value and deserialization requires one. Its descriptor names a DefaultValue
		/// entry, IsNull[false], and a FilterDataKey of PRD_ARTIGO.PRD_CLASSE.ID_CLASSE. No lookup
		/// is declared on this property itself.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdClasse", EmitDefaultValue=true)]
		[XmlAttributeAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código da Classe", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_DEFAULT_ARTIGO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE.ID_CLASSE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE.ID_CLASSE")]
		public  short IdClasse{
			get {
				return _IdClasse;
			}
			
			set {
				// The guard compares short values directly; assigning the value already stored
				// leaves both events unraised.
				if (_IdClasse != value) {
					this.ValidateProperty("IdClasse", value);
					// Changing must come before the store, so listeners see the old IdClasse at
					// this point.
					this.RaiseDataMemberChanging("IdClasse");
					_IdClasse = value;
					// Changed is raised last, after _IdClasse holds the new value.
					this.RaiseDataMemberChanged("IdClasse");
				}
			}
		}
		
		#endregion

	}
}

/*
 * Holds a tax rule record as a WCF RIA Services entity, with scalar fields for an origin state
 * code, complementary invoice legal text, a benefit state, the rate and a validity window, plus a
 * temporary key and five child collections. Each scalar setter only acts when the value differs,
 * then runs ValidateProperty, raises the changing notice, stores the value and raises the changed
 * notice, in that order. The temporary key fills itself from _IdImpostoRegra on read. The
 * collection getters create empty lists on demand. Their setters raise a plain property-changed
 * notice without validation.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{

	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using Beltaro.Data;
	using System.ServiceModel.DomainServices.Server;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using __Model = Beltaro.Administrativo.BM.BeltaroAdministrativo;

	public partial class LcfImpostoRegra : Entity
	{


		#region Propriedades

		/// <summary>
		/// Propriedade SiglaUfOrigem do tipo Caractere com Precisão: 10, Máscara: [10:0] e IsNull: S - SIGLA_UF_ORIGEM
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "SiglaUfOrigem", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Sigla", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength((int)(10))]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (Sigla)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{\"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo do Logradouro\", \"Logradouro\" : \"Logradouro\", \"Bairro\" : \"Bairro\", \"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"CodMunicipioIbge\" : \"Código do Município IBGE\", \"SiglaPais\" : \"Sigla\", \"IdCep\" : \"Id Cep\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"Cep\" : true, \"LxTipoLogradouro\" : true, \"Logradouro\" : true, \"Bairro\" : true, \"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"CodMunicipioIbge\" : true, \"SiglaPais\" : false, \"IdCep\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
					  LookUpInfo = "System.String#SiglaUf#false##100##Sigla da UF#5#true##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false",
			EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		public string SiglaUfOrigem
		{

			// The attributes cap the text at 10 characters and attach a lookup. Per its LookUpInfo
			// mapping, picking an address row can also fill related origin fields such as
			// DescUfOrigem and IdUfOrigem. The getter itself just returns the backing field.
			get
			{
				return _SiglaUfOrigem;
			}
			set
			{
				// String != is an ordinal value comparison, so assigning an equal string does
				// nothing at all: no validation and no events. Null and "" count as different, so
				// switching between them does run the full sequence.
				if ((_SiglaUfOrigem != value))
				{
					// Validation sees the incoming value while the field still holds the old one.
					// Any check driven by the attributes above, such as the 10-character limit,
					// therefore runs before anything is stored.
					this.ValidateProperty("SiglaUfOrigem", value);
					// The changing notice must come before the assignment and the changed notice
					// after it. Listeners that snapshot the original value for change tracking
					// rely on seeing the old value first.
					this.RaiseDataMemberChanging("SiglaUfOrigem");
					_SiglaUfOrigem = value;
					this.RaiseDataMemberChanged("SiglaUfOrigem");
				}
			}
		}

		/// <summary>
		/// Propriedade TextoLegalComplementarNf do tipo Caractere com Precisão: 250, Máscara: [250:0] e IsNull: S - TEXTO_LEGAL_COMPLEMENTAR_NF
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "TextoLegalComplementarNf", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Texto Legal Complementar Nf", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength((int)(250))]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
					  LookUpInfo = "",
			EdmKey = "LCF_IMPOSTO_REGRA.TEXTO_LEGAL_COMPLEMENTAR_NF")]
		public string TextoLegalComplementarNf
		{

			// Holds up to 250 characters per its BeltaroStringLength attribute. It is nullable, so
			// null is an accepted stored value.
			get
			{
				return _TextoLegalComplementarNf;
			}
			set
			{
				// Same guard as the other scalar setters. An identical string skips validation and
				// both notifications, so re-saving unchanged text does not mark the entity
				// modified.
				if ((_TextoLegalComplementarNf != value))
				{
					this.ValidateProperty("TextoLegalComplementarNf", value);
					this.RaiseDataMemberChanging("TextoLegalComplementarNf");
					_TextoLegalComplementarNf = value;
					this.RaiseDataMemberChanged("TextoLegalComplementarNf");
				}
			}
		}

		/// <summary>
		/// Propriedade UFBeneficioFiscal 
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "UFBeneficioFiscal", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
					  LookUpInfo = "",
			EdmKey = "\"\"")]
		public string UFBeneficioFiscal
		{

			// Unlike the other text properties, this one carries no BeltaroStringLength attribute.
			// Its length is therefore not limited by this declaration.
			get
			{
				return _UFBeneficioFiscal;
			}
			set
			{
				// Equality guard on the string value. Only a real change reaches ValidateProperty
				// and the changing/changed notifications below.
				if ((_UFBeneficioFiscal != value))
				{
					this.ValidateProperty("UFBeneficioFiscal", value);
					this.RaiseDataMemberChanging("UFBeneficioFiscal");
					_UFBeneficioFiscal = value;
					this.RaiseDataMemberChanged("UFBeneficioFiscal");
				}
			}
		}

		/// <summary>
		/// Propriedade ValorAliquota do tipo Numérico com Precisão: 15, Máscara: [15:5], IsNull: N e Formato do Campo: N5 - VALOR_ALIQUOTA
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = true, Name = "ValorAliquota", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Valor Aliquota", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
					  LookUpInfo = "",
			EdmKey = "LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA")]
		public decimal ValorAliquota
		{

			// The rate is a non-nullable decimal marked IsRequired for serialization. A new
			// instance therefore starts at 0m rather than null.
			get
			{
				return _ValorAliquota;
			}
			set
			{
				// Decimal != compares numeric value and ignores scale. For example, with 1.0m
				// stored, assigning 1.00m counts as equal: the setter returns early and the stored
				// value keeps its original scale.
				if ((_ValorAliquota != value))
				{
					// Runs before the field changes. Rules from the attributes, such as the
					// 15-digit, 5-decimal precision noted in FunctionalPoint, are applied to the
					// candidate value here.
					this.ValidateProperty("ValorAliquota", value);
					this.RaiseDataMemberChanging("ValorAliquota");
					_ValorAliquota = value;
					this.RaiseDataMemberChanged("ValorAliquota");
				}
			}
		}

		/// <summary>
		/// Propriedade VigenciaAte do tipo Data com Precisão: 10, Máscara: [10:0], IsNull: S e Formato do Campo: d - VIGENCIA_ATE
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "VigenciaAte", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Termino da Vigência", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.VIGENCIA_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
					  LookUpInfo = "",
			EdmKey = "LCF_IMPOSTO_REGRA.VIGENCIA_ATE")]
		public Nullable<DateTime> VigenciaAte
		{

			// The end of the validity window. It is nullable, and this getter returns whatever is
			// stored, including null.
			get
			{
				return _VigenciaAte;
			}
			set
			{
				// Lifted Nullable<DateTime> comparison: null == null is equal, and null versus any
				// date differs. DateTime equality compares ticks only. Assigning the same instant
				// with a different DateTimeKind is treated as no change, so the Kind is not
				// updated.
				if ((_VigenciaAte != value))
				{
					// Only this one property is validated here. The setter does not compare
					// VigenciaAte against VigenciaDe, so an end date earlier than the start date
					// is not rejected by this code.
					this.ValidateProperty("VigenciaAte", value);
					this.RaiseDataMemberChanging("VigenciaAte");
					_VigenciaAte = value;
					this.RaiseDataMemberChanged("VigenciaAte");
				}
			}
		}

		/// <summary>
		/// Propriedade VigenciaDe do tipo Data com Precisão: 10, Máscara: [10:0], IsNull: S e Formato do Campo: d - VIGENCIA_DE
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "VigenciaDe", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Início da Vigência", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.VIGENCIA_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false,
					  LookUpInfo = "",
			EdmKey = "LCF_IMPOSTO_REGRA.VIGENCIA_DE")]
		public Nullable<DateTime> VigenciaDe
		{

			// The start of the validity window, nullable like VigenciaAte. Display places it at
			// Order 15, right after the end date.
			get
			{
				return _VigenciaDe;
			}
			set
			{
				// Same lifted nullable comparison as VigenciaAte. Moving from null to a date, or
				// from a date to null, runs validation and both notifications, while re-assigning
				// the same ticks does nothing.
				if ((_VigenciaDe != value))
				{
					this.ValidateProperty("VigenciaDe", value);
					this.RaiseDataMemberChanging("VigenciaDe");
					_VigenciaDe = value;
					this.RaiseDataMemberChanged("VigenciaDe");
				}
			}
		}

		/// <summary>
		/// Propriedade TemporaryIdImpostoRegra para o tipo Inteiro de 64 bits - ID_IMPOSTO_REGRA
		/// </summary>
		[XmlAttribute]
		[DataMember(Name = "TemporaryIdImpostoRegra", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Imposto Regra (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public long TemporaryIdImpostoRegra
		{

			// This key is hidden from generated UI (AutoGenerateField = false). Unlike the data
			// properties, reading it can change state.
			get
			{
				// When IsNullOrEmpty reports the backing value as empty, the getter copies
				// _IdImpostoRegra into it before returning. The first read thus ties the temporary
				// key to the current id. Once a non-empty value is stored, later changes to
				// _IdImpostoRegra no longer show up here.
				if (_TemporaryIdImpostoRegra.IsNullOrEmpty()) _TemporaryIdImpostoRegra = _IdImpostoRegra;
				return _TemporaryIdImpostoRegra;
			}
			set
			{
				// Plain assignment guarded by equality. There is no ValidateProperty call and no
				// change notification, so setting this key never marks the entity modified.
				if (!(_TemporaryIdImpostoRegra == value)) _TemporaryIdImpostoRegra = value;
			}
		}

		/// <summary>
		/// Lista de navegação FK_LcfImpostoRegra_LcfImpostoRegraAutoriza
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LcfImpostoRegra_LcfImpostoRegraAutoriza", "IdImpostoRegra", "IdImpostoRegra", IsForeignKey = false)]
		[DataMember(Name = "LcfImpostoRegraAutorizaList", EmitDefaultValue = true)]
		public IEnumerable<LcfImpostoRegraAutoriza> LcfImpostoRegraAutorizaList
		{

			// The Association joins on IdImpostoRegra on both sides. IsForeignKey = false means
			// this entity holds the principal key. [Include] serializes the children with the
			// parent, and [Composition] makes RIA Services track them as part of this entity.
			get
			{
				// Lazy creation guarantees the getter never returns null. If the setter stores
				// null, the next read replaces it with a new empty list, and that replacement
				// raises no notification.
				if (_LcfImpostoRegraAutorizaList == null) _LcfImpostoRegraAutorizaList = new List<LcfImpostoRegraAutoriza>();
				return _LcfImpostoRegraAutorizaList;
			}
			set
			{
				// IEnumerable == is reference equality. Assigning a different list with the same
				// items still counts as a change, while re-assigning the same instance does
				// nothing.
				if (!(_LcfImpostoRegraAutorizaList == value))
				{
					_LcfImpostoRegraAutorizaList = value;
					// Collections raise a plain property-changed notice rather than the
					// DataMemberChanging/Changed pair used by scalar fields. They are also not
					// passed through ValidateProperty.
					this.RaisePropertyChanged("LcfImpostoRegraAutorizaList");
				}
			}
		}

		/// <summary>
		/// Lista de navegação FK_LcfImpostoRegra_LcfImpostoRegraLocal
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LcfImpostoRegra_LcfImpostoRegraLocal", "IdImpostoRegra", "IdImpostoRegra", IsForeignKey = false)]
		[DataMember(Name = "LcfImpostoRegraLocalList", EmitDefaultValue = true)]
		public IEnumerable<LcfImpostoRegraLocal> LcfImpostoRegraLocalList
		{

			get
			{
				// Same null-safe lazy list as the other navigation properties. Code that adds to
				// the result needs a List<LcfImpostoRegraLocal>, since the property type only
				// exposes enumeration.
				if (_LcfImpostoRegraLocalList == null) _LcfImpostoRegraLocalList = new List<LcfImpostoRegraLocal>();
				return _LcfImpostoRegraLocalList;
			}
			set
			{
				// Reference comparison on the collection. Only a different instance, including
				// null, reaches the assignment and the notification.
				if (!(_LcfImpostoRegraLocalList == value))
				{
					_LcfImpostoRegraLocalList = value;
					this.RaisePropertyChanged("LcfImpostoRegraLocalList");
				}
			}
		}

		/// <summary>
		/// Lista de navegação FK_LcfImpostoRegra_LcfImpostoRegraNcm
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LcfImpostoRegra_LcfImpostoRegraNcm", "IdImpostoRegra", "IdImpostoRegra", IsForeignKey = false)]
		[DataMember(Name = "LcfImpostoRegraNcmList", EmitDefaultValue = true)]
		public IEnumerable<LcfImpostoRegraNcm> LcfImpostoRegraNcmList
		{

			get
			{
				// Creates an empty list on first read when nothing has been assigned, so
				// enumerating an entity with no NCM children yields zero items instead of
				// throwing.
				if (_LcfImpostoRegraNcmList == null) _LcfImpostoRegraNcmList = new List<LcfImpostoRegraNcm>();
				return _LcfImpostoRegraNcmList;
			}
			set
			{
				// Replacing the list by reference triggers the notice. Mutating the existing list
				// in place raises nothing from this property.
				if (!(_LcfImpostoRegraNcmList == value))
				{
					_LcfImpostoRegraNcmList = value;
					this.RaisePropertyChanged("LcfImpostoRegraNcmList");
				}
			}
		}

		/// <summary>
		/// Lista de navegação FK_LcfImpostoRegra_LcfImpostoRegraOperacao
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LcfImpostoRegra_LcfImpostoRegraOperacao", "IdImpostoRegra", "IdImpostoRegra", IsForeignKey = false)]
		[DataMember(Name = "LcfImpostoRegraOperacaoList", EmitDefaultValue = true)]
		public IEnumerable<LcfImpostoRegraOperacao> LcfImpostoRegraOperacaoList
		{

			get
			{
				// Lazy empty-list initialization, the same as the other child collections keyed on
				// IdImpostoRegra.
				if (_LcfImpostoRegraOperacaoList == null) _LcfImpostoRegraOperacaoList = new List<LcfImpostoRegraOperacao>();
				return _LcfImpostoRegraOperacaoList;
			}
			set
			{
				// Reference guard. Assigning the same instance is ignored, and any other instance
				// is stored and announced.
				if (!(_LcfImpostoRegraOperacaoList == value))
				{
					_LcfImpostoRegraOperacaoList = value;
					this.RaisePropertyChanged("LcfImpostoRegraOperacaoList");
				}
			}
		}

		/// <summary>
		/// Lista de navegação FK_LcfImpostoRegra_TbcGrupoEconomico
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_LcfImpostoRegra_TbcGrupoEconomico", "IdGpecon", "IdGpecon", IsForeignKey = false)]
		[DataMember(Name = "TbcGrupoEconomicoList", EmitDefaultValue = true)]
		public IEnumerable<TbcGrupoEconomico> TbcGrupoEconomicoList
		{

			// This association joins on IdGpecon rather than IdImpostoRegra, with this entity
			// again as the principal side. The collection is lazily created like the others.
			get
			{
				if (_TbcGrupoEconomicoList == null) _TbcGrupoEconomicoList = new List<TbcGrupoEconomico>();
				return _TbcGrupoEconomicoList;
			}
			set
			{
				// Reference comparison as in the other list setters. A new instance is stored and
				// reported through RaisePropertyChanged only, with no validation step.
				if (!(_TbcGrupoEconomicoList == value))
				{
					_TbcGrupoEconomicoList = value;
					this.RaisePropertyChanged("TbcGrupoEconomicoList");
				}
			}
		}
		#endregion
	}
}

/*
 * Declares part of the store entity LjvLoja, derived from Beltaro.Data.Entity, with ten persisted
 * fields: six nullable byte factors, one required Boolean flag and three nullable Int32 ids. Every
 * property follows one pattern. The getter returns a private backing field. The setter acts only
 * when the new value differs: it validates the value, raises a changing notification, stores the
 * value, then raises a changed notification, in that order. The attributes give each property its
 * data-contract name, its display caption and position, and a metadata string keyed by a column
 * path such as LJV_LOJA.FATOR_E for screen controls, filtering and lookups. Each member reads and
 * writes only its own field.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using Beltaro.Tools;

	public partial class LjvLoja : Beltaro.Data.Entity
	{
		/// <summary>
		/// FatorE holds null or a whole number from 0 to 255, as a nullable byte allows. Its
		/// metadata marks it editable and nullable, shown in a numeric text box. Its
		/// DisplayAttribute Order of 18 places it after the other factors on generated screens,
		/// although it is declared first. Screen order follows the Order values, not the position
		/// in the source.
		/// </summary>
		[DataMember(Name="FatorE", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Fator Potencial Econômico", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_E];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.FATOR_E")]
		public System.Nullable<System.Byte> FatorE
		{
			// Reading involves no validation and no notification; it only returns the stored
			// value.
			get
			{
				return this._FatorE;
			}
			set
			{
				// The nullable comparison treats null against null as equal, so that case skips
				// the body. Null against 5, or 5 against 7, counts as different. Assigning the
				// value already held therefore runs no validation and raises no notifications.
				if (this._FatorE != value)
				{
					// Validation sees the incoming value before anything changes. If it throws,
					// the field keeps its old value and neither notification is raised.
					this.ValidateProperty("FatorE", value);
					// The changing notification is raised while the field still holds the old
					// value, so handlers observe the state before the change.
					this.RaiseDataMemberChanging("FatorE");
					this._FatorE = value;
					// The changed notification follows the assignment, so a listener that reads
					// FatorE here gets the new value. Swapping these steps would let observers see
					// the old value after being told it changed.
					this.RaiseDataMemberChanged("FatorE");
				}
			}
		}
		/// <summary>
		/// FatorF has Order 10, the lowest among the factors, so it comes first of them on screen.
		/// FatorP (11), FatorQ (12), FatorS (13) and FatorW (14) follow, and FatorE (18) comes
		/// last.
		/// </summary>
		[DataMember(Name="FatorF", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Fator Fashion", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_F];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.FATOR_F")]
		public System.Nullable<System.Byte> FatorF
		{
			get
			{
				return this._FatorF;
			}
			set
			{
				// Example: the field holds 3 and 3 is assigned. The comparison is false and
				// nothing runs. Assigning 4 then runs all four steps below.
				if (this._FatorF != value)
				{
					// The string literal names the member for validation and both notifications.
					// The compiler does not check it, so it must be renamed together with the
					// property.
					this.ValidateProperty("FatorF", value);
					this.RaiseDataMemberChanging("FatorF");
					this._FatorF = value;
					this.RaiseDataMemberChanged("FatorF");
				}
			}
		}
		/// <summary>
		/// FatorP carries the same nullable-byte metadata as the other factors. Its Order of 11
		/// places it right after FatorF.
		/// </summary>
		[DataMember(Name="FatorP", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Fator Price", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_P];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.FATOR_P")]
		public System.Nullable<System.Byte> FatorP
		{
			get
			{
				return this._FatorP;
			}
			set
			{
				if (this._FatorP != value)
				{
					// Same sequence as the other factors: validate, raise changing, store, raise
					// changed.
					this.ValidateProperty("FatorP", value);
					this.RaiseDataMemberChanging("FatorP");
					this._FatorP = value;
					this.RaiseDataMemberChanged("FatorP");
				}
			}
		}
		/// <summary>
		/// FatorQ sits at Order 12, and its filter key is LJV_LOJA.FATOR_Q.
		/// </summary>
		[DataMember(Name="FatorQ", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Fator Quality", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_Q];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.FATOR_Q")]
		public System.Nullable<System.Byte> FatorQ
		{
			get
			{
				return this._FatorQ;
			}
			set
			{
				// A change from a value to null, such as 9 to null, passes this guard, so clearing
				// the factor is validated and notified like any other edit.
				if (this._FatorQ != value)
				{
					this.ValidateProperty("FatorQ", value);
					this.RaiseDataMemberChanging("FatorQ");
					this._FatorQ = value;
					this.RaiseDataMemberChanged("FatorQ");
				}
			}
		}
		/// <summary>
		/// FatorS shows the caption "Fator S" at Order 13. Its metadata allows it to be used as a
		/// filter.
		/// </summary>
		[DataMember(Name="FatorS", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Fator S", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_S];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.FATOR_S")]
		public System.Nullable<System.Byte> FatorS
		{
			get
			{
				return this._FatorS;
			}
			set
			{
				if (this._FatorS != value)
				{
					// The name passed here and in the notification calls below must stay
					// identical, or validation and change tracking would refer to different
					// members.
					this.ValidateProperty("FatorS", value);
					this.RaiseDataMemberChanging("FatorS");
					this._FatorS = value;
					this.RaiseDataMemberChanged("FatorS");
				}
			}
		}
		/// <summary>
		/// FatorW shows the caption "Fator W" at Order 14, between FatorS and the payment condition
		/// id at 16.
		/// </summary>
		[DataMember(Name="FatorW", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Fator W", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.FATOR_W];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.FATOR_W")]
		public System.Nullable<System.Byte> FatorW
		{
			get
			{
				return this._FatorW;
			}
			set
			{
				if (this._FatorW != value)
				{
					this.ValidateProperty("FatorW", value);
					this.RaiseDataMemberChanging("FatorW");
					this._FatorW = value;
					this.RaiseDataMemberChanged("FatorW");
				}
			}
		}
		/// <summary>
		/// GerarPrecosInclusao is a plain Boolean, false on a new instance until set. DataMember
		/// IsRequired=true makes data-contract deserialization reject input that lacks it. Its
		/// caption is empty, its Order is 0, and its metadata excludes it as a filter and marks it
		/// non-nullable.
		/// </summary>
		[DataMember(IsRequired=true, Name="GerarPrecosInclusao", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
		public System.Boolean GerarPrecosInclusao
		{
			get
			{
				return this._GerarPrecosInclusao;
			}
			set
			{
				// A non-nullable comparison: only a real flip between true and false passes, so
				// setting false on a fresh instance changes nothing.
				if (this._GerarPrecosInclusao != value)
				{
					this.ValidateProperty("GerarPrecosInclusao", value);
					this.RaiseDataMemberChanging("GerarPrecosInclusao");
					this._GerarPrecosInclusao = value;
					this.RaiseDataMemberChanged("GerarPrecosInclusao");
				}
			}
		}
		/// <summary>
		/// IdBandeiraRede is a nullable id edited through a lookup text box. The metadata names the
		/// lookup, its query and finalize handlers, and its captions. LookUpColumns shows the code
		/// and description columns but hides the id column. Filtering goes by the path
		/// LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE.
		/// </summary>
		[DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id. Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id. Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código da Bandeira / Rede\", \"DescBandeiraRede\" : \"Bandeira / Rede\", \"IdBandeiraRede\" : \"Id\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id#2#false##::LookUpTbcBandeiraRede##false#true#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey="LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public System.Nullable<Int32> IdBandeiraRede
		{
			get
			{
				return this._IdBandeiraRede;
			}
			set
			{
				// Null stands for no bandeira selected. Going from 4 to null, or from null to 4,
				// counts as a change and notifies.
				if (this._IdBandeiraRede != value)
				{
					this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		/// <summary>
		/// IdCep is picked through the lookup LookUpTbcFilial, so the lookup rows are filial
		/// records carrying address columns. The LookUpInfo string pairs column names, such as
		/// Municipio=Cidade and Uf=DescUf. With Order 3 it is shown ahead of IdBandeiraRede at 5.
		/// </summary>
		[DataMember(Name="IdCep", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id. CEP", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id. CEP)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.GEO_CEP.ID_CEP];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdCep#true##12:0##Id Cep#5#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey="LJV_LOJA.GEO_CEP.ID_CEP")]
		public System.Nullable<Int32> IdCep
		{
			get
			{
				return this._IdCep;
			}
			set
			{
				// The guard runs before validation, so repeating the current CEP id costs nothing
				// and raises no event.
				if (this._IdCep != value)
				{
					this.ValidateProperty("IdCep", value);
					this.RaiseDataMemberChanging("IdCep");
					this._IdCep = value;
					// Listeners reacting to a new IdCep read the value already stored, because the
					// assignment came first.
					this.RaiseDataMemberChanged("IdCep");
				}
			}
		}
		/// <summary>
		/// IdCondicaoPagamento uses a lookup text box control like the other ids. Its metadata
		/// names no lookup, and its LookUpInfo is empty. It filters by
		/// LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO at Order 16.
		/// </summary>
		[DataMember(Name="IdCondicaoPagamento", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Condicao Pagamento", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public System.Nullable<Int32> IdCondicaoPagamento
		{
			get
			{
				return this._IdCondicaoPagamento;
			}
			set
			{
				// Nullable Int32 comparison: 12 against 12 skips the body, and 12 against null
				// enters it.
				if (this._IdCondicaoPagamento != value)
				{
					this.ValidateProperty("IdCondicaoPagamento", value);
					this.RaiseDataMemberChanging("IdCondicaoPagamento");
					this._IdCondicaoPagamento = value;
					// This is the last step; after it the entity holds and has announced the new
					// payment condition id.
					this.RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}
	}
}

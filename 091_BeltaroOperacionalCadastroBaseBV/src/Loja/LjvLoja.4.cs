/*
 * Defines one group of persisted, change-tracked properties of the LjvLoja entity: three nullable
 * dates, an area-code string, several descriptions that come from related tables, and the store
 * description. Every property follows the same pattern. The getter returns a private backing
 * field. The setter does nothing when the value is equal. Otherwise it calls ValidateProperty,
 * raises a changing notification, assigns the field and raises a changed notification, passing the
 * property name as a string each time. The attributes carry the metadata for serialization
 * (DataContract and XmlSerializer), UI generation (Display, Editable) and the Beltaro filter and
 * publication metadata, keyed by the EdmKey column path.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
	public partial class LjvLoja : Entity
	{
		#region Construtores
		#endregion

		#region Propriedades
		#region Chaves
		#endregion

		#region Campos persistidos do Múltiplo						
		#region Campos chave
		#endregion

		#region Campos somente consulta
		#endregion

		#region Campos demais

		[DataMember(EmitDefaultValue = true, Name = "DataFechamento")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Fechamento", GroupName = "", Description = "", AutoGenerateField = true, Order = 6)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_FECHAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DATA_FECHAMENTO")]
		public DateTime? DataFechamento
		{
			// The getter has no side effects and returns the stored value unchanged, including
			// null when no closing date has been set.
			get
			{
				return _DataFechamento;
			}
			// The order inside this setter is the same for every property in this class and
			// matters: validation runs first, so if ValidateProperty throws, the field keeps its
			// old value and neither notification is raised.
			set
			{
				// This uses the lifted != on DateTime?, so null compared with null counts as equal
				// and writes no change. For example, assigning null while the field is already
				// null skips validation and notifications, but assigning a date over null does
				// not.
				if (_DataFechamento != value)
				{
					// The property name is passed as a string literal here and in both Raise
					// calls; renaming the property without updating all three literals and the
					// DataMember Name would make them refer to a different name.
					this.ValidateProperty("DataFechamento", value);
					// Raised before assignment, so anything handling the changing notification can
					// still read the previous value through the getter.
					this.RaiseDataMemberChanging("DataFechamento");
					_DataFechamento = value;
					// Raised only after the field holds the new value, so handlers of the changed
					// notification read the new value.
					this.RaiseDataMemberChanged("DataFechamento");
				}
			}
		}

		/// <summary>
		/// Same nullable-date pattern as DataFechamento, with FilterDataKey and EdmKey pointing at
		/// the LJV_LOJA.DATA_INATIVACAO column and Display Order 7.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DataInativacao")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativação", GroupName = "", Description = "", AutoGenerateField = true, Order = 7)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_INATIVACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DATA_INATIVACAO")]
		public DateTime? DataInativacao
		{
			get
			{
				return _DataInativacao;
			}
			set
			{
				// Lifted comparison again: null to null is a no-op, and two equal dates also skip
				// the notification pair.
				if (_DataInativacao != value)
				{
					this.ValidateProperty("DataInativacao", value);
					this.RaiseDataMemberChanging("DataInativacao");
					_DataInativacao = value;
					this.RaiseDataMemberChanged("DataInativacao");
				}
			}
		}

		/// <summary>
		/// Third nullable date, keyed to LJV_LOJA.DATA_REATIVACAO, with Display Order 8 and the
		/// same date format string ("d") in its FunctionalPoint metadata as the other two dates.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DataReativacao")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Reativação", GroupName = "", Description = "", AutoGenerateField = true, Order = 8)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DATA_REATIVACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DATA_REATIVACAO")]
		public DateTime? DataReativacao
		{
			get
			{
				return _DataReativacao;
			}
			set
			{
				// The setter touches nothing except _DataReativacao; it does not change
				// DataInativacao or DataFechamento.
				if (_DataReativacao != value)
				{
					this.ValidateProperty("DataReativacao", value);
					this.RaiseDataMemberChanging("DataReativacao");
					_DataReativacao = value;
					this.RaiseDataMemberChanged("DataReativacao");
				}
			}
		}

		/// <summary>
		/// Stored as a string, not a number. BeltaroStringLength and the Precision both state 5,
		/// while the FunctionalPoint mask is "000" with a Numeric mask type.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "Ddd")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "DDD", GroupName = "", Description = "", AutoGenerateField = true, Order = 13)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[000];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DDD];IsMeasure[false]")]
		[BeltaroStringLength(5)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DDD")]
		public string Ddd
		{
			get
			{
				return _Ddd;
			}
			set
			{
				// String != compares by value (ordinal), so assigning the same text again does
				// nothing. Null and an empty string differ, though: setting "" when the field is
				// null runs validation and raises both notifications.
				if (_Ddd != value)
				{
					this.ValidateProperty("Ddd", value);
					this.RaiseDataMemberChanging("Ddd");
					_Ddd = value;
					this.RaiseDataMemberChanged("Ddd");
				}
			}
		}

		/// <summary>
		/// The value belongs to a related table. Its EdmKey walks
		/// LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE, and its FunctionalPoint names the
		/// LookUpTbcBandeiraRede lookup with columns CodBandeiraRede, DescBandeiraRede and
		/// IdBandeiraRede, where the Id column is hidden.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescBandeiraRede")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Bandeira / Rede", GroupName = "", Description = "", AutoGenerateField = true, Order = 4)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira / Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código da Bandeira / Rede\", \"DescBandeiraRede\" : \"Bandeira / Rede\", \"IdBandeiraRede\" : \"Id\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : false}];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescBandeiraRede#false##60:0##Bandeira / Rede#1#true##::LookUpTbcBandeiraRede##false#true#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
		public string DescBandeiraRede
		{
			get
			{
				return _DescBandeiraRede;
			}
			set
			{
				if (_DescBandeiraRede != value)
				{
					this.ValidateProperty("DescBandeiraRede", value);
					this.RaiseDataMemberChanging("DescBandeiraRede");
					_DescBandeiraRede = value;
					this.RaiseDataMemberChanged("DescBandeiraRede");
				}
			}
		}

		/// <summary>
		/// DataMember IsRequired = true makes DataContract deserialization fail when the
		/// DescCanalVenda member is absent from the payload; the FunctionalPoint also lists
		/// IsNull[false] for it.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescCanalVenda")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Canal de Venda", GroupName = "", Description = "", AutoGenerateField = true, Order = 2)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCanalVenda];LookUpTitle[Seleção de (Canal de Venda)];LookUpQuery[executeLookUpLjvCanalVenda];LookUpFinalize[finalizeLookUpLjvCanalVenda];LookUpDisplayColumns[{\"CodCanalVenda\" : \"Código do Canal de Venda\", \"DescCanalVenda\" : \"Canal de Venda\", \"IdLjvCanalVenda\" : \"Id\"}];LookUpColumns[{\"CodCanalVenda\" : true, \"DescCanalVenda\" : true, \"IdLjvCanalVenda\" : false}];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescCanalVenda#false##60:0##Canal de Venda#1#true##::LookUpLjvCanalVenda##false#false#LJV_CANAL_VENDA#LJV_CANAL_VENDA#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.LJV_CANAL_VENDA.DESC_CANAL_VENDA")]
		public string DescCanalVenda
		{
			get
			{
				return _DescCanalVenda;
			}
			set
			{
				// The setter does not reject null. Whether a null or over-length value is refused
				// depends on what ValidateProperty does with the attributes on this property.
				if (_DescCanalVenda != value)
				{
					this.ValidateProperty("DescCanalVenda", value);
					this.RaiseDataMemberChanging("DescCanalVenda");
					_DescCanalVenda = value;
					this.RaiseDataMemberChanged("DescCanalVenda");
				}
			}
		}

		/// <summary>
		/// AutoGenerateField = false keeps this property out of automatically generated UI fields,
		/// even though it is Editable and lists a LookUpTextBox object class. Its LookUpInfo is
		/// empty, and its key path goes through LNF_CONDICAO_PAGAMENTO.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescCondicaoPgto")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição Condição Pgto Compra", GroupName = "", Description = "", AutoGenerateField = false, Order = 6)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
		public string DescCondicaoPgto
		{
			get
			{
				return _DescCondicaoPgto;
			}
			set
			{
				if (_DescCondicaoPgto != value)
				{
					this.ValidateProperty("DescCondicaoPgto", value);
					this.RaiseDataMemberChanging("DescCondicaoPgto");
					_DescCondicaoPgto = value;
					this.RaiseDataMemberChanged("DescCondicaoPgto");
				}
			}
		}

		/// <summary>
		/// The LookUpStkDeposito metadata lists IdFilialPfjDeposito next to the deposit columns,
		/// and its LookUpInfo pairs each returned column with
		/// IdFilialPfjDeposito=IdFilialPfjDeposito.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescDeposito")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Depósito", GroupName = "", Description = "", AutoGenerateField = true, Order = 8)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdStkDeposito\" : \"Id\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdFilialPfjDeposito\" : \"Id Filial Pfj Deposito\"}];LookUpColumns[{\"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdFilialPfjDeposito\" : false}];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDeposito#false##60:0##Depósito#2#true##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdFilialPfjDeposito[IdFilialPfjDeposito]#IdStkDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];CodDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];DescDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito]#true#false", EdmKey = "LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
		public string DescDeposito
		{
			get
			{
				return _DescDeposito;
			}
			set
			{
				if (_DescDeposito != value)
				{
					this.ValidateProperty("DescDeposito", value);
					this.RaiseDataMemberChanging("DescDeposito");
					_DescDeposito = value;
					this.RaiseDataMemberChanged("DescDeposito");
				}
			}
		}

		/// <summary>
		/// This is one of three properties in this group marked IsRequired for DataContract
		/// deserialization. Its lookup, LookUpTbcGrupoEconomico, shows IdGpecon and
		/// DescGrupoEconomico, and its key path runs through TBC_GRUPO_ECONOMICO.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescGrupoEconomico")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Grupo Econômico", GroupName = "", Description = "", AutoGenerateField = true, Order = 1)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##600##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#true#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable###true#false", EdmKey = "LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public string DescGrupoEconomico
		{
			get
			{
				return _DescGrupoEconomico;
			}
			set
			{
				if (_DescGrupoEconomico != value)
				{
					this.ValidateProperty("DescGrupoEconomico", value);
					this.RaiseDataMemberChanging("DescGrupoEconomico");
					_DescGrupoEconomico = value;
					this.RaiseDataMemberChanged("DescGrupoEconomico");
				}
			}
		}

		/// <summary>
		/// The key path is two levels deep:
		/// LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO. The FunctionalPoint marks
		/// it ExcludedAsFilter[true] and AutoGenerateField is false. In its LookUpInfo, the
		/// LookUpTbcFilial column DescGrupoEconomico is mapped onto this property's name,
		/// DescGrupoEconomicoFilial.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescGrupoEconomicoFilial")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nome do Grupo Econômico", GroupName = "", Description = "", AutoGenerateField = false, Order = 0)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Nome do Grupo Econômico)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##600##Grupo Econômico#4#false##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false", EdmKey = "LJV_LOJA.TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public string DescGrupoEconomicoFilial
		{
			get
			{
				return _DescGrupoEconomicoFilial;
			}
			set
			{
				// Same equality guard as the other strings. Writing an identical group name leaves
				// the entity unchanged and raises no notifications.
				if (_DescGrupoEconomicoFilial != value)
				{
					this.ValidateProperty("DescGrupoEconomicoFilial", value);
					this.RaiseDataMemberChanging("DescGrupoEconomicoFilial");
					_DescGrupoEconomicoFilial = value;
					this.RaiseDataMemberChanged("DescGrupoEconomicoFilial");
				}
			}
		}

		/// <summary>
		/// The store's own description lives directly on LJV_LOJA.DESC_LOJA, with no lookup and an
		/// empty LookUpInfo. It is required in DataContract payloads, with a stated length of 60.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescLoja")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Loja", GroupName = "", Description = "", AutoGenerateField = true, Order = 9)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return _DescLoja;
			}
			set
			{
				// Same validate, changing, assign, changed sequence as every other setter here;
				// the three string literals must stay equal to "DescLoja".
				if (_DescLoja != value)
				{
					this.ValidateProperty("DescLoja", value);
					this.RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					this.RaiseDataMemberChanged("DescLoja");
				}
			}
		}

		#endregion

		#region Campos usados para o filtro

		#endregion
		#endregion
		#endregion
	}
}

/*
 * Declares nine data-bound properties of the LjvLoja entity: store, price-table and state
 * identifiers, four required store flags, a nullable operation flag and a latitude. Every property
 * keeps its value in a private backing field, and every setter runs the same steps in the same
 * order. It skips equal values, validates the incoming value, raises the changing notification,
 * assigns, then raises the changed notification. The attributes carry the metadata that
 * data-contract and XML serialization, UI generation and the platform's lookup and filter
 * machinery read. The setter logic does not read that metadata.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
		public partial class LjvLoja : Beltaro.Data.Entity
		{
		/// <summary>
		/// Nullable deposit identifier, where null means no deposit is set. FunctionalPoint marks
		/// it as an optional LookUpTextBox bound to LookUpStkDeposito, and its FilterDataKey points
		/// at the STK_DEPOSITO table reached through LJV_LOJA. The lookup metadata also names
		/// IdFilialPfjDeposito, so the deposit choice is tied to that column. EmitDefaultValue=true
		/// means a null value is still written out on serialization.
		/// </summary>
		[DataMember(Name="IdStkDeposito", EmitDefaultValue=true)]
				[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"IdStkDeposito\" : \"Id\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdFilialPfjDeposito\" : \"Id Filial Pfj Deposito\"}];LookUpColumns[{\"IdStkDeposito\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdFilialPfjDeposito\" : false}];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="System.Nullable<Int32>#IdStkDeposito#true##12:0##Id#0#false##::LookUpStkDeposito##false#false#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdFilialPfjDeposito[IdFilialPfjDeposito]#IdStkDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];CodDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito];DescDeposito[IdFilialPfjDeposito=IdFilialPfjDeposito]#true#false",
			EdmKey = "LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO"
		)]
		public int? IdStkDeposito
		{
			// Returns the backing field as stored; the getter does no loading, defaulting or
			// validation.
			get
			{
				return _IdStkDeposito;
			}
			set
			{
				// Uses lifted comparison on int?. Two nulls compare equal, so assigning null to an
				// already-null property does nothing. Going from null to 5 counts as a change and
				// runs the full sequence below.
				if(_IdStkDeposito != value)
				{
					// Validation runs against the incoming value before anything is raised or
					// stored. A rejected value therefore never reaches the field or the
					// notifications that follow.
					this.ValidateProperty("IdStkDeposito", value);
					// Raised while the field still holds the old value, so handlers of the
					// changing notification can read what is about to be replaced.
					this.RaiseDataMemberChanging("IdStkDeposito");
					// The only place this property's backing field is written, which keeps every
					// assignment behind the guard, the validation and both notifications.
					_IdStkDeposito = value;
					// Raised after assignment, so handlers of the changed notification see the new
					// value through the getter.
					this.RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}[DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
				[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id. Tabela  Preço", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Id. Tabela  Preço)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço de Compra\", \"IdTabPreco\" : \"Id\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : false}];FilterDataKey[LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="Int32#IdTabPreco#true##12:0##Id#2#false##::LookUpPrdTabelaPreco##false#false##PRD_TABELA_PRECO#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false",
			EdmKey = "LJV_LOJA.PRD_TABELA_PRECO.ID_TAB_PRECO"
		)]
		public int? IdTabPreco
		{
			// Nullable price-table identifier, offered through the LookUpPrdTabelaPreco lookup.
			// Its lookup metadata names IdBandeiraRede as a related key. Getter and setter follow
			// the same pattern as IdStkDeposito.
			get
			{
				return _IdTabPreco;
			}
			set
			{
				// As with IdStkDeposito, setting the value it already holds, including null over
				// null, raises no notifications and skips validation.
				if(_IdTabPreco != value)
				{
					this.ValidateProperty("IdTabPreco", value);
					this.RaiseDataMemberChanging("IdTabPreco");
					_IdTabPreco = value;
					this.RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}[DataMember(Name="IdUf", EmitDefaultValue=true)]
				[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Uf)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"IdFilialPfj\" : \"ID\", \"CodigoPfj\" : \"Código da Filial\", \"NomeFantasiaApelido\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdCep\" : \"Id Cep\", \"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo de Logradouro\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Número\", \"Complemento\" : \"Complemento\", \"Bairro\" : \"Bairro\", \"Municipio\" : \"Município\", \"Uf\" : \"UF\", \"IdPais\" : \"Id Pais\", \"DescPais\" : \"País\", \"IdMunicipio\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoPfj\" : true, \"NomeFantasiaApelido\" : true, \"IdGpeconFilial\" : false, \"DescGrupoEconomico\" : false, \"IdCep\" : false, \"Cep\" : false, \"LxTipoLogradouro\" : false, \"Logradouro\" : false, \"Numero\" : false, \"Complemento\" : false, \"Bairro\" : false, \"Municipio\" : false, \"Uf\" : false, \"IdPais\" : false, \"DescPais\" : false, \"IdMunicipio\" : true, \"IdUf\" : true}];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="System.Nullable<Int16>#IdUf#true##60##Id Uf#19#true##::LookUpTbcFilial##false#false#STK_DEPOSITO#TBC_FILIAL#Beltaro.Operacional.CadastroBase.BV.Loja#IQueryable#CodigoPfj,NomeFantasiaApelido,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,DescPais,ObsEndereco[IdFilialPfj,CodigoPfj,NomeFantasiaApelido,IdGpeconFilial,DescGrupoEconomico,IdCep,Cep,LxTipoLogradouro,Logradouro,Numero,Complemento,Bairro,Municipio,Uf,IdPais,DescPais,ObsEndereco,Obs,IdMunicipio,IdUf];IdCep,Obs[IdCep,Obs]#IdFilialPfj[CodigoPfj=CodigoPfj,NomeFantasiaApelido=NomeFantasiaApelido,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomico=DescGrupoEconomicoFilial,IdCep=IdCep,Cep=Cep,LxTipoLogradouro=TipoLogradouro,Logradouro=Logradouro,Numero=Numero,Complemento=Complemento,Bairro=Bairro,Municipio=Cidade,Uf=DescUf,IdPais=IdPais,DescPais=DescPais,IdMunicipio=IdMunicipio,IdUf=IdUf];CodigoPfj[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];NomeFantasiaApelido[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];IdGpeconFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescGrupoEconomicoFilial[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cep[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];TipoLogradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Logradouro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Numero[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Complemento[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Bairro[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];Cidade[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescUf[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf];DescPais[IdCep=IdCep,IdPais=IdPais,IdMunicipio=IdMunicipio,IdUf=IdUf]#true#false",
			EdmKey = "LJV_LOJA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF"
		)]
		public short? IdUf
		{
			// State identifier stored as short?. Display sets AutoGenerateField=false and
			// FunctionalPoint sets IsEditable[false], so generated forms leave it out. The setter
			// still accepts assignments from code. Its FilterDataKey follows a path through
			// TBC_FILIAL and TBC_PFJ to GEO_UNIDADE_FEDERACAO.
			get
			{
				return _IdUf;
			}
			set
			{
				// Compares as short?, so a value such as 35 stored earlier matches a new 35 and
				// triggers nothing.
				if(_IdUf != value)
				{
					this.ValidateProperty("IdUf", value);
					this.RaiseDataMemberChanging("IdUf");
					_IdUf = value;
					this.RaiseDataMemberChanged("IdUf");
				}
			}
		}[DataMember(IsRequired=true, Name="InativoLoja", EmitDefaultValue=true)]
				[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey = "LJV_LOJA.INATIVO"
		)]
		public bool InativoLoja
		{
			// Non-nullable inactive flag. DataMember IsRequired=true makes the data-contract
			// serializer fail if the member is absent on deserialization. A new instance reads
			// false until it is set.
			get
			{
				return _InativoLoja;
			}
			set
			{
				// On a fresh instance the field is false, so assigning false is skipped entirely:
				// no validation and no notifications. Only a real flip from false to true or back
				// runs the sequence.
				if(_InativoLoja != value)
				{
					this.ValidateProperty("InativoLoja", value);
					this.RaiseDataMemberChanging("InativoLoja");
					_InativoLoja = value;
					this.RaiseDataMemberChanged("InativoLoja");
				}
			}
		}[DataMember(IsRequired=true, Name="IndicaEcommerce", EmitDefaultValue=true)]
				[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "E-commerce", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INDICA_ECOMMERCE];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey = "LJV_LOJA.INDICA_ECOMMERCE"
		)]
		public bool IndicaEcommerce
		{
			// Required e-commerce flag, shown as a CheckBox at display order 23. It serializes and
			// validates the same way as InativoLoja.
			get
			{
				return _IndicaEcommerce;
			}
			set
			{
				// Same equality guard as the other flags: repeated assignments of the current
				// value are ignored.
				if(_IndicaEcommerce != value)
				{
					this.ValidateProperty("IndicaEcommerce", value);
					this.RaiseDataMemberChanging("IndicaEcommerce");
					_IndicaEcommerce = value;
					this.RaiseDataMemberChanged("IndicaEcommerce");
				}
			}
		}[DataMember(IsRequired=true, Name="IndicaFranquia", EmitDefaultValue=true)]
				[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Franquia", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INDICA_FRANQUIA];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey = "LJV_LOJA.INDICA_FRANQUIA"
		)]
		public bool IndicaFranquia
		{
			// Required franchise flag, shown as a CheckBox at display order 24. Because it is
			// non-nullable, it cannot express an unknown state.
			get
			{
				return _IndicaFranquia;
			}
			set
			{
				// Only a real change passes this check, so listeners receive at most one
				// changing/changed pair per effective assignment.
				if(_IndicaFranquia != value)
				{
					this.ValidateProperty("IndicaFranquia", value);
					this.RaiseDataMemberChanging("IndicaFranquia");
					_IndicaFranquia = value;
					this.RaiseDataMemberChanged("IndicaFranquia");
				}
			}
		}[DataMember(Name="IndicaOperacaoLoja", EmitDefaultValue=true)]
				[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Indica Operacao Loja", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey = "LJV_LOJA.LCF_OPERACAO_FINALIDADE.INDICA_OPERACAO_LOJA"
		)]
		public bool? IndicaOperacaoLoja
		{
			// Three-state operation flag typed bool?, whose FilterDataKey reaches into
			// LCF_OPERACAO_FINALIDADE. FunctionalPoint marks it IsEditable[false] and
			// IsNull[true]. Unlike the other flags it carries no IsRequired on DataMember.
			get
			{
				return _IndicaOperacaoLoja;
			}
			set
			{
				// With bool?, null and false are different values. Moving from null to false
				// counts as a change and raises both notifications, while false to false does not.
				if(_IndicaOperacaoLoja != value)
				{
					this.ValidateProperty("IndicaOperacaoLoja", value);
					this.RaiseDataMemberChanging("IndicaOperacaoLoja");
					_IndicaOperacaoLoja = value;
					this.RaiseDataMemberChanged("IndicaOperacaoLoja");
				}
			}
		}[DataMember(IsRequired=true, Name="IndicaSomenteCrm", EmitDefaultValue=true)]
				[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Somente CRM", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.INDICA_SOMENTE_CRM];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey = "LJV_LOJA.INDICA_SOMENTE_CRM"
		)]
		public bool IndicaSomenteCrm
		{
			// Required CRM-only flag, shown as a CheckBox at display order 25. Getter and setter
			// match the other required flags.
			get
			{
				return _IndicaSomenteCrm;
			}
			set
			{
				// As with the other non-nullable flags, the default false is treated as a value,
				// so setting false first has no effect.
				if(_IndicaSomenteCrm != value)
				{
					this.ValidateProperty("IndicaSomenteCrm", value);
					this.RaiseDataMemberChanging("IndicaSomenteCrm");
					_IndicaSomenteCrm = value;
					this.RaiseDataMemberChanged("IndicaSomenteCrm");
				}
			}
		}[DataMember(Name="Latitude", EmitDefaultValue=true)]
				[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Latitude", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.LATITUDE];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey = "LJV_LOJA.LATITUDE"
		)]
		public decimal? Latitude
		{
			// Nullable latitude with FunctionalPoint Precision[8:5] and display format N5, so five
			// decimal places are shown. The setter itself does not round or range-check; any such
			// limit would have to come from ValidateProperty.
			get
			{
				return _Latitude;
			}
			set
			{
				// Decimal equality ignores trailing zeros. With 12.50000 stored, assigning 12.5m
				// compares equal and is skipped, so the stored scale stays at five places. A
				// different number such as 12.50001 passes the check.
				if(_Latitude != value)
				{
					// Receives the value boxed as object, including null when the latitude is
					// cleared. Precision checks therefore see the raw decimal exactly as the
					// caller passed it.
					this.ValidateProperty("Latitude", value);
					this.RaiseDataMemberChanging("Latitude");
					_Latitude = value;
					this.RaiseDataMemberChanged("Latitude");
				}
			}
		}		}
	}

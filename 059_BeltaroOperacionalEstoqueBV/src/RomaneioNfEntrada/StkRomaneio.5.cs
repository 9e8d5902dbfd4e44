/*
 * Declares five change-tracked properties of the romaneio entity StkRomaneio: an address
 * complement string and four dates, which are the invoice issue date, the expected delivery date,
 * the document date and the stock movement date. Every setter runs the same sequence: compare with
 * the backing field, and only on a real change validate the value, raise the changing
 * notification, store it and raise the changed notification, using members inherited from
 * Beltaro.Data.Entity. The attributes carry metadata for other layers: display names and order,
 * XML and data contract names, and FunctionalPoint and BeltaroPublicationField strings that tie
 * each property to an EdmKey path and to its editor, format and filter settings.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Tools;

	#region Structs
	#endregion

	#region Base Classes
	#endregion

	#region Entity
	public partial class StkRomaneio : Beltaro.Data.Entity
	{
		#region MemberVariables
		#endregion
		
		#region Relations
		#endregion

		#region Complex Index
		#endregion

		#region Properties
		/// <summary>
		/// Complemento is nullable text of up to 60 characters, per BeltaroStringLength(60) and
		/// Precision[60:0], and its EdmKey path runs STK_ROMANEIO to TBC_FILIAL to TBC_PFJ. The
		/// FunctionalPoint and LookUpInfo strings bind it to the LookUpLjvLoja lookup: the display
		/// and column maps decide which store, branch, deposit and address columns the selection
		/// lists and shows, and LookUpInfo maps each chosen column onto the same-named field.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Complemento", Description = "", Order = 5, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Complemento)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.COMPLEMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Complemento#false##600##Complemento#25#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.COMPLEMENTO")]
		[DataMember(Name="Complemento", EmitDefaultValue=true)]
		public string Complemento
		{
			get
			{
				return _Complemento;
			}
			set
			{
				// String != is an ordinal, case-sensitive value comparison, so assigning "Sala 2"
				// over "Sala 2" does nothing: no validation and no events. Assigning "sala 2"
				// counts as a change, and null and "" also differ, so clearing to an empty string
				// still notifies.
				if (_Complemento != value)
				{
					// Validation runs before anything is announced or stored; if ValidateProperty
					// throws, the lines after it never run, so the old value stays and no events
					// are raised. Keep this call first if the block is reordered.
					this.ValidateProperty("Complemento", value);
					// Changing is raised while the field still holds the old value, so listeners
					// can read the previous state; the changed notification fires only after the
					// assignment, so its listeners see the new value.
					this.RaiseDataMemberChanging("Complemento");
					_Complemento = value;
					this.RaiseDataMemberChanged("Complemento");
				}
			}
		}

		/// <summary>
		/// DataEmissaoNF is nullable and formatted with date and time (dd/MM/yyyy HH:mm:ss); its
		/// EdmKey and FilterDataKey point into STK_ROMANEIO_NF_LISTA, and its ConnectedField entry
		/// names NfNumero.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data de Emissão", Description = "", Order = 1, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[NfNumero];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO")]
		[DataMember(Name="DataEmissaoNF", EmitDefaultValue=true)]
		public System.Nullable<DateTime> DataEmissaoNF
		{
			get
			{
				return _DataEmissaoNF;
			}
			set
			{
				// The lifted != on Nullable<DateTime> treats two nulls as equal and null versus
				// any date as different, so setting a first date or clearing one always validates
				// and notifies. Two non-null values compare by Ticks only, so a date that differs
				// only in DateTimeKind is not stored.
				if (_DataEmissaoNF != value)
				{
					this.ValidateProperty("DataEmissaoNF", value);
					// The literal "DataEmissaoNF" appears in each call and in the DataMember name;
					// renaming the property means updating all of them by hand, since nothing here
					// derives them from the property.
					this.RaiseDataMemberChanging("DataEmissaoNF");
					_DataEmissaoNF = value;
					this.RaiseDataMemberChanged("DataEmissaoNF");
				}
			}
		}

		/// <summary>
		/// DataPrevEntrega is nullable and formatted date-only (dd/MM/yyyy), with its EdmKey also
		/// in STK_ROMANEIO_NF_LISTA; unlike DataEmissaoNF, its FunctionalPoint lists
		/// IsEditable[true].
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data de Previsão de Entrega", Description = "", Order = 2, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_PREV_ENTREGA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_PREV_ENTREGA")]
		[DataMember(Name="DataPrevEntrega", EmitDefaultValue=true)]
		public System.Nullable<DateTime> DataPrevEntrega
		{
			get
			{
				return _DataPrevEntrega;
			}
			set
			{
				// Same nullable comparison as DataEmissaoNF: null over null is skipped, and a
				// time-of-day change on the same day still counts as a change, because equality
				// uses the full Ticks value even though the format shows only the date.
				if (_DataPrevEntrega != value)
				{
					this.ValidateProperty("DataPrevEntrega", value);
					this.RaiseDataMemberChanging("DataPrevEntrega");
					_DataPrevEntrega = value;
					this.RaiseDataMemberChanged("DataPrevEntrega");
				}
			}
		}

		/// <summary>
		/// DataRomaneio is a non-nullable DateTime mapped to STK_ROMANEIO.DATA_ROMANEIO.
		/// IsRequired=true on DataMember makes data contract deserialization fail when the member
		/// is absent, and DefaultValue[DateTime.Now] and IsNull[false] sit only in the
		/// FunctionalPoint text; this property does not apply them itself.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data do Documento", Description = "", Order = 1, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.DATA_ROMANEIO")]
		[DataMember(IsRequired=true, Name="DataRomaneio", EmitDefaultValue=true)]
		public DateTime DataRomaneio
		{
			get
			{
				return _DataRomaneio;
			}
			set
			{
				// Plain DateTime comparison by Ticks: if the field still holds default(DateTime),
				// which is DateTime.MinValue, assigning DateTime.MinValue counts as no change and
				// raises nothing. Any other value, even one only a second later, is stored and
				// announced.
				if (_DataRomaneio != value)
				{
					this.ValidateProperty("DataRomaneio", value);
					this.RaiseDataMemberChanging("DataRomaneio");
					_DataRomaneio = value;
					this.RaiseDataMemberChanged("DataRomaneio");
				}
			}
		}

		/// <summary>
		/// DataStkMov has the same shape as DataRomaneio (required, non-nullable,
		/// DefaultValue[DateTime.Now], date-only format), but its FunctionalPoint lists
		/// IsEditable[true] where DataRomaneio lists IsEditable[false].
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data da Movimentação", Description = "", Order = 2, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.DATA_STK_MOV")]
		[DataMember(IsRequired=true, Name="DataStkMov", EmitDefaultValue=true)]
		public DateTime DataStkMov
		{
			get
			{
				return _DataStkMov;
			}
			set
			{
				// The two dates are independent: nothing here keeps DataStkMov in step with
				// DataRomaneio or checks their order, so setting one never touches the other's
				// field or events.
				if (_DataStkMov != value)
				{
					this.ValidateProperty("DataStkMov", value);
					this.RaiseDataMemberChanging("DataStkMov");
					_DataStkMov = value;
					// Changed fires last, after the field holds the new value, so a handler that
					// reads DataStkMov through the getter gets the value just assigned.
					this.RaiseDataMemberChanged("DataStkMov");
				}
			}
		}
		#endregion
	}
	#endregion
}

/*
 * Holds two string properties of the StkRomaneio entity, DescDeposito and DescDocumentoTipo, each
 * wrapped in attributes that set serialization, display order, length limits and a lookup picker.
 * Both setters follow the same sequence: do nothing when the new value equals the current one,
 * otherwise validate, raise a changing notification, store the value in the backing field and
 * raise a changed notification. The getters return the backing fields unchanged, so every change
 * made through these setters is announced by exactly one changing and one changed notification.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
	#region StkRomaneio

	public partial class StkRomaneio : Entity
	{
		#region Atomic Complex Properties

		/// <summary>
		/// DescDeposito is optional in the data contract because IsRequired is not set, and
		/// IsNull[true] allows null. Its length is capped at 60 both by Precision[60:0] and by
		/// BeltaroStringLength(60), so change both together. Display places it at order 8 with
		/// AutoGenerateField false. The lookup is LookUpLjvLoja, filtered by the key
		/// STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO. LookUpDisplayColumns gives each lookup
		/// column a caption, and LookUpColumns gives the same keys a true or false flag, so a
		/// column added to one list needs an entry in the other.
		/// </summary>
		[DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Nome da Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""IdLjvCanalVenda"" : ""Id Ljv Canal Venda"", ""IdLoja"" : ""Id Loja"", ""DescGrupoEconomico"" : ""Descrição do Grupo Econômico"", ""IdGpecon"" : ""Código do Grupo Econômico"", ""CodigoFilial"" : ""Código da Filial"", ""NomeFilial"" : ""Nome da Filial"", ""IdGpeconFilial"" : ""Código do Grupo Econômico da Filial"", ""CodDeposito"" : ""Código do Depósito"", ""DescDeposito"" : ""Nome do Depósito"", ""IdStkDeposito"" : ""Id Stk Deposito"", ""CnpjCpf"" : ""Cnpj Cpf"", ""DescMunicipio"" : ""Desc Municipio"", ""IdMunicipio"" : ""Id Municipio"", ""DescPais"" : ""Desc Pais"", ""IdPais"" : ""Id Pais"", ""DescUf"" : ""Desc Uf"", ""IdUf"" : ""Id Uf"", ""Bairro"" : ""Bairro"", ""Cep"" : ""Cep"", ""Complemento"" : ""Complemento"", ""DddFixo"" : ""Ddd Fixo"", ""FoneFixo"" : ""Fone Fixo"", ""Logradouro"" : ""Logradouro"", ""Numero"" : ""Numero""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdFilialPfj"" : false, ""IdLjvCanalVenda"" : false, ""IdLoja"" : false, ""DescGrupoEconomico"" : true, ""IdGpecon"" : true, ""CodigoFilial"" : true, ""NomeFilial"" : true, ""IdGpeconFilial"" : false, ""CodDeposito"" : true, ""DescDeposito"" : true, ""IdStkDeposito"" : false, ""CnpjCpf"" : true, ""DescMunicipio"" : false, ""IdMunicipio"" : false, ""DescPais"" : false, ""IdPais"" : false, ""DescUf"" : false, ""IdUf"" : false, ""Bairro"" : false, ""Cep"" : false, ""Complemento"" : false, ""DddFixo"" : false, ""FoneFixo"" : false, ""Logradouro"" : false, ""Numero"" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#DescDeposito#false##600##Nome do Depósito#14#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = @"STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO")]
		[BeltaroStringLength(60)]
		public String DescDeposito
		{
			// The getter has no fallback or conversion, so a caller can get null here when nothing
			// has been assigned.
			get
			{
				return this._DescDeposito;
			}
			set
			{
				// The != operator on strings compares values, not references, so assigning "ABC"
				// over an existing "ABC" skips validation and raises no notifications. Null and
				// the empty string count as different, so going from null to "" runs the whole
				// sequence.
				if (this._DescDeposito != value)
				{
					// Validation runs before anything changes; should ValidateProperty throw, the
					// notifications and the assignment below are skipped and the old value stays.
					this.ValidateProperty("DescDeposito", value);
					// The changing notification must come before the assignment, so listeners can
					// still read the old value.
					this.RaiseDataMemberChanging("DescDeposito");
					// Only this line changes state; the calls around it take the property name as
					// a literal string, so renaming the property means updating all three strings
					// to match.
					this._DescDeposito = value;
					// The changed notification comes after the assignment, so listeners reading
					// DescDeposito here get the new value.
					this.RaiseDataMemberChanged("DescDeposito");
				}
			}
		}

		/// <summary>
		/// IsRequired = true on DataMember makes DataContractSerializer raise an error when reading
		/// data that lacks DescDocumentoTipo, and EmitDefaultValue = true writes the member even
		/// when it is null. Precision[40:0] and BeltaroStringLength(40) both cap it at 40
		/// characters, and IsNull[false] marks it as non-nullable. Display order 1 with
		/// AutoGenerateField true lists it first among the generated fields.
		/// ConnectedField[SiglaDocumentoTipo] links it to that field. The LookUpMvdDocumentoTipo
		/// lookup has three columns, and IdDocumentoTipo is the only one flagged false.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Desc Documento Tipo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[SiglaDocumentoTipo];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Desc Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{""SiglaDocumentoTipo"" : ""Sigla do Tipo de Documento"", ""DescDocumentoTipo"" : ""Descrição do Tipo de Documento"", ""IdDocumentoTipo"" : ""Id Documento Tipo""}];LookUpColumns[{""SiglaDocumentoTipo"" : true, ""DescDocumentoTipo"" : true, ""IdDocumentoTipo"" : false}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"System.String#DescDocumentoTipo#false##40:0##Descrição do Tipo de Documento#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
		[BeltaroStringLength(40)]
		public String DescDocumentoTipo
		{
			// Like DescDeposito, this returns the stored value as is; the non-null rule in the
			// metadata is not enforced in the getter.
			get
			{
				return this._DescDocumentoTipo;
			}
			set
			{
				// Same value comparison as DescDeposito: setting an equal string is a no-op with
				// no events, and null versus "" counts as a change.
				if (this._DescDocumentoTipo != value)
				{
					// Validation runs before the notifications, and a throw here leaves the field
					// and listeners untouched. The "DescDocumentoTipo" literal must match the
					// property name for the check to apply to this member.
					this.ValidateProperty("DescDocumentoTipo", value);
					// Listeners see the old value during the changing notification because the
					// field is written only on the next line.
					this.RaiseDataMemberChanging("DescDocumentoTipo");
					// The backing field is written only when the value differs and validation has
					// returned normally.
					this._DescDocumentoTipo = value;
					// Raised last, so listeners reading DescDocumentoTipo from this notification
					// see the value just stored.
					this.RaiseDataMemberChanged("DescDocumentoTipo");
				}
			}
		}

		#endregion  // Atomic Complex Properties
	}

	#endregion // StkRomaneio
}

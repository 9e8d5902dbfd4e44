/*
 * Holds part of the StkRomaneio entity: two string properties, a branch code and a third-party
 * code, each carrying display, length, lookup and serialization metadata. Both setters follow the
 * same sequence: compare the incoming value with the stored one, validate it, raise a changing
 * notification, store it, then raise a changed notification. The backing fields and the
 * ValidateProperty and RaiseDataMember helpers come from the rest of the class and the Entity
 * base, so these properties take part in whatever validation and change tracking that base
 * provides. The order of those calls matters: nothing is stored or announced until validation has
 * run.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.ComponentModel.Composition;

	public partial class StkRomaneio:Entity
	{
		#region Properties
		
		/// <summary>
		/// <para name="description">Código da Filial</para>
		/// <para name="maximumLength">18</para>
		/// </summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código da Filial", Description="", Order = 1, AutoGenerateField=true, GroupName = "")]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoFilial#false##180##Código da Filial#9#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey="STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
		public string CodigoFilial
		{
			// The getter returns the backing field as it is, with no validation, defaulting or
			// notification, so it reads null until something assigns a value. Because the
			// DataMember attribute sets EmitDefaultValue to true, a null value is still written by
			// data-contract serialization. With XmlAttribute, XmlSerializer writes the value as an
			// attribute and leaves the attribute out when the value is null.
			get { return _CodigoFilial; }
			// Each assignment through this setter either does nothing, when the value is
			// unchanged, or runs the whole validate, notify, store, notify sequence. A partial run
			// happens only if one of the called helpers throws.
			set 
			{
				// String inequality in C# is an ordinal, case-sensitive value comparison, not a
				// reference check. Assigning "001" when the field already holds "001" skips
				// validation and both notifications. Assigning "ABC" over "abc", or "" over null,
				// counts as a change and runs the whole sequence.
				if(this._CodigoFilial != value)
				{
					// Validation gets the proposed value before the field is touched. If
					// ValidateProperty throws, the exception leaves the setter before the changing
					// notification and the assignment. The field then keeps its old value and
					// listeners hear nothing. The literal must match the property name so
					// validation is looked up for the right member.
					this.ValidateProperty("CodigoFilial", value);
					// This runs before the assignment, so any handler that reads CodigoFilial here
					// still sees the old value. Moving this line below the assignment would hide
					// the previous value from those handlers.
					this.RaiseDataMemberChanging("CodigoFilial");
					// The value is stored only after validation and the changing notification have
					// both returned normally.
					this._CodigoFilial = value;
					// The changed notification comes last, so handlers read the new value through
					// the getter. If the store and this call were swapped, handlers would see the
					// stale value. The name passed here must be the same literal used for
					// validation and the changing notification, or listeners would connect the
					// change to a different member.
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// <para name="description">Código do Terceiro *</para>
		/// <para name="maximumLength">18</para>
		/// </summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Código do Terceiro *", Description="", Order = 4, AutoGenerateField=true, GroupName = "")]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Código do Terceiro *)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código do Emissor\", \"IdPfj\" : \"Id Pfj\", \"RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"CnpjCpfEmissor\" : \"Cnpj Cpf\", \"EmissorDescMunicipio\" : \"Desc Municipio\", \"EmissorIdMunicipio\" : \"Id Municipio\", \"EmissorDescPais\" : \"Desc Pais\", \"EmissorIdPais\" : \"Id Pais\", \"EmissorDescUf\" : \"Desc Uf\", \"EmissorIdUf\" : \"Id Uf\", \"EmissorBairro\" : \"Bairro\", \"EmissorCep\" : \"Cep\", \"EmissorComplemento\" : \"Complemento\", \"EmissorDddFixo\" : \"Ddd Fixo\", \"EmissorFoneFixo\" : \"Fone Fixo\", \"EmissorLogradouro\" : \"Logradouro\", \"EmissorNumero\" : \"Numero\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"RazaoSocialNomeCompleto\" : true, \"CnpjCpfEmissor\" : true, \"EmissorDescMunicipio\" : false, \"EmissorIdMunicipio\" : false, \"EmissorDescPais\" : false, \"EmissorIdPais\" : false, \"EmissorDescUf\" : false, \"EmissorIdUf\" : false, \"EmissorBairro\" : false, \"EmissorCep\" : false, \"EmissorComplemento\" : false, \"EmissorDddFixo\" : false, \"EmissorFoneFixo\" : false, \"EmissorLogradouro\" : false, \"EmissorNumero\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoPfj#false##180##Código do Emissor#0#true##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#EmissorDescMunicipio,EmissorIdMunicipio[EmissorDescMunicipio,EmissorIdMunicipio]#CodigoPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];IdPfj[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];RazaoSocialNomeCompleto[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];CnpjCpfEmissor[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorBairro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorCep[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorComplemento[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorDddFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorFoneFixo[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorLogradouro[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf];EmissorNumero[EmissorDescMunicipio=EmissorDescMunicipio,EmissorIdMunicipio=EmissorIdMunicipio,EmissorDescPais=EmissorDescPais,EmissorIdPais=EmissorIdPais,EmissorDescUf=EmissorDescUf,EmissorIdUf=EmissorIdUf]#true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ")]
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		public string CodigoPfj
		{
			// Like the branch code, this getter hands back the raw backing field, null until
			// assigned. It is serialized under the data-contract name CodigoPfj, and as an XML
			// attribute when it is not null.
			get { return _CodigoPfj; }
			// This setter follows the same guard-validate-notify-store-notify order as
			// CodigoFilial. A change to the pattern in one property should be mirrored in the
			// other to keep their behaviour the same.
			set 
			{
				// The same ordinal, case-sensitive check applies. Re-assigning an identical
				// string, including null over null, is a no-op and raises no notifications. That
				// keeps repeated assignments with the same value from triggering change tracking.
				if(this._CodigoPfj != value)
				{
					// The string "CodigoPfj" is used three times in this setter and matches both
					// the property name and its DataMember name. Renaming the property without
					// updating these literals would leave validation and notifications under the
					// old name. A throw here leaves _CodigoPfj unchanged.
					this.ValidateProperty("CodigoPfj", value);
					// Raised while _CodigoPfj still holds the previous value, so handlers can
					// compare the old code with the one about to be stored.
					this.RaiseDataMemberChanging("CodigoPfj");
					// The assignment happens only after validation and the changing notification
					// have completed without an exception.
					this._CodigoPfj = value;
					// Raised after the store so handlers observe the updated third-party code. The
					// property name given here must match the one used for the changing
					// notification so listeners can pair the two events.
					this.RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}
		#endregion
	}
}

/*
 * Adds three lookup-bound key properties to the partial StkRomaneio entity: a nullable int
 * store-network key, a nullable int payment-condition key and a required short document-type key.
 * Each property carries attributes for DataContract and XML serialization, display label and
 * order, and lookup metadata strings that name a lookup query, a finalizer, the display columns
 * and a filter key path. All three setters follow one sequence: skip when the value is unchanged,
 * otherwise validate through the Entity base, raise a changing notification, store, then raise a
 * changed notification. The property name reaches those base methods as a string literal, which
 * renaming the property does not update.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ComponentModel.Composition;
	using Beltaro.Tools;
	using Beltaro.Data;

	public partial class StkRomaneio : Entity
	{
		/// <summary>
		/// There are no comments for IdBandeiraRede in the schema.
		/// </summary>
		[DataMember(Name = "IdBandeiraRede", EmitDefaultValue = (true)), XmlAttribute(), Editable(true), Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = (true), GroupName = "", ResourceType = (null)), FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = "System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id Bandeira Rede#2#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public System.Nullable<int> IdBandeiraRede
		{
			// Returns the stored nullable value as is, so an unset key reads back as null, not 0.
			// Reading never validates or raises notifications. The attributes above tie this key
			// to a store lookup whose filter key walks from STK_ROMANEIO through LJV_LOJA to
			// TBC_BANDEIRA_REDE. Its Display.Order of 5 places it after the document type (2) and
			// before the payment condition (16) when fields are generated in order.
			get
			{
				return _IdBandeiraRede;
			}
			// A write runs the shared change sequence only when the new value differs from the
			// stored one. Writing the same value twice costs one validation and one pair of
			// notifications in total.
			set
			{
				// The lifted Nullable comparison treats two nulls as equal and null as unequal to
				// any number. Writing null over null does nothing. Writing 0 over null counts as a
				// change, because null != 0 is true for int?.
				if (_IdBandeiraRede != value)
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, the exception leaves the setter with the field still holding the old
					// value and no event raised.
					ValidateProperty("IdBandeiraRede", value);
					// Raised while the field still holds the old value, so a handler that reads
					// IdBandeiraRede at this point sees the previous key.
					RaiseDataMemberChanging("IdBandeiraRede");
					// The field is written only after validation passed and the changing
					// notification returned. It is written before the changed notification.
					_IdBandeiraRede = value;
					// Raised after the store, so handlers reading the property now get the new
					// key. An exception thrown here cannot undo the assignment above.
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// There are no comments for IdCondicaoPagamento in the schema.
		/// </summary>
		[DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = (true)), XmlAttribute(), Editable(true), Display(Name = "Id Condicao Pagamento", Description = "", Order = 16, AutoGenerateField = (true), GroupName = "", ResourceType = (null)), FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Id Condicao Pagamento)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finalizeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"DescCondicaoPgto\" : \"Condição de Pagamento\", \"IdCondicaoPagamento\" : \"Condição de Pagamento\"}];LookUpColumns[{\"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"IdCondicaoPagamento\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = "Int32#IdCondicaoPagamento#true##12:0##Condição de Pagamento#2#false##::LookUpLnfCondicaoPagamento##false#false##LNF_CONDICAO_PAGAMENTO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
		public System.Nullable<int> IdCondicaoPagamento
		{
			// Returns the stored payment-condition key. Null means no condition is set. Its lookup
			// filter key runs from STK_ROMANEIO through STK_ROMANEIO_NF_LISTA to
			// LNF_CONDICAO_PAGAMENTO. The property is declared nullable even though the LookUpInfo
			// string describes Int32.
			get
			{
				return _IdCondicaoPagamento;
			}
			// Applies the same guarded sequence as the other setters, each step naming
			// IdCondicaoPagamento.
			set
			{
				// Example: stored null and incoming 3 differ, so validation and both notifications
				// run. Stored 3 and incoming 3 are equal, so the block is skipped.
				if (_IdCondicaoPagamento != value)
				{
					// Checks the candidate value before the entity is touched, so a rejected value
					// never reaches the field.
					ValidateProperty("IdCondicaoPagamento", value);
					// Notifies that IdCondicaoPagamento is about to change while the old key is
					// still readable.
					RaiseDataMemberChanging("IdCondicaoPagamento");
					// Stores the accepted key, including null when the condition is being cleared.
					_IdCondicaoPagamento = value;
					// Signals the completed change after the new key is in place.
					RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}

		/// <summary>
		/// There are no comments for IdDocumentoTipo in the schema.
		/// </summary>
		[DataMember(IsRequired = (true), Name = "IdDocumentoTipo", EmitDefaultValue = (true)), XmlAttribute(), Editable(true), Display(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = (true), GroupName = "", ResourceType = (null)), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[1006];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Id Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Descrição do Tipo de Documento\", \"IdDocumentoTipo\" : \"Id Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdDocumentoTipo\" : false}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion = (false), LookUpInfo = "Int16#IdDocumentoTipo#true##6:0##Id Documento Tipo#2#false##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false", EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			// Returns the document-type key as a non-nullable short, so it can never be null. It
			// is the only one of the three marked DataMember IsRequired, so DataContractSerializer
			// rejects input that omits it. The FunctionalPoint metadata lists DefaultValue[1006],
			// but this getter applies no default and simply returns the stored field.
			get
			{
				return _IdDocumentoTipo;
			}
			// Same guarded sequence as the other setters, applied to a short that has no null
			// state.
			set
			{
				// Plain short comparison. A write of 0 over 0 is skipped, and any other new number
				// triggers validation and both notifications.
				if (_IdDocumentoTipo != value)
				{
					// Validation receives the candidate value before the field changes. A failure
					// here leaves the previous document type in place.
					ValidateProperty("IdDocumentoTipo", value);
					// Handlers see the old document type during this notification.
					RaiseDataMemberChanging("IdDocumentoTipo");
					// Stores the new document-type key.
					_IdDocumentoTipo = value;
					// Announces the completed change once the field holds the new key.
					RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}
	}
}

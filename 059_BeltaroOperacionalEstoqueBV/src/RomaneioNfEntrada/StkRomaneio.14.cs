/*
 * Declares part of the STK_ROMANEIO entity: a landline phone copied from the branch's person
 * record, plus three nullable key extensions that link a romaneio to a document series and to
 * inbound and outbound invoices. Each property keeps its value in a private field and follows the
 * same setter sequence. An unchanged value is ignored; otherwise the value is validated, a
 * changing notification is raised, the field is assigned, and a changed notification follows. Rich
 * attribute metadata drives serialization, display order, lookups and filtering. The four setters
 * do not depend on one another, so they can be assigned in any order.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

	/// <summary>
	/// Entidade STK_ROMANEIO
	/// </summary>
	public partial class StkRomaneio: Entity
	{
		#region Atributo FoneFixo
		
        /// <summary>
        /// Telefone fixo.
        /// </summary>
        [DataMember(Name = "FoneFixo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[BeltaroStringLength(20)]
		[Editable(true)]
		[Display(Name = "Telefone", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[DddFixo];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Telefone)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#FoneFixo#false##200##Fone Fixo#27#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.FONE_FIXO")]
		public string FoneFixo
		{
			// The getter returns the stored phone as is, with no trimming or formatting. The
			// metadata links this field to DddFixo as its connected field and to the LookUpLjvLoja
			// lookup, whose column maps list FoneFixo=FoneFixo. Its filter and EDM key follow the
			// path STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.FONE_FIXO.
			get { return _FoneFixo; }
			// Every write goes through this setter, so validation and change notifications always
			// fire together for a real change, and never for a repeated one.
			set
			{
				// String inequality here is ordinal and case sensitive. Setting "3333-0000" over
				// "3333-0000" does nothing at all. Null over null is also a no-op, but an empty
				// string over null counts as a change and is validated.
				if (_FoneFixo != value)
				{
					// Validation runs before the field is touched, so a value that fails the
					// attribute rules, such as the 20 character limit from BeltaroStringLength,
					// leaves the stored phone unchanged when ValidateProperty throws.
					ValidateProperty("FoneFixo", value);
					// Changing is raised before the assignment, so listeners can still read the
					// old phone from the property at this point.
					RaiseDataMemberChanging("FoneFixo");
					// The field is written only after validation has passed and the changing
					// notification has been sent.
					_FoneFixo = value;
					// Changed is raised after the assignment, so handlers that read FoneFixo
					// already see the new value.
					RaiseDataMemberChanged("FoneFixo");
				}
			}
		}
		#endregion
		
		#region Atributo ExIdMvdDocumentoSerieFilial
		
        /// <summary>
        /// Extensão da chave para: (Ex Id Mvd Documento Serie Filial)
        /// </summary>
        [DataMember(Name = "ExIdMvdDocumentoSerieFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Mvd Documento Serie Filial", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[MvdDocumentoSerieFilial];LookUpTitle[Seleção de (Ex Id Mvd Documento Serie Filial)];LookUpQuery[executeMvdDocumentoSerieFilial];LookUpFinalize[finalizeMvdDocumentoSerieFilial];LookUpDisplayColumns[{\"CodSerie\" : \"Série\", \"IdMvdDocumentoSerieFilial\" : \"IdMvdDocumentoSerieFilial\"}];LookUpColumns[{\"CodSerie\" : true, \"IdMvdDocumentoSerieFilial\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdMvdDocumentoSerieFilial#true##12:0##IdMvdDocumentoSerieFilial#2#false##::MvdDocumentoSerieFilial##false#false##TBC_FILIAL#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj[IdFilialPfj,CodSerie,IdMvdDocumentoSerieFilial,CodModeloFiscal,DescSerie]##true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL")]
		public Nullable<int> ExIdMvdDocumentoSerieFilial
		{
			get { return _ExIdMvdDocumentoSerieFilial; }
			// The setter follows the same compare, validate, notify, assign, notify order as
			// FoneFixo.
			set
			{
				// The lifted != on int? treats two nulls as equal, so null over null is skipped.
				// Null and 0 differ, so setting 0 over null is a real change. Writing 7 over 7
				// raises nothing.
				if (_ExIdMvdDocumentoSerieFilial != value)
				{
					// The nullable value is passed as an object, so validators get either null or
					// a boxed int for this property.
					ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
					// Changing must come before the assignment so listeners observe the series id
					// that is about to be replaced.
					RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
					// The field is written only after validation and the changing notification
					// have both completed.
					_ExIdMvdDocumentoSerieFilial = value;
					// Changed is raised last, so listeners reading ExIdMvdDocumentoSerieFilial get
					// the new series id.
					RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
				}
			}
		}
		#endregion
		
		#region Atributo ExIdNotaFiscalEntrada
		
        /// <summary>
        /// Extensão da chave para: (Ex Id Nota Fiscal Entrada)
        /// </summary>
        [DataMember(Name = "ExIdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Nota Fiscal Entrada", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
		public Nullable<long> ExIdNotaFiscalEntrada
		{
			// The inbound invoice key is a long?, and its LookUpInfo is empty, so this field has
			// no lookup and is entered as a plain number. Its EDM key places it under
			// STK_ROMANEIO_NF_LISTA.
			get { return _ExIdNotaFiscalEntrada; }
			// The setter uses the same guarded sequence, so listeners never see a notification
			// pair for an unchanged invoice id.
			set
			{
				// The lifted comparison on long? means null to null is ignored, while 0 to null or
				// 15 to 16 goes on to validation.
				if (_ExIdNotaFiscalEntrada != value)
				{
					// Validation precedes every side effect, so a rejected id leaves the field and
					// its listeners untouched.
					ValidateProperty("ExIdNotaFiscalEntrada", value);
					// Changing is raised while the old invoice id is still readable.
					RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
					// The assignment sits between the two notifications, as in every other setter
					// of this class.
					_ExIdNotaFiscalEntrada = value;
					// The changed notification lets dependent state read the new inbound invoice
					// id.
					RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
				}
			}
		}
		#endregion
		
		#region Atributo ExIdNotaFiscalSaida
		
        /// <summary>
        /// Extensão da chave para: (Ex Id Nota Fiscal Saida)
        /// </summary>
        [DataMember(Name = "ExIdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ex Id Nota Fiscal Saida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
		public Nullable<long> ExIdNotaFiscalSaida
		{
			// The outbound invoice key mirrors ExIdNotaFiscalEntrada: a long? with no lookup and
			// display order 3. Its filter key also sits under STK_ROMANEIO_NF_LISTA.
			get { return _ExIdNotaFiscalSaida; }
			// The setter follows the same guarded sequence, and the inbound and outbound keys are
			// stored independently of each other.
			set
			{
				// Null over null and equal numbers are skipped, and any other difference, null
				// included, proceeds to validation.
				if (_ExIdNotaFiscalSaida != value)
				{
					// A failing validation stops the setter here, before any notification or
					// assignment.
					ValidateProperty("ExIdNotaFiscalSaida", value);
					// Listeners are told of the pending change while the previous outbound id is
					// still stored.
					RaiseDataMemberChanging("ExIdNotaFiscalSaida");
					// The field is updated only once validation has succeeded.
					_ExIdNotaFiscalSaida = value;
					// Changed comes last, so handlers reading ExIdNotaFiscalSaida see the value
					// just assigned.
					RaiseDataMemberChanged("ExIdNotaFiscalSaida");
				}
			}
		}
		#endregion
	}
}

/*
 * Adds two string properties to the StkRomaneio entity: the one labelled UF de Embarque and a
 * phone number, each stored in a backing field. Both setters follow the same sequence: return
 * early when the value is unchanged, validate the candidate, raise a changing notification, store
 * the value, then raise a changed notification. The attributes on each property set its serialized
 * name, its XML form, its length limit, its display label and order, and a semicolon-separated
 * configuration string that names the lookup feeding it and the data path it filters on.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.Linq;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	public partial class StkRomaneio : Entity
	{
		#region Properties

		/// <summary>
		/// DataMember with EmitDefaultValue true keeps the member in serialized output even when it
		/// is null, and XmlAttribute writes it as an XML attribute rather than an element. The
		/// FunctionalPoint string is a list of Key[value] settings. Here it names
		/// LookUpGeoUnidadeFederacaoEmbarque as the lookup, gives captions for SiglaUf, DescUf and
		/// IdUf, and flags only IdUf false in LookUpColumns. Its FilterDataKey is the same SIGLA_UF
		/// path that the attribute below gives as EdmKey.
		/// </summary>
		[DataMember(Name = "SiglaUfNF", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(10)]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name = @"UF de Embarque", Description = @"", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacaoEmbarque];LookUpTitle[Seleção de (UF de Embarque)];LookUpQuery[executeLookUpGeoUnidadeFederacaoEmbarque];LookUpFinalize[finalizeLookUpGeoUnidadeFederacaoEmbarque];LookUpDisplayColumns[{\"SiglaUf\" : \"UF\", \"DescUf\" : \"Unidade de Federação\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"SiglaUf\" : true, \"DescUf\" : true, \"IdUf\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.GEO_UNIDADE_FEDERACAO.SIGLA_UF", LookUpInfo = "System.String#SiglaUf#false##100##UF#0#true##::LookUpGeoUnidadeFederacaoEmbarque##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdPais[IdPais]##true#false", IsSuggestion = false)]
		public string SiglaUfNF
		{
			// Reads return the stored value directly, with no validation or notification.
			get { return this._SiglaUfNF; }
			set
			{
				// String inequality compares contents, so assigning an equal value, for example
				// "SP" over "SP" or null over null, skips validation and both notifications
				// entirely.
				if (this._SiglaUfNF != value)
				{
					// Validation runs before the changing notification and before the field is
					// written, so the backing field still holds the old value while
					// ValidateProperty inspects the candidate passed to it.
					this.ValidateProperty("SiglaUfNF", value);
					// Raised while the backing field still holds the previous value, so a handler
					// that reads SiglaUfNF at this point sees the old state.
					this.RaiseDataMemberChanging("SiglaUfNF");
					this._SiglaUfNF = value;
					// Raised only after the assignment, so handlers read the new value; placing it
					// above the assignment would give them the old one.
					this.RaiseDataMemberChanged("SiglaUfNF");
				}
			}
		}

		/// <summary>
		/// Telefone uses the same serialization and editing attributes as SiglaUfNF, with display
		/// order 33 instead of 6. Its FunctionalPoint sets ConnectedField to Ddd and sets
		/// IsEditable[false], even though the Editable attribute says true. FilterDataKey points at
		/// FONE_FIXO, reached from STK_ROMANEIO through LJV_LOJA, TBC_FILIAL and TBC_PFJ. In the
		/// LookUpInfo of the attribute below, each lookup key such as CodLoja, DescLoja or IdLoja
		/// is followed by a bracketed list of Name=Name pairs, and every one of those lists
		/// includes Telefone=Telefone.
		/// </summary>
		[DataMember(Name = "Telefone", EmitDefaultValue = true)]
		[XmlAttribute()]
		[BeltaroStringLength(20)]
		[Editable(true, AllowInitialValue = true)]
		[Display(Name = @"Telefone", Description = @"", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Ddd];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Telefone)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.FONE_FIXO", LookUpInfo = "System.String#Telefone#false##20:0##Telefone#21#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false")]
		public string Telefone
		{
			// Like SiglaUfNF, the getter only returns the backing field.
			get { return this._Telefone; }
			set
			{
				// An unchanged value returns here, so re-assigning the same phone string raises
				// neither notification.
				if (this._Telefone != value)
				{
					// Validation uses the validation attributes declared on this property.
					// BeltaroStringLength(20) sets this field's limit, which is wider than the
					// limit of 10 on SiglaUfNF.
					this.ValidateProperty("Telefone", value);
					// The changing notification fires after validation has accepted the call and
					// before the field changes, so listeners see the outgoing value in the
					// property.
					this.RaiseDataMemberChanging("Telefone");
					this._Telefone = value;
					// This fires last, once the backing field holds the new phone string. Any
					// handler that recomputes dependent data should rely on this event rather than
					// on the changing one.
					this.RaiseDataMemberChanged("Telefone");
				}
			}
		}

		#endregion
	}
}

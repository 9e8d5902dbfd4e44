#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;

	public partial class LnfNotaFiscalCc : Beltaro.Data.Entity
	{
		/// <summary>
		/// Serialized as an XML attribute and as data member CodigoPfjNF, with default values still
		/// emitted; display order 4 and a declared length of 18, matching Precision[18:0]. The
		/// FunctionalPoint string marks it as a LookUpTextBox bound to LookUpLnfNotaFiscal, and in
		/// LookUpColumns only NfNumero, NfSerie, DataEmissao, LxStatusNfe, RazaoSocialNomeCompleto
		/// and SiglaUf are true. LookUpInfo pairs lookup columns with properties of this entity,
		/// for example CodigoPfj=CodigoPfjNF and SiglaUf=SiglaUfNF.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="CodigoPfjNF", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Código Emissor / CNPJ / Nome Fantasia / Razão Social", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscal];LookUpTitle[Seleção de (Código Emissor / CNPJ / Nome Fantasia / Razão Social)];LookUpQuery[executeLookUpLnfNotaFiscal];LookUpFinalize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{\"NfNumero\" : \"Nota Fiscal\", \"NfSerie\" : \"Série\", \"DataEmissao\" : \"Data de Emissão\", \"LxStatusNfe\" : \"Status da NF-e\", \"CnpjCpf\" : \"Cnpj Cpf\", \"CodigoPfj\" : \"Codigo Pfj\", \"DescMunicipio\" : \"Desc Municipio\", \"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"IdPfj\" : \"Id Pfj\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompleto\" : \"Razão Social\", \"SiglaUf\" : \"UF\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Saida\", \"Correcao\" : \"Correcão\", \"CnpjCpfDestinatario\" : \"Cnpj Cpf Destinatario\", \"CodigoPfjDestinatario\" : \"Codigo Pfj\", \"NomeFantasiaApelidoDestinatario\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoDestinatario\" : \"Razao Social Nome Completo\", \"IndicaCertificadoA3\" : \"Indica Certificado A3\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"LxStatusNfe\" : true, \"CnpjCpf\" : false, \"CodigoPfj\" : false, \"DescMunicipio\" : false, \"IdNotaFiscalSaida\" : false, \"IdPfj\" : false, \"NfDanfeChave\" : false, \"NomeFantasiaApelido\" : false, \"RazaoSocialNomeCompleto\" : true, \"SiglaUf\" : true, \"IdNotaFiscalEntrada\" : false, \"Correcao\" : false, \"CnpjCpfDestinatario\" : false, \"CodigoPfjDestinatario\" : false, \"NomeFantasiaApelidoDestinatario\" : false, \"RazaoSocialNomeCompletoDestinatario\" : false, \"IndicaCertificadoA3\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="System.String#CodigoPfj#false##18:0##Codigo Pfj#5#false##::LookUpLnfNotaFiscal##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe,CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida,IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF,IndicaCertificadoA3=IndicaA3];CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]#true#false",
			EdmKey=@""""""
		)]
		public string CodigoPfjNF
		{
			// The getter only returns the backing field; nothing is computed or loaded when the
			// value is read.
			get 
			{
				return this._CodigoPfjNF;
			}
			
			set
			{
				// Strings compare by value, so assigning an equal string, or null over null, skips
				// validation and both notifications; null and an empty string count as different,
				// so that change goes through.
				if ((this._CodigoPfjNF != value))
				{
					// Validation sees the incoming value while the field still holds the old one,
					// and no notification has been raised yet.
					this.ValidateProperty("CodigoPfjNF", value);
					// Changing is raised before the write, so its handlers still read the previous
					// value through the getter.
					this.RaiseDataMemberChanging("CodigoPfjNF");
					this._CodigoPfjNF = value;
					// Changed is raised only after the assignment, so its handlers read the new
					// value.
					this.RaiseDataMemberChanged("CodigoPfjNF");
				}
			}
		}
		
		/// <summary>
		/// Display order 5 and a declared length of 60; LookUpInfo is empty, so no lookup is
		/// attached. The EdmKey expression picks the emitter's complement: when
		/// ID_NOTA_FISCAL_ENTRADA is null it reads LNF_NOTA_FISCAL_SAIDA.EMISSOR.COMPLEMENTO,
		/// otherwise LNF_NOTA_FISCAL_ENTRADA.EMISSOR.COMPLEMENTO. For example, a row with no
		/// incoming nota id takes the complement of the outgoing nota's emitter. The FilterDataKey
		/// in FunctionalPoint states the same choice with "is null".
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="Complemento", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Complemento", Description = "", GroupName = "", Order = 5, AutoGenerateField = true)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.COMPLEMENTO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.COMPLEMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=@"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.COMPLEMENTO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.COMPLEMENTO"
		)]
		public string Complemento
		{
			// Returns whatever the last accepted assignment stored in the backing field.
			get 
			{
				return this._Complemento;
			}
			
			set
			{
				// An equal value is a no-op: no validation runs and no events fire.
				if ((this._Complemento != value))
				{
					// Runs before any state change, so the old value is still in place while the
					// new one is checked.
					this.ValidateProperty("Complemento", value);
					// Raised before the write, while the getter still returns the old complement.
					this.RaiseDataMemberChanging("Complemento");
					// The only place in the setter where the stored complement changes.
					this._Complemento = value;
					// Raised after the write, so listeners read the new complement.
					this.RaiseDataMemberChanged("Complemento");
				}
			}
		}
		
		/// <summary>
		/// Follows the same pattern as Complemento but reads DESTINATARIO instead of EMISSOR: with
		/// ID_NOTA_FISCAL_ENTRADA null the EdmKey takes
		/// LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.COMPLEMENTO, otherwise
		/// LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.COMPLEMENTO. For example, a row linked to an
		/// incoming nota takes that nota's recipient complement. Serialized as
		/// ComplementoDestinatario, with a declared length of 60, display order 5 and no lookup.
		/// </summary>
		[XmlAttribute]
		[DataMember(Name="ComplementoDestinatario", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "ComplementoDestinatário", Description = "", GroupName = "", Order = 5, AutoGenerateField = true)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.COMPLEMENTO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.COMPLEMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(
			IsSuggestion=false,
			LookUpInfo="",
			EdmKey=@"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.COMPLEMENTO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.COMPLEMENTO"
		)]
		public string ComplementoDestinatario
		{
			// Returns the backing field unchanged; reading has no side effects.
			get 
			{
				return this._ComplementoDestinatario;
			}
			
			set
			{
				// By-value string comparison; setting the same recipient complement again does
				// nothing.
				if ((this._ComplementoDestinatario != value))
				{
					// The incoming value is checked before any notification, while the field still
					// holds the previous one.
					this.ValidateProperty("ComplementoDestinatario", value);
					// Handlers of the changing event can still read the old recipient complement.
					this.RaiseDataMemberChanging("ComplementoDestinatario");
					// The single write to the backing field, after validation and the changing
					// notification.
					this._ComplementoDestinatario = value;
					// Raised last, so handlers of the changed event observe the new recipient
					// complement.
					this.RaiseDataMemberChanged("ComplementoDestinatario");
				}
			}
		}
	}
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;

	public partial class LnfNotaFiscalCc : Entity
	{
		/// <summary>
		/// DataMember and XmlAttribute expose the value as CnpjCpfNF in data-contract serialization
		/// and as an XML attribute under XmlSerializer. EmitDefaultValue = true keeps a null value
		/// in the data-contract payload. BeltaroStringLength(20) matches Precision[20:0] in the
		/// FunctionalPoint string, so keep both in step. The lookup is LookUpLnfNotaFiscal, and
		/// LookUpInfo pairs its columns with properties of this class, for example
		/// CnpjCpf=CnpjCpfNF and SiglaUf=SiglaUfNF. Renaming any of those properties therefore
		/// means editing these strings too.
		/// </summary>
		[DataMember(Name = "CnpjCpfNF", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "CNPJ Emissor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscal];LookUpTitle[Seleção de (CNPJ Emissor)];LookUpQuery[executeLookUpLnfNotaFiscal];LookUpFinalize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{\"NfNumero\" : \"Nota Fiscal\", \"NfSerie\" : \"Série\", \"DataEmissao\" : \"Data de Emissão\", \"LxStatusNfe\" : \"Status da NF-e\", \"CnpjCpf\" : \"Cnpj Cpf\", \"CodigoPfj\" : \"Codigo Pfj\", \"DescMunicipio\" : \"Desc Municipio\", \"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"IdPfj\" : \"Id Pfj\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompleto\" : \"Razão Social\", \"SiglaUf\" : \"UF\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Saida\", \"Correcao\" : \"Correcão\", \"CnpjCpfDestinatario\" : \"Cnpj Cpf Destinatario\", \"CodigoPfjDestinatario\" : \"Codigo Pfj\", \"NomeFantasiaApelidoDestinatario\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoDestinatario\" : \"Razao Social Nome Completo\", \"IndicaCertificadoA3\" : \"Indica Certificado A3\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"LxStatusNfe\" : true, \"CnpjCpf\" : false, \"CodigoPfj\" : false, \"DescMunicipio\" : false, \"IdNotaFiscalSaida\" : false, \"IdPfj\" : false, \"NfDanfeChave\" : false, \"NomeFantasiaApelido\" : false, \"RazaoSocialNomeCompleto\" : true, \"SiglaUf\" : true, \"IdNotaFiscalEntrada\" : false, \"Correcao\" : false, \"CnpjCpfDestinatario\" : false, \"CodigoPfjDestinatario\" : false, \"NomeFantasiaApelidoDestinatario\" : false, \"RazaoSocialNomeCompletoDestinatario\" : false, \"IndicaCertificadoA3\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false##20:0##Cnpj Cpf#4#false##::LookUpLnfNotaFiscal##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe,CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida,IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF,IndicaCertificadoA3=IndicaA3];CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]#true#false", EdmKey = "\"\"")]
		public string CnpjCpfNF
		{
			// Reads hand back the backing field as stored, with no validation and no events.
			get { return _CnpjCpfNF; }
			set
			{
				// String != compares by value, so assigning an equal string ends here without
				// validating or raising events. For example, with "123" stored, setting "123"
				// again does nothing. Null and "" count as different values, so switching between
				// them goes through the full sequence.
				if (_CnpjCpfNF != value)
				{
					// Validation runs only for a real change, and it runs before any notification
					// or write, so it sees the incoming value while the old one is still stored.
					ValidateProperty("CnpjCpfNF", value);
					// Raised while _CnpjCpfNF still holds the old value, so a handler reading the
					// property at this point gets the previous string.
					RaiseDataMemberChanging("CnpjCpfNF");
					_CnpjCpfNF = value;
					// Raised after the write, so handlers reading CnpjCpfNF now see the new value.
					RaiseDataMemberChanged("CnpjCpfNF");
				}
			}
		}

		/// <summary>
		/// The issuer code comes from a conditional in both FilterDataKey and EdmKey. When
		/// LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA is null, it reads
		/// LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ; otherwise it reads
		/// LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ. The lookup LookUpTbcPfj displays CodigoPfj,
		/// CnpjCpf, names, municipality and UF, and hides IdPfj (false in LookUpColumns).
		/// BeltaroStringLength(18) matches Precision[18:0].
		/// </summary>
		[DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do Emissor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Código do Emissor)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código\", \"CnpjCpf\" : \"CNPJ\", \"NomeFantasiaApelido\" : \"Nome Fantasia\", \"RazaoSocialNomeCompleto\" : \"Razão Social\", \"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"UF\", \"IdPfj\" : \"Id Pfj\"}];LookUpColumns[{\"CodigoPfj\" : true, \"CnpjCpf\" : true, \"NomeFantasiaApelido\" : true, \"RazaoSocialNomeCompleto\" : true, \"DescMunicipio\" : true, \"SiglaUf\" : true, \"IdPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfj#false##180##Código#0#true##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#DescMunicipio[DescMunicipio]#CodigoPfj[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];CnpjCpf[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];NomeFantasiaApelido[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];RazaoSocialNomeCompleto[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];IdPfj[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf]#true#false", EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ")]
		public string CodigoPfj
		{
			// Returns _CodigoPfj unchanged; no validation or notification happens on read.
			get { return _CodigoPfj; }
			set
			{
				// Equal strings short-circuit here, so re-assigning the same code raises neither
				// the changing nor the changed event.
				if (_CodigoPfj != value)
				{
					// ValidateProperty receives the property name as a literal string, so a rename
					// of CodigoPfj must update this argument and the two event names below.
					ValidateProperty("CodigoPfj", value);
					RaiseDataMemberChanging("CodigoPfj");
					// The field is written only between the changing and changed notifications,
					// which keeps listeners' before and after views consistent.
					_CodigoPfj = value;
					RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}

		/// <summary>
		/// The recipient code uses the same source choice as CodigoPfj, written the other way
		/// round. When ID_NOTA_FISCAL_ENTRADA is present (&lt;&gt; null in FilterDataKey, != null
		/// in EdmKey), it reads LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CODIGO_PFJ; otherwise it reads
		/// LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ. DESTINATARIO takes the place of EMISSOR.
		/// Its LookUpInfo lists no column-to-property pairs, unlike CodigoPfj, whose lookup pairs
		/// DescMunicipio and SiglaUf.
		/// </summary>
		[DataMember(Name = "CodigoPfjDestinatario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código do Destinatário", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfjDestinatario];LookUpTitle[Seleção de (Código do Destinatário)];LookUpQuery[executeLookUpTbcPfjDestinatario];LookUpFinalize[finalizeLookUpTbcPfjDestinatario];LookUpDisplayColumns[{\"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDestinatario\" : \"CNPJ\", \"NomeFantasiaApelidoDestinatario\" : \"Nome Fantasia\", \"RazaoSocialNomeCompletoDestinatario\" : \"Razão Social\"}];LookUpColumns[{\"CodigoPfjDestinatario\" : true, \"CnpjCpfDestinatario\" : true, \"NomeFantasiaApelidoDestinatario\" : true, \"RazaoSocialNomeCompletoDestinatario\" : true}];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA <> null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CODIGO_PFJ:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodigoPfjDestinatario#false##180##Código#0#true##::LookUpTbcPfjDestinatario##false#false##TBC_PFJ#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA != null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CODIGO_PFJ:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ")]
		public string CodigoPfjDestinatario
		{
			// Returns _CodigoPfjDestinatario as stored.
			get { return _CodigoPfjDestinatario; }
			set
			{
				// Same value-equality guard as the other setters: an unchanged recipient code
				// produces no validation and no events.
				if (_CodigoPfjDestinatario != value)
				{
					// Validation runs before RaiseDataMemberChanging, so listeners are notified
					// only after the incoming code has been passed to ValidateProperty.
					ValidateProperty("CodigoPfjDestinatario", value);
					RaiseDataMemberChanging("CodigoPfjDestinatario");
					_CodigoPfjDestinatario = value;
					// The changed notification comes last, so anything reacting to it reads the
					// updated recipient code.
					RaiseDataMemberChanged("CodigoPfjDestinatario");
				}
			}
		}
	}
}
#pragma warning restore 1591

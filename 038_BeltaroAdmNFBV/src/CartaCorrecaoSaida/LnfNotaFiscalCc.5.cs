/*
 * Stores and exposes seven data-member properties of the LnfNotaFiscalCc entity: the IdPfj and
 * IdPfjNF identifiers, InscrEstadualDestinatario, ItemEvento, LxStatusCc, Logradouro and
 * LogradouroDestinatario. Each getter returns its backing field, and each setter acts only on a
 * real change, running the same order: validate, raise the changing notification, store, raise the
 * changed notification. The attributes carry serialization, display and lookup metadata. Several
 * EdmKey expressions read the outgoing note's EMISSOR or DESTINATARIO when ID_NOTA_FISCAL_ENTRADA
 * is null, and the incoming note's otherwise.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
	public partial class LnfNotaFiscalCc : Beltaro.Data.Entity
	{
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pfj", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Id Pfj)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{""CodigoPfj"" : ""Código"", ""CnpjCpf"" : ""CNPJ"", ""NomeFantasiaApelido"" : ""Nome Fantasia"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""UF"", ""IdPfj"" : ""Id Pfj""}];LookUpColumns[{""CodigoPfj"" : true, ""CnpjCpf"" : true, ""NomeFantasiaApelido"" : true, ""RazaoSocialNomeCompleto"" : true, ""DescMunicipio"" : true, ""SiglaUf"" : true, ""IdPfj"" : false}];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"Int32#IdPfj#true##12:0##Id Pfj#6#false##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#DescMunicipio[DescMunicipio]#CodigoPfj[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];CnpjCpf[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];NomeFantasiaApelido[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];RazaoSocialNomeCompleto[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];IdPfj[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf]#true#false", EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ")]
		public int? IdPfj
		{
			// Returns the stored value without falling back to anything else. Null means no IdPfj
			// is set, which the int? type and the IsNull[true] metadata both allow.
			get
			{
				return this._IdPfj;
			}
			set
			{
				// The lifted != on int? treats two nulls as equal and null against any number as
				// different. So null to 7 passes, 7 to null passes, and 7 to 7 stops here, so
				// assigning the same value again raises no events.
				if ((this._IdPfj != value))
				{
					// Validation runs before anything is touched. If ValidateProperty throws, the
					// field keeps its old value and no notification has fired, because the
					// assignment only happens below.
					this.ValidateProperty("IdPfj", value);
					// Changing is raised while _IdPfj still holds the old value, so handlers see
					// the value that is about to be replaced.
					this.RaiseDataMemberChanging("IdPfj");
					this._IdPfj = value;
					// Changed fires only after the store, so a handler that reads IdPfj gets the
					// new value.
					this.RaiseDataMemberChanged("IdPfj");
				}
			}
		}
		
		/// <summary>
		/// IdPfjNF shares the display name "Id Pfj" and Order 15 with IdPfj, but it is a plain int,
		/// so it can never be null. The lookup's column map pairs a selected note's IdPfj with
		/// IdPfjNF, alongside the other fields suffixed NF.
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pfj", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscal];LookUpTitle[Seleção de (Id Pfj)];LookUpQuery[executeLookUpLnfNotaFiscal];LookUpFinalize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{""NfNumero"" : ""Nota Fiscal"", ""NfSerie"" : ""Série"", ""DataEmissao"" : ""Data de Emissão"", ""LxStatusNfe"" : ""Status da NF-e"", ""CnpjCpf"" : ""Cnpj Cpf"", ""CodigoPfj"" : ""Codigo Pfj"", ""DescMunicipio"" : ""Desc Municipio"", ""IdNotaFiscalSaida"" : ""Id Nota Fiscal Saida"", ""IdPfj"" : ""Id Pfj"", ""NfDanfeChave"" : ""Nf Danfe Chave"", ""NomeFantasiaApelido"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""SiglaUf"" : ""UF"", ""IdNotaFiscalEntrada"" : ""Id Nota Fiscal Saida"", ""Correcao"" : ""Correcão"", ""CnpjCpfDestinatario"" : ""Cnpj Cpf Destinatario"", ""CodigoPfjDestinatario"" : ""Codigo Pfj"", ""NomeFantasiaApelidoDestinatario"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompletoDestinatario"" : ""Razao Social Nome Completo"", ""IndicaCertificadoA3"" : ""Indica Certificado A3""}];LookUpColumns[{""NfNumero"" : true, ""NfSerie"" : true, ""DataEmissao"" : true, ""LxStatusNfe"" : true, ""CnpjCpf"" : false, ""CodigoPfj"" : false, ""DescMunicipio"" : false, ""IdNotaFiscalSaida"" : false, ""IdPfj"" : false, ""NfDanfeChave"" : false, ""NomeFantasiaApelido"" : false, ""RazaoSocialNomeCompleto"" : true, ""SiglaUf"" : true, ""IdNotaFiscalEntrada"" : false, ""Correcao"" : false, ""CnpjCpfDestinatario"" : false, ""CodigoPfjDestinatario"" : false, ""NomeFantasiaApelidoDestinatario"" : false, ""RazaoSocialNomeCompletoDestinatario"" : false, ""IndicaCertificadoA3"" : false}];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"Int32#IdPfj#true##12:0##Id Pfj#8#false##::LookUpLnfNotaFiscal##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe,CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida,IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF,IndicaCertificadoA3=IndicaA3];CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]#true#false", EdmKey = @"0")]
		public int IdPfjNF
		{
			// Returns the stored number. With a non-nullable int there is no "absent" state, only
			// a value.
			get
			{
				return this._IdPfjNF;
			}
			set
			{
				// A plain int comparison, so there is no null case to handle. For example, 12 to
				// 12 is ignored, while 12 to 13 goes through validation and both notifications.
				if ((this._IdPfjNF != value))
				{
					// The property name is passed as a string here and to both notifications. If
					// the property is renamed, all three strings must be changed with it, because
					// the compiler does not check them.
					this.ValidateProperty("IdPfjNF", value);
					this.RaiseDataMemberChanging("IdPfjNF");
					// The store sits between the two notifications. Moving it before
					// RaiseDataMemberChanging would let handlers of the changing event see the new
					// value too early.
					this._IdPfjNF = value;
					this.RaiseDataMemberChanged("IdPfjNF");
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inscrição Estadual Destinatário", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.INSCR_ESTADUAL:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.INSCR_ESTADUAL];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.INSCR_ESTADUAL:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.INSCR_ESTADUAL")]
		public string InscrEstadualDestinatario
		{
			// Returns null when nothing is stored. The EdmKey maps this field to the DESTINATARIO
			// INSCR_ESTADUAL of the outgoing or the incoming note, picking by whether
			// ID_NOTA_FISCAL_ENTRADA is null.
			get
			{
				return this._InscrEstadualDestinatario;
			}
			set
			{
				// BeltaroStringLength(20) caps this field at 20 characters; an empty string and
				// null are distinct values here, so switching between them still raises change
				// events.
				if ((this._InscrEstadualDestinatario != value))
				{
					// As in the other setters, a value that validation rejects fails here, before
					// any notification fires or the field changes.
					this.ValidateProperty("InscrEstadualDestinatario", value);
					this.RaiseDataMemberChanging("InscrEstadualDestinatario");
					// The string reference is stored as given. No trimming or padding happens in
					// this setter.
					this._InscrEstadualDestinatario = value;
					this.RaiseDataMemberChanged("InscrEstadualDestinatario");
				}
			}
		}
		
		/// <summary>
		/// DataMemberAttribute(IsRequired = true) makes DataContractSerializer treat a missing
		/// ItemEvento as an error when it reads. As a non-nullable short, the value reads as a
		/// number even before anything is assigned.
		/// </summary>
		[DataMemberAttribute(IsRequired = true)]
		[XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Sequência do Evento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CC.ITEM_EVENTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_CC.ITEM_EVENTO")]
		public short ItemEvento
		{
			// Returns the stored short directly. Display Order 5 puts it just ahead of LxStatusCc,
			// which has Order 6.
			get
			{
				return this._ItemEvento;
			}
			set
			{
				// A value comparison on short. For example, 3 to 4 raises events, and 4 to 4 does
				// nothing.
				if ((this._ItemEvento != value))
				{
					// Validation sees the short value before the field changes, so a rejected
					// sequence leaves the previous one in place.
					this.ValidateProperty("ItemEvento", value);
					this.RaiseDataMemberChanging("ItemEvento");
					this._ItemEvento = value;
					// Listeners are told only after _ItemEvento holds the new sequence.
					this.RaiseDataMemberChanged("ItemEvento");
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Status Carta de Correção", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_STATUS_CC];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CC.LX_STATUS_CC];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_CC.LX_STATUS_CC")]
		public byte? LxStatusCc
		{
			// The metadata ties this byte? to domain LX_STATUS_CC and shows it as a ComboBox. It
			// holds null or a value from 0 to 255.
			get
			{
				return this._LxStatusCc;
			}
			set
			{
				// The lifted comparison treats null and 0 as different. So null to 0 raises
				// events, while 0 to 0 and null to null do not.
				if ((this._LxStatusCc != value))
				{
					// Validation runs first, so an out-of-domain status is caught before either
					// notification is raised.
					this.ValidateProperty("LxStatusCc", value);
					this.RaiseDataMemberChanging("LxStatusCc");
					this._LxStatusCc = value;
					// Raised last, so a handler that reads LxStatusCc sees the status that was
					// just stored.
					this.RaiseDataMemberChanged("LxStatusCc");
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Logradouro", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LOGRADOURO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LOGRADOURO")]
		public string Logradouro
		{
			// Returns null when no street is stored. The EdmKey reads LOGRADOURO from the EMISSOR
			// of the chosen note, unlike LogradouroDestinatario, which reads from DESTINATARIO.
			get
			{
				return this._Logradouro;
			}
			set
			{
				// String != compares content case-sensitively. "Rua A" to "Rua A" is skipped,
				// while "Rua A" to "RUA A" counts as a change and raises both events.
				if ((this._Logradouro != value))
				{
					// BeltaroStringLength(60) is declared on this property, and validation runs
					// before the store, so the field is only updated after this check returns.
					this.ValidateProperty("Logradouro", value);
					this.RaiseDataMemberChanging("Logradouro");
					this._Logradouro = value;
					// Changed fires after the store, so listeners read the new street.
					this.RaiseDataMemberChanged("Logradouro");
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttributeAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Logradouro do Destinatário", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LOGRADOURO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LOGRADOURO")]
		public string LogradouroDestinatario
		{
			// Returns the DESTINATARIO street, or null. It shares Order 24 with Logradouro.
			get
			{
				return this._LogradouroDestinatario;
			}
			set
			{
				// The same case-sensitive content comparison as Logradouro. Null to "" counts as a
				// change, and two nulls do not.
				if ((this._LogradouroDestinatario != value))
				{
					// The string "LogradouroDestinatario" must match the property name, like the
					// strings passed to the two notifications.
					this.ValidateProperty("LogradouroDestinatario", value);
					this.RaiseDataMemberChanging("LogradouroDestinatario");
					// Stored only after validation and the changing notification, so a failure in
					// either leaves the old street in place.
					this._LogradouroDestinatario = value;
					this.RaiseDataMemberChanged("LogradouroDestinatario");
				}
			}
		}
	}
}

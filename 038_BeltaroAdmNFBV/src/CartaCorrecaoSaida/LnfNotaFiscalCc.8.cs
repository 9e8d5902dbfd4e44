/*
 * Declares six string properties on the correction-letter entity. Each one wraps a backing field,
 * and its setter validates, raises a changing notification, stores the value and raises a changed
 * notification, but only when the new value differs. The values are not computed in this code. The
 * attributes carry the serialization names, display metadata and two query expressions
 * (FilterDataKey in SQL form, EdmKey in entity-model form) that say where each value comes from.
 * Most expressions pick the outgoing or the incoming invoice by testing whether
 * ID_NOTA_FISCAL_ENTRADA or ID_NOTA_FISCAL_SAIDA is set.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
	public partial class LnfNotaFiscalCc : Entity
	{
		#region Properties
		/// <summary>
		/// SiglaUfNF is filled by the LookUpLnfNotaFiscal lookup rather than typed in.
		/// LookUpColumns marks which listed fields appear in the grid (NfNumero, NfSerie,
		/// DataEmissao, LxStatusNfe, RazaoSocialNomeCompleto, SiglaUf). The LookUpInfo mapping
		/// copies the picked row's SiglaUf into SiglaUfNF. For example, choosing by NfNumero sets
		/// CnpjCpfNF, DescMunicipioNF, SiglaUfNF and the other NF fields together, while choosing
		/// by CnpjCpfNF refreshes only DescMunicipioNF and SiglaUfNF. The declared length is 10.
		/// </summary>
		[DataMember(Name = "SiglaUfNF", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "UF", Description = "", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscal];LookUpTitle[Seleção de (UF)];LookUpQuery[executeLookUpLnfNotaFiscal];LookUpFinalize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{\"NfNumero\" : \"Nota Fiscal\", \"NfSerie\" : \"Série\", \"DataEmissao\" : \"Data de Emissão\", \"LxStatusNfe\" : \"Status da NF-e\", \"CnpjCpf\" : \"Cnpj Cpf\", \"CodigoPfj\" : \"Codigo Pfj\", \"DescMunicipio\" : \"Desc Municipio\", \"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"IdPfj\" : \"Id Pfj\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompleto\" : \"Razão Social\", \"SiglaUf\" : \"UF\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Saida\", \"Correcao\" : \"Correcão\", \"CnpjCpfDestinatario\" : \"Cnpj Cpf Destinatario\", \"CodigoPfjDestinatario\" : \"Codigo Pfj\", \"NomeFantasiaApelidoDestinatario\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoDestinatario\" : \"Razao Social Nome Completo\", \"IndicaCertificadoA3\" : \"Indica Certificado A3\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"LxStatusNfe\" : true, \"CnpjCpf\" : false, \"CodigoPfj\" : false, \"DescMunicipio\" : false, \"IdNotaFiscalSaida\" : false, \"IdPfj\" : false, \"NfDanfeChave\" : false, \"NomeFantasiaApelido\" : false, \"RazaoSocialNomeCompleto\" : true, \"SiglaUf\" : true, \"IdNotaFiscalEntrada\" : false, \"Correcao\" : false, \"CnpjCpfDestinatario\" : false, \"CodigoPfjDestinatario\" : false, \"NomeFantasiaApelidoDestinatario\" : false, \"RazaoSocialNomeCompletoDestinatario\" : false, \"IndicaCertificadoA3\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#SiglaUf#false##10:0##UF#12#true##::LookUpLnfNotaFiscal##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe,CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida,IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF,IndicaCertificadoA3=IndicaA3];CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]#true#false", EdmKey = @"""""")]
		public string SiglaUfNF
		{
			// Returns the stored field as is; no part of the lookup mapping is evaluated here.
			get
			{
				return this._SiglaUfNF;
			}
			set
			{
				// String != compares contents, so assigning an equal string, or null over null,
				// skips validation and both notifications. Null against an empty string still
				// counts as a change.
				if (this._SiglaUfNF != value)
				{
					// Validation runs first, ahead of any notification and before the field is
					// touched.
					this.ValidateProperty("SiglaUfNF", value);
					// Changing is raised while the field still holds the old value, so handlers
					// can read the previous state.
					this.RaiseDataMemberChanging("SiglaUfNF");
					this._SiglaUfNF = value;
					// Changed comes after the assignment, so a handler reading SiglaUfNF here sees
					// the new value. Keep this order if steps are added.
					this.RaiseDataMemberChanged("SiglaUfNF");
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// TipoNF is a label derived in the query. Both expressions give 'Entrada' when
		/// ID_NOTA_FISCAL_ENTRADA is not null and 'Saida' otherwise, so a record with neither id
		/// set still reads as 'Saida'. Its display name is empty with Order 0. Unlike the other
		/// properties here, ExcludedAsFilter is false, so it stays usable as a filter.
		/// </summary>
		[DataMember(Name = "TipoNF", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CASE WHEN LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA IS NOT NULL THEN 'Entrada' ELSE 'Saida' END];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"@Iif(LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA != null;;""Entrada"";;""Saida"")")]
		public string TipoNF
		{
			// Returns whatever label was last stored; the Entrada/Saida choice lives only in the
			// attribute expressions.
			get
			{
				return this._TipoNF;
			}
			set
			{
				// The same change guard applies: only a differing string goes through validate,
				// changing, assign and changed, in that order.
				if (this._TipoNF != value)
				{
					this.ValidateProperty("TipoNF", value);
					this.RaiseDataMemberChanging("TipoNF");
					this._TipoNF = value;
					// Changed fires only after the new label is stored.
					this.RaiseDataMemberChanged("TipoNF");
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Uf follows the EMISSOR.UF column of whichever invoice the record points to. When
		/// ID_NOTA_FISCAL_ENTRADA is null the expression reads LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF;
		/// otherwise it reads LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF. The SQL form writes "is null" and
		/// the EdmKey form "== null" for the same test, so a change to one should be matched in the
		/// other. The declared length is 4.
		/// </summary>
		[DataMember(Name = "Uf", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Uf", Description = "", Order=34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.UF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF")]
		public string Uf
		{
			// Plain read of the stored value.
			get
			{
				return this._Uf;
			}
			set
			{
				// An unchanged value raises no events and is not revalidated.
				if (this._Uf != value)
				{
					this.ValidateProperty("Uf", value);
					// The changing notification precedes the assignment, just as in SiglaUfNF.
					this.RaiseDataMemberChanging("Uf");
					this._Uf = value;
					this.RaiseDataMemberChanged("Uf");
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// UfDestinatario mirrors Uf but reads DESTINATARIO.UF instead of EMISSOR.UF from the
		/// chosen invoice, with the same ID_NOTA_FISCAL_ENTRADA test. It shares Order 34 with Uf.
		/// </summary>
		[DataMember(Name = "UfDestinatario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "UF do Destinatário", Description = "", Order=34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.UF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.UF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.UF")]
		public string UfDestinatario
		{
			// Returns the stored field only.
			get
			{
				return this._UfDestinatario;
			}
			set
			{
				// Only a differing string passes, so repeated assignment of the same state is
				// silent.
				if (this._UfDestinatario != value)
				{
					this.ValidateProperty("UfDestinatario", value);
					this.RaiseDataMemberChanging("UfDestinatario");
					this._UfDestinatario = value;
					// Raised last, once the field already holds the new value.
					this.RaiseDataMemberChanged("UfDestinatario");
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// XmlDistribuicao tests the other id. When ID_NOTA_FISCAL_SAIDA is set it reads
		/// XML_DISTRIBUICAO from the first entry of the outgoing invoice's
		/// LNF_NOTA_FISCAL_XML_LISTA; otherwise it reads it from the incoming invoice's list.
		/// FirstOrDefault means one XML row feeds the value, however many rows the list holds. The
		/// SQL form writes &lt;&gt; and the EdmKey form writes != for the same comparison. IsNull
		/// is false here.
		/// </summary>
		[DataMember(Name = "XmlDistribuicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_SAIDA <> null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_DISTRIBUICAO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_DISTRIBUICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_SAIDA != null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_DISTRIBUICAO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_DISTRIBUICAO")]
		public string XmlDistribuicao
		{
			// Returns the stored XML text without touching the list it was selected from.
			get
			{
				return this._XmlDistribuicao;
			}
			set
			{
				// Comparison is by string contents, so reassigning the same XML text triggers
				// nothing.
				if (this._XmlDistribuicao != value)
				{
					this.ValidateProperty("XmlDistribuicao", value);
					// Listeners are told before the field changes, while it still holds the
					// previous XML.
					this.RaiseDataMemberChanging("XmlDistribuicao");
					this._XmlDistribuicao = value;
					this.RaiseDataMemberChanged("XmlDistribuicao");
				}
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// XmlGerado uses the same selection as XmlDistribuicao: the outgoing invoice when
		/// ID_NOTA_FISCAL_SAIDA is set, otherwise the incoming one. It then takes XML_GERADO from
		/// the first entry of that invoice's XML list. A change to how one of these two picks its
		/// row should be made to both.
		/// </summary>
		[DataMember(Name = "XmlGerado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_SAIDA <> null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_GERADO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_GERADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_SAIDA != null ? LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_GERADO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LNF_NOTA_FISCAL_XML_LISTA.FirstOrDefault().XML_GERADO")]
		public string XmlGerado
		{
			// Plain read of the stored field.
			get
			{
				return this._XmlGerado;
			}
			set
			{
				// The same guard applies: equal strings skip validation and notifications.
				if (this._XmlGerado != value)
				{
					// Validation precedes both notifications, as in every setter here.
					this.ValidateProperty("XmlGerado", value);
					this.RaiseDataMemberChanging("XmlGerado");
					this._XmlGerado = value;
					// Raised after the assignment, so handlers see the new XmlGerado value.
					this.RaiseDataMemberChanged("XmlGerado");
				}
			}
		}
		#endregion
	}
}

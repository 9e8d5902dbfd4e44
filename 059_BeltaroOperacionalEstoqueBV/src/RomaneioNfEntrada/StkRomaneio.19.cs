/*
 * Declares five data properties of the partial StkRomaneio entity: the nullable short IdUf, the
 * nullable flags IndicaRomaneioSimbolico and IndicaConsumoFinalNF, and the non-nullable flags
 * IndicaFinanceiro and IndicaRelacionaNotasAutomaticamente. Each property keeps its value in a
 * private backing field, and its getter returns that field unchanged. Every setter runs the same
 * steps in the same order: compare with the stored value, call ValidateProperty with the property
 * name and proposed value, raise the changing notification, assign, then raise the changed
 * notification. The attributes give each property its serialized name, display label and order,
 * and a metadata key path carried as a string.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	public partial class StkRomaneio : Entity
	{
		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Uf)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUf#true##60##Id Uf#22#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[XmlAttribute()] 
		[DataMember(Name="IdUf", IsRequired=false, EmitDefaultValue=true)] 
		[Display(Name = "Id Uf", Description = "", GroupName = "", Order = 3, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		public Nullable<short> IdUf 
		{
			// The getter only returns the backing field. It does not compute anything or follow
			// the STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF path named in the
			// attributes, so the value is whatever was last stored.
			get
			{
				return this._IdUf;
			}
			set
			{
				// The lifted != on Nullable<short> treats two nulls as equal and treats null and
				// any number as different. Setting 12 over 12, or null over null, returns at once
				// with no validation or notifications. Setting 12 over null, or null over 12, runs
				// the full sequence below.
				if (this._IdUf != value)
				{
					// Validation receives the proposed value while the field still holds the old
					// one. If ValidateProperty throws, the field keeps its previous value and
					// neither notification has been raised.
					this.ValidateProperty("IdUf", value);
					// The changing notification fires before the assignment, so its handlers still
					// read the previous IdUf. Moving it below the assignment would hide the old
					// value from them.
					this.RaiseDataMemberChanging("IdUf");
					// The field is written only after validation and the changing notification,
					// which keeps the before and after notifications on either side of the actual
					// change.
					this._IdUf = value;
					// The changed notification follows the assignment, so handlers reading IdUf
					// here get the new value. The literal "IdUf" is the only link between these
					// calls and this property, so it must be kept equal to the property name if
					// the property is renamed.
					this.RaiseDataMemberChanged("IdUf");
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.INDICA_ROMANEIO_SIMBOLICO")]
		[XmlAttribute()] 
		[DataMember(Name="IndicaRomaneioSimbolico", IsRequired=false, EmitDefaultValue=true)] 
		[Display(Name = "Indica Romaneio Simbólico", Description = "", GroupName = "", Order = 5, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		public Nullable<bool> IndicaRomaneioSimbolico 
		{
			// Returns the stored three-state flag; null, false and true are distinct values here.
			get
			{
				return this._IndicaRomaneioSimbolico;
			}
			set
			{
				// On Nullable<bool>, going from null to false counts as a change and runs
				// validation and both notifications. This holds even if a caller treats null and
				// false alike. Going from false to false returns without doing anything.
				if (this._IndicaRomaneioSimbolico != value)
				{
					// Validation sees the proposed flag before the field changes, so a rejected
					// value leaves the stored flag as it was.
					this.ValidateProperty("IndicaRomaneioSimbolico", value);
					// Listeners of the changing notification still read the old
					// IndicaRomaneioSimbolico at this point.
					this.RaiseDataMemberChanging("IndicaRomaneioSimbolico");
					// Stores the flag only after the two preceding steps.
					this._IndicaRomaneioSimbolico = value;
					// Listeners read the new flag from here on. The name string must match the
					// property exactly.
					this.RaiseDataMemberChanged("IndicaRomaneioSimbolico");
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL")]
		[XmlAttribute()] 
		[DataMember(Name="IndicaConsumoFinalNF", IsRequired=false, EmitDefaultValue=true)] 
		[Display(Name = "Indica Consumo Final", Description = "", GroupName = "", Order = 6, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		public Nullable<bool> IndicaConsumoFinalNF 
		{
			// The metadata key of this property points into STK_ROMANEIO_NF_LISTA rather than a
			// column of the romaneio itself. The getter still only returns the field held on this
			// entity.
			get
			{
				return this._IndicaConsumoFinalNF;
			}
			set
			{
				// Same three-state comparison as IndicaRomaneioSimbolico: null to true, null to
				// false and true to false each count as a change.
				if (this._IndicaConsumoFinalNF != value)
				{
					// Validation gets the name "IndicaConsumoFinalNF", the property and DataMember
					// name, not the display label "Indica Consumo Final".
					this.ValidateProperty("IndicaConsumoFinalNF", value);
					// Raised while the old value is still stored.
					this.RaiseDataMemberChanging("IndicaConsumoFinalNF");
					// The assignment sits between the two notifications so that each one sees a
					// consistent state.
					this._IndicaConsumoFinalNF = value;
					// After this call the new value is visible to handlers. If the name string
					// drifted from the property name, the notification would name a member that
					// does not exist.
					this.RaiseDataMemberChanged("IndicaConsumoFinalNF");
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Indica Financeiro)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorStkMovQtde\" : \"Fator de Mov. de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Mov. de Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : true}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaFinanceiro#false##0##Indica Financeiro#10#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[IdOperacao=IdOperacao];IdOperacaoFinalidade[IdOperacao=IdOperacao];LxFatorStkMovQtde[IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
		[XmlAttribute()] 
		[DataMember(Name="IndicaFinanceiro", IsRequired=true, EmitDefaultValue=true)] 
		[Display(Name = "Indica Financeiro", Description = "", GroupName = "", Order = 7, AutoGenerateField = true, ResourceType = null)]
		[Editable(true)]
		public bool IndicaFinanceiro 
		{
			// IndicaFinanceiro is a plain bool, so it has only two states, and its DataMember is
			// marked IsRequired=true. A serialized entity is expected to always carry this member,
			// unlike the nullable flags above.
			get
			{
				return this._IndicaFinanceiro;
			}
			set
			{
				// A plain bool comparison: only a real flip from false to true or true to false
				// proceeds. Assigning the current value is silently ignored.
				if (this._IndicaFinanceiro != value)
				{
					// Validation runs on the flipped value before it is stored.
					this.ValidateProperty("IndicaFinanceiro", value);
					// Handlers of the changing notification observe the value before the flip.
					this.RaiseDataMemberChanging("IndicaFinanceiro");
					// Only reached when the value actually differs from the stored one.
					this._IndicaFinanceiro = value;
					// Handlers observe the flipped value.
					this.RaiseDataMemberChanged("IndicaFinanceiro");
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
		[XmlAttribute()]
		[DataMember(Name="IndicaRelacionaNotasAutomaticamente", IsRequired=true, EmitDefaultValue=true)]
		[Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = false, ResourceType = null)]
		[Editable(true)]
		public bool IndicaRelacionaNotasAutomaticamente
		{
			// The attributes describe this flag differently from the others. It has no display
			// label, AutoGenerateField=false, ExcludedAsFilter[true], and the literal "false" as
			// its EdmKey and filter key. In code, its getter and setter behave exactly like the
			// other properties.
			get
			{
				return this._IndicaRelacionaNotasAutomaticamente;
			}
			set
			{
				// Two-state comparison, as with IndicaFinanceiro: repeating the current value does
				// not validate or notify.
				if (this._IndicaRelacionaNotasAutomaticamente != value)
				{
					// Validation gets the proposed value before the field is touched.
					this.ValidateProperty("IndicaRelacionaNotasAutomaticamente", value);
					// The old value is still in place when this notification fires.
					this.RaiseDataMemberChanging("IndicaRelacionaNotasAutomaticamente");
					// Written only after validation and the changing notification.
					this._IndicaRelacionaNotasAutomaticamente = value;
					// The change is complete, and handlers see the new value.
					this.RaiseDataMemberChanged("IndicaRelacionaNotasAutomaticamente");
				}
			}
		}
		
		#endregion
	}
}

/*
 * Declares six data-bound properties of the StkRomaneio entity. Each property wraps a backing
 * field and shares one setter pattern with the Entity base: an unchanged value is ignored; any
 * other value is validated, announced as changing, stored, then announced as changed. Attributes
 * give each property its serialization name, display order and a FunctionalPoint metadata string
 * that ties it to a database path (EdmKey), a value domain and, for Logradouro and the two
 * movement factors, a lookup. Logradouro follows the store lookup LookUpLjvLojaOrigem, both
 * factors follow LookUpLcfOperacaoFinalidade, and the remaining three codes are picked in combo
 * boxes.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
	public partial class StkRomaneio : Entity
	{
		/// <summary>
		/// Destination street address of the store, read from the store's branch party record, as
		/// the EdmKey path shows. The string holds at most 200 characters, set by
		/// BeltaroStringLength; longer input fails in ValidateProperty before the field changes.
		/// Null is allowed, matching IsNull[true]. Choosing a store in LookUpLjvLojaOrigem maps the
		/// branch columns onto this entity, Logradouro among them, so the value normally comes from
		/// that lookup and not from typing. FunctionalPoint marks it IsEditable[false] even though
		/// Editable(true) is set.
		/// </summary>
		[DataMemberAttribute(Name = "Logradouro", EmitDefaultValue = true)]        [XmlAttribute]        [Editable(true)]        [Display(Name="Logradouro", Description = "", Order = 30, AutoGenerateField=true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength( 200)]
        [FunctionalPoint("Precision[200:0];"
        + "IsEditable[false];"
        + "CustomMediaTable[];"
        + "IsAutomaticSequency[false];"
        + "IsNull[true];"
        + "DomainName[];"
        + "KpiName[];"
        + "KpiRelatedAttribute[];"
        + "DefaultValue[];"
        + "DataFormatString[];"
        + "OrderByOrientation[Ascending];"
        + "OrderBySequence[-1];"
        + "AggregationFunction[None];"
        + "ObjectClass[TextBox];"
        + "ConnectedField[];"
        + "Mask[];"
			+ "MaskType[];"
			+ "ExcludedAsFilter[false];"
			+ "LookUpName[LookUpLjvLojaOrigem];"
			+ "LookUpTitle[Seleção de (Logradouro)];"
			+ "LookUpQuery[executeLookUpLjvLojaOrigem];"
			+ "LookUpFinalize[finalizeLookUpLjvLojaOrigem];"
			+ "LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\"}];"
			+ "LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];"
			+ "FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.LOGRADOURO];"
			+ "IsMeasure[false]")]        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Logradouro#false##60:0##Logradouro#22#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_FILIAL.TBC_PFJ.LOGRADOURO")]
		public string Logradouro {
			// Returns the stored value with no computation, so it shows whatever the setter last
			// accepted, including values written when a store is picked in the lookup.
			get { return _Logradouro; }
			set {
				// The string != operator compares contents, not references. Assigning "Rua A" over
				// "Rua A", or null over null, skips validation and both notices entirely; "Rua A"
				// to null goes through.
				if (_Logradouro != value)
				{
					// Validation runs before either notice is raised. If ValidateProperty throws,
					// listeners never hear of the rejected value and the old string stays in
					// place.
					ValidateProperty("Logradouro", value);
					// The changing notice is raised while the old value is still stored, so
					// handlers that read the property at this point see the previous address.
					RaiseDataMemberChanging("Logradouro");
					// The literal "Logradouro" is passed to all three calls and also matches the
					// DataMember and Display names. Renaming the property means updating every one
					// of these strings together.
					_Logradouro = value;
					// The changed notice comes only after the store, so handlers reading
					// Logradouro here get the new value.
					RaiseDataMemberChanged("Logradouro");
				}
			}
		}

		/// <summary>
		/// LxFatorStkMovQtde is a non-null Int16 marked IsEditable[false], so its value follows the
		/// operation-purpose row chosen in LookUpLcfOperacaoFinalidade rather than direct typing.
		/// In LookUpInfo, every result column is paired with IdOperacao=IdOperacao, tying the
		/// lookup to the romaneio's IdOperacao. Only DescOperacaoFinalidade and IndicaFinanceiro
		/// are shown in the lookup grid. The property shares the LX_FATOR_STK_MOV domain with
		/// LxFatorStkMovValor, and its Display order of 9 places it just before that field.
		/// </summary>
		[DataMemberAttribute(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]        [XmlAttribute]        [Editable(true)]        [Display(Name="Fator de Mov. de Qtde", Description = "", Order = 9, AutoGenerateField=true, GroupName = "", ResourceType = null)]		[FunctionalPoint("Precision[0:0];"
        + "IsEditable[false];"
        + "CustomMediaTable[];"
        + "IsAutomaticSequency[false];"
        + "IsNull[false];"
        + "DomainName[LX_FATOR_STK_MOV];"
        + "KpiName[];"
        + "KpiRelatedAttribute[];"
        + "DefaultValue[];"
        + "DataFormatString[];"
        + "OrderByOrientation[Ascending];"
        + "OrderBySequence[-1];"
        + "AggregationFunction[None];"
        + "ObjectClass[NumericTextBox];"
        + "ConnectedField[];"
        + "Mask[];"
			+ "MaskType[];"
			+ "ExcludedAsFilter[false];"
			+ "LookUpName[LookUpLcfOperacaoFinalidade];"
			+ "LookUpTitle[Seleção de (Fator de Mov. de Qtde)];"
			+ "LookUpQuery[executeLookUpLcfOperacaoFinalidade];"
			+ "LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];"
			+ "LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];"
			+ "LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : true}];"
			+ "FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE];"
			+ "IsMeasure[false]")]        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#LxFatorStkMovQtde#false##60##Lx Fator Stk Mov Qtde#7#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[IdOperacao=IdOperacao];IdOperacaoFinalidade[IdOperacao=IdOperacao];LxFatorStkMovQtde[IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
		public Int16 LxFatorStkMovQtde {
			// Returns the stored Int16 as is; because the type is not nullable, there is no null
			// case to handle here.
			get { return _LxFatorStkMovQtde; }
			set {
				// Int16 values compare by value. Writing 1 over 1 does nothing, while -1 over 1
				// proceeds to validation and both notices.
				if (_LxFatorStkMovQtde != value)
				{
					// Validation comes first, so a rejected factor leaves both the field and any
					// listeners unchanged.
					ValidateProperty("LxFatorStkMovQtde", value);
					// Handlers of the changing notice still read the old factor, because the store
					// happens on the next line.
					RaiseDataMemberChanging("LxFatorStkMovQtde");
					_LxFatorStkMovQtde = value;
					// Raised after the store, so handlers see the new factor and can recompute
					// anything derived from it.
					RaiseDataMemberChanged("LxFatorStkMovQtde");
				}
			}
		}

		/// <summary>
		/// LxFatorStkMovValor uses the same lookup, domain, IdOperacao pairing and read-only flag
		/// as LxFatorStkMovQtde. Only its FilterDataKey and EdmKey end in LX_FATOR_STK_MOV_VALOR,
		/// and its Display order of 10 follows the quantity factor. A change to the lookup wiring
		/// should be made to both properties together.
		/// </summary>
		[DataMemberAttribute(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]        [XmlAttribute]        [Editable(true)]        [Display(Name="Fator de Mov. de Valor", Description = "", Order = 10, AutoGenerateField=true, GroupName = "", ResourceType = null)]		[FunctionalPoint("Precision[0:0];"
        + "IsEditable[false];"
        + "CustomMediaTable[];"
        + "IsAutomaticSequency[false];"
        + "IsNull[false];"
        + "DomainName[LX_FATOR_STK_MOV];"
        + "KpiName[];"
        + "KpiRelatedAttribute[];"
        + "DefaultValue[];"
        + "DataFormatString[];"
        + "OrderByOrientation[Ascending];"
        + "OrderBySequence[-1];"
        + "AggregationFunction[None];"
        + "ObjectClass[NumericTextBox];"
        + "ConnectedField[];"
        + "Mask[];"
			+ "MaskType[];"
			+ "ExcludedAsFilter[false];"
			+ "LookUpName[LookUpLcfOperacaoFinalidade];"
			+ "LookUpTitle[Seleção de (Fator de Mov. de Valor)];"
			+ "LookUpQuery[executeLookUpLcfOperacaoFinalidade];"
			+ "LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];"
			+ "LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];"
			+ "LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : true}];"
			+ "FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR];"
			+ "IsMeasure[false]")]        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#LxFatorStkMovValor#false##60##Lx Fator Stk Mov Valor#8#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[IdOperacao=IdOperacao];IdOperacaoFinalidade[IdOperacao=IdOperacao];LxFatorStkMovQtde[IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacao=IdOperacao]#true#false", EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
		public Int16 LxFatorStkMovValor {
			// Returns the stored Int16 factor with no conversion.
			get { return _LxFatorStkMovValor; }
			set {
				// Equal Int16 values short-circuit, so reapplying the same lookup row raises no
				// notices for this property.
				if (_LxFatorStkMovValor != value)
				{
					// Runs before the notices and the store, so a failure here leaves the previous
					// factor in place.
					ValidateProperty("LxFatorStkMovValor", value);
					RaiseDataMemberChanging("LxFatorStkMovValor");
					_LxFatorStkMovValor = value;
					// The property name string must match the one given to ValidateProperty and
					// RaiseDataMemberChanging, or the notices would name different members.
					RaiseDataMemberChanged("LxFatorStkMovValor");
				}
			}
		}

		/// <summary>
		/// LxIndicadorIntermediador is a nullable Int16 that users edit in a combo box over the
		/// LX_INDICADOR_INTERMEDIADOR domain. It has no lookup (LookUpInfo is empty) and no
		/// DefaultValue. Its EdmKey points into STK_ROMANEIO_NF_LISTA rather than a column of
		/// STK_ROMANEIO itself.
		/// </summary>
		[DataMemberAttribute(Name = "LxIndicadorIntermediador", EmitDefaultValue = true)]        [XmlAttribute]        [Editable(true)]        [Display(Name="Indicador Intermediador", Description = "", Order = 11, AutoGenerateField=true, GroupName = "", ResourceType = null)]		[FunctionalPoint("Precision[0:0];"
        + "IsEditable[true];"
        + "CustomMediaTable[];"
        + "IsAutomaticSequency[false];"
        + "IsNull[true];"
        + "DomainName[LX_INDICADOR_INTERMEDIADOR];"
        + "KpiName[];"
        + "KpiRelatedAttribute[];"
        + "DefaultValue[];"
        + "DataFormatString[];"
        + "OrderByOrientation[Ascending];"
        + "OrderBySequence[-1];"
        + "AggregationFunction[None];"
        + "ObjectClass[ComboBox];"
        + "ConnectedField[];"
        + "Mask[];"
			+ "MaskType[];"
			+ "ExcludedAsFilter[false];"
			+ "FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_INTERMEDIADOR];"
			+ "IsMeasure[false]")]        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_INTERMEDIADOR")]
		public Nullable<Int16> LxIndicadorIntermediador {
			// Returns the stored value, which can be null because IsNull[true] and the type is
			// Nullable<Int16>.
			get { return _LxIndicadorIntermediador; }
			set {
				// The lifted != treats two nulls as equal. Null to null is a no-op, null to 1 or 1
				// to null proceeds, and 1 to 1 is a no-op.
				if (_LxIndicadorIntermediador != value)
				{
					// A null value also reaches ValidateProperty whenever it differs from the
					// stored value, so validation must accept null for this optional field.
					ValidateProperty("LxIndicadorIntermediador", value);
					RaiseDataMemberChanging("LxIndicadorIntermediador");
					// The store happens only after the changing notice, keeping the old indicator
					// visible to those handlers.
					_LxIndicadorIntermediador = value;
					RaiseDataMemberChanged("LxIndicadorIntermediador");
				}
			}
		}

		/// <summary>
		/// LxIndicadorPresenca is a nullable Int16 chosen from the LX_INDICADOR_PRESENCA domain,
		/// with a metadata DefaultValue of 9. ConnectedField names LxStatusNfe, linking this combo
		/// box to that field in the FunctionalPoint metadata. Its Display order of 8 places it
		/// ahead of the two factor fields.
		/// </summary>
		[DataMemberAttribute(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]        [XmlAttribute]        [Editable(true)]        [Display(Name="Indicador de Presença", Description = "", Order = 8, AutoGenerateField=true, GroupName = "", ResourceType = null)]		[FunctionalPoint("Precision[6:0];"
        + "IsEditable[true];"
        + "CustomMediaTable[];"
        + "IsAutomaticSequency[false];"
        + "IsNull[true];"
        + "DomainName[LX_INDICADOR_PRESENCA];"
        + "KpiName[];"
        + "KpiRelatedAttribute[];"
        + "DefaultValue[9];"
        + "DataFormatString[];"
        + "OrderByOrientation[Ascending];"
        + "OrderBySequence[-1];"
        + "AggregationFunction[None];"
        + "ObjectClass[ComboBox];"
        + "ConnectedField[LxStatusNfe];"
        + "Mask[];"
			+ "MaskType[];"
			+ "ExcludedAsFilter[false];"
			+ "FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA];"
			+ "IsMeasure[false]")]        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA")]
		public Nullable<Int16> LxIndicadorPresenca {
			// Returns the stored value. The metadata default of 9 lives only in the attribute
			// string; nothing in this getter substitutes it for null.
			get { return _LxIndicadorPresenca; }
			set {
				// Comparison uses lifted nullable semantics. Null against 9 differs, so applying
				// the default to an empty record runs the full setter path.
				if (_LxIndicadorPresenca != value)
				{
					// Called with the new value before anything else, so a rejected indicator
					// leaves the field and any listeners untouched.
					ValidateProperty("LxIndicadorPresenca", value);
					RaiseDataMemberChanging("LxIndicadorPresenca");
					_LxIndicadorPresenca = value;
					// Raised after the store, so handlers of this notice can read the new
					// indicator, for example when reacting through the connected LxStatusNfe
					// field.
					RaiseDataMemberChanged("LxIndicadorPresenca");
				}
			}
		}

		/// <summary>
		/// LxModalidadeFrete is a nullable Byte chosen in a combo box over the LX_MODALIDADE_FRETE
		/// domain, with a metadata DefaultValue of 9. Precision[3:0] matches Byte's three-digit
		/// range of 0 to 255. Its Display order of 5 is the lowest of the six properties here, so
		/// generated layouts place it first.
		/// </summary>
		[DataMemberAttribute(Name = "LxModalidadeFrete", EmitDefaultValue = true)]        [XmlAttribute]        [Editable(true)]        [Display(Name="Modalidade do Frete", Description = "", Order = 5, AutoGenerateField=true, GroupName = "", ResourceType = null)]		[FunctionalPoint("Precision[3:0];"
        + "IsEditable[true];"
        + "CustomMediaTable[];"
        + "IsAutomaticSequency[false];"
        + "IsNull[true];"
        + "DomainName[LX_MODALIDADE_FRETE];"
        + "KpiName[];"
        + "KpiRelatedAttribute[];"
        + "DefaultValue[9];"
        + "DataFormatString[];"
        + "OrderByOrientation[Ascending];"
        + "OrderBySequence[-1];"
        + "AggregationFunction[None];"
        + "ObjectClass[ComboBox];"
        + "ConnectedField[];"
        + "Mask[];"
			+ "MaskType[];"
			+ "ExcludedAsFilter[false];"
			+ "FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE];"
			+ "IsMeasure[false]")]        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE")]
		public Nullable<Byte> LxModalidadeFrete {
			// Returns the stored Byte or null with no conversion.
			get { return _LxModalidadeFrete; }
			set {
				// The nullable Byte comparison is lifted. Null to 9 proceeds, 9 to 9 is skipped,
				// and 9 to null proceeds.
				if (_LxModalidadeFrete != value)
				{
					// Byte already bounds the value to 0 through 255 at compile time. Any narrower
					// check on the freight code depends on ValidateProperty.
					ValidateProperty("LxModalidadeFrete", value);
					RaiseDataMemberChanging("LxModalidadeFrete");
					_LxModalidadeFrete = value;
					// The changed notice is last, after the store, matching the order used by
					// every other setter in this class.
					RaiseDataMemberChanged("LxModalidadeFrete");
				}
			}
		}
	}
}

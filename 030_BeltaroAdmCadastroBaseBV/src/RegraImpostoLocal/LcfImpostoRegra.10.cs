/*
 * Holds five description strings of the LcfImpostoRegra entity. Each one mirrors a text column of
 * a related table: origin municipality, revenue nature, operation, goods origin and country. Every
 * setter follows the same sequence: an equality check, ValidateProperty, the changing
 * notification, the store into the backing field, and then the changed notification. As a result,
 * the changing call always runs while the field still holds the old value, and the changed call
 * runs once it holds the new one. The attributes carry the metadata the serializers and the
 * Beltaro framework read, such as contract names, string lengths, display order and lookup
 * descriptions.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;


namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	/// <summary>
	/// Classe que define a tabela de Regra de Imposto
	/// </summary>
	[Serializable()]
	[BeltaroPublicationViewAttribute(PrimaryKeys="LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA",IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfImpostoRegra,LcfImpostoRegra.LcfImpostoRegraLocal,LcfImpostoRegra.LcfImpostoRegraAutoriza,LcfImpostoRegra.TbcGrupoEconomico,LcfImpostoRegra.LcfImpostoRegraNcm,LcfImpostoRegra.LcfImpostoRegraOperacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdImpostoRegra];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA:IdImpostoRegra|LCF_AGRUPADOR_REGRA_FILIAL:IdAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PRODUTO:IdAgrupadorRegraProduto|LCF_CODIGO_BENEFICIO_FISCAL:IdCodigoBeneficioFiscal|LCF_ENQUADRAMENTO_LEGAL:IdEnquadramentoLegal|LCF_FORMULA:IdFormula|LCF_MOTIVO_DESONERACAO:IdMotivoDesoneracao|GEO_MUNICIPIO:IdMunicipioDestino|GEO_MUNICIPIO:IdMunicipioOrigem|LCF_NATUREZA_RECEITA:IdNaturezaReceita];SubQueryInfo[];EdmEntityName[LCF_IMPOSTO_REGRA];EntityRelations[GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name="LcfImpostoRegra", IsReference=false)]
	[Export(typeof(object))] 
	[ExportMetadata("ImplementationName", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra")]
	public partial class LcfImpostoRegra:Entity
	{
			
		#region Propriedades
		
		// The origin municipality description is limited to 60 characters. Because
		// EmitDefaultValue is true, the data contract writes it even when it is null, and
		// XmlAttribute makes XmlSerializer emit it as an attribute rather than an element. Its
		// lookup text pairs columns of W_GEO_ENDERECO with properties of this class, for example
		// DescMunicipio=DescMunicipioOrigem, IdMunicipio=IdMunicipioOrigem and IdUf=IdUfOrigem.
		// Each key column, such as Cep, Logradouro, Bairro or IdMunicipioOrigem, has its own set
		// of pairs. Changing one of these mappings therefore affects a whole group of origin
		// properties, not just this one.
		[DataMember(Name="DescMunicipioOrigem", EmitDefaultValue=true)]
		[XmlAttribute()]
		///<summary>
		///Descrição do Município
		///</summary>
		[BeltaroStringLength(60)]
		[Editable(true), DisplayAttribute(Name="Descrição", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (Descrição)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{\"Cep\" : \"CEP\", \"LxTipoLogradouro\" : \"Tipo do Logradouro\", \"Logradouro\" : \"Logradouro\", \"Bairro\" : \"Bairro\", \"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"CodMunicipioIbge\" : \"Código do Município IBGE\", \"SiglaPais\" : \"Sigla\", \"IdCep\" : \"Id Cep\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"Cep\" : true, \"LxTipoLogradouro\" : true, \"Logradouro\" : true, \"Bairro\" : true, \"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"CodMunicipioIbge\" : true, \"SiglaPais\" : false, \"IdCep\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#DescMunicipio#false##600##Município#4#true##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false",EdmKey="LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.DESC_MUNICIPIO")]
		public string DescMunicipioOrigem
		{
			// Returns the backing field directly, with no validation, lookup or notification, so a
			// read never changes the entity.
			get
			{
				return _DescMunicipioOrigem;
			}
			set
			{
				// String inequality compares contents, so assigning the same text, or null over
				// null, does nothing. In that case no validation runs and no events are raised.
				// Null and an empty string count as different, so switching between them runs the
				// full sequence.
				if (_DescMunicipioOrigem != value)
				{
					 // Validation comes first. If it throws, neither notification is raised and
					 // the field keeps its previous text.
					 ValidateProperty("DescMunicipioOrigem", value);
					// Raised before the assignment, so anything reacting here still sees the old
					// municipality description.
					RaiseDataMemberChanging("DescMunicipioOrigem");
					// The assignment happens between the two notifications. Moving it outside them
					// would break the old-before, new-after order that the handlers can rely on.
					_DescMunicipioOrigem = value;
					// Raised only after the store, so a handler reading DescMunicipioOrigem gets
					// the new text.
					RaiseDataMemberChanged("DescMunicipioOrigem");
				}
			}
		}

		// The revenue nature description is optional: DataMember does not set IsRequired, and the
		// FunctionalPoint metadata lists IsNull[true]. Length is capped at 250 by
		// BeltaroStringLength. The lookup LookUpLcfNaturezaReceita queries LCF_NATUREZA_RECEITA.
		// In its column flags, IdNaturezaReceita is hidden (false) while the code and description
		// are shown (true).
		[DataMember(Name="DescNaturezaReceita", EmitDefaultValue=true)]
		[XmlAttribute()]
		///<summary>
		///Descrição da Natureza de Receita
		///</summary>
		[BeltaroStringLength(250)]
		[Editable(true), DisplayAttribute(Name="Natureza Receita", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfNaturezaReceita];LookUpTitle[Seleção de (Natureza Receita)];LookUpQuery[executeLookUpLcfNaturezaReceita];LookUpFinalize[finalizeLookUpLcfNaturezaReceita];LookUpDisplayColumns[{\"IdNaturezaReceita\" : \"Id Natureza Receita\", \"CodNaturezaReceita\" : \"Código da Natureza de Receita\", \"DescNaturezaReceita\" : \"Natureza Receita\"}];LookUpColumns[{\"IdNaturezaReceita\" : false, \"CodNaturezaReceita\" : true, \"DescNaturezaReceita\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#DescNaturezaReceita#false##2500##Natureza Receita#3#true##::LookUpLcfNaturezaReceita##false#false##LCF_NATUREZA_RECEITA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA")]
		public string DescNaturezaReceita
		{
			// Plain read of the backing field, with no side effects.
			get
			{
				return _DescNaturezaReceita;
			}
			set
			{
				// Same guard as the other setters: an unchanged value, compared by content, exits
				// before validation and events.
				if (_DescNaturezaReceita != value)
				{
					 // Runs on the incoming value before the entity is touched. An exception here
					 // leaves both the field and the listeners untouched.
					 ValidateProperty("DescNaturezaReceita", value);
					// The changing notification fires while _DescNaturezaReceita still holds the
					// previous description.
					RaiseDataMemberChanging("DescNaturezaReceita");
					// Stored only after validation has passed and the changing notification has
					// been raised.
					_DescNaturezaReceita = value;
					// Fires after the store, so listeners see the updated revenue nature
					// description.
					RaiseDataMemberChanged("DescNaturezaReceita");
				}
			}
		}

		// The operation description is the one property here with a 20-character cap. DataMember
		// has IsRequired=true, so DataContractSerializer fails deserialization when the member is
		// absent from the payload. The FunctionalPoint metadata lists IsNull[false] and
		// ConnectedField[IdOperacao], linking this text to the operation id. All three lookup
		// columns of LookUpLcfOperacao (IdOperacao, DescOperacao, LxTipoOperacao) are flagged
		// visible.
		[DataMember(IsRequired=true, Name="DescOperacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		///<summary>
		///Descrição da Operação
		///</summary>
		[BeltaroStringLength(20)]
		[Editable(true), DisplayAttribute(Name="Descrição da Operação", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdOperacao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Descrição da Operação)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Código da Operação\", \"DescOperacao\" : \"Operação\", \"LxTipoOperacao\" : \"Tipo da Operação\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true, \"LxTipoOperacao\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#DescOperacao#false##200##Operação#1#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_OPERACAO.DESC_OPERACAO")]
		public string DescOperacao
		{
			// Returns the stored operation description as is; nothing is loaded or computed on
			// read.
			get
			{
				return _DescOperacao;
			}
			set
			{
				// Reassigning the current operation text is a no-op, so repeated assignments raise
				// no duplicate notifications.
				if (_DescOperacao != value)
				{
					 // Validation sees the new value before any state changes. A failure stops the
					 // setter before either event.
					 ValidateProperty("DescOperacao", value);
					// Signals the pending change while the old operation text is still in place.
					RaiseDataMemberChanging("DescOperacao");
					// The only write to _DescOperacao in these members. Every change goes through
					// the guard and both notifications.
					_DescOperacao = value;
					// Confirms the change after the field already holds the new operation text.
					RaiseDataMemberChanged("DescOperacao");
				}
			}
		}

		// The goods origin description is optional, with a length of 60. Its ConnectedField is
		// CodOrigemMercadoria, and the lookup LookUpLcfOrigemMercadoria on LCF_ORIGEM_MERCADORIA
		// shows all three of its columns, the id included. The LookUpInfo text records the length
		// as "60:0", whereas the other properties use single numbers such as 600 or 2500.
		[DataMember(Name="DescOrigemMercadoria", EmitDefaultValue=true)]
		[XmlAttribute()]
		///<summary>
		///Descrição da Origem da Mercadoria.
		///</summary>
		[BeltaroStringLength(60)]
		[Editable(true), DisplayAttribute(Name="Descrição Origem Mercadoria", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodOrigemMercadoria];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Seleção de (Descrição Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\"CodOrigemMercadoria\" : \"Código\", \"DescOrigemMercadoria\" : \"Descrição\", \"IdOrigemMercadoria\" : \"IdOrigemMercadoria\"}];LookUpColumns[{\"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"IdOrigemMercadoria\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#DescOrigemMercadoria#false##60:0##Descrição#1#true##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false",EdmKey="LCF_IMPOSTO_REGRA.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA")]
		public string DescOrigemMercadoria
		{
			// Read-only access to the backing field, with no notification involved.
			get
			{
				return _DescOrigemMercadoria;
			}
			set
			{
				// Exits early when the goods origin text is unchanged, for example when the same
				// description is set twice in a row.
				if (_DescOrigemMercadoria != value)
				{
					 // Checked before notifying, so invalid input never produces a changing event
					 // without a matching changed event.
					 ValidateProperty("DescOrigemMercadoria", value);
					// Raised first, with the field still holding the old goods origin description.
					RaiseDataMemberChanging("DescOrigemMercadoria");
					// Assigned between the two notifications, keeping the old-then-new order.
					_DescOrigemMercadoria = value;
					// Raised once the field holds the new value.
					RaiseDataMemberChanged("DescOrigemMercadoria");
				}
			}
		}

		// The country description is required in the data contract (IsRequired=true) and non-null
		// in the FunctionalPoint metadata. Its display name is "Utilizada no País" at Order 4. The
		// lookup LookUpWGeoEndereco maps ObsEndereco to DescPais, SiglaPais and IdPais under the
		// same names. Unlike DescMunicipioOrigem, whose pairs end in Origem, these mappings target
		// the unsuffixed country properties.
		[DataMember(IsRequired=true, Name="DescPais", EmitDefaultValue=true)]
		[XmlAttribute()]
		///<summary>
		///Descrição do País
		///</summary>
		[BeltaroStringLength(60)]
		[Editable(true), DisplayAttribute(Name="Utilizada no País", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEndereco];LookUpTitle[Seleção de (Utilizada no País)];LookUpQuery[executeLookUpWGeoEndereco];LookUpFinalize[finalizeLookUpWGeoEndereco];LookUpDisplayColumns[{\"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdPais\" : \"Id Pais\", \"Obs\" : \"Observação\"}];LookUpColumns[{\"DescPais\" : true, \"SiglaPais\" : false, \"IdPais\" : false, \"Obs\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#DescPais#false##600##País#7#true##::LookUpWGeoEndereco##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#ObsEndereco[DescPais=DescPais,SiglaPais=SiglaPais,IdPais=IdPais]#true#false",EdmKey="LCF_IMPOSTO_REGRA.GEO_PAIS.DESC_PAIS")]
		public string DescPais
		{
			// Returns the stored country description without any side effects.
			get
			{
				return _DescPais;
			}
			set
			{
				// An unchanged country text, compared by content, skips the rest of the setter.
				if (_DescPais != value)
				{
					 // A validation failure here leaves _DescPais and all listeners untouched.
					 ValidateProperty("DescPais", value);
					// Notifies before the write, while the previous country text is still visible.
					RaiseDataMemberChanging("DescPais");
					// Written only after validation and the changing event, in the same order as
					// the other four setters.
					_DescPais = value;
					// Final step: listeners are told after the new country description is in
					// place.
					RaiseDataMemberChanged("DescPais");
				}
			}
		}

		#endregion

	}

}

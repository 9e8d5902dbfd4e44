using System;
using System.Linq;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
	// The record is published as non-updatable, with STK_ROMANEIO.ID_STK_ROMANEIO as its key. It
	// is exported through MEF as a plain object, and the ImplementationName metadata is what ties
	// it to this full type name, so renaming or moving the class breaks that binding. The
	// composition hierarchy also names StkRomaneioItem as a child, and it is declared partial.
	[global::System.Serializable]
	[DataContract(IsReference = false, Name = "StkRomaneio")]
	[BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[global::System.ComponentModel.Composition.Export(typeof(object))]
	[global::System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.RomaneioDevolucao.StkRomaneio")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio,StkRomaneio.StkRomaneioItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneio];ReadOnly[false];Entities[STK_ROMANEIO:IdStkRomaneio|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja|LJV_LOJA:IdLojaDestino|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|PRD_TABELA_PRECO:IdTabPreco];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]		
	public partial class StkRomaneio : global::Beltaro.Data.Entity
	{
		private global::System.Nullable<int> _IdPfj;
		// IdPfj is the recipient picked through the LookUpTbcPfj lookup. Choosing a row copies
		// CodigoPfj, IndicaFilial, Pais and every Destinatario_ field into this record. The fiscal
		// and address ids (Destinatario_IdCep, IdIndicadorFiscalPfj, IdMunicipio, IdPais,
		// IdRegimeTributario, IdUf) are carried along as well. The DataMember is required and the
		// FunctionalPoint marks it IsNull[false], yet the type stays nullable so an empty
		// selection can be held while editing.
		[global::System.Xml.Serialization.XmlAttribute()]
	    [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	    [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cliente / Fornecedor", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "IdPfj", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdPfj#true##12:0##Id Pfj#21#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#Destinatario_IdCep[Destinatario_IdCep]#CodigoPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Bairro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Cep[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_CNPJ[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Complemento[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_DddFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Email[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_FoneFixo[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrEstadual[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_InscrMunicipal[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Logradouro[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Municipio[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_NomeFantasiaApelido[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_Numero[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_UF[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IdPfj[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Destinatario_RazaoSocialNomeCompleto[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];IndicaFilial[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf];Pais[Destinatario_IdCep=Destinatario_IdCep,Destinatario_IdIndicadorFiscalPfj=Destinatario_IdIndicadorFiscalPfj,Destinatario_IdMunicipio=Destinatario_IdMunicipio,Destinatario_IdPais=Destinatario_IdPais,Destinatario_IdRegimeTributario=Destinatario_IdRegimeTributario,Destinatario_IdUf=Destinatario_IdUf]#true#false", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Cliente / Fornecedor)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Cliente / Fornecedor\", \"Destinatario_Bairro\" : \"Bairro Destinatario\", \"Destinatario_Cep\" : \"Cep Destinatario\", \"Destinatario_CNPJ\" : \"CNPJ Destinatário\", \"Destinatario_Complemento\" : \"Complemento Destinatario\", \"Destinatario_DddFixo\" : \"Ddd Fixo Destinatario_\", \"Destinatario_Email\" : \"Email Destinatario\", \"Destinatario_FoneFixo\" : \"Fone Fixo Destinatario_\", \"Destinatario_IdCep\" : \"Id Cep Destinatario_\", \"Destinatario_IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj Destinatario_\", \"Destinatario_IdMunicipio\" : \"Id Municipio Destinatario\", \"Destinatario_IdPais\" : \"Id Pais Destinatario\", \"Destinatario_IdRegimeTributario\" : \"Id Regime Tributario Destinatario\", \"Destinatario_IdUf\" : \"Id Uf Destinatario_\", \"Destinatario_InscrEstadual\" : \"Inscr Estadual Destinatario\", \"Destinatario_InscrMunicipal\" : \"Inscr Municipal Destinatario\", \"Destinatario_Logradouro\" : \"Logradouro Destinatario_\", \"Destinatario_Municipio\" : \"Municipio Destinatario\", \"Destinatario_NomeFantasiaApelido\" : \"Nome Fantasia Apelido Destinatario\", \"Destinatario_Numero\" : \"Numero Destinatario\", \"Destinatario_UF\" : \"Uf Destinatario_\", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social / Nome Completo\", \"IndicaFilial\" : \"Indica Filial\", \"Destinatario_Pais\" : \"Pais Destinatario_\"}];LookUpColumns[{\"CodigoPfj\" : true, \"Destinatario_Bairro\" : false, \"Destinatario_Cep\" : false, \"Destinatario_CNPJ\" : false, \"Destinatario_Complemento\" : false, \"Destinatario_DddFixo\" : false, \"Destinatario_Email\" : false, \"Destinatario_FoneFixo\" : false, \"Destinatario_IdCep\" : false, \"Destinatario_IdIndicadorFiscalPfj\" : false, \"Destinatario_IdMunicipio\" : false, \"Destinatario_IdPais\" : false, \"Destinatario_IdRegimeTributario\" : false, \"Destinatario_IdUf\" : false, \"Destinatario_InscrEstadual\" : false, \"Destinatario_InscrMunicipal\" : false, \"Destinatario_Logradouro\" : false, \"Destinatario_Municipio\" : false, \"Destinatario_NomeFantasiaApelido\" : false, \"Destinatario_Numero\" : false, \"Destinatario_UF\" : false, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true, \"IndicaFilial\" : true, \"Destinatario_Pais\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
		public global::System.Nullable<int> IdPfj
		{
			get
			{
				return this._IdPfj;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal, and null
				// against any number counts as different. Assigning the current value again
				// therefore skips validation and raises no notifications. Clearing a set id to
				// null still goes through the full sequence.
				if ((this._IdPfj != value))
				{
					// Validation runs before the changing notification and before the field is
					// written. Listeners are only told a change is starting for a value that has
					// already been checked. Keep this order when adding further steps.
					this.ValidateProperty("IdPfj", value);
					// Changing is raised before the assignment and Changed after it. Handlers on
					// Changing still see the old value, and handlers on Changed see the new one.
					this.RaiseDataMemberChanging("IdPfj");
					this._IdPfj = value;
					this.RaiseDataMemberChanged("IdPfj");
				}
			}
		}

		// This and the other auto-properties raise no change notifications and skip
		// ValidateProperty. When a lookup writes them, bindings only refresh if something else
		// signals the change. Only IdPfj and IdStkDeposito notify.
		public string Bairro { get; set; }

		public string Cep { get; set; }

		public string Cidade { get; set; }

		public string CodDeposito { get; set; }

		public string CodigoFilial { get; set; }

		public string CodigoPfj { get; set; }

		public string CodLoja { get; set; }

		public string Complemento { get; set; }

		public string Ddd { get; set; }

		public string DescDeposito { get; set; }

		public string DescGrupoEconomico { get; set; }

		public string DescLoja { get; set; }

		public string DescPais { get; set; }

		public string DescUf { get; set; }

		public string Destinatario_Bairro { get; set; }

		public string Destinatario_Cep { get; set; }

		public string Destinatario_CNPJ { get; set; }

		public string Destinatario_Complemento { get; set; }

		public string Destinatario_DddFixo { get; set; }

		public string Destinatario_Email { get; set; }

		public string Destinatario_FoneFixo { get; set; }

		// The Destinatario_ ids use int for the postal code and municipality and short for the
		// country, state, fiscal indicator and tax regime. Their types must match the lookup
		// source columns, because the lookup assigns them directly.
		public global::System.Nullable<int> Destinatario_IdCep { get; set; }

		public global::System.Nullable<short> Destinatario_IdIndicadorFiscalPfj { get; set; }

		public global::System.Nullable<int> Destinatario_IdMunicipio { get; set; }

		public global::System.Nullable<short> Destinatario_IdPais { get; set; }

		public global::System.Nullable<short> Destinatario_IdRegimeTributario { get; set; }

		public global::System.Nullable<short> Destinatario_IdUf { get; set; }

		public string Destinatario_InscrEstadual { get; set; }

		public string Destinatario_InscrMunicipal { get; set; }

		public string Destinatario_Logradouro { get; set; }

		public string Destinatario_Municipio { get; set; }

		public string Destinatario_NomeFantasiaApelido { get; set; }

		public string Destinatario_Numero { get; set; }

		public string Destinatario_RazaoSocialNomeCompleto { get; set; }

		public string Destinatario_UF { get; set; }

		public string Emissor_CNPJ { get; set; }

		public global::System.Nullable<int> IdBandeiraRede { get; set; }

		// This is a non-nullable int, so it reads 0 until the store lookup fills it. Code that
		// tests for "no branch" has to check for 0, not null.
		public int IdFilialPfj { get; set; }

		// This is non-nullable like IdFilialPfj, so it defaults to 0 before a store is picked.
		public int IdGpecon { get; set; }

		public global::System.Nullable<int> IdLjvCanalVenda { get; set; }

		public global::System.Nullable<int> IdLoja { get; set; }

		private global::System.Nullable<int> _IdStkDeposito;
		// Despite its display name, this field is driven by the origin-store lookup
		// LookUpLjvLojaOrigem. Picking a store fills CodLoja, DescLoja and IdLoja, and also the
		// branch, economic group and deposit fields. It further fills the issuer's CNPJ and
		// address (Emissor_CNPJ, Bairro, Cep, Complemento, Ddd, Telefone, Logradouro, Cidade,
		// Numero, DescUf, DescPais). Unlike IdPfj it is not a required DataMember and is marked
		// IsNull[true], so a shipment without a deposit is accepted.
		[global::System.Xml.Serialization.XmlAttribute()]
	    [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	    [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdStkDeposito#true##12:0##Id Stk Deposito#16#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loja de Origem\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo de Filial\", \"NomeFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
		public global::System.Nullable<int> IdStkDeposito
		{
			get
			{
				return this._IdStkDeposito;
			}
			set
			{
				if ((this._IdStkDeposito != value))
				{
					this.ValidateProperty("IdStkDeposito", value);
					this.RaiseDataMemberChanging("IdStkDeposito");
					this._IdStkDeposito = value;
					this.RaiseDataMemberChanged("IdStkDeposito");
				}
			}
		}

		// This is nullable, so the recipient lookup can leave it unset. Treat null as distinct
		// from false.
		public System.Nullable<bool> IndicaFilial { get; set; }

		public string Logradouro { get; set; }

		public string NomeFilial { get; set; }

		public string Numero { get; set; }

		// This field is filled from the recipient lookup's Pais column. DescPais, in contrast,
		// holds the issuer's country from the store lookup.
		public string Pais { get; set; }

		public string Telefone { get; set; }
	}
}

/*
 * Holds one STK_ROMANEIO record as a flat, bindable entity. Besides the record's own columns, it
 * carries values reached through related tables: branch, origin and destination store, operation
 * purpose, document type, and the recipient and carrier taken from the record's NF list. Every
 * setter follows the same sequence: skip an unchanged value, validate, raise changing, store,
 * raise changed. The constructors seed the document date and status through those setters.
 * CreateMetaDataMaps tells the base Entity which properties map to columns of STK_ROMANEIO and
 * STK_ROMANEIO_NF; properties without a map only carry lookup and display values. Two static hooks
 * narrow the main search and the origin-store lookup to the current user's economic group.
 */
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada
{
	// The publication view names ID_STK_ROMANEIO as its primary key, the column that IdStkRomaneio
	// maps to with IsKey true, and marks the view IsUpdatable false. The FunctionalPoint Entities
	// list pairs each source table with the property holding its id; LJV_LOJA appears twice, once
	// for IdLoja and once for IdLojaDestino. The MEF export is typed only as object, so the
	// ImplementationName metadata, which repeats the full class name, is what identifies this
	// type. That string must be edited by hand if the class is renamed or moved to another
	// namespace.
	[Serializable]
	[BeltaroPublicationView(
		 PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO",
		 IsUpdatable = false,
		 EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkRomaneio];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneio];ReadOnly[false];Entities[STK_ROMANEIO:IdStkRomaneio|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja|LJV_LOJA:IdLojaDestino|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];SubQueryInfo[];EdmEntityName[STK_ROMANEIO];EntityRelations[STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "StkRomaneio")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada.StkRomaneio")]
	public class StkRomaneio : Beltaro.Data.Entity
	{
	
		// Chains to the bool constructor with true, so any instance created with new StkRomaneio()
		// starts with the current timestamp in DataRomaneio and status 1.
		public StkRomaneio() : this(true)
		{
		}

		// The defaults are assigned through the public setters, not the fields, so they are
		// validated and raise the same changing and changed events as any later edit. Passing
		// false skips them. DataRomaneio then stays at DateTime.MinValue and LxStatusRomaneio at
		// its field initializer 0 until something assigns them.
		public StkRomaneio(bool setDefaults)
		{
			if (setDefaults)
			{
				// DateTime.Now keeps the local time of day as well as the date. The metadata
				// format dd/MM/yyyy only hides the time on screen, so two records created on the
				// same day still hold different values.
				DataRomaneio = DateTime.Now;
				// Matches the DefaultValue[1] declared in this property's metadata. The text shown
				// for it comes from the LX_STATUS_ROMANEIO domain through LxStatusRomaneioName.
				LxStatusRomaneio = 1;
			}
		}
		
		// Builds a new list on every call that holds only this instance, since the view has no
		// child collections to add. Because the list is new each time, a caller can add to it or
		// remove from it without touching the entity.
		public virtual List<object> GetFlatEntities()
		{
			List<object> result = new List<object>();
			result.Add(this);

			return result;
		}

		// Has nothing to clear because the class keeps no detail lists. Being virtual, it can be
		// overridden by a derived class that does keep them.
		public virtual void ResetDetails()
		{
		}

		#region Properties

		// Branch code, at most 18 characters, read from TBC_FILIAL through the record's branch
		// relation (EdmKey STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL). The metadata marks it
		// IsEditable false even though the DataAnnotations attribute says Editable(true).
		// CreateMetaDataMaps adds no map for it; the branch value that reaches a column is
		// IdFilialPfj. It shares the LookUpTbcFilialOrigem lookup with NomeFilial.
		private string _CodigoFilial;
		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialOrigem];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilialOrigem];LookUpFinalize[finalizeLookUpTbcFilialOrigem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"CnpjCpf\" : \"CNPJ / CPF\", \"Emissor_CNPJ\" : \"Emissor CNPJ\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"DescGrupoEconomicoFilial\" : \"Grupo Econômico da Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"CnpjCpf\" : true, \"Emissor_CNPJ\" : true, \"IdGpeconFilial\" : true, \"DescGrupoEconomicoFilial\" : true}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#CodigoFilial#false##18:0##Código da Filial#0#true##::LookUpTbcFilialOrigem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#CnpjCpf,Emissor_CNPJ[CodigoFilial,NomeFilial,CnpjCpf,Emissor_CNPJ,IdGpeconFilial,DescGrupoEconomicoFilial,IdFilialPfj,Inativo]#CodigoFilial[CnpjCpf=CnpjCpf,Emissor_CNPJ=Emissor_CNPJ,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomicoFilial=DescGrupoEconomicoFilial];NomeFilial[CnpjCpf=CnpjCpf,Emissor_CNPJ=Emissor_CNPJ,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomicoFilial=DescGrupoEconomicoFilial];IdFilialPfj[CnpjCpf=CnpjCpf,Emissor_CNPJ=Emissor_CNPJ,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomicoFilial=DescGrupoEconomicoFilial]#true#false",
			 EdmKey = "STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get
			{
				return _CodigoFilial;
			}
			set
			{
				// Strings are compared by value, so assigning an equal string held in another
				// instance does nothing at all: no validation and no events. Null and the empty
				// string count as different, so switching between them runs the whole sequence
				// below.
				if (_CodigoFilial != value)
				{					
                    // Validation receives the incoming value while the old one is still stored,
                    // and before any listener is told about the change.
                    ValidateProperty("CodigoFilial", value);

					// Changing is raised before the field is written and Changed after it.
					// Handlers of the first still read the old value through the getter, and
					// handlers of the second read the new one. Every setter in the class keeps
					// this order, and moving the assignment breaks that guarantee.
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		// Recipient code, at most 18 characters. It is read through the NF list (EdmKey
		// ...STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ), not from the header table. It shares the
		// LookUpTbcPfj lookup with IdPfj and Destinatario_RazaoSocialNomeCompleto. Of those three,
		// only IdPfj gets a column map, and that map is registered on STK_ROMANEIO_NF.
		private string _CodigoPfj;
		[DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código do Destinatário", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Código do Destinatário)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código da Pessoa Física / Jurídica\", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social ou Nome Completo do Fornecedor ou Cliente\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#CodigoPfj#false##180##Código da Pessoa Física / Jurídica#0#true##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#IdFilialPfj[CodigoPfj,IdPfj,Destinatario_RazaoSocialNomeCompleto,IdFilialPfj]##true#false",
			 EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ")]
		public string CodigoPfj
		{
			get
			{
				return _CodigoPfj;
			}
			set
			{
				if (_CodigoPfj != value)
				{					
                    ValidateProperty("CodigoPfj", value);

					RaiseDataMemberChanging("CodigoPfj");
					_CodigoPfj = value;
					RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}

		// Carrier code, also reached through the NF list. The single LookUpTbcTransportadora
		// lookup fills it together with NomeTransportadora and IdTransportadora. The code itself
		// has no column map; only IdTransportadora is written through one.
		private string _CodigoTransportadora;
		[DataMember(Name = "CodigoTransportadora", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código da Transportadora", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcTransportadora];LookUpTitle[Seleção de (Código da Transportadora)];LookUpQuery[executeLookUpTbcTransportadora];LookUpFinalize[finalizeLookUpTbcTransportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"NomeTransportadora\" : \"Transportadora\", \"IdTransportadora\" : \"Id Transportadora\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"NomeTransportadora\" : true, \"IdTransportadora\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#CodigoTransportadora#false##180##Código da Transportadora#0#true##::LookUpTbcTransportadora##false#false#TBC_TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable###true#false",
			 EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA")]
		public string CodigoTransportadora
		{
			get
			{
				return _CodigoTransportadora;
			}
			set
			{
				if (_CodigoTransportadora != value)
				{					
                    ValidateProperty("CodigoTransportadora", value);

					RaiseDataMemberChanging("CodigoTransportadora");
					_CodigoTransportadora = value;
					RaiseDataMemberChanged("CodigoTransportadora");
				}
			}
		}

		// Origin store code, at most 20 characters, read through the LJV_LOJA relation. Its lookup
		// is LookUpLjvLojaOrigem, the one that OnLookingUpLookUpLjvLojaOrigem narrows to the
		// user's economic group. Its LookUpInfo also lists IdFilialPfj=IdFilialPfj for CodLoja,
		// DescLoja and IdLoja, which ties the store choice to the branch held on this record.
		private string _CodLoja;
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdFilialPfj\" : false, \"IdLoja\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#IdFilialPfj,InativoFilial[IdFilialPfj,InativoFilial]#CodLoja[IdFilialPfj=IdFilialPfj];DescLoja[IdFilialPfj=IdFilialPfj];IdLoja[IdFilialPfj=IdFilialPfj]#true#false",
			 EdmKey = "STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				return _CodLoja;
			}
			set
			{
				if (_CodLoja != value)
				{					
                    ValidateProperty("CodLoja", value);

					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		// Destination store code. It comes from LJV_LOJA1, a second relation to the same LJV_LOJA
		// table, and that relation name is what keeps it apart from CodLoja. The lookup it names
		// is LookUpLjvLojaDestino, which is separate from the origin lookup handled by
		// OnLookingUpLookUpLjvLojaOrigem.
		private string _CodLojaDestino;
		[DataMember(Name = "CodLojaDestino", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código da Loja de Destino", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Código da Loja de Destino)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja Destino\", \"DescLojaDestino\" : \"Loja Destino\", \"IdLojaDestino\" : \"Id Loja\"}];LookUpColumns[{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#CodLojaDestino#false##200##Código da Loja Destino#0#true##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#[IdPfj,CodigoPfj,Destinatario_RazaoSocialNomeCompleto,IndicaFilial];IdPfj,CodigoPfj,Destinatario_RazaoSocialNomeCompleto,IndicaFilial[IdPfj,CodigoPfj,Destinatario_RazaoSocialNomeCompleto,IndicaFilial]##true#false",
			 EdmKey = "STK_ROMANEIO.LJV_LOJA1.COD_LOJA")]
		public string CodLojaDestino
		{
			get
			{
				return _CodLojaDestino;
			}
			set
			{
				if (_CodLojaDestino != value)
				{					
                    ValidateProperty("CodLojaDestino", value);

					RaiseDataMemberChanging("CodLojaDestino");
					_CodLojaDestino = value;
					RaiseDataMemberChanged("CodLojaDestino");
				}
			}
		}

		// Document date, mapped to DATA_ROMANEIO. It is required in the data contract, non-null in
		// the metadata and marked IsEditable false there. The only value this class itself
		// supplies is the constructor default.
		private System.DateTime _DataRomaneio;
		[DataMember(IsRequired = true, Name = "DataRomaneio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data do Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "",
			 EdmKey = "STK_ROMANEIO.DATA_ROMANEIO")]
		public DateTime DataRomaneio
		{
			get
			{
				return _DataRomaneio;
			}
			set
			{
				// DateTime inequality compares ticks only. A value with the same ticks but a
				// different Kind, such as Local versus Utc, is therefore treated as unchanged, and
				// its Kind is never stored.
				if (_DataRomaneio != value)
				{					
                    ValidateProperty("DataRomaneio", value);

					RaiseDataMemberChanging("DataRomaneio");
					_DataRomaneio = value;
					RaiseDataMemberChanged("DataRomaneio");
				}
			}
		}

		// Movement date, mapped to DATA_STK_MOV and editable. Unlike DataRomaneio it gets no
		// constructor default. A new instance holds DateTime.MinValue until it is assigned, even
		// though both the data contract and the metadata mark it required.
		private System.DateTime _DataStkMov;
		[DataMember(IsRequired = true, Name = "DataStkMov", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data da Movimentação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "",
			 EdmKey = "STK_ROMANEIO.DATA_STK_MOV")]
		public DateTime DataStkMov
		{
			get
			{
				return _DataStkMov;
			}
			set
			{
				if (_DataStkMov != value)
				{					
                    // Because MinValue is the starting value, the first assignment of any real
                    // date always passes the inequality check and reaches this validation.
                    ValidateProperty("DataStkMov", value);

					RaiseDataMemberChanging("DataStkMov");
					_DataStkMov = value;
					RaiseDataMemberChanged("DataStkMov");
				}
			}
		}

		// Origin store name, at most 60 characters. The same origin-store lookup as CodLoja and
		// IdLoja fills it, and of the three only IdLoja is written back through a column map.
		private string _DescLoja;
		[DataMember(Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdFilialPfj\" : false, \"IdLoja\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#IdFilialPfj,InativoFilial[IdFilialPfj,InativoFilial]#CodLoja[IdFilialPfj=IdFilialPfj];DescLoja[IdFilialPfj=IdFilialPfj];IdLoja[IdFilialPfj=IdFilialPfj]#true#false",
			 EdmKey = "STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return _DescLoja;
			}
			set
			{
				if (_DescLoja != value)
				{					
                    ValidateProperty("DescLoja", value);

					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
		}

		// Destination store name from the LJV_LOJA1 relation. It is paired with CodLojaDestino and
		// IdLojaDestino in LookUpLjvLojaDestino and has no column map.
		private string _DescLojaDestino;
		[DataMember(Name = "DescLojaDestino", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Loja de Destino", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Loja de Destino)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja Destino\", \"DescLojaDestino\" : \"Loja Destino\", \"IdLojaDestino\" : \"Id Loja\"}];LookUpColumns[{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#DescLojaDestino#false##600##Loja Destino#1#true##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#[IdPfj,CodigoPfj,Destinatario_RazaoSocialNomeCompleto,IndicaFilial];IdPfj,CodigoPfj,Destinatario_RazaoSocialNomeCompleto,IndicaFilial[IdPfj,CodigoPfj,Destinatario_RazaoSocialNomeCompleto,IndicaFilial]##true#false",
			 EdmKey = "STK_ROMANEIO.LJV_LOJA1.DESC_LOJA")]
		public string DescLojaDestino
		{
			get
			{
				return _DescLojaDestino;
			}
			set
			{
				if (_DescLojaDestino != value)
				{					
                    ValidateProperty("DescLojaDestino", value);

					RaiseDataMemberChanging("DescLojaDestino");
					_DescLojaDestino = value;
					RaiseDataMemberChanged("DescLojaDestino");
				}
			}
		}

		// Operation purpose text from LCF_OPERACAO_FINALIDADE. It is marked required in the
		// contract and non-null in the metadata, yet the value that is mapped to a column is
		// IdOperacaoFinalidade. Its LookUpInfo names a filter screen and links the lookup columns
		// by IdOperacao.
		private string _DescOperacaoFinalidade;
		[DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Finalidade da Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#DescOperacaoFinalidade#false##60:0##Operação Finalidade#0#true##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[IdOperacao=IdOperacao];IdOperacaoFinalidade[IdOperacao=IdOperacao];LxFatorStkMovQtde[IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacao=IdOperacao]#true#false",
			 EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
		public string DescOperacaoFinalidade
		{
			get
			{
				return _DescOperacaoFinalidade;
			}
			set
			{
				if (_DescOperacaoFinalidade != value)
				{					
                    ValidateProperty("DescOperacaoFinalidade", value);

					RaiseDataMemberChanging("DescOperacaoFinalidade");
					_DescOperacaoFinalidade = value;
					RaiseDataMemberChanged("DescOperacaoFinalidade");
				}
			}
		}

		// Recipient's legal or full name, at most 120 characters, from TBC_PFJ through the NF
		// list. The property name is also the key used in the lookup column definitions, so
		// renaming it means editing those strings as well.
		private string _Destinatario_RazaoSocialNomeCompleto;
		[DataMember(Name = "Destinatario_RazaoSocialNomeCompleto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Destinatário", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Destinatário)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código da Pessoa Física / Jurídica\", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social ou Nome Completo do Fornecedor ou Cliente\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#Destinatario_RazaoSocialNomeCompleto#false##1200##Razao Social ou Nome Completo do Fornecedor ou Cliente#2#true##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#IdFilialPfj[CodigoPfj,IdPfj,Destinatario_RazaoSocialNomeCompleto,IdFilialPfj]##true#false",
			 EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string Destinatario_RazaoSocialNomeCompleto
		{
			get
			{
				return _Destinatario_RazaoSocialNomeCompleto;
			}
			set
			{
				if (_Destinatario_RazaoSocialNomeCompleto != value)
				{					
                    ValidateProperty("Destinatario_RazaoSocialNomeCompleto", value);

					RaiseDataMemberChanging("Destinatario_RazaoSocialNomeCompleto");
					_Destinatario_RazaoSocialNomeCompleto = value;
					RaiseDataMemberChanged("Destinatario_RazaoSocialNomeCompleto");
				}
			}
		}

		// Nullable id read through LJV_LOJA and then TBC_BANDEIRA_REDE. It is not editable in the
		// metadata and has no lookup name and no column map, so within this class its value only
		// follows the origin store it was read with.
		private System.Int32? _IdBandeiraRede;
		[DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "",
			 EdmKey = "STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		public System.Int32? IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				// Nullable comparison is lifted. Changing null to 0 or 0 to null counts as a
				// change and raises events; null to null does not.
				if (_IdBandeiraRede != value)
				{					
                    ValidateProperty("IdBandeiraRede", value);

					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		// Branch id, non-nullable with a field default of 0, mapped as a foreign key to
		// ID_FILIAL_PFJ of TBC_FILIAL. The constructor does not set it, so a new instance holds 0
		// until a branch is chosen. Its lookup is the origin-store one, whose rows carry
		// IdFilialPfj along with the store.
		private System.Int32 _IdFilialPfj = 0;
		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdFilialPfj\" : false, \"IdLoja\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "Int32#IdFilialPfj#true##12:0##Id Filial Pfj#2#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#IdFilialPfj,InativoFilial[IdFilialPfj,InativoFilial]#CodLoja[IdFilialPfj=IdFilialPfj];DescLoja[IdFilialPfj=IdFilialPfj];IdLoja[IdFilialPfj=IdFilialPfj]#true#false",
			 EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		public System.Int32 IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				if (_IdFilialPfj != value)
				{					
                    ValidateProperty("IdFilialPfj", value);

					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		// Economic group id, mapped as a foreign key to TBC_GRUPO_ECONOMICO and hidden from
		// generated forms by AutoGenerateField false. OnSearching keeps only records whose value
		// here equals the current user's group. A stored record with 0 here is therefore found
		// only by a user whose group id is 0.
		private System.Int32 _IdGpecon = 0;
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Código / Descrição do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código / Descrição do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código / Descrição do Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true}];FilterDataKey[STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "Int32#IdGpecon#true##12:0##Código / Descrição do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable###true#false",
			 EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public System.Int32 IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if (_IdGpecon != value)
				{					
                    ValidateProperty("IdGpecon", value);

					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		// Nullable origin store id. Its foreign-key map uses relation LJV_LOJA and column ID_LOJA.
		// The metadata allows null, so a record without an origin store is valid as far as this
		// class is concerned.
		private System.Int32? _IdLoja;
		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdFilialPfj\" : false, \"IdLoja\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#3#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#IdFilialPfj,InativoFilial[IdFilialPfj,InativoFilial]#CodLoja[IdFilialPfj=IdFilialPfj];DescLoja[IdFilialPfj=IdFilialPfj];IdLoja[IdFilialPfj=IdFilialPfj]#true#false",
			 EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
		public System.Int32? IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{					
                    ValidateProperty("IdLoja", value);

					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		// Nullable destination store id. Its map targets the same ID_LOJA column on the same
		// LJV_LOJA set as IdLoja. Only RelationPropertyName LJV_LOJA1 and the EdmKey tell the two
		// maps apart, so those must stay distinct. Its Display name repeats "Id Loja" from IdLoja.
		private System.Int32? _IdLojaDestino;
		[DataMember(Name = "IdLojaDestino", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja Destino\", \"DescLojaDestino\" : \"Loja Destino\", \"IdLojaDestino\" : \"Id Loja\"}];LookUpColumns[{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "Int32#IdLojaDestino#true##12:0##Id Loja#2#false##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#[IdPfj,CodigoPfj,Destinatario_RazaoSocialNomeCompleto,IndicaFilial];IdPfj,CodigoPfj,Destinatario_RazaoSocialNomeCompleto,IndicaFilial[IdPfj,CodigoPfj,Destinatario_RazaoSocialNomeCompleto,IndicaFilial]##true#false",
			 EdmKey = "STK_ROMANEIO.LJV_LOJA1.ID_LOJA")]
		public System.Int32? IdLojaDestino
		{
			get
			{
				return _IdLojaDestino;
			}
			set
			{
				if (_IdLojaDestino != value)
				{					
                    ValidateProperty("IdLojaDestino", value);

					RaiseDataMemberChanging("IdLojaDestino");
					_IdLojaDestino = value;
					RaiseDataMemberChanged("IdLojaDestino");
				}
			}
		}

		// Required operation purpose id, mapped as a foreign key to LCF_OPERACAO_FINALIDADE. No
		// constructor sets it, so the field default 0 remains until the
		// LookUpLcfOperacaoFinalidade lookup or a caller assigns an id.
		private System.Int32 _IdOperacaoFinalidade = 0;
		[DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Id Operacao Finalidade)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"Id Operacao\", \"IdOperacaoFinalidade\" : \"Id Operacao Finalidade\", \"LxFatorStkMovQtde\" : \"Lx Fator Stk Mov Qtde\", \"LxFatorStkMovValor\" : \"Lx Fator Stk Mov Valor\"}];LookUpColumns[{\"DescOperacaoFinalidade\" : true, \"IdOperacao\" : false, \"IdOperacaoFinalidade\" : false, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Id Operacao Finalidade#5#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#DescOperacao,IdOperacao[DescOperacao,IdOperacao]#DescOperacaoFinalidade[IdOperacao=IdOperacao];IdOperacaoFinalidade[IdOperacao=IdOperacao];LxFatorStkMovQtde[IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacao=IdOperacao]#true#false",
			 EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
		public System.Int32 IdOperacaoFinalidade
		{
			get
			{
				return _IdOperacaoFinalidade;
			}
			set
			{
				if (_IdOperacaoFinalidade != value)
				{					
                    ValidateProperty("IdOperacaoFinalidade", value);

					RaiseDataMemberChanging("IdOperacaoFinalidade");
					_IdOperacaoFinalidade = value;
					RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}

		// Nullable recipient id. Its map is added to the STK_ROMANEIO_NF entry rather than to the
		// header entry, because its EdmKey runs through STK_ROMANEIO_NF_LISTA.
		private System.Int32? _IdPfj;
		[DataMember(Name = "IdPfj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cliente / Fornecedor", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Cliente / Fornecedor)];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código da Pessoa Física / Jurídica\", \"IdPfj\" : \"Id Pfj\", \"Destinatario_RazaoSocialNomeCompleto\" : \"Razao Social ou Nome Completo do Fornecedor ou Cliente\"}];LookUpColumns[{\"CodigoPfj\" : true, \"IdPfj\" : false, \"Destinatario_RazaoSocialNomeCompleto\" : true}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "Int32#IdPfj#true##12:0##Id Pfj#1#false##::LookUpTbcPfj##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#IdFilialPfj[CodigoPfj,IdPfj,Destinatario_RazaoSocialNomeCompleto,IdFilialPfj]##true#false",
			 EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ")]
		public System.Int32? IdPfj
		{
			get
			{
				return _IdPfj;
			}
			set
			{
				if (_IdPfj != value)
				{					
                    ValidateProperty("IdPfj", value);

					RaiseDataMemberChanging("IdPfj");
					_IdPfj = value;
					RaiseDataMemberChanged("IdPfj");
				}
			}
		}

		// Record key: marked [Key], Int64, IsKey true in its map, an automatic sequence and not
		// editable in the metadata. TemporaryIdStkRomaneio copies this value on read when its own
		// check passes.
		private System.Int64 _IdStkRomaneio;
		[DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[Key()]
		[FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "",
			 EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO")]
		public System.Int64 IdStkRomaneio
		{
			get
			{
				return _IdStkRomaneio;
			}
			set
			{
				// Assigning the same id again raises nothing. A new id goes through validation and
				// both events like every other column.
				if (_IdStkRomaneio != value)
				{					
                    ValidateProperty("IdStkRomaneio", value);

					RaiseDataMemberChanging("IdStkRomaneio");
					_IdStkRomaneio = value;
					RaiseDataMemberChanged("IdStkRomaneio");
				}
			}
		}

		// Nullable carrier id, mapped on the STK_ROMANEIO_NF entry next to IdPfj. The carrier is
		// therefore written as a column of the NF rows, not of the header table.
		private System.Int32? _IdTransportadora;
		[DataMember(Name = "IdTransportadora", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Transportadora", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcTransportadora];LookUpTitle[Seleção de (Id Transportadora)];LookUpQuery[executeLookUpTbcTransportadora];LookUpFinalize[finalizeLookUpTbcTransportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"NomeTransportadora\" : \"Transportadora\", \"IdTransportadora\" : \"Id Transportadora\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"NomeTransportadora\" : true, \"IdTransportadora\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "Int32#IdTransportadora#true##12:0##Id Transportadora#2#false##::LookUpTbcTransportadora##false#false#TBC_TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable###true#false",
			 EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA")]
		public System.Int32? IdTransportadora
		{
			get
			{
				return _IdTransportadora;
			}
			set
			{
				if (_IdTransportadora != value)
				{					
                    ValidateProperty("IdTransportadora", value);

					RaiseDataMemberChanging("IdTransportadora");
					_IdTransportadora = value;
					RaiseDataMemberChanged("IdTransportadora");
				}
			}
		}

		// Status code taken from the LX_STATUS_ROMANEIO domain, shown as a ComboBox and not
		// editable in the metadata. The field starts at 0, but the defaulting constructor sets 1.
		// A 0 therefore appears only with setDefaults false or after an explicit assignment.
		private System.Int32 _LxStatusRomaneio = 0;
		[DataMember(IsRequired = true, Name = "LxStatusRomaneio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Situação do Documento", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_ROMANEIO];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "",
			 EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO")]
		public System.Int32 LxStatusRomaneio
		{
			get
			{
				return _LxStatusRomaneio;
			}
			set
			{
				if (_LxStatusRomaneio != value)
				{					
                    ValidateProperty("LxStatusRomaneio", value);

					RaiseDataMemberChanging("LxStatusRomaneio");
					_LxStatusRomaneio = value;
					RaiseDataMemberChanged("LxStatusRomaneio");
				}
			}
		}

		// Branch name, at most 60 characters, used only for display. It is not editable in the
		// metadata and has no column map. It shares the branch lookup with CodigoFilial.
		private string _NomeFilial;
		[DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialOrigem];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilialOrigem];LookUpFinalize[finalizeLookUpTbcFilialOrigem];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Filial\", \"CnpjCpf\" : \"CNPJ / CPF\", \"Emissor_CNPJ\" : \"Emissor CNPJ\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"DescGrupoEconomicoFilial\" : \"Grupo Econômico da Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"CnpjCpf\" : true, \"Emissor_CNPJ\" : true, \"IdGpeconFilial\" : true, \"DescGrupoEconomicoFilial\" : true}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#NomeFilial#false##60:0##Filial#1#true##::LookUpTbcFilialOrigem##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable#CnpjCpf,Emissor_CNPJ[CodigoFilial,NomeFilial,CnpjCpf,Emissor_CNPJ,IdGpeconFilial,DescGrupoEconomicoFilial,IdFilialPfj,Inativo]#CodigoFilial[CnpjCpf=CnpjCpf,Emissor_CNPJ=Emissor_CNPJ,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomicoFilial=DescGrupoEconomicoFilial];NomeFilial[CnpjCpf=CnpjCpf,Emissor_CNPJ=Emissor_CNPJ,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomicoFilial=DescGrupoEconomicoFilial];IdFilialPfj[CnpjCpf=CnpjCpf,Emissor_CNPJ=Emissor_CNPJ,IdGpeconFilial=IdGpeconFilial,DescGrupoEconomicoFilial=DescGrupoEconomicoFilial]#true#false",
			 EdmKey = "STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			get
			{
				return _NomeFilial;
			}
			set
			{
				if (_NomeFilial != value)
				{					
                    ValidateProperty("NomeFilial", value);

					RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		// Carrier name from TBC_TRANSPORTADORA through the NF list, filled by the carrier lookup.
		// It has no column map.
		private string _NomeTransportadora;
		[DataMember(Name = "NomeTransportadora", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Transportadora", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcTransportadora];LookUpTitle[Seleção de (Transportadora)];LookUpQuery[executeLookUpTbcTransportadora];LookUpFinalize[finalizeLookUpTbcTransportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"NomeTransportadora\" : \"Transportadora\", \"IdTransportadora\" : \"Id Transportadora\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"NomeTransportadora\" : true, \"IdTransportadora\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.NOME_TRANSPORTADORA];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#NomeTransportadora#false##600##Transportadora#1#true##::LookUpTbcTransportadora##false#false#TBC_TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable###true#false",
			 EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.NOME_TRANSPORTADORA")]
		public string NomeTransportadora
		{
			get
			{
				return _NomeTransportadora;
			}
			set
			{
				if (_NomeTransportadora != value)
				{					
                    ValidateProperty("NomeTransportadora", value);

					RaiseDataMemberChanging("NomeTransportadora");
					_NomeTransportadora = value;
					RaiseDataMemberChanged("NomeTransportadora");
				}
			}
		}

		// Document number, required and mapped to NUMERO_ROMANEIO. The metadata marks it not
		// editable and not an automatic sequence. Nothing in this class assigns it, so a new
		// instance holds 0 until a caller does.
		private System.Int32 _NumeroRomaneio;
		[DataMember(IsRequired = true, Name = "NumeroRomaneio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Número do Documento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "",
			 EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO")]
		public System.Int32 NumeroRomaneio
		{
			get
			{
				return _NumeroRomaneio;
			}
			set
			{
				if (_NumeroRomaneio != value)
				{					
                    ValidateProperty("NumeroRomaneio", value);

					RaiseDataMemberChanging("NumeroRomaneio");
					_NumeroRomaneio = value;
					RaiseDataMemberChanged("NumeroRomaneio");
				}
			}
		}

		// Document type abbreviation, at most 10 characters, read through MVD_DOCUMENTO_TIPO. It
		// is required in the contract but not editable and has no column map, so this class never
		// writes it back through the maps.
		private string _SiglaDocumentoTipo;
		[DataMember(IsRequired = true, Name = "SiglaDocumentoTipo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Sigla Documento Tipo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Sigla Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"SiglaDocumentoTipo\" : \"Sigla Documento Tipo\"}];LookUpColumns[{\"SiglaDocumentoTipo\" : true}];FilterDataKey[STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "System.String#SiglaDocumentoTipo#false##10:0##Sigla Documento Tipo#0#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#IQueryable###true#false",
			 EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo
		{
			get
			{
				return _SiglaDocumentoTipo;
			}
			set
			{
				if (_SiglaDocumentoTipo != value)
				{					
                    ValidateProperty("SiglaDocumentoTipo", value);

					RaiseDataMemberChanging("SiglaDocumentoTipo");
					_SiglaDocumentoTipo = value;
					RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}

		// Temporary key named by TemporaryKeyName in the class-level metadata. It is hidden from
		// generated forms and carries no lookup or publication attributes. It has no column map,
		// so it never reaches the database through CreateMetaDataMaps.
		private System.Int64 _TemporaryIdStkRomaneio;
		[DataMember(Name = "TemporaryIdStkRomaneio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Stk Romaneio (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "")]
		public System.Int64 TemporaryIdStkRomaneio
		{
			get
			{
				// Each read runs the Beltaro.Tools IsNullOrEmpty check on the stored value. When
				// the check passes, the getter copies the current IdStkRomaneio into the field
				// before returning it, so a read can change state. When the check fails, the
				// stored value is returned unchanged, and a later change to IdStkRomaneio is not
				// picked up.
				if (  _TemporaryIdStkRomaneio.IsNullOrEmpty() )
                   _TemporaryIdStkRomaneio = _IdStkRomaneio;
				return _TemporaryIdStkRomaneio;
			}
			set
			{
				// Unlike the column properties, this setter neither validates nor raises changing
				// or changed events, so assigning the temporary key is invisible to change
				// listeners.
				if (_TemporaryIdStkRomaneio != value)
				{
					_TemporaryIdStkRomaneio = value;
				}
			}
		}

		// Starts from the base class list and makes sure it contains an entry for STK_ROMANEIO and
		// one for STK_ROMANEIO_NF. It then appends one property map per mapped column to each
		// entry. In each map, Source is the property on this class, Target is the column name, and
		// EdmKey repeats the property's EdmKey attribute. IsKey marks the primary key, and IsFK
		// with its QualifiedEntitySetName and RelationPropertyName marks a foreign key and the
		// relation it goes through. Properties left out here keep only their lookup and display
		// role.
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var list = base.CreateMetaDataMaps();
			
			// Picks the first entry whose set name matches exactly. A base list with no such entry
			// returns null and falls into the branch below.
			var metaStkRomaneio = list.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO").FirstOrDefault();
			if (metaStkRomaneio == null)			
			{
				// A missing entry is created with CheckExistence false and the BM entity type
				// STK_ROMANEIO. It is added to the list so the maps below attach to an entry the
				// caller will receive.
				metaStkRomaneio = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO" };
				list.Add(metaStkRomaneio);
			}
			
			// Worked example of a plain column map: Source DataStkMov, Target DATA_STK_MOV, IsKey
			// and IsFK both false, with set and relation both STK_ROMANEIO. The value read from
			// the property DataStkMov goes to the column DATA_STK_MOV of the header table.
			metaStkRomaneio.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.DATA_STK_MOV", Source = "DataStkMov", Target = "DATA_STK_MOV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" } );
			metaStkRomaneio.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.DATA_ROMANEIO", Source = "DataRomaneio", Target = "DATA_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" } );
			// This is the only map with IsKey true, which matches the [Key] attribute and the
			// PrimaryKeys of the publication view. Changing either side alone leaves the key
			// definitions out of step.
			metaStkRomaneio.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" } );
			metaStkRomaneio.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO", Source = "NumeroRomaneio", Target = "NUMERO_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" } );
			// Example of a foreign-key map: IdLoja goes to ID_LOJA, IsFK is true, the set is
			// LJV_LOJA and the relation is LJV_LOJA.
			metaStkRomaneio.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" } );
			// Same column and set as the previous map, but with relation LJV_LOJA1 and source
			// IdLojaDestino. The relation name and EdmKey are the only fields that separate the
			// destination store from the origin store.
			metaStkRomaneio.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LJV_LOJA1.ID_LOJA", Source = "IdLojaDestino", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA1" } );
			metaStkRomaneio.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO", Source = "LxStatusRomaneio", Target = "LX_STATUS_ROMANEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" } );
			// The branch, economic group and operation purpose follow the same foreign-key
			// pattern, each naming its own related set and relation.
			metaStkRomaneio.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" } );
			metaStkRomaneio.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" } );
			metaStkRomaneio.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" } );
			
			// The recipient and carrier ids belong to the NF rows, so they get their own entry,
			// found or created the same way as the header entry.
			var metaSTK_ROMANEIO_NF = list.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_NF").FirstOrDefault();
			if (metaSTK_ROMANEIO_NF == null)			
			{
				metaSTK_ROMANEIO_NF = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_NF), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF" };
				list.Add(metaSTK_ROMANEIO_NF);
			}
			
			// The EdmKey starts at STK_ROMANEIO and passes through STK_ROMANEIO_NF_LISTA to
			// TBC_PFJ. The map still sits on the STK_ROMANEIO_NF entry, whose relation is TBC_PFJ.
			metaSTK_ROMANEIO_NF.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ", Source = "IdPfj", Target = "ID_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_PFJ", RelationPropertyName = "TBC_PFJ" } );
			metaSTK_ROMANEIO_NF.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.ID_TRANSPORTADORA", Source = "IdTransportadora", Target = "ID_TRANSPORTADORA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_TRANSPORTADORA", RelationPropertyName = "TBC_TRANSPORTADORA" } );

			// Returns the same list instance the base method produced, extended by the entries and
			// maps added above.
			return list;
		}

		// Returns the code-to-name dictionary of the LX_STATUS_ROMANEIO domain.
		// LxStatusRomaneioName looks codes up as decimal text, so a status has a name only if the
		// domain holds its number written that way, such as "1".
		public Dictionary<string, string> GetLxStatusRomaneioValues()
		{
			return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_ROMANEIO.GetValues();
		}

		// Cache for the status name. It has no EdmKey, is excluded as a filter and is not
		// editable, so it is computed for display and never mapped.
		private string _lxStatusRomaneioName;
		[DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Situação do Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(
			 IsSuggestion = false,
			 LookUpInfo = "",
			 EdmKey = "")]
		public string LxStatusRomaneioName
		{
			get
			{
				// The IsNull check from Beltaro.Tools guards the lookup. When it passes, the
				// cached name is reset to empty and returned without consulting the domain.
				if (LxStatusRomaneio.IsNull())
				{
					_lxStatusRomaneioName = string.Empty;
					return _lxStatusRomaneioName;
				}

				// The status is turned into its decimal text to form the dictionary key; for
				// example, status 1 becomes the key "1".
				var key = LxStatusRomaneio.ToString();
				// The domain dictionary is fetched again on every read. A name therefore follows
				// the domain's current values and is not frozen when the status was set.
				var values = GetLxStatusRomaneioValues();
				// A code the domain does not contain, such as 0 on an instance built with
				// setDefaults false when the dictionary has no "0" key, yields an empty string
				// instead of throwing.
				string value = values.ContainsKey(key) ? values[key] : string.Empty;
				// Both paths end by returning the value just computed. The getter therefore always
				// reflects LxStatusRomaneio, and anything stored through the setter is replaced on
				// the next read.
				if (value != _lxStatusRomaneioName)
				{
					_lxStatusRomaneioName = value;
				}
				return _lxStatusRomaneioName;
			}
			set
			{
				// Only stores the text, for instance when a serializer fills it. It raises no
				// events and does not change LxStatusRomaneio.
				_lxStatusRomaneioName = value;
			}
		}

		#endregion Properties
		
		// Hook for the origin-store lookup used by CodLoja, DescLoja, IdFilialPfj and IdLoja. The
		// query is passed by ref and replaced with a narrowed version, so the caller's variable
		// ends up holding the filtered query.
		public static void OnLookingUpLookUpLjvLojaOrigem(ref System.Linq.IQueryable<LookUpLjvLojaOrigem> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
		{
			// The user's group is read once into a local. The expression tree then holds only a
			// captured value to compare against, not a call to the user service.
			var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
			// Where adds to the existing query, so any conditions the caller had already built
			// stay in force. Only stores whose IdGpecon equals the user's group remain in the
			// lookup.
			searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
		}
	
		// Hook for the main search over this view. It replaces the query passed by ref with one
		// that also requires the record's IdGpecon to equal the current user's group.
		public static void OnSearching(ref System.Linq.IQueryable<StkRomaneio> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
		{
			// As in the lookup hook, the group id is taken once before the filter is built and
			// then captured by the lambda.
			var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
			// The filter is added on top of whatever the query already held. A record whose
			// IdGpecon differs from the user's group never comes back from the search, whatever
			// other criteria were given.
			searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
		}
	}
}

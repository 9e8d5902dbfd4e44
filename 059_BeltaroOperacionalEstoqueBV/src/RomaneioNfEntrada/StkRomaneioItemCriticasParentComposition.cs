/*
 * Represents one item row of STK_ROMANEIO_ITEM together with its parent key, quantity and value,
 * plus eight coded status and factor fields. CreateMetaDataMaps extends the base metadata so the
 * framework can map four of these properties to their columns. Each of the eight coded fields has
 * a companion Name property and a lookup method. On every read, the Name property turns the stored
 * code into a string key, looks it up in that method's dictionary, and returns the matching text,
 * or an empty string when there is no match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Linq;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	// The FunctionalPoint string ties the class to the STK_ROMANEIO_ITEM entity, with STK_ROMANEIO
	// as its parent entity and IdStkRomaneioItem as its key name. DataContract serializes it under
	// the name StkRomaneioItemCriticas rather than the class name.
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[container Escondido];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkRomaneioItem];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "StkRomaneioItemCriticas")]
	public partial class StkRomaneioItemCriticasParentComposition : Entity
	{
		 
		// Parent key; CreateMetaDataMaps maps it as a foreign key to column ID_STK_ROMANEIO.
		public long IdStkRomaneio { get; set; }
		 
		// Item key; CreateMetaDataMaps maps it as the key column ID_STK_ROMANEIO_ITEM.
		public long IdStkRomaneioItem { get; set; }

		
		// Non-nullable, so an unset quantity carries 0 rather than null; mapped to
		// QTDE_ROMANEIO_ITEM.
		public decimal QtdeRomaneioItem { get; set; }

		
		// Nullable, so a missing value stays distinct from 0; mapped to VALOR_ROMANEIO_ITEM.
		public decimal? ValorRomaneioItem { get; set; }

		// Starts from the base list and reuses its STK_ROMANEIO_ITEM entry if one exists,
		// otherwise creates it. Then it appends four property maps, in each of which Source is the
		// property here and Target is the column name.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaData = base.CreateMetaDataMaps();

			// Where plus FirstOrDefault yields null when the base list has no entry with this set
			// name, which the next check relies on.
			var entityMap = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
			if (entityMap == null)
			{
				// A new entry is added to the list before any property maps are attached, so the
				// maps below always land on an entry that is part of the returned list.
				entityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
				metaData.Add(entityMap);
			}
			// Quantity and value are plain updatable columns, flagged as neither key nor foreign
			// key.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem", Target = "QTDE_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", Source = "ValorRomaneioItem", Target = "VALOR_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			// The only map marked IsKey, so this is the column that identifies an item row.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
			// Unlike the three maps above, this one names STK_ROMANEIO as its set and relation,
			// yet it is still added to the STK_ROMANEIO_ITEM entry as a foreign key column.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
			// The returned list holds every base entry plus the item entry carrying these four
			// maps.
			return metaData;
		}
		// Holds the text last produced for LxFatorStkMovQtde; the getter overwrites it on every
		// read.
		private string _lxFatorStkMovQtdeName;

		// Gives the code-to-text table that the getter searches, with keys being codes in string
		// form. The same LX_FATOR_STK_MOV table also serves LxFatorStkMovValor.
		public Dictionary<string,string> GetLxFatorStkMovQtdeValues()
		{
			return LX_FATOR_STK_MOV.GetValues();
		}

		// Serialized as an XML attribute and as a DataMember; Editable(false) marks the text as
		// display-only.
		[DataMember(IsRequired = false, Name="LxFatorStkMovQtdeName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Fator de Mov. de Qtde", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		public string LxFatorStkMovQtdeName {
			get
			{		
				// When IsNull reports the code as empty, the text is forced to an empty string
				// with no lookup.
				if (this.IsNull(LxFatorStkMovQtde))
				{
					_lxFatorStkMovQtdeName = string.Empty;
				}
				else
				{
					// The code is compared as a string, so a code of 1 becomes the key "1".
					var strLxFatorStkMovQtde = LxFatorStkMovQtde.ToString();
					var values = GetLxFatorStkMovQtdeValues();
					// A code missing from the table yields an empty string instead of a
					// KeyNotFoundException.
					string value = values.ContainsKey(strLxFatorStkMovQtde) ? values[strLxFatorStkMovQtde] : string.Empty;
					// Whether or not this branch runs, the field ends up equal to value, so the
					// getter always returns the freshly looked-up text.
					if(value != _lxFatorStkMovQtdeName)
						_lxFatorStkMovQtdeName = value;
				}
				return _lxFatorStkMovQtdeName;
			}
			set
			{
				// A value assigned here lasts only until the next read, which replaces it with the
				// text looked up from LxFatorStkMovQtde.
				_lxFatorStkMovQtdeName = value;
			}
		}
		// Holds the text last produced for LxFatorStkMovValor; the getter overwrites it on every
		// read.
		private string _lxFatorStkMovValorName;

		// Returns the same LX_FATOR_STK_MOV table used for the quantity factor, so both factors
		// share one set of labels.
		public Dictionary<string,string> GetLxFatorStkMovValorValues()
		{
			return LX_FATOR_STK_MOV.GetValues();
		}

		[DataMember(IsRequired = false, Name="LxFatorStkMovValorName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Fator de Mov. de Valor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		public string LxFatorStkMovValorName {
			get
			{		
				// The same pattern as the quantity factor: an empty code gives an empty string,
				// and otherwise the code's string form is looked up.
				if (this.IsNull(LxFatorStkMovValor))
				{
					_lxFatorStkMovValorName = string.Empty;
				}
				else
				{
					var strLxFatorStkMovValor = LxFatorStkMovValor.ToString();
					var values = GetLxFatorStkMovValorValues();
					string value = values.ContainsKey(strLxFatorStkMovValor) ? values[strLxFatorStkMovValor] : string.Empty;
					if(value != _lxFatorStkMovValorName)
						_lxFatorStkMovValorName = value;
				}
				return _lxFatorStkMovValorName;
			}
			// A value assigned here lasts only until the next read.
			set
			{
				_lxFatorStkMovValorName = value;
			}
		}
		// Holds the text last produced for the nullable LxIndicadorPresenca.
		private string _lxIndicadorPresencaName;

		public Dictionary<string,string> GetLxIndicadorPresencaValues()
		{
			// Labels for LxIndicadorPresenca come from the LX_INDICADOR_PRESENCA table.
			return LX_INDICADOR_PRESENCA.GetValues();
		}

		[DataMember(IsRequired = false, Name="LxIndicadorPresencaName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		public string LxIndicadorPresencaName {
			get
			{		
				// LxIndicadorPresenca is nullable, so a null code takes this branch and returns an
				// empty string.
				if (this.IsNull(LxIndicadorPresenca))
				{
					_lxIndicadorPresencaName = string.Empty;
				}
				else
				{
					var strLxIndicadorPresenca = LxIndicadorPresenca.ToString();
					var values = GetLxIndicadorPresencaValues();
					// A code absent from LX_INDICADOR_PRESENCA also gives an empty string.
					string value = values.ContainsKey(strLxIndicadorPresenca) ? values[strLxIndicadorPresenca] : string.Empty;
					if(value != _lxIndicadorPresencaName)
						_lxIndicadorPresencaName = value;
				}
				return _lxIndicadorPresencaName;
			}
			set
			{
				_lxIndicadorPresencaName = value;
			}
		}
		// Holds the text last produced for the nullable byte LxModalidadeFrete.
		private string _lxModalidadeFreteName;

		public Dictionary<string,string> GetLxModalidadeFreteValues()
		{
			// Labels for the freight code come from LX_MODALIDADE_FRETE.
			return LX_MODALIDADE_FRETE.GetValues();
		}

		[DataMember(IsRequired = false, Name="LxModalidadeFreteName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Modalidade do Frete", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		public string LxModalidadeFreteName {
			get
			{		
				if (this.IsNull(LxModalidadeFrete))
				{
					_lxModalidadeFreteName = string.Empty;
				}
				else
				{
					// A byte code such as 9 becomes the key "9" for the lookup.
					var strLxModalidadeFrete = LxModalidadeFrete.ToString();
					var values = GetLxModalidadeFreteValues();
					string value = values.ContainsKey(strLxModalidadeFrete) ? values[strLxModalidadeFrete] : string.Empty;
					if(value != _lxModalidadeFreteName)
						_lxModalidadeFreteName = value;
				}
				return _lxModalidadeFreteName;
			}
			set
			{
				_lxModalidadeFreteName = value;
			}
		}
		// Holds the text last produced for LxStatusDocumento.
		private string _lxStatusDocumentoName;

		public Dictionary<string,string> GetLxStatusDocumentoValues()
		{
			// The table is LX_STATUS_DOCUMENTO_ROMANEIO, the romaneio-specific document status
			// table, not a table named after the property.
			return LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
		}

		[DataMember(IsRequired = false, Name="LxStatusDocumentoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Situação do Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		public string LxStatusDocumentoName {
			get
			{		
				// LxStatusDocumento is a non-nullable int, so this branch depends on whatever
				// IsNull reports for such a value.
				if (this.IsNull(LxStatusDocumento))
				{
					_lxStatusDocumentoName = string.Empty;
				}
				else
				{
					var strLxStatusDocumento = LxStatusDocumento.ToString();
					var values = GetLxStatusDocumentoValues();
					string value = values.ContainsKey(strLxStatusDocumento) ? values[strLxStatusDocumento] : string.Empty;
					if(value != _lxStatusDocumentoName)
						_lxStatusDocumentoName = value;
				}
				return _lxStatusDocumentoName;
			}
			set
			{
				_lxStatusDocumentoName = value;
			}
		}
		// Holds the text last produced for the nullable LxStatusNfe.
		private string _lxStatusNfeName;

		public Dictionary<string,string> GetLxStatusNfeValues()
		{
			// Labels for the invoice status come from LX_STATUS_NFE.
			return LX_STATUS_NFE.GetValues();
		}

		[DataMember(IsRequired = false, Name="LxStatusNfeName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Situação da Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		public string LxStatusNfeName {
			get
			{		
				if (this.IsNull(LxStatusNfe))
				{
					_lxStatusNfeName = string.Empty;
				}
				else
				{
					// A short code such as 100 becomes the key "100" for the lookup.
					var strLxStatusNfe = LxStatusNfe.ToString();
					var values = GetLxStatusNfeValues();
					string value = values.ContainsKey(strLxStatusNfe) ? values[strLxStatusNfe] : string.Empty;
					if(value != _lxStatusNfeName)
						_lxStatusNfeName = value;
				}
				return _lxStatusNfeName;
			}
			set
			{
				_lxStatusNfeName = value;
			}
		}
		// Holds the text last produced for LxStatusRomaneio.
		private string _lxStatusRomaneioName;

		public Dictionary<string,string> GetLxStatusRomaneioValues()
		{
			// Labels for LxStatusRomaneio come from LX_STATUS_ROMANEIO.
			return LX_STATUS_ROMANEIO.GetValues();
		}

		[DataMember(IsRequired = false, Name="LxStatusRomaneioName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Considera Estoque", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		public string LxStatusRomaneioName {
			get
			{		
				if (this.IsNull(LxStatusRomaneio))
				{
					_lxStatusRomaneioName = string.Empty;
				}
				else
				{
					var strLxStatusRomaneio = LxStatusRomaneio.ToString();
					var values = GetLxStatusRomaneioValues();
					// A status code absent from LX_STATUS_ROMANEIO gives an empty display string.
					string value = values.ContainsKey(strLxStatusRomaneio) ? values[strLxStatusRomaneio] : string.Empty;
					if(value != _lxStatusRomaneioName)
						_lxStatusRomaneioName = value;
				}
				return _lxStatusRomaneioName;
			}
			set
			{
				_lxStatusRomaneioName = value;
			}
		}
		// Holds the text last produced for the nullable byte LxTipoEmissao.
		private string _lxTipoEmissaoName;

		public Dictionary<string,string> GetLxTipoEmissaoValues()
		{
			// Labels for the emission type come from LX_TIPO_EMISSAO.
			return LX_TIPO_EMISSAO.GetValues();
		}

		[DataMember(IsRequired = false, Name="LxTipoEmissaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Tipo de Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
		public string LxTipoEmissaoName {
			get
			{		
				if (this.IsNull(LxTipoEmissao))
				{
					_lxTipoEmissaoName = string.Empty;
				}
				else
				{
					var strLxTipoEmissao = LxTipoEmissao.ToString();
					var values = GetLxTipoEmissaoValues();
					// An unknown emission code yields an empty string, the same result as a null
					// code.
					string value = values.ContainsKey(strLxTipoEmissao) ? values[strLxTipoEmissao] : string.Empty;
					if(value != _lxTipoEmissaoName)
						_lxTipoEmissaoName = value;
				}
				return _lxTipoEmissaoName;
			}
			set
			{
				_lxTipoEmissaoName = value;
			}
		}

		
		// Raw quantity factor code; LxFatorStkMovQtdeName reads it on every access to produce its
		// label.
		public short LxFatorStkMovQtde { get; set; }

		
		// Raw value factor code, translated through the same table as the quantity factor.
		public short LxFatorStkMovValor { get; set; }

		
		// Nullable code; null makes LxIndicadorPresencaName return an empty string.
		public short? LxIndicadorPresenca { get; set; }

		
		// Nullable byte, so freight codes range from 0 to 255; null gives an empty label.
		public byte? LxModalidadeFrete { get; set; }

		
		// Non-nullable int code; unset it holds 0, which is looked up as "0".
		public int LxStatusDocumento { get; set; }

		
		// Nullable invoice status code that feeds LxStatusNfeName.
		public short? LxStatusNfe { get; set; }

		
		// Non-nullable int code that feeds LxStatusRomaneioName; unset it is looked up as "0".
		public int LxStatusRomaneio { get; set; }

		
		// Nullable byte emission code that feeds LxTipoEmissaoName.
		public byte? LxTipoEmissao { get; set; }



	}
}

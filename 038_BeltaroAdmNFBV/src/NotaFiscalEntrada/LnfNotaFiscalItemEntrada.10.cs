/*
 * Describes one item line of a fiscal entry document (LNF_NOTA_FISCAL_ITEM_ENTRADA) as a
 * serializable data contract whose properties carry the item's codes, quantities, weights, values
 * and foreign-key ids. CreateMetaDataMaps takes the metadata collection built by the base Entity,
 * finds or creates the entry for the item entity set, and appends one property map per mapped
 * property, tying each property to its column or to the key column of a related entity set. The
 * static lookup method builds the operation-purpose search for an item by asking
 * LnfNotaFiscalEntrada for its header-level query first, then projecting that query into the
 * item-level lookup type. The class attributes add publication settings: a view that is not
 * updatable, keyed on ID_NOTA_FISCAL_ITEM_ENTRADA, whose parent entity is the document header.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using Beltaro;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;

	// The FunctionalPoint string is a single semicolon-separated list of Name[value] settings. In
	// Entities each pair is table:property, and IdCest is the only pair with an empty table part.
	// EntityRelations lists alias(entity set) pairs separated by '#'. TemporaryKeyName and the
	// PrimaryKeys value on the next attribute both name the same key that CreateMetaDataMaps marks
	// with IsKey, so a change to the key has to be made in all three places.
	[System.Serializable]
	[Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Itens];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemEntrada];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_ENTRADA:IdNotaFiscalItemEntrada|PRD_ITEM_FISCAL:IdItemFiscal|LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|:IdCest];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];EntityRelations[LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]", typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntrada))]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
	[DataContract(Name = @"LnfNotaFiscalItemEntrada", IsReference = false)]
	public class LnfNotaFiscalItemEntrada : Beltaro.Data.Entity
	{
		#region Campos de acesso.
		// Every DataMember in this class sets EmitDefaultValue = false, so a member whose value
		// equals its type default is left out of the serialized form. A null string here is
		// omitted. The value maps to the plain column COD_ITEM_FISCAL of the item table, not to
		// the fiscal item's own table.
		[DataMember(EmitDefaultValue = false)]
		public string CodItemFiscal
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Stored in the item's own DESC_ITEM_FISCAL column, separately from the IdItemFiscal
		// foreign key. The two values are not tied together by anything in this class.
		[DataMember(EmitDefaultValue = false)]
		public string DescItemFiscal
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// CreateMetaDataMaps adds no property map for this member. The only place in this class
		// that produces a value under this name is the lookup projection at the end, which fills
		// the field of the same name on LookUpLcfOperacaoFinalidadeItem.
		[DataMember(EmitDefaultValue = false)]
		public string DescOperacaoFinalidade
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Gtin is the first of the 29 plain-column maps added in CreateMetaDataMaps. Each of those
		// maps uses EdmKey = table.column and Target = column, with IsKey and IsFK set to false.
		[DataMember(EmitDefaultValue = false)]
		public string Gtin
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Nullable short foreign key. Its map uses the entity set LCF_CLASSIFICACAO_FISCAL but the
		// relation name LCF_CLASSIF_FISCAL. These two names differ, so each one has to be edited
		// on its own.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<short> IdClassifFiscal
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// The property name does not match its column. The map ties Source "IdFinalidadeItem" to
		// Target ID_FINALIDADE in the LCF_FINALIDADE set, so renaming this property also means
		// changing that Source string.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<short> IdFinalidadeItem
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Foreign key to PRD_ITEM_FISCAL. It is also listed in the FunctionalPoint Entities as
		// PRD_ITEM_FISCAL:IdItemFiscal.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<int> IdItemFiscal
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Non-nullable foreign key to the header entity set LNF_NOTA_FISCAL_ENTRADA, which the
		// attribute names as EdmParentEntityName. Because the type is long and EmitDefaultValue is
		// false, a value of 0 is omitted from serialized output.
		[DataMember(EmitDefaultValue = false)]
		public long IdNotaFiscalEntrada
		{
			get;
			set;
		}
		#endregion

		// Primary key: the only property map in CreateMetaDataMaps with IsKey = true. Like
		// IdNotaFiscalEntrada, a value of 0 is not emitted when serialized.
		[DataMember(EmitDefaultValue = false)]
		public long IdNotaFiscalItemEntrada
		{
			get; set;
		}

		#region Campos de acesso.
		// Foreign key to LCF_OPERACAO_FINALIDADE. The lookup at the end of the class supplies
		// candidate values for it, together with a description.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<int> IdOperacaoFinalidade
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Typed as a nullable byte, so any id stored here must fit in 0 to 255.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<byte> IdOrigemMercadoria
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Nullable short foreign key to TBC_UNIDADE_MEDIDA.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<short> IdUnidadeMedida
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// A non-nullable bool, so false is the default and is left out of serialized output. A
		// reader that finds the member missing gets false, which means "not sent" and false look
		// the same.
		[DataMember(EmitDefaultValue = false)]
		public bool IndicaTotalNf
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Kept as text and mapped to the plain column NUMERO_PEDIDO, not as a foreign key.
		[DataMember(EmitDefaultValue = false)]
		public string NumeroPedido
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Mapped to the plain column NUMERO_PEDIDO_ITEM. It is held independently of NumeroPedido.
		[DataMember(EmitDefaultValue = false)]
		public string NumeroPedidoItem
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Free-text column OBS_NOTA_FISCAL_ITEM.
		[DataMember(EmitDefaultValue = false)]
		public string ObsNotaFiscalItem
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Nullable decimal, whose default is null rather than 0. For example, PesoBruto = null is
		// omitted when serialized, but PesoBruto = 0 is written out.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> PesoBruto
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Follows the same null-versus-zero rule as PesoBruto.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> PesoLiquido
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Non-nullable decimal, unlike most of the value fields. A quantity of 0 equals the
		// default and is therefore omitted when serialized.
		[DataMember(EmitDefaultValue = false)]
		public decimal QtdeItem
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Item-level addition, kept apart from ValorAcrescimoNf. Both are mapped as separate plain
		// columns.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> ValorAcrescimoItem
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Item-level discount, mapped separately from ValorDescontoNf. Nothing in this class adds
		// the two together.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> ValorDescontoItem
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Nullable, so a null expense is not serialized, while 0 is serialized.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> ValorDespesa
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Plain column VALOR_FRETE, following the nullable-decimal serialization rule.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> ValorFrete
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Plain column VALOR_IMPOSTO_AGREGADO. No code here derives it from other fields.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> ValorImpostoAgregado
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Plain column VALOR_IMPOSTO_APURACAO. It is stored as given and not computed in this
		// class.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> ValorImpostoApuracao
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Nullable, whereas ValorItemOriginal is not. A null here and a missing ValorItemOriginal
		// (which means 0) therefore behave differently when serialized.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> ValorItem
		{
			get;
			set;
		}
		#endregion

		#region Campos de acesso.
		// Plain column VALOR_SEGURO.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> ValorSeguro
		{
			get;
			set;
		}
		#endregion

		// Stored as text in CFOP_SAIDA_RECEBIMENTO, independently of the IdCfop foreign key.
		[DataMember(EmitDefaultValue = false)]
		public string CfopSaidaRecebimento
		{
			get; set;
		}

		// Foreign key to LCF_CODIGO_FISCAL_OPERACAO.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<short> IdCfop
		{
			get; set;
		}

		// Non-nullable bool, so a value of false is omitted when serialized.
		[DataMember(EmitDefaultValue = false)]
		public bool IndicaConsumoFinal
		{
			get; set;
		}

		// Non-nullable decimal mapped to VALOR_ITEM_ORIGINAL. Nothing in this class keeps it in
		// step with ValorItem.
		[DataMember(EmitDefaultValue = false)]
		public decimal ValorItemOriginal
		{
			get; set;
		}

		// Nullable int mapped as a plain column, not as a key.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<int> ItemSequencia
		{
			get; set;
		}

		// Despite the Id-style name, its map has IsFK = false: it is a plain int column and is not
		// linked to PRD_ITEM_FISCAL the way IdItemFiscal is.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<int> ExIdItemFiscal
		{
			get; set;
		}

		// Foreign key to LCF_COD_ESPECIFICADOR_ST. In the FunctionalPoint Entities it appears with
		// an empty table part.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<int> IdCest
		{
			get; set;
		}

		// Plain text column REF_FORNECECEDOR is not the name; it maps to REF_FORNECEDOR as an
		// ordinary column.
		[DataMember(EmitDefaultValue = false)]
		public string RefFornecedor
		{
			get; set;
		}

		// Plain text column DESC_REF_FORNECEDOR. It is stored apart from RefFornecedor.
		[DataMember(EmitDefaultValue = false)]
		public string DescRefFornecedor
		{
			get; set;
		}

		/// <summary>Número de série</summary>
		[DataMember(EmitDefaultValue = false)]
		public string NumeroSerie
		{
			get; set;
		}

		// The document-level counterpart to ValorAcrescimoItem, held on each item row in its own
		// column VALOR_ACRESCIMO_NF.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> ValorAcrescimoNf
		{
			get; set;
		}

		// The document-level counterpart to ValorDescontoItem, stored per item in
		// VALOR_DESCONTO_NF.
		[DataMember(EmitDefaultValue = false)]
		public System.Nullable<decimal> ValorDescontoNf
		{
			get; set;
		}

		/// <summary>Código beneficio fiscal na UF</summary>
		[DataMember(EmitDefaultValue = false)]
		public string CodigoBeneficioFiscalUf
		{
			get; set;
		}

		// Navigation to the header object. It has no property map in CreateMetaDataMaps, so the
		// stored link to the header is IdNotaFiscalEntrada.
		[DataMember(EmitDefaultValue = false)]
		public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
		{
			get;
			set;
		}

		// Produces the persistence metadata for this view. It starts from the base collection,
		// then reuses or adds the item entity-set entry, and appends 39 property maps: 29 plain
		// columns, 1 key and 9 foreign keys.
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			Beltaro.Data.EdmEntityMetaData lnfNotaFiscalItemEntradaMetaData;

			// Everything the base class registered stays in the returned list. This method only
			// adds to it.
			var returnCollection = base.CreateMetaDataMaps();

			// The entry is matched on the exact qualified entity-set name. FirstOrDefault returns
			// null when the base has no such entry, and that is the case handled next.
			lnfNotaFiscalItemEntradaMetaData = returnCollection.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA").FirstOrDefault();
			if (lnfNotaFiscalItemEntradaMetaData == null)
			{
				// A new entry is created with CheckExistence = false and typed to the
				// LNF_NOTA_FISCAL_ITEM_ENTRADA model class. It is added to the collection before
				// the property maps are appended, so the maps land on the same object either way.
				lnfNotaFiscalItemEntradaMetaData = new Beltaro.Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_ENTRADA),
					QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA"
				};
				returnCollection.Add(lnfNotaFiscalItemEntradaMetaData);
			}


			// Property maps are appended with Add, and no existing EdmKey is looked up first. Each
			// map pairs Source (the property name on this class) with Target (the column name).
			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN",
				Source = "Gtin",
				Target = "GTIN",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM",
				Source = "QtdeItem",
				Target = "QTDE_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO",
				Source = "PesoBruto",
				Target = "PESO_BRUTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM",
				Source = "ValorItem",
				Target = "VALOR_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE",
				Source = "ValorFrete",
				Target = "VALOR_FRETE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO",
				Source = "PesoLiquido",
				Target = "PESO_LIQUIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO",
				Source = "ValorSeguro",
				Target = "VALOR_SEGURO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_SERIE",
				Source = "NumeroSerie",
				Target = "NUMERO_SERIE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO",
				Source = "NumeroPedido",
				Target = "NUMERO_PEDIDO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA",
				Source = "ValorDespesa",
				Target = "VALOR_DESPESA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			// ItemSequencia is mapped as an ordinary column with IsKey = false. Its value does not
			// take part in identifying the row.
			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ITEM_SEQUENCIA",
				Source = "ItemSequencia",
				Target = "ITEM_SEQUENCIA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR",
				Source = "RefFornecedor",
				Target = "REF_FORNECEDOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL",
				Source = "CodItemFiscal",
				Target = "COD_ITEM_FISCAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF",
				Source = "IndicaTotalNf",
				Target = "INDICA_TOTAL_NF",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL",
				Source = "DescItemFiscal",
				Target = "DESC_ITEM_FISCAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL",
				Source = "ExIdItemFiscal",
				Target = "EX_ID_ITEM_FISCAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF",
				Source = "ValorDescontoNf",
				Target = "VALOR_DESCONTO_NF",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM",
				Source = "NumeroPedidoItem",
				Target = "NUMERO_PEDIDO_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF",
				Source = "ValorAcrescimoNf",
				Target = "VALOR_ACRESCIMO_NF",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM",
				Source = "ValorDescontoItem",
				Target = "VALOR_DESCONTO_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL",
				Source = "ValorItemOriginal",
				Target = "VALOR_ITEM_ORIGINAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_REF_FORNECEDOR",
				Source = "DescRefFornecedor",
				Target = "DESC_REF_FORNECEDOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM",
				Source = "ObsNotaFiscalItem",
				Target = "OBS_NOTA_FISCAL_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM",
				Source = "ValorAcrescimoItem",
				Target = "VALOR_ACRESCIMO_ITEM",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_CONSUMO_FINAL",
				Source = "IndicaConsumoFinal",
				Target = "INDICA_CONSUMO_FINAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO",
				Source = "ValorImpostoAgregado",
				Target = "VALOR_IMPOSTO_AGREGADO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO",
				Source = "ValorImpostoApuracao",
				Target = "VALOR_IMPOSTO_APURACAO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO",
				Source = "CfopSaidaRecebimento",
				Target = "CFOP_SAIDA_RECEBIMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.CODIGO_BENEFICIO_FISCAL_UF",
				Source = "CodigoBeneficioFiscalUf",
				Target = "CODIGO_BENEFICIO_FISCAL_UF",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			// The only map with IsKey = true. Its Target ID_NOTA_FISCAL_ITEM_ENTRADA matches the
			// PrimaryKeys value in the publication attribute.
			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA",
				Source = "IdNotaFiscalItemEntrada",
				Target = "ID_NOTA_FISCAL_ITEM_ENTRADA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA"
			});

			// This and the following eight maps are foreign keys. Their EdmKey has three parts
			// (item table, related set, column), and QualifiedEntitySetName points to the related
			// set instead of the item table.
			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_FINALIDADE.ID_FINALIDADE",
				Source = "IdFinalidadeItem",
				Target = "ID_FINALIDADE",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.LCF_FINALIDADE",
				RelationPropertyName = "LCF_FINALIDADE"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL",
				Source = "IdItemFiscal",
				Target = "ID_ITEM_FISCAL",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.PRD_ITEM_FISCAL",
				RelationPropertyName = "PRD_ITEM_FISCAL"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.ID_CEST",
				Source = "IdCest",
				Target = "ID_CEST",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.LCF_COD_ESPECIFICADOR_ST",
				RelationPropertyName = "LCF_COD_ESPECIFICADOR_ST"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP",
				Source = "IdCfop",
				Target = "ID_CFOP",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CODIGO_FISCAL_OPERACAO",
				RelationPropertyName = "LCF_CODIGO_FISCAL_OPERACAO"
			});

			// The entity set (LCF_CLASSIFICACAO_FISCAL) and the relation name (LCF_CLASSIF_FISCAL)
			// are spelled differently here.
			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL",
				Source = "IdClassifFiscal",
				Target = "ID_CLASSIF_FISCAL",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.LCF_CLASSIFICACAO_FISCAL",
				RelationPropertyName = "LCF_CLASSIF_FISCAL"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA",
				Source = "IdUnidadeMedida",
				Target = "ID_UNIDADE_MEDIDA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.TBC_UNIDADE_MEDIDA",
				RelationPropertyName = "TBC_UNIDADE_MEDIDA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA",
				Source = "IdOrigemMercadoria",
				Target = "ID_ORIGEM_MERCADORIA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.LCF_ORIGEM_MERCADORIA",
				RelationPropertyName = "LCF_ORIGEM_MERCADORIA"
			});

			// This map ties the item to its header through IdNotaFiscalEntrada. It is the relation
			// named by EdmParentEntityName.
			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA",
				Source = "IdNotaFiscalEntrada",
				Target = "ID_NOTA_FISCAL_ENTRADA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA",
				RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA"
			});

			lnfNotaFiscalItemEntradaMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",
				Source = "IdOperacaoFinalidade",
				Target = "ID_OPERACAO_FINALIDADE",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE",
				RelationPropertyName = "LCF_OPERACAO_FINALIDADE"
			});

			// Returns the base list with the item entry found or added and its maps appended.
			return returnCollection;
		}

		// Only forwards to the base, so property-change handling is entirely the base class's.
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);
		}

		// Fills searchDefinition only when the header lookup produces a query. If
		// LnfNotaFiscalEntrada.OnLookingUpLookUpLcfOperacaoFinalidade leaves its query null, the
		// caller's searchDefinition stays as it was passed in.
		public static void OnLookingUpLookUpLcfOperacaoFinalidadeItem(ref System.Linq.IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLcfOperacaoFinalidadeItem> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
		{
			// Starts as null because default for an interface type is null. The ref call below is
			// what can replace it.
			var buscaQuery = default(System.Linq.IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLcfOperacaoFinalidade>);

			// The header-level lookup must run first, because the item query is derived from
			// whatever query that call builds.
			Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada.OnLookingUpLookUpLcfOperacaoFinalidade(ref buscaQuery, propertyName, entitySearch);
			if (buscaQuery != null) {
				// Select on an IQueryable only composes the query. Each header lookup row becomes
				// an item lookup row carrying just the id and description, and nothing executes
				// until searchDefinition is enumerated.
				searchDefinition = buscaQuery.Select(r => new Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLcfOperacaoFinalidadeItem
				{
					IdOperacaoFinalidade = r.IdOperacaoFinalidade,
					DescOperacaoFinalidade = r.DescOperacaoFinalidade
				});
			}
		}
	}
}

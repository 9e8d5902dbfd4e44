/*
 * Describes one stock romaneio together with the fiscal-note data tied to it as a single flat
 * entity, and tells the data layer how each of its properties maps to a database column.
 * CreateMetaDataMaps starts from the list the base class builds. It finds or creates one entry for
 * the STK_ROMANEIO entity set and one for STK_ROMANEIO_NF, then appends property maps to each.
 * Foreign-key maps link the view to store, branch, economic group, price table, document type,
 * operation purpose, person and payment-condition sets. The class attributes repeat some of this
 * wiring (primary key, entity relations, per-entity key fields), so attributes and maps must stay
 * in agreement. A computed property turns the coded presence indicator into a display label
 * through a domain dictionary.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.Estoque.BV.Domains;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Romaneio de Entrada/Saída
    /// </summary>
    [Serializable]
    [DataContract(Name = "StkRomaneio", IsReference = false)]
    [FunctionalPoint("ClassDescription[" +
            " " +
            "];" +
        "DisplayName[Identificação do Documento];" +
        "SizeGridConfigurations[" +
            "" +
            "];" +
        "ReplicationKey[" +
            "" +
            "];" +
        "CompositionHierarchy[" +
            "StkRomaneio," +
            "StkRomaneio.StkRomaneioItem," +
            "StkRomaneioItem.StkRomaneioItemRelacao," +
            "StkRomaneio.StkRomaneioNotasRelacionadas," +
            "StkRomaneio.StkRomaneioItemCriticas," +
            "StkRomaneio.StkRomaneioNotasRetornoDevolucao" +
            "];" +
        "IsOlap[false];" +
        "OlapCatalogName[" +
            "" +
            "];" +
        "CubeName[" +
            "" +
            "];" +
        "IsAggregationView[false];" +
        "ForceAggregationPaging[false];" +
        "HasLocalResultEntityAdapters[false];" +
        "TemporaryKeyName[IdStkRomaneio];" +
        "ReadOnly[false];" +
        "Entities[" +
            "STK_ROMANEIO:IdStkRomaneio|" +
            "TBC_FILIAL:IdFilialPfj|" +
            "TBC_GRUPO_ECONOMICO:IdGpecon|" +
            "LJV_LOJA:IdLoja|" +
            "LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade|" +
            "PRD_TABELA_PRECO:IdTabPreco" +
            "];" +
        "SubQueryInfo[" +
            "" +
            "];" +
        "EdmEntityName[STK_ROMANEIO];" +
        "EntityRelations[" +
            "STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)" +
            "];" +
        "EdmParentEntityName[" +
            "" +
            "];" +
        "IsIQueryable[true]")]
    [BeltaroPublicationView(
        PrimaryKeys = "STK_ROMANEIO.ID_STK_ROMANEIO",
        IsUpdatable = false,
        EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
#pragma warning disable CS0067
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio")]
    public class StkRomaneio : Beltaro.Data.Entity
    {
        /// <summary>
        /// Data da emissão NF
        /// </summary>
        public Nullable<System.DateTime> DataEmissaoNF { get; set; }
        /// <summary>
        /// Data do cadastro do romaneio
        /// </summary>
        public DateTime DataRomaneio { get; set; }
        /// <summary>
        /// Data do movimento de estoque e fiscal
        /// </summary>
        public DateTime DataStkMov { get; set; }
        /// <summary>
        /// Descrição da Espécie de volumes
        /// </summary>
        public String EspecieVolumes { get; set; }
        // The three Ex-prefixed identifiers are plain nullable columns, not navigable relations:
        // CreateMetaDataMaps maps each with IsFK false into the STK_ROMANEIO_NF entry, under the
        // STK_ROMANEIO_NF_LISTA path.
        public Nullable<int> ExIdMvdDocumentoSerieFilial { get; set; }
        public Nullable<long> ExIdNotaFiscalEntrada { get; set; }
        public Nullable<long> ExIdNotaFiscalSaida { get; set; }
        // Nullable payment-condition reference. Its map goes into the STK_ROMANEIO_NF entry with a
        // three-level EdmKey (romaneio, note list, LNF_CONDICAO_PAGAMENTO), so the condition is
        // reached through the note row rather than from the romaneio itself.
        public Nullable<int> IdCondicaoPagamento { get; set; }
        // Non-nullable Int16, so an unset instance carries 0 here. It is mapped as a foreign key
        // to MVD_DOCUMENTO_TIPO on the STK_ROMANEIO entry.
        public Int16 IdDocumentoTipo { get; set; }
        // IdFilialPfj, IdGpecon and IdOperacaoFinalidade are each named in the Entities list of
        // the class attribute (for example TBC_FILIAL:IdFilialPfj) and also as Source in a
        // foreign-key map, so renaming one requires updating both places.
        public Int32 IdFilialPfj { get; set; }
        public Int32 IdGpecon { get; set; }
        // Nullable store reference, so a romaneio may carry no store. It appears in the Entities
        // list as LJV_LOJA:IdLoja and in the LJV_LOJA foreign-key map.
        public Nullable<int> IdLoja { get; set; }
        public Int32 IdOperacaoFinalidade { get; set; }
        // Person reference kept under the STK_ROMANEIO_NF entry with EdmKey
        // STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ, so the party is resolved through the
        // note row, not directly from the romaneio.
        public Nullable<int> IdPfj { get; set; }
        // Primary key of the view. It is named by TemporaryKeyName, by the STK_ROMANEIO entry in
        // the Entities list, and by the only IsKey map on the STK_ROMANEIO entry.
        public Int64 IdStkRomaneio { get; set; }
        // Mapped twice. On the STK_ROMANEIO entry it is a foreign key with TargetKeyName
        // ID_STK_ROMANEIO. On the STK_ROMANEIO_NF entry it is the key. Both maps target column
        // ID_STK_ROMANEIO, so the note row is keyed by the same column name as the romaneio.
        public Nullable<long> IdStkRomaneioNF { get; set; }
        // Points at another romaneio. It is mapped to ID_STK_ROMANEIO through the self-relation
        // alias STK_ROMANEIO1; a null value means the map has no origin row to follow.
        public Nullable<long> IdStkRomaneioOrigem { get; set; }
        // Nullable price-table reference, listed in Entities as PRD_TABELA_PRECO:IdTabPreco and
        // mapped as a foreign key through the PRD_TABELA_PRECO alias.
        public Nullable<int> IdTabPreco { get; set; }
        // The property name and its column differ (the column is INDICA_CONSUMO_FINAL). The
        // binding is made only by the Source string in CreateMetaDataMaps, so a rename here must
        // be repeated in that map.
        public Nullable<bool> IndicaConsumoFinalNF { get; set; }
        // Feeds LxIndicadorPresencaName. The getter turns this short into its string form and
        // looks that text up as a dictionary key, so a value of 1 is looked up as "1".
        public Nullable<short> LxIndicadorPresenca { get; set; }
        public Nullable<byte> LxModalidadeFrete { get; set; }
        // Nullable note-level status, read from the STK_ROMANEIO_NF entry. Compare
        // LxStatusRomaneio, which is a non-nullable column of the romaneio entry.
        public Nullable<Int16> LxStatusNfe { get; set; }
        // Non-nullable, so it reads 0 when never assigned. It is mapped to LX_STATUS_ROMANEIO on
        // the STK_ROMANEIO entry.
        public Int32 LxStatusRomaneio { get; set; }
        public Nullable<byte> LxTipoEmissao { get; set; }
        /// <summary>
        /// Descrição da Marca dos volumes
        /// </summary>
        public String MarcaVolumes { get; set; }
        /// <summary>
        /// Descrição da natureza da operação
        /// </summary>
        public String NaturezaOperacao { get; set; }
        /// <summary>
        /// Modelo padrão da NFe -99999999999999999999-99999999999999999999-99999999999999999999
        /// </summary>
        public String NfDanfeChave { get; set; }
        /// <summary>
        /// Número da nota fiscal
        /// </summary>
        public Nullable<long> NfNumero { get; set; }
        /// <summary>
        /// Serie da nota fiscal
        /// </summary>
        public String NfSerie { get; set; }
        /// <summary>
        /// Aviso de recebimento
        /// </summary>
        public String NrAvisoRecebto { get; set; }
        /// <summary>
        /// Número do Romaneio
        /// </summary>
        public Int32 NumeroRomaneio { get; set; }
        /// <summary>
        /// Numeração dos volumes
        /// </summary>
        public String NumeroVolumes { get; set; }
        /// <summary>
        /// Observações da Nota Fiscal
        /// </summary>
        public String ObsNotaFiscal { get; set; }
        /// <summary>
        /// Placa do veículo
        /// </summary>
        public String PlacaVeiculo { get; set; }
        // Nullable count taken from the note row (QTDE_VOLUMES), so null and 0 stay distinct
        // values.
        public Nullable<int> QtdeVolumes { get; set; }
        /// <summary>
        /// Sigla da UF do veículo
        /// </summary>
        public String UfPlacaVeiculo { get; set; }
        /// <summary>
        /// No ato da entrada, recebe o valor despesas acessorias
        /// </summary>
        public Nullable<decimal> ValorAcrescimoNf { get; set; }
        /// <summary>
        /// Valor de desconto da nota fiscal
        /// </summary>
        public Nullable<decimal> ValorDescontoNf { get; set; }
        /// <summary>
        /// Valor da despesas acessórias
        /// </summary>
        public Nullable<decimal> ValorDespesa { get; set; }
        /// <summary>
        /// Valor do frete
        /// </summary>
        public Nullable<decimal> ValorFrete { get; set; }
        /// <summary>
        /// Valor de seguro de carga
        /// </summary>
        public Nullable<decimal> ValorSeguro { get; set; }
        // Non-nullable int mapped to LX_STATUS_DOCUMENTO on the STK_ROMANEIO entry, so an unset
        // instance carries 0. It is declared after the documented fields, but its map sits with
        // the other romaneio-level status map.
        public int LxStatusDocumento { get; set; }

        #region General Methods

        /// <summary>
        /// Cria os mapeamentos de metadados para os campos e relacionamentos da View.
        /// </summary>
        /// <returns>lista de metadados das entidades</returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list, so any entries the base already produced are
            // kept. If the base list already holds the STK_ROMANEIO entry, the maps below are
            // appended to that existing entry rather than to a new one.
            var metadata = base.CreateMetaDataMaps();
            // Entries are matched only by the qualified set name string. That string must be
            // identical here, in the new entry and in every map's QualifiedEntitySetName, or a
            // second entry for the same set would be created.
            var meta = metadata.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO");
            if (meta == null)
            {
                // Builds the entry only when the base list had none. CheckExistence is false, and
                // EdmEntityType ties the entry to the STK_ROMANEIO model type from the BM
                // namespace.
                meta = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO"
                };
                // The entry is added to the list before any map is attached. Because meta still
                // refers to that same object, every later PropertiesMap.Add lands in the list that
                // is returned.
                metadata.Add(meta);
            }

            // Each map pairs Source, a property name of this class, with Target, a column. EdmKey
            // is the dotted path from STK_ROMANEIO to that column. For example DataStkMov reads
            // STK_ROMANEIO.DATA_STK_MOV, owned by set STK_ROMANEIO.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.DATA_STK_MOV",
                    Source = "DataStkMov",
                    Target = "DATA_STK_MOV",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                    RelationPropertyName = "STK_ROMANEIO"
                });

            // Plain romaneio-level date column. Like the other non-key scalar maps it leaves
            // TargetKeyName unset, while the key and foreign-key maps set it explicitly.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.DATA_ROMANEIO",
                    Source = "DataRomaneio",
                    Target = "DATA_ROMANEIO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                    RelationPropertyName = "STK_ROMANEIO"
                });

            // The only map flagged IsKey on the manifest entry. It matches the PrimaryKeys value
            // declared in BeltaroPublicationView, so the two have to change together.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO",
                    Source = "IdStkRomaneio",
                    Target = "ID_STK_ROMANEIO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                    RelationPropertyName = "STK_ROMANEIO"
                });

            // The romaneio number is an ordinary updatable column, separate from the IdStkRomaneio
            // key, so nothing here requires it to be unique.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO",
                    Source = "NumeroRomaneio",
                    Target = "NUMERO_ROMANEIO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                    RelationPropertyName = "STK_ROMANEIO"
                });

            // Foreign-key maps differ from scalar maps in three ways: IsFK is true,
            // QualifiedEntitySetName and RelationPropertyName name the related set, and EdmKey
            // inserts the relation alias (STK_ROMANEIO.LJV_LOJA.ID_LOJA). The alias matches the
            // LJV_LOJA(LJV_LOJA) entry in EntityRelations.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.LJV_LOJA.ID_LOJA",
                    Source = "IdLoja",
                    Target = "ID_LOJA",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
                    RelationPropertyName = "LJV_LOJA"
                });

            // Romaneio status comes straight from the STK_ROMANEIO row, with no join.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO",
                    Source = "LxStatusRomaneio",
                    Target = "LX_STATUS_ROMANEIO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                    RelationPropertyName = "STK_ROMANEIO"
                });

            // Document status is mapped the same way as the romaneio status, from its own column
            // on STK_ROMANEIO.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.LX_STATUS_DOCUMENTO",
                    Source = "LxStatusDocumento",
                    Target = "LX_STATUS_DOCUMENTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                    RelationPropertyName = "STK_ROMANEIO"
                });

            // EntityRelations lists several aliases over TBC_FILIAL (TBC_FILIAL, MATRIZ_CONTABIL,
            // TBC_FILIAL1, TBC_FILIAL_LISTA). This map uses the plain TBC_FILIAL alias, and
            // RelationPropertyName selects that one.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ",
                    Source = "IdFilialPfj",
                    Target = "ID_FILIAL_PFJ",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_FILIAL",
                    RelationPropertyName = "TBC_FILIAL"
                });

            // Economic-group link through the TBC_GRUPO_ECONOMICO alias. GPECON_SUPERIOR, the
            // other alias over the same set, is not used by any map here.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON",
                    Source = "IdGpecon",
                    Target = "ID_GPECON",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
                    RelationPropertyName = "TBC_GRUPO_ECONOMICO"
                });

            // Self-relation. The set is STK_ROMANEIO again, so RelationPropertyName STK_ROMANEIO1
            // is what tells the origin row apart from the current one. The target column equals
            // the primary key column.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO",
                    Source = "IdStkRomaneioOrigem",
                    Target = "ID_STK_ROMANEIO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                    RelationPropertyName = "STK_ROMANEIO1"
                });

            // PRD_TABELA_PRECO is also reachable through the TAB_PRECO_CUSTO and TAB_PRECO_BASE
            // aliases. This map binds IdTabPreco only to the PRD_TABELA_PRECO alias.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO",
                    Source = "IdTabPreco",
                    Target = "ID_TAB_PRECO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.PRD_TABELA_PRECO",
                    RelationPropertyName = "PRD_TABELA_PRECO"
                });

            // Links the Int16 IdDocumentoTipo to the MVD_DOCUMENTO_TIPO set through the alias of
            // the same name.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO",
                    Source = "IdDocumentoTipo",
                    Target = "ID_DOCUMENTO_TIPO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.MVD_DOCUMENTO_TIPO",
                    RelationPropertyName = "MVD_DOCUMENTO_TIPO"
                });

            // The only foreign-key map on this entry with a non-empty TargetKeyName. It joins the
            // romaneio to its note rows on ID_STK_ROMANEIO through alias STK_ROMANEIO_NF_LISTA,
            // which every map in the next entry also uses.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO",
                    Source = "IdStkRomaneioNF",
                    Target = "ID_STK_ROMANEIO",
                    TargetKeyName = "ID_STK_ROMANEIO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Last map added to the STK_ROMANEIO entry. Any further romaneio-level map has to be
            // added before meta is reassigned just below.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE",
                    Source = "IdOperacaoFinalidade",
                    Target = "ID_OPERACAO_FINALIDADE",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.LCF_OPERACAO_FINALIDADE",
                    RelationPropertyName = "LCF_OPERACAO_FINALIDADE"
                });

            // Reuses meta for the note set, with the same find-or-create rule. From here on, every
            // Add goes to the STK_ROMANEIO_NF entry.
            meta = metadata.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_NF");
            if (meta == null)
            {
                // Created only when the base list lacks the note set, typed to the STK_ROMANEIO_NF
                // model, with CheckExistence false like the first entry.
                meta = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_NF),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF"
                };
                // Added before the maps for the same reason as the first entry: later Adds mutate
                // the object already held by the list.
                metadata.Add(meta);
            }

            // Note-level maps use EdmKey STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.column and
            // RelationPropertyName STK_ROMANEIO_NF_LISTA, so their values are read through the
            // join defined by the foreign-key map on IdStkRomaneioNF.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE",
                    Source = "NfSerie",
                    Target = "NF_SERIE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Note number is nullable on the class (long?), so a romaneio whose note row has no
            // number yields null here.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO",
                    Source = "NfNumero",
                    Target = "NF_NUMERO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE",
                    Source = "ValorFrete",
                    Target = "VALOR_FRETE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Another case where names differ: property DataEmissaoNF reads column DATA_EMISSAO.
            // Only the Source and Target strings connect them.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO",
                    Source = "DataEmissaoNF",
                    Target = "DATA_EMISSAO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES",
                    Source = "QtdeVolumes",
                    Target = "QTDE_VOLUMES",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO",
                    Source = "ValorSeguro",
                    Target = "VALOR_SEGURO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Nullable short note status, kept on the note entry rather than the romaneio entry.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE",
                    Source = "LxStatusNfe",
                    Target = "LX_STATUS_NFE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES",
                    Source = "MarcaVolumes",
                    Target = "MARCA_VOLUMES",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO",
                    Source = "PlacaVeiculo",
                    Target = "PLACA_VEICULO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA",
                    Source = "ValorDespesa",
                    Target = "VALOR_DESPESA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Nested foreign key. The path goes romaneio, then note list, then TBC_PFJ, and the
            // map's set is TBC_PFJ, while the map itself belongs to the note entry.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ",
                    Source = "IdPfj",
                    Target = "ID_PFJ",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.TBC_PFJ",
                    RelationPropertyName = "TBC_PFJ"
                });

            // The access-key text is mapped as a plain string column. No format or length check is
            // done at this level.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE",
                    Source = "NfDanfeChave",
                    Target = "NF_DANFE_CHAVE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES",
                    Source = "NumeroVolumes",
                    Target = "NUMERO_VOLUMES",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES",
                    Source = "EspecieVolumes",
                    Target = "ESPECIE_VOLUMES",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Key of the note entry. IdStkRomaneioNF acts as a foreign key on the romaneio entry
            // and as the key here; both uses target ID_STK_ROMANEIO.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO",
                    Source = "IdStkRomaneioNF",
                    Target = "ID_STK_ROMANEIO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Nullable byte code for emission type, read from the note row.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO",
                    Source = "LxTipoEmissao",
                    Target = "LX_TIPO_EMISSAO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL",
                    Source = "ObsNotaFiscal",
                    Target = "OBS_NOTA_FISCAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO",
                    Source = "NrAvisoRecebto",
                    Target = "NR_AVISO_RECEBTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO",
                    Source = "UfPlacaVeiculo",
                    Target = "UF_PLACA_VEICULO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO",
                    Source = "NaturezaOperacao",
                    Target = "NATUREZA_OPERACAO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Discount and surcharge values are nullable decimals, so an absent amount stays null
            // rather than 0.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF",
                    Source = "ValorDescontoNf",
                    Target = "VALOR_DESCONTO_NF",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF",
                    Source = "ValorAcrescimoNf",
                    Target = "VALOR_ACRESCIMO_NF",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Nullable byte. GetLxModalidadeFreteValues returns the domain dictionary for this
            // code.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE",
                    Source = "LxModalidadeFrete",
                    Target = "LX_MODALIDADE_FRETE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Column INDICA_CONSUMO_FINAL feeds the property with the NF suffix, so the names do
            // not line up.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL",
                    Source = "IndicaConsumoFinalNF",
                    Target = "INDICA_CONSUMO_FINAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Source column of the short code that LxIndicadorPresencaName translates into a
            // label.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA",
                    Source = "LxIndicadorPresenca",
                    Target = "LX_INDICADOR_PRESENCA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA",
                    Source = "ExIdNotaFiscalSaida",
                    Target = "EX_ID_NOTA_FISCAL_SAIDA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA",
                    Source = "ExIdNotaFiscalEntrada",
                    Target = "EX_ID_NOTA_FISCAL_ENTRADA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL",
                    Source = "ExIdMvdDocumentoSerieFilial",
                    Target = "EX_ID_MVD_DOCUMENTO_SERIE_FILIAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF",
                    RelationPropertyName = "STK_ROMANEIO_NF_LISTA"
                });

            // Last map and the second nested foreign key, through the note list to
            // LNF_CONDICAO_PAGAMENTO.
            meta.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO",
                    Source = "IdCondicaoPagamento",
                    Target = "ID_CONDICAO_PAGAMENTO",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.LNF_CONDICAO_PAGAMENTO",
                    RelationPropertyName = "LNF_CONDICAO_PAGAMENTO"
                });
            // Returns the base list itself, now extended with the two entries and their maps.
            return metadata;
        }

        #endregion

        #region Atributes for Labels - lx
        /// <summary>
        /// Retorna a lista de opções para domínio LxIndicadorPresencaName
        /// </summary>
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
            // Builds the code-to-label dictionary from LX_INDICADOR_PRESENCA. Its keys are
            // compared with the string form of LxIndicadorPresenca, so they must be written the
            // way short.ToString produces them.
            return LX_INDICADOR_PRESENCA.GetValues();
        }

        // Holds the last label computed by the getter or assigned by the setter.
        private string _lxIndicadorPresencaName;
        // Serialized under the name LxIndicadorPresencaName, with EmitDefaultValue true and also
        // as an XML attribute. EditableAttribute(false) marks it read-only for display, even
        // though the FunctionalPoint string says IsEditable[true].
        [DataMember(IsRequired = false, Name = "LxIndicadorPresencaName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Indicador de Presença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(false)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
        public string LxIndicadorPresencaName
        {
            // Recomputes on every read from the current LxIndicadorPresenca, so the label follows
            // changes to the code without any refresh call.
            get
            {
                // When LxIndicadorPresenca holds no value, the else branch sets the label to an
                // empty string.
                if (!LxIndicadorPresenca.IsNull())
                {
                    // Turns the short code into dictionary-key text, for example 2 becomes "2".
                    string lookUp = LxIndicadorPresenca.ToString();

                    // Fetches the dictionary anew on each read, with no caching in this class.
                    Dictionary<string, string> valuesDomain = GetLxIndicadorPresencaValues();
                    // A code missing from the dictionary gives an empty label instead of throwing.
                    // For example, "7" with no matching key returns "".
                    string newValueLabel = valuesDomain.ContainsKey(lookUp) ? valuesDomain[lookUp] : string.Empty;

                    // The comparison only skips an identical assignment. Either way the field ends
                    // up equal to newValueLabel.
                    if (newValueLabel != _lxIndicadorPresencaName)
                        _lxIndicadorPresencaName = newValueLabel;
                }
                else
                    _lxIndicadorPresencaName = string.Empty;

                // Both branches overwrite the field before returning, so the result depends only
                // on LxIndicadorPresenca and the dictionary.
                return _lxIndicadorPresencaName;
            }
            // Any value assigned here is replaced on the next read, because the getter always
            // reassigns the field.
            set
            {
                _lxIndicadorPresencaName = value;
            }
        }

        /// <summary>
        /// Retorna a lista de opções para domínio LxModalidadeFreteName
        /// </summary>
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
            // Returns the domain dictionary from LX_MODALIDADE_FRETE. LxModalidadeFrete is a byte,
            // so matching keys would be its ToString form, such as "0".
            return LX_MODALIDADE_FRETE.GetValues();
        }
        #endregion
#pragma warning restore CS0067
    }
}

/*
 * Registers how the read-only view entity RomaneioStkSaldoViewView lines up with the BM entity
 * RomaneioStkSaldoView. CreateMetaDataMaps takes the list built by the base Entity and looks for
 * the entry for the set "BeltaroOperacional.RomaneioStkSaldoView", creating one if it is absent.
 * It then appends one property map per column to that entry and returns the same list. Each map
 * pairs a PascalCase Source name with an upper snake case Target name, and its EdmKey is
 * "RomaneioStkSaldoView." followed by that Target. The class attributes export the type through
 * MEF as object, mark the publication view as not updatable and declare EntityUniqueKey as its
 * primary key.
 */
namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    
    /// <summary>
    /// Esta classe implementa a entidade de view. Faz parte do 'assembly-blue' da implementação BV.
    /// </summary>
    /// <title><FrameworkParameters><IncludeControllerCalls>True</IncludeControllerCalls><ImplementationLanguage>CSharp</ImplementationLanguage></FrameworkParameters></title>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "RomaneioStkSaldoViewView.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[RomaneioStkSaldoViewView];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[RomaneioStkSaldoView];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Name = @"RomaneioStkSaldoViewView", IsReference = false)]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView")]
    public partial class RomaneioStkSaldoViewView : Entity
    {
        /// <summary>
        /// Este método é responsável por criar o relacionamento das propriedades da entidade de regra de negócio com a entidade BM (Banco de Dados).
        /// </summary>
        /// <returns> Retorna a conexão com banco de dados BM (Banco de Dados) da entidade de regra de negócio de maneira automática (código gerado pela aplicação).
        /// </returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base class produces, so any map it already defines stays in
            // the returned list next to the ones added here. Nothing below removes or replaces an
            // existing entry.
            var metaDataMaps = base.CreateMetaDataMaps();
            // Matches on QualifiedEntitySetName by exact, case-sensitive string equality.
            // FirstOrDefault returns the first match if several exist and null if none does. The
            // same set name is repeated in the new entry and in every property map, so renaming
            // the set means changing all of those strings together.
            var metaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.RomaneioStkSaldoView").FirstOrDefault();
            // If the base supplies no entry for this set, one is built here. Otherwise the
            // existing entry is reused, and the maps below are appended to whatever PropertiesMap
            // already holds. No step checks whether an EdmKey is already present, so a key the
            // base had mapped would appear twice.
            if (metaData == null)
            {
                // The new entry ties the set name to the BM type RomaneioStkSaldoView through
                // EdmEntityType and sets CheckExistence to false. It fills only these three
                // properties and leaves every other property of EdmEntityMetaData at its default.
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.Operacional.BM.RomaneioStkSaldoView),
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView"
                };
                // It is safe to add the entry before filling it, because metaData refers to the
                // same object now held in the list. Every PropertiesMap.Add call below therefore
                // lands in the list that is returned.
                metaDataMaps.Add(metaData);
            }
            // Source EstFiscalCep becomes Target CEP: the EstFiscal prefix is dropped and the rest
            // is upper-cased. The EdmKey is the entity name, a dot and that Target, giving
            // "RomaneioStkSaldoView.CEP". IsKey, IsFK and NoUpdatable are all false here, as they
            // are in every map that follows.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CEP",
                    Source = "EstFiscalCep",
                    Target = "CEP",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalEmail maps to EMAIL by the same rule of dropping the prefix. Its Terceiro
            // counterpart, EMAIL_TERCEIRO from TerceiroEmail, is added further down, so a change
            // to one usually needs the matching change to the other.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.EMAIL",
                    Source = "EstFiscalEmail",
                    Target = "EMAIL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalIdUf maps to ID_UF: each PascalCase word after the prefix becomes an
            // upper-case word joined by an underscore, so Id and Uf give ID_UF. Its Terceiro
            // counterpart is ID_UF_TERCEIRO, from TerceiroIdUf.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_UF",
                    Source = "EstFiscalIdUf",
                    Target = "ID_UF",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalBairro maps to BAIRRO. Later, TerceiroBairro maps to BAIRRO_TERCEIRO, which
            // shows the second naming rule used in this list: a Terceiro prefix on the Source
            // becomes a _TERCEIRO suffix on the Target.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.BAIRRO",
                    Source = "EstFiscalBairro",
                    Target = "BAIRRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalNumero maps to NUMERO, and NUMERO_TERCEIRO from TerceiroNumero is its
            // counterpart. Editing the Target here also means editing the EdmKey string, because
            // the key repeats the Target name.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.NUMERO",
                    Source = "EstFiscalNumero",
                    Target = "NUMERO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // IdPfj maps straight to ID_PFJ; it is the first map without an EstFiscal or Terceiro
            // prefix. It is also the first map to set TargetKeyName, which six maps in all do:
            // ID_PFJ, ID_SKU, ID_FINALIDADE, ID_CLASSIF_FISCAL, ID_UNIDADE_MEDIDA and
            // ID_REGIME_TRIBUTARIO. Every other map leaves TargetKeyName unset.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_PFJ",
                    Source = "IdPfj",
                    Target = "ID_PFJ",
                    TargetKeyName = @"",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // IdSku maps to ID_SKU and, like ID_PFJ, sets TargetKeyName. Together with COD_SKU and
            // DESC_SKU it forms a group with no Terceiro counterparts, so these three have no
            // _TERCEIRO map to keep in step.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_SKU",
                    Source = "IdSku",
                    Target = "ID_SKU",
                    TargetKeyName = @"",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // CodSku maps to COD_SKU, with Cod written out unchanged as COD. It sits between
            // ID_SKU and DESC_SKU, and unlike ID_SKU it does not set TargetKeyName.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.COD_SKU",
                    Source = "CodSku",
                    Target = "COD_SKU",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalIdPais maps to ID_PAIS. It goes with DESC_PAIS from EstFiscalDescPais and
            // COD_PAIS_SISCOMEX from EstFiscalCodPaisSiscomex, and each of the three has a
            // _TERCEIRO counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_PAIS",
                    Source = "EstFiscalIdPais",
                    Target = "ID_PAIS",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // DescSku maps to DESC_SKU with no prefix, completing the SKU group of IdSku, CodSku
            // and DescSku. Of the three, only ID_SKU sets TargetKeyName.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DESC_SKU",
                    Source = "DescSku",
                    Target = "DESC_SKU",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalCnpjCpf maps to CNPJ_CPF: Cnpj and Cpf each become one upper-case word.
            // TerceiroCnpjCpf maps to CNPJ_CPF_TERCEIRO further down.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CNPJ_CPF",
                    Source = "EstFiscalCnpjCpf",
                    Target = "CNPJ_CPF",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalDddFixo maps to DDD_FIXO. It belongs to a group with DDI_FIXO and
            // FONE_FIXO, and each of the three has a _TERCEIRO counterpart built by the suffix
            // rule.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DDD_FIXO",
                    Source = "EstFiscalDddFixo",
                    Target = "DDD_FIXO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalDdiFixo maps to DDI_FIXO by the same prefix-dropping rule as DDD_FIXO.
            // DDI_FIXO_TERCEIRO, from TerceiroDdiFixo, is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DDI_FIXO",
                    Source = "EstFiscalDdiFixo",
                    Target = "DDI_FIXO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalSiglaUf maps to SIGLA_UF, which goes with ID_UF. SIGLA_UF_TERCEIRO, from
            // TerceiroSiglaUf, is the matching Terceiro map.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.SIGLA_UF",
                    Source = "EstFiscalSiglaUf",
                    Target = "SIGLA_UF",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalFoneFixo maps to FONE_FIXO, the third fixed-phone column after DDD_FIXO and
            // DDI_FIXO. FONE_FIXO_TERCEIRO is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.FONE_FIXO",
                    Source = "EstFiscalFoneFixo",
                    Target = "FONE_FIXO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // IdGpecon maps to ID_GPECON without any EstFiscal prefix, yet its counterpart comes
            // from TerceiroIdGpecon as ID_GPECON_TERCEIRO. The prefix rule does not hold for every
            // pair, so a Source name cannot be inferred from the Target alone.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_GPECON",
                    Source = "IdGpecon",
                    Target = "ID_GPECON",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalDescPais maps to DESC_PAIS, which goes with ID_PAIS. TerceiroDescPais
            // provides the matching DESC_PAIS_TERCEIRO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DESC_PAIS",
                    Source = "EstFiscalDescPais",
                    Target = "DESC_PAIS",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalCodigoPfj maps to CODIGO_PFJ; Codigo stays a full word here, unlike the Cod
            // in COD_SKU. CODIGO_PFJ_TERCEIRO, from TerceiroCodigoPfj, is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CODIGO_PFJ",
                    Source = "EstFiscalCodigoPfj",
                    Target = "CODIGO_PFJ",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalLogradouro maps to LOGRADOURO. It belongs to the address-style group with
            // NUMERO, COMPLEMENTO, BAIRRO and CEP, and each of them has a Terceiro counterpart
            // built by the suffix rule.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.LOGRADOURO",
                    Source = "EstFiscalLogradouro",
                    Target = "LOGRADOURO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // CodExTipi maps to COD_EX_TIPI: Cod, Ex and Tipi each become an underscore-separated
            // word. It has no prefix and no Terceiro counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.COD_EX_TIPI",
                    Source = "CodExTipi",
                    Target = "COD_EX_TIPI",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // CustoMedio maps to CUSTO_MEDIO without a prefix. If this Target is renamed, the
            // EdmKey "RomaneioStkSaldoView.CUSTO_MEDIO" has to be edited with it, because nothing
            // derives one from the other at runtime.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CUSTO_MEDIO",
                    Source = "CustoMedio",
                    Target = "CUSTO_MEDIO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // DataFiltro maps to DATA_FILTRO. Like every map in this method, it is appended
            // unconditionally, even if an entry with the same EdmKey is already in PropertiesMap.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DATA_FILTRO",
                    Source = "DataFiltro",
                    Target = "DATA_FILTRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalComplemento maps to COMPLEMENTO. TerceiroComplemento provides the
            // counterpart, COMPLEMENTO_TERCEIRO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.COMPLEMENTO",
                    Source = "EstFiscalComplemento",
                    Target = "COMPLEMENTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalNomeFilial maps to NOME_FILIAL. Its Terceiro counterpart breaks the suffix
            // rule: TerceiroNomeFilial maps to NOME_TERCEIRO, not to NOME_FILIAL_TERCEIRO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.NOME_FILIAL",
                    Source = "EstFiscalNomeFilial",
                    Target = "NOME_FILIAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalIdMunicipio maps to ID_MUNICIPIO. It is grouped with DESC_MUNICIPIO and
            // COD_MUNICIPIO_IBGE, and each of them has a _TERCEIRO counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_MUNICIPIO",
                    Source = "EstFiscalIdMunicipio",
                    Target = "ID_MUNICIPIO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // NomeUnidade maps to NOME_UNIDADE. It goes with SimboloUnidade and IdUnidadeMedida
            // further down, and among those three only ID_UNIDADE_MEDIDA sets TargetKeyName.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.NOME_UNIDADE",
                    Source = "NomeUnidade",
                    Target = "NOME_UNIDADE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // This is the first Terceiro map: TerceiroCep maps to CEP_TERCEIRO, moving Terceiro
            // from the start of the Source to the end of the Target. It is the counterpart of CEP.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CEP_TERCEIRO",
                    Source = "TerceiroCep",
                    Target = "CEP_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalCodigoFilial maps to CODIGO_FILIAL. As with NOME_FILIAL, its counterpart
            // drops Filial: TerceiroCodigoFilial maps to CODIGO_TERCEIRO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CODIGO_FILIAL",
                    Source = "EstFiscalCodigoFilial",
                    Target = "CODIGO_FILIAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalIdFilialPfj maps to ID_FILIAL_PFJ. Here the counterpart does keep Filial:
            // TerceiroIdFilialPfj maps to ID_FILIAL_PFJ_TERCEIRO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_FILIAL_PFJ",
                    Source = "EstFiscalIdFilialPfj",
                    Target = "ID_FILIAL_PFJ",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // IdFinalidade maps to ID_FINALIDADE and sets TargetKeyName, like the other five maps
            // that set it. DescFinalidade gives DESC_FINALIDADE but does not set TargetKeyName.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_FINALIDADE",
                    Source = "IdFinalidade",
                    Target = "ID_FINALIDADE",
                    TargetKeyName = @"",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroNomeFilial maps to NOME_TERCEIRO rather than NOME_FILIAL_TERCEIRO. A search
            // for the Target built by the suffix rule will therefore miss this map.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.NOME_TERCEIRO",
                    Source = "TerceiroNomeFilial",
                    Target = "NOME_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalDescMunicipio maps to DESC_MUNICIPIO, paired with ID_MUNICIPIO.
            // DESC_MUNICIPIO_TERCEIRO is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DESC_MUNICIPIO",
                    Source = "EstFiscalDescMunicipio",
                    Target = "DESC_MUNICIPIO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalInscrEstadual maps to INSCR_ESTADUAL, keeping the shortened Inscr as INSCR.
            // INSCR_ESTADUAL_TERCEIRO, from TerceiroInscrEstadual, is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.INSCR_ESTADUAL",
                    Source = "EstFiscalInscrEstadual",
                    Target = "INSCR_ESTADUAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroEmail maps to EMAIL_TERCEIRO by the suffix rule. It is the counterpart of
            // EMAIL.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.EMAIL_TERCEIRO",
                    Source = "TerceiroEmail",
                    Target = "EMAIL_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroIdUf maps to ID_UF_TERCEIRO, the counterpart of ID_UF. Like ID_UF, it does
            // not set TargetKeyName.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_UF_TERCEIRO",
                    Source = "TerceiroIdUf",
                    Target = "ID_UF_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // CodItemFiscal maps to COD_ITEM_FISCAL. DescItemFiscal provides the matching
            // DESC_ITEM_FISCAL, and neither has a prefix or a Terceiro counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.COD_ITEM_FISCAL",
                    Source = "CodItemFiscal",
                    Target = "COD_ITEM_FISCAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // DescFinalidade maps to DESC_FINALIDADE. Unlike IdFinalidade, it leaves TargetKeyName
            // unset.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DESC_FINALIDADE",
                    Source = "DescFinalidade",
                    Target = "DESC_FINALIDADE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalInscrMunicipal maps to INSCR_MUNICIPAL. INSCR_MUNICIPAL_TERCEIRO, from
            // TerceiroInscrMunicipal, is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.INSCR_MUNICIPAL",
                    Source = "EstFiscalInscrMunicipal",
                    Target = "INSCR_MUNICIPAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // SimboloUnidade maps to SIMBOLO_UNIDADE, next to NOME_UNIDADE. It has no prefix and
            // no Terceiro counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.SIMBOLO_UNIDADE",
                    Source = "SimboloUnidade",
                    Target = "SIMBOLO_UNIDADE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroBairro maps to BAIRRO_TERCEIRO, the counterpart of BAIRRO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.BAIRRO_TERCEIRO",
                    Source = "TerceiroBairro",
                    Target = "BAIRRO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroCodigoFilial maps to CODIGO_TERCEIRO. It is the second Terceiro map, after
            // NOME_TERCEIRO, whose Target drops the word Filial.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CODIGO_TERCEIRO",
                    Source = "TerceiroCodigoFilial",
                    Target = "CODIGO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroIdPfj maps to ID_PFJ_TERCEIRO. Unlike IdPfj for ID_PFJ, it does not set
            // TargetKeyName.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_PFJ_TERCEIRO",
                    Source = "TerceiroIdPfj",
                    Target = "ID_PFJ_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroNumero maps to NUMERO_TERCEIRO, the counterpart of NUMERO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.NUMERO_TERCEIRO",
                    Source = "TerceiroNumero",
                    Target = "NUMERO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // DescItemFiscal maps to DESC_ITEM_FISCAL, paired with COD_ITEM_FISCAL.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DESC_ITEM_FISCAL",
                    Source = "DescItemFiscal",
                    Target = "DESC_ITEM_FISCAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroIdPais maps to ID_PAIS_TERCEIRO. Like ID_PAIS, it leaves TargetKeyName
            // unset.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_PAIS_TERCEIRO",
                    Source = "TerceiroIdPais",
                    Target = "ID_PAIS_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalCodPaisSiscomex maps to COD_PAIS_SISCOMEX: Cod, Pais and Siscomex each
            // become one underscore-separated word. COD_PAIS_SISCOMEX_TERCEIRO is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.COD_PAIS_SISCOMEX",
                    Source = "EstFiscalCodPaisSiscomex",
                    Target = "COD_PAIS_SISCOMEX",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalInscricaoSuframa maps to INSCRICAO_SUFRAMA; Inscricao is written out in
            // full here, not shortened to Inscr. INSCRICAO_SUFRAMA_TERCEIRO is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.INSCRICAO_SUFRAMA",
                    Source = "EstFiscalInscricaoSuframa",
                    Target = "INSCRICAO_SUFRAMA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // IdClassifFiscal maps to ID_CLASSIF_FISCAL and sets TargetKeyName. CodClassifFiscal
            // provides the matching COD_CLASSIF_FISCAL without it.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_CLASSIF_FISCAL",
                    Source = "IdClassifFiscal",
                    Target = "ID_CLASSIF_FISCAL",
                    TargetKeyName = @"",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // IdUnidadeMedida maps to ID_UNIDADE_MEDIDA and sets TargetKeyName. It is the only map
            // of the unit group that has Medida in its name.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_UNIDADE_MEDIDA",
                    Source = "IdUnidadeMedida",
                    Target = "ID_UNIDADE_MEDIDA",
                    TargetKeyName = @"",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroCnpjCpf maps to CNPJ_CPF_TERCEIRO, the counterpart of CNPJ_CPF.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CNPJ_CPF_TERCEIRO",
                    Source = "TerceiroCnpjCpf",
                    Target = "CNPJ_CPF_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroDddFixo maps to DDD_FIXO_TERCEIRO, the counterpart of DDD_FIXO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DDD_FIXO_TERCEIRO",
                    Source = "TerceiroDddFixo",
                    Target = "DDD_FIXO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroDdiFixo maps to DDI_FIXO_TERCEIRO, the counterpart of DDI_FIXO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DDI_FIXO_TERCEIRO",
                    Source = "TerceiroDdiFixo",
                    Target = "DDI_FIXO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroSiglaUf maps to SIGLA_UF_TERCEIRO, the counterpart of SIGLA_UF.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.SIGLA_UF_TERCEIRO",
                    Source = "TerceiroSiglaUf",
                    Target = "SIGLA_UF_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // CodClassifFiscal maps to COD_CLASSIF_FISCAL. Unlike ID_CLASSIF_FISCAL, it does not
            // set TargetKeyName.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.COD_CLASSIF_FISCAL",
                    Source = "CodClassifFiscal",
                    Target = "COD_CLASSIF_FISCAL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalCodMunicipioIbge maps to COD_MUNICIPIO_IBGE. COD_MUNICIPIO_IBGE_TERCEIRO is
            // its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.COD_MUNICIPIO_IBGE",
                    Source = "EstFiscalCodMunicipioIbge",
                    Target = "COD_MUNICIPIO_IBGE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // IdMatrizContabilPfj maps to ID_MATRIZ_CONTABIL, dropping the trailing Pfj. Its
            // counterpart IdMatrizContabilPfjTerceiro puts Terceiro at the end of the Source
            // instead of at the start.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_MATRIZ_CONTABIL",
                    Source = "IdMatrizContabilPfj",
                    Target = "ID_MATRIZ_CONTABIL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // LxPropriedadeStk maps to LX_PROPRIEDADE_STK: Lx, Propriedade and Stk each become one
            // word. It has no prefix and no Terceiro counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.LX_PROPRIEDADE_STK",
                    Source = "LxPropriedadeStk",
                    Target = "LX_PROPRIEDADE_STK",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // QuantidadeInventario maps to QTDE_ROMANEIO_ITEM. The two names share no word, so
            // this pairing cannot be derived from either name and has to be kept exactly as
            // written.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.QTDE_ROMANEIO_ITEM",
                    Source = "QuantidadeInventario",
                    Target = "QTDE_ROMANEIO_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroFoneFixo maps to FONE_FIXO_TERCEIRO, the counterpart of FONE_FIXO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.FONE_FIXO_TERCEIRO",
                    Source = "TerceiroFoneFixo",
                    Target = "FONE_FIXO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroIdGpecon maps to ID_GPECON_TERCEIRO. The unsuffixed ID_GPECON comes from
            // IdGpecon, not from an EstFiscal-prefixed name.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_GPECON_TERCEIRO",
                    Source = "TerceiroIdGpecon",
                    Target = "ID_GPECON_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroDescPais maps to DESC_PAIS_TERCEIRO, the counterpart of DESC_PAIS.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DESC_PAIS_TERCEIRO",
                    Source = "TerceiroDescPais",
                    Target = "DESC_PAIS_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroCodigoPfj maps to CODIGO_PFJ_TERCEIRO, the counterpart of CODIGO_PFJ.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CODIGO_PFJ_TERCEIRO",
                    Source = "TerceiroCodigoPfj",
                    Target = "CODIGO_PFJ_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // ValorRomaneioItem maps to VALOR_ROMANEIO_ITEM. It shares the ROMANEIO_ITEM ending
            // with QTDE_ROMANEIO_ITEM, but here the Source follows the Target word for word.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.VALOR_ROMANEIO_ITEM",
                    Source = "ValorRomaneioItem",
                    Target = "VALOR_ROMANEIO_ITEM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroLogradouro maps to LOGRADOURO_TERCEIRO, the counterpart of LOGRADOURO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.LOGRADOURO_TERCEIRO",
                    Source = "TerceiroLogradouro",
                    Target = "LOGRADOURO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // NomeMatrizContabilPfj maps to NOME_MATRIZ_CONTABIL, dropping Pfj just as
            // ID_MATRIZ_CONTABIL does. NomeMatrizContabilPfjTerceiro is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.NOME_MATRIZ_CONTABIL",
                    Source = "NomeMatrizContabilPfj",
                    Target = "NOME_MATRIZ_CONTABIL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroComplemento maps to COMPLEMENTO_TERCEIRO, the counterpart of COMPLEMENTO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.COMPLEMENTO_TERCEIRO",
                    Source = "TerceiroComplemento",
                    Target = "COMPLEMENTO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalIdRegimeTributario maps to ID_REGIME_TRIBUTARIO. It is the only
            // EstFiscal-prefixed map that sets TargetKeyName; its counterpart
            // ID_REGIME_TRIBUTARIO_TERCEIRO does not set it.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_REGIME_TRIBUTARIO",
                    Source = "EstFiscalIdRegimeTributario",
                    Target = "ID_REGIME_TRIBUTARIO",
                    TargetKeyName = @"",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalNomeFantasiaApelido maps to NOME_FANTASIA_APELIDO.
            // NOME_FANTASIA_APELIDO_TERCEIRO is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.NOME_FANTASIA_APELIDO",
                    Source = "EstFiscalNomeFantasiaApelido",
                    Target = "NOME_FANTASIA_APELIDO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroIdMunicipio maps to ID_MUNICIPIO_TERCEIRO, the counterpart of ID_MUNICIPIO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_MUNICIPIO_TERCEIRO",
                    Source = "TerceiroIdMunicipio",
                    Target = "ID_MUNICIPIO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroRazaoSocialNomeCompleto maps to RAZAO_SOCIAL_TERCEIRO, dropping
            // NomeCompleto. The EstFiscal version keeps the full Target,
            // RAZAO_SOCIAL_NOME_COMPLETO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.RAZAO_SOCIAL_TERCEIRO",
                    Source = "TerceiroRazaoSocialNomeCompleto",
                    Target = "RAZAO_SOCIAL_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalCodigoMatriz maps to CODIGO_MATRIZ_CONTABIL. The Target adds Contabil,
            // which the Source lacks, so the name rule alone would not give this Target.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CODIGO_MATRIZ_CONTABIL",
                    Source = "EstFiscalCodigoMatriz",
                    Target = "CODIGO_MATRIZ_CONTABIL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalIndicaMatrizContabil maps to INDICA_MATRIZ_CONTABIL.
            // INDICA_MATRIZ_CONTABIL_TERCEIRO is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.INDICA_MATRIZ_CONTABIL",
                    Source = "EstFiscalIndicaMatrizContabil",
                    Target = "INDICA_MATRIZ_CONTABIL",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalLxPfjFisicaJuridica maps to LX_PFJ_FISICA_JURIDICA.
            // LX_PFJ_FISICA_JURIDICA_TERCEIRO is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.LX_PFJ_FISICA_JURIDICA",
                    Source = "EstFiscalLxPfjFisicaJuridica",
                    Target = "LX_PFJ_FISICA_JURIDICA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroIdFilialPfj maps to ID_FILIAL_PFJ_TERCEIRO, the counterpart of
            // ID_FILIAL_PFJ.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_FILIAL_PFJ_TERCEIRO",
                    Source = "TerceiroIdFilialPfj",
                    Target = "ID_FILIAL_PFJ_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalIdIndicadorFiscalPfj maps to ID_INDICADOR_FISCAL_PFJ.
            // ID_INDICADOR_FISCAL_PFJ_TERCEIRO is its counterpart.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_INDICADOR_FISCAL_PFJ",
                    Source = "EstFiscalIdIndicadorFiscalPfj",
                    Target = "ID_INDICADOR_FISCAL_PFJ",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroDescMunicipio maps to DESC_MUNICIPIO_TERCEIRO, the counterpart of
            // DESC_MUNICIPIO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.DESC_MUNICIPIO_TERCEIRO",
                    Source = "TerceiroDescMunicipio",
                    Target = "DESC_MUNICIPIO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroInscrEstadual maps to INSCR_ESTADUAL_TERCEIRO, the counterpart of
            // INSCR_ESTADUAL.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.INSCR_ESTADUAL_TERCEIRO",
                    Source = "TerceiroInscrEstadual",
                    Target = "INSCR_ESTADUAL_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroInscrMunicipal maps to INSCR_MUNICIPAL_TERCEIRO, the counterpart of
            // INSCR_MUNICIPAL.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.INSCR_MUNICIPAL_TERCEIRO",
                    Source = "TerceiroInscrMunicipal",
                    Target = "INSCR_MUNICIPAL_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // EstFiscalRazaoSocialNomeCompleto maps to RAZAO_SOCIAL_NOME_COMPLETO, keeping every
            // word. Its Terceiro counterpart shortens the Target to RAZAO_SOCIAL_TERCEIRO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.RAZAO_SOCIAL_NOME_COMPLETO",
                    Source = "EstFiscalRazaoSocialNomeCompleto",
                    Target = "RAZAO_SOCIAL_NOME_COMPLETO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroCodPaisSiscomex maps to COD_PAIS_SISCOMEX_TERCEIRO, the counterpart of
            // COD_PAIS_SISCOMEX.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.COD_PAIS_SISCOMEX_TERCEIRO",
                    Source = "TerceiroCodPaisSiscomex",
                    Target = "COD_PAIS_SISCOMEX_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroInscricaoSuframa maps to INSCRICAO_SUFRAMA_TERCEIRO, the counterpart of
            // INSCRICAO_SUFRAMA.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.INSCRICAO_SUFRAMA_TERCEIRO",
                    Source = "TerceiroInscricaoSuframa",
                    Target = "INSCRICAO_SUFRAMA_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // IdMatrizContabilPfjTerceiro maps to ID_MATRIZ_CONTABIL_TERCEIRO. Here Terceiro
            // already ends the Source, and Pfj is dropped as in ID_MATRIZ_CONTABIL.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_MATRIZ_CONTABIL_TERCEIRO",
                    Source = "IdMatrizContabilPfjTerceiro",
                    Target = "ID_MATRIZ_CONTABIL_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroCodMunicipioIbge maps to COD_MUNICIPIO_IBGE_TERCEIRO, the counterpart of
            // COD_MUNICIPIO_IBGE.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.COD_MUNICIPIO_IBGE_TERCEIRO",
                    Source = "TerceiroCodMunicipioIbge",
                    Target = "COD_MUNICIPIO_IBGE_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // NomeMatrizContabilPfjTerceiro maps to NOME_MATRIZ_CONTABIL_TERCEIRO. Like the Id
            // version, it has Terceiro at the end of the Source and drops Pfj.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.NOME_MATRIZ_CONTABIL_TERCEIRO",
                    Source = "NomeMatrizContabilPfjTerceiro",
                    Target = "NOME_MATRIZ_CONTABIL_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroIdRegimeTributario maps to ID_REGIME_TRIBUTARIO_TERCEIRO. Unlike
            // ID_REGIME_TRIBUTARIO, it does not set TargetKeyName.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_REGIME_TRIBUTARIO_TERCEIRO",
                    Source = "TerceiroIdRegimeTributario",
                    Target = "ID_REGIME_TRIBUTARIO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroNomeFantasiaApelido maps to NOME_FANTASIA_APELIDO_TERCEIRO, the counterpart
            // of NOME_FANTASIA_APELIDO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.NOME_FANTASIA_APELIDO_TERCEIRO",
                    Source = "TerceiroNomeFantasiaApelido",
                    Target = "NOME_FANTASIA_APELIDO_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroCodigoMatriz maps to CODIGO_MATRIZ_CONTABIL_TERCEIRO. As in the EstFiscal
            // version, the Target adds Contabil, which the Source lacks.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.CODIGO_MATRIZ_CONTABIL_TERCEIRO",
                    Source = "TerceiroCodigoMatriz",
                    Target = "CODIGO_MATRIZ_CONTABIL_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroIndicaMatrizContabil maps to INDICA_MATRIZ_CONTABIL_TERCEIRO, the
            // counterpart of INDICA_MATRIZ_CONTABIL.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.INDICA_MATRIZ_CONTABIL_TERCEIRO",
                    Source = "TerceiroIndicaMatrizContabil",
                    Target = "INDICA_MATRIZ_CONTABIL_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // TerceiroLxPfjFisicaJuridica maps to LX_PFJ_FISICA_JURIDICA_TERCEIRO, the counterpart
            // of LX_PFJ_FISICA_JURIDICA.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.LX_PFJ_FISICA_JURIDICA_TERCEIRO",
                    Source = "TerceiroLxPfjFisicaJuridica",
                    Target = "LX_PFJ_FISICA_JURIDICA_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // This last map takes TerceiroIdIndicadorFiscalPfj to
            // ID_INDICADOR_FISCAL_PFJ_TERCEIRO, the counterpart of ID_INDICADOR_FISCAL_PFJ. A new
            // column would be added here, with the same set name and RelationPropertyName as every
            // other map.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap
                {
                    EdmKey = "RomaneioStkSaldoView.ID_INDICADOR_FISCAL_PFJ_TERCEIRO",
                    Source = "TerceiroIdIndicadorFiscalPfj",
                    Target = "ID_INDICADOR_FISCAL_PFJ_TERCEIRO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.RomaneioStkSaldoView",
                    RelationPropertyName = "RomaneioStkSaldoView"
                });
            // Returns the same list the base produced, with this set's entry found or added and
            // then filled. No map sets IsKey, and EntityUniqueKey, the primary key named in the
            // class attribute, is not the Target of any of them.
            return metaDataMaps;
        }
    }
}

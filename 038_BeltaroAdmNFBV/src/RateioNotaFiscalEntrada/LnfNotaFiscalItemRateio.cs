/*
 * Gives the inbound split screen its item share by inheriting the outbound item share and
 * re-pointing it from the outbound item to an inbound one. Every inherited field stays as it is.
 * The class adds a nullable IdNotaFiscalItemEntrada key with a validating setter, plus a
 * navigation property that LoadParent fills through RateioNotaFiscalEntradaDomainService.
 * CreateMetaDataMaps then edits the inherited column maps, dropping the outbound item key column
 * and mapping ID_NOTA_FISCAL_ITEM_ENTRADA in its place. LoadParent reads IdNotaFiscalItemEntrada,
 * so the key has to be set before LoadParent is called.
 */
namespace Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Adm.NF.BV.DeclaracaoImportacao;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// A share of an inbound invoice item (LNF_NOTA_FISCAL_ITEM_RATEIO): the outbound split screen's share view, whose
    /// branch, account, result centre, competence, percentage and value it keeps, hung on the inbound item
    /// (IdNotaFiscalItemEntrada) instead of the outbound one.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Rateio do Item];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemRateio];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_RATEIO:IdNotaFiscalItemRateio|CTB_CENTRO_RESULTADO:IdCentroResultado|FIN_CONTA:IdContaFinanceira|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RATEIO];EntityRelations[LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO_LISTA(LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#CTB_CENTRO_RESULTADO1(CTB_CENTRO_RESULTADO)#FIN_CONTA(FIN_CONTA)#FIN_CONTA_TIPO(FIN_CONTA_TIPO)];EdmParentEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalItemRateio")]
    public class LnfNotaFiscalItemRateio : Beltaro.Adm.NF.BV.RateioNotaFiscalSaida.LnfNotaFiscalItemRateio
    {
        /// <summary>Loads the inbound item of this share (by IdNotaFiscalItemEntrada) without its details; null when none matches.</summary>
        public void LoadParent(RateioNotaFiscalEntradaDomainService context)
        {
            // The search is built from the key's value at call time. If the key changes later, the
            // navigation property still holds the old item until LoadParent runs again, because
            // the key's setter never touches it.
            string search = DeclaracaoImportacaoDomainService.DetailSearch("LnfNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IdNotaFiscalItemEntrada, null);
            // FirstOrDefault keeps only the first match. The assignment goes through the
            // navigation setter, so a change notice is raised only when a different object
            // arrives.
            this.LnfNotaFiscalItemEntrada = context.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(search, "").FirstOrDefault();
        }

        // Backing store for the inbound item key. It is null until set, and it is separate from
        // the inherited outbound item key, which nothing in this class assigns.
        private long? _IdNotaFiscalItemEntrada;

        // Editable, the LookUpTextBox object class and IsNull[true] mark the key as editable and
        // nullable. AutoGenerateField false keeps it out of generated fields. Its EdmKey is the
        // same one CreateMetaDataMaps puts on the map it adds.
        [Editable(true)]
        [DataMember(Name = "IdNotaFiscalItemEntrada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(AutoGenerateField = false, Name = "Id Nota Fiscal Item Entrada", Description = "", GroupName = "", Order = 7, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA")]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA];IsMeasure[false]")]
        public long? IdNotaFiscalItemEntrada
        {
            get { return this._IdNotaFiscalItemEntrada; }
            set
            {
                // This is a lifted != on long?, so null against null counts as equal and null
                // against 5 as different. Writing the same value again skips validation and raises
                // no events.
                if (this._IdNotaFiscalItemEntrada != value)
                {
                    // Validation runs before the changing notice and before the write. If
                    // ValidateProperty throws, the field keeps its old value and no notice goes
                    // out.
                    this.ValidateProperty("IdNotaFiscalItemEntrada", value);
                    // The order is changing notice, then write, then changed notice, so the first
                    // notice's handlers still read the old key and the second notice's handlers
                    // read the new one.
                    this.RaiseDataMemberChanging("IdNotaFiscalItemEntrada");
                    this._IdNotaFiscalItemEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalItemEntrada");
                }
            }
        }

        private LnfNotaFiscalItemEntrada _LnfNotaFiscalItemEntrada;

        /// <summary>The inbound item of this share, when loaded (LoadParent or the save's hierarchy); setting it leaves IdNotaFiscalItemEntrada as is.</summary>
        [Include]
        [DataMember(Name = "LnfNotaFiscalItemEntrada", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Association("FK_LnfNotaFiscalItemEntrada_LnfNotaFiscalItemRateio", "IdNotaFiscalItemEntrada", "IdNotaFiscalItemEntrada", IsForeignKey = true)]
        [XmlIgnore]
        [SoapIgnore]
        public LnfNotaFiscalItemEntrada LnfNotaFiscalItemEntrada
        {
            get { return this._LnfNotaFiscalItemEntrada; }
            set
            {
                // Unlike the key's setter, this one runs no validation and no changing notice,
                // only a plain property change notice once a different object is assigned.
                if (this._LnfNotaFiscalItemEntrada != value)
                {
                    this._LnfNotaFiscalItemEntrada = value;
                    this.RaisePropertyChanged("LnfNotaFiscalItemEntrada");
                }
            }
        }

        /// <summary>The outbound share's column maps with the item key on ID_NOTA_FISCAL_ITEM_ENTRADA instead of ID_NOTA_FISCAL_ITEM_SAIDA.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The list returned by the base is edited in place and returned. Maps for every other
            // entity set pass through untouched.
            List<EdmEntityMetaData> metadata = base.CreateMetaDataMaps();
            // First throws InvalidOperationException when the base maps have no
            // LNF_NOTA_FISCAL_ITEM_RATEIO entry, so this override depends on the base producing
            // one.
            var metadataAux = metadata.First(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO");
            // RemoveAll drops every map whose source is IdNotaFiscalItemSaida, whether there are
            // none or several, so the inherited outbound item key no longer has a column map here.
            metadataAux.PropertiesMap.RemoveAll(p => p.Source == "IdNotaFiscalItemSaida");
            // The added map is a non-key, updatable foreign key to LNF_NOTA_FISCAL_ITEM_ENTRADA
            // through that relation, with the same EdmKey as the property attribute. Because it is
            // appended, it comes after every inherited map: [A, IdNotaFiscalItemSaida, B] becomes
            // [A, B, IdNotaFiscalItemEntrada].
            metadataAux.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = "IdNotaFiscalItemEntrada", Target = "ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" });
            return metadata;
        }
    }
}

/*
 * Publishes the LCF_IMPOSTO_REGRA table as the LcfImpostoRegra view entity. Through MEF it exports
 * the hooks the data layer calls to adapt, look up by key, enumerate and delete that entity, along
 * with Finder subclasses for the rule and its five child associations. The find, key and enumerate
 * hooks branch on the requested entity type. A child finder that carries an Item is answered from
 * that item by way of _adapter, and other requests get a repository query narrowed by a predicate
 * that is false for every row. The _adapter methods turn change-set entries into view objects and
 * carry the entry's state along. Each child finder sets its filter, or an association, at the
 * moment Item is assigned, so Item has to be set before the finder is read.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal {
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    
    
    // Marks LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA as the primary key and binds the view to the
    // BeltaroAdministrativo model. The CompositionHierarchy in the FunctionalPoint string names
    // the same five children the hooks below dispatch on: LcfImpostoRegraLocal,
    // LcfImpostoRegraAutoriza, TbcGrupoEconomico, LcfImpostoRegraNcm and LcfImpostoRegraOperacao.
    // TemporaryKeyName names IdImpostoRegra, the id the insert method generates when it is zero or
    // less.
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfImpostoRegra,LcfImpostoRegra.LcfImpostoRegraLocal,LcfImpostoRegra.LcfImpostoRegraAutoriza,LcfImpostoRegra.TbcGrupoEconomico,LcfImpostoRegra.LcfImpostoRegraNcm,LcfImpostoRegra.LcfImpostoRegraOperacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdImpostoRegra];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA:IdImpostoRegra|LCF_AGRUPADOR_REGRA_FILIAL:IdAgrupadorRegraFilial|LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegraPfj|LCF_AGRUPADOR_REGRA_PRODUTO:IdAgrupadorRegraProduto|LCF_CODIGO_BENEFICIO_FISCAL:IdCodigoBeneficioFiscal|LCF_ENQUADRAMENTO_LEGAL:IdEnquadramentoLegal|LCF_FORMULA:IdFormula|LCF_MOTIVO_DESONERACAO:IdMotivoDesoneracao|GEO_MUNICIPIO:IdMunicipioDestino|GEO_MUNICIPIO:IdMunicipioOrigem|LCF_NATUREZA_RECEITA:IdNaturezaReceita];SubQueryInfo[];EdmEntityName[LCF_IMPOSTO_REGRA];EntityRelations[GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_PAIS2(GEO_PAIS)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_INTERESTADUAL_S(LCF_CODIGO_FISCAL_OPERACAO)#ID_CFOP_EXTERIOR_S(LCF_CODIGO_FISCAL_OPERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_ENQUADRAMENTO_LEGAL(LCF_ENQUADRAMENTO_LEGAL)#LCF_NATUREZA_RECEITA(LCF_NATUREZA_RECEITA)#LCF_CODIGO_BENEFICIO_FISCAL(LCF_CODIGO_BENEFICIO_FISCAL)#LCF_IMPOSTO_REGRA_LOCAL_LISTA(LCF_IMPOSTO_REGRA_LOCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_ITEM_FISCAL_INTEGRACAO_FISCAL_LISTA(PRD_ITEM_FISCAL_INTEGRACAO_FISCAL)#PRD_ITEM_FISCAL_NVE_LISTA(PRD_ITEM_FISCAL_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LcfImpostoRegra")]
    [System.ComponentModel.Composition.ExportAttribute(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadataAttribute("ImplementationName", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra")]
    public partial class LcfImpostoRegra : Beltaro.Data.Entity {
        
        /// <summary>DataSearch automatico
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationViewSearchAttribute(new string[] {
                    "DescImpostoRegra"})]
        public static Beltaro.Data.DataSearch __SearchExpression__ = new Beltaro.Data.DataSearch(Beltaro.Data.DataSearchFlags.Entity, new Beltaro.Data.EdmEntityMetaData("Beltaro.Administrativo.BM.BeltaroAdministrativo", "LCF_IMPOSTO_REGRA", null, null, null), true, false, new Beltaro.Data.DataSearchResultMap[] {
                    new Beltaro.Data.DataSearchResultMap(new Beltaro.Data.EdmPropertyMetaData("DescImpostoRegra", "TEXTO", typeof(string), null))}, new Beltaro.Data.QueryPartData("IdImpostoRegra", Beltaro.Data.QueryPartOperator.Equal));
        
        private static Beltaro.Data.EdmEntityMetaData _edmMetaData;
        
        /// <summary>Lista de autorizados para filial, pfj, centroresultado
        /// </summary>
        private System.Data.Linq.EntitySet<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA> _LcfImpostoRegraAutoriza;
        
        /// <summary>Identificador da Regra de Imposto
        /// </summary>
        private long _idImpostoRegra;
        
        // Nullable int storage for six of the id values carrying the Integer suffix; null means no
        // value. _adapter copies six properties with these names from the data row.
        private System.Nullable<int> _idEnquadramentoLegalInteger;
        
        private System.Nullable<int> _idMotivoDesoneracaoInteger;
        
        private System.Nullable<int> _idNaturezaReceitaInteger;
        
        private System.Nullable<int> _idAgrupadorRegraFilialInteger;
        
        private System.Nullable<int> _idAgrupadorRegraPfjInteger;
        
        private System.Nullable<int> _idAgrupadorRegraProdutoInteger;
        
        // Converts a change-set entry that holds an LCF_IMPOSTO_REGRA_LOCAL row into the view
        // type. CopyTo copies the data with UpdateOperation.None, and the entry's state and
        // original row are then carried over. The query branch of the Adapt hook maps its rows
        // through this method.
        private static Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal _adapterLcfImpostoRegraLocal(System.ServiceModel.DomainServices.Server.ChangeSetEntry item) {
            // This is a direct cast. An Entity of another type throws InvalidCastException, while
            // a null Entity passes through to the check below.
            Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCAL source = ((Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCAL)(item.Entity));
            if ((source == null)) {
                return null;
            }
            Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal result = new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal();
            ((Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCAL)(source)).CopyTo(result, System.ServiceModel.DomainServices.Server.UpdateOperation.None);
            // OriginalEntityState is taken from the state just assigned, so a new view object
            // starts with both values equal. OriginalState keeps the entry's pre-change row.
            result.EntityState = item.EntityState;
            result.OriginalEntityState = result.EntityState;
            result.OriginalState = item.OriginalEntity;
            return result;
        }
        
        // Performs the same conversion for authorization rows. AutorizadosQuantidade and the
        // second branch of the Adapt hook map LCF_IMPOSTO_REGRA_AUTORIZA rows to the view type
        // through this method.
        private static Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza _adapterLcfImpostoRegraAutoriza(System.ServiceModel.DomainServices.Server.ChangeSetEntry item) {
            Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA source = ((Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA)(item.Entity));
            if ((source == null)) {
                return null;
            }
            Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza result = new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza();
            ((Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA)(source)).CopyTo(result, System.ServiceModel.DomainServices.Server.UpdateOperation.None);
            // As with the other adapters, the view object starts with EntityState and
            // OriginalEntityState equal to the entry's state.
            result.EntityState = item.EntityState;
            result.OriginalEntityState = result.EntityState;
            result.OriginalState = item.OriginalEntity;
            return result;
        }
        
        // Performs the same conversion for economic-group rows, which come from the Operacional
        // model rather than the Administrativo one.
        private static Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico _adapterTbcGrupoEconomico(System.ServiceModel.DomainServices.Server.ChangeSetEntry item) {
            Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO source = ((Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO)(item.Entity));
            if ((source == null)) {
                return null;
            }
            Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico result = new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico();
            ((Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO)(source)).CopyTo(result, System.ServiceModel.DomainServices.Server.UpdateOperation.None);
            result.EntityState = item.EntityState;
            result.OriginalEntityState = result.EntityState;
            result.OriginalState = item.OriginalEntity;
            return result;
        }
        
        // Performs the same conversion for NCM child rows, used by the query path of the fourth
        // Adapt branch.
        private static Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm _adapterLcfImpostoRegraNcm(System.ServiceModel.DomainServices.Server.ChangeSetEntry item) {
            Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM source = ((Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM)(item.Entity));
            if ((source == null)) {
                return null;
            }
            Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm result = new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm();
            ((Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM)(source)).CopyTo(result, System.ServiceModel.DomainServices.Server.UpdateOperation.None);
            result.EntityState = item.EntityState;
            result.OriginalEntityState = result.EntityState;
            result.OriginalState = item.OriginalEntity;
            return result;
        }
        
        // Performs the same conversion for operation child rows, used by the query path of the
        // fifth Adapt branch.
        private static Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao _adapterLcfImpostoRegraOperacao(System.ServiceModel.DomainServices.Server.ChangeSetEntry item) {
            Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAO source = ((Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAO)(item.Entity));
            if ((source == null)) {
                return null;
            }
            Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao result = new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao();
            ((Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAO)(source)).CopyTo(result, System.ServiceModel.DomainServices.Server.UpdateOperation.None);
            result.EntityState = item.EntityState;
            result.OriginalEntityState = result.EntityState;
            result.OriginalState = item.OriginalEntity;
            return result;
        }
        
        /// <summary>Find do metodo de persistencia para objetos do repositorio
        /// </summary>
        [System.ComponentModel.Composition.ExportAttribute(typeof(Beltaro.Data.Entity.Finder))]
        [System.ComponentModel.Composition.ExportMetadataAttribute("EntityName", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra")]
        [System.ComponentModel.Composition.ExportMetadataAttribute("EntityTypeName", "LcfImpostoRegra")]
        public static object AdaptBeltaroAdministrativoLcfImpostoRegra(object repository, object finder) {
            // The cast throws InvalidCastException when finder is not a Finder. A null finder
            // fails at the EntityType read just below.
            Beltaro.Data.Entity.Finder entityFinder = ((Beltaro.Data.Entity.Finder)(finder));
            // Branch 1 of 5 handles LcfImpostoRegraLocal. The test is exact Type equality against
            // the model type that LcfImpostoRegraLocalFind reports.
            if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraLocal) == entityFinder.EntityType)) {
                // Only the typed finder carries an Item. Any other Finder for this type takes the
                // query path in the else branch.
                if ((entityFinder is LcfImpostoRegraLocalFind)) {
                    LcfImpostoRegraLocalFind beltaroFinder = ((LcfImpostoRegraLocalFind)(entityFinder));
                    // _adapter returns null when the item holds no entity. In that case the branch
                    // hands back beltaroFinder.Item.
                    Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra adapted = _adapter(beltaroFinder.Item);
                    global::System.Data.Linq.EntitySet<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCAL> newEntityLcfImpostoRegraLocal = null;
                    if ((adapted != null)) {
                        newEntityLcfImpostoRegraLocal = adapted.ResultEntityLcfImpostoRegraLocal;
                    }
                    // With an update operation running and a child set present, the first child
                    // still in Original state flags the whole item as Original. For example, if
                    // only the second of three children is Original, the loop stops at the second
                    // child.
                    if (((newEntityLcfImpostoRegraLocal != null) 
                                && (beltaroFinder.Operation != System.ServiceModel.DomainServices.Server.UpdateOperation.None))) {
                        foreach (Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCAL get_item in adapted.ResultEntityLcfImpostoRegraLocal) {
                            Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCAL adaptBeltaroAdministrativoLcfImpostoRegraLocalEmbedded = get_item;
                            if ((adaptBeltaroAdministrativoLcfImpostoRegraLocalEmbedded.EntityState == Beltaro.Data.ChangeSetEntryState.Original)) {
                                beltaroFinder.Item.OriginalEntityState = Beltaro.Data.ChangeSetEntryState.Original;
                                break;
                            }
                        }
                    }
                    else {
                        // Only a plain read checks Include. Each comma-separated token is compared
                        // exactly, so "LcfImpostoRegraLocal" matches but " LcfImpostoRegraLocal"
                        // with a leading space does not.
                        if ((beltaroFinder.Operation == System.ServiceModel.DomainServices.Server.UpdateOperation.None)) {
                            if ((! (beltaroFinder.Include == null))) {
                                foreach (string includeString in beltaroFinder.Include.Split(',')) {
                                    if ((includeString == "LcfImpostoRegraLocal")) {
                                        newEntityLcfImpostoRegraLocal = new System.Data.Linq.EntitySet<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCAL>();
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Returns the adapted rule as a whole, not its child collection.
                    if ((adapted != null)) {
                        return adapted;
                    }
                    else {
                        return beltaroFinder.Item;
                    }

                }

                else {
                    Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                    // The table is first narrowed by a predicate that is false for every row.
                    // ApplyFindExpression then applies the finder, and each row is mapped by
                    // _adapterLcfImpostoRegraLocal.
                    global::System.Linq.IQueryable<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCAL> newEntityLcfImpostoRegraLocal = ApplyFindExpression(beltaroRepository.LCF_IMPOSTO_REGRA_LOCAL.Where(x => (bool.Parse("false") == true)), entityFinder);
                    return newEntityLcfImpostoRegraLocal.Select(_adapterLcfImpostoRegraLocal);
                }

            }
            else {
                // Branch 2 handles authorization rows. It follows the same steps as branch 1, with
                // the child set taken from LcfImpostoRegraAutoriza and the Include token
                // "LcfImpostoRegraAutoriza".
                if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraAutoriza) == entityFinder.EntityType)) {
                    if ((entityFinder is LcfImpostoRegraAutorizaFind)) {
                        LcfImpostoRegraAutorizaFind beltaroFinder = ((LcfImpostoRegraAutorizaFind)(entityFinder));
                        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra adapted = _adapter(beltaroFinder.Item);
                        global::System.Data.Linq.EntitySet<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA> newEntityLcfImpostoRegraAutoriza = null;
                        if ((adapted != null)) {
                            newEntityLcfImpostoRegraAutoriza = adapted.LcfImpostoRegraAutoriza;
                        }
                        // The Original-state scan runs only when the adapted rule has a child set
                        // and an update operation is running. Otherwise control goes to the
                        // Include check.
                        if (((newEntityLcfImpostoRegraAutoriza != null) 
                                    && (beltaroFinder.Operation != System.ServiceModel.DomainServices.Server.UpdateOperation.None))) {
                            foreach (Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA get_item in adapted.LcfImpostoRegraAutoriza) {
                                Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA adaptBeltaroAdministrativoLcfImpostoRegraAutorizaEmbedded = get_item;
                                if ((adaptBeltaroAdministrativoLcfImpostoRegraAutorizaEmbedded.EntityState == Beltaro.Data.ChangeSetEntryState.Original)) {
                                    beltaroFinder.Item.OriginalEntityState = Beltaro.Data.ChangeSetEntryState.Original;
                                    break;
                                }
                            }
                        }
                        else {
                            // As in branch 1, only a plain read looks at Include, and tokens are
                            // compared exactly, without trimming.
                            if ((beltaroFinder.Operation == System.ServiceModel.DomainServices.Server.UpdateOperation.None)) {
                                if ((! (beltaroFinder.Include == null))) {
                                    foreach (string includeString in beltaroFinder.Include.Split(',')) {
                                        if ((includeString == "LcfImpostoRegraAutoriza")) {
                                            newEntityLcfImpostoRegraAutoriza = new System.Data.Linq.EntitySet<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA>();
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Returns the adapted rule, or the finder's Item when _adapter gave null.
                        if ((adapted != null)) {
                            return adapted;
                        }
                        else {
                            return beltaroFinder.Item;
                        }

                    }

                    else {
                        Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                        // This uses the same always-false base predicate as branch 1, here on
                        // LCF_IMPOSTO_REGRA_AUTORIZA, with rows mapped by
                        // _adapterLcfImpostoRegraAutoriza.
                        global::System.Linq.IQueryable<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA> newEntityLcfImpostoRegraAutoriza = ApplyFindExpression(beltaroRepository.LCF_IMPOSTO_REGRA_AUTORIZA.Where(x => (bool.Parse("false") == true)), entityFinder);
                        return newEntityLcfImpostoRegraAutoriza.Select(_adapterLcfImpostoRegraAutoriza);
                    }

                }
                else {
                    // Branch 3 handles the economic group, which is a single related row rather
                    // than a child set. So this branch has no Original-state scan and returns the
                    // group row itself.
                    if ((typeof(Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO) == entityFinder.EntityType)) {
                        if ((entityFinder is TbcGrupoEconomicoFind)) {
                            TbcGrupoEconomicoFind beltaroFinder = ((TbcGrupoEconomicoFind)(entityFinder));
                            // Takes the TbcGrupoEconomico of the adapted rule, so the value tested
                            // against null below is the group row. The result of _adapter is
                            // dereferenced at once, so the item must carry an entity here.
                            Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO adapted = _adapter(beltaroFinder.Item).TbcGrupoEconomico;
                            global::System.Data.Linq.EntitySet<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO> newEntityTbcGrupoEconomico = null;
                            // A found group is wrapped in a one-element EntitySet. For example,
                            // group 7 gives a set holding that single row.
                            if ((adapted != null)) {
                                newEntityTbcGrupoEconomico = new System.Data.Linq.EntitySet<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO>();
                                newEntityTbcGrupoEconomico.Add(adapted);
                            }
                            // Runs whether or not a group was found. A matching
                            // "TbcGrupoEconomico" token replaces the one-element set with an empty
                            // one.
                            if ((beltaroFinder.Operation == System.ServiceModel.DomainServices.Server.UpdateOperation.None)) {
                                if ((! (beltaroFinder.Include == null))) {
                                    foreach (string includeString in beltaroFinder.Include.Split(',')) {
                                        if ((includeString == "TbcGrupoEconomico")) {
                                            newEntityTbcGrupoEconomico = new System.Data.Linq.EntitySet<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO>();
                                            break;
                                        }
                                    }
                                }
                            }

                            // Returns the TBC_GRUPO_ECONOMICO row when there is one, and otherwise
                            // the finder's Item.
                            if ((adapted != null)) {
                                return adapted;
                            }
                            else {
                                return beltaroFinder.Item;
                            }

                        }

                        else {
                            Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                            // Reads the Operacional-model table through the Administrativo
                            // repository, under the same always-false base predicate, and maps
                            // rows with _adapterTbcGrupoEconomico.
                            global::System.Linq.IQueryable<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO> newEntityTbcGrupoEconomico = ApplyFindExpression(beltaroRepository.TBC_GRUPO_ECONOMICO.Where(x => (bool.Parse("false") == true)), entityFinder);
                            return newEntityTbcGrupoEconomico.Select(_adapterTbcGrupoEconomico);
                        }

                    }
                    else {
                        // Branch 4 handles NCM children. It follows the same steps as branch 2,
                        // with the set from LcfImpostoRegraNcm and the Include token
                        // "LcfImpostoRegraNcm".
                        if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraNcm) == entityFinder.EntityType)) {
                            if ((entityFinder is LcfImpostoRegraNcmFind)) {
                                LcfImpostoRegraNcmFind beltaroFinder = ((LcfImpostoRegraNcmFind)(entityFinder));
                                Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra adapted = _adapter(beltaroFinder.Item);
                                global::System.Data.Linq.EntitySet<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM> newEntityLcfImpostoRegraNcm = null;
                                if ((adapted != null)) {
                                    newEntityLcfImpostoRegraNcm = adapted.LcfImpostoRegraNcm;
                                }
                                // The scan again needs both a child set and an update operation.
                                // The first Original child sets the item's OriginalEntityState.
                                if (((newEntityLcfImpostoRegraNcm != null) 
                                            && (beltaroFinder.Operation != System.ServiceModel.DomainServices.Server.UpdateOperation.None))) {
                                    foreach (Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM get_item in adapted.LcfImpostoRegraNcm) {
                                        Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM adaptBeltaroAdministrativoLcfImpostoRegraNcmEmbedded = get_item;
                                        if ((adaptBeltaroAdministrativoLcfImpostoRegraNcmEmbedded.EntityState == Beltaro.Data.ChangeSetEntryState.Original)) {
                                            beltaroFinder.Item.OriginalEntityState = Beltaro.Data.ChangeSetEntryState.Original;
                                            break;
                                        }
                                    }
                                }
                                else {
                                    // On a plain read, an exact "LcfImpostoRegraNcm" token swaps
                                    // in an empty NCM set.
                                    if ((beltaroFinder.Operation == System.ServiceModel.DomainServices.Server.UpdateOperation.None)) {
                                        if ((! (beltaroFinder.Include == null))) {
                                            foreach (string includeString in beltaroFinder.Include.Split(',')) {
                                                if ((includeString == "LcfImpostoRegraNcm")) {
                                                    newEntityLcfImpostoRegraNcm = new System.Data.Linq.EntitySet<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM>();
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Returns the adapted rule, or the Item when adapting gave null.
                                if ((adapted != null)) {
                                    return adapted;
                                }
                                else {
                                    return beltaroFinder.Item;
                                }

                            }

                            else {
                                Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                                // The always-false base predicate applies to
                                // LCF_IMPOSTO_REGRA_NCM, mapped by _adapterLcfImpostoRegraNcm.
                                global::System.Linq.IQueryable<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM> newEntityLcfImpostoRegraNcm = ApplyFindExpression(beltaroRepository.LCF_IMPOSTO_REGRA_NCM.Where(x => (bool.Parse("false") == true)), entityFinder);
                                return newEntityLcfImpostoRegraNcm.Select(_adapterLcfImpostoRegraNcm);
                            }

                        }
                        else {
                            // Branch 5, the last one, handles operation children. It follows the
                            // same steps with LcfImpostoRegraOperacao and the Include token
                            // "LcfImpostoRegraOperacao".
                            if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraOperacao) == entityFinder.EntityType)) {
                                if ((entityFinder is LcfImpostoRegraOperacaoFind)) {
                                    LcfImpostoRegraOperacaoFind beltaroFinder = ((LcfImpostoRegraOperacaoFind)(entityFinder));
                                    Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra adapted = _adapter(beltaroFinder.Item);
                                    global::System.Data.Linq.EntitySet<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAO> newEntityLcfImpostoRegraOperacao = null;
                                    if ((adapted != null)) {
                                        newEntityLcfImpostoRegraOperacao = adapted.LcfImpostoRegraOperacao;
                                    }
                                    if (((newEntityLcfImpostoRegraOperacao != null) 
                                                && (beltaroFinder.Operation != System.ServiceModel.DomainServices.Server.UpdateOperation.None))) {
                                        // Stops at the first operation child in Original state and
                                        // flags the finder's item Original.
                                        foreach (Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAO get_item in adapted.LcfImpostoRegraOperacao) {
                                            Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAO adaptBeltaroAdministrativoLcfImpostoRegraOperacaoEmbedded = get_item;
                                            if ((adaptBeltaroAdministrativoLcfImpostoRegraOperacaoEmbedded.EntityState == Beltaro.Data.ChangeSetEntryState.Original)) {
                                                beltaroFinder.Item.OriginalEntityState = Beltaro.Data.ChangeSetEntryState.Original;
                                                break;
                                            }
                                        }
                                    }
                                    else {
                                        // On a plain read, an exact "LcfImpostoRegraOperacao"
                                        // token swaps in an empty operation set.
                                        if ((beltaroFinder.Operation == System.ServiceModel.DomainServices.Server.UpdateOperation.None)) {
                                            if ((! (beltaroFinder.Include == null))) {
                                                foreach (string includeString in beltaroFinder.Include.Split(',')) {
                                                    if ((includeString == "LcfImpostoRegraOperacao")) {
                                                        newEntityLcfImpostoRegraOperacao = new System.Data.Linq.EntitySet<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAO>();
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Returns the adapted rule, or the Item when adapting gave
                                    // null.
                                    if ((adapted != null)) {
                                        return adapted;
                                    }
                                    else {
                                        return beltaroFinder.Item;
                                    }

                                }

                                else {
                                    Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                                    // The always-false base predicate applies to
                                    // LCF_IMPOSTO_REGRA_OPERACAO, mapped by
                                    // _adapterLcfImpostoRegraOperacao.
                                    global::System.Linq.IQueryable<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAO> newEntityLcfImpostoRegraOperacao = ApplyFindExpression(beltaroRepository.LCF_IMPOSTO_REGRA_OPERACAO.Where(x => (bool.Parse("false") == true)), entityFinder);
                                    return newEntityLcfImpostoRegraOperacao.Select(_adapterLcfImpostoRegraOperacao);
                                }

                            }
                        }
                    }
                }
            }
            // Reached for any EntityType outside the five branches. default(Entity) is null
            // because Entity is a class.
            return default(Entity);
        }
        
        /// <summary>Get Object By Key for repository objects
        /// </summary>
        [System.ComponentModel.Composition.ExportAttribute(typeof(Beltaro.Data.Entity.Find))]
        [System.ComponentModel.Composition.ExportMetadataAttribute("EntityName", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra")]
        [System.ComponentModel.Composition.ExportMetadataAttribute("EntityTypeName", "LcfImpostoRegra")]
        public static object GetObjectByKeyBeltaroAdministrativoLcfImpostoRegra(object repository, System.Type entityType, object[] pks) {
            {
                // Each branch filters its table with x => false, so the returned query matches no
                // row.
                if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraLocal) == entityType)) {
                    Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                    var ret = beltaroRepository.LCF_IMPOSTO_REGRA_LOCAL.Where(x => false);
                    return ret;
                }
                else {
                    // Authorization type: an empty query over LCF_IMPOSTO_REGRA_AUTORIZA.
                    if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraAutoriza) == entityType)) {
                        Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                        var ret = beltaroRepository.LCF_IMPOSTO_REGRA_AUTORIZA.Where(x => false);
                        return ret;
                    }
                    else {
                        // Economic-group type: an empty query over TBC_GRUPO_ECONOMICO, read
                        // through the Administrativo repository.
                        if ((typeof(Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO) == entityType)) {
                            Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                            var ret = beltaroRepository.TBC_GRUPO_ECONOMICO.Where(x => false);
                            return ret;
                        }
                        else {
                            // NCM type: an empty query over LCF_IMPOSTO_REGRA_NCM.
                            if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraNcm) == entityType)) {
                                Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                                var ret = beltaroRepository.LCF_IMPOSTO_REGRA_NCM.Where(x => false);
                                return ret;
                            }
                            else {
                                // Operation type: an empty query over LCF_IMPOSTO_REGRA_OPERACAO.
                                // Any type that is none of the five leaves the chain and goes to
                                // the block below.
                                if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraOperacao) == entityType)) {
                                    Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                                    var ret = beltaroRepository.LCF_IMPOSTO_REGRA_OPERACAO.Where(x => false);
                                    return ret;
                                }
                            }
                        }
                    }
                }
            }

            {
                // Any type outside the five children, including the rule itself, ends here with a
                // query over LCF_IMPOSTO_REGRA under the same x => false predicate.
                Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                var ret = beltaroRepository.LCF_IMPOSTO_REGRA.Where(x => false);
                return ret;
            }
        }
        
        /// <summary>Delete do metodo de persistencia para objetos do repositorio
        /// </summary>
        [System.ComponentModel.Composition.ExportAttribute(typeof(Beltaro.Data.Entity.Finder))]
        [System.ComponentModel.Composition.ExportMetadataAttribute("EntityName", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra")]
        [System.ComponentModel.Composition.ExportMetadataAttribute("EntityTypeName", "LcfImpostoRegra")]
        public static void DeleteLcfImpostoRegraBeltaroAdministrativo(object repository, object comparer) {
            // There is no null check here, as there is in insert and update. comparer must be a
            // non-null ChangeSetEntry, because OriginalEntity is read at once.
            ChangeSetEntry comparerChangeSetEntry = ((ChangeSetEntry)(comparer));
            // The row is taken from OriginalEntity, the state before the client's change. This is
            // the object that DeleteOnSubmit and the conflict check receive.
            Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA entity = ((Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA)(comparerChangeSetEntry.OriginalEntity));
            BeltaroAdministrativo beltaroRepository = ((BeltaroAdministrativo)(repository));
            // Main Entity
            if ((comparerChangeSetEntry.EntityState == ChangeSetEntryState.Deleted)) {
                beltaroRepository.EdmEntityAccess.BeltaroAdministrativoDeletingLcfImpostoRegra(entity);
                beltaroRepository.LCF_IMPOSTO_REGRA.DeleteOnSubmit(entity);
            }
            else {
                // For any other state, the row is checked against the pending change set. A row
                // already queued for deletion gives DeleteDelete, and a row queued for update
                // gives ChangeDelete. A row in both lists ends as ChangeDelete, because the second
                // check overwrites the first.
                System.Data.Linq.ChangeSet changeSet = beltaroRepository.GetChangeSet();
                if (changeSet.Deletes.Contains(entity)) {
                    comparerChangeSetEntry.IsDeleteConflict = true;
                    comparerChangeSetEntry.ConflictType = ChangeSetEntryConflictType.DeleteDelete;
                    // ConflictMembers names the view entity, not a column.
                    comparerChangeSetEntry.ConflictMembers = new string[] {
                            "LcfImpostoRegra"};
                }
                if (changeSet.Updates.Contains(entity)) {
                    comparerChangeSetEntry.IsDeleteConflict = true;
                    comparerChangeSetEntry.ConflictType = ChangeSetEntryConflictType.ChangeDelete;
                    comparerChangeSetEntry.ConflictMembers = new string[] {
                            "LcfImpostoRegra"};
                }
            }
            // Conflict detection runs on both paths. It uses a fresh GetChangeSet, which includes
            // a delete queued just above.
            beltaroRepository.EdmEntityAccess.EntityConflicts(beltaroRepository.GetChangeSet(), entity);
        }
        
        /// <summary>Enumerator do metodo de persistencia para objetos do repositorio
        /// </summary>
        [System.ComponentModel.Composition.ExportAttribute(typeof(Beltaro.Data.Entity.Finder))]
        [System.ComponentModel.Composition.ExportMetadataAttribute("EntityName", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra")]
        [System.ComponentModel.Composition.ExportMetadataAttribute("EntityTypeName", "LcfImpostoRegra")]
        public static object EnumeratorBeltaroAdministrativoLcfImpostoRegra(object repository, object finder) {
            Beltaro.Data.Entity.Finder entityFinder = ((Beltaro.Data.Entity.Finder)(finder));
            // The first branch returns an empty query over LCF_IMPOSTO_REGRA_LOCAL.
            if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraLocal) == entityFinder.EntityType)) {
                Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                global::System.Linq.IQueryable<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_LOCAL> query = beltaroRepository.LCF_IMPOSTO_REGRA_LOCAL.Where(x => false);
                return query;
            }
            else {
                // Authorization type: an empty query over LCF_IMPOSTO_REGRA_AUTORIZA.
                if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraAutoriza) == entityFinder.EntityType)) {
                    Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                    global::System.Linq.IQueryable<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA> query = beltaroRepository.LCF_IMPOSTO_REGRA_AUTORIZA.Where(x => false);
                    return query;
                }
                else {
                    // Economic-group type: an empty query over TBC_GRUPO_ECONOMICO.
                    if ((typeof(Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO) == entityFinder.EntityType)) {
                        Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                        global::System.Linq.IQueryable<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO> query = beltaroRepository.TBC_GRUPO_ECONOMICO.Where(x => false);
                        return query;
                    }
                    else {
                        // NCM type: an empty query over LCF_IMPOSTO_REGRA_NCM.
                        if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraNcm) == entityFinder.EntityType)) {
                            Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                            global::System.Linq.IQueryable<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_NCM> query = beltaroRepository.LCF_IMPOSTO_REGRA_NCM.Where(x => false);
                            return query;
                        }
                        else {
                            // Operation type: an empty query over LCF_IMPOSTO_REGRA_OPERACAO.
                            if ((typeof(Beltaro.Administrativo.BM.LcfImpostoRegraOperacao) == entityFinder.EntityType)) {
                                Beltaro.Administrativo.BM.BeltaroAdministrativo beltaroRepository = ((Beltaro.Administrativo.BM.BeltaroAdministrativo)(repository));
                                global::System.Linq.IQueryable<Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAO> query = beltaroRepository.LCF_IMPOSTO_REGRA_OPERACAO.Where(x => false);
                                return query;
                            }
                        }
                    }
                }
            }
            // Returns null for every EntityType not matched above.
            return default(Entity);
        }
        
        /// <summary>Adapter do metodo de persistencia para objetos do repositorio
        /// </summary>
        private static Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra _adapter(System.ServiceModel.DomainServices.Server.ChangeSetEntry item) {
            Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA source;
            // This is a direct cast. An Entity of another type throws InvalidCastException, while
            // null reaches the check below.
            source = ((Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA)(item.Entity));
            if ((source == null)) {
                return null;
            }
            Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra result = new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra();
            // IdImpostoRegra, IdCfopInterestadual and IdCfopExterior go through explicit casts to
            // long. The other properties are assigned as they are.
            result.IdImpostoRegra = ((long)(source.IdImpostoRegra));
            result.IdEnquadramentoLegalInteger = source.IdEnquadramentoLegalInteger;
            result.IdMotivoDesoneracaoInteger = source.IdMotivoDesoneracaoInteger;
            result.IdNaturezaReceitaInteger = source.IdNaturezaReceitaInteger;
            result.IdAgrupadorRegraFilialInteger = source.IdAgrupadorRegraFilialInteger;
            result.IdAgrupadorRegraPfjInteger = source.IdAgrupadorRegraPfjInteger;
            result.IdAgrupadorRegraProdutoInteger = source.IdAgrupadorRegraProdutoInteger;
            // These three grouper ids decide, in ValidaDesonerados, which filial, partner and
            // product fields are cleared on save.
            result.IdAgrupadorRegraFilial = source.IdAgrupadorRegraFilial;
            result.IdAgrupadorRegraPfj = source.IdAgrupadorRegraPfj;
            result.IdAgrupadorRegraProduto = source.IdAgrupadorRegraProduto;
            result.IdOperacao = source.IdOperacao;
            result.IdCfop = source.IdCfop;
            result.IdCfopInterestadual = ((long)(source.IdCfopInterestadual));
            result.IdCfopExterior = ((long)(source.IdCfopExterior));
            result.IdFinalidade = source.IdFinalidade;
            result.IdIncidenciaRegra = source.IdIncidenciaRegra;
            result.IdTipoOperacao = source.IdTipoOperacao;
            result.IdClassifFiscal = source.IdClassifFiscal;
            result.IdItemFiscal = source.IdItemFiscal;
            result.IdConsumoUtilizacao = source.IdConsumoUtilizacao;
            result.IdClassifFiscalServico = source.IdClassifFiscalServico;
            result.IdClassifIcmstISS = source.IdClassifIcmstISS;
            result.IdClassifOriginal = source.IdClassifOriginal;
            result.IdClassifOrigemMercadoria = source.IdClassifOrigemMercadoria;
            result.IdClassifTributaria = source.IdClassifTributaria;
            result.IdClassifTotalizador = source.IdClassifTotalizador;
            result.IdClassifVenda = source.IdClassifVenda;
            result.IdComportamento = source.IdComportamento;
            result.IdCreditoPresumido = source.IdCreditoPresumido;
            result.IdFormula = source.IdFormula;
            result.IdImposto = source.IdImposto;
            result.IdImpostoModalidadeBase = source.IdImpostoModalidadeBase;
            result.IdImpostoModalidadeBaseSt = source.IdImpostoModalidadeBaseSt;
            result.IdImpostoCst = source.IdImpostoCst;
            result.IdCodigoBeneficioFiscal = source.IdCodigoBeneficioFiscal;
            result.IdCodigoTributarioMunicipal = source.IdCodigoTributarioMunicipal;
            result.IdEnquadramentoLegal = source.IdEnquadramentoLegal;
            result.IdMotivoDesoneracao = source.IdMotivoDesoneracao;
            result.IdNaturezaReceita = source.IdNaturezaReceita;
            result.IdRegimeTributarioPisCofins = source.IdRegimeTributarioPisCofins;
            result.IdAutenticacao = source.IdAutenticacao;
            result.IdCodEspecificadorSt = source.IdCodEspecificadorSt;
            result.IdGrupo = source.IdGrupo;
            result.IdGrupoEconomico = source.IdGrupoEconomico;
            result.IdMunicipioDestino = source.IdMunicipioDestino;
            result.IdMunicipioOrigem = source.IdMunicipioOrigem;
            result.IdNVeServico = source.IdNVeServico;
            result.IdUfDestino = source.IdUfDestino;
            result.IdUfOrigem = source.IdUfOrigem;
            result.IdPaisOrigem = source.IdPaisOrigem;
            result.IdPaisDestino = source.IdPaisDestino;
            result.DescImpostoRegra = source.DescImpostoRegra;
            result.OrderOfOperation = source.OrderOfOperation;
            result.GroupStepAnterior = source.GroupStepAnterior;
            result.SubGroupStepAnterior = source.SubGroupStepAnterior;
            // PctDifMaxTrasfProdProp and the three Ind...TrasfProdProp flags copied below are the
            // values that ValidaDesonerados turns from null into 0 on insert and update.
            result.PctDifMaxTrasfProdProp = source.PctDifMaxTrasfProdProp;
            result.DataValidadeInicial = source.DataValidadeInicial;
            result.DataValidadeFinal = source.DataValidadeFinal;
            result.IndTrasfProdProp = source.IndTrasfProdProp;
            result.IndDifMaxTrasfProdProp = source.IndDifMaxTrasfProdProp;
            result.IndMgIdtTrasfProdProp = source.IndMgIdtTrasfProdProp;
            result.IndImpactaAvancado = source.IndImpactaAvancado;
            result.IndImpactaEstoque = source.IndImpactaEstoque;
            result.IndImpactaCusto = source.IndImpactaCusto;
            result.IndImpactaBaseQtde = source.IndImpactaBaseQtde;
            result.IndPmImpactaTodosEstoques = source.IndPmImpactaTodosEstoques;
            result.IndPEspecif = source.IndPEspecif;
            result.IndPVenda = source.IndPVenda;
            result.IndIpiIntegraBase = source.IndIpiIntegraBase;
            result.IndIpiIntegraBaseIcms = source.IndIpiIntegraBaseIcms;
            result.IndFreteIntegraBase = source.IndFreteIntegraBase;
            result.IndOutrosIntegraBase = source.IndOutrosIntegraBase;
            result.IndSeguroIntegraBase = source.IndSeguroIntegraBase;
            result.IndDespAcsIntegraBase = source.IndDespAcsIntegraBase;
            result.IndIiIntegraBase = source.IndIiIntegraBase;
            result.IndIsIntegraBase = source.IndIsIntegraBase;
            result.IndAdValorenIntegraBase = source.IndAdValorenIntegraBase;
            result.IndFreteIcmsIntegraBase = source.IndFreteIcmsIntegraBase;
            result.IndFreteIcmsstIntegraBase = source.IndFreteIcmsstIntegraBase;
            result.IndFreteFecpstIntegraBase = source.IndFreteFecpstIntegraBase;
            result.IndOutrosIcmsIntegraBase = source.IndOutrosIcmsIntegraBase;
            result.IndOutrosIcmsstIntegraBase = source.IndOutrosIcmsstIntegraBase;
            result.IndOutrosFecpstIntegraBase = source.IndOutrosFecpstIntegraBase;
            result.IndSeguroIcmsIntegraBase = source.IndSeguroIcmsIntegraBase;
            result.IndSeguroIcmsstIntegraBase = source.IndSeguroIcmsstIntegraBase;
            result.IndSeguroFecpstIntegraBase = source.IndSeguroFecpstIntegraBase;
            result.IndDespAcsIcmsIntegraBase = source.IndDespAcsIcmsIntegraBase;
            result.IndDespAcsIcmsstIntegraBase = source.IndDespAcsIcmsstIntegraBase;
            result.IndDespAcsFecpstIntegraBase = source.IndDespAcsFecpstIntegraBase;
            result.IndDespAcessoriaSt = source.IndDespAcessoriaSt;
            result.IndIiIcmsIntegraBase = source.IndIiIcmsIntegraBase;
            result.IndIiIcmsstIntegraBase = source.IndIiIcmsstIntegraBase;
            result.IndIiFecpstIntegraBase = source.IndIiFecpstIntegraBase;
            result.IndIpiIcmsIntegraBase = source.IndIpiIcmsIntegraBase;
            result.IndIpiIcmsstIntegraBase = source.IndIpiIcmsstIntegraBase;
            result.IndIpiFecpstIntegraBase = source.IndIpiFecpstIntegraBase;
            result.IndIsIcmsIntegraBase = source.IndIsIcmsIntegraBase;
            result.IndIsIcmsstIntegraBase = source.IndIsIcmsstIntegraBase;
            result.IndIsFecpstIntegraBase = source.IndIsFecpstIntegraBase;
            result.IndAdValorenIcmsIntegraBase = source.IndAdValorenIcmsIntegraBase;
            result.IndAdValorenIcmsstIntegraBase = source.IndAdValorenIcmsstIntegraBase;
            result.IndAdValorenFecpstIntegraBase = source.IndAdValorenFecpstIntegraBase;
            result.IndPartiLogistica = source.IndPartiLogistica;
            result.IndTransfCusto = source.IndTransfCusto;
            result.IndCalcDifAliquota = source.IndCalcDifAliquota;
            result.IndDifAliquotaSt = source.IndDifAliquotaSt;
            result.IndPEspecificoSt = source.IndPEspecificoSt;
            result.IndPVendaSt = source.IndPVendaSt;
            result.IndDestacandoSt = source.IndDestacandoSt;
            result.IndBaseNegativaSt = source.IndBaseNegativaSt;
            result.IndMvaReduzidaSt = source.IndMvaReduzidaSt;
            result.IndMvaAmpliadaSt = source.IndMvaAmpliadaSt;
            result.IndBcmAntRetSt = source.IndBcmAntRetSt;
            result.IndFixaBcIpi = source.IndFixaBcIpi;
            result.IndFixaBcPis = source.IndFixaBcPis;
            result.IndFixaBcIpist = source.IndFixaBcIpist;
            result.IndFixaBcCofins = source.IndFixaBcCofins;
            result.IndFixaBcCofinsst = source.IndFixaBcCofinsst;
            result.IndFixaAlqIpi = source.IndFixaAlqIpi;
            result.IndFixaAlqPis = source.IndFixaAlqPis;
            result.IndFixaAlqIpist = source.IndFixaAlqIpist;
            result.IndFixaAlqCofins = source.IndFixaAlqCofins;
            result.IndFixaAlqCofinsst = source.IndFixaAlqCofinsst;
            result.IndPercRedBcIpi = source.IndPercRedBcIpi;
            result.IndPercRedBcIpist = source.IndPercRedBcIpist;
            result.IndPercRedBcPis = source.IndPercRedBcPis;
            result.IndPercRedBcPisst = source.IndPercRedBcPisst;
            result.IndPercRedBcCofins = source.IndPercRedBcCofins;
            result.IndPercRedBcCofinsst = source.IndPercRedBcCofinsst;
            result.IndIssIntegraBase = source.IndIssIntegraBase;
            result.IndIpisetorCementoIntegraBase = source.IndIpisetorCementoIntegraBase;
            result.IndRetDemaisCsllIntegraBase = source.IndRetDemaisCsllIntegraBase;
            result.IndRetDemaisPisIntegraBase = source.IndRetDemaisPisIntegraBase;
            result.IndRetDemaisCofinsIntegraBase = source.IndRetDemaisCofinsIntegraBase;
            result.IndRetDemaisIcmsIntegraBase = source.IndRetDemaisIcmsIntegraBase;
            result.IndRetDemaisIcmsstIntegraBase = source.IndRetDemaisIcmsstIntegraBase;
            result.IndRetDemaisFecpstIntegraBase = source.IndRetDemaisFecpstIntegraBase;
            result.IndRetDemaisIrIntegraBase = source.IndRetDemaisIrIntegraBase;
            result.IndRetDemaisIpiIntegraBase = source.IndRetDemaisIpiIntegraBase;
            result.IndRetDemaisIiIntegraBase = source.IndRetDemaisIiIntegraBase;
            result.IndRetDemaisCpIntegraBase = source.IndRetDemaisCpIntegraBase;
            result.IndIssIncideSobreIss = source.IndIssIncideSobreIss;
            result.IndIpisetorCementoIncideSobreIpi = source.IndIpisetorCementoIncideSobreIpi;
            result.IndRetDemaisCsllIncideSobreRd = source.IndRetDemaisCsllIncideSobreRd;
            result.IndRetDemaisPisIncideSobreRd = source.IndRetDemaisPisIncideSobreRd;
            result.IndRetDemaisCofinsIncideSobreRd = source.IndRetDemaisCofinsIncideSobreRd;
            result.IndRetDemaisIcmsIncideSobreRd = source.IndRetDemaisIcmsIncideSobreRd;
            result.IndRetDemaisIcmsstIncideSobreRd = source.IndRetDemaisIcmsstIncideSobreRd;
            result.IndRetDemaisFecpstIncideSobreRd = source.IndRetDemaisFecpstIncideSobreRd;
            result.IndRetDemaisIrIncideSobreRd = source.IndRetDemaisIrIncideSobreRd;
            result.IndRetDemaisIpiIncideSobreRd = source.IndRetDemaisIpiIncideSobreRd;
            result.IndRetDemaisIiIncideSobreRd = source.IndRetDemaisIiIncideSobreRd;
            result.IndRetDemaisCpIncideSobreRd = source.IndRetDemaisCpIncideSobreRd;
            result.IndRatDespViaja = source.IndRatDespViaja;
            // KeysNull is the flag the insert method tests on the data row before it generates
            // IdImpostoRegra.
            result.RowVersionHex = source.RowVersionHex;
            result.Keys = source.Keys;
            result.KeysNull = source.KeysNull;
            result.ObjKeyValue1 = source.ObjKeyValue1;
            // The five child associations are assigned from the row. The Adapt hook reads its
            // child sets and the group row from this result.
            result.LcfImpostoRegraLocal = source.LcfImpostoRegraLocal;
            result.LcfImpostoRegraAutoriza = source.LcfImpostoRegraAutoriza;
            result.TbcGrupoEconomico = source.TbcGrupoEconomico;
            result.LcfImpostoRegraNcm = source.LcfImpostoRegraNcm;
            result.LcfImpostoRegraOperacao = source.LcfImpostoRegraOperacao;
            // As in the child adapters, both state fields take the entry's state, and
            // OriginalState keeps the pre-change row.
            result.EntityState = item.EntityState;
            result.OriginalEntityState = result.EntityState;
            result.OriginalState = item.OriginalEntity;
            return result;
        }
    }
    
    /// <summary>Find responsavel por trazer a entidade com o filtro
    /// </summary>
    public class LcfImpostoRegraFind : Finder {
        
        /// <summary>Flag informando que a operacao no servidor e um insert
        /// </summary>
        public override bool IsInsert {
            get {
                // This finder never reports an insert, whatever its operation.
                return false;
            }
        }
        
        /// <summary>Filtro de IdImpostoRegra
        /// </summary>
        public System.Nullable<long> IdImpostoRegra {
            // A write-only filter. A non-null id adds an IdImpostoRegra filter on the base Finder,
            // and null adds none; for example, setting 42 filters on 42.
            set {
                // Validating Key IdImpostoRegra in LCF_IMPOSTO_REGRA
                if ((value != null)) {
                    base.AddFilter("IdImpostoRegra", value.Value);
                }

            }
        }
        
        /// <summary>Tipo da Entidade
        /// </summary>
        public override System.Type EntityType {
            get {
                // Reports the view type, not the LCF_IMPOSTO_REGRA model type.
                return typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra);
            }
        }
        
        /// <summary>EntitySearch enum flags
        /// </summary>
        public override Beltaro.Tools.EntitySearch EntitySearch {
            get {
                // Requests an entity search rather than one of the child search flags used by the
                // other finders.
                return Beltaro.Tools.EntitySearch.Entity;
            }
        }
    }
    
    /// <summary>Find responsavel por trazer o LcfImpostoRegraLocal filtrado pela Pk de LcfImpostoRegra
    /// </summary>
    public class LcfImpostoRegraLocalFind : Finder {
        
        /// <summary>
        /// Holds the item set through Item. IsInsert reads it, so reading IsInsert before Item is
        /// assigned throws NullReferenceException.
        /// </summary>
        private Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal _item;
        
        /// <summary>Flag informando que a operacao no servidor e um insert
        /// </summary>
        public override bool IsInsert {
            get {
                // Counts as an insert only for a plain read whose item has no
                // LcfImpostoRegraLocal. For example, Operation None with a null child gives true,
                // and any running update gives false.
                return ((this.Operation == System.ServiceModel.DomainServices.Server.UpdateOperation.None) 
                            && (this.Item.LcfImpostoRegraLocal == null));
            }
        }
        
        public Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal Item {
            get {
                return this._item;
            }
            // Assigning null stores it and then throws NullReferenceException at
            // value.DomainServiceOperation. Otherwise the finder takes the item's operation, cast
            // to UpdateOperation, and filters on the item's IdImpostoRegra.
            set {
                this._item = value;
                DomainServiceOperation = ((System.ServiceModel.DomainServices.Server.UpdateOperation)(value.DomainServiceOperation));
                // Validating Key IdImpostoRegra in LCF_IMPOSTO_REGRA
                base.AddFilter("IdImpostoRegra", value.IdImpostoRegra);
            }
        }
        
        /// <summary>Tipo da Entidade
        /// </summary>
        public override System.Type EntityType {
            get {
                // This must stay equal to the type the Adapt hook tests in its first branch. If it
                // differs, the hook returns null for this finder.
                return typeof(Beltaro.Administrativo.BM.LcfImpostoRegraLocal);
            }
        }
        
        /// <summary>EntitySearch enum flags
        /// </summary>
        public override Beltaro.Tools.EntitySearch EntitySearch {
            get {
                // Selects the LcfImpostoRegraLocal search flag for this child.
                return Beltaro.Tools.EntitySearch.LcfImpostoRegraLocal;
            }
        }
    }
    
    /// <summary>Find responsavel por trazer o LcfImpostoRegraAutoriza filtrado pela Pk de LcfImpostoRegra
    /// </summary>
    public class LcfImpostoRegraAutorizaFind : Finder {
        
        /// <summary>
        /// Holds the authorization item. IsInsert dereferences it, so Item must be set first.
        /// </summary>
        private Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza _item;
        
        /// <summary>Flag informando que a operacao no servidor e um insert
        /// </summary>
        public override bool IsInsert {
            get {
                // True only for a plain read whose item has no LcfImpostoRegraAutoriza.
                return ((this.Operation == System.ServiceModel.DomainServices.Server.UpdateOperation.None) 
                            && (this.Item.LcfImpostoRegraAutoriza == null));
            }
        }
        
        public Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza Item {
            get {
                return this._item;
            }
            // As in the other child finders, setting Item copies the item's operation and adds the
            // parent-id filter. A null value throws NullReferenceException.
            set {
                this._item = value;
                DomainServiceOperation = ((System.ServiceModel.DomainServices.Server.UpdateOperation)(value.DomainServiceOperation));
                // Validating Key IdImpostoRegra in LCF_IMPOSTO_REGRA
                base.AddFilter("IdImpostoRegra", value.IdImpostoRegra);
            }
        }
        
        /// <summary>Tipo da Entidade
        /// </summary>
        public override System.Type EntityType {
            get {
                // Matches the type tested by the second Adapt branch.
                return typeof(Beltaro.Administrativo.BM.LcfImpostoRegraAutoriza);
            }
        }
        
        /// <summary>EntitySearch enum flags
        /// </summary>
        public override Beltaro.Tools.EntitySearch EntitySearch {
            get {
                // Selects the LcfImpostoRegraAutoriza search flag.
                return Beltaro.Tools.EntitySearch.LcfImpostoRegraAutoriza;
            }
        }
    }
    
    /// <summary>Find responsavel por trazer o TbcGrupoEconomico filtrado pela Pk de LcfImpostoRegra
    /// </summary>
    public class TbcGrupoEconomicoFind : Finder {
        
        /// <summary>
        /// Holds the economic-group item. IsInsert and the setter both dereference it.
        /// </summary>
        private Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico _item;
        
        /// <summary>Flag informando que a operacao no servidor e um insert
        /// </summary>
        public override bool IsInsert {
            get {
                // True only for a plain read whose item has no TbcGrupoEconomico.
                return ((this.Operation == System.ServiceModel.DomainServices.Server.UpdateOperation.None) 
                            && (this.Item.TbcGrupoEconomico == null));
            }
        }
        
        public Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico Item {
            get {
                return this._item;
            }
            // Instead of a plain filter, the setter builds a TBC_GRUPO_ECONOMICO lookup row with
            // the item's group id. It creates a finder for that row through Finder.CreateInstance,
            // with Include set to TBC_GRUPO_ECONOMICO, and registers it as the TbcGrupoEconomico
            // association.
            set {
                this._item = value;
                DomainServiceOperation = ((System.ServiceModel.DomainServices.Server.UpdateOperation)(value.DomainServiceOperation));
                // Validating Key IdGrupoEconomico in TBC_GRUPO_ECONOMICO
                Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO tBCGRUPOECONOMICOFindItem = new Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO();
                // Reading .Value on a null IdGrupoEconomico throws InvalidOperationException, so
                // the item must carry a group id.
                tBCGRUPOECONOMICOFindItem.IdGrupoEconomico = value.IdGrupoEconomico.Value;
                Finder tBCGRUPOECONOMICOFind = Finder.CreateInstance(tBCGRUPOECONOMICOFindItem);
                tBCGRUPOECONOMICOFind.Include = "TBC_GRUPO_ECONOMICO";
                AddAssociation("TbcGrupoEconomico", tBCGRUPOECONOMICOFind);
            }
        }
        
        /// <summary>Tipo da Entidade
        /// </summary>
        public override System.Type EntityType {
            get {
                // Reports the Operacional model type that the third Adapt branch tests.
                return typeof(Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO);
            }
        }
        
        /// <summary>EntitySearch enum flags
        /// </summary>
        public override Beltaro.Tools.EntitySearch EntitySearch {
            get {
                // Selects the TbcGrupoEconomico search flag.
                return Beltaro.Tools.EntitySearch.TbcGrupoEconomico;
            }
        }
    }
    
    /// <summary>Find responsavel por trazer o LcfImpostoRegraNcm filtrado pela Pk de LcfImpostoRegra
    /// </summary>
    public class LcfImpostoRegraNcmFind : Finder {
        
        /// <summary>
        /// Holds the NCM item that IsInsert reads.
        /// </summary>
        private Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm _item;
        
        /// <summary>Flag informando que a operacao no servidor e um insert
        /// </summary>
        public override bool IsInsert {
            get {
                // True only for a plain read whose item has no LcfImpostoRegraNcm.
                return ((this.Operation == System.ServiceModel.DomainServices.Server.UpdateOperation.None) 
                            && (this.Item.LcfImpostoRegraNcm == null));
            }
        }
        
        public Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm Item {
            get {
                return this._item;
            }
            // Copies the item's operation and filters on its IdImpostoRegra. A null value throws
            // NullReferenceException.
            set {
                this._item = value;
                DomainServiceOperation = ((System.ServiceModel.DomainServices.Server.UpdateOperation)(value.DomainServiceOperation));
                // Validating Key IdImpostoRegra in LCF_IMPOSTO_REGRA
                base.AddFilter("IdImpostoRegra", value.IdImpostoRegra);
            }
        }
        
        /// <summary>Tipo da Entidade
        /// </summary>
        public override System.Type EntityType {
            get {
                // Matches the type tested by the fourth Adapt branch.
                return typeof(Beltaro.Administrativo.BM.LcfImpostoRegraNcm);
            }
        }
        
        /// <summary>EntitySearch enum flags
        /// </summary>
        public override Beltaro.Tools.EntitySearch EntitySearch {
            get {
                // Selects the LcfImpostoRegraNcm search flag.
                return Beltaro.Tools.EntitySearch.LcfImpostoRegraNcm;
            }
        }
    }
    
    /// <summary>Find responsavel por trazer o LcfImpostoRegraOperacao filtrado pela Pk de LcfImpostoRegra
    /// </summary>
    public class LcfImpostoRegraOperacaoFind : Finder {
        
        /// <summary>
        /// Holds the operation item that IsInsert reads.
        /// </summary>
        private Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao _item;
        
        /// <summary>Flag informando que a operacao no servidor e um insert
        /// </summary>
        public override bool IsInsert {
            get {
                // True only for a plain read whose item has no LcfImpostoRegraOperacao.
                return ((this.Operation == System.ServiceModel.DomainServices.Server.UpdateOperation.None) 
                            && (this.Item.LcfImpostoRegraOperacao == null));
            }
        }
        
        public Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao Item {
            get {
                return this._item;
            }
            // Copies the item's operation and filters on its IdImpostoRegra. A null value throws
            // NullReferenceException.
            set {
                this._item = value;
                DomainServiceOperation = ((System.ServiceModel.DomainServices.Server.UpdateOperation)(value.DomainServiceOperation));
                // Validating Key IdImpostoRegra in LCF_IMPOSTO_REGRA
                base.AddFilter("IdImpostoRegra", value.IdImpostoRegra);
            }
        }
        
        /// <summary>Tipo da Entidade
        /// </summary>
        public override System.Type EntityType {
            get {
                // Matches the type tested by the fifth and last Adapt branch.
                return typeof(Beltaro.Administrativo.BM.LcfImpostoRegraOperacao);
            }
        }
        
        /// <summary>EntitySearch enum flags
        /// </summary>
        public override Beltaro.Tools.EntitySearch EntitySearch {
            get {
                // Selects the LcfImpostoRegraOperacao search flag.
                return Beltaro.Tools.EntitySearch.LcfImpostoRegraOperacao;
            }
        }
    }
}

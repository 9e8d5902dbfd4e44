/*
 * Gives the SKU entity a display text for its packaging combo value and hooks it into the article
 * domain service's save pipeline. Before saving, an update is rejected when the article's
 * economic-group filter conflicts with the logged-in group. An insert that has a fiscal
 * classification but no CEST tries to fill the CEST from lookup tables. Inside the transaction the
 * SKU's fiscal item is created, updated or deleted, and at article level its fiscal fields are
 * copied to the sibling SKUs. After saving, a leftover fiscal item code is cleared, and at context
 * level the whole change set is written to the change log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Opl.Artigo.BV.Domains;
using Beltaro.Opl.Artigo.BV.Rules;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using System.Data;


namespace Beltaro.Opl.Artigo.BV.Artigo
{
    // Published as a view keyed by PRD_SKU_PRODUTO.ID_SKU with PRD_ARTIGO as parent entity; the
    // FunctionalPoint string lists the entities and relations the view is built from.
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "PRD_SKU_PRODUTO.ID_SKU", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[PrdSkuProduto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSku];ReadOnly[false];Entities[PRD_SKU_PRODUTO:IdSku|LCF_AGRUPADOR_REGRA_PRODUTO:IdAgrupadorRegra|LCF_COD_ESPECIFICADOR_ST:IdCest|PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor1|PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor2|PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor3|PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValor4|PRD_ARTIGO_VARIANTE_VALOR:IdPrdVarianteValorHorizontal];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_PRODUTO_LISTA as #Alias#];EdmEntityName[PRD_SKU_PRODUTO];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)#PRD_ARTIGO_VARIANTE_VALOR(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_ARTIGO_VARIANTE_VALOR1(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR2(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR3(PRD_ARTIGO_VARIANTE_VALOR)#PRD_ARTIGO_VARIANTE_VALOR4(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#GEO_PAIS(GEO_PAIS)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrdSkuProduto")]
    public partial class PrdSkuProduto : Beltaro.Data.Entity
    {
        #region Propriedades

        /// <summary>
        /// Propriedades que representam os valores dos enums para os campos de 'COMBOBOX'.
        /// Obs.: atributo [DataMemberAttribute] é necessário para que runtime serialization gere campo no json.
        /// </summary>

        [DataMemberAttribute(IsRequired = false, EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Conteúdo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxEmbalagemName
        {
            // Recomputed from LxEmbalagem on every read, so the result depends only on LxEmbalagem
            // and any value passed to the setter is replaced on the next read.
            get
            {
                // A null packaging value yields an empty name, not null.
                if (LxEmbalagem.IsNull())
                {
                    _lxEmbalagemName = string.Empty;
                }
                else
                {
                    // The lookup key is the text form of the packaging value; a key missing from
                    // the dictionary gives an empty name instead of throwing.
                    string nTypeValue = LxEmbalagem.ToString();
                    Dictionary<string, string> dTypeEntries = GetLxEmbalagemValues();
                    string sTypeEntrieValue = dTypeEntries.ContainsKey(nTypeValue) ? dTypeEntries[nTypeValue] : string.Empty;

                    // The backing field is written only when the looked-up text differs from what
                    // it already holds.
                    if (sTypeEntrieValue != _lxEmbalagemName)
                        _lxEmbalagemName = sTypeEntrieValue;
                }
                return _lxEmbalagemName;
            }
            set
            {
                // Stores the value, but the getter overwrites the field before returning.
                _lxEmbalagemName = value;
            }
        }
        #endregion

        #region Métodos

        // Keeps the fiscal item in step with the SKU inside the save transaction and writes the
        // item's id, code and description back onto the SKU.
        public void OnTransactedChanges(ArtigoDomainService context, ChangeOperation changeOperation)
        {
            ItemFiscal itemFiscal = new ItemFiscal();

            // On delete, the fiscal item is removed using the SKU's current item id and item-level
            // code, and nothing else runs.
            if (changeOperation == ChangeOperation.Delete)
            {
                itemFiscal.ExcluiItemFiscalPorSku(ExIdItemFiscal, LxCodigoItemFiscal, IdSku);
            }
            else
            {
                string msg;

                // Creates or updates the fiscal item through the service's EDM; a null result
                // leaves the SKU and its siblings untouched.
                PRD_ITEM_FISCAL auxItemFiscal = itemFiscal.IncluiOuAlteraItemFiscal(context.GetEDM(), IdSku, out msg, context);

                if (auxItemFiscal != null)
                {
                    // Copies the item's id, code and description onto this SKU and queues the SKU
                    // for update.
                    this.ExIdItemFiscal = auxItemFiscal.ID_ITEM_FISCAL;

                    this.CodItemFiscal = auxItemFiscal.COD_ITEM_FISCAL;

                    this.DescItemFiscal = auxItemFiscal.DESC_ITEM_FISCAL;

                    context.UpdatePrdSkuProduto(this);

                    // Propagation to siblings happens only when the fiscal item is kept at article
                    // level, so every SKU of the article shares one item.
                    if (this.LxCodigoItemFiscal == Convert.ToByte(LX_CODIGO_ITEM_FISCAL.Artigo.Value))
                    {
                        // Loads the other SKUs of the same article without associations and
                        // materializes them before any of them is changed.
                        var query = context.GetPrdSkuProdutoNoAssociations().Where(f => f.IdArtigo == this.IdArtigo && f.IdSku != this.IdSku).ToList();

                        foreach (PrdSkuProduto registro in query)
                        {
                            registro.ExIdItemFiscal = this.ExIdItemFiscal;
                            registro.CodItemFiscal = this.CodItemFiscal;
                            registro.DescItemFiscal = this.DescItemFiscal;
                            // Besides the item fields, CEST, fiscal classification, purpose and
                            // goods origin are copied so the siblings carry the same fiscal data
                            // as this SKU.
                            registro.IdCest = this.IdCest;
                            registro.IdClassifFiscal = this.IdClassifFiscal;
                            registro.IdFinalidade = this.IdFinalidade;
                            registro.IdOrigemMercadoria = this.IdOrigemMercadoria;
                            context.UpdatePrdSkuProduto(registro);
                        }

                        // Saves once, after all sibling updates are queued.
                        context.SaveCustomChanges();
                    }
                }
            }
        }

        // Update checks the economic group; insert may fill in the CEST. Delete passes through
        // with no checks.
        public void OnSavingChanges(ArtigoDomainService context, ChangeOperation changeOperation)
        {
            #region Validações para Update

            //Regra de Rede para o Update.
            if (changeOperation == ChangeOperation.Update)
            {
                //Obtém IdBeltaro (Grupo Econômico) da conexão atual (beltaroOperacional)
                int? IdBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");

                //Obtém IdGpecon do login logado na operacional.
                int? IdGpecon = UserServiceHelper.GetCurrentIdGpecon();

                // A separate operational context is used for the lookup, not the domain service's
                // own EDM.
                var auxlarianolinx = new Beltaro.Operacional.BM.BeltaroOperacional();

                //Obtém GpEcon do Artigo a partir do Id do Artigo.
                int? idGpeconFiltroArtigo = auxlarianolinx.PRD_ARTIGO.Where(w => w.ID_ARTIGO.Equals(this.IdArtigo)).FirstOrDefault().ID_GPECON_FILTRO;

                // Valida se o Grupo Econômico do artigo é o mesmo da baseBeltaro selecionada, caso não seja da mensagem de alerta.
                if (IdGpecon != IdBeltaro)
                {
                    // Decision table: when the login's group differs from the base group, an
                    // article with no filter or a different filter is rejected. When the groups
                    // match, only a filter that is set and differs is rejected. Example: base 1,
                    // login 1, filter null passes; filter 5 throws.
                    if (idGpeconFiltroArtigo.IsNull())
                    {
                        throw new DomainException("Não é possível alterar SKU sem Grupo Econômico.");
                    }
                    else if (idGpeconFiltroArtigo != IdGpecon)
                    {
                        throw new DomainException("Não é possível alterar SKU com Grupo Econômico diferente.");
                    }
                }
                else if (!idGpeconFiltroArtigo.IsNull() && idGpeconFiltroArtigo != IdGpecon)
                {
                    throw new DomainException("Não é possível alterar SKU com Grupo Econômico diferente.");
                }
            }

            // CEST is filled only on insert; updates keep whatever CEST the SKU has.
            if (changeOperation == ChangeOperation.Insert)
            {
                var beltaroOperacionalContext = new Beltaro.Operacional.BM.BeltaroOperacional();
                // Runs only when a classification is set and both CEST code and id are empty, so a
                // CEST given by the user is never replaced.
                if (!IdClassifFiscal.IsNullOrEmpty() && CodCest.IsNullOrEmpty() && IdCest.IsNullOrEmpty())
                {
                    // Joins classification-to-CEST links with the CEST table for this
                    // classification id, flagging whether any local list entry is marked
                    // principal. The query is deferred and runs again on each Count or
                    // FirstOrDefault.
                    var queryCest = beltaroOperacionalContext.LCF_COD_ESPECIFICADOR_ST_CLASSIF.Join(beltaroOperacionalContext.LCF_COD_ESPECIFICADOR_ST,
                        LcfCest => LcfCest.ID_CEST, LcfCest => LcfCest.ID_CEST, (LcfCest, LcfCest1) => new { LcfCest, LcfCest1 }).
                        Where(h1 => (int)h1.LcfCest.ID_CLASSIF_FISCAL == IdClassifFiscal).Select(h1 => new LookUpLcfCodEspecificadorSt
                        {
                            CodCest = h1.LcfCest1.COD_CEST,
                            DescCest = h1.LcfCest1.DESC_CEST,
                            CodClassifFiscal = h1.LcfCest1.COD_CLASSIF_FISCAL,
                            IdCest = h1.LcfCest1.ID_CEST,
                            IndicaPrincipal0 = h1.LcfCest.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL_LISTA.Any(e => e.INDICA_PRINCIPAL == true)
                        });

                    // Caso não exista Cest específico internamente, obtém o primeiro principal Cest registrado no ambiente operacional.
                    if (queryCest.Count() == 0)
                    {
                        // Fallback search on the classification code itself, shortened one
                        // character at a time. Each pass looks for CEST rows with exactly that
                        // code that are not marked superior. For "12345678" it tries "12345678",
                        // "1234567" and so on down to "12". It stops at the first length that
                        // matches, and a one-character prefix is never tried.
                        int auxTam = CodClassifFiscal.Length;

                        while (queryCest.Count() == 0 && auxTam > 1)
                        {
                            var filtroCodClasFiscal = CodClassifFiscal.Substring(0, auxTam);

                            queryCest = beltaroOperacionalContext.LCF_COD_ESPECIFICADOR_ST.Where(cest => cest.COD_CLASSIF_FISCAL == filtroCodClasFiscal
                                && cest.INDICA_SUPERIOR == false).Select(cest => new LookUpLcfCodEspecificadorSt()
                                {
                                    CodCest = cest.COD_CEST,
                                    DescCest = cest.DESC_CEST,
                                    CodClassifFiscal = cest.COD_CLASSIF_FISCAL,
                                    IdCest = cest.ID_CEST
                                });
                            // Shortening happens after the query is built, so the loop condition
                            // sees the result for the length just tried.
                            auxTam = auxTam - 1;
                        }
                    }

                    //Se encontrar CEST preenche campos com os valores do mesmo.
                    if (queryCest.Count() == 1)
                    {
                        // Only exactly one match fills the fields; zero or several matches leave
                        // the CEST empty. Each FirstOrDefault re-runs the deferred query.
                        this.IdCest = queryCest.FirstOrDefault().IdCest;
                        this.CodCest = queryCest.FirstOrDefault().CodCest;
                        this.DescCest = queryCest.FirstOrDefault().DescCest;
                    }
                }
            }
            #endregion
        }

        // When the SKU is kept at SKU level and has no fiscal item id but still holds a code, code
        // and description are cleared and saved again. This stops a description from showing for
        // an item that does not exist.
        public void OnSavedChanges(ArtigoDomainService context, ChangeOperation changeOperation)
        {
            if (!ExIdItemFiscal.HasValue && CodItemFiscal != null && LxCodigoItemFiscal == Convert.ToByte(LX_CODIGO_ITEM_FISCAL.Sku.Value))
            {
                this.CodItemFiscal = null;
                this.DescItemFiscal = null;
                context.UpdatePrdSkuProduto(this);
                context.SaveCustomChanges();
            }
        }

        // Writes the context's change set to the change log under the SKU's id.
        public static void OnTransactedContextChanges(ArtigoDomainService context, ChangeSetEntry[] entities)
        {
            // Any exception in building or saving the log ends in the empty catch, so a log
            // failure does not undo the save.
            try
            {
                // Maps entity type names to the labels shown in the log for each kind of changed
                // record.
                Dictionary<string, string> auxTable = new Dictionary<string, string>();
                auxTable.Add(typeof(PrdSkuProduto).Name, "SKU");
                auxTable.Add(typeof(PrdSkuCodigoBarra).Name, "Código de Barras");
                auxTable.Add(typeof(PrdArtigoAtributo).Name, "Código de Barras");
                auxTable.Add(typeof(PrdSkuFornecedor).Name, "Fornecedor");
                auxTable.Add(typeof(PrdSkuEmbalagem).Name, "Embalagem");
                auxTable.Add(typeof(PrdArtigoBandeira).Name, "Bandeira / Rede");
                auxTable.Add(typeof(PrdArtigoCanalVenda).Name, "Atributos");
                auxTable.Add(typeof(PrdSkuCest).Name, "CEST Específico");

                // The log key is the IdSku of the first entry, which is assumed to be a
                // PrdSkuProduto; otherwise the cast gives null and the resulting exception is
                // swallowed.
                int auxId = (entities[0].Entity as PrdSkuProduto).IdSku;
                // The full change set comes from the context, not from the entries passed in, so
                // child records are logged as well.
                ChangeSetEntry[] auxChangeSet = context.GetChangeSet().ChangeSetEntries.ToArray();

                // Passes the fixed code 3011 and the table name PRD_SKU_PRODUTO together with the
                // label map and the changes.
                Log.SalvaLog(context.GetEDM(), auxTable, auxChangeSet, 3011, "PRD_SKU_PRODUTO", auxId);
            }
            catch (Exception)
            {
                //Ignorar Excessões de LOG.
            }
        }
        #endregion

    }
}

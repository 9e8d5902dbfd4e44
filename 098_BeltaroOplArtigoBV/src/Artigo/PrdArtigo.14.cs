using Beltaro.BusinessServices.Entity;
using Beltaro.BusinessServices.Entity.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Opl.Artigo.BV.Retencao;
using Beltaro.Opl.Artigo.BV.Rules;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Tools.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// PrdArtigo Class
    /// </summary>
    [Serializable]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "PRD_ARTIGO.ID_ARTIGO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigo,PrdArtigo.PrdArtigoBandeira,PrdArtigo.PrdArtigoCanalVenda,PrdArtigo.PrdArtigoAtributo,PrdArtigo.PrdArtigoVarianteValor1,PrdArtigo.PrdArtigoVarianteValor2,PrdArtigo.PrdArtigoVarianteValor3,PrdArtigo.PrdArtigoVarianteValor4,PrdArtigo.PrdSkuProduto,PrdSkuProduto.PrdSkuCodigoBarra,PrdSkuProduto.PrdSkuFornecedor,PrdSkuProduto.PrdSkuCest,PrdArtigo.WPrdArtigoGrade,PrdArtigo.PrdGrade,PrdArtigo.PrdArtigoVarianteValorGrade];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[PRD_CLASSE_VARIANTE:IdClasseVariante|TBC_GRUPO_ECONOMICO:IdGpecon|PRD_GRADE:IdGrade|PRD_MARCA_FABRICANTE:IdMarcaFabricanteAtributo|PRD_CLASSE_VARIANTE_NIVEL:IdPrdClasseVarianteNivel1|PRD_CLASSE_VARIANTE_NIVEL:IdPrdClasseVarianteNivel2|PRD_CLASSE_VARIANTE_NIVEL:IdPrdClasseVarianteNivel3|PRD_CLASSE_VARIANTE_NIVEL:IdPrdClasseVarianteNivel4|PRD_MERCADOLOGICO:Merc1IdPrdMercadologico];SubQueryInfo[];EdmEntityName[PRD_ARTIGO];EntityRelations[PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#COR_ATRIBUTO(TCS_ATRIBUTO)#GRUPO_COR_ATRIBUTO(TCS_ATRIBUTO)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#INSTRUCAO_LAVAGEM_ATRIBUTO(TCS_ATRIBUTO)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = @"PrdArtigo")]
    [global::System.ComponentModel.Composition.Export(typeof(object))]
    [global::System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo")]
    public partial class PrdArtigo : Entity
    {
        /// <summary>
        /// Valida informações do DAO ao atualizar a Entity no banco de dados
        /// </summary>
        public void OnSavingChanges(ArtigoDomainService context, ChangeOperation changeOperation)
        {
            #region Gerar tipo de geração de item fiscal default

            // The default type is filled in only when the article arrives without one. A value the
            // caller supplies is kept.
            if (LxCodigoItemFiscal.IsNullOrEmpty())
            {
                int? lxCodigoItemFiscal;
                try
                {
                    Dictionary<string, string> paraGpecon = new Dictionary<string, string>();
                    // When the current economic group id is null or empty, 0 is used, so the
                    // parameter is looked up with "0".
                    var idGpecon = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", (byte) Beltaro.Tools.Enums.Module.OPERACIONAL, null);
                    if (idGpecon.IsNullOrEmpty())
                        idGpecon = 0;

                    paraGpecon.Add("TBC_GRUPO_ECONOMICO", idGpecon.ToString());
                    lxCodigoItemFiscal = BeltaroParameters.GetParameter<int>("TIPO_DEFAULT_GERACAO_ITEM_FISCAL", paraGpecon, (byte)Beltaro.Tools.Enums.Module.OPERACIONAL);
                }
                catch
                {
                    lxCodigoItemFiscal = null;
                }
                // Any failure while reading the parameter, or a missing value, ends in this
                // exception. The article is not saved without a default type.
                if (!lxCodigoItemFiscal.HasValue)
                {
                    throw new DomainException("O parâmetro TIPO_DEFAULT_GERACAO_ITEM_FISCAL não possui valor para a Empresa.");
                }
                // The int parameter is cast to byte. In the default unchecked context only the low
                // 8 bits are kept.
                LxCodigoItemFiscal = (byte)lxCodigoItemFiscal.Value;
            }

            #endregion

            #region Preencher níveis da classe variante

            // Level ids are filled only on insert, from the levels of the chosen IdClasseVariante.
            // Level numbers outside 1 to 4 are ignored, and if two rows share a number the later
            // one wins.
            if (changeOperation == ChangeOperation.Insert)
            {
                List<PRD_CLASSE_VARIANTE_NIVEL> prdClasseVarianteNivel =
                    context.GetEDM().PRD_CLASSE_VARIANTE_NIVEL.Where(w => w.ID_CLASSE_VARIANTE == this.IdClasseVariante)
                        .ToList();

                if (!prdClasseVarianteNivel.IsNull())
                {
                    foreach (PRD_CLASSE_VARIANTE_NIVEL nivel in prdClasseVarianteNivel)
                    {
                        if (nivel.NIVEL_CLASSE_VARIANTE == 1)
                        {
                            this.IdPrdClasseVarianteNivel1 = nivel.ID_PRD_CLASSE_VARIANTE_NIVEL;
                        }
                        if (nivel.NIVEL_CLASSE_VARIANTE == 2)
                        {
                            this.IdPrdClasseVarianteNivel2 = nivel.ID_PRD_CLASSE_VARIANTE_NIVEL;
                        }
                        if (nivel.NIVEL_CLASSE_VARIANTE == 3)
                        {
                            this.IdPrdClasseVarianteNivel3 = nivel.ID_PRD_CLASSE_VARIANTE_NIVEL;
                        }
                        if (nivel.NIVEL_CLASSE_VARIANTE == 4)
                        {
                            this.IdPrdClasseVarianteNivel4 = nivel.ID_PRD_CLASSE_VARIANTE_NIVEL;
                        }
                    }
                }
            }
            #endregion

            #region Tratar alteração do tipo de geração de item fiscal default

            if (changeOperation == ChangeOperation.Update)
            {
                // Reads LxCodigoItemFiscal from the PrdArtigo change-set entry with this IdArtigo.
                // The entity type is matched by name containing "PrdArtigo". When no entry
                // matches, FirstOrDefault yields 0.
                byte lxCodigoItemFiscalDefault =
                    context.GetChangeSet()
                        .ChangeSetEntries.ToArray()
                        .Where(f => f.Entity.GetType().Name.Contains("PrdArtigo"))
                        .Select(f => f.Entity as PrdArtigo)
                        .Where(f => f.IdArtigo == this.IdArtigo)
                        .Select(f => f.LxCodigoItemFiscal)
                        .FirstOrDefault();
                // This is the value currently stored in the database. It is compared with the
                // change-set value to detect a change of tax-item generation type.
                byte lxCodigoItemFiscal =
                    (from p in context.GetEDM().PRD_ARTIGO
                     where p.ID_ARTIGO == this.IdArtigo
                     select p.LX_CODIGO_ITEM_FISCAL).FirstOrDefault();
                if (!lxCodigoItemFiscal.IsNullOrEmpty())
                {
                    if (lxCodigoItemFiscalDefault != lxCodigoItemFiscal)
                    {
                        // A change of type is refused only when at least one SKU of this article
                        // already has EX_ID_ITEM_FISCAL set. With no linked tax items, the type
                        // may change freely.
                        if (
                            context.GetEDM().PRD_SKU_PRODUTO.Count(
                                f =>
                                    (f.EX_ID_ITEM_FISCAL != null) &&
                                    (f.ID_ARTIGO == this.IdArtigo)) > 0)
                            throw new DomainException("Não pode ser alterado a Tipo de Geração do Item Fiscal pois já existem itens fiscais cadastrados para esse artigo.");
                    }
                }

                int? idClasseNivel1 = this.IdPrdClasseVarianteNivel1;
                int? idClasseNivel2 = this.IdPrdClasseVarianteNivel2;
                int? idClasseNivel3 = this.IdPrdClasseVarianteNivel3;
                int? idClasseNivel4 = this.IdPrdClasseVarianteNivel4;
                // A level id of 0 is saved as null, so 0 is never written as a level reference.
                // For example, IdPrdClasseVarianteNivel2 = 0 becomes null, while 5 stays 5.
                this.IdPrdClasseVarianteNivel1 = idClasseNivel1 == 0 ? null : idClasseNivel1;
                this.IdPrdClasseVarianteNivel2 = idClasseNivel2 == 0 ? null : idClasseNivel2;
                this.IdPrdClasseVarianteNivel3 = idClasseNivel3 == 0 ? null : idClasseNivel3;
                this.IdPrdClasseVarianteNivel4 = idClasseNivel4 == 0 ? null : idClasseNivel4;
            }
            #endregion

            //OnSavingChanges On PrdArtigo()
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // DataAtualizacao takes the server's local time on every insert and update.
                this.DataAtualizacao = DateTime.Now;

                // CodArtigo must be unique among the other articles. The article's own IdArtigo is
                // excluded, so an update that keeps the same code passes.
                PrdArtigoSearch prdArtigoSearch = context.GetPrdArtigoSearch().Where(r => r.CodArtigo == this.CodArtigo && r.IdArtigo != this.IdArtigo).FirstOrDefault();

                if (prdArtigoSearch != null)
                {
                    throw new Exception("Este Código de Artigo já existe na base de dados, favor digitar outro Código.");
                }

                if (changeOperation == ChangeOperation.Insert)
                {
                    // A new article must carry at least one Bandeira / Rede link.
                    if (this.PrdArtigoBandeiraList.Count() == 0)
                    {
                        throw new Exception("Favor, vincular ao menos uma Bandeira / Rede ao Artigo");
                    }
                }
            }
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // On both insert and update, every PrdGrade row stored for this article is queued
                // for deletion.
                List<PrdGrade> itensPrdGrade = context.GetPrdGradeNoAssociations().Where(r => r.IdArtigo == this.IdArtigo).ToList();
                if (!itensPrdGrade.IsNull())
                {
                    foreach (PrdGrade itemGrade in itensPrdGrade)
                    {
                        context.AddCustomChanges(itemGrade, null, ChangeOperation.Delete);
                    }
                }
            }
            if (changeOperation == ChangeOperation.Delete)
            {

                // On delete, each SKU is queued for deletion along with its barcodes, and its tax
                // item is removed. After that, the article's grade rows are queued for deletion
                // too.
                List<PrdSkuProduto> itensPrdSku = context.GetPrdSkuProdutoNoAssociations().Where(r => r.IdArtigo == this.IdArtigo).ToList();
                List<PrdGrade> itensPrdGrade = null;
                if (!itensPrdSku.IsNull())
                {
                    foreach (PrdSkuProduto itemSku in itensPrdSku)
                    {
                        context.AddCustomChanges(itemSku, null, ChangeOperation.Delete);

                        List<PrdSkuCodigoBarra> itensPrdSkuCodigoBarra = context.GetPrdSkuCodigoBarraNoAssociations().Where(r => r.IdSku == itemSku.IdSku).ToList();
                        if (!itensPrdSkuCodigoBarra.IsNull())
                        {
                            foreach (PrdSkuCodigoBarra itemSkuCodigoBarra in itensPrdSkuCodigoBarra)
                            {
                                context.AddCustomChanges(itemSkuCodigoBarra, null, ChangeOperation.Delete);
                            }
                        }

                        ItemFiscal itemFiscal = new ItemFiscal();
                        // The tax item is removed per SKU using its ExIdItemFiscal, its
                        // LxCodigoItemFiscal and its IdSku.
                        itemFiscal.ExcluiItemFiscalPorSku(itemSku.ExIdItemFiscal, itemSku.LxCodigoItemFiscal, itemSku.IdSku);
                    }
                }
                itensPrdGrade = context.GetPrdGradeNoAssociations().Where(r => r.IdArtigo == this.IdArtigo).ToList();
                if (!itensPrdGrade.IsNull())
                {
                    foreach (PrdGrade itemGrade in itensPrdGrade)
                    {
                        context.AddCustomChanges(itemGrade, null, ChangeOperation.Delete);
                    }
                }

            }

            if (changeOperation == ChangeOperation.Update)
            {
                //Atualiza os itens fiscais do artigo quando unidade de medida, código ou descrição mudam
                PRD_ARTIGO edmPrdArtigo = context.GetEDM().PRD_ARTIGO.Where(f => f.ID_ARTIGO == this.IdArtigo).FirstOrDefault();

                short? idUnidadeMedidaOriginal =
                    context.GetChangeSet()
                        .ChangeSetEntries.ToArray()
                        .Where(f => f.Entity.GetType().Name.Contains("PrdArtigo"))
                        .Select(f => f.Entity as PrdArtigo)
                        .Where(f => f.IdArtigo == this.IdArtigo)
                        .Select(f => f.IdUnidadeMedida)
                        .FirstOrDefault();
                short? idUnidadeMedidaAtual = edmPrdArtigo.ID_UNIDADE_MEDIDA;

                string codArtigoOriginal =
                   context.GetChangeSet()
                       .ChangeSetEntries.ToArray()
                       .Where(f => f.Entity.GetType().Name.Contains("PrdArtigo"))
                       .Select(f => f.Entity as PrdArtigo)
                       .Where(f => f.IdArtigo == this.IdArtigo)
                       .Select(f => f.CodArtigo)
                       .FirstOrDefault();
                string codArtigoAtual = edmPrdArtigo.COD_ARTIGO;

                string descArtigoOriginal =
                   context.GetChangeSet()
                       .ChangeSetEntries.ToArray()
                       .Where(f => f.Entity.GetType().Name.Contains("PrdArtigo"))
                       .Select(f => f.Entity as PrdArtigo)
                       .Where(f => f.IdArtigo == this.IdArtigo)
                       .Select(f => f.DescArtigo)
                       .FirstOrDefault();
                string descArtigoAtual = edmPrdArtigo.DESC_ARTIGO;

                // Both sides are cast to int? so the nullable shorts compare by value, with null
                // equal to null. A difference in unit of measure, code or description makes the
                // article's tax items be rewritten.
                if (((int?)idUnidadeMedidaOriginal != (int?)idUnidadeMedidaAtual) || (codArtigoOriginal != codArtigoAtual) || (descArtigoOriginal != descArtigoAtual))
                {
                    ItemFiscal itemFiscal = new ItemFiscal();
                    itemFiscal.AlteraItensFiscaisDoArtigo(context.GetEDM(), this.IdArtigo);
                }
            }

            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                string valorParametro = String.Empty;

                bool bPermitirRepetidoCodBarra = true;
                int? idGpecon = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", (byte)Beltaro.Tools.Enums.Module.OPERACIONAL, null);
                try
                {
                    var parameterTitleAndValues = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo>(){
                    new ParameterRequestInfo(){ Title = "COD_BARRA_PERMITE_DUPLICAR"  }
                    }, (byte)Beltaro.Tools.Enums.Module.OPERACIONAL);

                    valorParametro = parameterTitleAndValues.FirstOrDefault()?.Value ?? "";
                }
                catch (Exception e)
                {
                    //já existe o tratamento caso caia aqui sendo false
                }

                // Only a value containing "TRUE" in any letter case allows duplicate barcodes. An
                // empty value, a missing parameter or a failed read all leave duplicates blocked.
                if (valorParametro.ToUpper().Contains("TRUE"))
                    bPermitirRepetidoCodBarra = true;
                else
                    bPermitirRepetidoCodBarra = false;

                // A single snapshot of the SKU list feeds both barcode checks.
                List<PrdSkuProduto> listaSkuAted = this.PrdSkuProdutoList.ToList();
                if (!bPermitirRepetidoCodBarra)
                {
                    //Se a lista estiver sendo alimentada no momento se caso o primeiro Codigo de Barra esta com repetição é pego os dois e mostra na mensagem
                    var skuCodigosBarras = from x in listaSkuAted.SelectMany(x => x.PrdSkuCodigoBarraList).Select(x => x.CodigoBarra)
                                           where x!="-" select x;

                    // Collects each barcode that appears more than once among this article's SKUs.
                    // For example, A, B, A gives A, and the message lists every such code joined
                    // by commas.
                    var codigoRepetidoIten = skuCodigosBarras.GroupBy(x => x).Where(g => g.Count() > 1).Select(y => y.Key).ToList();
                    if (codigoRepetidoIten.Any())
                        throw new NotSupportedException("O parametro COD_BARRA_PERMITE_DUPLICAR esta como FALSO, não é possivel salvar SKUs com codigo de barras repetido verifique o codigo(s) de barra(s): "
                            + string.Join(",", codigoRepetidoIten) + ", está(ão) duplicado(s).");

                    foreach (string unidade in skuCodigosBarras)
                    {
                        // A true result stops the save because the barcode is already registered
                        // for the current economic group.
                        if (VerificaCodigoBarra(context, unidade, idGpecon))
                            throw new NotSupportedException("O parametro COD_BARRA_PERMITE_DUPLICAR esta como FALSO, " +
                           "não é possivel salvar SKUs com codigo de barras repetido verifique o codigo de barra: " + unidade +
                           ", já existe no sistema.");

                    }
                }


                // Barcode validation at the barcode level runs whatever the
                // COD_BARRA_PERMITE_DUPLICAR setting is.
                PrdSkuCodigoBarra.ValidarCodigoBarra(context, changeOperation);

                //Valida Banco no Artigo
                if (!bPermitirRepetidoCodBarra)
                {
                    // This pass has no "-" filter, so every barcode of the article, "-" included,
                    // is checked against the database.
                    var skuCodigosBarras = from x in listaSkuAted.SelectMany(x => x.PrdSkuCodigoBarraList).Select(x => x.CodigoBarra)
                                           select x;

                    foreach (string codBarra in skuCodigosBarras)
                    {
                        if (VerificaCodigoBarra(context, codBarra, idGpecon))
                            throw new NotSupportedException("O parametro COD_BARRA_PERMITE_DUPLICAR esta como FALSO, " +
                            "não é possivel salvar SKUs com codigo de barras repetido verifique o codigo de barra: " + codBarra +
                            ", já existe no sistema.");
                    }
                }
            }


        }
    }
}

/*
 * Exposes Web API actions under the BeltaroOplArtigoArtigo route prefix that build grade and SKU
 * lists for an article and look up reference values from BeltaroOperacional tables. GeraListaGrade
 * crosses the variant values of up to four attribute definitions into PrdGrade rows. GeraListaSKU
 * accepts PrdGrade rows and expands each size flag marked true on a row into one SKU code and
 * description. BuscaUM and BuscaBandeiraRede resolve ids into unit, purpose, origin and banner
 * values. Each action creates its own service or data objects per call, and no instance field
 * holds state.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System;
using System.Net.Http;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOplArtigoArtigo")]
    [BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public partial class BeltaroOplArtigoArtigoController:ApiController
    {
        private const int maxObjectExcelReturned = 2300000;

        #region GeraListaProduto

        /// <summary>
        /// Builds the grade as the cross product of the variant values of up to four attribute
        /// definitions of one article. The levels nest in order, and a level is only read when
        /// every earlier one was given. A null IdAtributoDefinicaoValor1 therefore returns an empty
        /// list, and a null level 3 means level 4 is ignored. Example: with two values for
        /// definition 1, three for definition 2, and levels 3 and 4 null, the result is six rows,
        /// each holding one pair.
        /// </summary>
        [Route("GeraListaGrade")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public List<PrdGrade> GeraListaGrade(long IdArtigo, long IdAtributoDefinicaoGrade, long? IdAtributoDefinicaoValor1, long? IdAtributoDefinicaoValor2, long? IdAtributoDefinicaoValor3, long? IdAtributoDefinicaoValor4)
        {
            ArtigoDomainService artigo = new ArtigoDomainService();
            List<PrdGrade> LstPrdGrade = new List<PrdGrade>();
            artigo.IsSecure = true;

            if (IdAtributoDefinicaoValor1 != null)
            {
                // Rows are filtered by both the article and the attribute definition, so values of
                // other definitions on the same article are left out.
                List<PrdArtigoVarianteValor1> LstPrdArtigoVarianteValor1 = artigo.GetPrdArtigoVarianteValor1().Where(w => w.IdArtigo == IdArtigo && w.IdAtributoDefinicao == IdAtributoDefinicaoValor1).ToList();
                foreach (PrdArtigoVarianteValor1 vValor1 in LstPrdArtigoVarianteValor1)
                {
                    if (IdAtributoDefinicaoValor2 != null)
                    {
                        // This query runs again for each value-1 row with the same filter, so
                        // every value 1 is paired with the same set of value-2 rows. If it finds
                        // nothing, that value 1 produces no row at all, rather than a row with
                        // only attribute 1.
                        List<PrdArtigoVarianteValor2> LstPrdArtigoVarianteValor2 = artigo.GetPrdArtigoVarianteValor2().Where(w => w.IdArtigo == IdArtigo && w.IdAtributoDefinicao == IdAtributoDefinicaoValor2).ToList();
                        foreach (PrdArtigoVarianteValor2 vValor2 in LstPrdArtigoVarianteValor2)
                        {
                            if (IdAtributoDefinicaoValor3 != null)
                            {
                                List<PrdArtigoVarianteValor3> LstPrdArtigoVarianteValor3 = artigo.GetPrdArtigoVarianteValor3().Where(w => w.IdArtigo == IdArtigo && w.IdAtributoDefinicao == IdAtributoDefinicaoValor3).ToList();
                                foreach (PrdArtigoVarianteValor3 vValor3 in LstPrdArtigoVarianteValor3)
                                {
                                    if (IdAtributoDefinicaoValor4 != null)
                                    {
                                        List<PrdArtigoVarianteValor4> LstPrdArtigoVarianteValor4 = artigo.GetPrdArtigoVarianteValor4().Where(w => w.IdArtigo == IdArtigo && w.IdAtributoDefinicao == IdAtributoDefinicaoValor4).ToList();
                                        foreach (PrdArtigoVarianteValor4 vValor4 in LstPrdArtigoVarianteValor4)
                                        {
                                            // Innermost case: one row per combination of all four
                                            // values, with each level copying its label, attribute
                                            // code and variant value id into its numbered slots.
                                            PrdGrade vPrdGrade = new PrdGrade();
                                            vPrdGrade.DescResumidaAtributo1 = vValor1.Label;
                                            vPrdGrade.CodAtributo1 = vValor1.CodAtributo;
                                            vPrdGrade.IdPrdVarianteValor1 = vValor1.IdPrdVarianteValor;
                                            vPrdGrade.DescResumidaAtributo2 = vValor2.Label;
                                            vPrdGrade.CodAtributo2 = vValor2.CodAtributo;
                                            vPrdGrade.IdPrdVarianteValor2 = vValor2.IdPrdVarianteValor;
                                            vPrdGrade.DescResumidaAtributo3 = vValor3.Label;
                                            vPrdGrade.CodAtributo3 = vValor3.CodAtributo;
                                            vPrdGrade.IdPrdVarianteValor3 = vValor3.IdPrdVarianteValor;
                                            vPrdGrade.DescResumidaAtributo4 = vValor4.Label;
                                            vPrdGrade.CodAtributo4 = vValor4.CodAtributo;
                                            vPrdGrade.IdPrdVarianteValor4 = vValor4.IdPrdVarianteValor;
                                            LstPrdGrade.Add(vPrdGrade);
                                        }
                                    }
                                    else
                                    {
                                        // Level 4 not given: the row carries attributes 1 to 3,
                                        // and the fourth slots keep their defaults.
                                        PrdGrade vPrdGrade = new PrdGrade();
                                        vPrdGrade.DescResumidaAtributo1 = vValor1.Label;
                                        vPrdGrade.CodAtributo1 = vValor1.CodAtributo;
                                        vPrdGrade.IdPrdVarianteValor1 = vValor1.IdPrdVarianteValor;
                                        vPrdGrade.DescResumidaAtributo2 = vValor2.Label;
                                        vPrdGrade.CodAtributo2 = vValor2.CodAtributo;
                                        vPrdGrade.IdPrdVarianteValor2 = vValor2.IdPrdVarianteValor;
                                        vPrdGrade.DescResumidaAtributo3 = vValor3.Label;
                                        vPrdGrade.CodAtributo3 = vValor3.CodAtributo;
                                        vPrdGrade.IdPrdVarianteValor3 = vValor3.IdPrdVarianteValor;
                                        LstPrdGrade.Add(vPrdGrade);
                                    }

                                }

                            }
                            else
                            {
                                // Level 3 not given: only attributes 1 and 2 are filled, and any
                                // level-4 definition is never read.
                                PrdGrade vPrdGrade = new PrdGrade();
                                vPrdGrade.DescResumidaAtributo1 = vValor1.Label;
                                vPrdGrade.CodAtributo1 = vValor1.CodAtributo;
                                vPrdGrade.IdPrdVarianteValor1 = vValor1.IdPrdVarianteValor;
                                vPrdGrade.DescResumidaAtributo2 = vValor2.Label;
                                vPrdGrade.CodAtributo2 = vValor2.CodAtributo;
                                vPrdGrade.IdPrdVarianteValor2 = vValor2.IdPrdVarianteValor;
                                LstPrdGrade.Add(vPrdGrade);
                            }
                        }
                    }
                    else
                    {
                        // Level 2 not given: one row per value 1, whatever levels 3 and 4 hold.
                        PrdGrade vPrdGrade = new PrdGrade();
                        vPrdGrade.DescResumidaAtributo1 = vValor1.Label;
                        vPrdGrade.CodAtributo1 = vValor1.CodAtributo;
                        vPrdGrade.IdPrdVarianteValor1 = vValor1.IdPrdVarianteValor;
                        LstPrdGrade.Add(vPrdGrade);
                    }
                }
            }
            // The list is empty when definition 1 is null or when any given level matched no
            // values.
            return LstPrdGrade;
        }

        #endregion GeraListaProduto

        #region GeraListaSKU

        /// <summary>
        /// Expands each posted grade row into one SKU per grade size marked true on it, so the
        /// result count is the number of checked sizes summed over all rows. Example: two rows, the
        /// first with positions 1 and 3 checked and the second with position 3 only, give three
        /// SKUs.
        /// </summary>
        [Route("GeraListaSKU")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public List<PrdSkuProduto> GeraListaSKU(PrdGrade[] LstPrdGrade)
        {
            // The article id comes from the first row only and is applied to all rows. The array
            // must hold at least one element, because FirstOrDefault on an empty array returns
            // null and the member access then throws.
            int idArtigo = LstPrdGrade.FirstOrDefault().IdArtigo;

            ArtigoDomainService artigo = new ArtigoDomainService();
            List<PrdSkuProduto> LstPrdSkuProduto = new List<PrdSkuProduto>();
            artigo.IsSecure = true;


            // Grade positions and the article are loaded once, before the loop, and reused for
            // every posted row. prdArtigo is dereferenced later, so the article must exist.
            List<WPrdArtigoGrade> LstWPrdArtigoGrade = artigo.GetWPrdArtigoGrade().Where(w => w.IdArtigo == idArtigo).ToList();
            PrdArtigo prdArtigo = artigo.GetPrdArtigo().Where(w => w.IdArtigo == idArtigo).FirstOrDefault();

            foreach (PrdGrade vPrdGrade in LstPrdGrade)
            {
                #region PrdArtigoVarianteValor1

                foreach (WPrdArtigoGrade vWPrdArtigoGrade in LstWPrdArtigoGrade)
                {
                    // Builds the name of the row's size flag with a two-digit position: Posicao 3
                    // gives "Tam03" and Posicao 12 gives "Tam12".
                    string nomeTam = (vWPrdArtigoGrade.Posicao < 10 ? "Tam0" : "Tam") + vWPrdArtigoGrade.Posicao.ToString().Trim();
                    // The flag is read by name and cast to bool, so PrdGrade needs a matching Tam
                    // property holding a bool for every grade position of the article.
                    if ((bool)vPrdGrade.GetPropertyValue(nomeTam))
                    {
                        // Finds this grade attribute's variant value for the article. It takes the
                        // first match, and a match must exist because IdPrdVarianteValor is read
                        // directly off the result.
                        int? idPrdArtigoVarianteValor = artigo.GetPrdArtigoVarianteValorGrade().Where(
                                                                        w => w.IdArtigo == idArtigo
                                                                        && w.IdAtributo == vWPrdArtigoGrade.IdAtributo
                                                                        ).FirstOrDefault().IdPrdVarianteValor;

                        int? idPrdVarianteValor1 = vPrdGrade.IdPrdVarianteValor1;
                        int? idPrdVarianteValor2 = vPrdGrade.IdPrdVarianteValor2;
                        int? idPrdVarianteValor3 = vPrdGrade.IdPrdVarianteValor3;
                        int? idPrdVarianteValor4 = vPrdGrade.IdPrdVarianteValor4;

                        PrdSkuProduto vPrdSkuProduto = new PrdSkuProduto();
                        string strAtributoGrade = vWPrdArtigoGrade.CodAtributo.Trim() + "_";                       
                        // The code joins the article code, the grade attribute code and attribute
                        // codes 1 to 4 with underscores. A part for codes 2 to 4 is appended only
                        // when IsNull is false for it. Example: article "A10", grade code "P",
                        // code 1 "AZ" and code 2 null give "A10_P_AZ".
                        vPrdSkuProduto.CodSku = prdArtigo.CodArtigo.Trim() + '_' + strAtributoGrade + vPrdGrade.CodAtributo1.ToString().Trim()+ (vPrdGrade.CodAtributo2.IsNull() ? "" : "_" + vPrdGrade.CodAtributo2.ToString().Trim())
                                                                        + (vPrdGrade.CodAtributo3.IsNull() ? "" : "_" + vPrdGrade.CodAtributo3.ToString().Trim())
                                                                        + (vPrdGrade.CodAtributo4.IsNull() ? "" : "_" + vPrdGrade.CodAtributo4.ToString().Trim());

                        // The description follows the same pattern but separates the article
                        // description from the grade description with a space instead of an
                        // underscore.
                        vPrdSkuProduto.DescSku = prdArtigo.DescArtigo.Trim() + " " + vWPrdArtigoGrade.DescAtributoResumido.Trim() + "_" + vPrdGrade.DescResumidaAtributo1.Trim() + (vPrdGrade.DescResumidaAtributo2.IsNull() ? "" : "_" + vPrdGrade.DescResumidaAtributo2.ToString().Trim())
                                                                        + (vPrdGrade.DescResumidaAtributo3.IsNull() ? "" : "_" + vPrdGrade.DescResumidaAtributo3.ToString().Trim())
                                                                        + (vPrdGrade.DescResumidaAtributo4.IsNull() ? "" : "_" + vPrdGrade.DescResumidaAtributo4.ToString().Trim());


                        // A zero id is stored as null, and any other value, null included, is
                        // copied unchanged.
                        vPrdSkuProduto.IdPrdVarianteValorHorizontal = (idPrdArtigoVarianteValor == 0 ? null : idPrdArtigoVarianteValor);
                        vPrdSkuProduto.IdPrdVarianteValor1 = (idPrdVarianteValor1 == 0 ? null : idPrdVarianteValor1);
                        vPrdSkuProduto.IdPrdVarianteValor2 = (idPrdVarianteValor2 == 0 ? null : idPrdVarianteValor2);
                        vPrdSkuProduto.IdPrdVarianteValor3 = (idPrdVarianteValor3 == 0 ? null : idPrdVarianteValor3);
                        vPrdSkuProduto.IdPrdVarianteValor4 = (idPrdVarianteValor4 == 0 ? null : idPrdVarianteValor4);

                        LstPrdSkuProduto.Add(vPrdSkuProduto);
                    }
                }

                #endregion PrdArtigoVarianteValor1
            }
            return LstPrdSkuProduto;
        }
        #endregion GeraListaSKU

        #region BuscaUM
        /// <summary>
        /// Resolves several form lookups in one call and returns them as four strings. Index 0
        /// holds the unit-of-measure id for symbol UM, index 1 the purpose description, and indexes
        /// 2 and 3 the origin description and code.
        /// </summary>
        [Route("BuscaUM")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string[] BuscaUM(string UM, long? idFinalidadeSKU, long? idOrigemMercadoria)
        {
            string[] vString = new string[4];

            BeltaroOperacional BeltaroOperacional = new BeltaroOperacional();
            ArtigoDomainService artigo = new ArtigoDomainService();
            artigo.IsSecure = true;

            // The ?. operator makes a symbol with no matching unit yield null instead of throwing.
            // The other lookups work the same way, so an id that is given but matches no row
            // yields null, not "".
            vString[0] = BeltaroOperacional.TBC_UNIDADE_MEDIDA.Where(w => w.SIMBOLO_UNIDADE == UM).FirstOrDefault()?.ID_UNIDADE_MEDIDA.ToString();

            // An id that IsNullOrEmpty reports as absent yields "", which differs from the null an
            // unmatched id gives.
            if (idFinalidadeSKU.IsNullOrEmpty())
                vString[1] = "";
            else
                vString[1] = BeltaroOperacional.LCF_FINALIDADE.Where(w => w.ID_FINALIDADE == idFinalidadeSKU).FirstOrDefault()?.DESC_FINALIDADE;

            if (idOrigemMercadoria.IsNullOrEmpty())
            {
                vString[2] = "";
                vString[3] = "";
            }
            else
            {
                // The description and the code come from two separate queries with the same filter
                // on the origin table.
                vString[2] = BeltaroOperacional.LCF_ORIGEM_MERCADORIA.Where(w => w.ID_ORIGEM_MERCADORIA == idOrigemMercadoria).FirstOrDefault()?.DESC_ORIGEM_MERCADORIA;


                vString[3] = BeltaroOperacional.LCF_ORIGEM_MERCADORIA.Where(w => w.ID_ORIGEM_MERCADORIA == idOrigemMercadoria).FirstOrDefault()?.COD_ORIGEM_MERCADORIA;
            }

            return vString;
        }

        /// <summary>
        /// Returns the banner rows with the given id, mapped to PrdArtigoBandeira, and the list is
        /// empty when no row matches.
        /// </summary>
        [Route("BuscaBandeiraRede")]
        [HttpGet]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public List<PrdArtigoBandeira> BuscaBandeiraRede(long IdBandeiraRede)
        {
            var artigo = new ArtigoDomainService();
            artigo.IsSecure = true;

            BeltaroOperacional beltaroOperacional = new BeltaroOperacional();

            // Only the description and code are copied, so the other PrdArtigoBandeira members
            // keep their defaults.
            List<PrdArtigoBandeira> bandeiraRedeList = beltaroOperacional.TBC_BANDEIRA_REDE.Where(bandeira => bandeira.ID_BANDEIRA_REDE == IdBandeiraRede).Select(bandeira =>
                                                          new PrdArtigoBandeira
                                                          {
                                                              DescBandeiraRede = bandeira.DESC_BANDEIRA_REDE,
                                                              CodBandeiraRede = bandeira.COD_BANDEIRA_REDE
                                                          }).ToList();

            return bandeiraRedeList;
        }
        #endregion BuscaUM
    }
}

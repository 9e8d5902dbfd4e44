/*
 * Extension methods on HeaderNF that fill an invoice header with computed taxes and looked-up
 * fiscal codes, and serialize it to XML through XmlTransform. GeraImpostos runs the enrichment
 * steps in a fixed sequence. The steps that take a BeltaroAdministrativo context all share one,
 * which is disposed once the last step returns. Every step except the legal-text one turns any
 * failure into a BusinessModelException with its own message, so the first step that fails stops
 * the rest of the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.CFOP;
using Beltaro.Administrativo.BM.Rules.Impostos;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;
using Beltaro.Business.Common;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Extensions
{
    public static class HeaderNFExtensions
    {
        /// <summary>
        /// Serializes the header through XmlTransform without a stored fiscal XML record.
        /// </summary>
        public static string ToXml(this HeaderNF nf)
        {
            return XmlTransform.ToXml(nf);
        }

        /// <summary>
        /// Works like the single-argument overload, but also passes the LNF_NOTA_FISCAL_XML record
        /// to XmlTransform.
        /// </summary>
        public static string ToXml(this HeaderNF nf, LNF_NOTA_FISCAL_XML notaFiscalXML)
        {
            return XmlTransform.ToXml(nf, notaFiscalXML);
        }

        /// <summary>
        /// Returns the header as reassigned by each step, and confirmaNota reaches only the tax
        /// calculation. Taxes are computed first. The result then goes through the legal-text,
        /// CFOP, fiscal-model, origin, third-party-country, tax-regime and branch-UF steps in that
        /// order.
        /// </summary>
        public static HeaderNF GeraImpostos(this HeaderNF nf, bool confirmaNota = false)
        {
            using (BeltaroAdministrativo contexto = new BeltaroAdministrativo())
            {
                nf = CalculaImpostosParaNF(nf, contexto, confirmaNota);
                nf = BuscaTextoLegal(nf);
                nf = BuscaCFOPParaItensDaNF(nf, contexto);
                nf.CodigoModeloFiscal = BuscaCodigoModeloFiscal(nf);
                BuscaOrigemMercadoriaParaItensNF(nf, contexto);
                BuscaCodPaisBCTerceiro(nf, contexto);
                BuscaCodRegimeTributarioFilial(nf, contexto);
                nf.FilialCodigoUFIBGE = BuscaUFFilialIBGE(nf);
            }
            return nf;
        }

        /// <summary>
        /// Any exception while adding legal text is swallowed and the header passed in is returned,
        /// so generation continues without that text.
        /// </summary>
        private static HeaderNF BuscaTextoLegal(HeaderNF nf)
        {
            try
            {
                using (RegraTextoLegal REGRATextoLegal = new RegraTextoLegal())
                {
                    nf = REGRATextoLegal.CompletaHeaderNFComTextoLegal(nf);
                    return nf;
                }
            }
            catch (Exception)
            {
                return nf;
            }
        }

        /// <summary>
        /// Looks up the branch state by ParamIdUfFilial. An empty id, a missing state or any lookup
        /// error surfaces as BusinessModelException.
        /// </summary>
        private static string BuscaUFFilialIBGE(HeaderNF nf)
        {
            string codigo = null;
            try
            {
                BM.Rules.NotaFiscal.Saida.RegraNotaFiscalSaida rnf = new BM.Rules.NotaFiscal.Saida.RegraNotaFiscalSaida();
                codigo = rnf.GetUF(nf.ParamIdUfFilial.Value).COD_UF_IBGE;
            }
            catch
            {
                throw new BusinessModelException("Codigo Uf IBGE não encontrada!");
            }
            return codigo;
        }

        private static LCF_MODELO_FISCAL BuscaModeloFiscal(HeaderNF nf)
        {
            try
            {
                BM.Rules.NotaFiscal.Saida.RegraNotaFiscalSaida rnf = new BM.Rules.NotaFiscal.Saida.RegraNotaFiscalSaida();
                return rnf.GetModeloFiscal(nf.IdModeloFiscal.Value);
            }
            catch
            {
                throw new BusinessModelException("Modelo fiscal não encontrado!");
            }
        }

        /// <summary>
        /// Reads COD_MODELO_FISCAL from the model chosen by IdModeloFiscal. An empty id or a failed
        /// lookup raises BusinessModelException.
        /// </summary>
        private static string BuscaCodigoModeloFiscal(HeaderNF nf)
        {
            string codigoModeloFiscal = string.Empty;
            try
            {
                BM.Rules.NotaFiscal.Saida.RegraNotaFiscalSaida rnf = new BM.Rules.NotaFiscal.Saida.RegraNotaFiscalSaida();
                codigoModeloFiscal = rnf.GetModeloFiscal(nf.IdModeloFiscal.Value).COD_MODELO_FISCAL;
            }
            catch
            {
                throw new BusinessModelException("Modelo fiscal não encontrado!");
            }
            return codigoModeloFiscal;
        }

        private static void BuscaCodRegimeTributarioFilial(HeaderNF nf, BeltaroAdministrativo contexto)
        {
            try
            {
                // First throws when no regime matches ParamIdRegimeTributarioFilial, and the catch
                // rewraps that error.
                nf.FilialCodRegTribNFe = contexto.LCF_REGIME_TRIBUTARIO.Where(w => (int)w.ID_REGIME_TRIBUTARIO == nf.ParamIdRegimeTributarioFilial).First().COD_REG_TRIB_NFE;
            }
            catch
            {
                throw new BusinessModelException("Código do Regime Tributário não encontrado!");
            }
        }

        /// <summary>
        /// The CFOP rule is built from both the context and the header, and its per-item result
        /// replaces nf.
        /// </summary>
        private static HeaderNF BuscaCFOPParaItensDaNF(HeaderNF nf, BeltaroAdministrativo contexto)
        {
            try
            {
                using (RegraCFOP regra = new RegraCFOP(contexto, nf))
                {
                    nf = regra.BuscaCodigosCFOPParaOsItens(nf);
                }
            }
            catch
            {
                throw new BusinessModelException("CFOP não encontrado!");
            }
            return nf;
        }

        private static HeaderNF CalculaImpostosParaNF(HeaderNF nf, BeltaroAdministrativo contexto, bool confirmaNota = false)
        {
            try
            {
                BM.Rules.Impostos.RegraImposto ri = new BM.Rules.Impostos.RegraImposto(contexto);
                nf = ri.CalculaImpostos(nf, confirmaNota);
            }
            catch (Exception e)
            {
                // The original message is kept here so callers see why the tax calculation failed.
                throw new BusinessModelException(e.Message.ToString());
            }
            return nf;
        }

        private static void BuscaOrigemMercadoriaParaItensNF(HeaderNF nf, BeltaroAdministrativo contexto)
        {
            try
            {
                // Origin ids are collected first so that every code comes from a single query
                // rather than one query per item.
                List<int> lstOrigens = nf.ItemNF_LISTA.Where(f => f.ParamIdOrigemMercadoria.HasValue).Select(f => f.ParamIdOrigemMercadoria.Value).ToList();
                var query = contexto.LCF_ORIGEM_MERCADORIA.Where(f => lstOrigens.Contains((int)f.ID_ORIGEM_MERCADORIA)).Select(f => new { Id = (int)f.ID_ORIGEM_MERCADORIA, Cod = f.COD_ORIGEM_MERCADORIA }).ToList();
                foreach (var item in nf.ItemNF_LISTA)
                {
                    // An item with no origin id, or with an id absent from the query, gets null
                    // from FirstOrDefault. Reading Cod then throws, and the whole header fails
                    // with the origin message. For example, an item with id 5 whose stored code is
                    // "2" gets OrigemMercadoria 2.
                    item.OrigemMercadoria = Convert.ToInt16(query.Where(f => f.Id == item.ParamIdOrigemMercadoria).FirstOrDefault().Cod);
                }
            }
            catch
            {
                throw new BusinessModelException("Origem da mercadoria não encontrada!");
            }
        }

        private static void BuscaCodPaisBCTerceiro(HeaderNF nf, BeltaroAdministrativo contexto)
        {
            try
            {
                // The country lookup runs only when a third-party country id is present. Otherwise
                // both address fields keep their current values.
                if (!nf.ParamIdPaisTerceiro.IsNullOrEmpty())
                {
                    GEO_PAIS item = contexto.GEO_PAIS.Where(w => w.ID_PAIS == (int)nf.ParamIdPaisTerceiro).FirstOrDefault();
                    // A country id with no matching row leaves item null here, and the resulting
                    // exception is rewrapped below.
                    nf.TerceiroEndCodPaisBC = item.COD_PAIS_BC;
                    nf.TerceiroEndDescPais = item.DESC_PAIS;
                }
            }
            catch
            {
                throw new BusinessModelException("Código BC do País do Terceiro não encontrado!");
            }
        }
    }
}

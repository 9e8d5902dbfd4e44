/*
 * Reads document series (MVD_DOCUMENTO_SERIE) together with their branch links
 * (MVD_DOCUMENTO_SERIE_FILIAL) through the DbContext member. Each method builds one LINQ query
 * that joins the two sets on ID_DOC_SERIE, so a series with no branch link is never returned. Each
 * query then runs at once with ToList or FirstOrDefault. Some methods project rows into
 * SerieSequencial, and the others return the series entities themselves. The methods share nothing
 * but DbContext and need no call order.
 */
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Repository
{
    public partial class DocumentoSerieRepository : Beltaro.Adm.NF.BV.Repository.Repository, Beltaro.Adm.NF.BV.Repository.Contracts.IDocumentoSerieRepository
    {
        /// <summary>
        /// Returns one row per matching branch link, so NumeroAtual is the current number stored on
        /// that branch's link rather than on the series. Rows are filtered by ID_BELTARO, document
        /// type and branch.
        /// </summary>
        public List<SerieSequencial> ListarDocumentoSerie(int idlinx, int idDocTipo, int idFilialPfj, bool inativo = false)
        {
            var doc = DbContext.MVD_DOCUMENTO_SERIE;
            var docf = DbContext.MVD_DOCUMENTO_SERIE_FILIAL;

            // The join matches both the series ID and ID_BELTARO, so a series only pairs with
            // links that carry the same ID_BELTARO. Only active links for the branch count.
            return (from s in doc
                    join f in docf on new { s.ID_DOC_SERIE, s.ID_BELTARO } equals new { f.ID_DOC_SERIE, f.ID_BELTARO }
                    where s.ID_BELTARO == idlinx && s.ID_DOCUMENTO_TIPO == idDocTipo && f.ID_FILIAL_PFJ == idFilialPfj && f.INATIVO == false
                    select new SerieSequencial()
                    {
                        // CodModeloFiscal is read through the document type's fiscal model.
                        // ListarSerieSequencial instead reads it from the series' own
                        // LCF_MODELO_FISCAL.
                        CodSerie = s.COD_SERIE,
                        DescSerie = s.DESC_SERIE,
                        NumeroAtual = f.NUMERO_ATUAL,
                        CodModeloFiscal = s.MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL
                    }).ToList();
        }

        /// <summary>
        /// Lists the series of a document type for one branch. Unlike ListarDocumentoSerie, it
        /// applies no ID_BELTARO filter and joins on ID_DOC_SERIE alone. IdFilial is projected but
        /// not copied into the result, and NumeroAtual is left unset.
        /// </summary>
        public List<SerieSequencial> ListarSerieSequencial(int IdDocumentoTipo, int? IdFilial, bool inativo = false)
        {
            // Fiscal model IDs to leave out: a series whose ID_MODELO_FISCAL is in this list is
            // dropped by the where clause.
            var lModelosFiscal = new List<int>
            {
                1059,
                1060,
                1065
            };

            var doc = DbContext.MVD_DOCUMENTO_SERIE;
            var docf = DbContext.MVD_DOCUMENTO_SERIE_FILIAL;

            var dados = (
                from docSerie in doc
                join filiais in docf on docSerie.ID_DOC_SERIE equals filiais.ID_DOC_SERIE
                where filiais.INATIVO == false
                    && lModelosFiscal.Contains(docSerie.ID_MODELO_FISCAL) == false
                    && docSerie.ID_DOCUMENTO_TIPO == IdDocumentoTipo
                    && filiais.ID_FILIAL_PFJ == IdFilial
                    && filiais.INATIVO == inativo
                select new
                {
                    CodSerie = docSerie.COD_SERIE,
                    IdDocSerie = docSerie.ID_DOC_SERIE,
                    DescSerie = docSerie.DESC_SERIE,
                    IdFilial = filiais.ID_FILIAL_PFJ,
                    CodModeloFiscal = docSerie.LCF_MODELO_FISCAL.COD_MODELO_FISCAL
                });

            dados.ToList();

            // This ToList executes the query. There is no Distinct, so a series with two matching
            // links for the branch appears twice.
            var lSerie = (from x in dados
                          select new SerieSequencial()
                          {
                              CodModeloFiscal = x.CodModeloFiscal,
                              CodSerie = x.CodSerie,
                              DescSerie = x.DescSerie,
                              IdDocSerie = x.IdDocSerie
                          }).ToList();

            return lSerie;
        }

        /// <summary>
        /// A null or empty codSerie turns the series code filter off, returning every active series
        /// of the fiscal model linked to the branch. Distinct removes repeats caused by several
        /// links. ID_BELTARO is not checked.
        /// </summary>
        public List<MVD_DOCUMENTO_SERIE> ListarDocumentoSeriePorModeloDocumento(int modeloFiscal, string codSerie, int idFilialPfj)
        {
            var doc = DbContext.MVD_DOCUMENTO_SERIE;
            var docf = DbContext.MVD_DOCUMENTO_SERIE_FILIAL;

            return (from docSerie in doc
                    join filiais in docf on docSerie.ID_DOC_SERIE equals filiais.ID_DOC_SERIE
                    where filiais.INATIVO == false
                        && docSerie.ID_MODELO_FISCAL == modeloFiscal
                        && filiais.ID_FILIAL_PFJ == idFilialPfj
                        && (codSerie == null || codSerie == "" || docSerie.COD_SERIE == codSerie)
                    select docSerie)
                    .Distinct().ToList();
        }

        /// <summary>
        /// Unlike the method above, inativo chooses whether active or inactive branch links match.
        /// For example, passing true finds series whose link to the branch is inactive. codSerie
        /// has no null or empty shortcut and must match COD_SERIE exactly.
        /// </summary>
        public List<MVD_DOCUMENTO_SERIE> ObterDocumentoSeriePorCodSerie(int idlinx, int modeloFiscal, int idFilialPfj, string codSerie, bool inativo = false)
        {
            var doc = DbContext.MVD_DOCUMENTO_SERIE;
            var docf = DbContext.MVD_DOCUMENTO_SERIE_FILIAL;

            return (from serie in doc
                    join docf1 in docf on serie.ID_DOC_SERIE equals docf1.ID_DOC_SERIE
                    where serie.ID_BELTARO == idlinx
                        && serie.ID_MODELO_FISCAL == modeloFiscal
                        && docf1.INATIVO == inativo
                        && docf1.ID_FILIAL_PFJ == idFilialPfj
                        && serie.COD_SERIE == codSerie
                    select serie)
                  .Distinct().ToList();
        }

        /// <summary>
        /// Returns a series with this ID and ID_BELTARO that has at least one branch link, or null.
        /// The links' branch and INATIVO state are not checked.
        /// </summary>
        public MVD_DOCUMENTO_SERIE ObterDocumentoSeriePorId(int idDocSerie, int idlinx)
        {
            var doc = DbContext.MVD_DOCUMENTO_SERIE;
            var docf = DbContext.MVD_DOCUMENTO_SERIE_FILIAL;

            // The join can yield the same series once per link, but FirstOrDefault keeps a single
            // row, so the number of links does not change the result.
            return (from serie in doc
                    join docf1 in docf on serie.ID_DOC_SERIE equals docf1.ID_DOC_SERIE
                    where serie.ID_BELTARO == idlinx && serie.ID_DOC_SERIE == idDocSerie
                    select serie)
                  .FirstOrDefault();
        }

        /// <summary>
        /// This matches on the series ID alone across all ID_BELTARO values. It still needs at
        /// least one branch link to return the series, otherwise the result is null.
        /// </summary>
        public MVD_DOCUMENTO_SERIE ObterDocumentoSeriePorId(int idDocSerie)
        {
            var doc = DbContext.MVD_DOCUMENTO_SERIE;
            var docf = DbContext.MVD_DOCUMENTO_SERIE_FILIAL;

            // Because no branch or INATIVO condition is applied, even a series whose only links
            // are inactive is returned.
            return (from serie in doc
                    join docf1 in docf on serie.ID_DOC_SERIE equals docf1.ID_DOC_SERIE
                    where serie.ID_DOC_SERIE == idDocSerie
                    select serie)
                  .FirstOrDefault();
        }

        /// <summary>
        /// This checks the same thing as the two-argument ObterDocumentoSeriePorId, with idGpecon
        /// compared against ID_BELTARO.
        /// </summary>
        public MVD_DOCUMENTO_SERIE ObterDocumentoSeriePorIdSerieEIdGpecon(int idDocSerie, int idGpecon)
        {
            var doc = DbContext.MVD_DOCUMENTO_SERIE;
            var docf = DbContext.MVD_DOCUMENTO_SERIE_FILIAL;

            // As in the other lookups, FirstOrDefault gives null when no series with this ID and
            // ID_BELTARO has a branch link.
            return (from serie in doc
                    join docf1 in docf on serie.ID_DOC_SERIE equals docf1.ID_DOC_SERIE
                    where serie.ID_BELTARO == idGpecon && serie.ID_DOC_SERIE == idDocSerie
                    select serie)
                  .FirstOrDefault();
        }
    }
}

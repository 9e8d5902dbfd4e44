/*
 * Reads document series data from an Entity Framework context: branch rows
 * (MVD_DOCUMENTO_SERIE_FILIAL) with their parent series (MVD_DOCUMENTO_SERIE), plus one save
 * method. Each branch-row lookup filters on the branch id and skips rows with INATIVO set. Single
 * lookups return the first match or null, and list lookups return a list that is empty when
 * nothing matches. The caller supplies the context and it is kept for the object's lifetime, so
 * returned entities stay tracked by it and edits to them are written by SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Serie
{
    public class RepositorioSerie
    {
        /// <summary>
        /// Shared with the caller; this class never creates or disposes it.
        /// </summary>
        private BeltaroAdministrativo contexto = null;

        public RepositorioSerie(BeltaroAdministrativo contexto)
        {
            this.contexto = contexto;
            // This changes the setting on the shared context itself, so every other user of the
            // same context also gets automatic change detection.
            contexto.Configuration.AutoDetectChangesEnabled = true;
        }

        /// <summary>
        /// Saves the context's pending changes, skips the call when the context is null, and passes
        /// any failure back to the caller.
        /// </summary>
        public void SaveChanges()
        {
            try
            {
                if (contexto != null)
                {
                    contexto.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Returns the first active row of this branch for the series, or null. Rows with
        /// ID_BELTARO of zero or less are never returned.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetNFNumeroPorSeriePorIdDocSerie(int idFilialPfj, int idDocSerie)
        {
            return contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE").FirstOrDefault(f => f.ID_FILIAL_PFJ == idFilialPfj && f.ID_BELTARO > 0 && f.INATIVO == false && f.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE == idDocSerie);
        }

        /// <summary>
        /// Picks the series by the parent row's document type and fiscal model instead of by id.
        /// The store is not filtered, so a row for any store, or for no store, can match. With
        /// several matches the database decides which comes first.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetNFNumeroPorSerie(int idFilialPfj, int idDocTipo, int idModeloFiscal)
        {
            return contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE").FirstOrDefault(f => f.ID_FILIAL_PFJ == idFilialPfj && f.ID_BELTARO > 0 && f.INATIVO == false && f.MVD_DOCUMENTO_SERIE.ID_MODELO_FISCAL == idModeloFiscal && f.MVD_DOCUMENTO_SERIE.ID_DOCUMENTO_TIPO == idDocTipo);
        }

        /// <summary>
        /// Prefers a row for the given store and falls back to the branch's store-less row. Example
        /// with idLoja 3: if rows for store 3 and for no store both exist, the store 3 row is
        /// returned; if only the store-less row exists, it is returned; if only a store 4 row
        /// exists, the result is null.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetNFNumeroPorSerieLoja(int idFilialPfj, int idDocTipo, int idModeloFiscal, int idLoja)
        {
            var retorno = contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE").FirstOrDefault(f => f.EX_ID_LOJA == idLoja && f.ID_FILIAL_PFJ == idFilialPfj && f.ID_BELTARO > 0 && f.INATIVO == false && f.MVD_DOCUMENTO_SERIE.ID_MODELO_FISCAL == idModeloFiscal && f.MVD_DOCUMENTO_SERIE.ID_DOCUMENTO_TIPO == idDocTipo);
            // This second query runs only when the store-specific one found nothing.
            if (retorno == null)
                return contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE").FirstOrDefault(f => f.EX_ID_LOJA == null && f.ID_FILIAL_PFJ == idFilialPfj && f.ID_BELTARO > 0 && f.INATIVO == false && f.MVD_DOCUMENTO_SERIE.ID_MODELO_FISCAL == idModeloFiscal && f.MVD_DOCUMENTO_SERIE.ID_DOCUMENTO_TIPO == idDocTipo);
            else
                return retorno;
        }

        /// <summary>
        /// Joins on both series id and ID_BELTARO, so a branch row only matches its series under
        /// the same ID_BELTARO. Unlike the single lookups, rows are not filtered on ID_BELTARO &gt;
        /// 0 and every store is included.
        /// </summary>
        public List<SerieSequencial> GetListaNFNumeroPorSerie(int idFilialPfj, int idDocTipo)
        {
            var dso = contexto.MVD_DOCUMENTO_SERIE.Join(contexto.MVD_DOCUMENTO_SERIE_FILIAL,
                                                        s => new { s.ID_DOC_SERIE, s.ID_BELTARO },
                                                        f => new { f.ID_DOC_SERIE, f.ID_BELTARO },
                                                        (s, f) => new { s, f })
                                                  .Where(h1 => h1.s.ID_DOCUMENTO_TIPO == idDocTipo &&
                                                               h1.f.ID_FILIAL_PFJ == idFilialPfj &&
                                                               h1.f.INATIVO == false)
                                                  .Select(h1 => new SerieSequencial()
                                                  {
                                                      CodSerie = h1.s.COD_SERIE,
                                                      DescSerie = h1.s.DESC_SERIE,
                                                      NumeroAtual = h1.f.NUMERO_ATUAL,
                                                      CodModeloFiscal = h1.s.MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL
                                                  });
            // The query runs here, and its SerieSequencial results are projections that the
            // context does not track.
            return dso.ToList();
        }

        /// <summary>
        /// Matches the series id on the branch row itself, with no ID_BELTARO or store filter.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetNFNumero(int idDocSerie, int idFilialPfj)
        {
            return contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE").FirstOrDefault(d => d.ID_DOC_SERIE == idDocSerie && d.ID_FILIAL_PFJ == idFilialPfj && d.INATIVO == false);
        }

        /// <summary>
        /// Accepts the store's row or a store-less one in a single query, with no preference
        /// between them when both exist.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetNFNumeroELoja(int idDocSerie, int idFilialPfj, int idLoja)
        {
            return contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE").FirstOrDefault(d => d.ID_DOC_SERIE == idDocSerie && d.ID_FILIAL_PFJ == idFilialPfj && (d.EX_ID_LOJA == idLoja || d.EX_ID_LOJA == null) && d.INATIVO == false);
        }

        /// <summary>
        /// Searches the whole series table with no branch or INATIVO filter and without Include.
        /// </summary>
        public MVD_DOCUMENTO_SERIE GetDocumentoSerieByDocumentoTipo(int idDocumentoTipo)
        {
            return contexto.MVD_DOCUMENTO_SERIE.Where(w => w.ID_DOCUMENTO_TIPO == idDocumentoTipo).FirstOrDefault();
        }

        public List<MVD_DOCUMENTO_SERIE_FILIAL> GetDocumentosSerieFilial(int idPfj, int idModeloFiscal, int? idLoja = null)
        {
            // When idLoja is given, rows without a store are excluded, because a null EX_ID_LOJA
            // never equals the value; without idLoja, rows for every store and for none are
            // returned.
            if (idLoja.HasValue)
            {
                return contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL").Where(w => w.ID_FILIAL_PFJ == idPfj && w.EX_ID_LOJA == idLoja && w.INATIVO == false && w.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.ID_MODELO_FISCAL == idModeloFiscal).ToList();
            }
            else
            {
                return contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL").Where(w => w.ID_FILIAL_PFJ == idPfj && w.INATIVO == false && w.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.ID_MODELO_FISCAL == idModeloFiscal).ToList();
            }
        }
    }
}

/*
 * Hands out and records invoice numbers per document series, kept as NUMERO_ATUAL on
 * MVD_DOCUMENTO_SERIE_FILIAL rows that are found by branch, document type, fiscal model, series id
 * or store. The reserving methods read the row, add one to NUMERO_ATUAL and save before returning.
 * The "Ultimo" lookups only read. The Atualiza methods overwrite the counter with a number the
 * caller reports as used. Every member except GetProximoNFNumeroEspelho takes the static syncLock
 * around its whole read-change-save, so reservations run one at a time within the application
 * domain; the lock does nothing across processes. GetProximoNFNumeroEspelho works out a number
 * from existing output invoices and saves nothing.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Data.Entity;
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Serie
{
    public class RegraSerie
    {
        /// <summary>
        /// Every method that uses this field assigns it first, to a repository over that call's
        /// context. After most calls return, it therefore points at a repository whose context is
        /// already disposed. Apart from the constructor, only GetProximoNFNumeroEspelho binds it to
        /// the shared contexto, and that method does so outside syncLock.
        /// </summary>
        private RepositorioSerie repositorioSerie = null;
        /// <summary>
        /// Created once by the constructor and kept for the life of the instance. Only
        /// GetProximoNFNumeroEspelho queries through it, and nothing in the class disposes it.
        /// </summary>
        private BeltaroAdministrativo contexto;

        /// <summary>
        /// When no IdBeltaro is set and the IdBeltaroTest app setting exists, the context is
        /// switched to the test id before the repository is built.
        /// </summary>
        public RegraSerie()
        {
            contexto = new BeltaroAdministrativo();

            if (contexto.IdBeltaro == 0 && ConfigurationSettings.AppSettings["IdBeltaroTest"] != null)
                contexto.SetIdBeltaroToTest();

            // Each method that uses repositorioSerie builds a new one first, so the repository
            // created here is replaced before it is ever used.
            this.repositorioSerie = new RepositorioSerie(contexto);
        }

        /// <summary>
        /// Applies the constructor's test-id rule to a new context for one call; the caller owns it
        /// and disposes it through using. The store (Loja) methods call new BeltaroAdministrativo()
        /// directly instead, so they skip this switch.
        /// </summary>
        private BeltaroAdministrativo CriaContexto()
        {
            var novo = new BeltaroAdministrativo();
            if (novo.IdBeltaro == 0 && ConfigurationSettings.AppSettings["IdBeltaroTest"] != null)
                novo.SetIdBeltaroToTest();
            return novo;
        }

        /// <summary>
        /// Reserves the next number: NUMERO_ATUAL on the row from GetNFNumeroPorSerie goes up by
        /// one and is saved before return, so the returned entity carries the number just taken.
        /// For example, a stored 41 becomes 42, and 42 is saved and returned. A missing row raises
        /// BusinessModelException and nothing is saved.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetNumeroESeriePorFilialETipoDocumento(int idFilialPfj, Int16 idDocumentoTipo, Int32 idModeloFiscal)
        {
            // The lock covers lookup, increment and save together, so two callers in this
            // application domain cannot read the same NUMERO_ATUAL and both take the next value.
            lock (syncLock)
            {
                // Each call works on its own context, built like the shared contexto and disposed
                // when the call ends, so the instance supports any number of calls.
                using (var contexto = CriaContexto())
                {
                    repositorioSerie = new RepositorioSerie(contexto);

                    var retorno = repositorioSerie.GetNFNumeroPorSerie(idFilialPfj, idDocumentoTipo, idModeloFiscal);
                    if (retorno != null)
                    {
                        retorno.NUMERO_ATUAL++;

                        repositorioSerie.SaveChanges();

                        return retorno;
                    }
                    else
                        throw new BusinessModelException("Não foi possível gerar Sequencial do Nº da NF, verifique o cadastro sequencial da filial.");
                }
            }
        }

        /// <summary>
        /// Same reservation as GetNumeroESeriePorFilialETipoDocumento, but GetNFNumeroPorSerieLoja
        /// also narrows the row by store id. The context here is created without CriaContexto.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetNumeroESeriePorFilialETipoDocumentoELoja(int idFilialPfj, Int16 idDocumentoTipo, Int32 idModeloFiscal, int idLoja)
        {
            lock (syncLock)
            {
                using (var context = new BeltaroAdministrativo())
                {
                    repositorioSerie = new RepositorioSerie(context);

                    var retorno = repositorioSerie.GetNFNumeroPorSerieLoja(idFilialPfj, idDocumentoTipo, idModeloFiscal, idLoja);
                    if (retorno != null)
                    {
                        retorno.NUMERO_ATUAL++;

                        repositorioSerie.SaveChanges();

                        return retorno;
                    }
                    else
                        throw new BusinessModelException("Não foi possível gerar Sequencial do Nº da NF, verifique o cadastro sequencial da filial.");
                }
            }
        }

        /// <summary>
        /// Read-only: returns the row from GetNFNumeroPorSeriePorIdDocSerie with NUMERO_ATUAL as
        /// last saved. If no row matches it throws BusinessModelException, whose message speaks of
        /// generating a number even though nothing changes.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetUltimoNumeroESeriePorFilialPfjEIdDocSerie(int idFilialPfj, int idDocSerie)
        {
            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    repositorioSerie = new RepositorioSerie(contexto);

                    var retorno = repositorioSerie.GetNFNumeroPorSeriePorIdDocSerie(idFilialPfj, idDocSerie);
                    if (retorno != null)
                        return retorno;
                    else
                        throw new BusinessModelException("Não foi possível gerar Sequencial do Nº da NF, verifique o cadastro sequencial da filial!");
                }
            }
        }

        /// <summary>
        /// Read-only counterpart of GetNumeroESeriePorFilialETipoDocumento: same lookup, no
        /// increment and no save, so repeated calls return the same NUMERO_ATUAL.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetUltimoNumeroESeriePorFilialETipoDocumento(int idFilialPfj, Int16 idDocumentoTipo, Int32 idModeloFiscal)
        {
            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    repositorioSerie = new RepositorioSerie(contexto);

                    var retorno = repositorioSerie.GetNFNumeroPorSerie(idFilialPfj, idDocumentoTipo, idModeloFiscal);
                    if (retorno != null)
                        return retorno;
                    else
                        throw new BusinessModelException("Não foi possível gerar Sequencial do Nº da NF, verifique o cadastro sequencial da filial!");
                }
            }
        }

        /// <summary>
        /// Read-only store variant using GetNFNumeroPorSerieLoja on a context made without
        /// CriaContexto. Its error message names the store rather than the branch.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetUltimoNumeroESeriePorFilialETipoDocumentoELoja(int idFilialPfj, Int16 idDocumentoTipo, Int32 idModeloFiscal, int idLoja)
        {
            lock (syncLock)
            {
                using (var context = new BeltaroAdministrativo())
                {
                    repositorioSerie = new RepositorioSerie(context);

                    var retorno = repositorioSerie.GetNFNumeroPorSerieLoja(idFilialPfj, idDocumentoTipo, idModeloFiscal, idLoja);
                    if (retorno != null)
                        return retorno;
                    else
                        throw new BusinessModelException("Não foi possível gerar Sequencial do Nº da NF, verifique o cadastro sequencial da loja!");
                }
            }
        }

        /// <summary>
        /// Passes the repository's list straight through, so whatever it returns when nothing
        /// matches reaches the caller unchanged.
        /// </summary>
        public List<SerieSequencial> GetListaNFNumeroPorSerie(int idFilialPfj, Int16 idDocumentoTipo)
        {
            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    repositorioSerie = new RepositorioSerie(contexto);

                    return repositorioSerie.GetListaNFNumeroPorSerie(idFilialPfj, idDocumentoTipo);
                }
            }
        }

        /// <summary>
        /// Read-only; NUMERO_ATUAL becomes the key and ID_DOC_SERIE the value, so a row holding 42
        /// in series 7 gives (42, 7). A missing row raises a plain Exception rather than
        /// BusinessModelException.
        /// </summary>
        public KeyValuePair<long, int> GetUltimoNFNumeroUtilizado(int idDocSerie, int idFilialPfj)
        {
            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    repositorioSerie = new RepositorioSerie(contexto);

                    var retorno = repositorioSerie.GetNFNumero(idDocSerie, idFilialPfj);
                    if (retorno == null)
                        throw new Exception("Não foi encontrado um Sequencial para o filtro, favor verificar.");

                    return new KeyValuePair<long, int>(Convert.ToInt64(retorno.NUMERO_ATUAL), Convert.ToInt32(retorno.ID_DOC_SERIE));
                }
            }
        }

        /// <summary>
        /// Finds the branch by CPF/CNPJ, then takes the first active row of that branch whose
        /// series code and fiscal model match. Returns null without throwing when either the branch
        /// or the row is missing. Id_SerieSequencial is always 1 here, while
        /// GetUltimosSequenciaisUtilizados uses the row id.
        /// </summary>
        public SerieSequencial GetUltimoSequencialUtilizado(string numeroSerie, string cpfCnpj, int idModeloFiscal)
        {
            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    SerieSequencial retorno = null;

                    var filial = new RepositorioPFJ(contexto).BuscaPFJ(cpfCnpj);
                    if (filial != null)
                    {
                        // Include loads MVD_DOCUMENTO_SERIE and its LCF_MODELO_FISCAL together
                        // with the row, so the fields copied below come from this one query.
                        var docSerie = contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL").Where(w => w.ID_FILIAL_PFJ == filial.ID_PFJ && w.MVD_DOCUMENTO_SERIE.COD_SERIE == numeroSerie && w.INATIVO == false && w.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.ID_MODELO_FISCAL == idModeloFiscal).FirstOrDefault();
                        if (docSerie != null)
                        {
                            retorno = new SerieSequencial()
                            {
                                Id_SerieSequencial = 1,
                                IdDocSerie = docSerie.ID_DOC_SERIE,
                                CodSerie = docSerie.MVD_DOCUMENTO_SERIE.COD_SERIE,
                                DescSerie = docSerie.MVD_DOCUMENTO_SERIE.DESC_SERIE,
                                NumeroAtual = docSerie.NUMERO_ATUAL,
                                CodModeloFiscal = docSerie.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL
                            };
                        }
                    }

                    return retorno;
                }
            }
        }

        /// <summary>
        /// Finds the branch by CPF/CNPJ, then gets its rows through GetDocumentosSerieFilial, which
        /// also takes the optional store id. Builds one entry per row, including store and terminal
        /// ids. An unknown branch or a null result gives an empty list, never null.
        /// </summary>
        public List<SerieSequencial> GetUltimosSequenciaisUtilizados(string cpfCnpj, int idModeloFiscal, int? idLoja)
        {
            List<SerieSequencial> lSeqSerie = new List<SerieSequencial>();

            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    SerieSequencial retorno = null;

                    var filial = new RepositorioPFJ(contexto).BuscaPFJ(cpfCnpj);
                    if (filial != null)
                    {
                        List<MVD_DOCUMENTO_SERIE_FILIAL> lDocSerie = new List<MVD_DOCUMENTO_SERIE_FILIAL>();

                        // Uses a repository on this call's context.
                        repositorioSerie = new RepositorioSerie(contexto);
                        lDocSerie = repositorioSerie.GetDocumentosSerieFilial(filial.ID_PFJ, idModeloFiscal, idLoja);

                        if (lDocSerie != null)
                        {
                            foreach (MVD_DOCUMENTO_SERIE_FILIAL docItem in lDocSerie)
                            {
                                retorno = new SerieSequencial()
                                {
                                    Id_SerieSequencial = docItem.ID_MVD_DOCUMENTO_SERIE_FILIAL,
                                    IdDocSerie = docItem.ID_DOC_SERIE,
                                    CodSerie = docItem.MVD_DOCUMENTO_SERIE.COD_SERIE,
                                    DescSerie = docItem.MVD_DOCUMENTO_SERIE.DESC_SERIE,
                                    NumeroAtual = docItem.NUMERO_ATUAL,
                                    CodModeloFiscal = docItem.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                                    IdLoja = docItem.EX_ID_LOJA,
                                    IdTerminal = docItem.EX_ID_TERMINAL
                                };
                                lSeqSerie.Add(retorno);
                            }
                        }
                    }
                    return lSeqSerie;
                }
            }
        }

        /// <summary>
        /// Overwrites NUMERO_ATUAL with NumeroUtilizado as given instead of adding one, so a lower
        /// value moves the counter back; passing 150 to a row holding 160 leaves 150. Rows are
        /// chosen as in GetUltimoSequencialUtilizado, but here a missing branch or row throws
        /// BusinessModelException.
        /// </summary>
        public void AtualizaUltimoSequencialUtilizado(string numeroSerie, string cpfCnpj, int idModeloFiscal, long NumeroUtilizado)
        {
            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    repositorioSerie = new RepositorioSerie(contexto);

                    var filial = new RepositorioPFJ(contexto).BuscaPFJ(cpfCnpj);
                    if (filial != null)
                    {
                        var docSerie = contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL").Where(w => w.ID_FILIAL_PFJ == filial.ID_PFJ && w.MVD_DOCUMENTO_SERIE.COD_SERIE == numeroSerie && w.INATIVO == false && w.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.ID_MODELO_FISCAL == idModeloFiscal).FirstOrDefault();
                        if (docSerie != null)
                        {
                            try
                            {
                                docSerie.NUMERO_ATUAL = NumeroUtilizado;

                                repositorioSerie.SaveChanges();

                            }
                            catch (Exception e)
                            {
                                // The new exception keeps only the message of the caught one, not
                                // its type or stack trace.
                                throw new BusinessModelException("Não foi possível atualizar o documento sequencial. Erro: " + e.Message);
                            }
                        }
                        else
                            throw new BusinessModelException("Documento sequencial não encontrado!");
                    }
                    else
                        throw new BusinessModelException("Filial não encontrada!");
                }
            }
        }

        /// <summary>
        /// Applies a batch of reported numbers. Each item is matched by branch CNPJ, store,
        /// terminal, series code and fiscal model, and its NUMERO_ATUAL is overwritten as in
        /// AtualizaUltimoSequencialUtilizado. An empty list saves nothing.
        /// </summary>
        public void AtualizaUltimosSequenciaisUtilizados(List<SerieSequencialUtilizado> lSequenciaisUtilizados)
        {
            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    repositorioSerie = new RepositorioSerie(contexto);

                    var lCnpjs = lSequenciaisUtilizados.Select(s => s.CnpjFilial).ToList();

                    // One query fetches every branch named in the batch, so the loop matches
                    // branches in memory instead of querying once per item.
                    var lFiliais = contexto.TBC_PFJ.Where(w => lCnpjs.Contains(w.CNPJ_CPF)).ToList().Distinct();

                    foreach (var seqUtilizado in lSequenciaisUtilizados)
                    {
                        var filial = lFiliais.Where(w => w.CNPJ_CPF == seqUtilizado.CnpjFilial).FirstOrDefault();

                        if (filial != null)
                        {
                            var docSerie = contexto.MVD_DOCUMENTO_SERIE_FILIAL.Include("MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL").Where(w => w.ID_FILIAL_PFJ == filial.ID_PFJ && w.EX_ID_LOJA == seqUtilizado.IdLoja && w.EX_ID_TERMINAL == seqUtilizado.IdTerminal && w.MVD_DOCUMENTO_SERIE.COD_SERIE == seqUtilizado.CodSerie && w.INATIVO == false && w.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.ID_MODELO_FISCAL == seqUtilizado.IdModeloFiscal).FirstOrDefault();
                            if (docSerie != null)
                            {
                                try
                                {
                                    docSerie.NUMERO_ATUAL = seqUtilizado.NumeroUtilizado;
                                    // Saves after each item, not once at the end. When an item's
                                    // branch or row is missing, or a save fails, the items before
                                    // it stay saved and the rest are skipped. For example, with
                                    // three items where the second row is missing, the first is
                                    // stored, an exception is thrown, and the third is never
                                    // reached.
                                    repositorioSerie.SaveChanges();

                                }
                                catch (Exception e)
                                {
                                    throw new BusinessModelException("Não foi possível atualizar o documento sequencial. Erro: " + e.Message);
                                }
                            }
                            else
                                throw new BusinessModelException("Documento sequencial para loja " + seqUtilizado.IdLoja + " não encontrado!");
                        }
                        else
                            throw new BusinessModelException("Filial Cnpj " + seqUtilizado.CnpjFilial + " não encontrada!");
                    }

                }
            }
        }


        /// <summary>
        /// Reserves the next number for a branch and series id and returns only the number, so 41
        /// is saved as 42 and 42L is returned. The counter passes through int, so a stored value
        /// above int range makes Convert.ToInt32 throw OverflowException before anything is saved.
        /// </summary>
        public long GetProximoNFNumero(int idDocSerie, int idFilialPfj)
        {
            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    repositorioSerie = new RepositorioSerie(contexto);

                    var retorno = repositorioSerie.GetNFNumero(idDocSerie, idFilialPfj);
                    if (retorno == null)
                        throw new Exception("Não foi encontrado um Sequencial para esta Filial e Série de Documento, favor verificar.");

                    int NumeroAtual = Convert.ToInt32(retorno.NUMERO_ATUAL);
                    NumeroAtual += 1;

                    retorno.NUMERO_ATUAL = NumeroAtual;

                    repositorioSerie.SaveChanges();

                    return Convert.ToInt64(retorno.NUMERO_ATUAL);
                }
            }
        }

        /// <summary>
        /// Runs without taking syncLock and without disposing contexto, unlike the other members,
        /// which each use and dispose a context of their own.
        /// </summary>
        public long? GetProximoNFNumeroEspelho(int idPfjEmissor)
        {
            // Proposes a number for an emitter's mirror notes from LNF_NOTA_FISCAL_SAIDA without
            // reserving it. Nothing is written, so two calls made before a note is stored can
            // return the same value.
            repositorioSerie = new RepositorioSerie(contexto);

            long? numeroNfEspelho = null;
            // Status code of mirror notes; the query casts the LX_STATUS_NFE column to int? to
            // compare against it.
            int statusNotaEsoelho = Convert.ToInt16(LX_STATUS_NFE.NotaEspelho.Value);

            // The candidate is one above this emitter's highest mirror-note number, or 99999000 if
            // it has none: a highest mirror note of 99999004 gives 99999005.
            var ultimoNumeroNf = contexto.LNF_NOTA_FISCAL_SAIDA.Where(x => x.ID_PFJ_EMISSOR == idPfjEmissor && (int?)x.LX_STATUS_NFE == statusNotaEsoelho).OrderByDescending(o => o.NF_NUMERO).FirstOrDefault();
            if (ultimoNumeroNf == null)
                numeroNfEspelho = 99999000;
            else
                numeroNfEspelho = ultimoNumeroNf.NF_NUMERO + 1;

            // The candidate is checked against every note of the emitter, whatever its status,
            // because notes of other statuses may already hold that number.
            var existe = contexto.LNF_NOTA_FISCAL_SAIDA.Where(x => x.ID_PFJ_EMISSOR == idPfjEmissor && x.NF_NUMERO == numeroNfEspelho).FirstOrDefault();

            if (existe != null)
            {
                // On a clash, the emitter's highest number across all statuses sets the floor: a
                // highest number of 99999010 makes the draw start at 99999011.
                var numeroMaxItem = contexto.LNF_NOTA_FISCAL_SAIDA.Where(x => x.ID_PFJ_EMISSOR == idPfjEmissor).OrderByDescending(o => o.NF_NUMERO).FirstOrDefault();

                if (numeroMaxItem != null)
                {
                    Random rn = new Random();
                    // Random.Next has an exclusive upper bound, so the result falls above the
                    // highest existing number and at most 99999998. It is not checked again for
                    // collisions, and the cast to int overflows if NF_NUMERO exceeds int.MaxValue.
                    numeroNfEspelho = rn.Next((int)numeroMaxItem.NF_NUMERO.Value + 1, 99999999);
                }
            }

            // Without a clash the candidate from the mirror-note query is returned unchanged.
            return numeroNfEspelho;
        }

        /// <summary>
        /// Same reservation as GetProximoNFNumero, with the same int-range rule, but it returns the
        /// whole row so the caller also gets the series data. A missing row raises a plain
        /// Exception.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetNumeroESeriePorFilialEDocSerie(int idDocSerie, int idFilialPfj)
        {
            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    repositorioSerie = new RepositorioSerie(contexto);

                    var retorno = repositorioSerie.GetNFNumero(idDocSerie, idFilialPfj);
                    if (retorno == null)
                        throw new Exception("Não foi possível gerar Sequencial do Nº da NF, favor verificar.");

                    int NumeroAtual = Convert.ToInt32(retorno.NUMERO_ATUAL);
                    NumeroAtual += 1;

                    retorno.NUMERO_ATUAL = NumeroAtual;

                    repositorioSerie.SaveChanges();

                    return retorno;
                }
            }
        }

        /// <summary>
        /// Store variant of GetNumeroESeriePorFilialEDocSerie, using GetNFNumeroELoja on a context
        /// made without CriaContexto, with the same increment and int-range rule.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetNumeroESeriePorFilialEDocSerieELoja(int idDocSerie, int idFilialPfj, int idLoja)
        {
            lock (syncLock)
            {
                using (var context = new BeltaroAdministrativo())
                {
                    repositorioSerie = new RepositorioSerie(context);

                    var retorno = repositorioSerie.GetNFNumeroELoja(idDocSerie, idFilialPfj, idLoja);
                    if (retorno == null)
                        throw new Exception("Não foi possível gerar Sequencial do Nº da NF, favor verificar.");

                    int NumeroAtual = Convert.ToInt32(retorno.NUMERO_ATUAL);
                    NumeroAtual += 1;

                    retorno.NUMERO_ATUAL = NumeroAtual;

                    repositorioSerie.SaveChanges();

                    return retorno;
                }
            }
        }

        /// <summary>
        /// Read-only: returns the row as stored, without increment or save. A missing row raises a
        /// plain Exception.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetUltimoNumeroESeriePorFilialEDocSerie(int idDocSerie, int idFilialPfj)
        {
            lock (syncLock)
            {
                using (var contexto = CriaContexto())
                {
                    repositorioSerie = new RepositorioSerie(contexto);

                    var retorno = repositorioSerie.GetNFNumero(idDocSerie, idFilialPfj);
                    if (retorno == null)
                        throw new Exception("Não foi encontrado um Sequencial para esta Filial e Série de Documento, favor verificar.");

                    return retorno;
                }
            }
        }

        /// <summary>
        /// Read-only store variant using GetNFNumeroELoja on a context made without CriaContexto,
        /// with no increment or save.
        /// </summary>
        public MVD_DOCUMENTO_SERIE_FILIAL GetUltimoNumeroESeriePorFilialEDocSerieELoja(int idDocSerie, int idFilialPfj, int idLoja)
        {
            lock (syncLock)
            {
                using (var context = new BeltaroAdministrativo())
                {
                    repositorioSerie = new RepositorioSerie(context);

                    var retorno = repositorioSerie.GetNFNumeroELoja(idDocSerie, idFilialPfj, idLoja);
                    if (retorno == null)
                        throw new Exception("Não foi encontrado um Sequencial para esta Loja e Série de Documento, favor verificar.");

                    return retorno;
                }
            }
        }

        #region Private Fields
        /// <summary>
        /// Static, so every RegraSerie instance in the application domain shares this one lock.
        /// With a lock per instance, two instances could reserve the same number at the same time.
        /// </summary>
        private static object syncLock = new object();

        #endregion
    }
}

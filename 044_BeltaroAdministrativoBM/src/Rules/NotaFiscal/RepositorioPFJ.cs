/*
 * Reads and writes people and companies (TBC_PFJ) and the rows linked to them: branches, carriers,
 * suppliers, wholesale-client rows and extra addresses. All of this goes through one
 * BeltaroAdministrativo context supplied by the caller. The Busca methods query that context, and
 * several of them limit the search to the ID_BELTARO returned by ContextEvents. The Resolve
 * methods match an incoming object to a stored row by id, by CNPJ/CPF or by an address key, then
 * either insert it or merge its non-empty fields, saving through the shared context. Private
 * helpers complete and check addresses by filling ids from the GEO_ tables. Because every method
 * shares the one context, its tracked entities, pending changes and the proxy and lazy-loading
 * switches carry over from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.Administrativo.BM;
using System.Data.Entity;
using Beltaro.Tools;
using System.Configuration;
using Beltaro.Business.Common;
using Beltaro.Administrativo.BM.Domains;


namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Each SaveChanges call made here commits on its own. A later failure in the same Resolve
    /// method does not undo the writes already saved, unless an outer transaction surrounds the
    /// call.
    /// </summary>
    public class RepositorioPFJ
    {
        /// <summary>
        /// Set once in the constructor and used by every method. Dispose releases it.
        /// </summary>
        private BeltaroAdministrativo contexto = null;
        //enumeradores de tipo de modalidade de frete e forma de transporte, utilizado para o cliente atacado (TBC_CLIENTE_ATACADO), deve-se utilizar estes valores como padrão caso seja criada um cliente atacado a partir de integrações sem informação da modalidade do frete e forma de transporte
        private Byte modalidadeSemFrete = System.Convert.ToByte(LX_MODALIDADE_FRETE.SemFrete.Value);
        /// <summary>
        /// Both values are converted once per instance and are only read by ResolvePfj, when it has
        /// to create a missing TBC_CLIENTE_ATACADO row.
        /// </summary>
        private Byte viaTransporteMeioProprio = System.Convert.ToByte(LX_VIA_TRANSPORTE.MeiosProprios.Value);

        /// <summary>
        /// Tipo de Endereco Terceiro/Fornecedor/Transportadora
        /// </summary>
        private enum TipoEndereco
        {
            /// <summary>
            /// Only Terceiro, Fornecedor, Transportadora and Filial receive a description in
            /// ValidaPreenchimentoEnderecoCompletoTBC. When a member is concatenated into a
            /// message, its name is printed, not its number, so the branch messages read "...da
            /// Filial".
            /// </summary>
            Terceiro = 1,
            Fornecedor = 2,
            Transportadora = 3,
            Filial = 4,
            /// <summary>
            /// Nothing in this class passes Emissor. Given to the TBC_PFJ validator, it would leave
            /// the description empty.
            /// </summary>
            Emissor = 5,

        }


        /// <summary>
        /// The context belongs to the caller until Dispose is called, which disposes it. After
        /// that, the repository must not be used again.
        /// </summary>
        public RepositorioPFJ(BeltaroAdministrativo contexto)
        {
            this.contexto = contexto;
            // The Resolve methods change tracked entities in place and then call SaveChanges
            // without setting Entry(...).State. Automatic change detection lets SaveChanges find
            // those property edits.
            this.contexto.Configuration.AutoDetectChangesEnabled = true;
        }


        /// <summary>
        /// A call with a single string argument binds to BuscaPFJ(string) further down. This
        /// overload is reached with two arguments, as ResolvePfjFilial does with BuscaPFJ(null,
        /// codigo), with named arguments, or with none. Both values must match exactly, with no
        /// trimming.
        /// </summary>
        public TBC_PFJ BuscaPFJ(string cnpj = null, string codigoPfj = null)
        {
            // This overload does not filter by ID_BELTARO. The CNPJ takes precedence over the code
            // when both are given, and it returns null when neither is given.
            if (cnpj != null && !string.IsNullOrEmpty(cnpj))
                return contexto.TBC_PFJ.Where(p => p.CNPJ_CPF == cnpj).FirstOrDefault();

            else if (codigoPfj != null && !string.IsNullOrEmpty(codigoPfj))
                return contexto.TBC_PFJ.Where(p => p.CODIGO_PFJ == codigoPfj).FirstOrDefault();
            else
                return null;
        }

        /// <summary>
        /// Returns every address row of the person, without an ID_BELTARO filter and without
        /// includes. The list is empty when the person has no addresses.
        /// </summary>
        public List<TBC_PFJ_ENDERECO> BuscaEnderecosByPfj(int idpfj)
        {
            return contexto.TBC_PFJ_ENDERECO.Where(w => w.ID_PFJ == idpfj).ToList();
        }

        /// <summary>
        /// Metodo que retorna TBC_PFJ de filial atraves do cnpj
        /// </summary>
        /// <param name="cnpj"></param>
        /// <returns></returns>
        public TBC_PFJ BuscaFilial(string cnpj)
        {
            // A call with one string argument binds to BuscaPFJ(string), not the overload with
            // optional parameters. So this lookup is limited to the current ID_BELTARO and
            // includes the branch data.
            return this.BuscaPFJ(cnpj);
        }

        /// <summary>
        /// Metodo que retorna lista TBC_PFJ de filiais atraves do do array de CNPJ
        /// </summary>
        /// <param name="cnpjs"></param>
        /// <returns></returns>
        public List<TBC_PFJ> BuscaFiliais(List<string> cnpjs)
        {
            // Delegates to BuscaPFJs. Only people of the current ID_BELTARO whose CNPJ_CPF is in
            // the list come back, and nothing checks that they actually have a branch row.
            return this.BuscaPFJs(cnpjs);
        }

        /// <summary>
        /// Metodo que retorna a TBC_PFJ através do idPfj
        /// </summary>
        /// <param name="idPfj"></param>
        /// <returns></returns>
        public TBC_PFJ BuscaPFJ(int idPfj)
        {
            // A plain key lookup with no ID_BELTARO filter and no includes. It returns null when
            // the id does not exist.
            return contexto.TBC_PFJ.Where(p => p.ID_PFJ == idPfj).FirstOrDefault();
        }

        /// <summary>
        /// Metodo que retorna TBC_PFJ de filial atraves do cnpj
        /// </summary>
        /// <param name="cnpj"></param>
        /// <returns></returns>
        public TBC_PFJ BuscaPFJ(string cnpj)
        {
            TBC_PFJ pfj = default(TBC_PFJ);


            // The tenant id read here limits the query to the current ID_BELTARO. The branch list
            // and its economic group are loaded eagerly with the person.
            int? idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();

            try
            {
                // The search is limited to the current ID_BELTARO. With several matches, the first
                // row the database returns is used.
                pfj = contexto.TBC_PFJ.Include("TBC_FILIAL_LISTA")
                                .Include("TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO")
                                .Where(e => e.ID_BELTARO == idBeltaro)
                                .FirstOrDefault(p => p.CNPJ_CPF == cnpj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Null when no person of the current ID_BELTARO has exactly this CNPJ_CPF. The value
            // is compared as given, with no trimming.
            return pfj;

        }

        /// <summary>
        /// Metodo que retorna Lista de TBC_PFJs de acordo com a lista de CNPJs passada.
        /// </summary>
        /// <param name="cnpjs"></param>
        /// <returns></returns>
        public List<TBC_PFJ> BuscaPFJs(List<string> cnpjs)
        {
            List<TBC_PFJ> pfjs = default(List<TBC_PFJ>);

            // The same tenant filter as BuscaPFJ(string) is applied to the whole list.
            int? idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();

            try
            {
                // Contains on the list becomes an IN over the given values. An empty list gives an
                // empty result, and a CNPJ repeated in the list does not repeat its row.
                pfjs = contexto.TBC_PFJ.Include("TBC_FILIAL_LISTA")
                                .Include("TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO")
                                .Where(e => e.ID_BELTARO == idBeltaro && (cnpjs.Contains(e.CNPJ_CPF)))
                                .Distinct()
                                .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return pfjs;

        }

        /// <summary>
        /// Busca PFJ Loja a partir do ID_Loja informado
        /// <param name="exIdLoja">ID da Filial na Matriz de origem</param>
        /// </summary>
        /// <returns></returns>
        public Beltaro.Operacional.BM.LJV_LOJA BuscaLoja(int exIdLoja)
        {
            Beltaro.Operacional.BM.LJV_LOJA loja = default(Beltaro.Operacional.BM.LJV_LOJA);
            try
            {
                // The operational database is queried through its own new context, not the shared
                // one. The LJV_LOJA that is returned is therefore not tracked by contexto, and
                // changes to it are not saved by SaveChanges here.
                Beltaro.Operacional.BM.BeltaroOperacional beltaroOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();

                // exIdLoja is compared to ID_LOJA in the operational database. The result is null
                // when no store has that id.
                loja = beltaroOperacional.LJV_LOJA
                    .Where(X => X.ID_LOJA == exIdLoja)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return loja;

        }

        /// <summary>
        /// Metodo que retorna TBC_PFJ de filial atraves da razão social
        /// </summary>
        /// <param name="razaosocial"></param>
        /// <returns></returns>
        public TBC_PFJ BuscaPFJByRazao(string razaosocial)
        {
            TBC_PFJ pfj = default(TBC_PFJ);

            // Scoped to the current ID_BELTARO, like the CNPJ lookup.
            int? idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();

            try
            {
                // A match on either the legal name or the trade name is accepted. If one person's
                // legal name equals another person's trade name, the row the database returns
                // first wins.
                pfj = contexto.TBC_PFJ.Include("TBC_FILIAL_LISTA")
                                .Include("TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO")
                                .Where(e => e.ID_BELTARO == idBeltaro)
                                .FirstOrDefault(p => p.RAZAO_SOCIAL_NOME_COMPLETO == razaosocial || p.NOME_FANTASIA_APELIDO == razaosocial);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return pfj;

        }

        /// <summary>
        /// Metodo que retorna TBC_PFJ de filial atraves do id da filial
        /// </summary>
        /// <param name="idPfjFilial"></param>
        /// <returns></returns>
        public TBC_PFJ BuscaPFJFilial(int idPfjFilial)
        {
            TBC_PFJ pfj = default(TBC_PFJ);

            try
            {
                // Both conditions compare against the same id. A row comes back only when the
                // person with ID_PFJ = idPfjFilial also has a branch row whose ID_FILIAL_PFJ is
                // that same id. A person without a branch yields null, and no ID_BELTARO filter
                // applies.
                pfj = contexto.TBC_PFJ.Include("TBC_FILIAL_LISTA")
                                .Include("TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO")
                                .Where(e => true &&
                                            (e.TBC_FILIAL_LISTA.ID_FILIAL_PFJ == idPfjFilial))
                                .FirstOrDefault(p => p.ID_PFJ == idPfjFilial);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return pfj;

        }

        /// <summary>
        /// Metodo que retorna todas as TBC_PFJ de filiais nâo excluídas
        /// </summary>
        public List<TBC_PFJ> BuscaFiliais()
        {
            List<TBC_PFJ> listaFiliais = default(List<TBC_PFJ>);

            // Lists only people of the current ID_BELTARO.
            int? idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();

            try
            {
                // A person is listed only if it has a branch row and that row has INDICA_LOJA set.
                // Branches not flagged as stores are left out.
                listaFiliais = contexto.TBC_PFJ.Include("TBC_FILIAL_LISTA")
                                            .Include("TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO")
                                            .Where(e => e.ID_BELTARO == idBeltaro &&
                                                        e.TBC_FILIAL_LISTA != null &&
                                                        e.TBC_FILIAL_LISTA.INDICA_LOJA == true)
                                            .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return listaFiliais;

        }

        /// <summary>
        /// Busca Fornecedor pelo ID_PFJ
        /// </summary>
        /// <returns></returns>
        public TBC_FORNECEDOR BuscaFornecedor(int idPfjFornecedor)
        {
            TBC_FORNECEDOR pfj = default(TBC_FORNECEDOR);

            // The supplier lookup is scoped to the current ID_BELTARO.
            int? idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();

            try
            {
                // The argument is compared to ID_FORNECEDOR. The result is null when no supplier
                // row of this tenant has that id.
                pfj = contexto.TBC_FORNECEDOR
                                .Where(e => e.ID_BELTARO == idBeltaro && e.ID_FORNECEDOR == idPfjFornecedor)
                                .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return pfj;

        }

        public void Add(TBC_PFJ pfj)
        {
            // Only adds the entity to the context in the Added state. Nothing reaches the database
            // until SaveChanges is called.
            contexto.TBC_PFJ.Add(pfj);
        }

        public void Add(TBC_FILIAL filial)
        {
            contexto.TBC_FILIAL.Add(filial);
        }

        public void Alter(TBC_PFJ_ENDERECO endereco)
        {
            // Attaches the entity if it is not tracked and marks every property as modified, so
            // the next SaveChanges writes the whole row.
            contexto.Entry(endereco).State = EntityState.Modified;
        }

        public void Alter(TBC_PFJ pfj)
        {
            // Used by SetEnderecoPrincipal, after it copies the principal address onto the person,
            // so all of the person's columns are written.
            contexto.Entry(pfj).State = EntityState.Modified;
        }

        /// <summary>
        /// Método para exclusão do registro TBC_PFJ
        /// </summary>
        public void Delete(TBC_PFJ pfj)
        {
            // A detached entity is attached first. The row is removed on the next SaveChanges, and
            // that is when foreign-key conflicts surface.
            contexto.Entry(pfj).State = EntityState.Deleted;
        }

        /// <summary>
        /// Método para exclusão do registro TBC_PFJ_ENDERECO
        /// </summary>
        public void Delete(TBC_PFJ_ENDERECO endereco)
        {
            contexto.Entry(endereco).State = EntityState.Deleted;
        }

        /// <summary>
        /// Método para exclusão do registro TBC_FILIAL
        /// </summary>
        /// <param name="filial">Filial para exclusão</param>
        public void Delete(TBC_FILIAL filial)
        {
            contexto.Entry(filial).State = EntityState.Deleted;
        }

        public void SaveChanges()
        {
            // Writes every pending change tracked by the shared context, including changes left
            // pending by earlier calls on this repository.
            contexto.SaveChanges();
        }

        public void Dispose()
        {
            // The field is not cleared after disposal, so the repository can only be disposed once
            // in any useful sense.
            if (contexto != null)
                contexto.Dispose();
        }


        /// <summary>
        /// Método que resolve as referencias da TBC_PFJ para o contexto de atualização
        /// </summary>
        /// <param name="tbcPfj">Objeto TBC_PFJ a ser atualizado</param>
        /// <param name="validaDadosEndereco">validacao e verificacao dos dados de endereco.</param>
        /// <returns></returns>
        public TBC_PFJ ResolvePfj(TBC_PFJ tbcPfj, bool validaDadosEndereco)
        {
            // Collects validation messages. They are thrown only on the insert path, when no
            // stored person matches.
            string retorno = "";

            if (tbcPfj == null)
                throw new Exception("[TBC_PFJ] não encontrado no contexto de atualização. \n ***Crítica gerada por [ResolvePfj]***");

            // The trim happens before the lookup, so surrounding spaces in the incoming document
            // do not prevent a match with the stored value.
            if (!tbcPfj.CNPJ_CPF.IsNullOrEmpty())
            {
                tbcPfj.CNPJ_CPF = tbcPfj.CNPJ_CPF.Trim();
            }
            else
            {
                retorno += "Não foi informado o CNPJ/CPF do Terceiro \n";
            }

            TBC_PFJ pfj = null;

            // The match uses CNPJ/CPF alone, with no ID_BELTARO filter. The first stored person
            // found is updated; when none is found, the incoming object itself is inserted.
            pfj = contexto.TBC_PFJ.Where(w => w.CNPJ_CPF == tbcPfj.CNPJ_CPF).FirstOrDefault();

            // Insert path. A trade name is required and the CNPJ/CPF message collected above is
            // checked. Defaults are filled in, CEP and phones are normalised, the address is
            // completed from the GEO_ tables, and the person is saved.
            if (pfj.IsNull() && tbcPfj != null)
            {
                if (tbcPfj.NOME_FANTASIA_APELIDO.IsNullOrEmpty()) retorno += "Não foi informado o Nome Fantasia do Terceiro \n";

                if (!retorno.IsNullOrEmpty()) throw new Exception("Inserção do Terceiro: " + retorno);

                // CODIGO_PFJ falls back to the document number, and the legal name falls back to
                // the trade name. For example, a person sent with only CNPJ_CPF and a trade name
                // "X" is saved with CODIGO_PFJ equal to that document and
                // RAZAO_SOCIAL_NOME_COMPLETO "X".
                tbcPfj.CODIGO_PFJ = tbcPfj.CODIGO_PFJ.IsNullOrEmpty() ? tbcPfj.CNPJ_CPF : tbcPfj.CODIGO_PFJ;
                tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO = tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO.IsNullOrEmpty() ? tbcPfj.NOME_FANTASIA_APELIDO : tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO;

                tbcPfj.DATA_ALTERACAO = DateTime.Now;
                tbcPfj.DATA_CADASTRO = DateTime.Now;


                // The CEP is stored without hyphen or surrounding spaces, so "12345-678" becomes
                // "12345678". This is the form the update path compares against.
                if (!string.IsNullOrEmpty(tbcPfj.CEP))
                    tbcPfj.CEP = tbcPfj.CEP.Replace("-", "").Trim();


                if (!string.IsNullOrEmpty(tbcPfj.DDD_FIXO))
                    tbcPfj.DDD_FIXO = tbcPfj.DDD_FIXO;


                // Phone masks are removed with Util.RetiraMascaraTelefone before saving. The
                // update path runs the same function on incoming values, so both sides of its
                // comparisons use the unmasked form.
                if (!string.IsNullOrEmpty(tbcPfj.FONE_FIXO))
                    tbcPfj.FONE_FIXO = Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_FIXO);

                if (!string.IsNullOrEmpty(tbcPfj.FONE_CELULAR))
                    tbcPfj.FONE_CELULAR = Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_CELULAR);

                // Fills the CEP, UF, country and municipality ids before the insert. In this PDV
                // variant, lookup errors are always rethrown, and there is no check for required
                // fields.
                ValidaPreenchimentoEnderecoCompletoPDV(ref tbcPfj);

                // Saving here assigns the generated ID_PFJ, which the wholesale-client row created
                // below reuses as its own key.
                contexto.TBC_PFJ.Add(tbcPfj);
                contexto.SaveChanges();

                pfj = tbcPfj;

            }
            else
            {
                // Update path for contact data. The block runs only if some non-empty incoming
                // field differs from the stored one. Inside it, empty incoming fields keep the
                // stored value, except that a stored null becomes an empty string.
                if (!tbcPfj.NOME_FANTASIA_APELIDO.IsNullOrEmpty() && pfj.NOME_FANTASIA_APELIDO != tbcPfj.NOME_FANTASIA_APELIDO ||
                    !tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO.IsNullOrEmpty() && pfj.RAZAO_SOCIAL_NOME_COMPLETO != tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO ||
                    !tbcPfj.EMAIL.IsNullOrEmpty() && pfj.EMAIL != tbcPfj.EMAIL ||
                    !tbcPfj.FONE_CELULAR.IsNullOrEmpty() && pfj.FONE_CELULAR != Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_CELULAR) ||
                    !tbcPfj.FONE_FIXO.IsNullOrEmpty() && pfj.FONE_FIXO != Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_FIXO) ||
                    !tbcPfj.DDD_FIXO.IsNullOrEmpty() && pfj.DDD_FIXO != tbcPfj.DDD_FIXO ||
                    !tbcPfj.INSCR_ESTADUAL.IsNullOrEmpty() && pfj.INSCR_ESTADUAL != tbcPfj.INSCR_ESTADUAL)
                {
                    pfj.DATA_ALTERACAO = DateTime.Now;
                    pfj.NOME_FANTASIA_APELIDO = tbcPfj.NOME_FANTASIA_APELIDO.IsNullOrEmpty() ? (!pfj.NOME_FANTASIA_APELIDO.IsNullOrEmpty() ? pfj.NOME_FANTASIA_APELIDO : string.Empty) : tbcPfj.NOME_FANTASIA_APELIDO;
                    pfj.RAZAO_SOCIAL_NOME_COMPLETO = tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO.IsNullOrEmpty() ? (!pfj.RAZAO_SOCIAL_NOME_COMPLETO.IsNullOrEmpty() ? pfj.RAZAO_SOCIAL_NOME_COMPLETO : string.Empty) : tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO;
                    pfj.EMAIL = tbcPfj.EMAIL.IsNullOrEmpty() ? (!pfj.EMAIL.IsNullOrEmpty() ? pfj.EMAIL : string.Empty) : tbcPfj.EMAIL;
                    pfj.DDD_FIXO = tbcPfj.DDD_FIXO.IsNullOrEmpty() ? (!pfj.DDD_FIXO.IsNullOrEmpty() ? pfj.DDD_FIXO : string.Empty) : tbcPfj.DDD_FIXO;
                    // When a fixed phone is sent, its unmasked form is stored. If removing the
                    // mask leaves nothing, the stored phone becomes an empty string.
                    pfj.FONE_FIXO = tbcPfj.FONE_FIXO.IsNullOrEmpty() ? (!pfj.FONE_FIXO.IsNullOrEmpty() ? pfj.FONE_FIXO : string.Empty) : !Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_FIXO).IsNullOrEmpty() ? Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_FIXO) : string.Empty;
                    // The mobile phone is replaced only when the unmasked incoming number is not
                    // empty. Otherwise the stored number is kept unchanged.
                    if (!Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_CELULAR).IsNullOrEmpty()) pfj.FONE_CELULAR = tbcPfj.FONE_CELULAR.IsNullOrEmpty() ? pfj.FONE_CELULAR : Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_CELULAR);
                    if (!tbcPfj.INSCR_ESTADUAL.IsNullOrEmpty()) pfj.INSCR_ESTADUAL = tbcPfj.INSCR_ESTADUAL;
                }

                // Address block, with the same trigger rule. The stored CEP is compared with the
                // unmasked incoming one, so "12345-678" and a stored "12345678" count as equal and
                // do not trigger an update on their own.
                if (!tbcPfj.LOGRADOURO.IsNullOrEmpty() && pfj.LOGRADOURO != tbcPfj.LOGRADOURO ||
                   !tbcPfj.NUMERO.IsNullOrEmpty() && pfj.NUMERO != tbcPfj.NUMERO ||
                   !tbcPfj.BAIRRO.IsNullOrEmpty() && pfj.BAIRRO != tbcPfj.BAIRRO ||
                   !tbcPfj.COMPLEMENTO.IsNullOrEmpty() && pfj.COMPLEMENTO != tbcPfj.COMPLEMENTO ||
                   !tbcPfj.MUNICIPIO.IsNullOrEmpty() && pfj.MUNICIPIO != tbcPfj.MUNICIPIO ||
                   !tbcPfj.UF.IsNullOrEmpty() && pfj.UF != tbcPfj.UF ||
                   !tbcPfj.PAIS.IsNullOrEmpty() && pfj.PAIS != tbcPfj.PAIS ||
                   !tbcPfj.CEP.IsNullOrEmpty() && pfj.CEP != tbcPfj.CEP.Replace("-", "").Trim())
                {
                    pfj.DATA_ALTERACAO = DateTime.Now;
                    pfj.LOGRADOURO = !tbcPfj.LOGRADOURO.IsNullOrEmpty() ? tbcPfj.LOGRADOURO : pfj.LOGRADOURO;
                    // Once this block runs, an empty or "0" incoming number sets NUMERO to "0",
                    // even if a real number was stored before. For example, changing only the
                    // street without sending the number leaves NUMERO "0".
                    pfj.NUMERO = !tbcPfj.NUMERO.IsNullOrEmpty() && tbcPfj.NUMERO != "0" ? tbcPfj.NUMERO : "0";
                    pfj.COMPLEMENTO = tbcPfj.COMPLEMENTO.IsNullOrEmpty() ? (!pfj.COMPLEMENTO.IsNullOrEmpty() ? pfj.COMPLEMENTO : string.Empty) : tbcPfj.COMPLEMENTO;
                    pfj.BAIRRO = tbcPfj.BAIRRO.IsNullOrEmpty() ? (!pfj.BAIRRO.IsNullOrEmpty() ? pfj.BAIRRO : string.Empty) : tbcPfj.BAIRRO;
                    // Nullable ids are copied only when supplied, so a caller cannot clear
                    // ID_MUNICIPIO, ID_UF, ID_CEP or ID_PAIS through this method.
                    pfj.ID_MUNICIPIO = tbcPfj.ID_MUNICIPIO != null ? tbcPfj.ID_MUNICIPIO : pfj.ID_MUNICIPIO;
                    pfj.MUNICIPIO = !tbcPfj.MUNICIPIO.IsNullOrEmpty() ? tbcPfj.MUNICIPIO : pfj.MUNICIPIO;
                    pfj.ID_UF = tbcPfj.ID_UF != null ? tbcPfj.ID_UF : pfj.ID_UF;
                    pfj.UF = !tbcPfj.UF.IsNullOrEmpty() ? tbcPfj.UF : pfj.UF;
                    // When no country is sent and the stored record is foreign, the stored PAIS is
                    // blanked. Foreign means UF "EX" or municipality "Exterior", using the values
                    // just updated above, with a non-empty PAIS. Otherwise the stored value stays.
                    pfj.PAIS = !tbcPfj.PAIS.IsNullOrEmpty() ? tbcPfj.PAIS : pfj != null && !string.IsNullOrEmpty(pfj.PAIS) && (pfj.UF == "EX" || pfj.MUNICIPIO == "Exterior") ? String.Empty : pfj.PAIS;
                    pfj.ID_CEP = tbcPfj.ID_CEP != null ? tbcPfj.ID_CEP : pfj.ID_CEP;
                    // The hyphen is removed, but unlike the insert path the CEP is not trimmed.
                    pfj.CEP = !tbcPfj.CEP.IsNullOrEmpty() ? tbcPfj.CEP.Replace("-", "") : pfj.CEP;
                    pfj.ID_PAIS = tbcPfj.ID_PAIS != null ? tbcPfj.ID_PAIS : pfj.ID_PAIS;
                    pfj.OBS_ENDERECO = tbcPfj.OBS_ENDERECO.IsNullOrEmpty() ? pfj.OBS_ENDERECO : tbcPfj.OBS_ENDERECO;

                }

                // These three fields are copied on every update, whether or not the blocks above
                // ran. A null regime or fiscal indicator from the caller therefore overwrites the
                // stored value.
                pfj.ID_REGIME_TRIBUTARIO = tbcPfj.ID_REGIME_TRIBUTARIO;
                pfj.ID_INDICADOR_FISCAL_PFJ = tbcPfj.ID_INDICADOR_FISCAL_PFJ;
                pfj.INDICA_ESTRANGEIRO = tbcPfj.INDICA_ESTRANGEIRO;

                // Runs on the stored entity after the merge. The GEO lookups use the merged CEP,
                // UF and municipality, and the INDICA_ESTRANGEIRO just copied decides which branch
                // the validator takes.
                ValidaPreenchimentoEnderecoCompletoPDV(ref pfj);

                // Runs on every update. When nothing was modified, the context has nothing to
                // write.
                contexto.SaveChanges();

            }

            // Every person that gets this far ends with a TBC_CLIENTE_ATACADO row keyed by its own
            // ID_PFJ. An existing row is left as it is.
            var clienteAtacado = contexto.TBC_CLIENTE_ATACADO.Where(f => f.ID_CLIENTE_ATACADO == pfj.ID_PFJ)
                                                             .FirstOrDefault();

            if (clienteAtacado == null)
            {
                // A new wholesale-client row is active and not a franchise. Its web-password
                // expiry is set to the current time, and its freight mode and transport means come
                // from the two fields initialised with the instance.
                clienteAtacado = new TBC_CLIENTE_ATACADO
                {
                    DT_VENCTO_SENHA_WEB = DateTime.Now,
                    ID_CLIENTE_ATACADO = pfj.ID_PFJ,
                    INATIVO = false,
                    INDICA_FRANQUIA = false,
                    LX_MODALIDADE_FRETE = modalidadeSemFrete,
                    LX_VIA_TRANSPORTE = viaTransporteMeioProprio
                };

                contexto.TBC_CLIENTE_ATACADO.Add(clienteAtacado);
                contexto.SaveChanges();
            }
            return pfj;
        }

        /// <summary>
        /// Método que resolve as referencias da TBC_PFJ para o contexto de atualização
        /// </summary>
        /// <param name="tbcPfj">Objeto TBC_PFJ a ser atualizado</param>
        /// <param name="tbcFilial">Objeto TBC_FILIAL a ser atualizado</param>
        /// <param name="excluir">flag de exclusao</param>
        /// <param name="validaDadosEndereco">validacao e verificacao dos dados de endereco.</param>
        /// <returns></returns>
        public KeyValuePair<TBC_PFJ, TBC_FILIAL> ResolvePfjFilial(TBC_PFJ tbcPfj, TBC_FILIAL tbcFilial, string codigoFilialMatriz, bool validaDadosEndereco, bool? excluir)
        {
            // Turns on proxies and lazy loading for the shared context. Both stay on after this
            // method returns. The delete path reads TBC_PFJ_ENDERECO_LISTA through lazy loading.
            this.contexto.Configuration.ProxyCreationEnabled = true;
            this.contexto.Configuration.LazyLoadingEnabled = true;

            TBC_PFJ pfj = null;
            TBC_FILIAL filial = null;

            // A null excluir is treated as insert or update.
            if (!excluir.HasValue)
                excluir = false;

            bool isAtualizaTbcPfj = false;

            // Only a positive id triggers this lookup. BuscaPFJFilial returns a person only if it
            // already has a branch row, so for a person without one pfj stays null and the CNPJ
            // lookup further down takes over.
            if (tbcPfj.ID_PFJ > 0)
                pfj = BuscaPFJFilial(tbcPfj.ID_PFJ);

            // Delete path. The branch row, then every extra address, then the person are deleted,
            // each followed by its own SaveChanges. If the last step fails, the earlier deletions
            // are already committed.
            if (excluir.Value)
            {
                if (pfj != null)
                {
                    try
                    {
                        if (pfj.TBC_FILIAL_LISTA != null)
                        {
                            Delete(pfj.TBC_FILIAL_LISTA);
                            contexto.SaveChanges();

                        }
                        if (pfj.TBC_PFJ_ENDERECO_LISTA != null && pfj.TBC_PFJ_ENDERECO_LISTA.Count() > 0)
                        {
                            // The loop depends on each Delete removing the address from
                            // TBC_PFJ_ENDERECO_LISTA through EF relationship fix-up. Otherwise
                            // FirstOrDefault would keep returning the same address.
                            while (pfj.TBC_PFJ_ENDERECO_LISTA.Count() > 0)
                                Delete(pfj.TBC_PFJ_ENDERECO_LISTA.FirstOrDefault());

                            contexto.SaveChanges();
                        }
                            
                        Delete(pfj);
                        contexto.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        // Any failure while deleting is replaced by a new exception with a
                        // readable message. The message is chosen by searching the full exception
                        // text for the name of a referencing object, and the original exception is
                        // not attached.
                        string mensagemExcecao = string.Empty;

                        // For example, a store row in LX_LJV.LJV_LOJA that still points to the
                        // branch produces "Não foi possível excluir a filial, existe(em) loja(s)
                        // vinculada a esta filial". Unrecognised errors get the message without a
                        // suffix.
                        if (ex.ToString().Contains("LX_LJV.LJV_LOJA"))
                            mensagemExcecao = ", existe(em) loja(s) vinculada a esta filial";
                        else if (ex.ToString().Contains("ID_MATRIZ_CONTABIL_PFJ"))
                            mensagemExcecao = ", a Matriz Contábil está sendo utilizada em outra(s) filial(is)";

                        throw new Exception(String.Format("Não foi possível excluir a filial{0}", mensagemExcecao));
                    }
                    
                }
                else
                    throw new Exception("Filial não encontrada para exclusão!");

            }
            else
            {
                if (tbcPfj == null)
                    throw new Exception("[TBC_PFJ] não encontrado no contexto de atualização. \n ***Crítica gerada por [ResolvePfjFilial]***");

                if (tbcFilial == null)
                    throw new Exception("[TBC_FILIAL] não encontrada no contexto de atualização. \n ***Crítica gerada por [ResolvePfjFilial]***");

                // When the id lookup found nothing, a match on the trimmed CNPJ/CPF is tried,
                // again with no ID_BELTARO filter.
                if (!tbcPfj.CNPJ_CPF.IsNullOrEmpty())
                {
                    tbcPfj.CNPJ_CPF = tbcPfj.CNPJ_CPF.Trim();

                    if (pfj == null)
                        pfj = contexto.TBC_PFJ.Where(w => w.CNPJ_CPF == tbcPfj.CNPJ_CPF).FirstOrDefault();
                }

                // Insert path for a new branch person. The checks and defaults mirror ResolvePfj,
                // but this path also sets the natural or legal person type and the branch flag.
                if (pfj.IsNull() && tbcPfj != null)
                {
                    string retorno = "";

                    if (tbcPfj.CNPJ_CPF.IsNullOrEmpty())
                        retorno += "Não foi informado o CNPJ/CPF da " + TipoEndereco.Filial + "\n";

                    if (tbcPfj.NOME_FANTASIA_APELIDO.IsNullOrEmpty())
                        retorno += "Não foi informado o Nome Fantasia da " + TipoEndereco.Filial + "\n";

                    // A missing tax regime defaults to SIMPLES and a missing fiscal indicator to
                    // NaoContribuinte. Both are set before the required-field check, so they apply
                    // whenever the insert proceeds.
                    if (!tbcPfj.ID_REGIME_TRIBUTARIO.HasValue)
                        tbcPfj.ID_REGIME_TRIBUTARIO = (short)REGIME_TRIBUTARIO.SIMPLES;

                    if (!tbcPfj.ID_INDICADOR_FISCAL_PFJ.HasValue)
                        tbcPfj.ID_INDICADOR_FISCAL_PFJ = (short)LX_INDICADORFISCAL.NaoContribuinte;

                    if (!retorno.IsNullOrEmpty()) throw new Exception("Inserção da " + TipoEndereco.Filial + ": " + retorno);

                    tbcPfj.CODIGO_PFJ = tbcPfj.CODIGO_PFJ.IsNullOrEmpty() ? tbcPfj.CNPJ_CPF : tbcPfj.CODIGO_PFJ;
                    tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO = tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO.IsNullOrEmpty() ? tbcPfj.NOME_FANTASIA_APELIDO : tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO;

                    tbcPfj.DATA_ALTERACAO = DateTime.Now;
                    tbcPfj.DATA_CADASTRO = DateTime.Now;
                    // An 11-character document is classified as FISICA, and any other length as
                    // JURIDICA. A CPF written with dots and a hyphen is 14 characters long, so it
                    // is classified as JURIDICA. CNPJ_CPF cannot be empty here, because the check
                    // above throws first.
                    tbcPfj.LX_PFJ_FISICA_JURIDICA = tbcPfj.CNPJ_CPF.Length == 11 ? Convert.ToByte(LX_PFJ_FISICA_JURIDICA.FISICA.Value) : Convert.ToByte(LX_PFJ_FISICA_JURIDICA.JURIDICA.Value);
                    
                    // A natural person always gets INSCR_ESTADUAL "ISENTO", which replaces any
                    // value that was sent.
                    if (tbcPfj.LX_PFJ_FISICA_JURIDICA == Convert.ToByte(LX_PFJ_FISICA_JURIDICA.FISICA.Value))
                        tbcPfj.INSCR_ESTADUAL = "ISENTO";

                    if (!string.IsNullOrEmpty(tbcPfj.CEP))
                        tbcPfj.CEP = tbcPfj.CEP.Replace("-", "").Trim();


                    if (!string.IsNullOrEmpty(tbcPfj.DDD_FIXO))
                        tbcPfj.DDD_FIXO = tbcPfj.DDD_FIXO;


                    if (!string.IsNullOrEmpty(tbcPfj.FONE_FIXO))
                        tbcPfj.FONE_FIXO = Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_FIXO);

                    if (!string.IsNullOrEmpty(tbcPfj.FONE_CELULAR))
                        tbcPfj.FONE_CELULAR = Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_CELULAR);
                    
                    // Flags the new person as a branch.
                    tbcPfj.INDICA_FILIAL = true;

                    // The person is added before address validation, so the validator works on the
                    // tracked entity. If validation throws, the entity remains Added in the shared
                    // context.
                    contexto.TBC_PFJ.Add(tbcPfj);
                    ValidaPreenchimentoEnderecoCompletoTBC(tbcPfj, TipoEndereco.Terceiro, validaDadosEndereco);
                    contexto.SaveChanges();

                    pfj = tbcPfj;

                }
                else
                {
                    // Update path for the person. It covers more fields than ResolvePfj, including
                    // CODIGO_PFJ, CNPJ_CPF, the registrations, the DDI/DDD numbers and the
                    // extension. Any non-empty incoming value that differs triggers the copy, and
                    // empty incoming values leave stored data alone.
                    if (!tbcPfj.NOME_FANTASIA_APELIDO.IsNullOrEmpty() && pfj.NOME_FANTASIA_APELIDO != tbcPfj.NOME_FANTASIA_APELIDO ||
                        !tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO.IsNullOrEmpty() && pfj.RAZAO_SOCIAL_NOME_COMPLETO != tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO ||
                        !tbcPfj.CODIGO_PFJ.IsNullOrEmpty() && pfj.CODIGO_PFJ != tbcPfj.CODIGO_PFJ ||
                        (tbcPfj.LX_PFJ_FISICA_JURIDICA != null && pfj.LX_PFJ_FISICA_JURIDICA != tbcPfj.LX_PFJ_FISICA_JURIDICA) ||
                        !string.IsNullOrEmpty(tbcPfj.CNPJ_CPF) && pfj.CNPJ_CPF != tbcPfj.CNPJ_CPF ||
                        !string.IsNullOrEmpty(tbcPfj.INSCR_ESTADUAL) && pfj.INSCR_ESTADUAL != tbcPfj.INSCR_ESTADUAL ||
                        !string.IsNullOrEmpty(tbcPfj.INSCR_MUNICIPAL) && pfj.INSCR_MUNICIPAL != tbcPfj.INSCR_MUNICIPAL ||
                        !string.IsNullOrEmpty(tbcPfj.INSCRICAO_SUFRAMA) && pfj.INSCRICAO_SUFRAMA != tbcPfj.INSCRICAO_SUFRAMA ||
                        tbcPfj.ID_INDICADOR_FISCAL_PFJ != null && pfj.ID_INDICADOR_FISCAL_PFJ != tbcPfj.ID_INDICADOR_FISCAL_PFJ ||
                        tbcPfj.ID_REGIME_TRIBUTARIO != null && pfj.ID_REGIME_TRIBUTARIO != tbcPfj.ID_REGIME_TRIBUTARIO ||
                        tbcPfj.LX_TIPO_LOGRADOURO != null && pfj.LX_TIPO_LOGRADOURO != tbcPfj.LX_TIPO_LOGRADOURO ||
                        !tbcPfj.EMAIL.IsNullOrEmpty() && pfj.EMAIL != tbcPfj.EMAIL ||
                        !tbcPfj.DDI_FIXO.IsNullOrEmpty() && pfj.DDI_FIXO != tbcPfj.DDI_FIXO ||
                        !tbcPfj.DDD_FIXO.IsNullOrEmpty() && pfj.DDD_FIXO != tbcPfj.DDD_FIXO ||
                        !tbcPfj.FONE_FIXO.IsNullOrEmpty() && pfj.FONE_FIXO != Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_FIXO) ||
                        !tbcPfj.DDI_CELULAR.IsNullOrEmpty() && pfj.DDI_CELULAR != tbcPfj.DDI_CELULAR ||
                        !tbcPfj.DDD_CELULAR.IsNullOrEmpty() && pfj.DDD_CELULAR != tbcPfj.DDD_CELULAR ||
                        !tbcPfj.FONE_CELULAR.IsNullOrEmpty() && pfj.FONE_CELULAR != Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_CELULAR) ||
                        !tbcPfj.RAMAL.IsNullOrEmpty() && pfj.RAMAL != tbcPfj.RAMAL)
                    {
                        pfj.DATA_ALTERACAO = DateTime.Now;
                        // Records that something was copied, so SaveChanges below runs only when
                        // needed. Changes made only by the address validation are not saved here;
                        // they remain pending in the context.
                        isAtualizaTbcPfj = true;

                        if (!tbcPfj.NOME_FANTASIA_APELIDO.IsNullOrEmpty()) pfj.NOME_FANTASIA_APELIDO = tbcPfj.NOME_FANTASIA_APELIDO;
                        if (!tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO.IsNullOrEmpty()) pfj.RAZAO_SOCIAL_NOME_COMPLETO = tbcPfj.RAZAO_SOCIAL_NOME_COMPLETO;
                        if (!tbcPfj.CODIGO_PFJ.IsNullOrEmpty()) pfj.CODIGO_PFJ = tbcPfj.CODIGO_PFJ;
                        if (tbcPfj.LX_PFJ_FISICA_JURIDICA != null) pfj.LX_PFJ_FISICA_JURIDICA = tbcPfj.LX_PFJ_FISICA_JURIDICA;
                        if (!string.IsNullOrEmpty(tbcPfj.CNPJ_CPF)) pfj.CNPJ_CPF = tbcPfj.CNPJ_CPF;
                        if (!string.IsNullOrEmpty(tbcPfj.INSCR_ESTADUAL)) pfj.INSCR_ESTADUAL = tbcPfj.INSCR_ESTADUAL;
                        if (!string.IsNullOrEmpty(tbcPfj.INSCR_MUNICIPAL)) pfj.INSCR_MUNICIPAL = tbcPfj.INSCR_MUNICIPAL;
                        if (!string.IsNullOrEmpty(tbcPfj.INSCRICAO_SUFRAMA)) pfj.INSCRICAO_SUFRAMA = tbcPfj.INSCRICAO_SUFRAMA;
                        if (tbcPfj.ID_INDICADOR_FISCAL_PFJ != null) pfj.ID_INDICADOR_FISCAL_PFJ = tbcPfj.ID_INDICADOR_FISCAL_PFJ;
                        if (tbcPfj.ID_REGIME_TRIBUTARIO != null) pfj.ID_REGIME_TRIBUTARIO = tbcPfj.ID_REGIME_TRIBUTARIO;
                        if (tbcPfj.LX_TIPO_LOGRADOURO != null) pfj.LX_TIPO_LOGRADOURO = tbcPfj.LX_TIPO_LOGRADOURO;
                        if (!string.IsNullOrEmpty(tbcPfj.EMAIL)) pfj.EMAIL = tbcPfj.EMAIL;
                        if (!string.IsNullOrEmpty(tbcPfj.DDI_FIXO)) pfj.DDI_FIXO = tbcPfj.DDI_FIXO;
                        if (!string.IsNullOrEmpty(tbcPfj.DDD_FIXO)) pfj.DDD_FIXO = tbcPfj.DDD_FIXO;
                        if (!string.IsNullOrEmpty(tbcPfj.FONE_FIXO)) pfj.FONE_FIXO = Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_FIXO);
                        if (!string.IsNullOrEmpty(tbcPfj.DDI_CELULAR)) pfj.DDI_CELULAR = tbcPfj.DDI_CELULAR;
                        if (!string.IsNullOrEmpty(tbcPfj.DDD_CELULAR)) pfj.DDD_CELULAR = tbcPfj.DDD_CELULAR;
                        if (!string.IsNullOrEmpty(tbcPfj.FONE_CELULAR)) pfj.FONE_CELULAR = Beltaro.Business.Common.Util.RetiraMascaraTelefone(tbcPfj.FONE_CELULAR);
                        if (!string.IsNullOrEmpty(tbcPfj.RAMAL)) pfj.RAMAL = tbcPfj.RAMAL;

                    }
                    // Address block. A changed non-empty LOGRADOURO is treated as a new address,
                    // so every address field is copied, including empty ones, which clears values
                    // the caller left out. For example, stored street A with number 10, updated to
                    // street B with no number, leaves NUMERO empty. Without a street change, only
                    // non-empty fields are copied.
                    if (!tbcPfj.LOGRADOURO.IsNullOrEmpty() && pfj.LOGRADOURO != tbcPfj.LOGRADOURO ||
                       !tbcPfj.NUMERO.IsNullOrEmpty() && pfj.NUMERO != tbcPfj.NUMERO ||
                       !tbcPfj.BAIRRO.IsNullOrEmpty() && pfj.BAIRRO != tbcPfj.BAIRRO ||
                       !tbcPfj.MUNICIPIO.IsNullOrEmpty() && pfj.MUNICIPIO != tbcPfj.MUNICIPIO ||
                       !tbcPfj.UF.IsNullOrEmpty() && pfj.UF != tbcPfj.UF ||
                       !tbcPfj.CEP.IsNullOrEmpty() && pfj.CEP != tbcPfj.CEP.Replace("-", "").Trim())
                    {
                        pfj.DATA_ALTERACAO = DateTime.Now;


                        isAtualizaTbcPfj = true;


                        bool atualizaEnderecoCompleto = !tbcPfj.LOGRADOURO.IsNullOrEmpty() && pfj.LOGRADOURO != tbcPfj.LOGRADOURO;

                        if (!tbcPfj.LOGRADOURO.IsNullOrEmpty()) pfj.LOGRADOURO = tbcPfj.LOGRADOURO;
                        if (!tbcPfj.NUMERO.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.NUMERO = tbcPfj.NUMERO;
                        if (!tbcPfj.COMPLEMENTO.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.COMPLEMENTO = tbcPfj.COMPLEMENTO;
                        if (!tbcPfj.BAIRRO.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.BAIRRO = tbcPfj.BAIRRO;
                        if (!tbcPfj.ID_MUNICIPIO.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.ID_MUNICIPIO = tbcPfj.ID_MUNICIPIO;
                        if (!tbcPfj.MUNICIPIO.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.MUNICIPIO = tbcPfj.MUNICIPIO;
                        if (!tbcPfj.ID_UF.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.ID_UF = tbcPfj.ID_UF;
                        if (!tbcPfj.UF.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.UF = tbcPfj.UF;
                        if (!tbcPfj.ID_CEP.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.ID_CEP = tbcPfj.ID_CEP;
                        // When a full new address is copied without a CEP, the stored CEP becomes
                        // null. A supplied CEP loses its hyphen but is not trimmed.
                        if (!tbcPfj.CEP.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.CEP = !string.IsNullOrEmpty(tbcPfj.CEP) ? tbcPfj.CEP.Replace("-", "") : null;
                        if (!tbcPfj.ID_PAIS.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.ID_PAIS = tbcPfj.ID_PAIS;
                        if (!tbcPfj.OBS_ENDERECO.IsNullOrEmpty() || atualizaEnderecoCompleto) pfj.OBS_ENDERECO = tbcPfj.OBS_ENDERECO;

                    }

                    // Validates the stored person with the branch label. With validaDadosEndereco
                    // false, missing data only leaves ids unset instead of throwing.
                    ValidaPreenchimentoEnderecoCompletoTBC(pfj, TipoEndereco.Filial, validaDadosEndereco);

                    if (isAtualizaTbcPfj)
                        contexto.SaveChanges();
                }

                // The branch row is looked up by the person's id, whatever id or code came in
                // tbcFilial.
                filial = contexto.TBC_FILIAL.Where(w => w.ID_FILIAL_PFJ == pfj.ID_PFJ).FirstOrDefault();

                // A new TBC_FILIAL row is created when no branch points to this person yet.
                if (filial.IsNull() && tbcFilial != null)
                {
                    string retorno = "";

                    if (excluir.Value)
                        retorno += "Filial não foi encontrada para exclusão!";

                    if (tbcFilial.CODIGO_FILIAL.IsNullOrEmpty())
                        retorno += "Não foi informado o Código da " + TipoEndereco.Filial + "\n";

                    if (tbcFilial.NOME_FILIAL.IsNullOrEmpty())
                        retorno += "Não foi informado o Nome da " + TipoEndereco.Filial + "\n";

                    if (!retorno.IsNullOrEmpty()) throw new Exception("Inserção da " + TipoEndereco.Filial + ": " + retorno);


                    tbcFilial.CODIGO_FILIAL = tbcFilial.CODIGO_FILIAL.IsNullOrEmpty() ? tbcPfj.CNPJ_CPF : tbcFilial.CODIGO_FILIAL;

                    // ID_FILIAL_PFJ points the new branch to its person, which is either the one
                    // just inserted or the stored one.
                    tbcFilial.ID_FILIAL_PFJ = pfj.ID_PFJ;

                    //// Define que matriz = a própria filial, caso contrario busca o pfj da matriz.
                    if (codigoFilialMatriz == tbcFilial.CODIGO_FILIAL)
                    {
                        tbcFilial.ID_MATRIZ_CONTABIL_PFJ = pfj.ID_PFJ;
                        tbcFilial.INDICA_MATRIZ_CONTABIL = true;
                    }
                    else
                    {
                        // The overload with both parameters is called, so the head office is
                        // looked up by CODIGO_PFJ, not by CNPJ, and without the ID_BELTARO filter.
                        var matrizContabil = BuscaPFJ(null, codigoFilialMatriz);

                        // No person with CODIGO_PFJ equal to codigoFilialMatriz, including the
                        // case where codigoFilialMatriz is null, saves the branch without an
                        // accounting head office and with INDICA_MATRIZ_CONTABIL false.
                        if (matrizContabil != null)
                        {
                            tbcFilial.ID_MATRIZ_CONTABIL_PFJ = matrizContabil.ID_PFJ;
                            tbcFilial.INDICA_MATRIZ_CONTABIL = true;
                        }
                        else
                        {
                            tbcFilial.ID_MATRIZ_CONTABIL_PFJ = null;
                            tbcFilial.INDICA_MATRIZ_CONTABIL = false;
                        }

                    }

                    tbcFilial.INATIVO = false;
                    // The economic group of a new branch is taken from the person's ID_BELTARO.
                    tbcFilial.ID_GPECON = pfj.ID_BELTARO;

                    // Saved immediately, so the branch returned in the pair carries its generated
                    // values.
                    contexto.TBC_FILIAL.Add(tbcFilial);
                    contexto.SaveChanges();
                    filial = tbcFilial;
                    
                }
                else
                {
                    // Update path for an existing branch row. SaveChanges runs only when the block
                    // below copied something.
                    bool isAtualizaTbcFilial = false;

                    // The head-office ids are compared even when the incoming id is null. For
                    // example, a stored head office 5 with a null incoming id enters the block.
                    // The head office is then re-resolved from codigoFilialMatriz, and if that
                    // code is empty it is left as it was.
                    if (!tbcFilial.NOME_FILIAL.IsNullOrEmpty() && filial.NOME_FILIAL != tbcFilial.NOME_FILIAL ||
                        !string.IsNullOrEmpty(tbcFilial.CODIGO_FILIAL) && filial.CODIGO_FILIAL != tbcFilial.CODIGO_FILIAL ||
                        filial.ID_MATRIZ_CONTABIL_PFJ != tbcFilial.ID_MATRIZ_CONTABIL_PFJ
                        )
                    {

                        isAtualizaTbcFilial = true;


                        if (!tbcFilial.NOME_FILIAL.IsNullOrEmpty()) filial.NOME_FILIAL = tbcFilial.NOME_FILIAL;

                        if (!tbcFilial.CODIGO_FILIAL.IsNullOrEmpty()) filial.CODIGO_FILIAL = tbcFilial.CODIGO_FILIAL;

                        if (tbcFilial.ID_MATRIZ_CONTABIL_PFJ != null)
                        {
                            // The copied id is non-null in this branch, so INDICA_MATRIZ_CONTABIL
                            // ends up true.
                            filial.ID_MATRIZ_CONTABIL_PFJ = tbcFilial.ID_MATRIZ_CONTABIL_PFJ;

                            if (filial.ID_MATRIZ_CONTABIL_PFJ == null)
                                filial.INDICA_MATRIZ_CONTABIL = false;
                            else
                                filial.INDICA_MATRIZ_CONTABIL = true;
                        }
                        else if (!string.IsNullOrEmpty(codigoFilialMatriz))
                        {
                            // Same lookup by CODIGO_PFJ as on insert. A code that matches nobody
                            // clears the head office from the branch.
                            var matrizContabil = BuscaPFJ(null, codigoFilialMatriz);

                            if (matrizContabil != null)
                            {
                                filial.ID_MATRIZ_CONTABIL_PFJ = matrizContabil.ID_PFJ;
                                filial.INDICA_MATRIZ_CONTABIL = true;
                            }
                            else
                            {
                                filial.ID_MATRIZ_CONTABIL_PFJ = null;
                                filial.INDICA_MATRIZ_CONTABIL = false;
                            } 

                        }

                       
                    }

                    if (isAtualizaTbcFilial)
                        contexto.SaveChanges();
                }
            }

            // After insert or update, the pair holds the stored person and branch. After a delete,
            // it holds the deleted person and a null branch.
            return new KeyValuePair<TBC_PFJ, TBC_FILIAL>(pfj, filial);

        }

        /// <summary>
        /// Método que resolve as referencias do fornecedor para o contexto de atualização
        /// </summary>
        /// <param name="pfj">Objeto TBC_PFJ do fornecedor a ser atualizado</param>
        /// <returns></returns>
        private void PreencheClasseSubClasseFornecedor(TBC_PFJ pfj)
        {
            // Only acts when the person already has a supplier row. It takes the document class
            // that the operational database assigns to the supplier with the same CNPJ/CPF and
            // links the matching local class, creating that class locally when none is found.
            if (pfj.TBC_FORNECEDOR_LISTA != null)
            {
                // A separate operational context is created for this read.
                Beltaro.Operacional.BM.BeltaroOperacional beltaroOperacional = new Beltaro.Operacional.BM.BeltaroOperacional();

                // The operational supplier is matched by its person's CNPJ/CPF, and the first
                // match wins. With no match, the local class link is left unchanged.
                Beltaro.Operacional.BM.TBC_FORNECEDOR fornecedor =
                (
                    from think in beltaroOperacional.TBC_FORNECEDOR.Include("MVD_DOCUMENTO_CLASSE")
                    where think.TBC_PFJ.CNPJ_CPF == pfj.CNPJ_CPF
                    select think
                ).FirstOrDefault();

                if (fornecedor != null)
                {
                    Beltaro.Operacional.BM.MVD_DOCUMENTO_CLASSE mvdDocumentoClasse = fornecedor.MVD_DOCUMENTO_CLASSE;

                    if (mvdDocumentoClasse == null)
                    {
                        // An operational supplier without a class clears the local class link.
                        pfj.TBC_FORNECEDOR_LISTA.ID_DOCUMENTO_CLASSE = null;
                    }
                    else
                    {

                        // The class lookup and insert use a separate administrative context. A new
                        // class is committed by its own SaveChanges, independently of whatever the
                        // shared context later saves or fails to save.
                        BeltaroAdministrativo local_contexto = new BeltaroAdministrativo();

                        MVD_DOCUMENTO_CLASSE mvddocclasseLocal = null;

                        // When both connections point to the same ID_BELTARO, the class is first
                        // matched by its own id and code. Otherwise it is matched only by its
                        // external id.
                        if (Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo") ==
                            Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional"))
                        {
                            mvddocclasseLocal = (
                            from think in local_contexto.MVD_DOCUMENTO_CLASSE
                            where think.ID_DOCUMENTO_CLASSE == mvdDocumentoClasse.ID_DOCUMENTO_CLASSE &&
                            think.COD_DOCUMENTO_CLASSE == mvdDocumentoClasse.COD_DOCUMENTO_CLASSE
                            select think).FirstOrDefault();

                            // Fallback lookup. A class created earlier by this method stores the
                            // operational id in EX_ID_DOCUMENTO_CLASSE, so it is found here on
                            // later calls.
                            if(mvddocclasseLocal == null)
                                mvddocclasseLocal = (
                                from think in local_contexto.MVD_DOCUMENTO_CLASSE
                                where think.EX_ID_DOCUMENTO_CLASSE == mvdDocumentoClasse.ID_DOCUMENTO_CLASSE                                
                                select think).FirstOrDefault();
                        }
                        else
                        {
                            mvddocclasseLocal = (from think in local_contexto.MVD_DOCUMENTO_CLASSE
                                                 where 
                                                  think.EX_ID_DOCUMENTO_CLASSE == mvdDocumentoClasse.ID_DOCUMENTO_CLASSE
                                                 select think).FirstOrDefault();
                        }

                        if (mvddocclasseLocal != null)
                        {
                            pfj.TBC_FORNECEDOR_LISTA.ID_DOCUMENTO_CLASSE = mvddocclasseLocal.ID_DOCUMENTO_CLASSE;
                        }
                        else
                        {
                            //Insere Classe caso não exista
                            mvddocclasseLocal = new MVD_DOCUMENTO_CLASSE()
                            {
                                COD_DOCUMENTO_CLASSE = mvdDocumentoClasse.COD_DOCUMENTO_CLASSE,
                                DESC_DOCUMENTO_CLASSE = mvdDocumentoClasse.DESC_DOCUMENTO_CLASSE,
                                EX_ID_DOCUMENTO_CLASSE = mvdDocumentoClasse.ID_DOCUMENTO_CLASSE,
                                EX_ID_BELTARO = mvdDocumentoClasse.ID_BELTARO,
                                ID_DOCUMENTO_TIPO = mvdDocumentoClasse.ID_DOCUMENTO_TIPO,

                            };

                            // Subclasses are copied by description only. As new objects in the
                            // class graph, they are inserted together with the class.
                            if (mvdDocumentoClasse.MVD_DOCUMENTO_SUBCLASSE_LISTA != null && mvdDocumentoClasse.MVD_DOCUMENTO_SUBCLASSE_LISTA.Count > 0)
                            {
                                foreach (var item in mvdDocumentoClasse.MVD_DOCUMENTO_SUBCLASSE_LISTA)
                                {
                                    MVD_DOCUMENTO_SUBCLASSE mvddocsubclasseLocal = new MVD_DOCUMENTO_SUBCLASSE()
                                    {
                                        DESC_DOCUMENTO_SUBCLASSE = item.DESC_DOCUMENTO_SUBCLASSE
                                    };

                                    if (mvddocclasseLocal.MVD_DOCUMENTO_SUBCLASSE_LISTA == null)
                                        mvddocclasseLocal.MVD_DOCUMENTO_SUBCLASSE_LISTA = new List<MVD_DOCUMENTO_SUBCLASSE>();

                                    mvddocclasseLocal.MVD_DOCUMENTO_SUBCLASSE_LISTA.Add(mvddocsubclasseLocal);
                                }
                            }

                            local_contexto.MVD_DOCUMENTO_CLASSE.Add(mvddocclasseLocal);
                            local_contexto.SaveChanges();

                            // The id generated by local_contexto's save is linked to the supplier
                            // row, which the shared context writes on its own later SaveChanges.
                            pfj.TBC_FORNECEDOR_LISTA.ID_DOCUMENTO_CLASSE = mvddocclasseLocal.ID_DOCUMENTO_CLASSE;
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Método que resolve as referencias do TBC_PFJ para o contexto de atualização
        /// </summary>
        /// <param name="pfj">Objeto TBC_PFJ a ser atualizado</param>
        /// <returns></returns>
        private void ValidaPreenchimentoEnderecoCompletoTBC(TBC_PFJ pfj, TipoEndereco tipoEndereco, bool validaEndereco)
        {
            // Every step runs inside one try. When validaEndereco is true, any exception,
            // including a failed GEO lookup, is rethrown with only its message. When it is false,
            // the exception is dropped silently and the ids filled so far remain on the entity.
            try
            {
                var tipoEnderecoDescricao = "";

                if (tipoEndereco == TipoEndereco.Filial)
                    tipoEnderecoDescricao = "endereço da Filial";

                if (tipoEndereco == TipoEndereco.Terceiro)
                    tipoEnderecoDescricao = "endereço do Terceiro";

                if (tipoEndereco == TipoEndereco.Fornecedor)
                    tipoEnderecoDescricao = "endereço do Fornecedor";

                if (tipoEndereco == TipoEndereco.Transportadora)
                    tipoEnderecoDescricao = "endereço da Transportadora";

                // Foreign address. If a GEO_MUNICIPIO row named "Exterior" exists, the
                // municipality, its id and UF id, the neighbourhood "Exterior", a number "0" when
                // empty and the foreign flag are set. The UF id and country id are then looked up.
                if (pfj.UF == "EX")
                {
                    var ex = contexto.GEO_MUNICIPIO.Where(f => f.DESC_MUNICIPIO == "Exterior").FirstOrDefault();

                    if (ex != null)
                    {
                        pfj.MUNICIPIO = ex.DESC_MUNICIPIO;
                        pfj.ID_MUNICIPIO = ex.ID_MUNICIPIO;
                        pfj.NUMERO = pfj.NUMERO.IsNullOrEmpty() ? "0" : pfj.NUMERO;
                        pfj.BAIRRO = "Exterior";
                        pfj.ID_UF = ex.ID_UF;
                        pfj.INDICA_ESTRANGEIRO = true;
                    }

                    // A UF with sigla "EX", when it exists, overrides the UF id taken from the
                    // "Exterior" municipality.
                    var ex2 = contexto.GEO_UNIDADE_FEDERACAO.Where(f => f.SIGLA_UF == pfj.UF).FirstOrDefault();

                    if (ex2 != null)
                        pfj.ID_UF = ex2.ID_UF;

                    // The country is matched by exact description. With no match, the current
                    // ID_PAIS is kept.
                    var ex3 = contexto.GEO_PAIS.Where(f => f.DESC_PAIS == pfj.PAIS).FirstOrDefault();

                    if (ex3 != null)
                        pfj.ID_PAIS = ex3.ID_PAIS;

                    // Tabs and line breaks are removed only on the foreign path, before the
                    // required-field check.
                    TratarString(pfj);

                    // A foreign address needs only street, number, neighbourhood and UF. Number
                    // and neighbourhood are normally already filled above whenever the "Exterior"
                    // municipality exists, so in practice the street is the field usually missing.
                    if (pfj.LOGRADOURO.IsNullOrEmpty() || pfj.NUMERO.IsNullOrEmpty() || pfj.BAIRRO.IsNullOrEmpty() || pfj.UF.IsNullOrEmpty())
                        throw new Exception("Não foi possível cadastrar/atualizar os dados do " + tipoEnderecoDescricao + ", pois os mesmos não foram preenchidos. Para UF igual a EX, é obrigatório informação de Logradouro, Número, Bairro e UF (EX).");


                }
                else
                {
                    // Domestic path. The person is marked as not foreign, and street, number,
                    // neighbourhood, municipality and CEP are required.
                    pfj.INDICA_ESTRANGEIRO = false;



                    if (pfj.LOGRADOURO.IsNullOrEmpty() || pfj.NUMERO.IsNullOrEmpty() || pfj.BAIRRO.IsNullOrEmpty() || pfj.MUNICIPIO.IsNullOrEmpty() || pfj.CEP.IsNullOrEmpty())
                    {
                        // A zero municipality id becomes null before throwing, so that when the
                        // error is swallowed the entity is left with null rather than 0.
                        if (pfj.ID_MUNICIPIO == 0)
                            pfj.ID_MUNICIPIO = null;

                        throw new Exception("Não foi possível cadastrar/atualizar os dados do " + tipoEnderecoDescricao + ", pois os mesmos não foram preenchidos.");
                    }

                    // Ids are looked up only when at least one is missing, in this order: the CEP,
                    // then UF and country from the UF sigla, then the municipality by name within
                    // that UF.
                    if (pfj.ID_MUNICIPIO.IsNullOrEmpty() || pfj.ID_UF.IsNullOrEmpty() || pfj.ID_PAIS.IsNullOrEmpty() || pfj.ID_CEP.IsNullOrEmpty())
                    {
                        if (!pfj.CEP.IsNullOrEmpty())
                        {
                            var cep = contexto.GEO_CEP.Where(f => f.CEP == pfj.CEP).FirstOrDefault();

                            if (cep != null)
                            {
                                // A CEP match also sets the street type from the GEO_CEP row.
                                pfj.ID_CEP = cep.ID_CEP;
                                pfj.LX_TIPO_LOGRADOURO = cep.LX_TIPO_LOGRADOURO;
                            }
                        }
                        if (!pfj.UF.IsNullOrEmpty())
                        {
                            if (pfj.ID_UF.IsNullOrEmpty() || pfj.ID_PAIS.IsNullOrEmpty())
                            {
                                var uf = contexto.GEO_UNIDADE_FEDERACAO.Where(f => f.SIGLA_UF == pfj.UF).FirstOrDefault();

                                if (uf != null)
                                {
                                    // The country is read through the UF's ID_PAIS, and the stored
                                    // PAIS text is replaced by its description.
                                    var pais = contexto.GEO_PAIS.Where(p => p.ID_PAIS == uf.ID_PAIS).FirstOrDefault();

                                    pfj.ID_UF = uf.ID_UF;
                                    pfj.ID_PAIS = uf.ID_PAIS;
                                    pfj.PAIS = pais.DESC_PAIS;
                                }
                            }


                        }
                        if (!pfj.MUNICIPIO.IsNullOrEmpty() && !pfj.ID_UF.IsNullOrEmpty() && pfj.ID_MUNICIPIO.IsNullOrEmpty())
                        {
                            var municipio = contexto.GEO_MUNICIPIO.Where(f => f.DESC_MUNICIPIO == pfj.MUNICIPIO && f.ID_UF == pfj.ID_UF).FirstOrDefault();

                            // A failed municipality match sets ID_MUNICIPIO to null explicitly.
                            pfj.ID_MUNICIPIO = municipio == null ? (int?)null : municipio.ID_MUNICIPIO;
                        }

                        // ID_CEP is not part of this final check, so an unknown CEP alone does not
                        // cause a failure.
                        if (pfj.ID_MUNICIPIO.IsNullOrEmpty() || pfj.ID_UF.IsNullOrEmpty() || pfj.ID_PAIS.IsNullOrEmpty())
                            throw new Exception("O sistema não conseguiu encontrar o Município, UF e País para o " + tipoEnderecoDescricao + " informado.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept. The original exception type and stack are not carried
                // into the new exception.
                if (validaEndereco)
                    throw new Exception(ex.Message.ToString());
            }

        }

        /// <summary>
        /// Efetua a sanitização da string para evitar quebra de linha e tabulações.
        /// </summary>
        /// <param name="pfj"></param>
        private void TratarString(TBC_PFJ pfj)
        {
            //O método replace realiza uma única leitura na string realizando a substituição de uma só vez.
            pfj.LOGRADOURO = pfj.LOGRADOURO.IsNullOrEmpty() ? pfj.LOGRADOURO : System.Text.RegularExpressions.Regex.Replace(pfj.LOGRADOURO, @"\t|\n|\r", "");
            // Characters are removed, not replaced by spaces, so "AB\r\nCD" becomes "ABCD". Null
            // or empty fields are left as they are.
            pfj.NUMERO = pfj.NUMERO.IsNullOrEmpty() ? pfj.NUMERO : System.Text.RegularExpressions.Regex.Replace(pfj.NUMERO, @"\t|\n|\r", "");
            pfj.COMPLEMENTO = pfj.COMPLEMENTO.IsNullOrEmpty() ? pfj.COMPLEMENTO : System.Text.RegularExpressions.Regex.Replace(pfj.COMPLEMENTO, @"\t|\n|\r", "");
            pfj.BAIRRO = pfj.BAIRRO.IsNullOrEmpty() ? pfj.BAIRRO : System.Text.RegularExpressions.Regex.Replace(pfj.BAIRRO, @"\t|\n|\r", "");
            pfj.MUNICIPIO = pfj.MUNICIPIO.IsNullOrEmpty() ? pfj.MUNICIPIO : System.Text.RegularExpressions.Regex.Replace(pfj.MUNICIPIO, @"\t|\n|\r", "");
            pfj.UF = pfj.UF.IsNullOrEmpty() ? pfj.UF : System.Text.RegularExpressions.Regex.Replace(pfj.UF, @"\t|\n|\r", "");
            pfj.CEP = pfj.CEP.IsNullOrEmpty() ? pfj.CEP : System.Text.RegularExpressions.Regex.Replace(pfj.CEP, @"\t|\n|\r", "");
            pfj.OBS_ENDERECO = pfj.OBS_ENDERECO.IsNullOrEmpty() ? pfj.OBS_ENDERECO : System.Text.RegularExpressions.Regex.Replace(pfj.OBS_ENDERECO, @"\t|\n|\r", "");
        }

        /// <summary>
        /// Método que resolve as referencias do TBC_PFJ para o contexto de atualização
        /// </summary>
        /// <param name="pfjEndereco">Objeto TBC_PFJ_ENDERECO a ser atualizado</param>
        /// <param name="validaEndereco">Flag para validar dados obrigatórios de endereço</param>
        /// <returns></returns>
        private void ValidaPreenchimentoEnderecoCompletoTBC(TBC_PFJ_ENDERECO pfjEndereco, bool validaEndereco)
        {
            // Same scheme as the TBC_PFJ overload, applied to an extra address row. It differs in
            // that any PAIS other than "Brasil" also counts as foreign, no text cleanup is done,
            // the foreign flag is not touched, and a failed municipality match leaves the id
            // unchanged.
            try
            {

                var tipoEnderecoDescricao = "";

                tipoEnderecoDescricao = pfjEndereco.LX_TIPO_ENDERECO.ToString() + TipoEndereco.Filial;

                // For example, UF "SP" with PAIS "Argentina" takes the foreign path, while an
                // empty PAIS with a normal UF takes the domestic path.
                if (pfjEndereco.UF == "EX" || (!string.IsNullOrEmpty(pfjEndereco.PAIS) && pfjEndereco.PAIS != "Brasil"))
                {
                    var ex = contexto.GEO_MUNICIPIO.Where(f => f.DESC_MUNICIPIO == "Exterior").FirstOrDefault();

                    if (ex != null)
                    {
                        // Unlike the TBC_PFJ overload, number and neighbourhood are not defaulted
                        // here, so a foreign address without them fails the check below.
                        pfjEndereco.MUNICIPIO = ex.DESC_MUNICIPIO;
                        pfjEndereco.ID_MUNICIPIO = ex.ID_MUNICIPIO;
                    }

                    var ex2 = contexto.GEO_UNIDADE_FEDERACAO.Where(f => f.SIGLA_UF == pfjEndereco.UF).FirstOrDefault();

                    if (ex2 != null)
                        pfjEndereco.ID_UF = ex2.ID_UF;

                    var ex3 = contexto.GEO_PAIS.Where(f => f.DESC_PAIS == pfjEndereco.PAIS).FirstOrDefault();

                    if (ex3 != null)
                        pfjEndereco.ID_PAIS = ex3.ID_PAIS;

                    if (pfjEndereco.LOGRADOURO.IsNullOrEmpty() || pfjEndereco.NUMERO.IsNullOrEmpty() || pfjEndereco.BAIRRO.IsNullOrEmpty() || pfjEndereco.UF.IsNullOrEmpty())
                        throw new Exception("Não foi possível cadastrar/atualizar os dados do " + tipoEnderecoDescricao + ", pois os mesmos não foram preenchidos. Para UF igual a EX, é obrigatório informação de Logradouro, Número, Bairro e UF (EX).");


                }
                else
                {
                    if (pfjEndereco.LOGRADOURO.IsNullOrEmpty() || pfjEndereco.NUMERO.IsNullOrEmpty() || pfjEndereco.BAIRRO.IsNullOrEmpty() || pfjEndereco.MUNICIPIO.IsNullOrEmpty() || pfjEndereco.CEP.IsNullOrEmpty())
                        throw new Exception("Não foi possível cadastrar/atualizar os dados do " + tipoEnderecoDescricao + ", pois os mesmos não foram preenchidos.");

                    if (pfjEndereco.ID_MUNICIPIO.IsNullOrEmpty() || pfjEndereco.ID_UF.IsNullOrEmpty() || pfjEndereco.ID_PAIS.IsNullOrEmpty() || pfjEndereco.ID_CEP.IsNullOrEmpty())
                    {
                        // The CEP is looked up only when its id is missing. Unlike the TBC_PFJ
                        // overload, the street type is not copied.
                        if (!pfjEndereco.CEP.IsNullOrEmpty() && pfjEndereco.ID_CEP.IsNullOrEmpty())
                        {
                            var cep = contexto.GEO_CEP.Where(f => f.CEP == pfjEndereco.CEP).FirstOrDefault();

                            if (cep != null)
                                pfjEndereco.ID_CEP = cep.ID_CEP;
                        }

                        if (!pfjEndereco.UF.IsNullOrEmpty() && (pfjEndereco.ID_UF.IsNullOrEmpty() || pfjEndereco.ID_PAIS.IsNullOrEmpty()))
                        {
                            var uf = contexto.GEO_UNIDADE_FEDERACAO.Where(f => f.SIGLA_UF == pfjEndereco.UF).FirstOrDefault();

                            if (uf != null)
                            {
                                pfjEndereco.ID_UF = uf.ID_UF;
                                pfjEndereco.ID_PAIS = uf.ID_PAIS;


                            }
                        }
                        if (!pfjEndereco.MUNICIPIO.IsNullOrEmpty() && !pfjEndereco.ID_UF.IsNullOrEmpty() && pfjEndereco.ID_MUNICIPIO.IsNullOrEmpty())
                        {
                            var municipio = contexto.GEO_MUNICIPIO.Where(f => f.DESC_MUNICIPIO == pfjEndereco.MUNICIPIO && f.ID_UF == pfjEndereco.ID_UF).FirstOrDefault();

                            if (municipio != null)
                                pfjEndereco.ID_MUNICIPIO = municipio.ID_MUNICIPIO;
                        }

                        // As in the TBC_PFJ overload, an unresolved CEP id alone does not fail the
                        // check.
                        if (pfjEndereco.ID_MUNICIPIO.IsNullOrEmpty() || pfjEndereco.ID_UF.IsNullOrEmpty() || pfjEndereco.ID_PAIS.IsNullOrEmpty())
                            throw new Exception("O sistema não conseguiu encontrar o Município, UF e País para o " + tipoEnderecoDescricao + " informado.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown with only its message when validation is requested. Otherwise the
                // exception is dropped.
                if (validaEndereco)
                    throw new Exception(ex.Message.ToString());
            }

        }

        /// <summary>
        /// Método que resolve as referencias do TBC_PFJ solicitado no PDV
        /// </summary>
        /// <param name="pfj">Objeto TBC_PFJ a ser atualizado</param>
        /// <returns></returns>
        private void ValidaPreenchimentoEnderecoCompletoPDV(ref TBC_PFJ pfj)
        {
            // pfj is never reassigned in this method, so pfjAux and pfj are the same object, and
            // reads through pfjAux see writes made through pfj.
            TBC_PFJ pfjAux = pfj;


            // Unlike the TBC validators, errors are always rethrown with their message, and there
            // is no check for required fields.
            try
            {
                // Whether the address is foreign is decided by the INDICA_ESTRANGEIRO flag, not by
                // UF "EX".
                if (pfj.INDICA_ESTRANGEIRO)
                {
                    var ex = contexto.GEO_MUNICIPIO.Where(f => f.DESC_MUNICIPIO == "Exterior").FirstOrDefault();

                    if (ex != null)
                    {
                        pfj.MUNICIPIO = ex.DESC_MUNICIPIO;
                        pfj.ID_MUNICIPIO = ex.ID_MUNICIPIO;
                        pfj.NUMERO = pfj.NUMERO.IsNullOrEmpty() ? "0" : pfj.NUMERO;
                        pfj.BAIRRO = "Exterior";
                        pfj.ID_UF = ex.ID_UF;
                    }

                    var ex2 = contexto.GEO_PAIS.Where(f => f.DESC_PAIS == pfjAux.PAIS).FirstOrDefault();

                    if (ex2 != null)
                        pfj.ID_PAIS = ex2.ID_PAIS;
                }
                else
                {
                    // Domestic path. A known CEP fills the municipality, its id, UF, street type,
                    // street and neighbourhood from GEO_CEP, keeping the caller's values where
                    // GEO_CEP is empty. An empty number becomes "0".
                    if (!pfjAux.CEP.IsNullOrEmpty())
                    {
                        var cep = contexto.GEO_CEP.Where(f => f.CEP == pfjAux.CEP).FirstOrDefault();

                        if (cep != null)
                        {
                            pfj.ID_CEP = cep.ID_CEP;
                            pfj.MUNICIPIO = (!cep.MUNICIPIO.IsNullOrEmpty()) ? cep.MUNICIPIO : pfj.MUNICIPIO;
                            pfj.ID_MUNICIPIO = (cep.ID_MUNICIPIO.HasValue) ? cep.ID_MUNICIPIO : pfj.ID_MUNICIPIO;
                            pfj.UF = (!cep.UF.IsNullOrEmpty()) ? cep.UF : pfj.UF;
                            pfj.NUMERO = pfj.NUMERO.IsNullOrEmpty() ? "0" : pfj.NUMERO;
                            // When GEO_CEP has no street and the caller sent none, a fixed
                            // placeholder street is used and the neighbourhood is set to the CEP's
                            // municipality.
                            if (cep.LOGRADOURO.IsNullOrEmpty() && pfj.LOGRADOURO.IsNullOrEmpty())
                            {
                                pfj.LOGRADOURO = "Logradouro não encontrado / CEP Municipal";
                                pfj.BAIRRO = cep.MUNICIPIO;
                            }
                            else
                            {
                                pfj.LX_TIPO_LOGRADOURO = cep.LX_TIPO_LOGRADOURO;
                                pfj.LOGRADOURO = (!cep.LOGRADOURO.IsNullOrEmpty()) ? cep.LOGRADOURO : pfj.LOGRADOURO;
                                pfj.BAIRRO = (!cep.BAIRRO.IsNullOrEmpty()) ? cep.BAIRRO : pfj.BAIRRO;
                            }
                        }
                    }


                    // Runs after the CEP step, so it uses a UF the CEP may have just filled. A
                    // known UF overwrites ID_UF, ID_PAIS and the country text.
                    if (!pfjAux.UF.IsNullOrEmpty())
                    {
                        var uf = contexto.GEO_UNIDADE_FEDERACAO.Where(f => f.SIGLA_UF == pfjAux.UF).FirstOrDefault();

                        if (uf != null)
                        {
                            var pais = contexto.GEO_PAIS.Where(p => p.ID_PAIS == uf.ID_PAIS).FirstOrDefault();

                            pfj.ID_UF = uf.ID_UF;
                            pfj.ID_PAIS = uf.ID_PAIS;
                            pfj.PAIS = pais.DESC_PAIS;
                        }
                    }

                    // Looks up the municipality by name only when its id is still missing after
                    // the CEP step and a UF id is known.
                    if (!pfjAux.MUNICIPIO.IsNullOrEmpty() && !pfjAux.ID_UF.IsNullOrEmpty() && pfjAux.ID_MUNICIPIO.IsNullOrEmpty())
                    {
                        var municipio = contexto.GEO_MUNICIPIO.Where(f => f.DESC_MUNICIPIO == pfjAux.MUNICIPIO && f.ID_UF == pfjAux.ID_UF).FirstOrDefault();

                        if (municipio != null)
                            pfj.ID_MUNICIPIO = municipio.ID_MUNICIPIO;
                    }
                }



            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

        }

        /// <summary>
        /// Método que resolve as referencias da TBC_TRANSPORTADORA para o contexto de atualização
        /// </summary>
        /// <param name="tbcTransportadora">Objeto TBC_TRANSPORTADORA a ser atualizado</param>
        /// <returns></returns>
        public TBC_TRANSPORTADORA ResolveTransportadora(TBC_TRANSPORTADORA tbcTransportadora, bool validaDadosEndereco, bool atualizaDadosTransportadora = true)
        {
            // A carrier's name, document and address live on its TBC_PFJ. The carrier row is found
            // through the person matched by trimmed CNPJ/CPF, with no ID_BELTARO filter.
            if (tbcTransportadora.TBC_PFJ == null)
                throw new Exception("[TBC_PFJ] não encontrado no contexto de atualização. \n ***Crítica gerada por [ResolveTransportadora]***");

            if (!tbcTransportadora.TBC_PFJ.CNPJ_CPF.IsNullOrEmpty())
                tbcTransportadora.TBC_PFJ.CNPJ_CPF = tbcTransportadora.TBC_PFJ.CNPJ_CPF.Trim();

            TBC_PFJ pfj = contexto.TBC_PFJ.Where(f => f.CNPJ_CPF == tbcTransportadora.TBC_PFJ.CNPJ_CPF).FirstOrDefault();

            TBC_TRANSPORTADORA transportadora = null;
            if (pfj != null)
            {
                // The carrier row of the stored person, possibly null. The incoming person takes
                // the stored ID_PFJ so later code refers to the same person.
                transportadora = pfj.TBC_TRANSPORTADORA_LISTA;
                tbcTransportadora.TBC_PFJ.ID_PFJ = pfj.ID_PFJ;
            }

            // The document and trade name are required only when the person has no carrier row
            // yet.
            if (transportadora.IsNull() && tbcTransportadora != null)
            {
                string retorno = "";

                if (tbcTransportadora.TBC_PFJ.CNPJ_CPF.IsNullOrEmpty())
                    retorno += "Não foi informado o CNPJ/CPF da Transportadora \n";

                if (tbcTransportadora.TBC_PFJ.NOME_FANTASIA_APELIDO.IsNullOrEmpty())
                    retorno += "Não foi informado o Nome Fantasia da Transportadora \n";

                if (!retorno.IsNullOrEmpty()) throw new Exception("Inserção da Transportadora: " + retorno);
            }

            // New person. The incoming carrier and its TBC_PFJ are inserted together. CODIGO_PFJ
            // falls back to the document, and the carrier code and name are copied from the
            // person.
            if (pfj == null)
            {
                tbcTransportadora.TBC_PFJ.CODIGO_PFJ = tbcTransportadora.TBC_PFJ.CODIGO_PFJ.IsNullOrEmpty() ? tbcTransportadora.TBC_PFJ.CNPJ_CPF : tbcTransportadora.TBC_PFJ.CODIGO_PFJ;
                // The carrier name is read here before it is overwritten just below with the trade
                // name.
                tbcTransportadora.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO = tbcTransportadora.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO.IsNullOrEmpty() ? tbcTransportadora.NOME_TRANSPORTADORA : tbcTransportadora.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO;

                tbcTransportadora.TBC_PFJ.DATA_ALTERACAO = DateTime.Now;
                tbcTransportadora.TBC_PFJ.DATA_CADASTRO = DateTime.Now;
                tbcTransportadora.TBC_PFJ.INDICA_TRANSPORTADORA = true;
                // Same rule as for branches: 11 characters means FISICA, anything else JURIDICA.
                tbcTransportadora.TBC_PFJ.LX_PFJ_FISICA_JURIDICA = tbcTransportadora.TBC_PFJ.CNPJ_CPF.Length == 11 ? Convert.ToByte(LX_PFJ_FISICA_JURIDICA.FISICA.Value) : Convert.ToByte(LX_PFJ_FISICA_JURIDICA.JURIDICA.Value);
                tbcTransportadora.CODIGO_TRANSPORTADORA = tbcTransportadora.TBC_PFJ.CODIGO_PFJ.IsNullOrEmpty() ? string.Empty : tbcTransportadora.TBC_PFJ.CODIGO_PFJ;
                tbcTransportadora.NOME_TRANSPORTADORA = tbcTransportadora.TBC_PFJ.NOME_FANTASIA_APELIDO.IsNullOrEmpty() ? string.Empty : tbcTransportadora.TBC_PFJ.NOME_FANTASIA_APELIDO;
                tbcTransportadora.INATIVO = false;



                contexto.TBC_TRANSPORTADORA.Add(tbcTransportadora);
                ValidaPreenchimentoEnderecoCompletoTBC(tbcTransportadora.TBC_PFJ, TipoEndereco.Transportadora, validaDadosEndereco);
                contexto.SaveChanges();

                transportadora = tbcTransportadora;

            }
            else
            {
                // With atualizaDadosTransportadora false, an existing person is left untouched and
                // the method returns its current carrier row, which may be null.
                if (atualizaDadosTransportadora)
                {
                    // The person exists but is not a carrier yet. The incoming carrier row is
                    // linked to the stored person, replacing the incoming TBC_PFJ, and saved. Both
                    // sides of the address comparison below are then the same stored person, so
                    // the incoming address is not applied.
                    if (transportadora == null && tbcTransportadora != null)
                    {
                        pfj.DATA_ALTERACAO = DateTime.Now;
                        pfj.INDICA_TRANSPORTADORA = true;
                        tbcTransportadora.TBC_PFJ = pfj;
                        tbcTransportadora.CODIGO_TRANSPORTADORA = tbcTransportadora.TBC_PFJ.CODIGO_PFJ.IsNullOrEmpty() ? string.Empty : tbcTransportadora.TBC_PFJ.CODIGO_PFJ;
                        tbcTransportadora.NOME_TRANSPORTADORA = tbcTransportadora.TBC_PFJ.NOME_FANTASIA_APELIDO.IsNullOrEmpty() ? string.Empty : tbcTransportadora.TBC_PFJ.NOME_FANTASIA_APELIDO;
                        tbcTransportadora.INATIVO = false;

                        contexto.TBC_TRANSPORTADORA.Add(tbcTransportadora);
                        contexto.SaveChanges();

                        transportadora = tbcTransportadora;

                    }

                    if (!tbcTransportadora.TBC_PFJ.LOGRADOURO.IsNullOrEmpty() && transportadora.TBC_PFJ.LOGRADOURO != tbcTransportadora.TBC_PFJ.LOGRADOURO ||
                       !tbcTransportadora.TBC_PFJ.NUMERO.IsNullOrEmpty() && transportadora.TBC_PFJ.NUMERO != tbcTransportadora.TBC_PFJ.NUMERO ||
                       !tbcTransportadora.TBC_PFJ.BAIRRO.IsNullOrEmpty() && transportadora.TBC_PFJ.BAIRRO != tbcTransportadora.TBC_PFJ.BAIRRO ||
                       !tbcTransportadora.TBC_PFJ.MUNICIPIO.IsNullOrEmpty() && transportadora.TBC_PFJ.MUNICIPIO != tbcTransportadora.TBC_PFJ.MUNICIPIO ||
                       !tbcTransportadora.TBC_PFJ.UF.IsNullOrEmpty() && transportadora.TBC_PFJ.UF != tbcTransportadora.TBC_PFJ.UF ||
                       !tbcTransportadora.TBC_PFJ.CEP.IsNullOrEmpty() && transportadora.TBC_PFJ.CEP != tbcTransportadora.TBC_PFJ.CEP.Replace("-", "").Trim())
                    {
                        pfj.INDICA_TRANSPORTADORA = true;
                        transportadora.TBC_PFJ.DATA_ALTERACAO = DateTime.Now;


                        // Same full-address rule as for branches: a changed non-empty street
                        // copies every address field, including empty ones.
                        bool atualizaEnderecoCompleto = !tbcTransportadora.TBC_PFJ.LOGRADOURO.IsNullOrEmpty() && transportadora.TBC_PFJ.LOGRADOURO != tbcTransportadora.TBC_PFJ.LOGRADOURO;

                        if (!tbcTransportadora.TBC_PFJ.LOGRADOURO.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.LOGRADOURO = tbcTransportadora.TBC_PFJ.LOGRADOURO;
                        if (!tbcTransportadora.TBC_PFJ.NUMERO.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.NUMERO = tbcTransportadora.TBC_PFJ.NUMERO;
                        if (!tbcTransportadora.TBC_PFJ.COMPLEMENTO.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.COMPLEMENTO = tbcTransportadora.TBC_PFJ.COMPLEMENTO;
                        if (!tbcTransportadora.TBC_PFJ.BAIRRO.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.BAIRRO = tbcTransportadora.TBC_PFJ.BAIRRO;
                        if (!tbcTransportadora.TBC_PFJ.ID_MUNICIPIO.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.ID_MUNICIPIO = tbcTransportadora.TBC_PFJ.ID_MUNICIPIO;
                        if (!tbcTransportadora.TBC_PFJ.MUNICIPIO.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.MUNICIPIO = tbcTransportadora.TBC_PFJ.MUNICIPIO;
                        if (!tbcTransportadora.TBC_PFJ.ID_UF.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.ID_UF = tbcTransportadora.TBC_PFJ.ID_UF;
                        if (!tbcTransportadora.TBC_PFJ.UF.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.UF = tbcTransportadora.TBC_PFJ.UF;
                        if (!tbcTransportadora.TBC_PFJ.ID_CEP.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.ID_CEP = tbcTransportadora.TBC_PFJ.ID_CEP;
                        if (!tbcTransportadora.TBC_PFJ.CEP.IsNullOrEmpty() || (!tbcTransportadora.TBC_PFJ.CEP.IsNullOrEmpty() && atualizaEnderecoCompleto)) transportadora.TBC_PFJ.CEP = tbcTransportadora.TBC_PFJ.CEP.Replace("-", "");
                        if (!tbcTransportadora.TBC_PFJ.ID_PAIS.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.ID_PAIS = tbcTransportadora.TBC_PFJ.ID_PAIS;
                        if (!tbcTransportadora.TBC_PFJ.OBS_ENDERECO.IsNullOrEmpty() || atualizaEnderecoCompleto) transportadora.TBC_PFJ.OBS_ENDERECO = tbcTransportadora.TBC_PFJ.OBS_ENDERECO;

                    }

                    // Validation and save run whenever updates are allowed, even when no field
                    // changed.
                    ValidaPreenchimentoEnderecoCompletoTBC(transportadora.TBC_PFJ, TipoEndereco.Transportadora, validaDadosEndereco);
                    contexto.SaveChanges();
                }
            }

            return transportadora;
        }

        /// <summary>
        /// Método que resolve as referencias do TBC_FORNECEDOR para o contexto de atualização
        /// </summary>
        /// <param name="tbcFornecedor">Objeto TBC_FORNECEDOR a ser atualizado</param>
        /// <returns></returns>
        public TBC_FORNECEDOR ResolveFornecedor(TBC_FORNECEDOR tbcFornecedor, bool validaDadosEndereco)
        {
            // Same flow as ResolveTransportadora for suppliers, plus the copy of the document
            // class from the operational database. There is no flag that skips updates.
            if (tbcFornecedor.TBC_PFJ == null)
                throw new Exception("[TBC_PFJ] não encontrado no contexto de atualização. \n ***Crítica gerada por [ResolveFornecedor]***");

            if (!tbcFornecedor.TBC_PFJ.CNPJ_CPF.IsNullOrEmpty())
                tbcFornecedor.TBC_PFJ.CNPJ_CPF = tbcFornecedor.TBC_PFJ.CNPJ_CPF.Trim();

            // The match uses the trimmed CNPJ/CPF with no ID_BELTARO filter, and the stored
            // person's id is written back onto the incoming one.
            TBC_PFJ pfj = contexto.TBC_PFJ.Where(f => f.CNPJ_CPF == tbcFornecedor.TBC_PFJ.CNPJ_CPF).FirstOrDefault();

            TBC_FORNECEDOR fornecedor = null;
            if (pfj != null)
            {
                fornecedor = pfj.TBC_FORNECEDOR_LISTA;
                tbcFornecedor.TBC_PFJ.ID_PFJ = pfj.ID_PFJ;
            }

            if (fornecedor.IsNull() && tbcFornecedor != null)
            {
                string retorno = "";

                if (tbcFornecedor.TBC_PFJ.CNPJ_CPF.IsNullOrEmpty())
                    retorno += "Não foi informado o CNPJ/CPF do Fornecedor \n";

                if (tbcFornecedor.TBC_PFJ.NOME_FANTASIA_APELIDO.IsNullOrEmpty())
                    retorno += "Não foi informado o Nome Fantasia do Fornecedor \n";

                if (!retorno.IsNullOrEmpty()) throw new Exception("Inserção do Fornecedor: " + retorno);
            }

            if (pfj == null)
            {
                tbcFornecedor.TBC_PFJ.CODIGO_PFJ = tbcFornecedor.TBC_PFJ.CODIGO_PFJ.IsNullOrEmpty() ? tbcFornecedor.TBC_PFJ.CNPJ_CPF : tbcFornecedor.TBC_PFJ.CODIGO_PFJ;
                // The supplier name is read before NOME_FORNECEDOR is overwritten with the trade
                // name below.
                tbcFornecedor.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO = tbcFornecedor.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO.IsNullOrEmpty() ? tbcFornecedor.NOME_FORNECEDOR : tbcFornecedor.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO;

                tbcFornecedor.TBC_PFJ.DATA_ALTERACAO = DateTime.Now;
                tbcFornecedor.TBC_PFJ.DATA_CADASTRO = DateTime.Now;
                tbcFornecedor.TBC_PFJ.INDICA_FORNECEDOR = true;
                tbcFornecedor.TBC_PFJ.LX_PFJ_FISICA_JURIDICA = tbcFornecedor.TBC_PFJ.CNPJ_CPF.Length == 11 ? Convert.ToByte(LX_PFJ_FISICA_JURIDICA.FISICA.Value) : Convert.ToByte(LX_PFJ_FISICA_JURIDICA.JURIDICA.Value);
                tbcFornecedor.CODIGO_FORNECEDOR = tbcFornecedor.TBC_PFJ.CODIGO_PFJ.IsNullOrEmpty() ? string.Empty : tbcFornecedor.TBC_PFJ.CODIGO_PFJ;
                tbcFornecedor.NOME_FORNECEDOR = tbcFornecedor.TBC_PFJ.NOME_FANTASIA_APELIDO.IsNullOrEmpty() ? string.Empty : tbcFornecedor.TBC_PFJ.NOME_FANTASIA_APELIDO;
                tbcFornecedor.INATIVO = false;



                contexto.TBC_FORNECEDOR.Add(tbcFornecedor);
                ValidaPreenchimentoEnderecoCompletoTBC(tbcFornecedor.TBC_PFJ, TipoEndereco.Fornecedor, validaDadosEndereco);
                // Runs after the supplier is added. The class step acts only if
                // pfj.TBC_FORNECEDOR_LISTA is already linked to the new supplier; otherwise it
                // does nothing.
                PreencheClasseSubClasseFornecedor(tbcFornecedor.TBC_PFJ);
                contexto.SaveChanges();
                fornecedor = tbcFornecedor;

            }
            else
            {
                // The person exists without a supplier row. The incoming row is linked to the
                // stored person, which also makes the address comparison below find no difference.
                if (fornecedor == null && tbcFornecedor != null)
                {
                    pfj.DATA_ALTERACAO = DateTime.Now;
                    pfj.INDICA_FORNECEDOR = true;
                    tbcFornecedor.TBC_PFJ = pfj;
                    tbcFornecedor.CODIGO_FORNECEDOR = tbcFornecedor.TBC_PFJ.CODIGO_PFJ.IsNullOrEmpty() ? string.Empty : tbcFornecedor.TBC_PFJ.CODIGO_PFJ;
                    tbcFornecedor.NOME_FORNECEDOR = tbcFornecedor.TBC_PFJ.NOME_FANTASIA_APELIDO.IsNullOrEmpty() ? string.Empty : tbcFornecedor.TBC_PFJ.NOME_FANTASIA_APELIDO;
                    tbcFornecedor.INATIVO = false;

                    contexto.TBC_FORNECEDOR.Add(tbcFornecedor);
                    contexto.SaveChanges();

                    fornecedor = tbcFornecedor;

                }

                if (!tbcFornecedor.TBC_PFJ.LOGRADOURO.IsNullOrEmpty() && fornecedor.TBC_PFJ.LOGRADOURO != tbcFornecedor.TBC_PFJ.LOGRADOURO ||
                   !tbcFornecedor.TBC_PFJ.NUMERO.IsNullOrEmpty() && fornecedor.TBC_PFJ.NUMERO != tbcFornecedor.TBC_PFJ.NUMERO ||
                   !tbcFornecedor.TBC_PFJ.BAIRRO.IsNullOrEmpty() && fornecedor.TBC_PFJ.BAIRRO != tbcFornecedor.TBC_PFJ.BAIRRO ||
                   !tbcFornecedor.TBC_PFJ.MUNICIPIO.IsNullOrEmpty() && fornecedor.TBC_PFJ.MUNICIPIO != tbcFornecedor.TBC_PFJ.MUNICIPIO ||
                   !tbcFornecedor.TBC_PFJ.UF.IsNullOrEmpty() && fornecedor.TBC_PFJ.UF != tbcFornecedor.TBC_PFJ.UF ||
                   !tbcFornecedor.TBC_PFJ.CEP.IsNullOrEmpty() && fornecedor.TBC_PFJ.CEP != tbcFornecedor.TBC_PFJ.CEP.Replace("-", "").Trim())
                {
                    pfj.DATA_ALTERACAO = DateTime.Now;
                    pfj.INDICA_FORNECEDOR = true;


                    // A changed non-empty street copies every address field, so empty incoming
                    // values clear stored ones and an empty CEP becomes null.
                    bool atualizaEnderecoCompleto = !tbcFornecedor.TBC_PFJ.LOGRADOURO.IsNullOrEmpty() && fornecedor.TBC_PFJ.LOGRADOURO != tbcFornecedor.TBC_PFJ.LOGRADOURO;

                    if (!tbcFornecedor.TBC_PFJ.LOGRADOURO.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.LOGRADOURO = tbcFornecedor.TBC_PFJ.LOGRADOURO;
                    if (!tbcFornecedor.TBC_PFJ.NUMERO.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.NUMERO = tbcFornecedor.TBC_PFJ.NUMERO;
                    if (!tbcFornecedor.TBC_PFJ.COMPLEMENTO.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.COMPLEMENTO = tbcFornecedor.TBC_PFJ.COMPLEMENTO;
                    if (!tbcFornecedor.TBC_PFJ.BAIRRO.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.BAIRRO = tbcFornecedor.TBC_PFJ.BAIRRO;
                    if (!tbcFornecedor.TBC_PFJ.ID_MUNICIPIO.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.ID_MUNICIPIO = tbcFornecedor.TBC_PFJ.ID_MUNICIPIO;
                    if (!tbcFornecedor.TBC_PFJ.MUNICIPIO.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.MUNICIPIO = tbcFornecedor.TBC_PFJ.MUNICIPIO;
                    if (!tbcFornecedor.TBC_PFJ.ID_UF.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.ID_UF = tbcFornecedor.TBC_PFJ.ID_UF;
                    if (!tbcFornecedor.TBC_PFJ.UF.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.UF = tbcFornecedor.TBC_PFJ.UF;
                    if (!tbcFornecedor.TBC_PFJ.ID_CEP.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.ID_CEP = tbcFornecedor.TBC_PFJ.ID_CEP;
                    if (!tbcFornecedor.TBC_PFJ.CEP.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.CEP = !string.IsNullOrEmpty(tbcFornecedor.TBC_PFJ.CEP) ? tbcFornecedor.TBC_PFJ.CEP.Replace("-", "") : null;
                    if (!tbcFornecedor.TBC_PFJ.ID_PAIS.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.ID_PAIS = tbcFornecedor.TBC_PFJ.ID_PAIS;
                    if (!tbcFornecedor.TBC_PFJ.OBS_ENDERECO.IsNullOrEmpty() || atualizaEnderecoCompleto) fornecedor.TBC_PFJ.OBS_ENDERECO = tbcFornecedor.TBC_PFJ.OBS_ENDERECO;

                }

                // Runs on every update, followed by the document class copy and a save, whether or
                // not any field changed.
                ValidaPreenchimentoEnderecoCompletoTBC(fornecedor.TBC_PFJ, TipoEndereco.Fornecedor, validaDadosEndereco);

                PreencheClasseSubClasseFornecedor(fornecedor.TBC_PFJ);

                contexto.SaveChanges();

            }

            return fornecedor;
        }

        /// <summary>
        /// Metodo utilizado para resolver a referencia temporaria de TBC_PFJ_ENDERECO para a mesma no contexto de atualização
        /// </summary>
        /// <param name="pfjendereco">Objeto a TBC_PFJ_ENDERECO a ser localizado na referencia temporaria</param>
        /// <returns></returns>
        public TBC_PFJ_ENDERECO ResolvePfjEnderecoAdministrativo(TBC_PFJ_ENDERECO pfjendereco)
        {

            // Proxies and lazy loading are turned on for the shared context and stay on after the
            // call.
            this.contexto.Configuration.ProxyCreationEnabled = true;
            this.contexto.Configuration.LazyLoadingEnabled = true;

            // Called with validation off, so errors are swallowed. Its lasting effect is to fill
            // missing GEO ids on the incoming address, which also changes the key computed below.
            ValidaPreenchimentoEnderecoCompletoTBC(pfjendereco, false);

            if (pfjendereco == null)
                throw new Exception("[TBC_PFJ_ENDERECO] não encontrada no contexto de atualização. \n ***Crítica gerada por [ResolvePfjEndereco]***");

            TBC_PFJ_ENDERECO endereco = null;

            // A positive id selects the stored row directly. Otherwise, the search looks for an
            // identical stored address of the same person in the current ID_BELTARO by rebuilding
            // the same concatenated key in SQL.
            if (pfjendereco.ID_PFJ_ENDERECO > 0)
            {
                endereco = contexto.TBC_PFJ_ENDERECO
                    .Include("TBC_PFJ")
                    .Where(w => w.ID_PFJ_ENDERECO == pfjendereco.ID_PFJ_ENDERECO).FirstOrDefault();
            }
            else
            {
                var hash = this.GetHashEndereco(pfjendereco);
                // Value throws when no current ID_BELTARO is available for this connection.
                var idBeltaro = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo").Value;

                // The key is a plain concatenation of fields in a fixed order, so different splits
                // produce the same key. For example, NUMERO "12" with COMPLEMENTO "3" and NUMERO
                // "1" with COMPLEMENTO "23" match each other.
                endereco = contexto.TBC_PFJ_ENDERECO.Include("TBC_PFJ")
                    .Where(w =>
                        (w.LX_TIPO_ENDERECO.ToString() + (!string.IsNullOrEmpty(w.NOME_ENDERECO) ? w.NOME_ENDERECO : string.Empty) +
                        (!string.IsNullOrEmpty(w.CNPJ_CPF_COLETA_ENTREGA) ? w.CNPJ_CPF_COLETA_ENTREGA : string.Empty) +
                        (!string.IsNullOrEmpty(w.INSCR_ESTADUAL) ? w.INSCR_ESTADUAL : string.Empty) +
                        (!string.IsNullOrEmpty(w.INSCR_MUNICIPAL) ? w.INSCR_MUNICIPAL : string.Empty) +
                        (!string.IsNullOrEmpty(w.LX_TIPO_LOGRADOURO.ToString()) ? w.LX_TIPO_LOGRADOURO.ToString() : string.Empty) +
                        (!string.IsNullOrEmpty(w.LOGRADOURO) ? w.LOGRADOURO : string.Empty) +
                        (!string.IsNullOrEmpty(w.NUMERO) ? w.NUMERO : string.Empty) +
                        (!string.IsNullOrEmpty(w.COMPLEMENTO) ? w.COMPLEMENTO : string.Empty) +
                        (!string.IsNullOrEmpty(w.BAIRRO) ? w.BAIRRO : string.Empty) +
                        (!string.IsNullOrEmpty(w.ID_MUNICIPIO.ToString()) ? w.ID_MUNICIPIO.ToString() : string.Empty) +
                        (!string.IsNullOrEmpty(w.MUNICIPIO) ? w.MUNICIPIO : string.Empty) +
                        (!string.IsNullOrEmpty(w.ID_UF.ToString()) ? w.ID_UF.ToString() : string.Empty) +
                        (!string.IsNullOrEmpty(w.UF) ? w.UF : string.Empty) +
                        (!string.IsNullOrEmpty(w.ID_CEP.ToString()) ? w.ID_CEP.ToString() : string.Empty) +
                        (!string.IsNullOrEmpty(w.CEP) ? w.CEP : string.Empty) +
                        (!string.IsNullOrEmpty(w.ID_PAIS.ToString()) ? w.ID_PAIS.ToString() : string.Empty) +
                        (!string.IsNullOrEmpty(w.PAIS) ? w.PAIS : string.Empty) +
                        (!string.IsNullOrEmpty(w.OBS_ENDERECO) ? w.OBS_ENDERECO : string.Empty)) == hash &&
                        w.ID_BELTARO == idBeltaro && w.ID_PFJ == pfjendereco.ID_PFJ).FirstOrDefault();
            }

            // No stored match. A principal address gets a default name, foreign defaults are
            // applied when PAIS is empty and the UF or municipality marks the address as foreign,
            // missing UF, country and municipality ids are filled, and the address is inserted.
            if (endereco == null && pfjendereco != null)
            {
                // For example, a principal address sent without a name is saved as "Endereço
                // Principal".
                if (string.IsNullOrEmpty(pfjendereco.NOME_ENDERECO) && pfjendereco.INDICA_PRINCIPAL) pfjendereco.NOME_ENDERECO = "Endereço Principal";

                if (pfjendereco != null && string.IsNullOrEmpty(pfjendereco.PAIS) && (pfjendereco.UF == "EX" || pfjendereco.MUNICIPIO == "Exterior"))
                {
                    var ex = contexto.GEO_MUNICIPIO.Where(f => f.DESC_MUNICIPIO == "Exterior").FirstOrDefault();

                    if (ex != null)
                    {
                        pfjendereco.MUNICIPIO = ex.DESC_MUNICIPIO;
                        pfjendereco.ID_MUNICIPIO = ex.ID_MUNICIPIO;
                        pfjendereco.NUMERO = pfjendereco.NUMERO.IsNullOrEmpty() ? "0" : pfjendereco.NUMERO;
                        pfjendereco.BAIRRO = "Exterior";
                        pfjendereco.ID_UF = ex.ID_UF;
                    }

                    var ex3 = contexto.GEO_PAIS.Where(f => f.DESC_PAIS == pfjendereco.PAIS).FirstOrDefault();

                    if (ex3 != null)
                        pfjendereco.ID_PAIS = ex3.ID_PAIS;
                }

                // Runs when UF is known but its id or the country id is missing. It also rewrites
                // the country text from GEO_PAIS.
                if (!string.IsNullOrEmpty(pfjendereco.UF) && (pfjendereco.ID_UF == null || pfjendereco.ID_PAIS == null))
                {
                    var uf = contexto.GEO_UNIDADE_FEDERACAO.Where(f => f.SIGLA_UF == pfjendereco.UF).FirstOrDefault();

                    if (uf != null)
                    {
                        var pais = contexto.GEO_PAIS.Where(p => p.ID_PAIS == uf.ID_PAIS).FirstOrDefault();

                        pfjendereco.ID_UF = uf.ID_UF;
                        pfjendereco.ID_PAIS = uf.ID_PAIS;
                        pfjendereco.PAIS = pais.DESC_PAIS;
                    }
                }

                if (!string.IsNullOrEmpty(pfjendereco.MUNICIPIO) && !pfjendereco.ID_UF.IsNullOrEmpty() && pfjendereco.ID_MUNICIPIO.IsNullOrEmpty())
                {
                    var municipio = contexto.GEO_MUNICIPIO.Where(f => f.DESC_MUNICIPIO == pfjendereco.MUNICIPIO && f.ID_UF == pfjendereco.ID_UF).FirstOrDefault();

                    if (municipio != null)
                        pfjendereco.ID_MUNICIPIO = municipio.ID_MUNICIPIO;
                }

                // Saved here so the new ID_PFJ_ENDERECO exists before SetEnderecoPrincipal needs
                // it.
                contexto.TBC_PFJ_ENDERECO.Add(pfjendereco);
                contexto.SaveChanges();

                endereco = pfjendereco;
            }
            else
            {


                // Merge. Non-empty or non-null incoming values overwrite stored ones, while
                // INDICA_PRINCIPAL and INATIVO are always copied. Sending false therefore unmarks
                // a principal address or reactivates an inactive one.
                if (!string.IsNullOrEmpty(pfjendereco.NOME_ENDERECO) && endereco.NOME_ENDERECO != pfjendereco.NOME_ENDERECO ||
                    !string.IsNullOrEmpty(pfjendereco.CNPJ_CPF_COLETA_ENTREGA) && endereco.CNPJ_CPF_COLETA_ENTREGA != pfjendereco.CNPJ_CPF_COLETA_ENTREGA ||
                    !string.IsNullOrEmpty(pfjendereco.INSCR_ESTADUAL) && endereco.INSCR_ESTADUAL != pfjendereco.INSCR_ESTADUAL ||
                    !string.IsNullOrEmpty(pfjendereco.INSCR_MUNICIPAL) && endereco.INSCR_MUNICIPAL != pfjendereco.INSCR_MUNICIPAL ||
                    (pfjendereco.LX_TIPO_LOGRADOURO != null && endereco.LX_TIPO_LOGRADOURO != pfjendereco.LX_TIPO_LOGRADOURO) ||
                    !string.IsNullOrEmpty(pfjendereco.LOGRADOURO) && endereco.LOGRADOURO != pfjendereco.LOGRADOURO ||
                    !string.IsNullOrEmpty(pfjendereco.NUMERO) && endereco.NUMERO != pfjendereco.NUMERO ||
                    !string.IsNullOrEmpty(pfjendereco.COMPLEMENTO) && endereco.COMPLEMENTO != pfjendereco.COMPLEMENTO ||
                    !string.IsNullOrEmpty(pfjendereco.BAIRRO) && endereco.BAIRRO != pfjendereco.BAIRRO ||
                    (pfjendereco.ID_MUNICIPIO != null && endereco.ID_MUNICIPIO != pfjendereco.ID_MUNICIPIO) ||
                    !string.IsNullOrEmpty(pfjendereco.MUNICIPIO) && endereco.MUNICIPIO != pfjendereco.MUNICIPIO ||
                    (pfjendereco.ID_UF != null && endereco.ID_UF != pfjendereco.ID_UF) ||
                    !string.IsNullOrEmpty(pfjendereco.UF) && endereco.UF != pfjendereco.UF ||
                    (pfjendereco.ID_CEP != null && endereco.ID_CEP != pfjendereco.ID_CEP) ||
                    !string.IsNullOrEmpty(pfjendereco.CEP) && endereco.CEP != pfjendereco.CEP ||
                    (pfjendereco.ID_PAIS != null && endereco.ID_PAIS != pfjendereco.ID_PAIS) ||
                    !string.IsNullOrEmpty(pfjendereco.PAIS) && endereco.PAIS != pfjendereco.PAIS ||
                    !string.IsNullOrEmpty(pfjendereco.OBS_ENDERECO) && endereco.OBS_ENDERECO != pfjendereco.OBS_ENDERECO ||
                    endereco.INDICA_PRINCIPAL != pfjendereco.INDICA_PRINCIPAL ||
                    endereco.INATIVO != pfjendereco.INATIVO ||
                    (pfjendereco.EX_ID_PFJ_ENDERECO != null && endereco.EX_ID_PFJ_ENDERECO != pfjendereco.EX_ID_PFJ_ENDERECO))
                {
                    if (!string.IsNullOrEmpty(pfjendereco.NOME_ENDERECO)) endereco.NOME_ENDERECO = pfjendereco.NOME_ENDERECO;
                    if (!string.IsNullOrEmpty(pfjendereco.CNPJ_CPF_COLETA_ENTREGA)) endereco.CNPJ_CPF_COLETA_ENTREGA = pfjendereco.CNPJ_CPF_COLETA_ENTREGA;
                    if (!string.IsNullOrEmpty(pfjendereco.INSCR_ESTADUAL)) endereco.INSCR_ESTADUAL = pfjendereco.INSCR_ESTADUAL;
                    if (!string.IsNullOrEmpty(pfjendereco.INSCR_MUNICIPAL)) endereco.INSCR_MUNICIPAL = pfjendereco.INSCR_MUNICIPAL;
                    if (pfjendereco.LX_TIPO_LOGRADOURO != null) endereco.LX_TIPO_LOGRADOURO = pfjendereco.LX_TIPO_LOGRADOURO;
                    if (!string.IsNullOrEmpty(pfjendereco.LOGRADOURO)) endereco.LOGRADOURO = pfjendereco.LOGRADOURO;
                    if (!string.IsNullOrEmpty(pfjendereco.NUMERO)) endereco.NUMERO = pfjendereco.NUMERO;
                    if (!string.IsNullOrEmpty(pfjendereco.COMPLEMENTO)) endereco.COMPLEMENTO = pfjendereco.COMPLEMENTO;
                    if (!string.IsNullOrEmpty(pfjendereco.BAIRRO)) endereco.BAIRRO = pfjendereco.BAIRRO;
                    if (pfjendereco.ID_MUNICIPIO != null) endereco.ID_MUNICIPIO = pfjendereco.ID_MUNICIPIO;
                    if (!string.IsNullOrEmpty(pfjendereco.MUNICIPIO)) endereco.MUNICIPIO = pfjendereco.MUNICIPIO;
                    if (pfjendereco.ID_UF != null) endereco.ID_UF = pfjendereco.ID_UF;
                    if (!string.IsNullOrEmpty(pfjendereco.UF)) endereco.UF = pfjendereco.UF;
                    if (pfjendereco.ID_CEP != null) endereco.ID_CEP = pfjendereco.ID_CEP;
                    if (!string.IsNullOrEmpty(pfjendereco.CEP)) endereco.CEP = pfjendereco.CEP;
                    if (pfjendereco.ID_PAIS != null) endereco.ID_PAIS = pfjendereco.ID_PAIS;
                    if (!string.IsNullOrEmpty(pfjendereco.PAIS)) endereco.PAIS = pfjendereco.PAIS;
                    if (!string.IsNullOrEmpty(pfjendereco.OBS_ENDERECO)) endereco.OBS_ENDERECO = pfjendereco.OBS_ENDERECO;
                    endereco.INDICA_PRINCIPAL = pfjendereco.INDICA_PRINCIPAL;
                    endereco.INATIVO = pfjendereco.INATIVO;
                    if (pfjendereco.EX_ID_PFJ_ENDERECO != null) endereco.EX_ID_PFJ_ENDERECO = pfjendereco.EX_ID_PFJ_ENDERECO;

                }
                // Saves even when nothing differed. Afterwards, pfjendereco refers to the tracked
                // stored row, which is what the method returns.
                contexto.SaveChanges();
                pfjendereco = endereco;
            }

            // Making an address principal unmarks every other address of the same person and
            // copies this one onto TBC_PFJ.
            if (pfjendereco.INDICA_PRINCIPAL) SetEnderecoPrincipal(pfjendereco.ID_PFJ, pfjendereco.ID_PFJ_ENDERECO);

            return pfjendereco;
        }

        /// <summary>
        /// Gera hash dos endereços para validar a exixtencia do regsitro
        /// </summary>
        private string GetHashEndereco(TBC_PFJ_ENDERECO pfjendereco)
        {
            // Must build the same field order as the query in ResolvePfjEnderecoAdministrativo. If
            // only one of them changes, stored addresses stop matching and duplicates are
            // inserted.
            StringBuilder sb = new StringBuilder();

            if (pfjendereco != null)
            {
                sb.Append(pfjendereco.LX_TIPO_ENDERECO.ToString() + (!string.IsNullOrEmpty(pfjendereco.NOME_ENDERECO) ? pfjendereco.NOME_ENDERECO : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.CNPJ_CPF_COLETA_ENTREGA) ? pfjendereco.CNPJ_CPF_COLETA_ENTREGA : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.INSCR_ESTADUAL) ? pfjendereco.INSCR_ESTADUAL : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.INSCR_MUNICIPAL) ? pfjendereco.INSCR_MUNICIPAL : string.Empty) +
                        (pfjendereco.LX_TIPO_LOGRADOURO.HasValue ? pfjendereco.LX_TIPO_LOGRADOURO.ToString() : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.LOGRADOURO) ? pfjendereco.LOGRADOURO : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.NUMERO) ? pfjendereco.NUMERO : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.COMPLEMENTO) ? pfjendereco.COMPLEMENTO : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.BAIRRO) ? pfjendereco.BAIRRO : string.Empty) +
                        (pfjendereco.ID_MUNICIPIO.HasValue ? pfjendereco.ID_MUNICIPIO.ToString() : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.MUNICIPIO) ? pfjendereco.MUNICIPIO : string.Empty) +
                        (pfjendereco.ID_UF.HasValue ? pfjendereco.ID_UF.ToString() : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.UF) ? pfjendereco.UF : string.Empty) +
                        (pfjendereco.ID_CEP.HasValue ? pfjendereco.ID_CEP.ToString() : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.CEP) ? pfjendereco.CEP : string.Empty) +
                        (pfjendereco.ID_PAIS.HasValue ? pfjendereco.ID_PAIS.ToString() : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.PAIS) ? pfjendereco.PAIS : string.Empty) +
                        (!string.IsNullOrEmpty(pfjendereco.OBS_ENDERECO) ? pfjendereco.OBS_ENDERECO : string.Empty));
            }

            // A null address gives an empty string. Trim affects only the ends of the whole key,
            // not spaces between fields.
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Seta o endereço do PFJ informado como principal e atualiza os endereços do PFJ
        /// </summary>
        /// <param name="idPfj">Código do PFJ</param>
        /// <param name="idPfjEndereco">Código do registro do endereço informado</param>
        /// <returns></returns>
        private void SetEnderecoPrincipal(int idPfj, int idPfjEndereco)
        {
            // Loads every address of the person with the person attached, so the principal address
            // can be copied onto it.
            var lPfjendereco = contexto.TBC_PFJ_ENDERECO.Include("TBC_PFJ").Where(w => w.ID_PFJ == idPfj).ToList();

            if (lPfjendereco != null && lPfjendereco.Count() > 0)
            {
                //Desmarca os outros enderenços como principal e reescreve os dados no TBC_PFJ
                lPfjendereco.ForEach(f => f.INDICA_PRINCIPAL = false);

                // The chosen address must belong to idPfj. Otherwise this returns null and the
                // next line throws.
                var pfjendereco = lPfjendereco.Where(w => w.ID_PFJ_ENDERECO == idPfjEndereco).FirstOrDefault();

                pfjendereco.INDICA_PRINCIPAL = true;
                pfjendereco.INATIVO = false;
                // The principal address is mirrored onto the person, overwriting the person's own
                // address fields and registrations, even with empty values.
                pfjendereco.TBC_PFJ.LX_TIPO_LOGRADOURO = pfjendereco.LX_TIPO_LOGRADOURO;
                pfjendereco.TBC_PFJ.LOGRADOURO = pfjendereco.LOGRADOURO;
                pfjendereco.TBC_PFJ.NUMERO = pfjendereco.NUMERO;
                pfjendereco.TBC_PFJ.BAIRRO = pfjendereco.BAIRRO;
                pfjendereco.TBC_PFJ.COMPLEMENTO = pfjendereco.COMPLEMENTO;
                pfjendereco.TBC_PFJ.MUNICIPIO = pfjendereco.MUNICIPIO;
                pfjendereco.TBC_PFJ.ID_MUNICIPIO = pfjendereco.ID_MUNICIPIO;
                pfjendereco.TBC_PFJ.UF = pfjendereco.UF;
                pfjendereco.TBC_PFJ.ID_UF = pfjendereco.ID_UF;
                pfjendereco.TBC_PFJ.ID_PAIS = pfjendereco.ID_PAIS;
                pfjendereco.TBC_PFJ.ID_CEP = pfjendereco.ID_CEP;
                pfjendereco.TBC_PFJ.CEP = pfjendereco.CEP;
                pfjendereco.TBC_PFJ.PAIS = pfjendereco.PAIS;
                pfjendereco.TBC_PFJ.OBS_ENDERECO = pfjendereco.OBS_ENDERECO;
                pfjendereco.TBC_PFJ.INSCR_ESTADUAL = pfjendereco.INSCR_ESTADUAL;
                pfjendereco.TBC_PFJ.INSCR_MUNICIPAL = pfjendereco.INSCR_MUNICIPAL;
                pfjendereco.TBC_PFJ.DATA_ALTERACAO = DateTime.Now;
                // Alter marks the person and every address fully modified, so all their columns
                // are written in one SaveChanges.
                this.Alter(pfjendereco.TBC_PFJ);

                //Salva as alterações feitas nos endereços
                lPfjendereco.ForEach(f => this.Alter(f));
                this.SaveChanges();
            }
        }

        /// <summary>
        /// Define endereço como utilizado na emissão de documento.
        /// </summary>
        /// <param name="lIdPfjEndereco">Lista de ID's de Endereços</param>
        /// <returns></returns>
        public void SetEnderecoUtilizado(List<int> lIdPfjEndereco)
        {
            // Ids that are not found are ignored. An empty list loads nothing and saves nothing.
            var lPfjendereco = contexto.TBC_PFJ_ENDERECO.Include("TBC_PFJ").Where(w => lIdPfjEndereco.Contains(w.ID_PFJ_ENDERECO)).ToList();

            if (lPfjendereco != null && lPfjendereco.Count() > 0)
            {
                //Marca endereços como utilizados.
                lPfjendereco.ForEach(f => f.INDICA_ENDERECO_ULTILIZADO = true);

                //Salva as alterações feitas nos endereços
                lPfjendereco.ForEach(f => this.Alter(f));
                // One save writes all the marked addresses together.
                this.SaveChanges();
            }
        }


    }
}

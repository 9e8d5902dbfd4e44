/*
 * Finds the titulares of a document or e-mail in the operational customer tables and records
 * anonymization requests for them, either one by one or as packages from external systems.
 * ObterTitulares turns CRM_PFJ and TBC_PFJ rows into pairs of an entity code and a row id.
 * CriarSolicitacao takes one such pair and saves a not-started request that carries the titular's
 * document. CriarSolicitacaoExterna saves a package, its items and one request per item, and
 * FinalizarSolicitacaoExterna closes a request. Contexts not given are built from the headers on
 * first use, and each write method saves by itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.LGPD.BM.Contracts;
using Beltaro.LGPD.BM.Enums;
using Beltaro.LGPD.BM.Model;
using Beltaro.Operacional.BM;

namespace Beltaro.LGPD.BM.Rules
{
    /// <summary>
    /// Anonymization requests: finds the titulares of a document or e-mail, creates the requests (LPD_SOLICITACAO)
    /// for them, takes packages from external systems and closes their requests. Contexts not given are created
    /// with the headers on first use.
    /// </summary>
    public class Solicitacao
    {
        /// <summary>
        /// These entity codes are stored in ID_ENTIDADE and are also accepted as idTipoCliente by
        /// ObterTitulares: 1 selects CRM_PFJ and 2 selects TBC_PFJ.
        /// </summary>
        public const int EntidadeCrmPfj = 1;
        public const int EntidadeTbcPfj = 2;

        BeltaroLGPD _context;
        BeltaroOperacional _operacional;
        readonly Dictionary<string, string> _headers;

        public Solicitacao(BeltaroLGPD context) : this(context, null, null) { }

        public Solicitacao(BeltaroLGPD context, BeltaroOperacional operacional, Dictionary<string, string> headers)
        {
            _context = context;
            _operacional = operacional;
            _headers = headers;
        }

        /// <summary>
        /// A context passed in is used as it is. Otherwise one is built from _headers on first
        /// access and kept for the rest of the instance's life.
        /// </summary>
        protected BeltaroLGPD Context { get { return _context ?? (_context = new BeltaroLGPD(_headers)); } }
        protected BeltaroOperacional Operacional { get { return _operacional ?? (_operacional = new BeltaroOperacional(_headers)); } }

        /// <summary>
        /// Titulares of a document (tipoIdentificador 1, digits only) or an e-mail (2): retail customers (CRM_PFJ,
        /// idTipoCliente 1), PFJ registrations (TBC_PFJ, idTipoCliente 2) or both (any other value). idCliente and
        /// idBandeiraRede narrow the search when positive.
        /// </summary>
        public IEnumerable<TitularesResponse> ObterTitulares(int tipoIdentificador, string identificador, int idTipoCliente, int idCliente, int idBandeiraRede)
        {
            var result = new List<TitularesResponse>();
            // A blank identifier returns an empty list without querying.
            if (string.IsNullOrWhiteSpace(identificador)) return result;
            bool porEmail = tipoIdentificador == (int)LX_TIPO_DADO_LGPD.Email;
            // Any tipoIdentificador other than Email is treated as a document and compared by
            // digits only, so "123.456.789-09" searches for "12345678909". E-mails are only
            // trimmed.
            string valor = porEmail ? identificador.Trim() : new string(identificador.Where(char.IsDigit).ToArray());

            // Any idTipoCliente other than 2 includes retail customers, and any other than 1
            // includes PFJ registrations, so 0 searches both tables.
            if (idTipoCliente != EntidadeTbcPfj)
            {
                var query = Operacional.CRM_PFJ.AsQueryable();
                query = porEmail ? query.Where(x => x.ENDERECO_ELETRONICO == valor) : query.Where(x => x.CNPJ_CPF == valor);
                if (idCliente > 0) query = query.Where(x => x.ID_CRM_PFJ == idCliente);
                // Only CRM_PFJ has a brand filter. TBC_PFJ rows are returned whatever
                // idBandeiraRede is.
                if (idBandeiraRede > 0) query = query.Where(x => x.ID_BANDEIRA_REDE == idBandeiraRede);
                // The anonymous projection runs as SQL, and ToList materializes it before the
                // response objects are built in memory.
                result.AddRange(query.Select(x => new { x.ID_CRM_PFJ, x.RAZAO_SOCIAL_NOME_COMPLETO, x.CNPJ_CPF, x.ENDERECO_ELETRONICO, x.ID_BANDEIRA_REDE }).ToList()
                    .Select(x => new TitularesResponse { IdEntidade = EntidadeCrmPfj, ValorEntidade = x.ID_CRM_PFJ, TipoCliente = "Cliente Varejo", Nome = x.RAZAO_SOCIAL_NOME_COMPLETO, Documento = x.CNPJ_CPF, Email = x.ENDERECO_ELETRONICO, IdBandeiraRede = x.ID_BANDEIRA_REDE }));
            }
            if (idTipoCliente != EntidadeCrmPfj)
            {
                var query = Operacional.TBC_PFJ.AsQueryable();
                query = porEmail ? query.Where(x => x.EMAIL == valor) : query.Where(x => x.CNPJ_CPF == valor);
                if (idCliente > 0) query = query.Where(x => x.ID_PFJ == idCliente);
                result.AddRange(query.Select(x => new { x.ID_PFJ, x.RAZAO_SOCIAL_NOME_COMPLETO, x.CNPJ_CPF, x.EMAIL }).ToList()
                    .Select(x => new TitularesResponse { IdEntidade = EntidadeTbcPfj, ValorEntidade = x.ID_PFJ, TipoCliente = "Cadastro PFJ", Nome = x.RAZAO_SOCIAL_NOME_COMPLETO, Documento = x.CNPJ_CPF, Email = x.EMAIL }));
            }
            return result;
        }

        /// <summary>
        /// Creates a not-started request to anonymize one titular (idEntidade 1 CRM_PFJ, 2 TBC_PFJ, valorEntidade its
        /// id); the titular's document is kept as the data received.
        /// </summary>
        public LPD_SOLICITACAO CriarSolicitacao(int idEntidade, long valorEntidade, int? idSolicitacaoExterna, int? idSistemaSolicitante = null)
        {
            // Any idEntidade other than 1 is looked up in TBC_PFJ. When no row matches, the
            // document is null and the request is still created.
            string documento = idEntidade == EntidadeCrmPfj
                ? Operacional.CRM_PFJ.Where(x => x.ID_CRM_PFJ == valorEntidade).Select(x => x.CNPJ_CPF).FirstOrDefault()
                : Operacional.TBC_PFJ.Where(x => x.ID_PFJ == valorEntidade).Select(x => x.CNPJ_CPF).FirstOrDefault();

            // ID_GPECON is stored only when the context's value is positive, otherwise null. The
            // received data type is always CPF here, even when the titular was found by e-mail.
            var solicitacao = new LPD_SOLICITACAO
            {
                ID_BELTARO = Context.IdBeltaro,
                ID_GPECON = Context.IdGpecon > 0 ? (int?)Context.IdGpecon : null,
                STATUS = (int)LX_STATUS_SOLICITACAO.NaoIniciado,
                LX_TIPO_SOLICITACAO = (short)LX_TIPO_SOLICITACAO.Total,
                ID_SISTEMA_SOLICITANTE = idSistemaSolicitante ?? (int)LX_SISTEMA_SOLICITANTE.UX,
                ID_TIPO_DADO_RECEBIDO = (int)LX_TIPO_DADO_LGPD.CPF,
                VALOR_DADO_RECEBIDO = documento,
                ID_ENTIDADE = idEntidade,
                VALOR_ENTIDADE = valorEntidade,
                ID_SOLICITACAO_EXTERNA = idSolicitacaoExterna,
                DATA_HORA_CRIACAO = DateTime.Now
            };
            Context.LPD_SOLICITACAO.Add(solicitacao);
            // The save happens at once, so the returned request already has its ID_SOLICITACAO.
            Context.SaveChanges();
            return solicitacao;
        }

        /// <summary>
        /// Stores a package sent by an external system: one item per titular, each with a new not-started
        /// request; the content is kept as UTF-8 bytes.
        /// </summary>
        public LPD_SOLICITACAO_EXTERNA CriarSolicitacaoExterna(SolicitacaoExternaContract contract)
        {
            if (contract == null) throw new ArgumentNullException("contract");
            var agora = DateTime.Now;
            var externa = new LPD_SOLICITACAO_EXTERNA
            {
                ID_BELTARO = Context.IdBeltaro,
                EX_ID_TENANT = contract.TenantId,
                LX_SISTEMA_SOLICITANTE = (int)contract.SistemaSolicitante,
                LX_TIPO_SOLICITACAO = (short)contract.TipoSolicitacao,
                IDENTIFICADOR = contract.Identificador,
                OBSERVACAO = contract.Observacao,
                DATA_HORA_CRIACAO = agora,
                LPD_SOLICITACAO_EXTERNA_ITEM_LISTA = new List<LPD_SOLICITACAO_EXTERNA_ITEM>()
            };
            // A null item list stores a package with no items and no requests.
            foreach (var item in contract.Itens ?? Enumerable.Empty<SolicitacaoExternaItem>())
            {
                // An item's request has no ID_ENTIDADE or VALOR_ENTIDADE. Only the received data
                // type and value identify the titular.
                externa.LPD_SOLICITACAO_EXTERNA_ITEM_LISTA.Add(new LPD_SOLICITACAO_EXTERNA_ITEM
                {
                    CHAVE_EXTERNA = item.Chave,
                    LX_ACAO = (short)item.Acao,
                    LX_TIPO_DADO = (int)item.TipoDado,
                    VALOR_DADO = item.ValorDado,
                    CONTENT = item.Conteudo == null ? null : Encoding.UTF8.GetBytes(item.Conteudo),
                    LPD_SOLICITACAO = new LPD_SOLICITACAO
                    {
                        ID_BELTARO = Context.IdBeltaro,
                        STATUS = (int)LX_STATUS_SOLICITACAO.NaoIniciado,
                        LX_TIPO_SOLICITACAO = (short)contract.TipoSolicitacao,
                        ID_SISTEMA_SOLICITANTE = (int)contract.SistemaSolicitante,
                        ID_TIPO_DADO_RECEBIDO = (int)item.TipoDado,
                        VALOR_DADO_RECEBIDO = item.ValorDado,
                        DATA_HORA_CRIACAO = agora
                    }
                });
            }
            Context.LPD_SOLICITACAO_EXTERNA.Add(externa);
            // The first save inserts the package, its items and their requests together and gives
            // them their keys. The package id is copied into the requests only afterwards.
            Context.SaveChanges();

            // The requests learn their package id once both have keys.
            foreach (var item in externa.LPD_SOLICITACAO_EXTERNA_ITEM_LISTA)
                item.LPD_SOLICITACAO.ID_SOLICITACAO_EXTERNA = externa.ID_SOLICITACAO_EXTERNA;
            Context.SaveChanges();
            return externa;
        }

        /// <summary>Marks the request of an external item as finished.</summary>
        public void FinalizarSolicitacaoExterna(int idSolicitacao)
        {
            var solicitacao = Context.LPD_SOLICITACAO.FirstOrDefault(x => x.ID_SOLICITACAO == idSolicitacao);
            // An unknown id throws, and nothing is changed.
            if (solicitacao == null) throw new ApplicationException("Solicitação não encontrada");
            // The status is set directly, without running any rule or looking at the current
            // status or temporalidade rows.
            solicitacao.STATUS = (int)LX_STATUS_SOLICITACAO.Finalizado;
            solicitacao.DATA_HORA_CONCLUSAO = DateTime.Now;
            Context.SaveChanges();
        }
    }
}

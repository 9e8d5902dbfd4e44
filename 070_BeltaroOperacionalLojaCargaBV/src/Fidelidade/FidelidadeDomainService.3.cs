/*
 * Exposes read-only, queryable views of two tables from the shared DbContext as client-facing
 * entity types for a domain service. Each query method builds a deferred IQueryable, so no
 * database work happens until the caller or the hosting framework enumerates it, and any
 * filtering, sorting or paging added later becomes part of the same expression. The lote query is
 * written twice with the same projection, once published as a query operation and once hidden from
 * clients. The mensagem query also follows a navigation property to its program and turns a
 * numeric message type into a display label.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    public partial class FidelidadeDomainService  : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marked as a query with no side effects, so the hosting framework can expose it to
        /// clients as a plain read operation.
        /// </summary>
        [Query(HasSideEffects = false)]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
{
    // Holds the table source only; nothing is read from the database until the returned query is
    // enumerated.
    var r = this.DbContext.LJV_LOTE_BANCO_LOJA;;
    return
        from entity0 in
            r.Select(entity0 => new
                {
                    DATA_HORA_REGISTRO = entity0.DATA_HORA_REGISTRO,
                    FILTRO_CHAVE_GUID1 = entity0.FILTRO_CHAVE_GUID1,
                    FILTRO_CHAVE_GUID2 = entity0.FILTRO_CHAVE_GUID2,
                    FILTRO_CHAVE_GUID3 = entity0.FILTRO_CHAVE_GUID3,
                    FILTRO_CHAVE_INT1 = entity0.FILTRO_CHAVE_INT1,
                    FILTRO_CHAVE_INT2 = entity0.FILTRO_CHAVE_INT2,
                    FILTRO_CHAVE_INT3 = entity0.FILTRO_CHAVE_INT3,
                    ID_LOTE_BANCO_LOJA = entity0.ID_LOTE_BANCO_LOJA,
                    LX_TIPO_OPERACAO = entity0.LX_TIPO_OPERACAO,
                    NUMERO_LOTE = entity0.NUMERO_LOTE,
                    TABELA = entity0.TABELA
                })
        select new LjvLoteBancoLoja
        {
            // The inner anonymous projection and this object initializer copy the same eleven
            // columns, so each column is renamed one to one with no conversion.
            DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
            FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
            FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
            FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
            FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
            FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
            FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
            IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
            LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
            NumeroLote = entity0.NUMERO_LOTE,
            Tabela = entity0.TABELA
        };
}

        /// <summary>
        /// The Ignore attribute keeps this method out of the published domain operations, so only
        /// server code can call it, while it returns the same rows and shape as the query above.
        /// </summary>
        [IgnoreAttribute()]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
{
    // Same deferred source as the exposed query, so the two stay in step only while both
    // projections list the same columns.
    var r = this.DbContext.LJV_LOTE_BANCO_LOJA;;
    return
        from entity0 in
            r.Select(entity0 => new
                {
                    DATA_HORA_REGISTRO = entity0.DATA_HORA_REGISTRO,
                    FILTRO_CHAVE_GUID1 = entity0.FILTRO_CHAVE_GUID1,
                    FILTRO_CHAVE_GUID2 = entity0.FILTRO_CHAVE_GUID2,
                    FILTRO_CHAVE_GUID3 = entity0.FILTRO_CHAVE_GUID3,
                    FILTRO_CHAVE_INT1 = entity0.FILTRO_CHAVE_INT1,
                    FILTRO_CHAVE_INT2 = entity0.FILTRO_CHAVE_INT2,
                    FILTRO_CHAVE_INT3 = entity0.FILTRO_CHAVE_INT3,
                    ID_LOTE_BANCO_LOJA = entity0.ID_LOTE_BANCO_LOJA,
                    LX_TIPO_OPERACAO = entity0.LX_TIPO_OPERACAO,
                    NUMERO_LOTE = entity0.NUMERO_LOTE,
                    TABELA = entity0.TABELA
                })
        select new LjvLoteBancoLoja
        {
            DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
            FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
            FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
            FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
            FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
            FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
            FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
            IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
            LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
            NumeroLote = entity0.NUMERO_LOTE,
            Tabela = entity0.TABELA
        };
}

        /// <summary>
        /// Read-only query over the message table that adds the owning program's id and a display
        /// label for each message.
        /// </summary>
        [Query(HasSideEffects = false)]
public IQueryable<LjvFidelidadeProgramaMensagem> GetLjvFidelidadeProgramaMensagem()
{
    var r = this.DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM;;
    // The let clause reaches the related program through the navigation property, so
    // IdFidelidadePrograma comes from the program row rather than from a column on the message
    // row.
    return from entity0 in r
           let entity0Al1 = entity0.LJV_FIDELIDADE_PROGRAMA
                          select new LjvFidelidadeProgramaMensagem
                          {
                              // LxTipoMensagemName maps codes 1 to 4 to fixed labels, and any
                              // other value gets an empty string; for example, code 2 gives
                              // "Cliente Fidelidade que resgatou pontos na venda" and code 5 gives
                              // "".
                              IdFidelidadePrograma = entity0Al1.ID_FIDELIDADE_PROGRAMA,
                              IdFidelidadeProgramaMensagem = entity0.ID_FIDELIDADE_PROGRAMA_MENSAGEM,
                              LxTipoMensagem = entity0.LX_TIPO_MENSAGEM,
                              LxTipoMensagemName = ((entity0.LX_TIPO_MENSAGEM == 3) ? "Cliente não Fidelidade" : ((entity0.LX_TIPO_MENSAGEM == 4) ? "Cliente não identificado na venda" : ((entity0.LX_TIPO_MENSAGEM == 1) ? "Cliente Fidelidade que pontuou na venda" : ((entity0.LX_TIPO_MENSAGEM == 2) ? "Cliente Fidelidade que resgatou pontos na venda" : "")))),
                              Mensagem = entity0.MENSAGEM
                          };
}
    }
}

/*
 * Builds read-only queries that map rows of the BeltaroOperacional context's PRD_ARTIGO_BANDEIRA,
 * PRD_ARTIGO_CANAL_VENDA and LJV_LOTE_BANCO_LOJA tables into the domain service's entity types,
 * column by column. Each method returns a deferred IQueryable, so any filter, sort or paging a
 * caller adds is folded into the same database query before it runs. Methods marked Query are
 * published as service operations. The NoAssociations variants carry Ignore and are left out of
 * them. The DbContext property is the only state the methods share.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
	using DbContext = Beltaro.Operacional.BM.BeltaroOperacional;
	
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;

	/// <summary>
	/// Domain Service exposing entities 'PrdArtigoBandeira', 'PrdArtigoCanalVenda' and 'LjvLoteBancoLoja' for clients.
	/// </summary>
	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Ignore keeps this method out of the operations the domain service publishes to clients.
		/// </summary>
		[Ignore]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraNoAssociations()
        {
            // Distinct compares all projected values, so two rows collapse into one only when
            // IdArtigo, IdBandeiraRede and IdPrdArtigoBandeira all match.
            return this.DbContext.PRD_ARTIGO_BANDEIRA.Select(entity => new PrdArtigoBandeira()
            {
                IdArtigo = entity.ID_ARTIGO,
                IdBandeiraRede = entity.ID_BANDEIRA_REDE,
                IdPrdArtigoBandeira = entity.ID_PRD_ARTIGO_BANDEIRA,
            }).Distinct();
        }

        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets RIA Services send it as
        /// an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVenda()
        {
            // Nothing runs here; the Select and Distinct are translated to SQL only when the
            // result is enumerated, including any clauses the client appended.
            return this.DbContext.PRD_ARTIGO_CANAL_VENDA.Select(entity => new PrdArtigoCanalVenda()
            {
                IdArtigo = entity.ID_ARTIGO,
                IdLjvCanalVenda = entity.ID_LJV_CANAL_VENDA,
                IdPrdArtigoCanalVenda = entity.ID_PRD_ARTIGO_CANAL_VENDA,
                IdBandeiraRedeVenda = entity.ID_BANDEIRA_REDE_VENDA,
                IdLoja = entity.ID_LOJA,
            }).Distinct();
        }

		[Ignore]
        public IQueryable<PrdArtigoCanalVenda> GetPrdArtigoCanalVendaNoAssociations()
        {
            // Same five-column mapping as GetPrdArtigoCanalVenda, so a column change made to one
            // projection has to be repeated here to keep both shapes equal.
            return this.DbContext.PRD_ARTIGO_CANAL_VENDA.Select(entity => new PrdArtigoCanalVenda()
            {
                IdArtigo = entity.ID_ARTIGO,
                IdLjvCanalVenda = entity.ID_LJV_CANAL_VENDA,
                IdPrdArtigoCanalVenda = entity.ID_PRD_ARTIGO_CANAL_VENDA,
                IdBandeiraRedeVenda = entity.ID_BANDEIRA_REDE_VENDA,
                IdLoja = entity.ID_LOJA,
            }).Distinct();
        }

        /// <summary>
        /// Suporte para consulta de 'LJV_LOTE_BANCO_LOJA' via metodos customizados.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Unlike the article queries there is no Distinct, so every table row yields exactly
            // one entity, duplicates included.
            return this.DbContext.LJV_LOTE_BANCO_LOJA.Select(entity => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO,
                NumeroLote = entity.NUMERO_LOTE,
                Tabela = entity.TABELA,
            }
		);
}

/// <summary>
/// Suporte para consulta de 'LJV_LOTE_BANCO_LOJA' via metodos customizados.
/// </summary>
[Ignore]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
{
    // Repeats the GetLjvLoteBancoLoja mapping, also without Distinct, and keeps it to the same
    // eleven columns.
    return this.DbContext.LJV_LOTE_BANCO_LOJA.Select(entity => new LjvLoteBancoLoja()
    {
        DataHoraRegistro = entity.DATA_HORA_REGISTRO,
        FiltroChaveGuid1 = entity.FILTRO_CHAVE_GUID1,
        FiltroChaveGuid2 = entity.FILTRO_CHAVE_GUID2,
        FiltroChaveGuid3 = entity.FILTRO_CHAVE_GUID3,
        FiltroChaveInt1 = entity.FILTRO_CHAVE_INT1,
        FiltroChaveInt2 = entity.FILTRO_CHAVE_INT2,
        FiltroChaveInt3 = entity.FILTRO_CHAVE_INT3,
        IdLoteBancoLoja = entity.ID_LOTE_BANCO_LOJA,
        LxTipoOperacao = entity.LX_TIPO_OPERACAO,
        NumeroLote = entity.NUMERO_LOTE,
        Tabela = entity.TABELA,
    }
	);
}
    }
}

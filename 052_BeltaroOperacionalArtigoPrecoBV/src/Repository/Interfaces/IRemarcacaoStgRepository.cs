/*
 * Declares the data access for staging remarcação records: fetching a PRD_REMARCACAO_STG by id in
 * two ways, adding it, removing it or a PRD_SKU_REMARCACAO_STG, saving, running an id-based
 * procedure returning an int, and fetching a PRD_REMARCACAO.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.Repository.Interfaces
{
    using Beltaro.Operacional.BM;
    
    public interface IRemarcacaoStgRepository
    {
        PRD_REMARCACAO_STG ObterRemarcacaoStgPorIdComItens(int idRemarcacaoStg);

        PRD_REMARCACAO_STG RecarregarPorId(int idRemarcacaoStg);

        void Salvar();
        PRD_REMARCACAO_STG Adicionar(PRD_REMARCACAO_STG entity);

        void RemoverSku(PRD_SKU_REMARCACAO_STG sku);

        int ExecutaProcGeraRemarcacao(int idRemarcacaoStg);

        void RemoverRemarcacao(PRD_REMARCACAO_STG entity);

        PRD_REMARCACAO ObterRemarcacaoPorId(int idRemarcacao);
    }
}

using Beltaro.Operacional.Estoque.BV.UseCase.Interfaces;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using Beltaro.Operacional.Estoque.BV.Repository;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.Helper;

namespace Beltaro.Operacional.Estoque.BV.UseCase
{
    /// <summary>
    /// Thin use case that forwards mirror-invoice removal to the repository.
    /// </summary>
    public class EstoqueRomaneioNFUseCase : IEstoqueRomaneioNFUseCase
    {
        private IEstoqueRomaneioNFRepository _IEstoqueRomaneioNFRepository;
        /// <summary>
        /// Lazily creates the default repository on first read; assigning a value beforehand
        /// replaces it, for example with another implementation.
        /// </summary>
        public IEstoqueRomaneioNFRepository EstoqueRomaneioNFRepository {
            get {
                if (_IEstoqueRomaneioNFRepository == null) {
                    _IEstoqueRomaneioNFRepository = new EstoqueRomaneioNFRepository();
                }
                return _IEstoqueRomaneioNFRepository;
            }
            set {
                _IEstoqueRomaneioNFRepository = value;
            }
        }

        /// <summary>
        /// Método para remover a nota fiscal espelho do romaneio da loja, baseado na NF (saída) de venda
        /// </summary>
        /// <param name="idNotaFiscalSaida">id da nota fiscal de venda</param>
        /// <returns>retorna true caso tenha removido a NF com sucesso</returns>
        public bool RemoverNotaFiscalEspelho(long idNotaFiscalSaida)
        {
            // The result and any exception come straight from the repository; nothing is caught
            // here.
            bool result = this.EstoqueRomaneioNFRepository.RemoverNotaFiscalEspelho(idNotaFiscalSaida);
            return result;
        }
    }
}

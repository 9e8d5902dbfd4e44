/*
 * Exposes one ICepRepository through a lazily filled property: the first read creates a
 * CepRepository if nothing was assigned, and every later read returns that same instance.
 */
using Beltaro.CadastroBase.BV.CrossCutting.Base;
using Beltaro.CadastroBase.BV.CrossCutting.Request;
using Beltaro.CadastroBase.BV.CrossCutting.Response;
using Beltaro.CadastroBase.BV.DomainApp;
using Beltaro.CadastroBase.BV.Helper;
using Beltaro.CadastroBase.BV.Repository;
using Beltaro.CadastroBase.BV.Repository.Interfaces;
using Beltaro.CadastroBase.BV.UseCase.Interfaces;
using System.Linq.Expressions;

namespace Beltaro.CadastroBase.BV.UseCase
{
    public class CepUseCase : ICepUseCase
    {
        private ICepRepository _ICepRepository;

        public ICepRepository TransportadoraRepository
        {
            get
            {
                // A repository assigned through the setter skips this creation; assigning null
                // makes the next read build a new CepRepository.
                if (_ICepRepository == null)
                {
                    _ICepRepository = new CepRepository();
                }
                return _ICepRepository;
            }
            set
            {
                _ICepRepository = value;
            }
        }
    }

}

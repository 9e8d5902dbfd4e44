namespace Beltaro.CadastroBase.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Web.Http;
    using Breeze.WebApi2;
    using Beltaro.CadastroBase.BV.CadastroPfj;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;

    /// <summary>
    /// The controller's own piece that no part holds: its route prefix, the Excel export cap and the repository over the
    /// screen's service that the other pieces call; written like the other modules' controllers (BeltaroAdmCadastroBase...).
    /// </summary>
    [RoutePrefix("BeltaroCadastroBaseCadastroPfj")]
    [BreezeController, ODataBasicAuthenticationFilter]
    public partial class BeltaroCadastroBaseCadastroPfjController
    {
        // The cap the other modules' controllers use (inferred: the same generated value).
        private const int maxObjectExcelReturned = 2300000;

        private DataServiceRepository<CadastroPfjDomainService> _repository = null;
        private DataServiceRepository<CadastroPfjDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<CadastroPfjDomainService>(new Type[] { typeof(TbcPfj), typeof(TbcFilial), typeof(TbcFornecedor), typeof(TbcTransportadora), typeof(TbcPfjTelefone), typeof(TbcPfjEndEletronico), typeof(TbcPfjEndereco), typeof(TbcFilialIestUf), typeof(LjvLoja), typeof(StkDeposito), typeof(CaixaClienteInfo) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
    }
}

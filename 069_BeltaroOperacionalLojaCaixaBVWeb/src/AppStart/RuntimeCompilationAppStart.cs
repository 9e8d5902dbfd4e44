using Breeze.WebApi2;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.AppStart {
    public partial class RuntimeCompilationAppStart {
    }
}

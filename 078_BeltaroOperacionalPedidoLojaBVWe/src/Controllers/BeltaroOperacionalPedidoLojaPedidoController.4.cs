/*
 * Truncates a nullable decimal toward zero to a chosen number of decimal places, without rounding,
 * for use inside the pedido controller.
 */
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Http;
using System.Net.Http;
using Beltaro.Business.Tools;
using System.Web.Http.OData;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.ClienteVarejo.BV;
using Beltaro.Operacional.ClienteVarejo.BV.WebAPI;
using System;
using Beltaro.Operacional.BM;
    
namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        #region Métodos

        private decimal ToFixed(decimal? valorOriginal, int casasDecimais = 2)
        {
            // Null and zero both return 0, so callers never get null back.
            if ((valorOriginal ?? 0) == 0)
                return 0;

            int valorNaoDecimal = (Int32)valorOriginal.Value;
            decimal divisor = (decimal)Math.Pow(10, casasDecimais);
            // For 12.3456 with two places: (int)1234.56 is 1234, divided by 100 is 12.34, minus 12
            // leaves 0.34. Int32 casts throw OverflowException when the value or its scaled form
            // exceeds Int32 range.
            decimal valorDecimais = ((int)(valorOriginal * divisor)) / divisor - valorNaoDecimal;
            decimal valorConvertido = valorNaoDecimal + valorDecimais;

            return valorConvertido;
        }

        #endregion
    }
}

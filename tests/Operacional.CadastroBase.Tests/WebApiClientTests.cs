/*
 * Calls the running program through the generated LjvVendedorWebApi client, subclassed to send the
 * first login's Basic header. One test posts a valid self-checkout update and reads the stored
 * identifier back. The other names a store the seller is not in and expects a failure naming that
 * store and no change in the database.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Request;
using Beltaro.Operacional.CadastroBase.BV.WebAPI.Client.Controllers;
using NUnit.Framework;
using System.Linq;

namespace Operacional.CadastroBase.Tests
{
    /// <summary>The generated Web API client of part 093, calling the running program.</summary>
    [TestFixture]
    public class WebApiClientTests
    {
        /// <summary>The generated client sends no credentials of its own; the program needs the caller's tenant, so ana's are added.</summary>
        private class AnasClient : LjvVendedorWebApi
        {
            /// <summary>
            /// The header is set on the base class's _client after the base constructor has built
            /// it with the host's base address.
            /// </summary>
            public AnasClient() : base(Program.Host.Client.BaseAddress.ToString()) =>
                _client.DefaultRequestHeaders.Authorization = System.Net.Http.Headers.AuthenticationHeaderValue.Parse(Program.Headers()["Authorization"]);
        }

        [Test]
        public void LjvVendedorWebApiClientSendsTheSelfCheckoutRequestAndReadsTheResponse()
        {
            using (var client = new AnasClient())
            {
                var response = client.AtualizaIdentificadorSelfCheckout(new LjvVendedorListSimpleRequest { new LjvVendedorSimpleRequestData { IdVendedor = Program.IdVendedor, IdLoja = Program.IdLoja, IdentificadorTotem = "TOT5", StatusTotem = "Inativo" } });

                // On failure the message shows the validation summary serialized as JSON.
                Assert.IsTrue(response.Success, Newtonsoft.Json.JsonConvert.SerializeObject(response.ValidationSummary));
            }
            using (var db = new BeltaroOperacional())
                Assert.AreEqual("TOT5", db.LJV_VENDEDOR.Single(v => v.ID_VENDEDOR == Program.IdVendedor).IDENTIFICADOR_TOTEM);
        }

        [Test]
        public void LjvVendedorWebApiReportsASellerNotFoundInTheStoreAndChangesNothing()
        {
            using (var client = new AnasClient())
            {
                // IdLoja + 1000 is a store id the seed does not create; if IdLoja were 5, the
                // error would have to name store 1005.
                var response = client.AtualizaIdentificadorSelfCheckout(new LjvVendedorListSimpleRequest { new LjvVendedorSimpleRequestData { IdVendedor = Program.IdVendedor, IdLoja = Program.IdLoja + 1000, IdentificadorTotem = "TOT9", StatusTotem = "Ativo" } });

                Assert.IsFalse(response.Success);
                Assert.That(response.ValidationSummary.Errors.Select(e => e.ErrorMessage), Has.Some.Contains("não foi localizado na loja " + (Program.IdLoja + 1000)));
            }
            using (var db = new BeltaroOperacional())
                Assert.AreNotEqual("TOT9", db.LJV_VENDEDOR.Single(v => v.ID_VENDEDOR == Program.IdVendedor).IDENTIFICADOR_TOTEM);
        }
    }
}

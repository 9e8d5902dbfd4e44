using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using NUnit.Framework;

namespace Operacional.Loja.Apoio.Tests
{
    /// <summary>The card link screen's count of the sales that use a card administrator, through its route as ana (tenant 1).</summary>
    [TestFixture]
    public class AdmCartaoVinculoTests
    {
        /// <summary>
        /// An administrator without a network/flag row (an unknown id) counts 0 instead of an error (the mend of
        /// BeltaroOperacionalLojaApoioAdmCartaoVinculoController.cs); VISA, linked to R1/VI, still counts the payment carrying
        /// its id and the one carrying only R1/VI, of ana's group alone.
        /// </summary>
        [Test]
        public void TheLinkedSalesOfAnAdministratorAreCountedAlsoWithoutNetworkAndFlag()
        {
            short visa;
            using (var db = new BeltaroOperacional())
            {
                visa = db.LJV_ADM_CARTAO.Single(c => c.COD_ADM_CARTAO == "VISA").ID_ADM_CARTAO;
                foreach (var grupo in new[] { 1, 2 })
                {
                    db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = grupo, ID_GPECON = grupo, ID_ATENDIMENTO = 9400 + grupo, ID_LOJA = Program.LojaId, ID_CAIXA_CTRL = 1, NUMERO_ATENDIMENTO = "940" + grupo, DATA_ATENDIMENTO = new DateTime(2024, 3, 4), DATA_HORA_INTEGRACAO = new DateTime(2024, 3, 4) });
                    db.LJV_ATENDIMENTO_PGTO.Add(new LJV_ATENDIMENTO_PGTO { ID_BELTARO = grupo, ID_ATENDIMENTO_PGTO = 9410 + grupo, ID_ATENDIMENTO = 9400 + grupo, LX_ID_TIPO_PGTO = 1, ID_ADM_CARTAO = visa, PARCELA = 1, VENCIMENTO = new DateTime(2024, 3, 4), PARCELAS_CARTAO = 1 });
                    db.LJV_ATENDIMENTO_PGTO.Add(new LJV_ATENDIMENTO_PGTO { ID_BELTARO = grupo, ID_ATENDIMENTO_PGTO = 9420 + grupo, ID_ATENDIMENTO = 9400 + grupo, LX_ID_TIPO_PGTO = 1, LX_COD_TEF_REDE = "R1", ID_BANDEIRA_TEF = "VI", PARCELA = 2, VENCIMENTO = new DateTime(2024, 3, 4), PARCELAS_CARTAO = 1 });
                }
                db.SaveChanges();
            }
            try
            {
                foreach (var caso in new[] { Tuple.Create(32000, "0"), Tuple.Create((int)visa, "2") })
                    using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaApoioAdmCartaoVinculo/GetAtendimentoVinculadoCartao?IdGpecon=1&IdAdmCartao=" + caso.Item1, "ana", "pw1"))
                    {
                        var body = response.Content.ReadAsStringAsync().Result;
                        Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                        Assert.AreEqual(caso.Item2, body, "IdAdmCartao " + caso.Item1);
                    }
            }
            finally
            {
                using (var db = new BeltaroOperacional())
                {
                    db.Database.ExecuteSqlCommand("DELETE FROM LJV_ATENDIMENTO_PGTO WHERE ID_ATENDIMENTO_PGTO BETWEEN 9411 AND 9422");
                    db.Database.ExecuteSqlCommand("DELETE FROM LJV_ATENDIMENTO WHERE ID_ATENDIMENTO BETWEEN 9401 AND 9402");
                }
            }
        }
    }
}

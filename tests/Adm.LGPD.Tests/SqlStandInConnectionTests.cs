using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using OfficeOpenXml;

namespace Adm.LGPD.Tests
{
    /// <summary>
    /// The batch anonymization search (AnonimizarEmLote), whose given SQL reads the customers into a row class with columns
    /// that it does not select, run through the program as ana on a workbook of two CPFs: one of another party it inserts
    /// and one that no customer has.
    /// </summary>
    [TestFixture]
    public class SqlStandInConnectionTests
    {
        [Test]
        public void AnonimizarEmLoteFindsThePartyOfEachCpfAndListsTheOthers()
        {
            int idPfj;
            using (var db = new BeltaroOperacional(Program.Headers()))
            {
                var parte = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "LT1", RAZAO_SOCIAL_NOME_COMPLETO = "Lote Um Ltda", NOME_FANTASIA_APELIDO = "Lote Um", CNPJ_CPF = "22233344455", EMAIL = "um@lote.com", DATA_CADASTRO = new DateTime(2015, 1, 5), DATA_ALTERACAO = new DateTime(2015, 1, 5) });
                db.SaveChanges();
                idPfj = parte.ID_PFJ;
            }
            byte[] planilha;
            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add("Lote");
                sheet.Cells["A1"].Value = "CPF";
                sheet.Cells["A2"].Value = "22233344455";
                sheet.Cells["A3"].Value = "33344455566";
                planilha = package.GetAsByteArray();
            }
            var content = new MultipartFormDataContent();
            content.Add(new ByteArrayContent(planilha), "file", "lote.xlsx");

            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmLgpdGestaoLGPD/AnonimizarEmLote", "ana", "pw1", content))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var retorno = JObject.Parse(body);
                var encontrado = retorno["registrosEncontrados"].Single();
                Assert.AreEqual(new object[] { "Lote Um", (long)idPfj, "Cliente Atacado" }, new object[] { (string)encontrado["Nome"], (long)encontrado["IdCliente"], (string)encontrado["DescricaoEntidade"] });
                Assert.AreEqual(new[] { "33344455566" }, retorno["registrosNAOEncontrados"].Select(r => (string)r["Identificador"]).ToArray());
            }
        }
    }
}

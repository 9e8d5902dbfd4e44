using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>
    /// Starts the program once for all fixtures and inserts, with the program's own context, one row of each store-load
    /// table the tests read (tenant 1), plus a return reason of another tenant.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Carga.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;

        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                db.LJV_MOTIVO_DEVOLUCAO.Add(new LJV_MOTIVO_DEVOLUCAO { ID_BELTARO = 1, COD_MOTIVO_DEVOLUCAO = "MD1", DESC_MOTIVO_DEVOLUCAO = "Defeito", APROVACAO_GERENTE = true });
                db.LJV_MOTIVO_DEVOLUCAO.Add(new LJV_MOTIVO_DEVOLUCAO { ID_BELTARO = 2, COD_MOTIVO_DEVOLUCAO = "MD9", DESC_MOTIVO_DEVOLUCAO = "Outro tenant" });
                db.PRM_TIPO_OFERTA.Add(new PRM_TIPO_OFERTA { ID_BELTARO = 1, COD_TIPO_OFERTA = "TO1", DESC_TIPO_OFERTA = "Leve 3 pague 2", LX_TIPO_OFERTA = 1 });
                db.TCS_MOEDA_INDICADOR.Add(new TCS_MOEDA_INDICADOR { ID_BELTARO = 1, SIGLA_MOEDA_INDICADOR = "USD", NOME_MOEDA = "Dolar", NOME_FRACAO_MOEDA = "Cent", NOME_MOEDA_PLURAL = "Dolares", NOME_FRACAO_MOEDA_PLURAL = "Cents" });
                db.LJV_MOTIVO_DESCONTO.Add(new LJV_MOTIVO_DESCONTO { ID_BELTARO = 1, DESC_MOTIVO_DESCONTO = "Cliente fiel" });
                db.LJV_FIDELIDADE_PROGRAMA.Add(new LJV_FIDELIDADE_PROGRAMA { ID_BELTARO = 1, DESC_FIDELIDADE_PROGRAMA = "Clube Ouro", LX_TIPO_RESGATE = 1 });
                db.TBC_UNIDADE_MEDIDA.Add(new TBC_UNIDADE_MEDIDA { ID_BELTARO = 1, ID_UNIDADE_MEDIDA = 7, NOME_UNIDADE = "Quilograma", NOME_UNIDADE_PLURAL = "Quilogramas", SIMBOLO_UNIDADE = "kg", LX_GRANDEZA_UNIDADE = 1, VENDA_A_GRANEL = true });
                db.PRD_GRADE.Add(new PRD_GRADE { ID_BELTARO = 1, DESC_GRADE = "Grade Adulto", ID_ATRIBUTO_DEFINICAO = 1 });
                db.CRM_PROFISSAO.Add(new CRM_PROFISSAO { ID_BELTARO = 1, DESC_PROFISSAO = "Engenheiro" });
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

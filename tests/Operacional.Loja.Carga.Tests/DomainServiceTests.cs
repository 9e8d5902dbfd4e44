using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>The module's domain services, called in-process with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        [TestCase(typeof(MotivoDevolucaoDomainService), "GetLjvMotivoDevolucao", "CodMotivoDevolucao", "MD1")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.TipoOferta.TipoOfertaDomainService), "GetPrmTipoOferta", "DescTipoOferta", "Leve 3 pague 2")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.MoedaIndicador.MoedaIndicadorDomainService), "GetTcsMoedaIndicador", "NomeMoeda", "Dolar")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Cliente.ClienteDomainService), "GetCrmProfissao", "DescProfissao", "Engenheiro")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Grade.GradeDomainService), "GetPrdGrade", "DescGrade", "Grade Adulto")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.UnidadeMedidaDomainService), "GetLjvUnidadeMedida", "NomeUnidade", "Quilograma")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.Fidelidade.FidelidadeDomainService), "GetLjvFidelidadePrograma", "DescFidelidadePrograma", "Clube Ouro")]
        [TestCase(typeof(Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.MotivoDescontoDomainService), "GetLjvMotivoDesconto", "DescMotivoDesconto", "Cliente fiel")]
        public void QueryReadsTheInsertedRow(Type service, string query, string field, string expected)
        {
            var instance = Activator.CreateInstance(service, Program.Headers());
            var rows = ((IEnumerable<object>)service.GetMethod(query, Type.EmptyTypes).Invoke(instance, null)).Select(JObject.FromObject).ToList();

            Assert.That(rows.Select(r => ((string)r[field]).Trim()), Does.Contain(expected));
        }

        [Test]
        public void AQueryIsRefusedToACallerWithoutPermissionOnTheScreen()
        {
            var service = new MotivoDevolucaoDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<DomainException>(() => service.GetLjvMotivoDevolucao().ToList());
        }

        [Test]
        public void MotivoDevolucaoSavesANewReturnReasonForTheCallersTenant()
        {
            using (var service = new MotivoDevolucaoDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, new LjvMotivoDevolucao { CodMotivoDevolucao = "MD2", DescMotivoDevolucao = "Tamanho" }, null, DomainOperation.Insert) });

            using (var db = new BeltaroOperacional())
            {
                var saved = db.LJV_MOTIVO_DEVOLUCAO.Single(m => m.COD_MOTIVO_DEVOLUCAO == "MD2");
                db.LJV_MOTIVO_DEVOLUCAO.Remove(saved);
                db.SaveChanges();
                Assert.AreEqual("Tamanho", saved.DESC_MOTIVO_DEVOLUCAO);
                Assert.AreEqual(1, saved.ID_BELTARO);
            }
        }

        [Test]
        public void MotivoDevolucaoRefusesAReasonWithoutItsCode()
        {
            using (var service = new MotivoDevolucaoDomainService(Program.Headers()))
                Assert.That(() => service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, new LjvMotivoDevolucao { DescMotivoDevolucao = "Sem codigo" }, null, DomainOperation.Insert) }),
                    Throws.InstanceOf<DomainException>().With.Message.Contains("Validation failed"));

            using (var db = new BeltaroOperacional())
                Assert.IsFalse(db.LJV_MOTIVO_DEVOLUCAO.Any(m => m.DESC_MOTIVO_DEVOLUCAO == "Sem codigo"));
        }
    }
}

/*
 * Tests the person and branch registry across its domain service, HTTP controller, Excel and
 * report exports, report data source, save rules and the operational address repository. A
 * one-time setup seeds the base-registry database with two branches and suppliers of tenant 1, one
 * of each for tenant 2, a result centre, an economic group and a delivery address. It mirrors the
 * first branch, with a warehouse, into the operational database. Most tests search codes such as
 * F20 and F29 or the shared supplier name and expect only tenant 1's rows, so they depend on that
 * seed.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.CadastroBase.BV.CadastroPfj;
using Beltaro.CadastroBase.BV.Reports;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using Cb = Beltaro.CadastroBase.BM;
using Op = Beltaro.Operacional.BM;

namespace CadastroBase.Tests
{
    /// <summary>The person/branch screen (CadastroPfj): its service, controller and report data source, with a branch and its address in the base registers (and a branch of tenant 2).</summary>
    [TestFixture]
    public class CadastroPfjTests
    {
        [OneTimeSetUp]
        public void AddBranch()
        {
            // SaveChanges runs between steps so each TBC_PFJ, and the result centre, has its
            // generated id before the branch, supplier and address rows that reference it are
            // added.
            using (var db = new Cb.BeltaroCadastroBase())
            {
                // ID_GPECON_FILTRO 1 points at the economic group "Grupo Um", which the supplier
                // Excel export reads back for FN20.
                var pfj = db.TBC_PFJ.Add(new Cb.TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F20", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Norte Ltda", NOME_FANTASIA_APELIDO = "Filial Norte", CNPJ_CPF = "11444777000161", INDICA_FILIAL = true, DATA_CADASTRO = new System.DateTime(2024, 3, 4), DATA_ALTERACAO = new System.DateTime(2024, 3, 4), ID_GPECON_FILTRO = 1 });
                var centro = db.CTB_CENTRO_RESULTADO.Add(new Cb.CTB_CENTRO_RESULTADO { ID_BELTARO = 1, COD_CENTRO_RESULTADO = "CR5", DESC_CENTRO_RESULTADO = "Centro Vendas" });
                db.TBC_GRUPO_ECONOMICO.Add(new Cb.TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um" });
                db.SaveChanges();
                // ID_CENTRO_RESULTADO links this branch to "Centro Vendas", the centre the branch
                // Excel and report exports expect beside F20.
                db.TBC_FILIAL.Add(new Cb.TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F20", NOME_FILIAL = "Filial Norte", ID_CENTRO_RESULTADO = centro.ID_CENTRO_RESULTADO });
                db.TBC_FORNECEDOR.Add(new Cb.TBC_FORNECEDOR { ID_BELTARO = 1, ID_FORNECEDOR = pfj.ID_PFJ, CODIGO_FORNECEDOR = "FN20", NOME_FORNECEDOR = "Fornecedor Norte" });
                // This type 2 address named "Entrega" on "Rua das Docas" is the one row the branch
                // detail and data source tests expect.
                db.TBC_PFJ_ENDERECO.Add(new Cb.TBC_PFJ_ENDERECO { ID_BELTARO = 1, ID_PFJ = pfj.ID_PFJ, LX_TIPO_ENDERECO = 2, NOME_ENDERECO = "Entrega", LOGRADOURO = "Rua das Docas", NUMERO = "7" });
                // A second branch and supplier of tenant 1, which the searches by the first one's code and name leave out.
                var sul = db.TBC_PFJ.Add(new Cb.TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F21", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Sul Ltda", CNPJ_CPF = "11444777000242", INDICA_FILIAL = true, DATA_CADASTRO = new System.DateTime(2024, 3, 4), DATA_ALTERACAO = new System.DateTime(2024, 3, 4) });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new Cb.TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = sul.ID_PFJ, CODIGO_FILIAL = "F21", NOME_FILIAL = "Filial Sul" });
                db.TBC_FORNECEDOR.Add(new Cb.TBC_FORNECEDOR { ID_BELTARO = 1, ID_FORNECEDOR = sul.ID_PFJ, CODIGO_FORNECEDOR = "FN21", NOME_FORNECEDOR = "Fornecedor Sul" });
                // Tenant 2's person F29 gets a branch F29 and a supplier named "Fornecedor Norte"
                // like tenant 1's. A search by the code list F20,F29 or by that name can then only
                // drop it through the tenant filter.
                var outra = db.TBC_PFJ.Add(new Cb.TBC_PFJ { ID_BELTARO = 2, CODIGO_PFJ = "F29", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Outra Ltda", CNPJ_CPF = "11444777000404", INDICA_FILIAL = true, DATA_CADASTRO = new System.DateTime(2024, 3, 4), DATA_ALTERACAO = new System.DateTime(2024, 3, 4) });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new Cb.TBC_FILIAL { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = outra.ID_PFJ, CODIGO_FILIAL = "F29", NOME_FILIAL = "Filial Outra" });
                db.TBC_FORNECEDOR.Add(new Cb.TBC_FORNECEDOR { ID_BELTARO = 2, ID_FORNECEDOR = outra.ID_PFJ, CODIGO_FORNECEDOR = "FN29", NOME_FORNECEDOR = "Fornecedor Norte" });
                db.SaveChanges();
                // The operational copy uses the base-registry ID_PFJ so the warehouse D20 appears
                // as a detail of branch F20 when its details are loaded.
                using (var op = new Op.BeltaroOperacional())
                {
                    op.TBC_FILIAL.Add(new Op.TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F20", NOME_FILIAL = "Filial Norte" });
                    op.STK_DEPOSITO.Add(new Op.STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, COD_DEPOSITO = "D20", DESC_DEPOSITO = "Deposito Norte" });
                    op.SaveChanges();
                }
            }
        }

        [Test]
        public void CadastroPfjListsTheBranchWithItsAddressesAndWarehouses()
        {
            var service = new CadastroPfjDomainService(Program.Headers());
            // ToList brings the rows into memory before Single, and the branch code is compared
            // trimmed.
            var filial = service.GetTbcFilial().ToList().Single(f => f.CodigoFilial.Trim() == "F20");

            // Only the two named detail lists, addresses and warehouses, are loaded onto the
            // branch.
            filial.FillDetails(service, viewNames: new[] { "TbcPfjEndereco", "StkDeposito" });

            Assert.AreEqual("Filial Norte", filial.NomeFilial);
            Assert.AreEqual(new[] { "Rua das Docas" }, filial.TbcPfjEnderecoList.Select(e => e.Logradouro).ToArray());
            Assert.AreEqual(new[] { "Deposito Norte" }, filial.StkDepositoList.Select(d => d.DescDeposito).ToArray());
        }

        /// <summary>rui has no right on CadastroBase: the person phone search, called directly on a service that has passed no check yet, refuses him.</summary>
        [Test]
        public void CadastroPfjPhoneSearchRefusesAUserWithoutTheRightsWhenCalledDirectly()
        {
            // These credentials belong to a user with no rights on this module.
            var service = new CadastroPfjDomainService(Program.Headers("rui", "pw2"));

            // The search is called straight on the service with empty arguments, and the refusal
            // must surface as a DomainException.
            Assert.Throws<System.ServiceModel.DomainServices.Server.DomainException>(() => service.GetTbcPfjTelefoneByEntitySearch("", ""));
        }

        [Test]
        public void CadastroPfjControllerServesTheBranches()
        {
            // GET with the default user's credentials; the body must list the seeded F20 branch by
            // name.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroCadastroBaseCadastroPfj/GetTbcFilial", "ana", "pw1"))
            {
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode);
                var body = response.Content.ReadAsStringAsync().Result;
                StringAssert.Contains("Filial Norte", body);
                // Tenant 2's branch is not listed to a user of tenant 1.
                StringAssert.DoesNotContain("Filial Outra", body);
            }
        }

        /// <summary>
        /// Branches and suppliers searched by their own row's columns (TBC_PFJ's single TBC_FILIAL_LISTA / TBC_FORNECEDOR_LISTA), an empty
        /// value of a number column there compares as no value (TBC_PFJ is a set of several models, not all of which hold those rows).
        /// </summary>
        [Test]
        public void CadastroPfjControllerSearchesBranchesAndSuppliersByTheirOwnRow()
        {
            // Sends a GET with the search JSON escaped into jEntitySearch and asserts 200, passing
            // the body as the message. It returns each row's CodigoFilial, or CodigoFornecedor
            // when the row has none, trimmed.
            Func<string, string, string[]> codes = (path, search) =>
            {
                using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroCadastroBaseCadastroPfj/" + path + "?jEntitySearch=" + Uri.EscapeDataString(search), "ana", "pw1"))
                {
                    var body = response.Content.ReadAsStringAsync().Result;
                    Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                    return JArray.Parse(body).Select(r => ((string)(r["CodigoFilial"] ?? r["CodigoFornecedor"])).Trim()).ToArray();
                }
            };
            // The list asks for F20 and F29, but only F20 comes back because F29 belongs to tenant
            // 2.
            Assert.AreEqual(new[] { "F20" }, codes("GetTbcFilialByEntitySearch", "[{\"Field\":\"CodigoFilial\",\"Operator\":\"in\",\"Value\":[\"F20\",\"F29\"]}]"));
            // FN20 and FN29 share the name "Fornecedor Norte", and only tenant 1's FN20 is
            // returned.
            Assert.AreEqual(new[] { "FN20" }, codes("GetTbcFornecedorByEntitySearch", "[{\"Field\":\"NomeFornecedor\",\"Value\":\"Fornecedor Norte\"}]"));
            // The empty IdMatrizContabil value compares as no value, so both F20 and F21 still
            // match. The codes are sorted because the response order is not part of the check.
            Assert.AreEqual(new[] { "F20", "F21" }, codes("GetTbcFilialByEntitySearch", "[{\"Field\":\"IdMatrizContabil\",\"Value\":\"\"},{\"Field\":\"CodigoFilial\",\"Operator\":\"in\",\"Value\":[\"F20\",\"F21\"]}]").OrderBy(c => c).ToArray());
            // Through the navigation path from person to supplier list, an empty LX_TIPO_FRETE
            // value matches none of the seeded suppliers.
            Assert.IsEmpty(codes("GetTbcFornecedorByEntitySearchNoAssociations", "[{\"Field\":\"TBC_PFJ.TBC_FORNECEDOR_LISTA.LX_TIPO_FRETE\",\"Value\":\"\"}]"));
        }

        /// <summary>The branch and supplier Excel exports count and read the branch's result centre and the supplier's filter group.</summary>
        [Test]
        public void CadastroPfjExcelExportsGiveTheBranchesCentreAndTheSuppliersGroup()
        {
            // Posts to Get{view}ToExcel with a search and a column list of [Field:Caption] pairs.
            // It skips the first sheet row and joins each remaining row's cells with "|".
            Func<string, string, string, string[]> rows = (view, search, columns) => Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroCadastroBaseCadastroPfj/Get" + view + "ToExcel", "ana", "pw1", search, "", columns)).Skip(1).Select(r => string.Join("|", r)).ToArray();
            // The branch row carries the centre description reached through its
            // ID_CENTRO_RESULTADO.
            Assert.AreEqual(new[] { "F20|Centro Vendas" }, rows("TbcFilial", "[{\"Field\":\"CodigoFilial\",\"Operator\":\"in\",\"Value\":[\"F20\",\"F29\"]}]", "[CodigoFilial:Filial],[DescCentroResultado:Centro]"));
            // The supplier row carries the description of its person's filter group, "Grupo Um".
            Assert.AreEqual(new[] { "FN20|Grupo Um" }, rows("TbcFornecedor", "[{\"Field\":\"NomeFornecedor\",\"Value\":\"Fornecedor Norte\"}]", "[CodigoFornecedor:Fornecedor],[DescGrupoEconomicoFiltro:Grupo]"));
        }

        [Test]
        public void CadastroPfjReportExportFeedsItsReportWithTheCallersBranchesOfTheSearch()
        {
            // Posts the branch search with the report title, a caption and a JSON column list of
            // Name/Caption pairs.
            var rows = Exports.ReportRows(Program.Host, "BeltaroCadastroBaseCadastroPfj/GetTbcFilialToReportXml", "ana", "pw1", "Filiais",
                "[{\"Field\":\"CodigoFilial\",\"Operator\":\"in\",\"Value\":[\"F20\",\"F29\"]}]", "Filial F20, F29", "[{\"Name\":\"CodigoFilial\",\"Caption\":\"Filial\"}]", "", "false");

            // The code is trimmed before being joined with the centre, so "F20|Centro Vendas"
            // matches whatever padding the stored code has.
            Assert.AreEqual(new[] { "F20|Centro Vendas" }, rows.Select(r => ((dynamic)r).CodigoFilial.Trim() + "|" + ((dynamic)r).DescCentroResultado).ToArray());
        }

        [Test]
        public void CadastroPfjDataSourceFeedsTheReportWithTheBranchAddresses()
        {
            // The filter names the raw column LOGRADOURO, and only the seeded delivery address
            // matches it.
            var rows = ReportDataSourceTests.Fetch(new CadastroPfjDataSource(), "GetLocalTbcPfjEndereco", "[{\"Field\":\"LOGRADOURO\",\"Value\":\"Rua das Docas\"}]");

            Assert.AreEqual(new[] { "Entrega" }, rows.Select(r => (string)r["NomeEndereco"]).ToArray());
        }

        [Test]
        public void CadastroPfjSavesANewPerson()
        {
            // Inserts a new person through one Insert change-set entry with id 0 and no original
            // entity; the using block disposes the service.
            using (var service = new CadastroPfjDomainService(Program.Headers()))
                service.SaveEntities(new System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> { new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, new TbcPfj { CodigoPfj = "P31", RazaoSocialNomeCompleto = "Transportes Rio Ltda", NomeFantasiaApelido = "Transportes Rio", CnpjCpf = "11444777000323", DataCadastro = new System.DateTime(2024, 3, 4), DataAlteracao = new System.DateTime(2024, 3, 4) }, null, System.ServiceModel.DomainServices.Server.DomainOperation.Insert) });

            // A fresh context confirms the row was written, matching the trimmed person code.
            using (var db = new Cb.BeltaroCadastroBase())
                Assert.AreEqual("Transportes Rio Ltda", db.TBC_PFJ.ToList().Single(p => p.CODIGO_PFJ.Trim() == "P31").RAZAO_SOCIAL_NOME_COMPLETO);
        }

        /// <summary>A new hub-fiscal branch that is not an accounting head and names head 0 (none) is refused, not saved without its head.</summary>
        [Test]
        public void CadastroPfjRefusesANewHubBranchWithoutItsAccountingHead()
        {
            // The thread principal is replaced by a generic identity with the same user name as
            // the service credentials. The finally block puts the original back so later tests run
            // under it.
            var principal = System.Threading.Thread.CurrentPrincipal;
            System.Threading.Thread.CurrentPrincipal = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity("leo"), null);
            try
            {
                using (var service = new CadastroPfjDomainService(Program.Headers("leo", "pw3")))
                {
                    // A hub-fiscal branch that is not an accounting head but names head 0 is the
                    // case the save must refuse.
                    var filial = new TbcFilial { CodigoPfj = "F24", RazaoSocialNomeCompleto = "Filial Oeste Ltda", NomeFantasiaApelido = "Filial Oeste", CnpjCpf = "11444777000676", IdGpecon = 1, IndicaHubfiscal = true, IndicaMatrizContabil = false, IdMatrizContabil = 0, DataCadastro = new System.DateTime(2024, 3, 4), DataAlteracao = new System.DateTime(2024, 3, 4) };
                    var e = Assert.Catch(() => service.SaveEntities(new System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> { new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, filial, null, System.ServiceModel.DomainServices.Server.DomainOperation.Insert) }));
                    // The message says the accounting head is required.
                    StringAssert.Contains("Matriz Contábil é Requerido.", e.Message);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentPrincipal = principal;
            }
            // After the refusal, no branch F24 may exist. The null check is there because the
            // predicate runs in memory over every branch row.
            using (var db = new Cb.BeltaroCadastroBase())
                Assert.IsFalse(db.TBC_FILIAL.ToList().Any(f => f.CODIGO_FILIAL != null && f.CODIGO_FILIAL.Trim() == "F24"));
        }

        [Test]
        public void ResolvePfjEnderecoOperacionalKeepsOneMainAddressAndCopiesItToThePerson()
        {
            using (var db = new Op.BeltaroOperacional())
            {
                // This F21 person is created in the operational database, separate from the
                // base-registry seed with the same code.
                var pfj = db.TBC_PFJ.Add(new Op.TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F21", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Sul Ltda", CNPJ_CPF = "11444777000242", INDICA_FILIAL = true, DATA_CADASTRO = new System.DateTime(2024, 3, 4), DATA_ALTERACAO = new System.DateTime(2024, 3, 4) });
                db.SaveChanges();
                // The repository works on the same context, so the queries below see what it
                // wrote.
                var repositorio = new Beltaro.Operacional.BM.Rules.Pfj.RepositorioPfj(db);
                // Each call builds a new type 2 address for the same person, always flagged as
                // main, differing only in its street.
                System.Func<string, Op.TBC_PFJ_ENDERECO> endereco = logradouro => new Op.TBC_PFJ_ENDERECO { ID_PFJ = pfj.ID_PFJ, LX_TIPO_ENDERECO = 2, NOME_ENDERECO = "Sede", LOGRADOURO = logradouro, NUMERO = "7", BAIRRO = "Centro", INDICA_PRINCIPAL = true };

                repositorio.ResolvePfjEnderecoOperacional(endereco("Rua das Docas"));
                // The same street again must not add a second row, since two rows are expected in
                // total.
                repositorio.ResolvePfjEnderecoOperacional(endereco("Rua das Docas"));
                // A new main address takes the main flag from the earlier one, and its street is
                // copied onto the person row.
                repositorio.ResolvePfjEnderecoOperacional(endereco("Avenida do Porto"));

                // Ordering by id gives insertion order, so the first street is the earlier
                // address.
                var enderecos = db.TBC_PFJ_ENDERECO.Where(e => e.ID_PFJ == pfj.ID_PFJ).OrderBy(e => e.ID_PFJ_ENDERECO).ToList();
                Assert.AreEqual(new[] { "Rua das Docas", "Avenida do Porto" }, enderecos.Select(e => e.LOGRADOURO).ToArray());
                Assert.AreEqual(new[] { false, true }, enderecos.Select(e => e.INDICA_PRINCIPAL).ToArray());
                Assert.AreEqual("Avenida do Porto", db.TBC_PFJ.Single(p => p.ID_PFJ == pfj.ID_PFJ).LOGRADOURO);
            }
        }
    }
}

extern alias adm;

using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Adm = adm::Beltaro.Administrativo.BM;

namespace Beltaro.Administrativo.BM.TestContracts
{
    /// <summary>
    /// The database the contract tests run on: the SQLite stand-in of the Web.config in a fresh App_Data, with the
    /// tables every context of the test's assemblies declares (as the start creates them) and the rows the tests read:
    /// supplier 32 and, for the order of Tenta_Criar_Nota_Do_Pedido, the issuing branch (CNPJ 11222333000181), its
    /// outgoing operation purpose 2000990, document type 2011 and document sequence 3; the issued invoice 11507 and the
    /// received invoice 318 with one bill and instalment each (the financial integration tests). The rules read the rows
    /// of the signed-in user's tenant, so the tests run as a user of tenant 1 (the permission file the Web.config names).
    /// </summary>
    [TestClass]
    public class TestDatabase
    {
        private static string root;

        [AssemblyInitialize]
        public static void Prepare(TestContext context)
        {
            Beltaro.Web.SqlServerStoreTypes.Register();
            root = Path.Combine(Path.GetTempPath(), "beltaro-087-" + Guid.NewGuid().ToString("N"));
            var dataDirectory = Path.Combine(root, "App_Data");
            Directory.CreateDirectory(dataDirectory);
            AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);
            var permissions = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json");
            Directory.CreateDirectory(Path.GetDirectoryName(permissions));
            File.WriteAllText(permissions, "{\"users\":[{\"login\":\"contratos\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[]}]}");
            var user = new GenericPrincipal(new GenericIdentity("contratos"), new string[0]);
            AppDomain.CurrentDomain.SetThreadPrincipal(user);
            Thread.CurrentPrincipal = user;

            var bin = AppDomain.CurrentDomain.BaseDirectory;
            var contexts = Directory.GetFiles(bin, "Beltaro.*.dll")
                .Select(f => Assembly.Load(AssemblyName.GetAssemblyName(f)))
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => typeof(DbContext).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
            foreach (var type in contexts)
                using (var db = (DbContext)Activator.CreateInstance(type))
                    Beltaro.Web.DatabaseSchema.CreateMissingTables(db);

            using (var db = new Adm.BeltaroAdministrativo())
            {
                db.Set<Adm.TBC_GRUPO_ECONOMICO>().Add(new Adm.TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "GRUPO TESTE", FATOR_CAMBIO = 1 });

                // The issuing branch of the order, of the tenant's own company group (the rule requires ID_BELTARO = ID_GPECON).
                var filial = new Adm.TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "1", CNPJ_CPF = "11222333000181", RAZAO_SOCIAL_NOME_COMPLETO = "FILIAL TESTE", NOME_FANTASIA_APELIDO = "FILIAL", INDICA_FILIAL = true, UF = "SP" };
                db.Set<Adm.TBC_PFJ>().Add(filial);
                db.Set<Adm.TBC_FILIAL>().Add(new Adm.TBC_FILIAL { ID_BELTARO = 1, TBC_PFJ = filial, ID_GPECON = 1, CODIGO_FILIAL = "000001", NOME_FILIAL = "FILIAL TESTE" });

                // Outgoing invoice operation (LX_TIPO_OPERACAO 2, SaidaNotaFiscal) and its purpose 2000990.
                db.Set<Adm.LCF_OPERACAO>().Add(new Adm.LCF_OPERACAO { ID_OPERACAO = 2000, DESC_OPERACAO = "VENDA", LX_TIPO_OPERACAO = 2 });
                db.Set<Adm.LCF_OPERACAO_FINALIDADE>().Add(new Adm.LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 2000990, ID_OPERACAO = 2000, ID_FINALIDADE = 990, DESC_OPERACAO_FINALIDADE = "VENDA", LX_TIPO_OPERACAO = 2, INDICA_TOTAL_NF = true });

                db.Set<Adm.MVD_DOCUMENTO_TIPO>().Add(new Adm.MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 2011, SIGLA_DOCUMENTO_TIPO = "NFE", DESC_DOCUMENTO_TIPO = "NOTA FISCAL ELETRONICA", INDICA_SERIE = true, TAMANHO_NUMERO = 9 });
                db.Set<Adm.MVD_DOCUMENTO_SEQUENCIAL>().Add(new Adm.MVD_DOCUMENTO_SEQUENCIAL { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 2011, DESC_DOCUMENTO_SEQUENCIAL = "NF-E SERIE 1" });
                db.SaveChanges();

                // Supplier 32 (Tenta_Buscar_Fornecedor): the person's key is an identity, so the row is renumbered.
                var pessoa = new Adm.TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "32", CNPJ_CPF = "44555666000199", RAZAO_SOCIAL_NOME_COMPLETO = "FORNECEDOR TESTE", NOME_FANTASIA_APELIDO = "FORNECEDOR", INDICA_FORNECEDOR = true };
                db.Set<Adm.TBC_PFJ>().Add(pessoa);
                db.SaveChanges();
                db.Database.ExecuteSqlCommand("UPDATE TBC_PFJ SET ID_PFJ = @p0 WHERE ID_PFJ = @p1", 32, pessoa.ID_PFJ);
                db.Set<Adm.TBC_FORNECEDOR>().Add(new Adm.TBC_FORNECEDOR { ID_BELTARO = 1, ID_FORNECEDOR = 32, CODIGO_FORNECEDOR = "32", NOME_FORNECEDOR = "FORNECEDOR TESTE" });
                db.SaveChanges();
                // The sequence the order names (3): its key is an identity too, so the row is renumbered.
                db.Database.ExecuteSqlCommand("UPDATE MVD_DOCUMENTO_SEQUENCIAL SET ID_DOCUMENTO_SEQUENCIAL = @p0 WHERE ID_DOCUMENTO_TIPO = @p1", 3, 2011);

                // The invoices of the financial integration tests, renumbered as their keys are identities.
                var saida = db.Set<Adm.LNF_NOTA_FISCAL_SAIDA>().Add(new Adm.LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, ID_OPERACAO_FINALIDADE = 2000990, ID_PFJ_EMISSOR = filial.ID_PFJ, ID_PFJ_DESTINATARIO = 32, NF_NUMERO = 60026, NF_SERIE = "1", DATA_EMISSAO = DateTime.Today });
                var entrada = db.Set<Adm.LNF_NOTA_FISCAL_ENTRADA>().Add(new Adm.LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, ID_PFJ_EMISSOR = 32, ID_PFJ_DESTINATARIO = filial.ID_PFJ, NF_NUMERO = 857, NF_SERIE = "1", DATA_EMISSAO = DateTime.Today });
                db.SaveChanges();
                db.Database.ExecuteSqlCommand("UPDATE LNF_NOTA_FISCAL_SAIDA SET ID_NOTA_FISCAL_SAIDA = @p0 WHERE ID_NOTA_FISCAL_SAIDA = @p1", 11507L, saida.ID_NOTA_FISCAL_SAIDA);
                db.Database.ExecuteSqlCommand("UPDATE LNF_NOTA_FISCAL_ENTRADA SET ID_NOTA_FISCAL_ENTRADA = @p0 WHERE ID_NOTA_FISCAL_ENTRADA = @p1", 318L, entrada.ID_NOTA_FISCAL_ENTRADA);
                var faturaSaida = db.Set<Adm.LNF_NOTA_FISCAL_SAIDA_FATURA>().Add(new Adm.LNF_NOTA_FISCAL_SAIDA_FATURA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = 11507, ID_DOCUMENTO_TIPO = 2011, NUMERO_FATURA = "FAT32" });
                var faturaEntrada = db.Set<Adm.LNF_NOTA_FISCAL_ENTRADA_FATURA>().Add(new Adm.LNF_NOTA_FISCAL_ENTRADA_FATURA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = 318, ID_DOCUMENTO_TIPO = 2011, NUMERO_FATURA = "FAT318" });
                db.SaveChanges();
                db.Set<Adm.LNF_NOTA_FISCAL_SAIDA_PARCELA>().Add(new Adm.LNF_NOTA_FISCAL_SAIDA_PARCELA { ID_BELTARO = 1, ID_NOTA_FISCAL_FATURA = faturaSaida.ID_NOTA_FISCAL_FATURA, COD_PARCELA = "1", DATA_VENCIMENTO = DateTime.Today.AddMonths(1), VALOR_PARCELA = 85.75m });
                db.Set<Adm.LNF_NOTA_FISCAL_ENTRADA_PARCELA>().Add(new Adm.LNF_NOTA_FISCAL_ENTRADA_PARCELA { ID_BELTARO = 1, ID_NOTA_FISCAL_FATURA = faturaEntrada.ID_NOTA_FISCAL_FATURA, COD_PARCELA = "1", DATA_VENCIMENTO = DateTime.Today.AddMonths(1), VALOR_PARCELA = 49.99m });
                db.SaveChanges();
            }
        }

        [AssemblyCleanup]
        public static void Remove()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(root, true);
        }
    }
}

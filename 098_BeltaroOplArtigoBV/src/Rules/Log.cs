/*
 * Writes an audit log for a saved change set. SalvaLog walks the inserted, updated and deleted
 * entries whose entity type name is a key of the dictionary. For each, CriaDetalhe builds a text
 * of field values, and every non-empty text becomes a detail row labelled with the action and the
 * dictionary's alias. One header row and all detail rows are added to the context and written in a
 * single SaveChanges call, so the header is written even when no detail was produced.
 */
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Data;
using System.Data.Entity;

namespace Beltaro.Opl.Artigo.BV.Rules
{
    public class Log
    {
        public static void SalvaLog(BeltaroOperacional bm, Dictionary<string, string> entidades, ChangeSetEntry[] entitiesAll,
        short idDocumentoTipo, string classe, int documento)
        {

            List<ADT_LOG_OCORRENCIA_DETALHE> details = new List<ADT_LOG_OCORRENCIA_DETALHE>();

            int cont = 0;
            //Processa as alterações e inserções para serem adicionadas na ADT_LOG_OCORRENCIA
            foreach (ChangeSetEntry entry in entitiesAll.Where(f => f.Operation == DomainOperation.Insert ||
                f.Operation == DomainOperation.Update || f.Operation == DomainOperation.Delete))
            {
                // Se for uma entidade parametrizada faz parte do LOG
                if (entidades.ContainsKey(entry.Entity.GetType().Name))
                {
                    // The dictionary value is the alias shown in the description, for example
                    // "Alteração de " followed by the alias.
                    var alias = entidades[entry.Entity.GetType().Name];
                    var detalhe = CriaDetalhe(entidades, entry);

                    if (!detalhe.IsNullOrEmpty())
                    {
                        string acao = "";
                        if (entry.Operation == DomainOperation.Insert)
                            acao = "Inclusão de ";
                        if (entry.Operation == DomainOperation.Update)
                            acao = "Alteração de ";
                        if (entry.Operation == DomainOperation.Delete)
                            acao = "Exclusão de ";
                        // Details get temporary keys -1, -2, -3 and so on, in the order they are
                        // built.
                        cont--;

                        var item = new ADT_LOG_OCORRENCIA_DETALHE
                        {
                            ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null).Value,
                            ID_LOG_OCORRENCIA = -1,
                            ID_LOG_OCORRENCIA_DETALHE = cont,
                            LOG_DESCRICAO = acao + alias,
                            LOG_DETALHE = detalhe
                        };

                        details.Add(item);

                    }
                }
            }

            // The documento argument fills both ID_DOCUMENTO and NUMERO_DOCUMENTO.
            var log = new ADT_LOG_OCORRENCIA
            {
                ID_LOG_OCORRENCIA = -1,
                CLASSE = classe,
                DATA_HORA_LOG = DateTime.Now,
                ID_DOCUMENTO = documento,
                ID_DOCUMENTO_TIPO = idDocumentoTipo,
                ID_FILIAL_PFJ = null,
                ID_GPECON = null,
                ID_USUARIO = UserServiceHelper.GetCurrentUserId().Value,
                NUMERO_DOCUMENTO = documento,
                ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null).Value,
                LX_TIPO_OCORRENCIA = Convert.ToInt32(Domains.LX_TIPO_OCORRENCIA.Manutencao.Value)
            };

            bm.ADT_LOG_OCORRENCIA.Add(log);

            foreach (var item in details)
            {
                bm.ADT_LOG_OCORRENCIA_DETALHE.Add(item);
            }

            // Header and details are saved together; nothing is written before this call.
            bm.SaveChanges();
        }

        private static string CriaDetalhe(Dictionary<string, string> entidades, ChangeSetEntry entry)
        {
            string ret = "";

            // An entity mapped to a null alias yields an empty text, so the caller skips it.
            if (entidades[entry.Entity.GetType().Name] != null)
            {
                if (entry.Operation == DomainOperation.Insert || entry.Operation == DomainOperation.Update ||
                entry.Operation == DomainOperation.Delete)
                {
                    var entidade = entry.Entity;
                    var original = entry.OriginalEntity;

                    // True only for Update; only then are original values read and compared.
                    bool exclusao = entry.Operation == DomainOperation.Update;

                    // The table name is the part of the primary key's FilterDataKey before its
                    // first dot, so a key "TAB.ID" gives "TAB".
                    var property = entidade.GetType().GetFunctionalPoints(false, true).Where(f => f.IsPK).FirstOrDefault();

                    //Define a tabela para Excluir propriedade não pertencentes a ela
                    string tabela = property.FilterDataKey.ToString().Substring(0, property.FilterDataKey.ToString().IndexOf("."));
                    var df = entidade.GetType().GetFunctionalPoints(false, true);

                    //Ignora propriedades de outras tabelas (relacionamento), visuais ie Id_... e chaves de identificação.
                    foreach (var prop in df.Where(f => f.FilterDataKey.Contains(tabela))
                        .OrderBy(f => f.Caption))
                    {
                        // Besides keys and related entities, fields bound to a Domain are left
                        // out.
                        if (!prop.IsPK && !prop.FullDataType.Contains("Beltaro.Operacional") && prop.Domain.IsNullOrEmpty() &&
                        !prop.Caption.StartsWith("Id ") && !prop.Caption.StartsWith("Id. ") && !prop.Name.StartsWith("Id"))
                        {
                            // For Insert and Delete the old value is "", so every field whose new
                            // text is not empty is listed; null values are written as "nulo".
                            string valorAntigo = exclusao ? (original.GetPropertyValue(prop.Name).IsNull() ? "nulo" :
                           original.GetPropertyValue(prop.Name).ToString()) : "";
                            string valorNovo = (entidade.GetPropertyValue(prop.Name).IsNull() ? "nulo" : entidade.GetPropertyValue(prop.Name).ToString());
                            if (valorAntigo != valorNovo)
                            {
                                // Update yields lines such as "Preco: De: 10 Para: 12", and
                                // unchanged fields are omitted; Insert and Delete yield "Preco:
                                // 12".
                                ret += exclusao ? prop.Caption + ": De: " + valorAntigo + " Para: " + valorNovo + "\n" : prop.Caption + ": " + valorNovo + "\n";
                            }
                        }
                    }

                }
            }
            // Returns "" when no field qualified, which SalvaLog treats as nothing to log.
            return ret;
        }
    }
}

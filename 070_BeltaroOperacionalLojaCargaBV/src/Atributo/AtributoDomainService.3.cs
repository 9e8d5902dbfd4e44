/*
 * Builds two composable LINQ queries over the data context. The first reduces multimedia-document
 * links for one fixed table UID to a single row per key, carrying that key's minimum URL. The
 * second left-joins attribute rows to those rows to produce catalog entries with an optional URL.
 * Both queries are built from a second service instance, and nothing runs until the caller
 * enumerates the result.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    // Implements application logic using the DbContext type provided.
    public partial class AtributoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marked Ignore, so it is not exposed as a domain query; it only feeds GetCatAtributo.
        /// Grouping on ID_CHAVE, UID_CHAVE and UID_TABELA collapses several documents on one key
        /// into one row, and Min picks the smallest URL, e.g. "b.jpg" and "a.jpg" yield "a.jpg".
        /// </summary>
        [Ignore()]
        public IQueryable<DocMultimidiaAtributo> GetDocMultimidiaAtributoNoAssociations()
        {
            return (
              from DOC_MULTIMIDIA_TABELA_Atr in this.DbContext.DOC_MULTIMIDIA_TABELA
              select new
              {
                  // The link and its DOC_MULTIMIDIA navigation are projected together so Min can
                  // read the URL without another join.
                  DOC_MULTIMIDIA_TABELA_Atr = DOC_MULTIMIDIA_TABELA_Atr,
                  DOC_MULTIMIDIA = DOC_MULTIMIDIA_TABELA_Atr.DOC_MULTIMIDIA
              })
              .Where(DOC_MULTIMIDIA_TABELA_Atr => ((DOC_MULTIMIDIA_TABELA_Atr.DOC_MULTIMIDIA_TABELA_Atr.UID_TABELA == new Guid(("a2b1e600-31b5-4e93-83eb-743b716db02e"))))).GroupBy(
                  p => new
                      {
                          IdChave = p.DOC_MULTIMIDIA_TABELA_Atr.ID_CHAVE,
                          UidChave = p.DOC_MULTIMIDIA_TABELA_Atr.UID_CHAVE,
                          UidTabela = p.DOC_MULTIMIDIA_TABELA_Atr.UID_TABELA
                      },
                  p => p.DOC_MULTIMIDIA_TABELA_Atr).Select(
                      rg0 => new DocMultimidiaAtributo
                      {
                          IdChave = rg0.Key.IdChave,
                          UidChave = rg0.Key.UidChave,
                          UidTabela = rg0.Key.UidTabela,
                          Url = rg0.Min(e => e.DOC_MULTIMIDIA.URL)
                      });
        }
        
        [Query()]
        public IQueryable<CatAtributo> GetCatAtributo()
        {
            // Both sub-queries come from this instance, built from the same EDM and Headers, with
            // IsSecure copied so its setting matches this service.
            AtributoDomainService svc = new AtributoDomainService(this.GetEDM(), Headers)
            {
                IsSecure = this.IsSecure
            }
            ;
            // GroupJoin on IdAtributo = IdChave followed by DefaultIfEmpty is a left outer join,
            // so attributes with no match still appear, with a null Url. An attribute matching
            // several grouped rows (same IdChave, different UidChave) appears once per row.
            return svc.GetTcsAtributoNoAssociations()
              .GroupJoin(svc.GetDocMultimidiaAtributoNoAssociations(), TcsAtributo_Rep1 => TcsAtributo_Rep1.IdAtributo, DocMultimidiaAtributo_Rep1LF => DocMultimidiaAtributo_Rep1LF.IdChave, (TcsAtributo_Rep1, DocMultimidiaAtributo_Rep1Tmp) => new
              {
                  TcsAtributo_Rep1 = TcsAtributo_Rep1,
                  DocMultimidiaAtributo_Rep1Tmp = DocMultimidiaAtributo_Rep1Tmp
              }).SelectMany(h__TransparentIdentifier0 => h__TransparentIdentifier0.DocMultimidiaAtributo_Rep1Tmp.DefaultIfEmpty(), (h__TransparentIdentifier0, DocMultimidiaAtributo_Rep1) => new CatAtributo
              {
                  CodAtributo = h__TransparentIdentifier0.TcsAtributo_Rep1.CodAtributo,
                  DescAtributo = h__TransparentIdentifier0.TcsAtributo_Rep1.DescAtributo,
                  DescAtributoResumido = h__TransparentIdentifier0.TcsAtributo_Rep1.DescAtributoResumido,
                  IdAtributo = h__TransparentIdentifier0.TcsAtributo_Rep1.IdAtributo,
                  IdAtributoDefinicao = h__TransparentIdentifier0.TcsAtributo_Rep1.IdAtributoDefinicao,
                  IdAtributoSuperior = h__TransparentIdentifier0.TcsAtributo_Rep1.IdAtributoSuperior,
                  OrdemVisualizacao = h__TransparentIdentifier0.TcsAtributo_Rep1.OrdemVisualizacao,
                  Url = DocMultimidiaAtributo_Rep1.Url
              });
        }
    }
}

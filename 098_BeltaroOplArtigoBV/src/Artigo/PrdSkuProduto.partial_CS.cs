/*
 * When a SKU product record is deleted during a change commit, deletes its linked fiscal item
 * through the ItemFiscal rules, identified by the record's fiscal item id, fiscal item code and
 * SKU id.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
  using System.ServiceModel.DomainServices.Hosting;
  using System.ServiceModel.DomainServices.Server;
  using System.ComponentModel.Composition;
  using System.Linq.Expressions;
  using System.ComponentModel.DataAnnotations;
  using Beltaro.Administrativo.BM;
  using Beltaro.Adm.Configuracao.BM;
  using Beltaro.Business.Tools;
  using Beltaro.Data;
  using Beltaro.Tools;
  using Opl.Artigo.BV.Artigo;
  using Beltaro.Operacional.BM;
  using Opl.Artigo.BV.Rules;

    public partial class PrdSkuProduto : Entity
    {
        /// <summary>
        /// Executa informações quando os dados são transacionados.
        /// </summary>
        ///<param name="context"> Contexto do objeto </param>
        ///<param name="changeOperation">Operação realizada na alteração</param>
        public void OnTransactingChanges(ArtigoDomainService context, ChangeOperation changeOperation)
        {
            ItemFiscal rnItemFiscal = new ItemFiscal();
            // Only Delete does anything here; inserts, updates and other operations leave the
            // fiscal item as it is.
            if (changeOperation == ChangeOperation.Delete)
                rnItemFiscal.ExcluiItemFiscalPorSku(this.ExIdItemFiscal, this.LxCodigoItemFiscal, this.IdSku);
        }
    }
}

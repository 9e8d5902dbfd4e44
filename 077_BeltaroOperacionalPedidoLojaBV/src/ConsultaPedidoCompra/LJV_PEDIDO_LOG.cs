using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
    // região que contém código que é preservado após a recompilação
    #region ambiente / customizações - Não remover/alterar este comentário

    #endregion
}

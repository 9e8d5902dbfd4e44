/*
 * Builds read-only queries that turn rows from the DbContext sets into client-facing entity types.
 * Each method returns an IQueryable without running it, so any filter, sort or page added later
 * becomes part of one database query. The NoAssociations variants are hidden from clients and are
 * meant for server code.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data;
using Beltaro.LinqExtensions;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
  // Namespace do BM
using Beltaro.Operacional.BM;

  
// Implements application logic using the BeltaroOperacional context.
public partial class VendedorDomainService : DomainService, IDataServiceContext
{
  
  /// <summary>
  /// The Ignore attribute keeps this method out of the service's client-visible operations, so only
  /// server code can call it.
  /// </summary>
  [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
  public IQueryable<CatMetaCenario> GetCatMetaCenarioNoAssociations()
  {
  // The Boolean? casts let rows with a null INDICA_PRINCIPAL be dropped rather than fail, since
  // null == true is false. IdGpecon is cast to Int32? so that a missing linked group gives null.
  // The status names map 2 to "Ativo", 1 to "Em Elaboração" and 3 to "Inativo"; for example, 3
  // yields "Inativo", and any other value yields an empty string.
  return DbContext.LJV_META_CENARIO.Select(entity0 => new { entity0, entity0Al1 = entity0.TBC_GRUPO_ECONOMICO }).Where(item => (Boolean?)item.entity0.INDICA_PRINCIPAL == (Boolean?)true).Select(item => new CatMetaCenario
  {
  DataCadastro = item.entity0.DATA_CADASTRO, 
  DescCenario = item.entity0.DESC_CENARIO, 
  IdGpecon = (Int32?)item.entity0Al1.ID_GPECON, 
  IdMetaCenario = item.entity0.ID_META_CENARIO, 
  IndicaPrincipal = (Boolean)item.entity0.INDICA_PRINCIPAL, 
  LxStatusCenario = (Byte)item.entity0.LX_STATUS_CENARIO, 
  LxStatusCenarioName = (Int32)item.entity0.LX_STATUS_CENARIO == 2 ? "Ativo" : (Int32)item.entity0.LX_STATUS_CENARIO == 1 ? "Em Elaboração" : (Int32)item.entity0.LX_STATUS_CENARIO == 3 ? "Inativo" : "", 
  ObsCenario = item.entity0.OBS_CENARIO
  });}
  
  /// <summary>
  /// HasSideEffects=false marks the query as read-only, which lets clients send it as an HTTP GET.
  /// </summary>
  [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
  public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
  {
      // Every row is projected and none is filtered, so callers must narrow the query themselves.
      return DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja
      {
      DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
      FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
      FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
      FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
      FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
      FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
      FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
      IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
      LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
      NumeroLote = entity0.NUMERO_LOTE,
      Tabela = entity0.TABELA
      });
  }
  
  /// <summary>
  /// Uses the same projection as GetLjvLoteBancoLoja, but is hidden from clients; a change to one
  /// should be made in the other.
  /// </summary>
  [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
  public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
  {
  return DbContext.LJV_LOTE_BANCO_LOJA.Select(entity0 => new LjvLoteBancoLoja
  {
  DataHoraRegistro = entity0.DATA_HORA_REGISTRO, 
  FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1, 
  FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2, 
  FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3, 
  FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1, 
  FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2, 
  FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3, 
  IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA, 
  LxTipoOperacao = entity0.LX_TIPO_OPERACAO, 
  NumeroLote = entity0.NUMERO_LOTE, 
  Tabela = entity0.TABELA});}}
}

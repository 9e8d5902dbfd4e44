/*
 * Describes this domain service's promotion entities and client resources to a metadata layer.
 * GetMetaDataObject turns a full entity name into BeltaroEntityReferenceInfo records. Their
 * method-name strings point at the Clear methods declared further down, and at paging and counting
 * methods named by the same pattern. GetClientDomains and GetClientService each return a pair of a
 * key and the text of an embedded resource read from the executing assembly, and the erp flag
 * picks the ERP or mobile variant. GetClientFactory and GetClientFactoryCustomEvents return empty
 * arrays. Every public member here carries [Ignore], which tells WCF RIA Services not to expose it
 * as a domain operation.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Builds the metadata list by testing entityName against seventeen fully qualified names,
        /// one if-block per entity, and each block adds one record when InList reports a match.
        /// Each record combines fixed strings (class name, namespace, display name, method names)
        /// with two values read through reflection helpers on the entity type at call time.
        /// forceAll is passed only to GetFunctionalPoints, so it only changes the Properties
        /// collection of each record.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
            // Starts empty and is returned as is when no block matches, so an unrecognised name
            // gives an empty list rather than null.
            List<BeltaroEntityReferenceInfo> entityResult = new List<BeltaroEntityReferenceInfo>();

            // Note que aqui, caso a entidade seja somente uma especialização de outra, não deve ser utilizado o InList com o nome da própria entidade,
            // pois será gerado um output da superclasse. Utilizar exclusivamente quando haver uma extensão da classe ANTES do código estar versionado.

            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocao")) {
            // For entityName "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocao" this record
            // reports ClearMethodName "ClearPrmPromocao", the method defined below.
            // QueryMethodName and CountingMethodName follow the "GetPaged" + class and "Get" +
            // class + "Counting" patterns. These are plain string literals, so the compiler does
            // not catch a rename and every string in the block must be changed by hand.
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocao",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocao",
                ClearMethodName="ClearPrmPromocao",
                QueryMethodName="GetPagedPrmPromocao",
                CountingMethodName="GetPrmPromocaoCounting",
                EdmEntityName=typeof(PrmPromocao).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocao).GetFunctionalPoints(false, forceAll)
            });
            }
            // The checks are separate if statements, not an else-if chain, so every block is
            // evaluated on each call. Each one whose InList check succeeds appends its record, in
            // the order the blocks appear.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.DocMultimidiaPromocao")) {
            // EdmEntityName is read from the DocMultimidiaPromocao type through
            // GetFunctionalPointOfType<string> with the key "EdmEntityName". Properties comes from
            // GetFunctionalPoints with a fixed false first argument and the caller's forceAll
            // second. Both are obtained from those helpers on every call, and this method stores
            // neither.
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="DocMultimidiaPromocao",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="DocMultimidiaPromocao",
                ClearMethodName="ClearDocMultimidiaPromocao",
                QueryMethodName="GetPagedDocMultimidiaPromocao",
                CountingMethodName="GetDocMultimidiaPromocaoCounting",
                EdmEntityName=typeof(DocMultimidiaPromocao).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(DocMultimidiaPromocao).GetFunctionalPoints(false, forceAll)
            });
            }
            // The tested string is always NameSpace + "." + ClassName of the record it guards,
            // e.g. "Beltaro.Operacional.Loja.Carga.BV.Promocao" + "." + "PrmPromocaoArtigoBrinde".
            // Keep the two in step when adding or renaming an entity.
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoArtigoBrinde")) {
            // ParentClassName is null and HasQuickSearch false here, as in every record this
            // method builds. No entity in this list is described as a specialization of another or
            // as offering quick search.
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoArtigoBrinde",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoArtigoBrinde",
                ClearMethodName="ClearPrmPromocaoArtigoBrinde",
                QueryMethodName="GetPagedPrmPromocaoArtigoBrinde",
                CountingMethodName="GetPrmPromocaoArtigoBrindeCounting",
                EdmEntityName=typeof(PrmPromocaoArtigoBrinde).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoArtigoBrinde).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoBrindeTerceiro")) {
            // DisplayName is set to the bare class name, the same text as ClassName, in this and
            // every other record.
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoBrindeTerceiro",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoBrindeTerceiro",
                ClearMethodName="ClearPrmPromocaoBrindeTerceiro",
                QueryMethodName="GetPagedPrmPromocaoBrindeTerceiro",
                CountingMethodName="GetPrmPromocaoBrindeTerceiroCounting",
                EdmEntityName=typeof(PrmPromocaoBrindeTerceiro).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoBrindeTerceiro).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoEscalaValores")) {
            // Adding an entity means adding both a block here and a Clear method below whose name
            // equals the ClearMethodName string, as ClearPrmPromocaoEscalaValores does for this
            // record.
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoEscalaValores",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoEscalaValores",
                ClearMethodName="ClearPrmPromocaoEscalaValores",
                QueryMethodName="GetPagedPrmPromocaoEscalaValores",
                CountingMethodName="GetPrmPromocaoEscalaValoresCounting",
                EdmEntityName=typeof(PrmPromocaoEscalaValores).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoEscalaValores).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroOperacaoVenda")) {
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoFiltroOperacaoVenda",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoFiltroOperacaoVenda",
                ClearMethodName="ClearPrmPromocaoFiltroOperacaoVenda",
                QueryMethodName="GetPagedPrmPromocaoFiltroOperacaoVenda",
                CountingMethodName="GetPrmPromocaoFiltroOperacaoVendaCounting",
                EdmEntityName=typeof(PrmPromocaoFiltroOperacaoVenda).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoFiltroOperacaoVenda).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroProduto")) {
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoFiltroProduto",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoFiltroProduto",
                ClearMethodName="ClearPrmPromocaoFiltroProduto",
                QueryMethodName="GetPagedPrmPromocaoFiltroProduto",
                CountingMethodName="GetPrmPromocaoFiltroProdutoCounting",
                EdmEntityName=typeof(PrmPromocaoFiltroProduto).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoFiltroProduto).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroTipoPgto")) {
            // Between blocks only the typeof argument and the literal strings change, and the
            // calls for EdmEntityName and Properties have the same shape. A change to how
            // properties are gathered must therefore be repeated in all seventeen blocks.
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoFiltroTipoPgto",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoFiltroTipoPgto",
                ClearMethodName="ClearPrmPromocaoFiltroTipoPgto",
                QueryMethodName="GetPagedPrmPromocaoFiltroTipoPgto",
                CountingMethodName="GetPrmPromocaoFiltroTipoPgtoCounting",
                EdmEntityName=typeof(PrmPromocaoFiltroTipoPgto).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoFiltroTipoPgto).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoGrupo")) {
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoGrupo",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoGrupo",
                ClearMethodName="ClearPrmPromocaoGrupo",
                QueryMethodName="GetPagedPrmPromocaoGrupo",
                CountingMethodName="GetPrmPromocaoGrupoCounting",
                EdmEntityName=typeof(PrmPromocaoGrupo).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoGrupo).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTag")) {
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoTag",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoTag",
                ClearMethodName="ClearPrmPromocaoTag",
                QueryMethodName="GetPagedPrmPromocaoTag",
                CountingMethodName="GetPrmPromocaoTagCounting",
                EdmEntityName=typeof(PrmPromocaoTag).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoTag).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroCep")) {
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoFiltroCep",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoFiltroCep",
                ClearMethodName="ClearPrmPromocaoFiltroCep",
                QueryMethodName="GetPagedPrmPromocaoFiltroCep",
                CountingMethodName="GetPrmPromocaoFiltroCepCounting",
                EdmEntityName=typeof(PrmPromocaoFiltroCep).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoFiltroCep).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroLoja")) {
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoFiltroLoja",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoFiltroLoja",
                ClearMethodName="ClearPrmPromocaoFiltroLoja",
                QueryMethodName="GetPagedPrmPromocaoFiltroLoja",
                CountingMethodName="GetPrmPromocaoFiltroLojaCounting",
                EdmEntityName=typeof(PrmPromocaoFiltroLoja).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoFiltroLoja).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHierarquia")) {
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoHierarquia",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoHierarquia",
                ClearMethodName="ClearPrmPromocaoHierarquia",
                QueryMethodName="GetPagedPrmPromocaoHierarquia",
                CountingMethodName="GetPrmPromocaoHierarquiaCounting",
                EdmEntityName=typeof(PrmPromocaoHierarquia).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoHierarquia).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoHorario")) {
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoHorario",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoHorario",
                ClearMethodName="ClearPrmPromocaoHorario",
                QueryMethodName="GetPagedPrmPromocaoHorario",
                CountingMethodName="GetPrmPromocaoHorarioCounting",
                EdmEntityName=typeof(PrmPromocaoHorario).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoHorario).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTipoOferta")) {
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoTipoOferta",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoTipoOferta",
                ClearMethodName="ClearPrmPromocaoTipoOferta",
                QueryMethodName="GetPagedPrmPromocaoTipoOferta",
                CountingMethodName="GetPrmPromocaoTipoOfertaCounting",
                EdmEntityName=typeof(PrmPromocaoTipoOferta).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoTipoOferta).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoView")) {
            // PrmPromocaoView is described with exactly the same fields and patterns as the other
            // entities; nothing in its record marks it differently.
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="PrmPromocaoView",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="PrmPromocaoView",
                ClearMethodName="ClearPrmPromocaoView",
                QueryMethodName="GetPagedPrmPromocaoView",
                CountingMethodName="GetPrmPromocaoViewCounting",
                EdmEntityName=typeof(PrmPromocaoView).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(PrmPromocaoView).GetFunctionalPoints(false, forceAll)
            });
            }
            if (entityName.InList("Beltaro.Operacional.Loja.Carga.BV.Promocao.LjvLoteBancoLoja")) {
            // LjvLoteBancoLoja has a different prefix from the Prm entities but lives in the same
            // namespace. Its record uses the same NameSpace and the same Clear/GetPaged/Counting
            // naming.
            entityResult.Add(new BeltaroEntityReferenceInfo {
                ClassName="LjvLoteBancoLoja",
                NameSpace="Beltaro.Operacional.Loja.Carga.BV.Promocao",
                HasQuickSearch=false,
                ParentClassName=null,
                DisplayName="LjvLoteBancoLoja",
                ClearMethodName="ClearLjvLoteBancoLoja",
                QueryMethodName="GetPagedLjvLoteBancoLoja",
                CountingMethodName="GetLjvLoteBancoLojaCounting",
                EdmEntityName=typeof(LjvLoteBancoLoja).GetFunctionalPointOfType<string>("EdmEntityName"), 
                Properties=typeof(LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll)
            });
            }
            // Holds one record per matching block, in block order from PrmPromocao to
            // LjvLoteBancoLoja; a single matching name yields a one-element list.
            return entityResult;
        }

        /// <summary>
        /// Obtém os domínios clientes referentes a esta assembly, com o propósito de servir especificações dos
        /// tipos utilizados pelos Domain Services deste assembly para o devido consumo nos lados cliente (Silverlight).
        /// </summary>
        /// <param name="erp">Indica se os DataDomains devem ser para uso em aplicações ERP</param>
        /// <returns>Vetor de strings, que representa a lista de códigos que mapeam os DataDomains desta 
        /// assembly para entidades no Beltaro Server</returns>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // True gives "OperacionalLojaCarga_ClientErpDataDomainsFactory" with
            // ClientErpDataDomainsFactory.res, and false gives
            // "OperacionalLojaCarga_MobileDataDomains" with MobileDataDomains.res. Index 0 is
            // always the key and index 1 the resource text. The text is read from the assembly
            // containing this class, because GetExecutingAssembly is called from here.
            if (erp)
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", 
                                      AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", 
                                       System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "OperacionalLojaCarga_MobileDataDomains", 
                                      AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", 
                                       System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Returns the client service description as a two-element array: the key at index 0 and
        /// the embedded resource's text at index 1, read through
        /// AssemblyHelper.ReadResourceContent.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp) {
            // True selects "OperacionalLojaCarga_PromocaoClientErpService" and
            // PromocaoClientErpService.res. False selects "OperacionalLojaCarga_promocaoService"
            // and promocaoService.res, whose names begin with lowercase "promocao" unlike the ERP
            // ones; both are literal strings used exactly as written.
            if (erp)
                return new string[] { "OperacionalLojaCarga_PromocaoClientErpService", 
                                      AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.PromocaoClientErpService.res", 
                                       System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "OperacionalLojaCarga_promocaoService", 
                                      AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.promocaoService.res", 
                                       System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// Busca as factories necessárias a partir dos nomes das entidades passadas.
        /// </summary>
        /// <param name="entityName">Nome das Entidades, separadas por vírgula.</param>
        /// <returns>Lista das factories.</returns>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return a new empty array, so callers receive no factories whatever
            // entityName or erp holds.
            if (erp)
                return new string[0];
            else
                return new string[0];
        }

        /// <summary>
        /// Obtém o conteúdo dos blocos Custom Events (região incrementável, que permite customizar as modificações que serão feitas a partir da Factory de Entidade).
        /// </summary>
        /// <param name="entityName">Nome da entidade que terá o Custom Event Utilizado.</param>
        /// <param name="erp">Indica se o arquivo gerado deve ser para uso em aplicações ERP.</param>
        /// <returns>Lista de Custom Events.</returns>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches likewise return a new empty array, so no custom events are produced
            // for any entity or mode.
            if (erp)
                return new string[0];
            else
                return new string[0];
        }
        

        /// <summary>
        /// Returns a list holding one newly constructed PrmPromocao. Its name is the
        /// ClearMethodName that GetMetaDataObject reports for PrmPromocao, and [Ignore] keeps RIA
        /// Services from exposing it as a query.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocao> ClearPrmPromocao()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocao> ret = new List<PrmPromocao>();
           // No data is read here; the single element is a fresh instance carrying whatever its
           // constructor sets.
           ret.Add(new PrmPromocao());
           // Each call returns a new list and a new instance, so the count is always exactly one.
           return ret;
        }


        /// <summary>
        /// Follows the ClearPrmPromocao pattern for DocMultimidiaPromocao and matches the
        /// ClearMethodName "ClearDocMultimidiaPromocao" in the metadata above.
        /// </summary>
        [Ignore]
        public IEnumerable<DocMultimidiaPromocao> ClearDocMultimidiaPromocao()
        {
           //Inserido para que o metadata gere a entidade.
           List<DocMultimidiaPromocao> ret = new List<DocMultimidiaPromocao>();
           ret.Add(new DocMultimidiaPromocao());
           return ret;
        }


        /// <summary>
        /// Matches ClearMethodName "ClearPrmPromocaoArtigoBrinde"; renaming this method without
        /// changing that string leaves the metadata naming a method that no longer exists.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoArtigoBrinde> ClearPrmPromocaoArtigoBrinde()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoArtigoBrinde> ret = new List<PrmPromocaoArtigoBrinde>();
           ret.Add(new PrmPromocaoArtigoBrinde());
           return ret;
        }


        /// <summary>
        /// Returns a one-element list holding a new PrmPromocaoBrindeTerceiro.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoBrindeTerceiro> ClearPrmPromocaoBrindeTerceiro()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoBrindeTerceiro> ret = new List<PrmPromocaoBrindeTerceiro>();
           ret.Add(new PrmPromocaoBrindeTerceiro());
           return ret;
        }


        /// <summary>
        /// The element type of the returned IEnumerable ties this method to
        /// PrmPromocaoEscalaValores; the instance carries only what its constructor sets.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoEscalaValores> ClearPrmPromocaoEscalaValores()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoEscalaValores> ret = new List<PrmPromocaoEscalaValores>();
           ret.Add(new PrmPromocaoEscalaValores());
           return ret;
        }


        /// <summary>
        /// One-element list with a new PrmPromocaoFiltroOperacaoVenda, named to match its
        /// ClearMethodName string.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoFiltroOperacaoVenda> ClearPrmPromocaoFiltroOperacaoVenda()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoFiltroOperacaoVenda> ret = new List<PrmPromocaoFiltroOperacaoVenda>();
           ret.Add(new PrmPromocaoFiltroOperacaoVenda());
           return ret;
        }


        /// <summary>
        /// Same pattern for PrmPromocaoFiltroProduto; with no parameters, its result never depends
        /// on request state.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoFiltroProduto> ClearPrmPromocaoFiltroProduto()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoFiltroProduto> ret = new List<PrmPromocaoFiltroProduto>();
           ret.Add(new PrmPromocaoFiltroProduto());
           return ret;
        }


        /// <summary>
        /// For PrmPromocaoFiltroTipoPgto. [Ignore] is applied here as on every Clear method, so RIA
        /// Services exposes none of them as a query operation.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoFiltroTipoPgto> ClearPrmPromocaoFiltroTipoPgto()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoFiltroTipoPgto> ret = new List<PrmPromocaoFiltroTipoPgto>();
           ret.Add(new PrmPromocaoFiltroTipoPgto());
           return ret;
        }


        /// <summary>
        /// Returns one new PrmPromocaoGrupo, matching the "ClearPrmPromocaoGrupo" string reported
        /// in its metadata record.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoGrupo> ClearPrmPromocaoGrupo()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoGrupo> ret = new List<PrmPromocaoGrupo>();
           ret.Add(new PrmPromocaoGrupo());
           return ret;
        }


        /// <summary>
        /// Returns one new PrmPromocaoTag in a fresh list.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoTag> ClearPrmPromocaoTag()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoTag> ret = new List<PrmPromocaoTag>();
           ret.Add(new PrmPromocaoTag());
           return ret;
        }


        /// <summary>
        /// Returns one new PrmPromocaoFiltroCep, paired with the "ClearPrmPromocaoFiltroCep"
        /// metadata string.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoFiltroCep> ClearPrmPromocaoFiltroCep()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoFiltroCep> ret = new List<PrmPromocaoFiltroCep>();
           ret.Add(new PrmPromocaoFiltroCep());
           return ret;
        }


        /// <summary>
        /// Returns one new PrmPromocaoFiltroLoja, paired with the "ClearPrmPromocaoFiltroLoja"
        /// metadata string.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoFiltroLoja> ClearPrmPromocaoFiltroLoja()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoFiltroLoja> ret = new List<PrmPromocaoFiltroLoja>();
           ret.Add(new PrmPromocaoFiltroLoja());
           return ret;
        }


        /// <summary>
        /// Returns one new PrmPromocaoHierarquia in a fresh list.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoHierarquia> ClearPrmPromocaoHierarquia()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoHierarquia> ret = new List<PrmPromocaoHierarquia>();
           ret.Add(new PrmPromocaoHierarquia());
           return ret;
        }


        /// <summary>
        /// Returns one new PrmPromocaoHorario, paired with the "ClearPrmPromocaoHorario" metadata
        /// string.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoHorario> ClearPrmPromocaoHorario()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoHorario> ret = new List<PrmPromocaoHorario>();
           ret.Add(new PrmPromocaoHorario());
           return ret;
        }


        /// <summary>
        /// Returns one new PrmPromocaoTipoOferta in a fresh list.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoTipoOferta> ClearPrmPromocaoTipoOferta()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoTipoOferta> ret = new List<PrmPromocaoTipoOferta>();
           ret.Add(new PrmPromocaoTipoOferta());
           return ret;
        }


        /// <summary>
        /// Returns one new PrmPromocaoView, handled exactly like the other entities.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoView> ClearPrmPromocaoView()
        {
           //Inserido para que o metadata gere a entidade.
           List<PrmPromocaoView> ret = new List<PrmPromocaoView>();
           ret.Add(new PrmPromocaoView());
           return ret;
        }


        /// <summary>
        /// Last of the seventeen Clear methods, for LjvLoteBancoLoja; each entity tested in
        /// GetMetaDataObject has one here named "Clear" plus its class name.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
           //Inserido para que o metadata gere a entidade.
           List<LjvLoteBancoLoja> ret = new List<LjvLoteBancoLoja>();
           ret.Add(new LjvLoteBancoLoja());
           return ret;
        }

    }
}

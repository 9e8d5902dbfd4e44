/*
 * Builds a list of supplier records for the emitters found in one or more XML strings. Each string
 * is read for the CNPJ of its first "emit" element. An existing supplier is taken from the
 * administrative context, filtered by the current ID_BELTARO, or from the operational context.
 * Otherwise a new record is built from the emitter data and passed to RepositorioPFJ. The
 * constructors fill the cache once through CarregaOuCadastraFornecedores, and Fornecedores exposes
 * the result. The static methods share one enrichment sequence: geographic ids are filled from the
 * cadastro base context before RepositorioPFJ.ResolveFornecedor is called.
 */
using Beltaro.CadastroBase.BM;
using Beltaro.Adm.Proxy;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Beltaro.Business.Common;
using Beltaro.Operacional.BM;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    /// <summary>
    /// Per-instance cache of suppliers. It is filled entirely in the constructor, and GetFornecedor
    /// can add to it later.
    /// </summary>
    public class CacheFornecedores
    {
        /// <summary>
        /// Raw XML strings to process, in the order the constructor received them.
        /// </summary>
        private IList<string> listaXmls = null;
        /// <summary>
        /// Accumulated suppliers, matched by the CNPJ_CPF of their TBC_PFJ. GetFornecedor can
        /// replace this list with a new instance.
        /// </summary>
        private IList<TBC_FORNECEDOR> listaFornecedores = null;
        /// <summary>
        /// Administrative context used for lookups and passed to the static resolution methods.
        /// </summary>
        private BeltaroAdministrativo contexoBeltaroAdm = null;


        public CacheFornecedores(BeltaroAdministrativo contexto, IList<string> listaXmls)
        {
            this.contexoBeltaroAdm = contexto;
            this.listaXmls = listaXmls;
            this.listaFornecedores = new List<TBC_FORNECEDOR>();
            // Must run after the list is created on the line above, because loading adds to
            // listaFornecedores and counts its entries.
            CarregaOuCadastraFornecedores();
        }

        public CacheFornecedores(BeltaroAdministrativo contexto, string xml)
        {
            this.contexoBeltaroAdm = contexto;
            // Wraps the single XML so the same loading loop serves both constructors.
            this.listaXmls = new List<string>(1) { xml};
            this.listaFornecedores = new List<TBC_FORNECEDOR>();
            CarregaOuCadastraFornecedores();
        }

        /// <summary>
        /// Returns the supplier attached to the PFJ with this exact CNPJ under the current
        /// ID_BELTARO, or null when there is no such PFJ or it has no supplier. As a side effect, a
        /// found supplier is added to the cache, and the cache is then deduplicated.
        /// </summary>
        public TBC_FORNECEDOR GetFornecedor(string cnpj)
        {
            var idBeltaro = Adm.Proxy.ContextEvents.GetIdBeltaroAdministrativo();

            // The search is limited to rows of the current ID_BELTARO, so the same CNPJ under
            // another ID is ignored.
            var pfj = contexoBeltaroAdm.TBC_PFJ.Include("TBC_FORNECEDOR_LISTA").Include("TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO").Where(e => e.ID_BELTARO == idBeltaro).FirstOrDefault(p => p.CNPJ_CPF == cnpj);

            // The supplier is appended even if it is already cached; the grouping below removes
            // the duplicate.
            if (pfj!=null && pfj?.TBC_FORNECEDOR_LISTA != null)
                this.listaFornecedores.Add(pfj.TBC_FORNECEDOR_LISTA);

            // Keeps only the first entry for each combination of CNPJ, razão social and nome
            // fantasia. For example, two entries with CNPJ A and the same names collapse to one.
            // Two entries with CNPJ A but different names both stay. ToList produces a new list,
            // so a reference taken from Fornecedores earlier will not see this change.
            if (this.listaFornecedores != null && this.listaFornecedores.Count > 0)
                this.listaFornecedores = this.listaFornecedores.GroupBy(x => new { X1 = x.TBC_PFJ.CNPJ_CPF, X2 = x.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO, X3 = x.TBC_PFJ.NOME_FANTASIA_APELIDO }).Select(g => g.First()).ToList();

            if (pfj != null && pfj.TBC_FORNECEDOR_LISTA != null)
                return pfj.TBC_FORNECEDOR_LISTA;
            else
                return null;
        }

        /// <summary>
        /// Returns the cache list itself, not a copy, so callers that modify it change the cache.
        /// </summary>
        public IList<TBC_FORNECEDOR> Fornecedores
        {
            get
            {
                return this.listaFornecedores;
            }
        }
        
        /// <summary>
        /// Processes each XML in order. A malformed string makes LoadXml throw an XmlException,
        /// which stops the loop and the constructor.
        /// </summary>
        private void CarregaOuCadastraFornecedores()
        {
            foreach (var item in listaXmls)
            {
                var xml = new XmlDocument();

                xml.LoadXml(item);

                // Only the first emit element in each document is used.
                var emitXML = xml.GetElementsByTagName("emit")[0];

                var cnpjFornecedor = Xml.GetConteudoTag(emitXML.OuterXml, "CNPJ");
                
                // The database lookup by the current ID_BELTARO runs only while the cache is
                // empty, so normally only for the first XML. For CNPJs A, B, A: the first A is
                // looked up (and resolved below if not found). B finds no cached entry and goes
                // straight to ResolveFornecedorByXml. The second A is already cached and is
                // skipped.
                if(this.listaFornecedores.Count == 0 && !string.IsNullOrEmpty(cnpjFornecedor))
                    GetFornecedor(cnpjFornecedor);

                // The cache check is an exact string comparison on CNPJ_CPF. A CNPJ not yet cached
                // is resolved from the emit node and appended.
                if (listaFornecedores.Count(f => f.TBC_PFJ.CNPJ_CPF == cnpjFornecedor) == 0)
                {
                    var fornecedor = CacheFornecedores.ResolveFornecedorByXml(this.contexoBeltaroAdm, emitXML);
                    this.listaFornecedores.Add(fornecedor);
                }
            }
        }

        /// <summary>
        /// Looks up the first PFJ with this CNPJ in a new operational context; no ID_BELTARO filter
        /// is applied here. Returns null when no PFJ exists or it has no supplier. Otherwise the
        /// overload copies the supplier into the administrative model.
        /// </summary>
        public static TBC_FORNECEDOR AtualizaFornecedor(BeltaroAdministrativo contexto, string cnpjFornecedor)
        {          
            var contextoOperacional = new BeltaroOperacional();

            var pfjOperacional = contextoOperacional.TBC_PFJ.Where(f => f.CNPJ_CPF == cnpjFornecedor).FirstOrDefault();

            if (pfjOperacional != null && pfjOperacional.TBC_FORNECEDOR_LISTA != null)
            {
                return CacheFornecedores.AtualizaFornecedor(contexto, pfjOperacional.TBC_FORNECEDOR_LISTA);
            }
            else
                return null;
        }

        /// <summary>
        /// Expects the emit node of an XML. The operational context is tried first, and a new
        /// record is built from the XML only when that yields null.
        /// </summary>
        public static TBC_FORNECEDOR ResolveFornecedorByXml(BeltaroAdministrativo contexto, XmlNode nodeEmissor)
        {
            var repPFJ = new RepositorioPFJ(contexto);

            // Re-parses the node's markup into its own document, so the enderEmit searches below
            // look only inside this emitter.
            var xml = new XmlDocument();
            xml.LoadXml(nodeEmissor.OuterXml);

            var pjFornecedor = CacheFornecedores.AtualizaFornecedor(contexto, Xml.GetConteudoTag(nodeEmissor.OuterXml,"CNPJ"));
                        
            if (pjFornecedor == null)
            {
                // The CNPJ also serves as CODIGO_PFJ, and xNome fills both the razão social and
                // the nome fantasia. Address fields come from the first enderEmit element, while
                // IE is read from the emit node.
                var pfjFornecedor = new TBC_PFJ
                {
                    CNPJ_CPF = Xml.GetConteudoTag(nodeEmissor.OuterXml, "CNPJ"),
                    CODIGO_PFJ = Xml.GetConteudoTag(nodeEmissor.OuterXml, "CNPJ"),
                    RAZAO_SOCIAL_NOME_COMPLETO = Xml.GetConteudoTag(nodeEmissor.OuterXml,"xNome"),
                    NOME_FANTASIA_APELIDO = Xml.GetConteudoTag(nodeEmissor.OuterXml, "xNome"),
                    LOGRADOURO = Xml.GetConteudoTag(xml.GetElementsByTagName("enderEmit")[0].OuterXml, "xLgr"),
                    NUMERO = Xml.GetConteudoTag(xml.GetElementsByTagName("enderEmit")[0].OuterXml, "nro"),
                    COMPLEMENTO = Xml.GetConteudoTag(xml.GetElementsByTagName("enderEmit")[0].OuterXml, "xCpl"),
                    BAIRRO = Xml.GetConteudoTag(xml.GetElementsByTagName("enderEmit")[0].OuterXml, "xBairro"),
                    MUNICIPIO = Xml.GetConteudoTag(xml.GetElementsByTagName("enderEmit")[0].OuterXml, "xMun"),
                    UF = Xml.GetConteudoTag(xml.GetElementsByTagName("enderEmit")[0].OuterXml, "UF"),
                    CEP = Xml.GetConteudoTag(xml.GetElementsByTagName("enderEmit")[0].OuterXml, "CEP"),
                    PAIS = Xml.GetConteudoTag(xml.GetElementsByTagName("enderEmit")[0].OuterXml, "xPais"),
                    FONE_FIXO = Xml.GetConteudoTag(xml.GetElementsByTagName("enderEmit")[0].OuterXml, "fone"),
                    INSCR_ESTADUAL = Xml.GetConteudoTag(nodeEmissor.OuterXml, "IE")
                };

                // Separate context used only for the UF, municipality and country id lookups.
                var contextoCadastro = new Beltaro.CadastroBase.BM.BeltaroCadastroBase();

                // ID_UF is not set by the initializer above, so the lookup runs whenever the XML
                // gave a UF. When no row has that SIGLA_UF, FirstOrDefault yields the default of
                // the projected column.
                if (!string.IsNullOrEmpty(pfjFornecedor.UF) && (pfjFornecedor.ID_UF == null || pfjFornecedor.ID_UF == 0))
                {
                    short? idUf = contextoCadastro.GEO_UNIDADE_FEDERACAO.Where(w => w.SIGLA_UF == pfjFornecedor.UF).Select(s => s.ID_UF).FirstOrDefault();
                    pfjFornecedor.ID_UF = idUf;
                }

                if (!string.IsNullOrEmpty(pfjFornecedor.MUNICIPIO) && (pfjFornecedor.ID_MUNICIPIO == null || pfjFornecedor.ID_MUNICIPIO == 0))
                {
                    // Takes the first municipality whose description equals the text from the XML,
                    // with no filter by UF.
                    int? idMunicipio = contextoCadastro.GEO_MUNICIPIO.Where(w => w.DESC_MUNICIPIO == pfjFornecedor.MUNICIPIO).Select(s => s.ID_MUNICIPIO).FirstOrDefault();
                    pfjFornecedor.ID_MUNICIPIO = idMunicipio;
                }

                // Defaults the country to "Brasil", with its id, when the XML gave no xPais. This
                // is skipped only when UF is "EX" and the municipality is "Exterior" together. UF
                // "EX" with any other municipality still gets "Brasil".
                if (pfjFornecedor != null && string.IsNullOrEmpty(pfjFornecedor.PAIS) && (pfjFornecedor.UF != "EX" || pfjFornecedor.MUNICIPIO !="Exterior"))
                {
                    string pais = "Brasil";

                    short? idPais = contextoCadastro.GEO_PAIS.Where(w => w.DESC_PAIS == pais).Select(s => s.ID_PAIS).FirstOrDefault();

                    pfjFornecedor.PAIS = pais;
                    pfjFornecedor.ID_PAIS = idPais;
                }

                // Covers a country name that came from the XML itself. For example, xPais
                // "Argentina" leaves ID_PAIS null after the block above, so it is looked up here
                // by DESC_PAIS.
                if (!string.IsNullOrEmpty(pfjFornecedor.PAIS) && (pfjFornecedor.ID_PAIS == null || pfjFornecedor.ID_PAIS == 0))
                {
                    short? idPais = contextoCadastro.GEO_PAIS.Where(w => w.DESC_PAIS == pfjFornecedor.PAIS).Select(s => s.ID_PAIS).FirstOrDefault();
                    pfjFornecedor.ID_PAIS = idPais;
                }

                // The CRT value is matched against COD_REG_TRIB_NFE. When nothing matches,
                // ID_REGIME_TRIBUTARIO stays unset.
                var codRegimeTrib = Xml.GetConteudoTag(nodeEmissor.OuterXml, "CRT");
                var regimeTributario = contexto.LCF_REGIME_TRIBUTARIO.Where(f => f.COD_REG_TRIB_NFE == codRegimeTrib).FirstOrDefault();
                if (regimeTributario != null)
                    pfjFornecedor.ID_REGIME_TRIBUTARIO = regimeTributario.ID_REGIME_TRIBUTARIO;

                // The new supplier is active and named after the nome fantasia, which here equals
                // xNome.
                var fornecedor = new TBC_FORNECEDOR
                {
                    NOME_FORNECEDOR = pfjFornecedor.NOME_FANTASIA_APELIDO,
                    INATIVO = false,
                    TBC_PFJ = pfjFornecedor
                };

                // The repository's result replaces the locally built object, and that result is
                // what this method returns.
                fornecedor = repPFJ.ResolveFornecedor(fornecedor, false);

                if (fornecedor != null)
                {
                    if (fornecedor.TBC_PFJ != null)
                    {
                        // Mirrors the resolved supplier and its PFJ into the operational model.
                        // Any exception from building or resolving it is swallowed, so the
                        // administrative result is returned either way.
                        try
                        {
                            var fornecedorOp = new Beltaro.Operacional.BM.TBC_FORNECEDOR
                            {
                                CODIGO_FORNECEDOR = fornecedor.CODIGO_FORNECEDOR,
                                NOME_FORNECEDOR = fornecedor.NOME_FORNECEDOR,
                                ID_MOEDA_INDICADOR = fornecedor.ID_MOEDA_INDICADOR,
                                INDICA_FORNECEDOR_PRODUTOS = fornecedor.INDICA_FORNECEDOR_PRODUTOS,
                                INDICA_LICENCIADO = fornecedor.INDICA_LICENCIADO,
                                LX_TIPO_FRETE = fornecedor.LX_TIPO_FRETE,
                                TBC_PFJ = new Operacional.BM.TBC_PFJ
                                {
                                    CNPJ_CPF = fornecedor.TBC_PFJ.CNPJ_CPF,
                                    CODIGO_PFJ = fornecedor.TBC_PFJ.CODIGO_PFJ,
                                    COMPLEMENTO = fornecedor.TBC_PFJ.COMPLEMENTO,
                                    DDD_CELULAR = fornecedor.TBC_PFJ.DDD_CELULAR,
                                    DDD_FIXO = fornecedor.TBC_PFJ.DDD_FIXO,
                                    DDI_CELULAR = fornecedor.TBC_PFJ.DDI_CELULAR,
                                    DDI_FIXO = fornecedor.TBC_PFJ.DDI_FIXO,
                                    EMAIL = fornecedor.TBC_PFJ.EMAIL,
                                    FONE_CELULAR = fornecedor.TBC_PFJ.FONE_CELULAR,
                                    FONE_FIXO = fornecedor.TBC_PFJ.FONE_FIXO,
                                    ID_CEP = fornecedor.TBC_PFJ.ID_CEP,
                                    ID_INDICADOR_FISCAL_PFJ = fornecedor.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ,
                                    ID_MUNICIPIO = fornecedor.TBC_PFJ.ID_MUNICIPIO,
                                    ID_PAIS = fornecedor.TBC_PFJ.ID_PAIS,
                                    ID_REGIME_TRIBUTARIO = fornecedor.TBC_PFJ.ID_REGIME_TRIBUTARIO,
                                    ID_USUARIO = fornecedor.TBC_PFJ.ID_USUARIO,
                                    ID_UF = fornecedor.TBC_PFJ.ID_UF,
                                    INDICA_CLIENTE_LOJA = fornecedor.TBC_PFJ.INDICA_CLIENTE_LOJA,
                                    INDICA_ESTRANGEIRO = fornecedor.TBC_PFJ.INDICA_ESTRANGEIRO,
                                    INDICA_FILIAL = fornecedor.TBC_PFJ.INDICA_FILIAL,
                                    INDICA_FORNECEDOR = fornecedor.TBC_PFJ.INDICA_FORNECEDOR,
                                    INDICA_TRANSPORTADORA = fornecedor.TBC_PFJ.INDICA_TRANSPORTADORA,
                                    INSCRICAO_SUFRAMA = fornecedor.TBC_PFJ.INSCRICAO_SUFRAMA,
                                    INSCR_ESTADUAL = fornecedor.TBC_PFJ.INSCR_ESTADUAL,
                                    INSCR_MUNICIPAL = fornecedor.TBC_PFJ.INSCR_MUNICIPAL,
                                    LOGRADOURO = fornecedor.TBC_PFJ.LOGRADOURO,
                                    MUNICIPIO = fornecedor.TBC_PFJ.MUNICIPIO,
                                    NOME_FANTASIA_APELIDO = fornecedor.TBC_PFJ.NOME_FANTASIA_APELIDO,
                                    NUMERO = fornecedor.TBC_PFJ.NUMERO,
                                    PAIS = fornecedor.TBC_PFJ.PAIS,
                                    RAMAL = fornecedor.TBC_PFJ.RAMAL,
                                    OBS_ENDERECO = fornecedor.TBC_PFJ.OBS_ENDERECO,
                                    LX_PFJ_FISICA_JURIDICA = fornecedor.TBC_PFJ.LX_PFJ_FISICA_JURIDICA,
                                    UF = fornecedor.TBC_PFJ.UF,
                                    RAZAO_SOCIAL_NOME_COMPLETO = fornecedor.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                                    LX_TIPO_LOGRADOURO = fornecedor.TBC_PFJ.LX_TIPO_LOGRADOURO,
                                    ID_AGRUPADOR_REGRA_PFJ = fornecedor.TBC_PFJ.ID_AGRUPADOR_REGRA_PFJ,
                                    CEP = fornecedor.TBC_PFJ.CEP,
                                    BAIRRO = fornecedor.TBC_PFJ.BAIRRO
                                }
                            };

                            // The return value of the operational ResolveFornecedor is not used.
                            Beltaro.Operacional.BM.TBC_FORNECEDOR.ResolveFornecedor(fornecedorOp);
                        }
                        catch
                        {
                        }
                    }
                }

                // Returned even if the operational mirroring above failed.
                return fornecedor;
            }
            else
                return pjFornecedor;
        }


        /// <summary>
        /// Copies the operational PFJ into a new administrative PFJ. Name and INATIVO come from the
        /// operational supplier, and the result is whatever RepositorioPFJ.ResolveFornecedor
        /// returns.
        /// </summary>
        public static TBC_FORNECEDOR AtualizaFornecedor(BeltaroAdministrativo contexto, Beltaro.Operacional.BM.TBC_FORNECEDOR fornecedorOp)
        {
            var repPFJ = new RepositorioPFJ(contexto);

            var pfjFornecedor = new TBC_PFJ
            {
                CNPJ_CPF = fornecedorOp.TBC_PFJ.CNPJ_CPF,
                CODIGO_PFJ = fornecedorOp.TBC_PFJ.CODIGO_PFJ,
                RAZAO_SOCIAL_NOME_COMPLETO = fornecedorOp.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                NOME_FANTASIA_APELIDO = fornecedorOp.TBC_PFJ.NOME_FANTASIA_APELIDO,
                LOGRADOURO = fornecedorOp.TBC_PFJ.LOGRADOURO,
                NUMERO = fornecedorOp.TBC_PFJ.NUMERO,
                COMPLEMENTO = fornecedorOp.TBC_PFJ.COMPLEMENTO,
                BAIRRO = fornecedorOp.TBC_PFJ.BAIRRO,
                MUNICIPIO = fornecedorOp.TBC_PFJ.MUNICIPIO,
                UF = fornecedorOp.TBC_PFJ.UF,
                CEP = fornecedorOp.TBC_PFJ.CEP,
                PAIS = fornecedorOp.TBC_PFJ.PAIS,
                FONE_FIXO = fornecedorOp.TBC_PFJ.FONE_FIXO,
                INSCR_ESTADUAL = fornecedorOp.TBC_PFJ.INSCR_ESTADUAL,
                DDD_CELULAR = fornecedorOp.TBC_PFJ.DDD_CELULAR,
                DDD_FIXO = fornecedorOp.TBC_PFJ.DDD_FIXO,
                DDI_CELULAR = fornecedorOp.TBC_PFJ.DDI_CELULAR,
                DDI_FIXO = fornecedorOp.TBC_PFJ.DDI_FIXO,
                EMAIL = fornecedorOp.TBC_PFJ.EMAIL,
                FONE_CELULAR = fornecedorOp.TBC_PFJ.FONE_CELULAR,
                ID_CEP = fornecedorOp.TBC_PFJ.ID_CEP,
                ID_INDICADOR_FISCAL_PFJ = fornecedorOp.TBC_PFJ.ID_INDICADOR_FISCAL_PFJ,
                ID_MUNICIPIO = fornecedorOp.TBC_PFJ.ID_MUNICIPIO,
                ID_PAIS = fornecedorOp.TBC_PFJ.ID_PAIS,
                ID_REGIME_TRIBUTARIO = fornecedorOp.TBC_PFJ.ID_REGIME_TRIBUTARIO,
                ID_UF = fornecedorOp.TBC_PFJ.ID_UF,
                INDICA_CLIENTE_LOJA = fornecedorOp.TBC_PFJ.INDICA_CLIENTE_LOJA,
                INDICA_FILIAL = fornecedorOp.TBC_PFJ.INDICA_FILIAL,
                INDICA_FORNECEDOR = fornecedorOp.TBC_PFJ.INDICA_FORNECEDOR,
                INDICA_TRANSPORTADORA = fornecedorOp.TBC_PFJ.INDICA_TRANSPORTADORA,
                INSCR_MUNICIPAL = fornecedorOp.TBC_PFJ.INSCR_MUNICIPAL,
                INSCRICAO_SUFRAMA = fornecedorOp.TBC_PFJ.INSCRICAO_SUFRAMA,
                LX_PFJ_FISICA_JURIDICA = fornecedorOp.TBC_PFJ.LX_PFJ_FISICA_JURIDICA,
                LX_TIPO_LOGRADOURO = fornecedorOp.TBC_PFJ.LX_TIPO_LOGRADOURO,
                OBS_ENDERECO = fornecedorOp.TBC_PFJ.OBS_ENDERECO,
                RAMAL = fornecedorOp.TBC_PFJ.RAMAL
            };

            var contextoCadastro = new Beltaro.CadastroBase.BM.BeltaroCadastroBase();

            // ID_UF is copied from the operational record, so the lookup by SIGLA_UF runs only
            // when that value is null or 0.
            if (!string.IsNullOrEmpty(pfjFornecedor.UF) && (pfjFornecedor.ID_UF == null || pfjFornecedor.ID_UF == 0))
            {
                short? idUf = contextoCadastro.GEO_UNIDADE_FEDERACAO.Where(w => w.SIGLA_UF == pfjFornecedor.UF).Select(s => s.ID_UF).FirstOrDefault();
                pfjFornecedor.ID_UF = idUf;
            }

            // Same rule for the municipality: the id is filled by description only when the
            // operational record lacks it.
            if (!string.IsNullOrEmpty(pfjFornecedor.MUNICIPIO) && (pfjFornecedor.ID_MUNICIPIO == null || pfjFornecedor.ID_MUNICIPIO == 0))
            {
                int? idMunicipio = contextoCadastro.GEO_MUNICIPIO.Where(w => w.DESC_MUNICIPIO == pfjFornecedor.MUNICIPIO).Select(s => s.ID_MUNICIPIO).FirstOrDefault();
                pfjFornecedor.ID_MUNICIPIO = idMunicipio;
            }

            // Same "Brasil" default as in ResolveFornecedorByXml. It applies when the operational
            // PFJ has no PAIS, unless UF is "EX" and MUNICIPIO is "Exterior".
            if (pfjFornecedor != null && string.IsNullOrEmpty(pfjFornecedor.PAIS) && (pfjFornecedor.UF != "EX" || pfjFornecedor.MUNICIPIO != "Exterior"))
            {
                string pais = "Brasil";

                short? idPais = contextoCadastro.GEO_PAIS.Where(w => w.DESC_PAIS == pais).Select(s => s.ID_PAIS).FirstOrDefault();

                pfjFornecedor.PAIS = pais;
                pfjFornecedor.ID_PAIS = idPais;
            }

            // Looks up the id by country name when a PAIS was present but its id is null or 0.
            if (!string.IsNullOrEmpty(pfjFornecedor.PAIS) && (pfjFornecedor.ID_PAIS == null || pfjFornecedor.ID_PAIS == 0))
            {
                short? idPais = contextoCadastro.GEO_PAIS.Where(w => w.DESC_PAIS == pfjFornecedor.PAIS).Select(s => s.ID_PAIS).FirstOrDefault();
                pfjFornecedor.ID_PAIS = idPais;
            }

            var fornecedor = new TBC_FORNECEDOR
            {
                NOME_FORNECEDOR = fornecedorOp.NOME_FORNECEDOR,
                INATIVO = fornecedorOp.INATIVO,
                TBC_PFJ = pfjFornecedor
            };
            
            // The false argument matches the call in ResolveFornecedorByXml, so both paths resolve
            // suppliers the same way.
            return repPFJ.ResolveFornecedor(fornecedor, false);
        }
    }
}

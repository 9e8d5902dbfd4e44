/*
 * Makes final edits to a generated XML string by removing ICMS child elements when content checks
 * on the document call for it. RemoveTagDoXMLNaoPermitidasPorRegra tests natOp or indFinal text
 * and which children the ICMS90 or ICMS60 groups hold. AcertaTgasGrupoFiscaleValidaTags then walks
 * those groups and has RemoveTagsImposto strip children from the group at each position. Every
 * helper reloads the string into the shared xmlDoc field and returns a reserialized string, so
 * edits pass from step to step as text. RemoverTodasTagsPorListaDeNosOrdenados works apart from
 * these, deleting elements by an XPath built with LINQ to XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Classe utilizada para fazer validações finais no XML gerado pelo RA.
    /// </summary>
    public class ValidacaoXMLGerado
    {
        /// <summary>
        /// Two cases lead to edits; otherwise the input comes back as is. modBC case: the first
        /// natOp contains "complementar" or "compl." (case-insensitive), and some ICMS90 group has
        /// a modBC child. vICMSSubstituto case: the first indFinal contains "0" or "1", some ICMS60
        /// group has vICMSSubstituto, and none has vBCSTRet. These checks are fixed to ICMS90 and
        /// ICMS60, while nomeTagICMS is passed on and chooses which groups RemoveTagsImposto edits.
        /// </summary>
        public string RemoveTagDoXMLNaoPermitidasPorRegra(string xmlGerado, NomeImpostoTag nomeTag, NomeTagICMS nomeTagICMS)
        {
            if (nomeTag == NomeImpostoTag.modBC && (ExisteTextoEmTag(xmlGerado, NomeImpostoTag.natOp, "complementar") || ExisteTextoEmTag(xmlGerado, NomeImpostoTag.natOp, "compl.")) && ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.modBC, NomeTagICMS.ICMS90))
            {
                if ((ExisteTextoEmTag(xmlGerado, NomeImpostoTag.natOp, "complementar") ||
                           ExisteTextoEmTag(xmlGerado, NomeImpostoTag.natOp, "compl.")) &&
                           ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.modBC, NomeTagICMS.ICMS90))
                {
                    xmlGerado = AcertaTgasGrupoFiscaleValidaTags(xmlGerado, nomeTag, nomeTagICMS);
                }
            }
            else if ((nomeTag == NomeImpostoTag.vICMSSubstituto && ExisteTextoEmTag(xmlGerado, NomeImpostoTag.indFinal, "0") ||
                    nomeTag == NomeImpostoTag.vICMSSubstituto && ExisteTextoEmTag(xmlGerado, NomeImpostoTag.indFinal, "1")) &&
                     ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.vICMSSubstituto, NomeTagICMS.ICMS60) &&
                    !ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.vBCSTRet, NomeTagICMS.ICMS60))
            {
                xmlGerado = AcertaTgasGrupoFiscaleValidaTags(xmlGerado, nomeTag, nomeTagICMS);
            }
            return xmlGerado;
        }

        /// <summary>
        /// Builds one XPath from path and removes every element it selects. The builder starts with
        /// "/" and each node adds "/name", so ["NFe","infNFe"] becomes "//NFe/infNFe": the first
        /// name matches at any depth, the rest only as direct children. Without namespacePath the
        /// root's namespace is used, and every step then gets the nfe prefix bound to it. Any
        /// exception returns the original string; on success the result comes from
        /// XDocument.ToString(), which omits the XML declaration.
        /// </summary>
        public string RemoverTodasTagsPorListaDeNosOrdenados(string xmlGerado, List<string> path, string namespacePath = null)
        {
            try
            {
                XDocument xdoc = XDocument.Parse(xmlGerado);
                XmlNamespaceManager xpathManager = new XmlNamespaceManager(xdoc.CreateReader().NameTable);
                System.Text.StringBuilder strPath = new System.Text.StringBuilder("/");
                if (string.IsNullOrEmpty(namespacePath) && !string.IsNullOrEmpty(xdoc?.Root?.Name?.NamespaceName))
                {
                    namespacePath = xdoc.Root.Name.NamespaceName;
                }
                if (string.IsNullOrEmpty(namespacePath))
                {
                    foreach (string node in path)
                    {
                        strPath.Append("/" + node);
                    }
                    xdoc?.XPathSelectElements(strPath.ToString()).Remove();
                }
                else
                {
                    foreach (string node in path)
                    {
                        strPath.Append("/nfe:");
                        strPath.Append(node);
                    }
                    xpathManager.AddNamespace("nfe", namespacePath);
                    xdoc?.XPathSelectElements(strPath.ToString(), xpathManager).Remove();
                }
                xmlGerado = xdoc.ToString();
            }
            catch (Exception)
            {
            }
            return xmlGerado;
        }
        #region Métodos auxiliares
        /// <summary>
        /// True only for modBC when natOp holds the complementar text, the first element named
        /// CST90 contains "90", and ICMS90 groups hold modBC, vBC, vICMS and pICMS children. The
        /// CST lookup uses the enum member name CST90 as the element name.
        /// </summary>
        private bool PermiteTag(string xmlGerado, NomeImpostoTag nomeTag)
        {
            if (nomeTag == NomeImpostoTag.modBC)
            {
                if ((ExisteTextoEmTag(xmlGerado, NomeImpostoTag.natOp, "complementar") || ExisteTextoEmTag(xmlGerado, NomeImpostoTag.natOp, "compl.")) &&
                    (ExisteTextoEmTag(xmlGerado, NomeImpostoTag.CST90, "90") &&
                    ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.modBC, NomeTagICMS.ICMS90) &&
                    ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.vBC, NomeTagICMS.ICMS90) &&
                    ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.vICMS, NomeTagICMS.ICMS90) &&
                    ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.pICMS, NomeTagICMS.ICMS90)))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// For modBC, the method rechecks the natOp and modBC conditions. In each ICMS90 group that
        /// has modBC, it then removes vBC, pICMS and vICMS through RemoveTagsImposto. For
        /// vICMSSubstituto, it calls RemoveTagsImposto once per ICMS60 group with that group's
        /// index. Each call reserializes into xmlGerado, and since only children are removed, an
        /// index still addresses the same group after the next reload.
        /// </summary>
        private string AcertaTgasGrupoFiscaleValidaTags(string xmlGerado, NomeImpostoTag nomeTag, NomeTagICMS nomeTagICMS)
        {
            if (nomeTag == NomeImpostoTag.modBC)
            {
                if ((ExisteTextoEmTag(xmlGerado, NomeImpostoTag.natOp, "complementar") || ExisteTextoEmTag(xmlGerado, NomeImpostoTag.natOp, "compl.")) &&
                  ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.modBC, NomeTagICMS.ICMS90))
                {
                    xmlDoc.LoadXml(xmlGerado);
                    string xname = "http://www.portalfiscal.inf.br/nfe";
                    var nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                    nsmgr.AddNamespace("nfe", xname);
                    var node = xmlDoc.SelectNodes("//nfe:imposto/nfe:ICMS/nfe:ICMS90", nsmgr);
                    // posNoXML counts every ICMS90 group, skipped or not, so it stays aligned
                    // with the group indexes used by RemoveTagsImposto.
                    int posNoXML = 0;
                    foreach (XmlNode elem in node)
                    {
                        int posAtual = posNoXML++;
                        string valortagvBC = "0.00";
                        string valorvICMS = "0.00";
                        string valorpICMS = "0.00";

                        var modBC = elem.SelectSingleNode("nfe:" + NomeImpostoTag.modBC.ToString(), nsmgr);
                        if (modBC != null)
                        {
                            var cst = elem.SelectSingleNode("nfe:" + NomeImpostoTag.CST90.ToString(), nsmgr);
                            // A group is skipped only when a child named CST90 exists with text
                            // other than "90"; without that child, the group is edited.
                            if (cst != null)
                                if (cst.InnerText.ToLower() != "90") { continue; }
                            var vbc = elem.SelectSingleNode("nfe:" + NomeImpostoTag.vBC.ToString(), nsmgr);
                            if (vbc != null)
                                valortagvBC = vbc.InnerText;
                            var picms = elem.SelectSingleNode("nfe:" + NomeImpostoTag.pICMS.ToString(), nsmgr);
                            if (picms != null)
                                valorpICMS = picms.InnerText;
                            var vicms = elem.SelectSingleNode("nfe:" + NomeImpostoTag.vICMS.ToString(), nsmgr);
                            if (vicms != null)
                                valorvICMS = vicms.InnerText;

                            xmlGerado = RemoveTagsImposto(xmlGerado, nomeTagICMS, posAtual);
                        }
                    }
                }
            }
            else if (nomeTag == NomeImpostoTag.vICMSSubstituto)
            {
                xmlDoc.LoadXml(xmlGerado);
                string xname = "http://www.portalfiscal.inf.br/nfe";
                var nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                nsmgr.AddNamespace("nfe", xname);
                var node = xmlDoc.SelectNodes("//nfe:imposto/nfe:ICMS/nfe:" + NomeTagICMS.ICMS60.ToString(), nsmgr);
                int posNoXML = 0;
                foreach (XmlNode elem in node)
                {
                    xmlGerado = RemoveTagsImposto(xmlGerado, nomeTagICMS, posNoXML);
                    posNoXML++;
                }
            }
            return xmlGerado;
        }
        /// <summary>
        /// Appends vBC, pICMS and vICMS, with the given text as is, after the existing children of
        /// the ICMS90 group at index pos. pos must be below the number of ICMS90 groups; otherwise
        /// node[pos] is null and appending throws.
        /// </summary>
        private string AddTagsImposto(string xmlGerado, string valortagvBC, string valorpICMS, string valorvICMS, int pos = 0)
        {
            xmlDoc.LoadXml(xmlGerado);
            string xname = "http://www.portalfiscal.inf.br/nfe";
            var nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("nfe", xname);
            var node = xmlDoc.SelectNodes("//nfe:imposto/nfe:ICMS/nfe:ICMS90", nsmgr);

            XmlElement elm = xmlDoc.CreateElement(NomeImpostoTag.vBC.ToString(), xname);
            elm.InnerText = valortagvBC;
            node[pos].AppendChild(elm);
            XmlElement elmpmicms = xmlDoc.CreateElement(NomeImpostoTag.pICMS.ToString(), xname);
            elmpmicms.InnerText = valorpICMS;
            node[pos].AppendChild(elmpmicms);
            XmlElement elmvicms = xmlDoc.CreateElement(NomeImpostoTag.vICMS.ToString(), xname);
            elmvicms.InnerText = valorvICMS;
            node[pos].AppendChild(elmvicms);
            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// Removes the modBC child, if present, from the ICMS90 group at index pos; the same bound
        /// on pos as in AddTagsImposto applies.
        /// </summary>
        private string RemoveTagsImpostoModBC(string xmlGerado, int pos = 0)
        {
            xmlDoc.LoadXml(xmlGerado);
            string xname = "http://www.portalfiscal.inf.br/nfe";
            var nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("nfe", xname);
            var node = xmlDoc.SelectNodes("//nfe:imposto/nfe:ICMS/nfe:ICMS90", nsmgr);
            var valorvBC = node[pos].SelectSingleNode("nfe:" + NomeImpostoTag.modBC.ToString(), nsmgr);
            if (valorvBC != null)
                node[pos].RemoveChild(valorvBC);
            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// pos counts only the groups named by nomeTagICMS. ICMS90 loses vBC, pICMS and vICMS,
        /// ICMS60 loses vICMSSubstituto, and ICMS00 is only reserialized. Missing children are
        /// ignored, but for ICMS90 or ICMS60 a pos with no matching group throws.
        /// </summary>
        private string RemoveTagsImposto(string xmlGerado, NomeTagICMS nomeTagICMS, int pos = 0)
        {
            xmlDoc.LoadXml(xmlGerado);
            string xname = "http://www.portalfiscal.inf.br/nfe";
            var nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("nfe", xname);
            var node = xmlDoc.SelectNodes("//nfe:imposto/nfe:ICMS/nfe:" + nomeTagICMS.ToString(), nsmgr);
            if (nomeTagICMS == NomeTagICMS.ICMS90)
            {
                var valorvBC = node[pos].SelectSingleNode("nfe:" + NomeImpostoTag.vBC.ToString(), nsmgr);
                if (valorvBC != null)
                    node[pos].RemoveChild(valorvBC);
                var valorpICMS = node[pos].SelectSingleNode("nfe:" + NomeImpostoTag.pICMS.ToString(), nsmgr);
                if (valorpICMS != null)
                    node[pos].RemoveChild(valorpICMS);
                var valorvICMS = node[pos].SelectSingleNode("nfe:" + NomeImpostoTag.vICMS.ToString(), nsmgr);
                if (valorvICMS != null)
                    node[pos].RemoveChild(valorvICMS);
            }
            else if (nomeTagICMS == NomeTagICMS.ICMS60)
            {
                var valorvICMSSubstituto = node[pos].SelectSingleNode("nfe:" + NomeImpostoTag.vICMSSubstituto.ToString(), nsmgr);
                if (valorvICMSSubstituto != null)
                    node[pos].RemoveChild(valorvICMSSubstituto);
            }
            return xmlDoc.OuterXml;
        }
        /// <summary>
        /// Returns the text of the first direct child whose name matches case-insensitively, under
        /// any element named by nomeICMS, in document order. An empty string means either no such
        /// child or an empty one.
        /// </summary>
        private string RetornaTextoDentroDeTag(string xmlGerado, NomeImpostoTag nomeTag, NomeTagICMS nomeICMS)
        {
            xmlDoc.LoadXml(xmlGerado);
            System.Xml.XmlNodeList list = xmlDoc.GetElementsByTagName(nomeICMS.ToString());
            foreach (XmlNode sub in list)
            {
                foreach (XmlElement childElement in sub.ChildNodes)
                {
                    if (childElement.Name.ToLower() == nomeTag.ToString().ToLower())
                        return childElement.InnerText;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Counts how many of vBC, pICMS and vICMS appear as a child of some ICMS90 group and
        /// returns true when the count is at least one. Each check reparses the string.
        /// </summary>
        private bool validaSeExisteAoMenosUmaTag(string xmlGerado)
        {
            int qtdExisteComZeroTag = 0;
            if (ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.vBC, NomeTagICMS.ICMS90)) qtdExisteComZeroTag++;
            if (ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.pICMS, NomeTagICMS.ICMS90)) qtdExisteComZeroTag++;
            if (ExisteTagCSTComPathNoXml(xmlGerado, NomeImpostoTag.vICMS, NomeTagICMS.ICMS90)) qtdExisteComZeroTag++;

            if (qtdExisteComZeroTag == 0) return false;
            else if (qtdExisteComZeroTag >= 1) return true;
            else return false;
        }

        /// <summary>
        /// Member names are used verbatim as XML element names through ToString(), and
        /// GetElementsByTagName and XPath match names case-sensitively. Renaming a member therefore
        /// changes what is found. All the numbers are distinct, which keeps ToString() returning
        /// the member name.
        /// </summary>
        public enum NomeImpostoTag
        {
            modBC = 1,
            vBC,
            pICMS,
            vICMS,
            natOp,
            vICMSSubstituto,
            indFinal,
            vICMSSTRet,
            CST90 = 90,
            CST60 = 60,
            vBCSTRet = 9,
            pRedBCEfet = 10,
            vBCEfet = 11,
            pICMSEfet = 12,
            vICMSEfet = 13,
            pST = 14
        }

        /// <summary>
        /// Names the ICMS group elements; as with NomeImpostoTag, the member name is the element
        /// name searched for.
        /// </summary>
        public enum NomeTagICMS
        {
            ICMS90 = 1,
            ICMS00,
            ICMS60
        }
        public enum OperacaoFinalidadeParaTratamentoXML
        {
            Complementar_Transferencia_Mercadoria_diversas_22009901 = 22009901
        }

        #endregion
        #region validações

        /// <summary>
        /// Looks only at the first element with that name and does a case-insensitive substring
        /// test. So a natOp of "Venda Complementar" matches "complementar", and an indFinal of "10"
        /// matches "0".
        /// </summary>
        private bool ExisteTextoEmTag(string xmlGerado, NomeImpostoTag nomeTag, string textoInTag)
        {
            xmlDoc.LoadXml(xmlGerado);
            XmlNodeList list = xmlDoc.GetElementsByTagName(nomeTag.ToString());
            if (list.Count > 0)
            {
                if (list[0].InnerText.ToLower().Contains(textoInTag.ToLower()))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Like ExisteTextoEmTag, but it checks every matching direct child under every group named
        /// by nomeICMS and returns on the first hit.
        /// </summary>
        private bool ExisteTextoEmTagDeImpostoComPath(string xmlGerado, NomeImpostoTag nomeTag, string textoInTag, NomeTagICMS nomeICMS)
        {
            xmlDoc.LoadXml(xmlGerado);
            System.Xml.XmlNodeList list = xmlDoc.GetElementsByTagName(nomeICMS.ToString());
            foreach (XmlNode sub in list)
            {
                foreach (XmlElement childElement in sub.ChildNodes)
                {
                    if (childElement.Name.ToLower() == nomeTag.ToString().ToLower() && childElement.InnerText.ToLower().Contains(textoInTag.ToLower()))
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// True when an element with that exact name exists anywhere, at any depth.
        /// </summary>
        private bool ExisteTagNoXml(string xmlGerado, NomeImpostoTag nomeTag)
        {
            xmlDoc.LoadXml(xmlGerado);
            System.Xml.XmlNodeList list = xmlDoc.GetElementsByTagName(nomeTag.ToString());
            if (list.Count > 0)
                return true;
            return false;
        }
        /// <summary>
        /// Checks only direct children of groups named by nometagICMS. The group name must match
        /// exactly, while the child name is compared case-insensitively.
        /// </summary>
        private bool ExisteTagCSTComPathNoXml(string xmlGerado, NomeImpostoTag nomeTag, NomeTagICMS nometagICMS)
        {
            xmlDoc.LoadXml(xmlGerado);
            System.Xml.XmlNodeList list = xmlDoc.GetElementsByTagName(nometagICMS.ToString());

            foreach (XmlNode sub in list)
            {
                foreach (XmlElement childElement in sub.ChildNodes)
                {
                    if (childElement.Name.ToLower() == nomeTag.ToString().ToLower())
                        return true;
                }
            }
            return false;
        }

        private string RemoverTagDoXML(string xmlGerado, NomeImpostoTag nomeTag)
        {
            xmlDoc.LoadXml(xmlGerado);
            System.Xml.XmlNodeList list = xmlDoc.GetElementsByTagName(nomeTag.ToString());
            // GetElementsByTagName returns a live list that shrinks as nodes are removed; copying
            // it first lets the loop remove every match instead of skipping some.
            var list2 = list.Cast<XmlNode>().ToList();

            foreach (XmlNode sub in list2)
                sub.ParentNode.RemoveChild(sub);
            return xmlDoc.OuterXml;
        }
        /// <summary>
        /// Removes matching direct children from the named groups. xmlGerado is replaced only after
        /// a removal, so when nothing matches the caller gets its own string back rather than a
        /// reserialized one.
        /// </summary>
        private string RemoverTagDoXMLComPath(string xmlGerado, NomeImpostoTag nomeTag, NomeTagICMS nometagICMS)
        {
            xmlDoc.LoadXml(xmlGerado);
            System.Xml.XmlNodeList list = xmlDoc.GetElementsByTagName(nometagICMS.ToString());

            foreach (XmlNode sub in list)
            {
                foreach (XmlElement childElement in sub.ChildNodes)
                {
                    if (childElement.Name.ToLower() == nomeTag.ToString().ToLower())
                    {
                        sub.RemoveChild(childElement);
                        xmlGerado = xmlDoc.OuterXml;
                    }
                }
            }
            return xmlGerado;
        }
        #endregion
        #region Privates
        /// <summary>
        /// The single XmlDocument shared by all helpers. Each call replaces its content with
        /// LoadXml, so nothing one helper loads survives the next call, and calls on one instance
        /// must not run concurrently.
        /// </summary>
        private XmlDocument xmlDoc = new XmlDocument();
        #endregion
    }
}
